/*
 * Serves purchase-order item data (GalralioPedidoItem) as a Breeze Web API, with endpoints for
 * status parameters, metadata and client code, lookup lists, item queries, Excel and report
 * exports, and saving changes. Almost every endpoint forwards to the context of one repository
 * that is created on first use and kept for the controller instance. Search endpoints turn a JSON
 * entity search into a filter before querying. Both export endpoints first narrow and rename the
 * entity's metadata columns from an optional translation map. Report endpoints return base64 zip
 * packages, and SaveChanges disposes the repository's context once the save result is in hand.
 */
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Compra.BV.CancelamentoPedidoItem;
using Beltaro.Operacional.Compra.BV.Domains;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Beltaro.Data;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// The route prefix is joined to each action's Route value. The class-level attributes apply to
	/// every action, while the per-action authorize attribute appears only on the actions that
	/// carry it.
	/// </summary>
	[RoutePrefix("BeltaroOperacionalCompraCancelamentoPedidoItem")]
	[BreezeController]
	[ODataBasicAuthenticationFilter]
	public class BeltaroOperacionalCompraCancelamentoPedidoItemController : ApiController
	{
		/// <summary>
		/// Upper bound on rows multiplied by visible columns for building a spreadsheet in memory.
		/// See the comparison in GetGalralioPedidoItemToExcel.
		/// </summary>
		const int maxObjectExcelReturned = 2300000;

		[Route("BuscaParametros")]
		[HttpGet]
		[BeltaroOperacionalCompraCancelamentoPedidoItemControllerAuthorize]
		public object BuscaParametros()
		{
			// Sixteen parameter titles are requested in one batch, and the response below exposes
			// each one under a property with the same name.
			var listParameter = new List<ParameterRequestInfo>();

			listParameter.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_PADRAO_PEDIDO" });
			listParameter.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_APROVACAO_INTERNA" });
			listParameter.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_APROVACAO_EXTERNA" });
			listParameter.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_APROVACAO_CANCELAMENTO" });
			listParameter.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_CONFIRMADO_INTERNAMENTE" });
			listParameter.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_CONFIRMADO_EXTERNAMENTE" });
			listParameter.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_CONFIRMADO_PARCIAL_EXTERNAMENTE" });
			listParameter.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_CANCELADO" });
			listParameter.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_PADRAO_PEDIDO_ITEM" });
			listParameter.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_APROVACAO_CANCELAMENTO_ITEM" });
			listParameter.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_CONFIRMADO_ITEM" });
			listParameter.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_RECUSADO_ITEM" });
			listParameter.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_APROVACAO_ITEM" });
			listParameter.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_AJUSTADO" });
			listParameter.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_INCLUIDO_EXTERNAMENTE" });
			listParameter.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_ENCERRADO" });

			var ret = BeltaroParameters.GetParameterbyList(listParameter, 3);

			// Each property scans ret for an exact, case-sensitive title match and takes the first
			// value. A title missing from ret gives the default value of Value, and if a title
			// came back twice only the first entry is used.
			return new
			{
				COMPRAS_STATUS_PADRAO_PEDIDO = ret.Where(r => r.Title == "COMPRAS_STATUS_PADRAO_PEDIDO").Select(r => r.Value).FirstOrDefault(),
				COMPRAS_STATUS_APROVACAO_INTERNA = ret.Where(r => r.Title == "COMPRAS_STATUS_APROVACAO_INTERNA").Select(r => r.Value).FirstOrDefault(),
				COMPRAS_STATUS_APROVACAO_EXTERNA = ret.Where(r => r.Title == "COMPRAS_STATUS_APROVACAO_EXTERNA").Select(r => r.Value).FirstOrDefault(),
				COMPRAS_STATUS_APROVACAO_CANCELAMENTO = ret.Where(r => r.Title == "COMPRAS_STATUS_APROVACAO_CANCELAMENTO").Select(r => r.Value).FirstOrDefault(),
				COMPRAS_STATUS_CONFIRMADO_INTERNAMENTE = ret.Where(r => r.Title == "COMPRAS_STATUS_CONFIRMADO_INTERNAMENTE").Select(r => r.Value).FirstOrDefault(),
				COMPRAS_STATUS_CONFIRMADO_EXTERNAMENTE = ret.Where(r => r.Title == "COMPRAS_STATUS_CONFIRMADO_EXTERNAMENTE").Select(r => r.Value).FirstOrDefault(),
				COMPRAS_STATUS_CONFIRMADO_PARCIAL_EXTERNAMENTE = ret.Where(r => r.Title == "COMPRAS_STATUS_CONFIRMADO_PARCIAL_EXTERNAMENTE").Select(r => r.Value).FirstOrDefault(),
				COMPRAS_STATUS_CANCELADO = ret.Where(r => r.Title == "COMPRAS_STATUS_CANCELADO").Select(r => r.Value).FirstOrDefault(),
				COMPRAS_STATUS_PADRAO_PEDIDO_ITEM = ret.Where(r => r.Title == "COMPRAS_STATUS_PADRAO_PEDIDO_ITEM").Select(r => r.Value).FirstOrDefault(),
				COMPRAS_STATUS_APROVACAO_CANCELAMENTO_ITEM = ret.Where(r => r.Title == "COMPRAS_STATUS_APROVACAO_CANCELAMENTO_ITEM").Select(r => r.Value).FirstOrDefault(),
				COMPRAS_STATUS_CONFIRMADO_ITEM = ret.Where(r => r.Title == "COMPRAS_STATUS_CONFIRMADO_ITEM").Select(r => r.Value).FirstOrDefault(),
				COMPRAS_STATUS_RECUSADO_ITEM = ret.Where(r => r.Title == "COMPRAS_STATUS_RECUSADO_ITEM").Select(r => r.Value).FirstOrDefault(),
				COMPRAS_STATUS_APROVACAO_ITEM = ret.Where(r => r.Title == "COMPRAS_STATUS_APROVACAO_ITEM").Select(r => r.Value).FirstOrDefault(),
				COMPRAS_STATUS_AJUSTADO = ret.Where(r => r.Title == "COMPRAS_STATUS_AJUSTADO").Select(r => r.Value).FirstOrDefault(),
				COMPRAS_STATUS_INCLUIDO_EXTERNAMENTE = ret.Where(r => r.Title == "COMPRAS_STATUS_INCLUIDO_EXTERNAMENTE").Select(r => r.Value).FirstOrDefault(),
				COMPRAS_STATUS_ENCERRADO = ret.Where(r => r.Title == "COMPRAS_STATUS_ENCERRADO").Select(r => r.Value).FirstOrDefault()
			};
		}

		/// <summary>
		/// Backing field for the lazily built repository below. SaveChanges disposes the
		/// repository's context but leaves this field set.
		/// </summary>
		DataServiceRepository<CancelamentoPedidoItemDomainService> _repository = null;
		/// <summary>
		/// Created lazily on first use and then kept for the controller instance. The repository is
		/// limited to the GalralioPedidoItem entity type and its context runs with IsSecure enabled.
		/// </summary>
		DataServiceRepository<CancelamentoPedidoItemDomainService> repository
		{
			get
			{
				if (_repository == null)
				{
					_repository = new DataServiceRepository<CancelamentoPedidoItemDomainService>(
						new[]
						{
								typeof(CancelamentoPedidoItem.GalralioPedidoItem)
						}
					);

					_repository.Context.IsSecure = true;
				}

				return _repository;
			}
		}

		[Route("AssemblyInfo")]
		[HttpGet]
		public object AssemblyInfo()
		{
			// Reading Model goes through the repository property, so this call builds the
			// repository if it does not exist yet.
			return new
			{
				DataService = typeof(BeltaroOperacionalCompraCancelamentoPedidoItemController).Assembly.FullName,
				Domain = typeof(CancelamentoPedidoItemDomainService).Assembly.FullName,
				Model = repository.Context.GetModelAssemblyName()
			};
		}

		[Route("GetClientDomains")]
		[HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			// This and the next three endpoints pass their arguments to the context unchanged and
			// return whatever string array it builds. The erp flag defaults to false when the
			// query string leaves it out.
			return repository.Context.GetClientDomains(erp);
		}

		[Route("GetClientService")]
		[HttpGet]
		public string[] GetClientService(bool erp = false)
		{
			return repository.Context.GetClientService(erp);
		}

		[Route("GetClientFactory")]
		[HttpGet]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			return repository.Context.GetClientFactory(entityName, erp);
		}

		[Route("GetClientFactoryCustomEvents")]
		[HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
		}

		[Route("GetMetaData")]
		[HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// The entity name is appended to this module's namespace, so "GalralioPedidoItem"
			// becomes "Beltaro.Operacional.Compra.BV.CancelamentoPedidoItem.GalralioPedidoItem".
			// With the default empty name, the string ends in a bare dot.
			var result = repository.Context.GetMetaDataObject($"Beltaro.Operacional.Compra.BV.CancelamentoPedidoItem.{entityName}", false, true);
			
			// When allComposition is false, only entries whose ClassName equals entityName are
			// kept. With the empty default this keeps only entries whose ClassName is empty.
			return allComposition ? result : result.Where(e => e.ClassName == entityName).ToList();
		}

		[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo()
		{
			// Returns three fixed strings: the module namespace, the route prefix, and the prefix
			// followed by "/ActionName".
			return new string[] { 
				"Beltaro.Operacional.Compra.BV", 
				"BeltaroOperacionalCompraCancelamentoPedidoItem",
				"BeltaroOperacionalCompraCancelamentoPedidoItem/ActionName" 
			};
		}

		[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities()
		{
			// This endpoint always throws, so every call to it ends in an error response.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			// The package holds the validated template and the same two assemblies that
			// GetReportDataSource ships. It is returned as base64 text so it fits in a string
			// response.
			var zip = new BeltaroZip();

			// Validation runs before anything is added, so a rejected path throws
			// ArgumentException and no zip is produced.
			zip.AddFile(ResolveTemplateReportPath(reportPath));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

			return Convert.ToBase64String(zip.GetZipBytes());
		}

		private static string ResolveTemplateReportPath(string reportPath)
		{
			// The application root is made absolute and given a trailing separator. Without that
			// separator, a root of C:\app would pass the prefix test for a sibling folder such as
			// C:\app2.
			string appRoot = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/"));
			if (!appRoot.EndsWith(Path.DirectorySeparatorChar.ToString())) appRoot += Path.DirectorySeparatorChar;

			// GetFullPath collapses ".." segments, so "../../x.trdx" resolves outside the root and
			// fails the StartsWith check below.
			string templatePath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/" + reportPath));

			// Both the root prefix and the extension are compared case-insensitively.
			// "Reports/a.TRDX" passes, while "Reports/a.xml" or any path outside the root is
			// rejected.
			if (!templatePath.StartsWith(appRoot, StringComparison.OrdinalIgnoreCase)
				|| !string.Equals(Path.GetExtension(templatePath), ".trdx", StringComparison.OrdinalIgnoreCase))
			{
				throw new ArgumentException("Caminho de relatório inválido.", nameof(reportPath));
			}

			return templatePath;
		}

		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			// Same package as GetTemplateReport but without a template file, so callers get only
			// the two assemblies.
			var zip = new BeltaroZip();

			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[Route("GetDomainsInfo")]
		[HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			// Both domain endpoints forward straight to DomainHelper, with no repository involved.
			return DomainHelper.GetDomainsInfo(domainNames);
		}

		[Route("GetDomainValues")]
		[HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return DomainHelper.GetDomainValues(domainName);
		}

        /// <summary>
        /// Each lookup type has two endpoints: one returns the full queryable set, the other
        /// filters by an entity search. The queryables are returned unexecuted, so the framework
        /// can apply client query options before running them.
        /// </summary>
        [BeltaroOperacionalCompraCancelamentoPedidoItemControllerAuthorize]
        [Route("GetAllLookUpLnfCondicaoPagamento")]		
		[HttpGet]
		public IQueryable<LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento()
		{
			return this.repository.Context.GetAllLookUpLnfCondicaoPagamento();
		}

        [BeltaroOperacionalCompraCancelamentoPedidoItemControllerAuthorize]
        [Route("GetLookUpLnfCondicaoPagamentoByEntitySearch")]		
		[HttpGet]
		public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string jEntitySearch)
		{
			// The lookup search parses the JSON search with tryConvertEnum set and passes
			// propertyName through untouched. The item searches further down use a different
			// ParseFromJEntitySearch overload that takes the entity type and returns a filter
			// string.
			return this.repository.Context.GetLookUpLnfCondicaoPagamentoByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, tryConvertEnum: true));
		}

        [BeltaroOperacionalCompraCancelamentoPedidoItemControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProduto")]		
		[HttpGet]
		public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
		{
			return this.repository.Context.GetAllLookUpPrdSkuProduto();
		}

        [BeltaroOperacionalCompraCancelamentoPedidoItemControllerAuthorize]
        [Route("GetLookUpPrdSkuProdutoByEntitySearch")]		
		[HttpGet]
		public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return this.repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, tryConvertEnum: true));
		}

        [BeltaroOperacionalCompraCancelamentoPedidoItemControllerAuthorize]
        [Route("GetAllLookUpLjvLoja")]		
		[HttpGet]
		public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
		{
			return this.repository.Context.GetAllLookUpLjvLoja();
		}

        [BeltaroOperacionalCompraCancelamentoPedidoItemControllerAuthorize]
        [Route("GetLookUpLjvLojaByEntitySearch")]		
		[HttpGet]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
		{
			return this.repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, tryConvertEnum: true));
		}

        [BeltaroOperacionalCompraCancelamentoPedidoItemControllerAuthorize]
        [Route("GetAllLookUpGalralioPedidoStatus")]		
		[HttpGet]
		public IQueryable<LookUpGalralioPedidoStatus> GetAllLookUpGalralioPedidoStatus()
		{
			return this.repository.Context.GetAllLookUpGalralioPedidoStatus();
		}

        [BeltaroOperacionalCompraCancelamentoPedidoItemControllerAuthorize]
        [Route("GetLookUpGalralioPedidoStatusByEntitySearch")]		
		[HttpGet]
		public IQueryable<LookUpGalralioPedidoStatus> GetLookUpGalralioPedidoStatusByEntitySearch(string propertyName, string jEntitySearch)
		{
			return this.repository.Context.GetLookUpGalralioPedidoStatusByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, tryConvertEnum: true));
		}

        [BeltaroOperacionalCompraCancelamentoPedidoItemControllerAuthorize]
        [Route("GetAllLookUpGalralioPedidoStatusPai")]		
		[HttpGet]
		public IQueryable<LookUpGalralioPedidoStatusPai> GetAllLookUpGalralioPedidoStatusPai()
		{
			return this.repository.Context.GetAllLookUpGalralioPedidoStatusPai();
		}

        [BeltaroOperacionalCompraCancelamentoPedidoItemControllerAuthorize]
        [Route("GetLookUpGalralioPedidoStatusPaiByEntitySearch")]		
		[HttpGet]
		public IQueryable<LookUpGalralioPedidoStatusPai> GetLookUpGalralioPedidoStatusPaiByEntitySearch(string propertyName, string jEntitySearch)
		{
			return this.repository.Context.GetLookUpGalralioPedidoStatusPaiByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, tryConvertEnum: true));
		}

        [BeltaroOperacionalCompraCancelamentoPedidoItemControllerAuthorize]
        [Route("GetAllLookUpGalralioPedido")]		
		[HttpGet]
		public IQueryable<LookUpGalralioPedido> GetAllLookUpGalralioPedido()
		{
			return this.repository.Context.GetAllLookUpGalralioPedido();
		}

        [BeltaroOperacionalCompraCancelamentoPedidoItemControllerAuthorize]
        [Route("GetLookUpGalralioPedidoByEntitySearch")]		
		[HttpGet]
		public IQueryable<LookUpGalralioPedido> GetLookUpGalralioPedidoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return this.repository.Context.GetLookUpGalralioPedidoByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, tryConvertEnum: true));
		}

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        [BeltaroOperacionalCompraCancelamentoPedidoItemControllerAuthorize]
        [Route("GetGalralioPedidoItem")]
		[HttpGet]
		public IQueryable<GalralioPedidoItem> GetGalralioPedidoItem()
		{
			return repository.Context.GetGalralioPedidoItem();
		}

		[BeltaroOperacionalCompraCancelamentoPedidoItemControllerAuthorize]
		[Route("GetGalralioPedidoItemNoAssociations")]
		[HttpGet]
		public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemNoAssociations()
		{
			return repository.Context.GetGalralioPedidoItemNoAssociations();
		}

		[BeltaroOperacionalCompraCancelamentoPedidoItemControllerAuthorize]
		[Route("GetGalralioPedidoItemByEntitySearch")]
		[HttpGet]
		public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearch(string jEntitySearch)
		{
			// The context receives both the parsed filter string and the raw JSON search.
			string filter = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItem), jEntitySearch);

			return repository.Context.GetGalralioPedidoItemByEntitySearch(filter, jEntitySearch);
		}

		[BeltaroOperacionalCompraCancelamentoPedidoItemControllerAuthorize]
		[Route("GetGalralioPedidoItemByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearchNoAssociations(string jEntitySearch)
		{
			string filter = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItem), jEntitySearch);

			return repository.Context.GetGalralioPedidoItemByEntitySearchNoAssociations(filter, jEntitySearch);
		}

		[Route("GetGalralioPedidoItemToExcel")]
		[HttpPost]
		[BeltaroOperacionalCompraCancelamentoPedidoItemControllerAuthorize]
		public string GetGalralioPedidoItemToExcel(string[] parameters)
		{
			// The parameters array is read by position: search JSON, translated query expression,
			// then translation map. An array with fewer than three elements throws
			// IndexOutOfRangeException.
			string jEntitySearch = parameters[0];
			
			string jQueryExpression = parameters[1];
			
			string jMetadataTranslation = parameters[2];

			Dictionary<string, string> metadataTranslation = jMetadataTranslation.ConvertToDictionary();

			string filter = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItem), jEntitySearch);

			// Sorting by IdGalralioPedidoItem ascending gives a fixed row order, which both export
			// paths below inherit.
			IQueryable<GalralioPedidoItem> data = repository.Context.GetGalralioPedidoItemByEntitySearchNoAssociations(filter, jEntitySearch).OrderBy("IdGalralioPedidoItem asc");

			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.CancelamentoPedidoItem.GalralioPedidoItem");

			// An empty translation map leaves the metadata as the context returned it. Otherwise
			// the map decides which columns are shown, their captions and their order.
			if (metadataTranslation.Count > 0)
			{
				foreach (var item in metadata[0].Properties)
				{
					// Only properties named in the map stay browsable. A key with an empty value
					// keeps its original caption, and a name not in the map is hidden.
					item.IsBrowsable = metadataTranslation.ContainsKey(item.Name);

					if (item.IsBrowsable && !metadataTranslation[item.Name].IsNullOrEmpty()) item.Caption = metadataTranslation[item.Name];

					// Order is the key's position in the map's key list. For keys ["Quantidade",
					// "IdGalralioPedidoItem"], Quantidade gets 0 and IdGalralioPedidoItem gets 1,
					// while hidden properties get -1.
					item.Order = item.IsBrowsable ? Array.IndexOf(metadataTranslation.Keys.ToArray(), item.Name) : -1;
				}
			}

			// Count() runs a count query before any rows are fetched. For example, 100,000 rows
			// with 20 visible columns gives 2,000,000, which is under the limit, so the workbook
			// is built in memory and returned as base64. 150,000 rows gives 3,000,000, so the
			// paginated writer is used and its returned string comes back instead.
			if (data.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
			{
				// Exportar para excel
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = data, Metadata = metadata.First(), JExpressionTranslated = jQueryExpression }));
			}
			else
			{
				// Exportar para disco
				return ExcelExportPagination<GalralioPedidoItem>.CreateExcelDocumentFileMapPath("GalralioPedidoItem", new ExcelExportPagination<GalralioPedidoItem>.EntitiesToExport { Entities = data, Metadata = metadata.First(), JExpressionTranslated = jQueryExpression });
			}
		}

		[Route("GetGalralioPedidoItemToReportXml")]
		[HttpPost]
		[BeltaroOperacionalCompraCancelamentoPedidoItemControllerAuthorize]
		public string GetGalralioPedidoItemToReportXml(string[] parameters)
		{
			// Six positional parameters are required: report name, search JSON, query expression,
			// translation map, service bus URL and media flag.
			string reportName = parameters[0];
			
			string jEntitySearch = parameters[1];
			
			string jQueryExpression = parameters[2];
			
			string jMetadataTranslation = parameters[3];
			
			string serviceBusUrl = parameters[4];
			
			// Convert.ToBoolean accepts "True" or "False" in any letter case and returns false for
			// null. Any other text throws FormatException.
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			Dictionary<string, string> metadataTranslation = jMetadataTranslation.ConvertToDictionary();

			string filter = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItem), jEntitySearch);

			IQueryable<GalralioPedidoItem> dataSource = repository.Context.GetGalralioPedidoItemByEntitySearchNoAssociations(filter, jEntitySearch);

			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.CancelamentoPedidoItem.GalralioPedidoItem", true);

			// Same column selection, captioning and ordering as the Excel export, applied here to
			// metadata fetched with an extra true argument.
			if (metadataTranslation.Count > 0)
			{
				foreach (var item in metadata[0].Properties)
				{
					item.IsBrowsable = metadataTranslation.ContainsKey(item.Name);

					if (item.IsBrowsable && !metadataTranslation[item.Name].IsNullOrEmpty()) item.Caption = metadataTranslation[item.Name];

					item.Order = item.IsBrowsable ? Array.IndexOf(metadataTranslation.Keys.ToArray(), item.Name) : -1;
				}
			}

			// The raw search JSON is passed into JQueryExpression and the translated expression
			// into JExpressionTranslated. That is the reverse of their positions in the parameters
			// array, so keep the pairing if either is edited.
			var zip = new BeltaroZip();

			// The report package bundles the generated .trdx with the two assemblies it names as
			// its data source. Renaming CancelamentoPedidoItemDataSource or its GetGalralioPedidoItem
			// member without updating these strings breaks the report at run time, not at compile
			// time.
			zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = reportName,
				Metadata = (metadata.First()),
				DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.CancelamentoPedidoItemDataSource",
				DataSourceObject = "GetGalralioPedidoItem",
				JExpressionTranslated = jQueryExpression,
				JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
				
			}));

			// These assembly paths match the DataSourceAssembly named in the generated report, so
			// the two stay consistent inside one zip.
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[BeltaroOperacionalCompraCancelamentoPedidoItemControllerAuthorize]
		[Route("GetSampleGalralioPedidoItem")]
		[HttpGet]
		public IQueryable<GalralioPedidoItem> GetSampleGalralioPedidoItem(string details)
		{
			// Runs with a null filter and an empty search, takes the first 100 rows and loads them
			// into a list. Any further query options then apply to those rows in memory rather
			// than in the database.
			var result = repository.Context.GetGalralioPedidoItemByEntitySearchNoAssociations(null, "").Take(100).ToList();

			return result.AsQueryable();
		}

		[BeltaroOperacionalCompraCancelamentoPedidoItemControllerAuthorize]
		[Route("SaveChanges")]
		[HttpPost]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			// The Breeze save bundle is handed to the repository, and its result is kept before
			// the context is disposed.
			SaveResult result = repository.SaveChanges(saveBundle);

			// After this call the repository field still refers to a repository whose context has
			// been disposed.
			repository.Context.Dispose();

			return result;
		}
	}
}

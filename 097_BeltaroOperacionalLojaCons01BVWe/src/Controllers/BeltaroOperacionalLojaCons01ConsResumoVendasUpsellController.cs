/*
 * Web API controller for a sales-summary domain service, with read endpoints, metadata and
 * client-code lookups, and Excel and report export. Most endpoints go through the lazily built
 * repository property and its Context; domain lookups use DomainHelper, and the parameter endpoint
 * reads BeltaroParameters. The export endpoints take a positional string array and append a
 * property restriction to the search string before parsing it. They query without associations,
 * then reshape column metadata (visibility, caption, order) from a caller-supplied property map.
 * File-bundling endpoints zip the report assemblies from the site's bin folder and return the zip
 * bytes as a Base64 string.
 */
using System;
using System.IO;
using System.Net;
using System.Web;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Http;
using System.Collections.Generic;

using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Cons01.BV;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell;
using Beltaro.Operacional.Loja.Cons01.BV.Domains;

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroOperacionalLojaCons01ConsResumoVendasUpsell")]
    [Breeze.WebApi2.BreezeController]
    [ODataBasicAuthenticationFilter]
    public partial class BeltaroOperacionalLojaCons01ConsResumoVendasUpsellController : ApiController
    {
		/// <summary>
		/// Backing field for the repository property; it stays null until that property is first
		/// read, and because it is an instance field each controller instance builds its own
		/// repository.
		/// </summary>
		private Beltaro.DataService.DataServiceRepository<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.ConsResumoVendasUpsellDomainService> _repository = null;

		public BeltaroOperacionalLojaCons01ConsResumoVendasUpsellController()
		{
		}

		/// <summary>
		/// Threshold for the Excel export, compared with rows multiplied by visible columns; for
		/// example 100,000 rows with 23 visible columns gives exactly 2,300,000, which takes the
		/// paginated branch.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;

		[Route("ParametroUpsell")]
		[HttpGet]
		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
		public object ParametroUpsell()
		{
		    // The parameter is read as a string, and TryParse leaves the flag false when the text
		    // is null, empty or not a boolean word, so a missing parameter turns the feature off
		    // rather than throwing.
		    var valueHabilitarUpsell = BeltaroParameters.GetParameter<string>("HABILITAR_UPSELL");
		    bool habilitarUpsell;
		    bool.TryParse(valueHabilitarUpsell, out habilitarUpsell);

		    var valueHabilitarQtdeOrig = BeltaroParameters.GetParameter<string>("HABILITA_QTDE_ORIG_ITEM_VENDEDOR_RESUMO_VENDAS");
		    bool habilitarQtdeOrig;
		    bool.TryParse(valueHabilitarQtdeOrig, out habilitarQtdeOrig);

		    // Both flags go back as an anonymous object, which Web API serializes with the
		    // property names used here.
		    return new
		    {
		        HabilitarUpsell = habilitarUpsell,
		        HabilitarQtdeOrig = habilitarQtdeOrig
		    };
		}

		private Beltaro.DataService.DataServiceRepository<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.ConsResumoVendasUpsellDomainService> repository
        {
            get {
                // The first read builds the repository with all view types and the filter type
                // registered, and later reads reuse that instance.
                if (_repository == null)
                {
                    _repository = new Beltaro.DataService.DataServiceRepository<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.ConsResumoVendasUpsellDomainService>(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Atributo01), typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Cancelamento), typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Data), typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Devolucao), typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorDia), typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorOperador), typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorTerminal), typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_FaixaHoraria), typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Kit), typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_KitSku), typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Loja), typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_MesAno), typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_OperacaoVenda), typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Operador), typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Sku), typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamento), typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamentoDetalhado), typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamentoPorTerminal), typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Venda), typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Vendedor), typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro));
					// IsSecure is set on the new context before it is cached and returned, so no
					// caller ever gets the repository without this setting.
					_repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

		[Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Reports the full assembly names of this controller and the domain service, plus the
            // model assembly name from the context; this endpoint has no authorize attribute.
            return new {
                WebAPIAssembly = typeof(BeltaroOperacionalLojaCons01ConsResumoVendasUpsellController).Assembly.FullName,
                ServiceAssembly = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.ConsResumoVendasUpsellDomainService).Assembly.FullName,
                ModelAssembly = repository.Context.GetModelAssemblyName()
            };
        }

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // Pass-through to the context; erp defaults to false when the query string leaves it
            // out.
            var items = repository.Context.GetClientDomains(erp);
            return items;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            // Same pass-through pattern as GetClientDomains, with the same erp default.
            var items = repository.Context.GetClientService(erp);
            return items;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // The entity name goes to the context unchanged along with the erp flag.
            var items = repository.Context.GetClientFactory(entityName, erp);
            return items;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            // Same as GetClientFactory, but asks the context for the custom-event code.
            var items = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return items;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is prefixed with the service namespace, so with the default empty
            // name the lookup string ends in a dot. Unless allComposition is true, only entries
            // whose ClassName equals the bare name are kept, which drops the related classes of a
            // composition.
            var items = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell." + entityName, false);
            return allComposition ? items : items.Where(e => e.ClassName == entityName).ToList();
        }

		[Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // The third string is interpolated but has no placeholders, so it is returned
            // literally with "ActionName" in it.
            return new string[] {
                "Beltaro.Operacional.Loja.Cons01.BV", 
                "BeltaroOperacionalLojaCons01ConsResumoVendasUpsell", 
                $"BeltaroOperacionalLojaCons01ConsResumoVendasUpsell/ActionName"
            };
        }

		[Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // This endpoint always throws, so callers get an error instead of an entity list.
            throw new Exception(@"Não há 'LocalServices' para este serviço.");
        }

		[Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
			// The zip holds the resolved template followed by the two report assemblies from bin,
			// and is returned as Base64.
			var lz = new BeltaroZip();
			lz.AddFile(ResolveApplicationFilePath(reportPath));
			lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
			lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Cons01.BV.dll"));

			return Convert.ToBase64String(lz.GetZipBytes());
        }

		private static string ResolveApplicationFilePath(string relativePath)
		{
			// The trailing separator is forced onto the site root before the prefix test, so a
			// root of C:\site does not also accept C:\site2\x.trdx.
			var basePath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/"));
			basePath = basePath.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
			// The path built by ReportExport is checked against the root, and anything outside it
			// (case-insensitive comparison) is rejected with 400 Bad Request before any file is
			// zipped.
			var fullPath = ReportExport.GetReportTemplateFullPath(relativePath);
			if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
				throw new HttpResponseException(HttpStatusCode.BadRequest);
			return fullPath;
		}

		[Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
			// Same bundle as GetTemplateReport without the template, only the two assemblies.
			var lz = new BeltaroZip();

			lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
			lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Cons01.BV.dll"));

			return Convert.ToBase64String(lz.GetZipBytes());
        }

		[Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Answered by DomainHelper alone; the repository is not touched.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Also served by DomainHelper without the repository.
            return DomainHelper.GetDomainValues(domainName);
        }

		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetAllLookUpLjvCanalVenda")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.LookUpLjvCanalVenda> GetAllLookUpLjvCanalVenda()
        {
            // The lookup query is returned as an IQueryable, so the Breeze controller attribute
            // can apply the client's query options to it.
            return repository.Context.GetAllLookUpLjvCanalVenda();
        }

		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetLookUpLjvCanalVendaByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.LookUpLjvCanalVenda> GetLookUpLjvCanalVendaByEntitySearch(string propertyName, string jEntitySearch)
        {
			// The JSON search is parsed without a target type and passed to the context together
			// with the name of the property being looked up.
			var entity = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return repository.Context.GetLookUpLjvCanalVendaByEntitySearch(propertyName, entity);
        }

		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetAllLookUpLjvLoja")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            // Unfiltered store lookup, returned directly from the context.
            return repository.Context.GetAllLookUpLjvLoja();
        }

		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetLookUpLjvLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
			// Same parse-and-delegate pattern as the sales-channel lookup search.
			var entity = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, entity);
        }

		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetAllLookUpPrdCatalogo")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.LookUpPrdCatalogo> GetAllLookUpPrdCatalogo()
        {
            // Unfiltered catalogue lookup, returned directly from the context.
            return repository.Context.GetAllLookUpPrdCatalogo();
        }

		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetLookUpPrdCatalogoByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.LookUpPrdCatalogo> GetLookUpPrdCatalogoByEntitySearch(string propertyName, string jEntitySearch)
        {
			// Same parse-and-delegate pattern, with the parsed search and property name going to
			// the catalogue lookup.
			var entity = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return repository.Context.GetLookUpPrdCatalogoByEntitySearch(propertyName, entity);
        }

		[Route("GetBmEntityProperties")]
        [HttpGet]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to the context, which resolves the entity's properties relative to the
            // given parent data path.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendasFiltro")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro> GetVResumoVendasFiltro()
        {
            // AsQueryable wraps whatever the context returns, so the endpoint keeps an IQueryable
            // signature for client-side query options.
            return repository.Context.GetVResumoVendasFiltro().AsQueryable();
        }

		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendasFiltroNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro> GetVResumoVendasFiltroNoAssociations()
        {
            // Same as GetVResumoVendasFiltro but through the context's no-associations query.
            return repository.Context.GetVResumoVendasFiltroNoAssociations().AsQueryable();
        }

		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendasFiltroByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro> GetVResumoVendasFiltroByEntitySearch(string jEntitySearch)
        {
			// The search is parsed against the filter type, and the context receives both the
			// parsed object and the raw string.
			var entity = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro), jEntitySearch);

            return repository.Context.GetVResumoVendasFiltroByEntitySearch(entity, jEntitySearch).AsQueryable();
        }

		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendasFiltroByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro> GetVResumoVendasFiltroByEntitySearchNoAssociations(string jEntitySearch)
        {
			// Same as the search above, but routed to the no-associations query.
			var entity = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro), jEntitySearch);

            return repository.Context.GetVResumoVendasFiltroByEntitySearchNoAssociations(entity, jEntitySearch).AsQueryable();
        }

		[Route("GetVResumoVendasFiltroToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        public string GetVResumoVendasFiltroToExcel(string[] parameters)
		{
			// Parameters are positional: search string, translated expression, property map; an
			// array with fewer than three elements throws before any query runs.
			var jEntitySearch = parameters[0];
			var jExpressionTranslated = parameters[1];
			var properties = parameters[2];

			// As used below, the map's keys are property names in display order and its values are
			// optional captions.
			var parentProperties = properties.ConvertToDictionary();

            // The key list is appended as a LinqValidProperties clause, for example keys Loja and
            // Venda add "LinqValidProperties{LinqValidProperties#==#SLoja,Venda}". The clause is
            // added before parsing, so both the parsed search and the raw string carry it, and an
            // empty map still appends the clause with an empty list.
            jEntitySearch += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", parentProperties.Keys) + "}";
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro), jEntitySearch);

			// Results are ordered by CodCanalVenda ascending through a dynamic LINQ string, so
			// that property name must exist on the filter type.
			var linqResult = repository.Context
                .GetVResumoVendasFiltroByEntitySearchNoAssociations(entitySearch, jEntitySearch).AsQueryable()
                .OrderBy<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro>("CodCanalVenda asc");

            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro");
            // With an empty map the metadata keeps its own visibility, captions and order.
            // Otherwise a property is shown only if it is a key, its caption is replaced only when
            // the map value is non-empty, and its order is its key position. For example, with
            // keys Loja, Venda the property Venda gets order 1, and Sku is hidden with order -1.
            if(parentProperties.Count > 0)
            {
				foreach(var p in metadata[0].Properties)
				{
					p.IsBrowsable = parentProperties.ContainsKey(p.Name);
					if(p.IsBrowsable && !parentProperties[p.Name].IsNullOrEmpty())
					    p.Caption = parentProperties[p.Name];
					// Column order depends on the order in which the dictionary enumerates its
					// keys.
					p.Order = p.IsBrowsable ? Array.IndexOf(parentProperties.Keys.ToArray(), p.Name) : -1;
				}
			}
			string exportData;
			// Count runs the query on the database, and only browsable properties count as
			// columns, so hiding columns can move a large export back under the threshold.
			if (linqResult.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) >= maxObjectExcelReturned)
                exportData = ExcelExportPagination<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro>.CreateExcelDocumentFileMapPath("VResumoVendasFiltro", new ExcelExportPagination<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro>.EntitiesToExport
                {
                    Entities = linqResult,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                });
			else
                exportData = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
                {
                    Entities = linqResult,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                }));

			return exportData;
		}

		[Route("GetVResumoVendasFiltroToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        public string GetVResumoVendasFiltroToReportXml(string[] parameters)
        {
			// Six positional parameters: report name, search, translated expression, property map,
			// service bus address and media flag.
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var properties = parameters[3];
			var ServiceBusUrl = parameters[4];
			// Convert.ToBoolean takes "True" or "False" in any letter case and gives false for
			// null; other text throws FormatException.
			var hasMedia = Convert.ToBoolean(parameters[5]);

			var parentProperties = properties.ConvertToDictionary();

            // Same LinqValidProperties suffix as the Excel export, and it is also what the report
            // XML receives as its query expression.
            jEntitySearch += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", parentProperties.Keys) + "}";

			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro), jEntitySearch);
			var linqResult = repository.Context.GetVResumoVendasFiltroByEntitySearchNoAssociations(entitySearch, jEntitySearch);
			// Unlike the Excel export, the metadata is requested here with the second argument set
			// to true.
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", true);
            if(parentProperties.Count > 0)
            {
				// Same visibility, caption and order rules as the Excel export, applied to this
				// metadata copy.
				foreach(var p in metadata[0].Properties)
				{
					p.IsBrowsable = parentProperties.ContainsKey(p.Name);
					if(p.IsBrowsable && !parentProperties[p.Name].IsNullOrEmpty())
					    p.Caption = parentProperties[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(parentProperties.Keys.ToArray(), p.Name) : -1;
				}
			}

			var lz = new Beltaro.Tools.BeltaroZip();
			// The XML report is added as an entry named after the report with a .trdx extension.
			// It points its data source at the Reports assembly class and its
			// GetVResumoVendasFiltro member, and carries the search, expression, bus address and
			// media flag.
			lz.AddStringContent(reportName + ".trdx",
                Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport
				{
					ReportName = reportName,
					Metadata = metadata.First(),
					DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
					DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasUpsellDataSource",
					DataSourceObject = "GetVResumoVendasFiltro",
					JExpressionTranslated = jExpressionTranslated,
					JQueryExpression = jEntitySearch,
                    ServiceBusUrl = ServiceBusUrl,
                    HasMedia = hasMedia
				})
			);

			// The report and domain assemblies go into the zip after the .trdx entry, the same two
			// files the template endpoints send.
			lz.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
			lz.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Cons01.BV.dll"));

			return Convert.ToBase64String(lz.GetZipBytes());
        }

		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetSampleVResumoVendasFiltro")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro> GetSampleVResumoVendasFiltro(string details)
        {
            // A sample uses no search (null object, empty string) and keeps the first 100 rows,
            // materialized into a list so details can be filled in place.
            var items = repository.Context.GetVResumoVendasFiltroByEntitySearchNoAssociations(null, "").Take(100).ToList();

			// Detail names are split on '-' with empty entries dropped, so "Loja--Venda" yields
			// two names. Each row is filled using the context with 5 as the last argument, and
			// null or empty details skip this step.
			if (!details.IsNullOrEmpty())
			{
				foreach (var item in items)
				{
					item.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
				}
			}

            return items.AsQueryable();
        }

		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_Loja")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Loja> GetVResumoVendas_Loja()
        {
            // Store view endpoints follow the filter endpoints' pattern, but return the context's
            // query directly without AsQueryable.
            return repository.Context.GetVResumoVendas_Loja();
        }

		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_LojaNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Loja> GetVResumoVendas_LojaNoAssociations()
        {
            // No-associations variant of the store view, straight from the context.
            return repository.Context.GetVResumoVendas_LojaNoAssociations();
        }

		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_LojaByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Loja> GetVResumoVendas_LojaByEntitySearch(string jEntitySearch)
        {
			// Parsed against the store view type, and the raw search string is passed along too.
			var entity = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Loja), jEntitySearch);

            return repository.Context.GetVResumoVendas_LojaByEntitySearch(entity, jEntitySearch);
        }

		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_LojaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Loja> GetVResumoVendas_LojaByEntitySearchNoAssociations(string jEntitySearch)
        {
			// Same parse as above, routed to the store view's no-associations search.
			var entity = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Loja), jEntitySearch);

            return repository.Context.GetVResumoVendas_LojaByEntitySearchNoAssociations(entity, jEntitySearch);
        }
    }
}

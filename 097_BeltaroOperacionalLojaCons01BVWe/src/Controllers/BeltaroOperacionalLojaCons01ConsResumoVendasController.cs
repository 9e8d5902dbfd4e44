/*
 * Web API controller that serves this module's sales-summary queries under one route prefix. Every
 * data endpoint reads through a single repository that is built on first use, with its list of
 * view types, and marked secure. Query endpoints either return the context's query as it is or
 * first parse a serialized search with EntitySearch. Export endpoints take positional string
 * arrays and append a property whitelist to the search. They then reshape the metadata's
 * visibility, captions and order from the caller's column definitions before building an Excel
 * file or a zipped report definition, returned as Base64.
 */
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas;
using Beltaro.Operacional.Loja.Cons01.BV.Domains;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroOperacionalLojaCons01ConsResumoVendas")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public partial class BeltaroOperacionalLojaCons01ConsResumoVendasController : ApiController
    {
		/// <summary>
		/// Limit on row count times visible column count in the Excel export. Below it the sheet is
		/// built in memory and encoded; at or above it the paginated exporter is used.
		/// </summary>
		const int maxObjectExcelReturned = 2300000;
				// ============================ Obtém parâmetro que indica o mecanismo de Up-Sell ============================

		[Route("ParametroUpsell"), HttpGet]
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		public bool ParametroUpsell()
		{
			var b = false;
			// TryParse sets b to false for any text it cannot read, including a null value. Only
			// "true" in any letter case (surrounding whitespace allowed) turns up-sell on; "1" or
			// "sim" yield false.
			bool.TryParse(BeltaroParameters.GetParameter<string>("HABILITAR_UPSELL", null, 3), out b);

			return b;
		}

		// ============================ Métodos padrões ============================

		DataServiceRepository<ConsResumoVendasDomainService> repository
        {
            get
            {
                // Built once per controller instance on first access. Every later call in that
                // instance reuses this repository and its context.
                if (_repository == null)
                {
                    // todos os tipos no app . . .
                    _repository = new DataServiceRepository<ConsResumoVendasDomainService>(new Type[]{typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Atributo01),
typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Cancelamento),
typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Data),
typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Devolucao),
typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorDia),
typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorOperador),
typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorTerminal),
typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_FaixaHoraria),
typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Kit),
typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_KitSku),
typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Loja),
typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_MesAno),
typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_OperacaoVenda),
typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Operador),
typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Sku),
typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamento),
typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoDetalhado),
typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoPorTerminal),
typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Venda),
typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Vendedor),
typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro),
});
                    // The secure flag is set before the property first returns the repository, so
                    // no caller gets the context without it.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        /// <summary>
        /// Backing field for repository; stays null until the property is first read.
        /// </summary>
        DataServiceRepository<ConsResumoVendasDomainService> _repository = null;

        public BeltaroOperacionalLojaCons01ConsResumoVendasController() : base()
        {
        }

        [Route("AssemblyInfo"), HttpGet]
        public object AssemblyInfo()
        {
			// Reads the full names of the controller assembly and the domain-service assembly,
			// plus the context's model assembly name. Reading that third value forces the
			// repository to be built.
			return new
			{
                ServiceDataLibraryVersion        = typeof(BeltaroOperacionalLojaCons01ConsResumoVendasController).Assembly.FullName,
                BusinessDataLibraryVersion       = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.ConsResumoVendasDomainService).Assembly.FullName,
                BusinessDataLibraryModelVersion  = this.repository.Context.GetModelAssemblyName(),
			};
		}

		/// <summary>
		/// This and the next three endpoints pass the erp flag (false unless the query string sets
		/// it), and the entity name where taken, straight to the context and return its array
		/// unchanged.
		/// </summary>
		[Route("GetClientDomains"), HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			var r = this.repository.Context.GetClientDomains(erp);

			return r;
		}	

		[Route("GetClientService"), HttpGet]
		public string[] GetClientService(bool erp = false)
		{
			var r = this.repository.Context.GetClientService(erp);

			return r;
		}	

		[Route("GetClientFactory"), HttpGet]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			var r = this.repository.Context.GetClientFactory(entityName, erp);

			return r;
		}	

		[Route("GetClientFactoryCustomEvents"), HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			var r = this.repository.Context.GetClientFactoryCustomEvents(entityName, erp);

			return r;
		}		

		/// <summary>
		/// uso da tela de seguranca
		/// </summary>
		[Route("GetMetaData"), HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// The bare entity name is appended to the module namespace, so "VResumoVendas_Loja"
			// becomes "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Loja".
			var ret = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas." + entityName, false, true);
			// With allComposition false, only entries whose ClassName equals the bare name are
			// kept, dropping any other entries the context returned.
			return allComposition ? ret : ret.Where(e => e.ClassName == entityName).ToList();
		}
		
		/// <summary>
		/// uso da tela de seguranca
		/// </summary>
		[Route("GetSecurityInfo"), HttpGet]
		public string[] GetSecurityInfo()
		{
			// Returns the namespace, the route prefix, and the prefix followed by the literal
			// "/ActionName", in that order.
			return new[] { "Beltaro.Operacional.Loja.Cons01.BV", "BeltaroOperacionalLojaCons01ConsResumoVendas", "BeltaroOperacionalLojaCons01ConsResumoVendas/ActionName" };
		}
		
		/// <summary>
		/// Nao da para chamar GetEntities diretamente na aplicacao de dominio
		/// </summary>
		[Route("GetEntities"), HttpGet]
		public object[] GetEntities()
		{
			// Always throws, so a client calling this route gets an error instead of entities.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		/// <summary>
		/// Path em relacao a raiz
		/// </summary>
		[Route("GetTemplateReport"), HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			// Packs the resolved template file and the reports and domain assemblies from the
			// site's bin folder into one zip, returned as Base64 text.
			var zipFile = new BeltaroZip();
			zipFile.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
			zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
			return (Convert.ToBase64String(zipFile.GetZipBytes()));
		}

		[Route("GetReportDataSource"), HttpGet]
		public string GetReportDataSource()
		{
			// Same bundle as GetTemplateReport but without a template file.
			var zipFile = new BeltaroZip();
			zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
			zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
			return (Convert.ToBase64String(zipFile.GetZipBytes()));
		}

		[Route("GetDomainsInfo"), HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
            // These two routes delegate wholly to DomainHelper and never touch the repository.
            return DomainHelper.GetDomainsInfo(domainNames);
        }
		
		[Route("GetDomainValues"), HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
            return DomainHelper.GetDomainValues(domainName);
        }

        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        [Route("GetAllLookUpLjvCanalVenda"), HttpGet]
        public IQueryable<LookUpLjvCanalVenda> GetAllLookUpLjvCanalVenda()
        {
            // For each lookup type, the All variant returns the context's query as is. The
            // ByEntitySearch variant parses the search with the untyped overload and passes it
            // along with the property name.
            return this.repository.Context.GetAllLookUpLjvCanalVenda();
        }

        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        [Route("GetLookUpLjvCanalVendaByEntitySearch"), HttpGet]
        public IQueryable<LookUpLjvCanalVenda> GetLookUpLjvCanalVendaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpLjvCanalVendaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        [Route("GetAllLookUpLjvLoja"), HttpGet]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return this.repository.Context.GetAllLookUpLjvLoja();
        }

        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        [Route("GetLookUpLjvLojaByEntitySearch"), HttpGet]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        [Route("GetAllLookUpPrdCatalogo"), HttpGet]
        public IQueryable<LookUpPrdCatalogo> GetAllLookUpPrdCatalogo()
        {
            return this.repository.Context.GetAllLookUpPrdCatalogo();
        }

        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        [Route("GetLookUpPrdCatalogoByEntitySearch"), HttpGet]
        public IQueryable<LookUpPrdCatalogo> GetLookUpPrdCatalogoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpPrdCatalogoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetBmEntityProperties"), HttpGet]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
			return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}


        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        [Route("GetVResumoVendasFiltro"), HttpGet]
        public IQueryable<VResumoVendasFiltro> GetVResumoVendasFiltro()
        {
			// Filter queries come straight from the context and are returned as IQueryable.
			var r = this.repository.Context.GetVResumoVendasFiltro();
			return r.AsQueryable();
        }

        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        [Route("GetVResumoVendasFiltroNoAssociations"), HttpGet]
        public IQueryable<VResumoVendasFiltro> GetVResumoVendasFiltroNoAssociations()
        {
			var r = this.repository.Context.GetVResumoVendasFiltroNoAssociations();
			return r.AsQueryable();
        }

        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        [Route("GetVResumoVendasFiltroByEntitySearch"), HttpGet]
        public IQueryable<VResumoVendasFiltro> GetVResumoVendasFiltroByEntitySearch(string jEntitySearch)
        {
			// The typed overload parses the search against VResumoVendasFiltro. Both the parsed
			// result and the raw string go to the context.
			var parseFromJEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendasFiltro), jEntitySearch, false, false);
			var r = this.repository.Context.GetVResumoVendasFiltroByEntitySearch(parseFromJEntitySearch, jEntitySearch);
			return r.AsQueryable();
        }

        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        [Route("GetVResumoVendasFiltroByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<VResumoVendasFiltro> GetVResumoVendasFiltroByEntitySearchNoAssociations(string jEntitySearch)
        {
			var parseFromJEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendasFiltro), jEntitySearch, false, false);
			var r = this.repository.Context.GetVResumoVendasFiltroByEntitySearchNoAssociations(parseFromJEntitySearch, jEntitySearch);
			return r.AsQueryable();
        }

		[Route("GetVResumoVendasFiltroToExcel"), HttpPost]
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		public string GetVResumoVendasFiltroToExcel(string[] parameters)
		{
			// The body is positional: index 0 is the search, 1 the translated expression written
			// into the sheet, 2 the column definitions. An array shorter than three throws
			// IndexOutOfRangeException.
			var jEntitySearch = parameters[0];
			var jExpressionTranslated = parameters[1];
			var jPropertiesDefinition = parameters[2];
			var entityPropertiesDefinition = jPropertiesDefinition.ConvertToDictionary();
			// Whitelists the requested columns in the search. Keys CodCanalVenda and CodLoja
			// append "LinqValidProperties{LinqValidProperties#==#SCodCanalVenda,CodLoja}".
			jEntitySearch += "LinqValidProperties{" +  "LinqValidProperties#==#S" + string.Join(",", entityPropertiesDefinition.Keys) + "}";
			var parseFromJEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro), jEntitySearch, false, false);
			// Rows come from the no-associations query, sorted ascending by CodCanalVenda, so the
			// sheet is ordered by that column.
			var r = this.repository.Context.GetVResumoVendasFiltroByEntitySearchNoAssociations(parseFromJEntitySearch, jEntitySearch).AsQueryable().OrderBy("CodCanalVenda asc");
			var metaBM = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro");
			// With no column definitions, the metadata keeps the context's own visibility,
			// captions and order.
			if (entityPropertiesDefinition.Count > 0)
            {
				foreach (var p in metaBM[0].Properties)
				{
					// Only properties named in the definitions stay visible. A non-empty
					// definition value replaces the caption, and the order is the key's position.
					// With keys [CodLoja, Valor], Valor gets order 1 and unlisted properties get
					// -1.
					p.IsBrowsable = entityPropertiesDefinition.ContainsKey(p.Name);
					if (p.IsBrowsable && !(entityPropertiesDefinition[p.Name]).IsNullOrEmpty()) p.Caption = entityPropertiesDefinition[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(entityPropertiesDefinition.Keys.ToArray(), p.Name) : -1;
                }
            }
			string doc;
			// Count runs the query once to size it, and the exporter enumerates r again. Example:
			// 50,000 rows times 40 visible columns is 2,000,000, under the limit, so the in-memory
			// path runs. 60,000 rows give 2,400,000, which switches to pagination.
			if (r.Count() * metaBM[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned) 
			{
				doc = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] 
				{ 
		 			new ExcelExport.EntitiesToExport() 
		 			{
		 				Entities = r, 
		 				Metadata = metaBM.First(), 
		 				JExpressionTranslated = jExpressionTranslated 
		 			}
		 		})); 
			}
			else
			{
				 // The paginated exporter gets the entity name plus the same query and metadata,
				 // and its string result becomes the returned document.
				 doc = ExcelExportPagination<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro>.CreateExcelDocumentFileMapPath("VResumoVendasFiltro", new ExcelExportPagination<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro>.EntitiesToExport[] 
		 		{ 
		 			new ExcelExportPagination<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro>.EntitiesToExport() 
		 			{
		 				Entities = r, 
		 				Metadata = metaBM.First(), 
		 				JExpressionTranslated = jExpressionTranslated 
		 			}
		 		});
			}
			return doc;
		}

		[Route("GetVResumoVendasFiltroToReportXml"), HttpPost]
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		public string GetVResumoVendasFiltroToReportXml(string[] parameters)
		{		
			// The body holds six positional values: report name, search, translated expression,
			// column definitions, service bus URL and media flag. Convert.ToBoolean reads
			// "true"/"false" in any case, gives false for null and throws FormatException
			// otherwise.
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var jPropertiesDefinition = parameters[3];
			var serviceBusUrl = parameters[4];
			var hasMedia = Convert.ToBoolean(parameters[5]);
			var entityPropertiesDefinition = jPropertiesDefinition.ConvertToDictionary();
			// Adds the same whitelist clause as the Excel export. This extended search string is
			// also what the report definition carries as its query.
			jEntitySearch += "LinqValidProperties{" + "LinqValidProperties#==#S" + string.Join(",", entityPropertiesDefinition.Keys) + "}";
			var parseFromJEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro), jEntitySearch, false, false);
			var r = this.repository.Context.GetVResumoVendasFiltroByEntitySearchNoAssociations(parseFromJEntitySearch, jEntitySearch);
			var metaBM = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", true);
			if (entityPropertiesDefinition.Count > 0)
			{
				// Applies the same visibility, caption and order rules as the Excel export.
				foreach (var p in metaBM[0].Properties)
				{
					p.IsBrowsable = entityPropertiesDefinition.ContainsKey(p.Name);
					if (p.IsBrowsable && !(entityPropertiesDefinition[p.Name]).IsNullOrEmpty()) p.Caption = entityPropertiesDefinition[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(entityPropertiesDefinition.Keys.ToArray(), p.Name) : -1;
				}
			}
			var zipFile = new BeltaroZip();
			// The .trdx entry holds no rows. It names the data-source type and method in the
			// reports assembly and carries the search, translated expression, service bus URL and
			// media flag.
			zipFile.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() 
			{
				ReportName = reportName,
				Metadata = metaBM.First(),
				DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasDataSource", 
				DataSourceObject = "GetVResumoVendasFiltro",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			// Both assemblies are zipped next to the .trdx entry, as in GetReportDataSource, and
			// the whole archive is returned as Base64.
			zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
			zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
			return (Convert.ToBase64String(zipFile.GetZipBytes()));
		}

        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        [Route("GetSampleVResumoVendasFiltro"), HttpGet]
        public IQueryable<VResumoVendasFiltro> GetSampleVResumoVendasFiltro(string details)
        {
			var filter = (string)null;
			// No filter and an empty search string are passed. Take(100).ToList() runs the query
			// and keeps at most 100 rows in memory so each one can be changed below.
			var r = this.repository.Context.GetVResumoVendasFiltroByEntitySearchNoAssociations(filter, "").Take(100).ToList();
			// An empty or null details string returns the rows without loading anything further.
			if (!details.IsNullOrEmpty()) // carrega propriedades 
			{
				// details is split on '-' with empty parts dropped, so "Loja--Sku" gives
				// ["Loja","Sku"]. Each row then has those parts filled from the same context.
				foreach (var e in r) {  e.FillDetails(repository.Context, null, null, details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5); }
			}
			return r.AsQueryable();
       }		

        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        [Route("GetVResumoVendas_Loja"), HttpGet]
        public IQueryable<VResumoVendas_Loja> GetVResumoVendas_Loja()
        {
			// The Loja endpoints mirror the Filtro ones but return the context's query without
			// calling AsQueryable.
			var r = this.repository.Context.GetVResumoVendas_Loja();
			return r;
        }

        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        [Route("GetVResumoVendas_LojaNoAssociations"), HttpGet]
        public IQueryable<VResumoVendas_Loja> GetVResumoVendas_LojaNoAssociations()
        {
			var r = this.repository.Context.GetVResumoVendas_LojaNoAssociations();
			return r;
        }

        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        [Route("GetVResumoVendas_LojaByEntitySearch"), HttpGet]
        public IQueryable<VResumoVendas_Loja> GetVResumoVendas_LojaByEntitySearch(string jEntitySearch)
        {
			// Parses the search against VResumoVendas_Loja before handing both the parsed result
			// and the raw string to the context.
			var parseFromJEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Loja), jEntitySearch, false, false);
			var r = this.repository.Context.GetVResumoVendas_LojaByEntitySearch(parseFromJEntitySearch, jEntitySearch);
			return r;
        }

        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        [Route("GetVResumoVendas_LojaByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<VResumoVendas_Loja> GetVResumoVendas_LojaByEntitySearchNoAssociations(string jEntitySearch)
        {
			var parseFromJEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Loja), jEntitySearch, false, false);
			var r = this.repository.Context.GetVResumoVendas_LojaByEntitySearchNoAssociations(parseFromJEntitySearch, jEntitySearch);
			return r;
        }
    }
}

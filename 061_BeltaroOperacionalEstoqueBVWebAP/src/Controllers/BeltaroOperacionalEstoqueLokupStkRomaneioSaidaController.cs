/*
 * Exposes StkRomaneio lookup data through a Breeze Web API controller whose routes all sit under
 * one prefix. Every call goes through a repository wrapping a secure domain service, and the
 * repository is built once per controller instance. Some endpoints describe the service to the
 * client: assembly names, client code, metadata, security names, domains and report binaries.
 * Others query StkRomaneio, export the results to Excel or to a zipped report definition, or save
 * a Breeze change bundle. Data and export actions use the authorization attribute declared with
 * the feed controller, which checks a permission named after the action.
 */
using System;
using System.Linq;
using System.Web.Http;
using System.Data;
using Breeze.ContextProvider;
using System.Collections.Generic;
using Beltaro.Tools;
using Beltaro.Operacional.Estoque.BV.Domains;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.Business.Tools;
using Breeze.WebApi2;
using System.Web.Http.Controllers;
using Newtonsoft.Json.Linq;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers {

    [RoutePrefix("BeltaroOperacionalEstoqueLokupStkRomaneioSaida")]
	[BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalEstoqueLokupStkRomaneioSaidaController : ApiController {
        /// <summary>
        /// Compared against rows multiplied by visible columns, that is, a cell count. For example,
        /// 10,000 rows × 230 columns = 2,300,000 is not below the limit, so that export goes to the
        /// paginated writer.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        #region Propriedades

		private DataServiceRepository<Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.LokupStkRomaneioSaidaDomainService> _repository = null;
		/// <summary>
		/// Lazily creates the repository bound to the StkRomaneio type and marks its context secure
		/// before first use. Every endpoint, including SaveChanges, reaches the domain service
		/// through this one instance.
		/// </summary>
		private DataServiceRepository<Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.LokupStkRomaneioSaidaDomainService> repository
		{
			get
            {
				if (_repository == null)
                {
					_repository = new DataServiceRepository<Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.LokupStkRomaneioSaidaDomainService>(
						typeof(Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.StkRomaneio));
					_repository.Context.IsSecure = true;
				}
				return _repository;
            }
        }

        #endregion

        #region Métodos de automatização do OData
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo() {
            // Returns the full names of the controller assembly and the domain service assembly,
            // plus the model assembly name reported by the context.
            return new
            {
                controllerAssemblyName = typeof(BeltaroOperacionalEstoqueLokupStkRomaneioSaidaController).Assembly.FullName,
                serviceDomainAssemblyName = typeof(Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.LokupStkRomaneioSaidaDomainService).Assembly.FullName,
                domainServiceClientAssemblyName = repository.Context.GetModelAssemblyName()
            };
        }
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false) {
            // The erp flag is passed straight to the context, which chooses what to return.
            string[] returnValue = this.repository.Context.GetClientDomains(erp);
            return returnValue;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false) {
            string[] returnValue = this.repository.Context.GetClientService(erp);
            return returnValue;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false) {
            string[] returnValue = this.repository.Context.GetClientFactory(entityName, erp);
            return returnValue;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false) {
            string[] returnValue = this.repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return returnValue;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false) {
            // The entity name is appended to the namespace to form the full type name, so the
            // default "" requests just the namespace prefix. With allComposition false, only
            // entries whose ClassName equals entityName are kept; with true, the whole metadata
            // list is returned.
            var mds = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida." + entityName, false, true);
            return !allComposition ? mds.Where(e => e.ClassName == entityName).ToList() : mds;
        }
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo() {
            // Returns the module and controller names used by the authorization check. The third
            // element contains the literal text "ActionName" rather than a real action name.
            return new[]{ "Beltaro.Operacional.Estoque.BV", "BeltaroOperacionalEstoqueLokupStkRomaneioSaida",
						$"{"BeltaroOperacionalEstoqueLokupStkRomaneioSaida"}/ActionName"};
        }
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities() {
            // Always throws, because this service has no local entities to list.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath) {
            // Zips the resolved report template together with the module and Reports assemblies
            // from ~/bin, so the client gets everything needed to render it, and returns the
            // archive as Base64.
            var zip = new BeltaroZip();

            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(string.Format("~/bin/{0}.{1}", "Beltaro.Operacional.Estoque.BV", "Reports.dll")));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(string.Format("~/bin/{0}.dll", "Beltaro.Operacional.Estoque.BV")));
            return Convert.ToBase64String(zip.GetZipBytes());

        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource() {
            // Same as GetTemplateReport but without a template, so only the two assemblies are
            // zipped.
            var zip = new BeltaroZip();
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(string.Format("~/bin/{0}.{1}", "Beltaro.Operacional.Estoque.BV", "Reports.dll")));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(string.Format("~/bin/{0}.dll", "Beltaro.Operacional.Estoque.BV")));
            return Convert.ToBase64String(zip.GetZipBytes());
            
        }
        

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames) {
            // Both domain endpoints pass the request straight to DomainHelper, without using the
            // repository.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName) {
            return DomainHelper.GetDomainValues(domainName);
        }

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }


		[BeltaroOperacionalEstoqueLokupStkRomaneioSaidaControllerAuthorize]
		[Route("GetStkRomaneio")]
		[HttpGet]
		public IQueryable<Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.StkRomaneio> GetStkRomaneio() {
			return repository.Context.GetStkRomaneio();
		}
		[BeltaroOperacionalEstoqueLokupStkRomaneioSaidaControllerAuthorize]
		[Route("GetStkRomaneioNoAssociations")]
		[HttpGet]
		public IQueryable<Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.StkRomaneio> GetStkRomaneioNoAssociations() {
			return repository.Context.GetStkRomaneioNoAssociations();
		}

		[BeltaroOperacionalEstoqueLokupStkRomaneioSaidaControllerAuthorize]
		[Route("GetStkRomaneioByEntitySearch")]
		[HttpGet]
		public IQueryable<Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.StkRomaneio> GetStkRomaneioByEntitySearch(string jEntitySearch) {
			// Unlike the feed controller, this action takes the search JSON as plain text, not
			// Base64. The parsed EntitySearch and the raw text are both passed on.
			return repository.Context.GetStkRomaneioByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.StkRomaneio), jEntitySearch), jEntitySearch);
		}

		[BeltaroOperacionalEstoqueLokupStkRomaneioSaidaControllerAuthorize]
		[Route("GetStkRomaneioByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.StkRomaneio> GetStkRomaneioByEntitySearchNoAssociations(string jEntitySearch) {
			return repository.Context.GetStkRomaneioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.StkRomaneio), jEntitySearch), jEntitySearch);
		}
        

		[Route("GetStkRomaneioToExcel")]
		[HttpPost]
		[BeltaroOperacionalEstoqueLokupStkRomaneioSaidaControllerAuthorize]
		public string GetStkRomaneioToExcel(string[] parameters)
		{
            // The positional contract is [0] search JSON, [1] translated expression text, [2] the
            // requested column list. A shorter array throws IndexOutOfRangeException.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var properties = parameters[2];
            // Yields a dictionary whose keys are property names to show and whose values are
            // optional captions, as the loop below uses them.
            var propsProperties = properties.ConvertToDictionary(",", "[", ":", "]");
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.StkRomaneio), jEntitySearch);
			// Sorted by IdStkRomaneio through a dynamic LINQ string so that rows come out in a
			// stable order.
			var allData = this.repository.Context.GetStkRomaneioByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdStkRomaneio asc");
            var metaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.StkRomaneio");
            // Only when columns were requested: each property is shown only if it is listed, gets
            // the given caption when one is non-empty, and takes its position in the key sequence
            // as its Order. Unlisted properties get -1. If the keys enumerate as A then B, B gets
            // Order 1. An empty list leaves the metadata defaults as they are.
            if (propsProperties.Count > 0)
            {
                foreach (var p in metaData[0].Properties)
                {
                    p.IsBrowsable = propsProperties.ContainsKey(p.Name);
                    if (p.IsBrowsable && !propsProperties[p.Name].IsNullOrEmpty())
                        p.Caption = propsProperties[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(propsProperties.Keys.ToArray(), p.Name) : -1;
                }
            }

            // Count() runs the query once to size the export. Below the limit, the whole document
            // is built in memory and returned as Base64. Otherwise the paginated exporter builds
            // it, and its string result is returned as is.
            if (allData.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport()
                {
                    Entities = allData,
                    Metadata = metaData.First(),
                    JExpressionTranslated = jExpressionTranslated
                }));
            else
                return ExcelExportPagination<Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.StkRomaneio>.CreateExcelDocumentFileMapPath("StkRomaneio", new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.StkRomaneio>.EntitiesToExport()
                {
                    Entities = allData,
                    Metadata = metaData.First(),
                    JExpressionTranslated = jExpressionTranslated
                });
		}

		[Route("GetStkRomaneioToReportXml")]
		[HttpPost]
		[BeltaroOperacionalEstoqueLokupStkRomaneioSaidaControllerAuthorize]
		public string GetStkRomaneioToReportXml(string[] parameters) {
            // The positional contract is [0] report name, [1] search JSON, [2] translated
            // expression, [3] column list, [4] service bus URL, [5] media flag. Convert.ToBoolean
            // accepts "True" or "False" in any case and throws on other text.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var properties = parameters[3];
            var propsProperties = properties.ConvertToDictionary(",", "[", ":", "]");
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);


            // Unlike the Excel export, no ordering is applied here, and metadata is requested with
            // different flags (true, false).
            var allData = this.repository.Context.GetStkRomaneioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.StkRomaneio), jEntitySearch), jEntitySearch);
            var metaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.StkRomaneio", true, false);
            if (propsProperties.Count > 0)
            {
                foreach (var p in metaData[0].Properties)
                {
                    p.IsBrowsable = propsProperties.ContainsKey(p.Name);
                    if (p.IsBrowsable && !propsProperties[p.Name].IsNullOrEmpty())
                        p.Caption = propsProperties[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(propsProperties.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The archive holds the generated .trdx report definition plus the two assemblies. The
            // definition names the data source assembly, type and method GetStkRomaneio, together
            // with the search, the expression and the service bus URL.
            BeltaroZip zip = new BeltaroZip();
			zip.AddStringContent(reportName + ".trdx", Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport()
			{
				ReportName = reportName,
				Metadata = metaData.First(),
				DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.LokupStkRomaneioSaidaDataSource",
				DataSourceObject = "GetStkRomaneio",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
			}));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(string.Format("~/bin/{0}.{1}", "Beltaro.Operacional.Estoque.BV", "Reports.dll")));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(string.Format("~/bin/{0}.dll", "Beltaro.Operacional.Estoque.BV")));
            return Convert.ToBase64String(zip.GetZipBytes());

		}

		[BeltaroOperacionalEstoqueLokupStkRomaneioSaidaControllerAuthorize]
		[Route("GetSampleStkRomaneio")]
		[HttpGet]
		public IQueryable<Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.StkRomaneio> GetSampleStkRomaneio(string details) {
			// Takes the first 100 rows of an unfiltered search. ToList runs the query now, so the
			// result is an in-memory sample rather than a deferred query.
			var returnValue = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(null, "").Take(100).ToList();

			return returnValue.AsQueryable(); 
		}

        #region Métodos de persistência

        [BeltaroOperacionalEstoqueLokupStkRomaneioSaidaControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle )
        {
            // Applies the Breeze save bundle through the repository, then disposes the shared
            // context before returning the save result.
            var returnValue = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();

            return returnValue;
        }
        
        #endregion

        #endregion

    }

}

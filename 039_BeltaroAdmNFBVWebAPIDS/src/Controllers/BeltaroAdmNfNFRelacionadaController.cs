/*
 * Exposes Web API endpoints over an invoice domain service for LnfNotaFiscal, LnfNotaFiscalItem
 * and a set of lookup entities, and adds metadata, domain, report and Excel export helpers. Every
 * action reaches data through one lazily built repository and its Context, which the controller
 * instance keeps for its lifetime. Query actions return IQueryable results so that the Breeze
 * controller attribute can apply client query options before the results are serialized. Export
 * actions read positional string arrays, adjust the entity metadata's visibility, captions and
 * column order, and return base64 text holding either an Excel file or a zip. SaveChanges writes a
 * client save bundle and then disposes the context.
 */
using Newtonsoft.Json.Linq;
using System.ServiceModel.DomainServices.Server;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using System.Linq;
using System.Collections.Generic;
using System.Web.Http;
using System.Data;
using System;
using System.Web;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.DataService;
using Beltaro.Data;
using Beltaro.Adm.NF.BV.NFRelacionada;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Business.Tools;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Operacional.BM;
using Beltaro.Financeiro.BM.Contracts;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Routes are attribute-based under the class prefix. The basic-authentication filter covers
    /// every action, and the data actions also carry the controller-specific authorize attribute,
    /// while the metadata and helper actions rely on the class-level filter alone.
    /// </summary>
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    [RoutePrefix("BeltaroAdmNfNFRelacionada")]
    public class BeltaroAdmNfNFRelacionadaController : ApiController
    {
        /// <summary>
        /// Limit for a direct Excel export, compared against rows multiplied by visible columns. At
        /// or above it, the paged export path is used instead.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;
        /// <summary>
        /// Builds the repository on first access and reuses it for every later call on this
        /// controller instance. The type array registers the two entity types the repository works
        /// with, and IsSecure is switched on before any action reaches the context.
        /// </summary>
        private DataServiceRepository<NFRelacionadaDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<NFRelacionadaDomainService>(new Type[] { typeof(LnfNotaFiscal), typeof(LnfNotaFiscalItem)});
                    // This is set once, at creation, so every query and save made through this
                    // instance runs with it enabled.
                    _repository.Context.IsSecure = true;

                }
                return _repository;
            }
        }
        /// <summary>
        /// Backing field; null until the repository property is first read.
        /// </summary>
        DataServiceRepository<NFRelacionadaDomainService> _repository = null;


        /// <summary>
        /// Reports the full assembly names of this service, of the domain service model, and of the
        /// model assembly as reported by the context, so a client can see which builds it is
        /// talking to.
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            return new { ServiceAssembly = typeof(BeltaroAdmNfNFRelacionadaController).Assembly.FullName, ModelAssembly = typeof(NFRelacionadaDomainService).Assembly.FullName, ContextAssembly = repository.Context.GetModelAssemblyName() };
        }

        /// <summary>
        /// This action and the two client helpers below pass straight through to the context. The
        /// erp flag defaults to false when the query string omits it.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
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
            return  repository.Context.GetClientFactory(entityName, erp);        
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
        }

        /// <summary>
        /// Resolves metadata for an entity by prefixing the fixed namespace to entityName.
        /// </summary>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // With the default empty entityName, the lookup key is the namespace followed by a
            // trailing dot.
            var entities = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NFRelacionada." + entityName, false, true);
            // With allComposition true, every returned entry comes back, which can include
            // composed entities. Otherwise only entries whose ClassName equals entityName are
            // kept, so an empty entityName keeps only entries with an empty ClassName.
            return allComposition ? entities : entities.Where(e => e.ClassName == entityName).ToList();
        }
        

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Returns the module name, the controller name and an action pattern. The third value
            // is an interpolated string with no placeholders, so it is returned literally.
            return new[] { "Beltaro.Adm.NF.BV", "BeltaroAdmNfNFRelacionada", $"BeltaroAdmNfNFRelacionada/ActionName" };
        }


        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // This service has no local entities, so the call always throws instead of returning a
            // list.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Packs the requested report template together with the reports assembly and the model
        /// assembly from the site's bin folder into one zip, returned as base64 text.
        /// </summary>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            var beltaroZip = new BeltaroZip();
            // The template path is resolved by ReportExport from reportPath. The two assemblies
            // are mapped through the current HTTP context, so this action needs a live request.
            beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Same as GetTemplateReport but without a template: only the two assemblies are zipped and
        /// base64-encoded.
        /// </summary>
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            var beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Domain lookups go to DomainHelper and do not touch the repository.
        /// </summary>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }


        /// <summary>
        /// Each lookup entity has a pair of actions: GetAll returns the whole set for further
        /// client-side querying, and ByEntitySearch narrows it by a JSON search. That pattern
        /// repeats for every lookup type below.
        /// </summary>
        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        [Route("GetAllLookUpLcfOperacaoFinalidadeContra")]
        [HttpGet]
         public IQueryable<LookUpLcfOperacaoFinalidadeContra> GetAllLookUpLcfOperacaoFinalidadeContra()
        {
            return repository.Context.GetAllLookUpLcfOperacaoFinalidadeContra();
        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        [Route("GetLookUpLcfOperacaoFinalidadeContraByEntitySearch")]
        [HttpGet]
         public IQueryable<LookUpLcfOperacaoFinalidadeContra> GetLookUpLcfOperacaoFinalidadeContraByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The lookup searches parse jEntitySearch with security filters enabled, then hand
            // both the target propertyName and the parsed search to the context.
            var xentitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, securityFilters: true);
            return repository.Context.GetLookUpLcfOperacaoFinalidadeContraByEntitySearch(propertyName, xentitySearch);
        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        [Route("GetAllLookUpEmissor")]
        [HttpGet]
         public IQueryable<LookUpEmissor> GetAllLookUpEmissor()
        {
            return repository.Context.GetAllLookUpEmissor();
        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        [Route("GetLookUpEmissorByEntitySearch")]
        [HttpGet]
         public IQueryable<LookUpEmissor> GetLookUpEmissorByEntitySearch(string propertyName, string jEntitySearch)
        {
            var xentitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, securityFilters: true);
            return repository.Context.GetLookUpEmissorByEntitySearch(propertyName, xentitySearch);
        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        [Route("GetAllLookUpMvdDocumentoSerie")]
        [HttpGet]
         public IQueryable<LookUpMvdDocumentoSerie> GetAllLookUpMvdDocumentoSerie()
        {
            return repository.Context.GetAllLookUpMvdDocumentoSerie();
        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        [Route("GetLookUpMvdDocumentoSerieByEntitySearch")]
        [HttpGet]
         public IQueryable<LookUpMvdDocumentoSerie> GetLookUpMvdDocumentoSerieByEntitySearch(string propertyName, string jEntitySearch)
        {
            var xentitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, securityFilters: true);
            return repository.Context.GetLookUpMvdDocumentoSerieByEntitySearch(propertyName, xentitySearch);
        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        [Route("GetAllLookUpDestinatario")]
        [HttpGet]
         public IQueryable<LookUpDestinatario> GetAllLookUpDestinatario()
        {
            return repository.Context.GetAllLookUpDestinatario();
        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        [Route("GetLookUpDestinatarioByEntitySearch")]
        [HttpGet]
         public IQueryable<LookUpDestinatario> GetLookUpDestinatarioByEntitySearch(string propertyName, string jEntitySearch)
        {
            var xentitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, securityFilters: true);
            return repository.Context.GetLookUpDestinatarioByEntitySearch(propertyName, xentitySearch);
        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        [Route("GetAllLookUpLcfFinalidade")]
        [HttpGet]
         public IQueryable<LookUpLcfFinalidade> GetAllLookUpLcfFinalidade()
        {
            return repository.Context.GetAllLookUpLcfFinalidade();
        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        [Route("GetLookUpLcfFinalidadeByEntitySearch")]
        [HttpGet]
         public IQueryable<LookUpLcfFinalidade> GetLookUpLcfFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
        {
            var xentitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, securityFilters: true);
            return repository.Context.GetLookUpLcfFinalidadeByEntitySearch(propertyName, xentitySearch);
        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        [Route("GetAllLookUpTbcUnidadeMedida")]
        [HttpGet]
         public IQueryable<LookUpTbcUnidadeMedida> GetAllLookUpTbcUnidadeMedida()
        {
            return repository.Context.GetAllLookUpTbcUnidadeMedida();
        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        [Route("GetLookUpTbcUnidadeMedidaByEntitySearch")]
        [HttpGet]
         public IQueryable<LookUpTbcUnidadeMedida> GetLookUpTbcUnidadeMedidaByEntitySearch(string propertyName, string jEntitySearch)
        {
            var xentitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, securityFilters: true);
            return repository.Context.GetLookUpTbcUnidadeMedidaByEntitySearch(propertyName, xentitySearch);
        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        [Route("GetAllLookUpPrdItemFiscal")]
        [HttpGet]
         public IQueryable<LookUpPrdItemFiscal> GetAllLookUpPrdItemFiscal()
        {
            return repository.Context.GetAllLookUpPrdItemFiscal();
        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        [Route("GetLookUpPrdItemFiscalByEntitySearch")]
        [HttpGet]
         public IQueryable<LookUpPrdItemFiscal> GetLookUpPrdItemFiscalByEntitySearch(string propertyName, string jEntitySearch)
        {
            var xentitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, securityFilters: true);
            return repository.Context.GetLookUpPrdItemFiscalByEntitySearch(propertyName, xentitySearch);
        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        [Route("GetAllLookUpSkuCodigoBarras")]
        [HttpGet]
         public IQueryable<LookUpSkuCodigoBarras> GetAllLookUpSkuCodigoBarras()
        {
            return repository.Context.GetAllLookUpSkuCodigoBarras();
        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        [Route("GetLookUpSkuCodigoBarrasByEntitySearch")]
        [HttpGet]
         public IQueryable<LookUpSkuCodigoBarras> GetLookUpSkuCodigoBarrasByEntitySearch(string propertyName, string jEntitySearch)
        {
            var xentitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, securityFilters: true);
            return repository.Context.GetLookUpSkuCodigoBarrasByEntitySearch(propertyName, xentitySearch);
        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        [Route("GetAllLookUpPrdItemFiscalSku")]
        [HttpGet]
         public IQueryable<LookUpPrdItemFiscalSku> GetAllLookUpPrdItemFiscalSku()
        {
            return repository.Context.GetAllLookUpPrdItemFiscalSku();
        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        [Route("GetLookUpPrdItemFiscalSkuByEntitySearch")]
        [HttpGet]
         public IQueryable<LookUpPrdItemFiscalSku> GetLookUpPrdItemFiscalSkuByEntitySearch(string propertyName, string jEntitySearch)
        {
            var xentitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, securityFilters: true);
            return repository.Context.GetLookUpPrdItemFiscalSkuByEntitySearch(propertyName, xentitySearch);
        }

        /// <summary>
        /// Returns property metadata for an entity under a parent data path, with no authorize
        /// attribute beyond the class filter.
        /// </summary>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        /// <summary>
        /// Full invoice query, including associations; the NoAssociations variant below queries the
        /// same entity without them.
        /// </summary>
        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        [Route("GetLnfNotaFiscal")]
        [HttpGet]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscal()
        {
            return repository.Context.GetLnfNotaFiscal();
        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        [Route("GetLnfNotaFiscalNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscalNoAssociations()
        {
            return repository.Context.GetLnfNotaFiscalNoAssociations();
        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        [Route("GetLnfNotaFiscalByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscalByEntitySearch(string jEntitySearch)
        {
            // Parses the JSON search against the LnfNotaFiscal type without the lookup security
            // filters. The context receives both the parsed search and the original JSON string.
            var xEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscal), jEntitySearch, false);
            return repository.Context.GetLnfNotaFiscalByEntitySearch(xEntitySearch, jEntitySearch);
        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        [Route("GetLnfNotaFiscalByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscalByEntitySearchNoAssociations(string jEntitySearch)
        {
            var xEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscal), jEntitySearch, false);
            return repository.Context.GetLnfNotaFiscalByEntitySearchNoAssociations(xEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// Excel export of invoices. parameters must hold at least three strings, in order: search
        /// conditions, translated expression text and the attribute caption/order list. A shorter
        /// array throws IndexOutOfRangeException when it is read.
        /// </summary>
        [Route("GetLnfNotaFiscalToExcel")]
        [HttpPost]
        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        public string GetLnfNotaFiscalToExcel(string[] parameters)
        {
            var parameterIndex = 0;
            var jqueryConditions = parameters[parameterIndex++];
            var jExpressionTranslated = parameters[parameterIndex++];
            var attributesCaptionOrder = parameters[parameterIndex++];
            // The caption/order list becomes a dictionary keyed by property name, whose values are
            // optional captions.
            var attributesCaptionOrderDictionary = attributesCaptionOrder.ConvertToDictionary();

            var xEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscal), jqueryConditions, false);
            // The dynamic LINQ string sorts by Id ascending, so rows come out in a stable order
            // across both export paths.
            var entities = repository.Context.GetLnfNotaFiscalByEntitySearchNoAssociations(xEntitySearch, jqueryConditions).OrderBy("Id asc");

            // The first metadata entry describes LnfNotaFiscal. It is changed in place below and
            // then passed to the exporter.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NFRelacionada.LnfNotaFiscal", false, false);
            // With an empty dictionary, the metadata is left as returned, so the default browsable
            // flags, captions and order apply.
            if (attributesCaptionOrderDictionary.Count > 0)
            {
                var metadataObject = metaData[0];
                foreach (var property in metadataObject.Properties)
                {
                    // Only properties named in the dictionary stay visible; every other property
                    // is hidden from the export.
                    property.IsBrowsable = attributesCaptionOrderDictionary.ContainsKey(property.Name);
                    // An empty or null caption value keeps the metadata's own caption, so the
                    // client can reorder a column without renaming it.
                    if(property.IsBrowsable && !attributesCaptionOrderDictionary[property.Name].IsNullOrEmpty())
                        property.Caption = attributesCaptionOrderDictionary[property.Name];
                    // Order is the name's position among the dictionary keys as enumerated. For
                    // keys [Numero, Serie], Numero gets 0 and Serie gets 1, and hidden properties
                    // get -1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(attributesCaptionOrderDictionary.Keys.ToArray(), property.Name) : -1;
                }
            }
            // Export size is estimated as row count times visible columns. For example, 10,000
            // rows with 50 visible columns gives 500,000, which is under the limit and so uses the
            // direct export. Count() runs the query to get the row count.
            var attributesCount = entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable);
            string excelDocument;
            // Below the limit, the file is built in memory and base64-encoded. Otherwise the paged
            // exporter returns its own string, named after the entity.
            if (attributesCount < maxObjectExcelReturned)
                excelDocument = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
                { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }));
            else
                excelDocument = ExcelExportPagination<LnfNotaFiscal>.CreateExcelDocumentFileMapPath("LnfNotaFiscal", new ExcelExportPagination<LnfNotaFiscal>.EntitiesToExport
                { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated });
            // The client receives either base64 file content or the paged exporter's result,
            // depending on the branch taken above.
            return excelDocument;
        }

        /// <summary>
        /// Builds a report definition for invoices. parameters needs six strings, in order: report
        /// name, search conditions, translated expression, caption/order list, service bus URL and
        /// the media flag.
        /// </summary>
        [Route("GetLnfNotaFiscalToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        public string GetLnfNotaFiscalToReportXml(string[] parameters)
        {
            var parameterIndex = 0;
            var reportName = parameters[parameterIndex++];
            var jqueryConditions = parameters[parameterIndex++];
            var jExpressionTranslated = parameters[parameterIndex++];
            var attributesCaptionOrder = parameters[parameterIndex++];
            var serviceBusUrl = parameters[parameterIndex++];
            // Convert.ToBoolean accepts "true" or "false" in any letter case, returns false for
            // null, and throws FormatException for any other text.
            var hasMedia = Convert.ToBoolean(parameters[parameterIndex++]);
            var attributesCaptionOrderDictionary = attributesCaptionOrder.ConvertToDictionary();

            var xEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscal), jqueryConditions, false);
            // The query is built but not enumerated here. Only the metadata and the search strings
            // go into the report.
            var entities = repository.Context.GetLnfNotaFiscalByEntitySearchNoAssociations(xEntitySearch, jqueryConditions);

            // The metadata request differs from the Excel export in its second argument, and the
            // returned entry is adjusted by the same caption and order rules.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NFRelacionada.LnfNotaFiscal",true, false);
            if (attributesCaptionOrderDictionary.Count > 0)
            {
                var metadataObject = metaData[0];
                foreach (var property in metadataObject.Properties)
                {
                    property.IsBrowsable = attributesCaptionOrderDictionary.ContainsKey(property.Name);
                    if (property.IsBrowsable && !attributesCaptionOrderDictionary[property.Name].IsNullOrEmpty())
                        property.Caption = attributesCaptionOrderDictionary[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(attributesCaptionOrderDictionary.Keys.ToArray(), property.Name) : -1;
                }
            }

            // The zip holds the generated .trdx definition named after the report, plus the
            // reports assembly and the model assembly. The definition refers to its data source by
            // assembly, type and member name, together with the search expression and service bus
            // URL.
            var zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NFRelacionadaDataSource",
                DataSourceObject = "GetLnfNotaFiscal",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jqueryConditions,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // These are mapped from the current request's bin folder, as in GetTemplateReport.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }


        /// <summary>
        /// Returns up to 100 invoices from an unfiltered search, passing a null search and an empty
        /// JSON string.
        /// </summary>
        [Route("GetSampleLnfNotaFiscal")]
        [HttpGet]
        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        public IQueryable<LnfNotaFiscal> GetSampleLnfNotaFiscal(string details)
        {
            // ToList materializes the sample before details are filled, so FillDetails works on
            // loaded objects rather than on a deferred query.
            var sampleItems = repository.Context.GetLnfNotaFiscalByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // details is a dash-separated list; empty segments are dropped, so "a--b" yields ["a",
            // "b"]. When details is null or empty, the sample is returned without details.
            if (!details.IsNullOrEmpty())
            {
                foreach (var item in sampleItems)
                {
                    // Each item gets its details through the same context, with the split names
                    // and a fixed final argument of 5.
                    item.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }
            // The in-memory list is wrapped as IQueryable, so any further client query options run
            // over these 100 items at most.
            return sampleItems.AsQueryable();
        }


        /// <summary>
        /// The item actions mirror the invoice actions above, but target LnfNotaFiscalItem and its
        /// metadata.
        /// </summary>
        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        [Route("GetLnfNotaFiscalItem")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscalItem()
        {
            return repository.Context.GetLnfNotaFiscalItem();
        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscalItemNoAssociations()
        {
            return repository.Context.GetLnfNotaFiscalItemNoAssociations();
        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscalItemByEntitySearch(string jEntitySearch)
        {
            var xEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItem), jEntitySearch, false);
            return repository.Context.GetLnfNotaFiscalItemByEntitySearch(xEntitySearch, jEntitySearch);
        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscalItemByEntitySearchNoAssociations(string jEntitySearch)
        {
            var xEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItem), jEntitySearch, false);
            return repository.Context.GetLnfNotaFiscalItemByEntitySearchNoAssociations(xEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// Item Excel export takes the same three positional strings and follows the same size rule
        /// and metadata rewrite as the invoice export.
        /// </summary>
        [Route("GetLnfNotaFiscalItemToExcel")]
        [HttpPost]
        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        public string GetLnfNotaFiscalItemToExcel(string[] parameters)
        {
            var parameterIndex = 0;
            var jqueryConditions = parameters[parameterIndex++];
            var jExpressionTranslated = parameters[parameterIndex++];
            var attributesCaptionOrder = parameters[parameterIndex++];
            var attributesCaptionOrderDictionary = attributesCaptionOrder.ConvertToDictionary();

            var xEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItem), jqueryConditions, false);
            // Items are sorted by Check ascending instead of Id before the export.
            var entities = repository.Context.GetLnfNotaFiscalItemByEntitySearchNoAssociations(xEntitySearch, jqueryConditions).OrderBy("Check asc");

            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NFRelacionada.LnfNotaFiscalItem", false, false);
            if (attributesCaptionOrderDictionary.Count > 0)
            {
                var metadataObject = metaData[0];
                foreach (var property in metadataObject.Properties)
                {
                    property.IsBrowsable = attributesCaptionOrderDictionary.ContainsKey(property.Name);
                    if(property.IsBrowsable && !attributesCaptionOrderDictionary[property.Name].IsNullOrEmpty())
                        property.Caption = attributesCaptionOrderDictionary[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(attributesCaptionOrderDictionary.Keys.ToArray(), property.Name) : -1;
                }
            }
            // Same estimate as for invoices: item rows times visible item columns, compared
            // against the shared limit.
            var attributesCount = entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable);
            string excelDocument;
            if (attributesCount < maxObjectExcelReturned)
                excelDocument = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
                { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }));
            else
                excelDocument = ExcelExportPagination<LnfNotaFiscalItem>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItem", new ExcelExportPagination<LnfNotaFiscalItem>.EntitiesToExport
                { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated });
            return excelDocument;
        }

        /// <summary>
        /// Item report export. It takes the same six positional strings as the invoice report, and
        /// its data source member is GetLnfNotaFiscalItem.
        /// </summary>
        [Route("GetLnfNotaFiscalItemToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        public string GetLnfNotaFiscalItemToReportXml(string[] parameters)
        {
            var parameterIndex = 0;
            var reportName = parameters[parameterIndex++];
            var jqueryConditions = parameters[parameterIndex++];
            var jExpressionTranslated = parameters[parameterIndex++];
            var attributesCaptionOrder = parameters[parameterIndex++];
            var serviceBusUrl = parameters[parameterIndex++];
            var hasMedia = Convert.ToBoolean(parameters[parameterIndex++]);
            var attributesCaptionOrderDictionary = attributesCaptionOrder.ConvertToDictionary();

            var xEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItem), jqueryConditions, false);
            var entities = repository.Context.GetLnfNotaFiscalItemByEntitySearchNoAssociations(xEntitySearch, jqueryConditions);

            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NFRelacionada.LnfNotaFiscalItem",true, false);
            if (attributesCaptionOrderDictionary.Count > 0)
            {
                var metadataObject = metaData[0];
                foreach (var property in metadataObject.Properties)
                {
                    property.IsBrowsable = attributesCaptionOrderDictionary.ContainsKey(property.Name);
                    if (property.IsBrowsable && !attributesCaptionOrderDictionary[property.Name].IsNullOrEmpty())
                        property.Caption = attributesCaptionOrderDictionary[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(attributesCaptionOrderDictionary.Keys.ToArray(), property.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NFRelacionadaDataSource",
                DataSourceObject = "GetLnfNotaFiscalItem",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jqueryConditions,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }


        /// <summary>
        /// Returns up to 100 items from an unfiltered search. Unlike the invoice sample, the
        /// details argument is accepted but not used.
        /// </summary>
        [Route("GetSampleLnfNotaFiscalItem")]
        [HttpGet]
        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItem> GetSampleLnfNotaFiscalItem(string details)
        {
            var sampleItems = repository.Context.GetLnfNotaFiscalItemByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return sampleItems.AsQueryable();
        }

        /// <summary>
        /// Persists a client save bundle through the repository.
        /// </summary>
        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The repository applies the JSON bundle and returns the save result, including any
            // entities it sends back.
            var result = repository.SaveChanges(saveBundle);
            // The context is disposed after the save result is obtained and before it is returned,
            // so no further context work follows within this action.
            repository.Context.Dispose();
            return result;
        }

    }
}

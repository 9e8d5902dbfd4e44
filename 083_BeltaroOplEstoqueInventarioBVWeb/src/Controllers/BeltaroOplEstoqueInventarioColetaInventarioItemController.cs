/*
 * Exposes the ColetaInventarioItem domain service over Web API with Breeze. It offers service-info
 * and metadata endpoints, domain lookups, lookup and StkColetaItens queries, Excel and report
 * exports, and a Breeze save. Every data call goes through the lazily built repository property,
 * so the actions served by one controller instance share a single repository and its Context.
 * Search endpoints turn the client's JSON search text into a query expression with
 * EntitySearch.ParseFromJEntitySearch and pass both to the context. The two export actions follow
 * one pattern: parse an optional column configuration, rewrite the entity metadata to match it,
 * then return a Base64 file built from that metadata. Actions marked with the authorize attribute
 * are checked per action name before they run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using System.Web.Http;
using Breeze.ContextProvider;
using Beltaro.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Opl.Estoque.Inventario.BV;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Opl.Estoque.Inventario.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Controller responsável por gerenciar os serviços para o módulo ColetaInventarioColetaInventarioItem
    /// </summary>
    [RoutePrefix("BeltaroOplEstoqueInventarioColetaInventarioItem")]
    [ODataBasicAuthenticationFilter]
    [BreezeController]
    public class BeltaroOplEstoqueInventarioColetaInventarioItemController : ApiController
    {
        /// <summary>
        /// Created on first access with StkColetaItens as its only listed entity type, and IsSecure
        /// is set before the instance is returned, so every caller gets a context already marked
        /// secure. Web API creates a controller per request, so this cache lasts for one request.
        /// </summary>
        private DataServiceRepository<ColetaInventarioItem.ColetaInventarioItemDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<ColetaInventarioItem.ColetaInventarioItemDomainService>(new Type[] { 
                         typeof(ColetaInventarioItem.StkColetaItens)
                        });
                  
                        _repository.Context.IsSecure = true;
                   
                }
                return _repository;
            }
        }
        private DataServiceRepository<ColetaInventarioItem.ColetaInventarioItemDomainService> _repository = null;

        /// <summary>
        /// Upper bound on rows multiplied by visible columns for building the Excel workbook in one
        /// piece; at or above it, GetStkColetaItensToExcel switches to the paginated exporter.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;

        #region Service Info Methods

        /// <summary>
        /// Returns an anonymous object, serialized as JSON, with the full names of this
        /// controller's assembly, the domain service's assembly and the model assembly reported by
        /// the context.
        /// </summary>
        [HttpGet, Route("AssemblyInfo")]
        public object AssemblyInfo()
        {
            return new
            {
                BussinessAssembly = this.GetType().Assembly.FullName,
                DataServiceAssembly = typeof(ColetaInventarioItem.ColetaInventarioItemDomainService).Assembly.FullName,
                ModelAssembly = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// This and the next three client-info actions forward straight to the context; erp
        /// defaults to false and is passed through unchanged.
        /// </summary>
        [HttpGet, Route("GetClientDomains")]
        public string[] GetClientDomains(bool erp = false)
        {
            var entities = repository.Context.GetClientDomains(erp);
            return entities;
        }

        [HttpGet, Route("GetClientService")]
        public string[] GetClientService(bool erp = false)
        {
            var entities = repository.Context.GetClientService(erp);
            return entities;
        }

        [HttpGet, Route("GetClientFactory")]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var entities = repository.Context.GetClientFactory(entityName, erp);
            return entities;
        }

        [HttpGet, Route("GetClientFactoryCustomEvents")]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var entities = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return entities;
        }

        [HttpGet, Route("GetMetaData")]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is appended to the module's full namespace, e.g. StkColetaItens
            // becomes Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem.StkColetaItens.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem." + entityName, false, true);
            // With allComposition the whole returned list is sent; otherwise only entries whose
            // ClassName equals entityName exactly are kept, which can leave an empty list.
            return allComposition ? metaData : metaData.Where(e => e.ClassName == entityName).ToList();
        }

        #region Administration

        [HttpGet, Route("GetSecurityInfo")]
        public string[] GetSecurityInfo()
        {
            // These three entries are the same parts the authorize attribute joins with '#':
            // module, service, and service/action, where ActionName stands for the actual action's
            // name.
            return new string[] { 
             "Beltaro.Opl.Estoque.Inventario.BV", 
             "BeltaroOplEstoqueInventarioColetaInventarioItem",
             "BeltaroOplEstoqueInventarioColetaInventarioItem/ActionName"
         };
        }

        #endregion

        #region Local Lookup Values

        [HttpGet, Route("GetEntities")]
        public object[] GetEntities()
        {
            // Always throws, so every call to this route ends in an error response carrying this
            // message.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        #endregion

        #region Reports

        [HttpGet, Route("GetTemplateReport")]
        public string GetTemplateReport(string reportPath)
        {
            // Bundles the resolved report template with the reports and model assemblies from the
            // site's bin folder into one zip, returned as Base64 text so it fits in a string
            // response.
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }


        [HttpGet, Route("GetReportDataSource")]
        public string GetReportDataSource()
        {
            // Same two assemblies as GetTemplateReport, without any template file.
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion

        #endregion

        #region Domains

        [HttpGet, Route("GetDomainsInfo")]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Domain information comes from the static DomainHelper and never touches the
            // repository or its context.
            return Beltaro.Opl.Estoque.Inventario.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        [HttpGet, Route("GetDomainValues")]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return Beltaro.Opl.Estoque.Inventario.BV.Domains.DomainHelper.GetDomainValues(domainName);
        }
        #endregion

        #region LookUps

        [BeltaroOplEstoqueInventarioColetaInventarioItemControllerAuthorize]
        [HttpGet, Route("GetAllLookUpPrdSkuProduto")]
        public IQueryable<ColetaInventarioItem.LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return repository.Context.GetAllLookUpPrdSkuProduto();
        }

        [BeltaroOplEstoqueInventarioColetaInventarioItemControllerAuthorize]
        [HttpGet, Route("GetLookUpPrdSkuProdutoByEntitySearch")]
        public IQueryable<ColetaInventarioItem.LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Lookup searches use the two-argument parse overload with true, while the
            // StkColetaItens queries pass the entity type and three false flags; the property name
            // goes to the context alongside the parsed expression.
            return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        [HttpGet, Route("GetBmEntityProperties")]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        [BeltaroOplEstoqueInventarioColetaInventarioItemControllerAuthorize]
        [HttpGet, Route("GetAllLookUpPrdSkuCodigoBarra")]
        public IQueryable<ColetaInventarioItem.LookUpPrdSkuCodigoBarra> GetAllLookUpPrdSkuCodigoBarra()
        {
            return repository.Context.GetAllLookUpPrdSkuCodigoBarra();
        }

        [BeltaroOplEstoqueInventarioColetaInventarioItemControllerAuthorize]
        [HttpGet, Route("GetLookUpPrdSkuCodigoBarraByEntitySearch")]
        public IQueryable<ColetaInventarioItem.LookUpPrdSkuCodigoBarra> GetLookUpPrdSkuCodigoBarraByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdSkuCodigoBarraByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOplEstoqueInventarioColetaInventarioItemControllerAuthorize]
        [HttpGet, Route("GetAllLookUpStkColeta")]
        public IQueryable<ColetaInventarioItem.LookUpStkColeta> GetAllLookUpStkColeta()
        {
            return repository.Context.GetAllLookUpStkColeta();
        }

        [BeltaroOplEstoqueInventarioColetaInventarioItemControllerAuthorize]
        [HttpGet, Route("GetLookUpStkColetaByEntitySearch")]
        public IQueryable<ColetaInventarioItem.LookUpStkColeta> GetLookUpStkColetaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpStkColetaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region Queries

        [BeltaroOplEstoqueInventarioColetaInventarioItemControllerAuthorize]
        [HttpGet, Route("GetStkColetaItens")]
        public IQueryable<ColetaInventarioItem.StkColetaItens> GetStkColetaItens()
        {
            return repository.Context.GetStkColetaItens();
        }

        [BeltaroOplEstoqueInventarioColetaInventarioItemControllerAuthorize]
        [HttpGet, Route("GetStkColetaItensNoAssociations")]
        public IQueryable<ColetaInventarioItem.StkColetaItens> GetStkColetaItensNoAssociations()
        {
            // The NoAssociations variant is the one that the exports, the sample action and the
            // feed controller build on.
            return repository.Context.GetStkColetaItensNoAssociations();
        }

        [BeltaroOplEstoqueInventarioColetaInventarioItemControllerAuthorize]
        [HttpGet, Route("GetStkColetaItensByEntitySearch")]
        public IQueryable<ColetaInventarioItem.StkColetaItens> GetStkColetaItensByEntitySearch(string jEntitySearch)
        {
            // Both the parsed expression and the raw JSON are handed to the context, so it
            // receives two forms of the same search.
            return repository.Context.GetStkColetaItensByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(ColetaInventarioItem.StkColetaItens), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroOplEstoqueInventarioColetaInventarioItemControllerAuthorize]
        [HttpGet, Route("GetStkColetaItensByEntitySearchNoAssociations")]
        public IQueryable<ColetaInventarioItem.StkColetaItens> GetStkColetaItensByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkColetaItensByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ColetaInventarioItem.StkColetaItens), jEntitySearch, false, false, false), jEntitySearch);
        }


        [HttpPost, Route("GetStkColetaItensToExcel")]
        [BeltaroOplEstoqueInventarioColetaInventarioItemControllerAuthorize]
        public string GetStkColetaItensToExcel(string[] parameters)
        {
            // The posted array must hold at least three strings in this order: search JSON,
            // translated expression, column configuration; a shorter array throws
            // IndexOutOfRangeException here.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string extraParameters = parameters[2];

            // The column configuration becomes a property-name to caption map; if it comes out
            // empty, the metadata keeps its own visibility, captions and order.
            Dictionary<string, string> phisicPropConfig = extraParameters.ConvertToDictionary(",", "[", ":", "]");
            string queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(ColetaInventarioItem.StkColetaItens), jEntitySearch, false, false, false);
            // Ordering by IdColetaItem through a dynamic LINQ string gives the exported rows a
            // fixed order.
            IQueryable<ColetaInventarioItem.StkColetaItens> query = repository.Context
                                                                   .GetStkColetaItensByEntitySearchNoAssociations(queryExpression, jEntitySearch)
                                                                   .OrderBy("IdColetaItem asc");

            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem.StkColetaItens", false, false);

            if (phisicPropConfig.Count > 0)
            {
                // metadata[0] is the same object later passed as metadata.First(), so these edits
                // decide the exported columns. A property is shown only if the map names it, a
                // non-empty value replaces its caption, and its order is its position among the
                // map's keys. With keys A and B, A gets 0, B gets 1, and every other property is
                // hidden with -1.
                foreach (PropertyDefinitions prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = phisicPropConfig.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !phisicPropConfig[prop.Name].IsNullOrEmpty())
                        prop.Caption = phisicPropConfig[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf<string>(phisicPropConfig.Keys.ToArray(), prop.Name) : - 1;
                }
            }

            // query.Count() runs a count against the data source before exporting. Example:
            // 100,000 rows × 20 visible columns = 2,000,000, below 2,300,000, so the workbook is
            // built in memory and its bytes returned as Base64; 150,000 × 20 = 3,000,000 takes the
            // paginated branch.
            if (query.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                 return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = query, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
            else
            {
                    // The paginated exporter's string result is returned as is, without Base64
                    // encoding in this method.
                    return ExcelExportPagination<ColetaInventarioItem.StkColetaItens>.CreateExcelDocumentFileMapPath("StkColetaItens", new ExcelExportPagination<ColetaInventarioItem.StkColetaItens>.EntitiesToExport[] { new ExcelExportPagination<ColetaInventarioItem.StkColetaItens>.EntitiesToExport() { Entities = query, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } });
            }
        }

        [HttpPost, Route("GetStkColetaItensToReportXml")]
        [BeltaroOplEstoqueInventarioColetaInventarioItemControllerAuthorize]
        public string GetStkColetaItensToReportXml(string[] parameters)
        {
            // Needs six strings in this order. The sixth goes through Convert.ToBoolean, which
            // accepts "True" or "False" in any letter case and throws FormatException for any
            // other non-null text.
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string extraParameters = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> phisicPropConfig = extraParameters.ConvertToDictionary(",", "[", ":", "]");
            string queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(ColetaInventarioItem.StkColetaItens), jEntitySearch, false, false, false);
            IQueryable<ColetaInventarioItem.StkColetaItens> query = repository.Context.GetStkColetaItensByEntitySearchNoAssociations(queryExpression, jEntitySearch);

            // Metadata is requested with the first flag set to true, where the Excel export passes
            // false; the column rewrite that follows is the same as in the Excel export.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem.StkColetaItens", true, false);

            if (phisicPropConfig.Count > 0)
            {
                foreach (PropertyDefinitions prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = phisicPropConfig.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !phisicPropConfig[prop.Name].IsNullOrEmpty())
                        prop.Caption = phisicPropConfig[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf<string>(phisicPropConfig.Keys.ToArray(), prop.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            // The definition is stored in the zip as reportName plus ".trdx". It names the reports
            // assembly's ColetaInventarioItemDataSource and its GetStkColetaItens member as the
            // data source, and carries the raw search JSON, translated expression, service bus URL
            // and media flag.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.ColetaInventarioItemDataSource",
                DataSourceObject = "GetStkColetaItens",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // The same two assemblies as in GetReportDataSource go into this zip, so the receiver
            // gets the definition together with the data source code it names.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }


        [BeltaroOplEstoqueInventarioColetaInventarioItemControllerAuthorize]
        [HttpGet, Route("GetSampleStkColetaItens")]
        public IQueryable<ColetaInventarioItem.StkColetaItens> GetSampleStkColetaItens(string details)
        {
            // ToList runs the unfiltered query (null expression, empty search) and keeps at most
            // 100 rows. Wrapping the list with AsQueryable means any further query composition
            // runs in memory over those rows.
            var resul =  repository.Context.GetStkColetaItensByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return resul.AsQueryable();
        }


        [BeltaroOplEstoqueInventarioColetaInventarioItemControllerAuthorize]
        [HttpPost, Route("SaveChanges")]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The context is disposed right after saving, so nothing later in this request may use
            // the repository's context; if SaveChanges throws, the dispose step is skipped.
            SaveResult result = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return result;
        }

        #endregion


    }
}

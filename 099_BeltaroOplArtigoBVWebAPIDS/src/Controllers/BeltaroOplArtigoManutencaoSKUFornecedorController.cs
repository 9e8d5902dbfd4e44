/*
 * Serves a Breeze Web API for supplier-per-SKU records (PrdSkuFornecedor), the supplier table
 * (TbcFornecedor) and a parent-composition query over PrdSkuFornecedor, plus a direct lookup of a
 * SKU's unit of measure. Almost every action goes through one lazily built DataServiceRepository,
 * whose Context answers entity queries, metadata, lookups and client-generation requests. Search
 * actions turn the client's JSON entity-search string into a parsed form with
 * EntitySearch.ParseFromJEntitySearch and hand both forms to the context. Export actions run the
 * same search, reshape the entity's column metadata from a caption list, and return Base64 Excel
 * or zip content, or a paginated export result. SaveChanges applies a Breeze save bundle and then
 * disposes the repository's context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Opl.Artigo.BV;
using Beltaro.Opl.Artigo.BV.Domains;
using Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Documento.BM;
using Newtonsoft.Json.Linq;
using System.Web.Http;
using System.Web;

namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// All routes below sit under this prefix and pass the class-level basic authentication filter.
    /// Actions that read or write entity data also carry the controller-specific authorize
    /// attribute. The metadata, client-generation, domain, security-info and report-template routes
    /// carry only the class-level filters.
    /// </summary>
    [RoutePrefix("BeltaroOplArtigoManutencaoSKUFornecedor")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOplArtigoManutencaoSKUFornecedorController : ApiController
    {
        /// <summary>
        /// Cell budget for building an Excel file in one piece: an export goes straight through
        /// ExcelExport only when row count times visible column count is below this value. For
        /// example, 100,000 rows × 20 columns = 2,000,000 stays on the direct path, while 120,000 ×
        /// 20 = 2,400,000 goes to the paginated exporter.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        //Controle de Unidade de Medida
        [Route("GetDadosSku")]
        [HttpGet]
        [BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
        public object GetDadosSku(string CodSku)
        {
            // Opens its own BeltaroOperacional context instead of using the repository, so this
            // lookup never builds the domain-service repository.
            BeltaroOperacional bancoPrincipal = new BeltaroOperacional();
            // Filters SKUs by exact code, steps from each SKU through its article to the unit of
            // measure, and keeps only that unit's identifier. FirstOrDefault takes the first
            // match, or the default value of the identifier's type when no SKU has the given code.
            var list = bancoPrincipal.PRD_SKU_PRODUTO.Where(w => w.COD_SKU == CodSku).Select(sku => new
            {
                sku,
                um = sku.PRD_ARTIGO.TBC_UNIDADE_MEDIDA
            })
           .Select(h => h.um.ID_UNIDADE_MEDIDA).FirstOrDefault();

            // Wraps the identifier in an anonymous object so the JSON response carries it under
            // the unidadeMedida property.
            return new
            {
                unidadeMedida = list
            };
        }

        #region Query DataService Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor

        /// <summary>
        /// Backing field for the lazy repository property. It stays null until something in this
        /// controller instance first reads repository.
        /// </summary>
        private DataServiceRepository<ManutencaoSKUFornecedorDomainService> _repository = null;

        /// <summary>
        /// Builds the repository on first access, registering PrdSkuFornecedor and TbcFornecedor as
        /// its entity types. Later reads in the same controller instance return the same object.
        /// Web API creates a controller per request by default, so under that setup the repository
        /// and its context last for one request.
        /// </summary>
        private DataServiceRepository<ManutencaoSKUFornecedorDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // IsSecure is set right after construction inside the null check, so every
                    // caller that gets the repository through this property sees the flag already
                    // set.
                    _repository = new DataServiceRepository<ManutencaoSKUFornecedorDomainService>(new Type[] { typeof(PrdSkuFornecedor), typeof(TbcFornecedor) });
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }


        /// <summary>
        /// Does nothing, so a request that never touches repository, such as GetDadosSku or the
        /// domain routes, does no repository setup.
        /// </summary>
        public BeltaroOplArtigoManutencaoSKUFornecedorController()
        {
        }

        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Returns three assembly names: this controller's, the domain service's, and the model
            // assembly name reported by the context. Reading the last one builds the repository if
            // it does not exist yet.
            return new
            {
                clientAssemblyName = typeof(BeltaroOplArtigoManutencaoSKUFornecedorController).Assembly.FullName,
                serverAssemblyName = typeof(ManutencaoSKUFornecedorDomainService).Assembly.FullName,
                modelAssemblyName = repository.Context.GetModelAssemblyName()
            };
        }

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // This and the three GetClient routes below pass straight through to the context. They
            // forward the erp flag, which is false when the query string omits it, and the two
            // factory routes also forward the entity name.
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
            // Builds the full type name by appending entityName to the domain namespace and a dot.
            // With the default empty entityName, the string passed ends in that dot.
            List<BeltaroEntityReferenceInfo> listBeltaroEntityReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor." + entityName, false, true);
            // With allComposition false, only entries whose ClassName equals entityName exactly
            // are kept, and any other entries the context returned are dropped. For example,
            // entityName "TbcFornecedor" keeps only the TbcFornecedor entry. An empty entityName
            // then matches only entries with an empty ClassName.
            return !allComposition ? listBeltaroEntityReferenceInfo.Where(e => e.ClassName == entityName).ToList() : listBeltaroEntityReferenceInfo;
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Returns three fixed strings: the module assembly name, this controller's route
            // prefix, and that prefix followed by the literal segment ActionName.
            return new string[]
            {
                "Beltaro.Opl.Artigo.BV", "BeltaroOplArtigoManutencaoSKUFornecedor", "BeltaroOplArtigoManutencaoSKUFornecedor/ActionName"
            };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Throws on every call. The message says the service has no LocalServices, so any
            // client calling this route receives an error response.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Packs the report template, whose full path ReportExport resolves from reportPath,
            // together with two assemblies from the site's bin folder into one zip. The zip bytes
            // are returned as Base64 text so the binary content travels as a string result.
            BeltaroZip lz = new BeltaroZip();
            lz.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            // Server.MapPath runs through HttpContext.Current, so this route and the other
            // zip-building routes need a live ASP.NET request context.
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));

            return Convert.ToBase64String(lz.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Builds the same bundle as GetTemplateReport without the template file: only the two
            // assemblies, zipped and Base64-encoded.
            BeltaroZip lz = new BeltaroZip();
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));

            return Convert.ToBase64String(lz.GetZipBytes());
        }

        #endregion

        #region Domains
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Both domain routes call the static DomainHelper and never build the repository.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }
        #endregion


        #region LookUps e Metadata
        [BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
        [Route("GetAllLookUpTbcFornecedor")]
        [HttpGet]
        public IQueryable<LookUpTbcFornecedor> GetAllLookUpTbcFornecedor()
        {
            // Returns the context's IQueryable without running it, so query options sent by the
            // Breeze client can still be composed onto it before it executes.
            return repository.Context.GetAllLookUpTbcFornecedor();
        }

        [BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
        [Route("GetLookUpTbcFornecedorByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedorByEntitySearch(string propertyName, string jEntitySearch)
        {

            // Calls the ParseFromJEntitySearch overload that takes only the JSON and a true flag,
            // not the typed form with three false flags used by the entity search routes. The
            // property name is passed on next to the parsed search.
            return repository.Context.GetLookUpTbcFornecedorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));

        }

        [BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProduto")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return repository.Context.GetAllLookUpPrdSkuProduto();
        }

        [BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
        [Route("GetLookUpPrdSkuProdutoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
        {

            // Same shape as the supplier lookup above, applied to the SKU product lookup type.
            return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));

        }

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Passes the entity name and parent data path to the context and returns its property
            // list unchanged.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        #endregion

        #region TbcFornecedor
        #region QUERYS

        [BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
        [Route("GetTbcFornecedor")]
        [HttpGet]
        public IQueryable<TbcFornecedor> GetTbcFornecedor()
        {
            // Returns the context's query without running it, so the request's Breeze query
            // options are applied to it before it executes.
            return repository.Context.GetTbcFornecedor();
        }

        [BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
        [Route("GetTbcFornecedorNoAssociations")]
        [HttpGet]
        public IQueryable<TbcFornecedor> GetTbcFornecedorNoAssociations()
        {
            return repository.Context.GetTbcFornecedorNoAssociations();
        }

        [BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
        [Route("GetTbcFornecedorByEntitySearch")]
        [HttpGet]
        public IQueryable<TbcFornecedor> GetTbcFornecedorByEntitySearch(string jEntitySearch)
        {

            // Parses jEntitySearch against TbcFornecedor with all three flags false. Both the
            // parsed string and the original JSON go to the context, which receives each form.
            return repository.Context.GetTbcFornecedorByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(TbcFornecedor), jEntitySearch, false, false, false), jEntitySearch);

        }

        [BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
        [Route("GetTbcFornecedorByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<TbcFornecedor> GetTbcFornecedorByEntitySearchNoAssociations(string jEntitySearch)
        {

            return repository.Context.GetTbcFornecedorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TbcFornecedor), jEntitySearch, false, false, false), jEntitySearch);

        }

        [Route("GetTbcFornecedorToExcel")]
        [HttpPost]
        [BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
        public string GetTbcFornecedorToExcel(string[] parameters)
        {
            // Expects at least three elements: search JSON, translated expression and caption
            // list. A shorter array throws IndexOutOfRangeException here or on the next two lines.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string propertiesCaption = parameters[2];
            // From how it is used below, the keys are property names and the values are optional
            // captions for those properties.
            Dictionary<string, string> dic = propertiesCaption.ConvertToDictionary(",", "[", ":", "]");
            string jEntitySearchTbcFornecedor = EntitySearch.ParseFromJEntitySearch(typeof(TbcFornecedor), jEntitySearch, false, false, false);
            // Ordered by IdFornecedor ascending through a dynamic LINQ string so exported rows
            // come out in a stable order. The query is still deferred at this point.
            var query = repository.Context.GetTbcFornecedorByEntitySearchNoAssociations(jEntitySearchTbcFornecedor, jEntitySearch).OrderBy("IdFornecedor asc");
            // Only the first entry of this list is used below, for both the column rewrite and the
            // export metadata.
            List<BeltaroEntityReferenceInfo> metadataList = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor", false, false);
            // When the caption list produces no entries, the metadata keeps its own visibility,
            // captions and order.
            if (dic.Count > 0)
            {
                // Each property is visible only if the caption list names it, and its caption is
                // replaced only when a non-empty caption was given. Its order is its position in
                // the key sequence. For example, keys X then IdFornecedor give X order 0 and
                // IdFornecedor order 1, and every other property is hidden with order -1.
                foreach (PropertyDefinitions pd in metadataList[0].Properties)
                {
                    pd.IsBrowsable = dic.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !dic[pd.Name].IsNullOrEmpty()) pd.Caption = dic[pd.Name];
                    pd.Order = (pd.IsBrowsable ? Array.IndexOf(dic.Keys.ToArray(), pd.Name) : -1);
                }
            }

            // Count() runs the query once to size the export, and the export then enumerates it
            // again. The visible-column count is taken after the caption rewrite above, so hidden
            // columns do not count against maxObjectExcelReturned.
            if (query.Count() * metadataList[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                            {
                                new ExcelExport.EntitiesToExport()
                                {
                                    Entities = query,
                                    Metadata = metadataList.First(),
                                    JExpressionTranslated = jExpressionTranslated
                                }
                            }));

            // Above the cell budget, the same query and metadata go to the paginated exporter
            // under the label "TbcFornecedor", and its string result is returned as is.
            return ExcelExportPagination<TbcFornecedor>.CreateExcelDocumentFileMapPath("TbcFornecedor", new ExcelExportPagination<TbcFornecedor>.EntitiesToExport[]
                            {
                                new ExcelExportPagination<TbcFornecedor>.EntitiesToExport()
                                {
                                    Entities = query,
                                    Metadata = metadataList.First(),
                                    JExpressionTranslated = jExpressionTranslated
                                }
                            });

        }

        [Route("GetTbcFornecedorToReportXml")]
        [HttpPost]
        [BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
        public string GetTbcFornecedorToReportXml(string[] parameters)
        {
            // Expects six elements: report name, search JSON, translated expression, caption list,
            // service bus URL and the media flag.
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string propertiesCaption = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "True" or "False" in any letter case and returns false for
            // null. Any other text throws FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> dic = propertiesCaption.ConvertToDictionary(",", "[", ":", "]");
            // Same parse as the Excel export, with all three flags false, against TbcFornecedor.
            string jEntitySearchTbcFornecedor = EntitySearch.ParseFromJEntitySearch(typeof(TbcFornecedor), jEntitySearch, false, false, false);
            var query = repository.Context.GetTbcFornecedorByEntitySearchNoAssociations(jEntitySearchTbcFornecedor, jEntitySearch);

            List<BeltaroEntityReferenceInfo> metadataList = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor", true, false);
            if (dic.Count > 0)
            {
                // Same column rewrite as the Excel export: only named properties stay visible,
                // non-empty captions override, and order follows the key position.
                foreach (PropertyDefinitions pd in metadataList[0].Properties)
                {
                    pd.IsBrowsable = dic.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !dic[pd.Name].IsNullOrEmpty()) pd.Caption = dic[pd.Name];
                    pd.Order = (pd.IsBrowsable ? Array.IndexOf(dic.Keys.ToArray(), pd.Name) : -1);
                }
            }

            // The zip holds a generated report definition named after the report, for example
            // "Fornecedores" becomes "Fornecedores.trdx", plus the two assemblies. The definition
            // names the data-source class and its GetTbcFornecedor member, and carries the raw
            // search JSON as JQueryExpression.
            BeltaroZip lz = new BeltaroZip();
            lz.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadataList.First(),
                DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ManutencaoSKUFornecedorDataSource",
                DataSourceObject = "GetTbcFornecedor",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // Both assemblies go into the zip with the definition, so the client gets the
            // data-source code together with the report.
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));

            // The whole zip is returned as Base64 text.
            return Convert.ToBase64String(lz.GetZipBytes());
        }

        [BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
        [Route("GetSampleTbcFornecedor")]
        [HttpGet]
        public IQueryable<TbcFornecedor> GetSampleTbcFornecedor(string details)
        {
            // Runs the context query with a null parsed search and an empty raw search, then takes
            // the first 100 rows in source order. ToList loads them so FillDetails can work on
            // each loaded object.
            List<TbcFornecedor> listTbcFornecedor = repository.Context.GetTbcFornecedorByEntitySearchNoAssociations(null, "").Take(100).ToList<TbcFornecedor>();
            if (!details.IsNullOrEmpty())
            {
                // details is split on '-' with empty pieces removed, so "A-B--C" gives three
                // names: A, B and C. Each name goes to FillDetails together with the context and
                // the value 5.
                foreach (TbcFornecedor objTbcFornecedor in listTbcFornecedor)
                {
                    objTbcFornecedor.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }

            // AsQueryable wraps the in-memory list, so any further query options run in memory
            // over at most 100 rows.
            return listTbcFornecedor.AsQueryable<TbcFornecedor>();
        }

        #endregion

        #endregion

        #region PrdSkuFornecedor
        #region QUERYS

        [BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
        [Route("GetPrdSkuFornecedor")]
        [HttpGet]
        public IQueryable<PrdSkuFornecedor> GetPrdSkuFornecedor()
        {
            // Deferred query handed back for the request's Breeze query options, as with the
            // supplier routes.
            return repository.Context.GetPrdSkuFornecedor();
        }

        [BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
        [Route("GetPrdSkuFornecedorNoAssociations")]
        [HttpGet]
        public IQueryable<PrdSkuFornecedor> GetPrdSkuFornecedorNoAssociations()
        {
            return repository.Context.GetPrdSkuFornecedorNoAssociations();
        }

        [BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
        [Route("GetPrdSkuFornecedorByEntitySearch")]
        [HttpGet]
        public IQueryable<PrdSkuFornecedor> GetPrdSkuFornecedorByEntitySearch(string jEntitySearch)
        {

            // Same two-form search as the supplier routes, parsed against PrdSkuFornecedor.
            return repository.Context.GetPrdSkuFornecedorByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuFornecedor), jEntitySearch, false, false, false), jEntitySearch);

        }

        [BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
        [Route("GetPrdSkuFornecedorByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PrdSkuFornecedor> GetPrdSkuFornecedorByEntitySearchNoAssociations(string jEntitySearch)
        {

            return repository.Context.GetPrdSkuFornecedorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuFornecedor), jEntitySearch, false, false, false), jEntitySearch);

        }

        [Route("GetPrdSkuFornecedorToExcel")]
        [HttpPost]
        [BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
        public string GetPrdSkuFornecedorToExcel(string[] parameters)
        {
            // Same three-element parameter layout as the supplier Excel export. A shorter array
            // throws IndexOutOfRangeException.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string propertiesCaption = parameters[2];
            Dictionary<string, string> dic = propertiesCaption.ConvertToDictionary(",", "[", ":", "]");
            string jEntitySearchPrdSkuFornecedor = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuFornecedor), jEntitySearch, false, false, false);
            // Rows are ordered by IdSkuFornecedor ascending so the export has a stable order.
            var query = repository.Context.GetPrdSkuFornecedorByEntitySearchNoAssociations(jEntitySearchPrdSkuFornecedor, jEntitySearch).OrderBy("IdSkuFornecedor asc");
            List<BeltaroEntityReferenceInfo> metadataList = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedor", false, false);
            if (dic.Count > 0)
            {
                // Caption-driven visibility, caption and order rules are the same as in the
                // supplier export.
                foreach (PropertyDefinitions pd in metadataList[0].Properties)
                {
                    pd.IsBrowsable = dic.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !dic[pd.Name].IsNullOrEmpty()) pd.Caption = dic[pd.Name];
                    pd.Order = (pd.IsBrowsable ? Array.IndexOf(dic.Keys.ToArray(), pd.Name) : -1);
                }
            }

            // The rows-times-visible-columns check picks between the direct Excel file and the
            // paginated exporter. For example, 50,000 rows × 10 columns = 500,000 stays direct.
            if (query.Count() * metadataList[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                            {
                                new ExcelExport.EntitiesToExport()
                                {
                                    Entities = query,
                                    Metadata = metadataList.First(),
                                    JExpressionTranslated = jExpressionTranslated
                                }
                            }));

            // Paginated path labelled "PrdSkuFornecedor", returning the exporter's string as is.
            return ExcelExportPagination<PrdSkuFornecedor>.CreateExcelDocumentFileMapPath("PrdSkuFornecedor", new ExcelExportPagination<PrdSkuFornecedor>.EntitiesToExport[]
                            {
                                new ExcelExportPagination<PrdSkuFornecedor>.EntitiesToExport()
                                {
                                    Entities = query,
                                    Metadata = metadataList.First(),
                                    JExpressionTranslated = jExpressionTranslated
                                }
                            });

        }

        [Route("GetPrdSkuFornecedorToReportXml")]
        [HttpPost]
        [BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
        public string GetPrdSkuFornecedorToReportXml(string[] parameters)
        {
            // Same six-element layout as the supplier report. Element 5 must parse as a boolean.
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string propertiesCaption = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> dic = propertiesCaption.ConvertToDictionary(",", "[", ":", "]");
            string jEntitySearchPrdSkuFornecedor = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuFornecedor), jEntitySearch, false, false, false);
            var query = repository.Context.GetPrdSkuFornecedorByEntitySearchNoAssociations(jEntitySearchPrdSkuFornecedor, jEntitySearch);

            List<BeltaroEntityReferenceInfo> metadataList = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedor", true, false);
            if (dic.Count > 0)
            {
                foreach (PropertyDefinitions pd in metadataList[0].Properties)
                {
                    pd.IsBrowsable = dic.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !dic[pd.Name].IsNullOrEmpty()) pd.Caption = dic[pd.Name];
                    pd.Order = (pd.IsBrowsable ? Array.IndexOf(dic.Keys.ToArray(), pd.Name) : -1);
                }
            }

            BeltaroZip lz = new BeltaroZip();
            // The report definition points at the data source's GetPrdSkuFornecedor member and
            // embeds the raw search JSON.
            lz.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadataList.First(),
                DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ManutencaoSKUFornecedorDataSource",
                DataSourceObject = "GetPrdSkuFornecedor",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));

            return Convert.ToBase64String(lz.GetZipBytes());
        }

        [BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
        [Route("GetSamplePrdSkuFornecedor")]
        [HttpGet]
        public IQueryable<PrdSkuFornecedor> GetSamplePrdSkuFornecedor(string details)
        {
            // Loads at most 100 rows with an empty search and returns them as an in-memory
            // queryable.
            List<PrdSkuFornecedor> listPrdSkuFornecedor = repository.Context.GetPrdSkuFornecedorByEntitySearchNoAssociations(null, "").Take(100).ToList<PrdSkuFornecedor>();
            return listPrdSkuFornecedor.AsQueryable<PrdSkuFornecedor>();
        }

        #endregion

        #endregion

        #region PrdSkuFornecedorParentComposition
        #region QUERYS

        [BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
        [Route("GetPrdSkuFornecedorParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PrdSkuFornecedorParentComposition> GetPrdSkuFornecedorParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {

            // Parses the search against PrdSkuFornecedorParentComposition and passes both forms to
            // the context.
            return repository.Context.GetPrdSkuFornecedorParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuFornecedorParentComposition), jEntitySearch, false, false, false), jEntitySearch);

        }

        [Route("GetPrdSkuFornecedorParentCompositionToExcel")]
        [HttpPost]
        [BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
        public string GetPrdSkuFornecedorParentCompositionToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string propertiesCaption = parameters[2];
            Dictionary<string, string> dic = propertiesCaption.ConvertToDictionary(",", "[", ":", "]");
            // Rewrites entity tokens so a search built for PrdSkuFornecedor or TbcFornecedor
            // parses against the parent-composition type. For example, "PrdSkuFornecedor{" becomes
            // "PrdSkuFornecedorParentComposition{". The two replacements cannot feed each other,
            // because neither replacement text contains the other token.
            jEntitySearch = jEntitySearch.Replace("PrdSkuFornecedor{", "PrdSkuFornecedorParentComposition{");
            jEntitySearch = jEntitySearch.Replace("TbcFornecedor{", "PrdSkuFornecedorParentComposition{");
            string jEntitySearchPrdSkuFornecedor = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuFornecedorParentComposition), jEntitySearch, false, false, false);
            // Ordered by IdSkuFornecedor ascending, the same key as the plain PrdSkuFornecedor
            // export.
            var query = repository.Context.GetPrdSkuFornecedorParentCompositionByEntitySearchNoAssociations(jEntitySearchPrdSkuFornecedor, jEntitySearch).OrderBy("IdSkuFornecedor asc");
            // Column metadata comes from PrdSkuFornecedor, not from the parent-composition type.
            // The captions and visible columns therefore follow the PrdSkuFornecedor property
            // names.
            List<BeltaroEntityReferenceInfo> metadataList = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedor", false, false);
            if (dic.Count > 0)
            {
                foreach (PropertyDefinitions pd in metadataList[0].Properties)
                {
                    pd.IsBrowsable = dic.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !dic[pd.Name].IsNullOrEmpty()) pd.Caption = dic[pd.Name];
                    pd.Order = (pd.IsBrowsable ? Array.IndexOf(dic.Keys.ToArray(), pd.Name) : -1);
                }
            }

            // Same cell-budget check as the other exports, using the PrdSkuFornecedor metadata's
            // visible-column count.
            if (query.Count() * metadataList[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                            {
                                new ExcelExport.EntitiesToExport()
                                {
                                    Entities = query,
                                    Metadata = metadataList.First(),
                                    JExpressionTranslated = jExpressionTranslated
                                }
                            }));

            // The paginated export is labelled "PrdSkuFornecedor" while its rows are
            // parent-composition entities.
            return ExcelExportPagination<PrdSkuFornecedorParentComposition>.CreateExcelDocumentFileMapPath("PrdSkuFornecedor", new ExcelExportPagination<PrdSkuFornecedorParentComposition>.EntitiesToExport[]
                            {
                                new ExcelExportPagination<PrdSkuFornecedorParentComposition>.EntitiesToExport()
                                {
                                    Entities = query,
                                    Metadata = metadataList.First(),
                                    JExpressionTranslated = jExpressionTranslated
                                }
                            });

        }

        [Route("GetPrdSkuFornecedorParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
        public string GetPrdSkuFornecedorParentCompositionToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string propertiesCaption = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> dic = propertiesCaption.ConvertToDictionary(",", "[", ":", "]");
            // Same token rewrite as the Excel export. The rewritten search is what ends up in the
            // report as JQueryExpression.
            jEntitySearch = jEntitySearch.Replace("PrdSkuFornecedor{", "PrdSkuFornecedorParentComposition{");
            jEntitySearch = jEntitySearch.Replace("TbcFornecedor{", "PrdSkuFornecedorParentComposition{");
            string jEntitySearchPrdSkuFornecedor = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuFornecedorParentComposition), jEntitySearch, false, false, false);
            var query = repository.Context.GetPrdSkuFornecedorParentCompositionByEntitySearchNoAssociations(jEntitySearchPrdSkuFornecedor, jEntitySearch);

            List<BeltaroEntityReferenceInfo> metadataList = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedor", true, false);
            if (dic.Count > 0)
            {
                // Same caption-driven column rewrite on the PrdSkuFornecedor metadata.
                foreach (PropertyDefinitions pd in metadataList[0].Properties)
                {
                    pd.IsBrowsable = dic.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !dic[pd.Name].IsNullOrEmpty()) pd.Caption = dic[pd.Name];
                    pd.Order = (pd.IsBrowsable ? Array.IndexOf(dic.Keys.ToArray(), pd.Name) : -1);
                }
            }

            BeltaroZip lz = new BeltaroZip();
            // The report definition names the data source's GetPrdSkuFornecedorParentComposition
            // member.
            lz.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadataList.First(),
                DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ManutencaoSKUFornecedorDataSource",
                DataSourceObject = "GetPrdSkuFornecedorParentComposition",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));

            return Convert.ToBase64String(lz.GetZipBytes());
        }

        [BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
        [Route("GetSamplePrdSkuFornecedorParentComposition")]
        [HttpGet]
        public IQueryable<PrdSkuFornecedorParentComposition> GetSamplePrdSkuFornecedorParentComposition(string details)
        {
            // Loads at most 100 parent-composition rows with an empty search and returns them as
            // an in-memory queryable.
            List<PrdSkuFornecedorParentComposition> listPrdSkuFornecedorParentComposition = repository.Context.GetPrdSkuFornecedorParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList<PrdSkuFornecedorParentComposition>();
            return listPrdSkuFornecedorParentComposition.AsQueryable<PrdSkuFornecedorParentComposition>();
        }

        #endregion

        #endregion




        [BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // Applies the client's JSON save bundle through the repository, building the
            // repository first if this request has not used it yet.
            var sr = repository.SaveChanges(saveBundle);
            // The context is disposed after the SaveResult is captured, so returning that result
            // is not affected. Within this controller instance the lazy property would hand back
            // the same repository, so nothing after the save should query through it.
            repository.Context.Dispose();
            return sr;
        }
    }
}

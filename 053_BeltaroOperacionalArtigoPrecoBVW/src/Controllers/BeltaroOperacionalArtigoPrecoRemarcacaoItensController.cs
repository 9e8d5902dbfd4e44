/*
 * Exposes remark-item SKU records through a Breeze Web API controller. One lazily built repository
 * wraps a secured RemarcacaoItensDomainService, and nearly every action delegates to its Context.
 * Search actions take a JSON entity-search string and parse it with EntitySearch before querying.
 * The export actions first rewrite the entity metadata from a caller-supplied header dictionary,
 * which controls visible columns, captions and order, and then build an Excel file or a zipped
 * report. Other routes return assembly names, client scaffolding strings, metadata, domain values
 * and zipped report assemblies, all encoded as Base64 text where binary. SaveChanges applies a
 * Breeze save bundle and disposes the context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;

using System.Web;
using System.Dynamic;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens;
using Beltaro.Business.Tools;
using Beltaro.Operacional.ArtigoPreco.BV.Domains;

namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroOperacionalArtigoPrecoRemarcacaoItens")]
    [BreezeController]
    [Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalArtigoPrecoRemarcacaoItensController : ApiController
    {
        /// <summary>
        /// This is the ceiling on rows times visible columns for building the Excel file in one
        /// piece. At or above it, GetPrdSkuRemarcacaoToExcel switches to the paginated exporter.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;
        DataServiceRepository<RemarcacaoItensDomainService> _repository = null;
        DataServiceRepository<RemarcacaoItensDomainService> repository
        {
            get
            {
                // The repository is created on first use for PrdSkuRemarcacao, and IsSecure is set
                // before any caller reaches the Context. Because the value is cached in the field,
                // all actions of one controller instance share it.
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<RemarcacaoItensDomainService>(typeof(PrdSkuRemarcacao));
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // The response reports the full names of the Web API assembly and the domain service
            // assembly, plus the model assembly name that the context reports.
            return new
            {
                WebApi = typeof(BeltaroOperacionalArtigoPrecoRemarcacaoItensController).Assembly.FullName,
                DomainService = typeof(RemarcacaoItensDomainService).Assembly.FullName,
                Model = repository.Context.GetModelAssemblyName()
            };
        }
 
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            var result = repository.Context.GetClientDomains(erp);
            return result;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var result = repository.Context.GetClientService(erp);
            return result;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is appended to the module namespace, so "PrdSkuRemarcacao" becomes
            // "Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens.PrdSkuRemarcacao". An empty name
            // leaves only the namespace followed by a trailing dot.
            var result = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens." + entityName, false, true); 
            // When allComposition is false, only entries whose ClassName equals entityName are
            // kept. When it is true, the whole list, including composed entities, is returned.
            return allComposition ? result : result.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // These are the same three parts that the LimiteDescontoSKU authorize attribute
            // formats: application, controller, and controller/action. Here "ActionName" is
            // returned literally rather than a real action.
            return new[] { "Beltaro.Operacional.ArtigoPreco.BV", "BeltaroOperacionalArtigoPrecoRemarcacaoItens", "BeltaroOperacionalArtigoPrecoRemarcacaoItens/ActionName" };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // This throws on every call, so a client cannot obtain a list of local entities from
            // this controller.
            throw new System.Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // The zip holds the resolved report template followed by the reports and business
            // assemblies from ~/bin. The bytes are returned as Base64 text so the zip fits in a
            // string response.
            var z = new BeltaroZip();
            z.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            z.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
            z.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll"));
            return Convert.ToBase64String(z.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // This builds the same zip as GetTemplateReport but without any template file.
            var z = new BeltaroZip();
            z.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
            z.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll"));
            return Convert.ToBase64String(z.GetZipBytes());
        }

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

        #region " LookUps "
        [BeltaroOperacionalArtigoPrecoRemarcacaoItensControllerAuthorize]
        [Route("GetAllLookUpPrdArtigo")]
        [HttpGet]
        public IQueryable<LookUpPrdArtigo> GetAllLookUpPrdArtigo()
        {
            return repository.Context.GetAllLookUpPrdArtigo();
        }

        [BeltaroOperacionalArtigoPrecoRemarcacaoItensControllerAuthorize]
        [Route("GetLookUpPrdArtigoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdArtigo> GetLookUpPrdArtigoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Lookup searches use the two-argument ParseFromJEntitySearch overload and pass
            // propertyName separately to the context. The entity searches further down use the
            // typed overload instead.
            return repository.Context.GetLookUpPrdArtigoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalArtigoPrecoRemarcacaoItensControllerAuthorize]
        [Route("GetAllLookUpPrdRemarcacao")]
        [HttpGet]
        public IQueryable<LookUpPrdRemarcacao> GetAllLookUpPrdRemarcacao()
        {
            return repository.Context.GetAllLookUpPrdRemarcacao();
        }

        [BeltaroOperacionalArtigoPrecoRemarcacaoItensControllerAuthorize]
        [Route("GetLookUpPrdRemarcacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdRemarcacao> GetLookUpPrdRemarcacaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdRemarcacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalArtigoPrecoRemarcacaoItensControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProduto")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return repository.Context.GetAllLookUpPrdSkuProduto();
        }

        [BeltaroOperacionalArtigoPrecoRemarcacaoItensControllerAuthorize]
        [Route("GetLookUpPrdSkuProdutoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalArtigoPrecoRemarcacaoItensControllerAuthorize]
        [Route("GetAllLookUpSkuMenor")]
        [HttpGet]
        public IQueryable<LookUpSkuMenor> GetAllLookUpSkuMenor()
        {
            return repository.Context.GetAllLookUpSkuMenor();
        }

        [BeltaroOperacionalArtigoPrecoRemarcacaoItensControllerAuthorize]
        [Route("GetLookUpSkuMenorByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpSkuMenor> GetLookUpSkuMenorByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpSkuMenorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion " LookUps "

        #region " BmQueries "
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        #endregion " BmQueries "

        
        [BeltaroOperacionalArtigoPrecoRemarcacaoItensControllerAuthorize]
        [Route("GetPrdSkuRemarcacao")]
        [HttpGet]
        public IQueryable<PrdSkuRemarcacao> GetPrdSkuRemarcacao()
        {
            return repository.Context.GetPrdSkuRemarcacao();
        }
        
        [BeltaroOperacionalArtigoPrecoRemarcacaoItensControllerAuthorize]
        [Route("GetPrdSkuRemarcacaoNoAssociations")]
        [HttpGet]
        public IQueryable<PrdSkuRemarcacao> GetPrdSkuRemarcacaoNoAssociations()
        {
            return repository.Context.GetPrdSkuRemarcacaoNoAssociations();
        }
        
        [BeltaroOperacionalArtigoPrecoRemarcacaoItensControllerAuthorize]
        [Route("GetPrdSkuRemarcacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<PrdSkuRemarcacao> GetPrdSkuRemarcacaoByEntitySearch(string jEntitySearch)
        {
            // The parsed search and the raw JSON string are both handed to the context.
            return repository.Context.GetPrdSkuRemarcacaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuRemarcacao), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroOperacionalArtigoPrecoRemarcacaoItensControllerAuthorize]
        [Route("GetPrdSkuRemarcacaoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PrdSkuRemarcacao> GetPrdSkuRemarcacaoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetPrdSkuRemarcacaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuRemarcacao), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route("GetPrdSkuRemarcacaoToExcel")]
        [HttpPost]
        [BeltaroOperacionalArtigoPrecoRemarcacaoItensControllerAuthorize]
        public string GetPrdSkuRemarcacaoToExcel(string [] parameters)
        {
            // The parameters array is positional: search JSON, translated expression text, then
            // header specification. Fewer than three elements makes this throw an
            // IndexOutOfRangeException.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string headers = parameters[2];

            string translateHeaders = headers;
            // The header dictionary maps property names to optional captions, and its key order
            // determines column order.
            System.Collections.Generic.Dictionary<string, string> d = translateHeaders.ConvertToDictionary();
            var query = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuRemarcacao), jEntitySearch, false, false, false);
            // The export is ordered by IdPrdSkuRemarcacao, so rows come out in the same sequence
            // on each export.
            var entities = repository.Context.GetPrdSkuRemarcacaoByEntitySearchNoAssociations(query, jEntitySearch).OrderBy("IdPrdSkuRemarcacao asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens.PrdSkuRemarcacao", false, false);
            // With an empty dictionary the metadata is left exactly as the context returned it,
            // and no columns are hidden or reordered.
            if (d.Count > 0)
                foreach (var m in metadata[0].Properties)
                {
                    // A property is visible only when its name is a key. Its caption is replaced
                    // only when the mapped value is non-empty. Order is the key's position in the
                    // dictionary; with keys [Preco, IdPrdSkuRemarcacao], Preco gets 0,
                    // IdPrdSkuRemarcacao gets 1, and all other properties get -1.
                    m.IsBrowsable = d.ContainsKey(m.Name);
                    if (m.IsBrowsable && !d[m.Name].IsNullOrEmpty())
                        m.Caption = d[m.Name];
                    m.Order = m.IsBrowsable ? Array.IndexOf(d.Keys.ToArray(), m.Name) : -1;
                }
            // Count() runs the query once before export just to size the result. For example,
            // 50,000 rows times 20 visible columns is 1,000,000, below 2,300,000, so a single
            // Excel file is built. 100,000 rows times 23 columns equals 2,300,000, which is not
            // below the limit, so the paginated exporter handles it under the name
            // "PrdSkuRemarcacao".
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[] { new Beltaro.Tools.ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
            else
                return ExcelExportPagination<PrdSkuRemarcacao>.CreateExcelDocumentFileMapPath("PrdSkuRemarcacao", new ExcelExportPagination<PrdSkuRemarcacao>.EntitiesToExport[] { new ExcelExportPagination<PrdSkuRemarcacao>.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } });
        }

        [Route("GetPrdSkuRemarcacaoToReportXml")]
        [HttpPost]
        [BeltaroOperacionalArtigoPrecoRemarcacaoItensControllerAuthorize]
        public string GetPrdSkuRemarcacaoToReportXml(string[] parameters)
        {
            // The positions are report name, search JSON, translated expression, headers, service
            // bus address, and the media flag. Convert.ToBoolean accepts only "True" or "False" in
            // any casing, and any other text throws a FormatException.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var headers = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            
            string translateHeaders = headers;
            var d = translateHeaders.ConvertToDictionary();
            var query = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuRemarcacao), jEntitySearch, false, false, false);
            var entities = repository.Context.GetPrdSkuRemarcacaoByEntitySearchNoAssociations(query, jEntitySearch);
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens.PrdSkuRemarcacao", true, false);
            // Column selection, captions and ordering follow the same rules as the Excel export,
            // but the results are not sorted here.
            if (d.Count > 0)
                foreach (var m in metadata[0].Properties)
                {
                    m.IsBrowsable = d.ContainsKey(m.Name);
                    if (m.IsBrowsable && !d[m.Name].IsNullOrEmpty())
                        m.Caption = d[m.Name];
                    m.Order = m.IsBrowsable ? Array.IndexOf(d.Keys.ToArray(), m.Name) : -1;
                }
            // The zip gets the generated report XML under the report name plus ".trdx"; for
            // example, "Remarcacoes" becomes "Remarcacoes.trdx". The two assemblies are added next
            // to it. The XML points at the RemarcacaoItensDataSource type and its
            // GetPrdSkuRemarcacao member, and carries the search JSON so the report can run the
            // same query.
            var z = new BeltaroZip();
            z.AddStringContent(reportName + ".trdx", Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport()
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Operacional.ArtigoPreco.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.ArtigoPreco.BV.Reports.RemarcacaoItensDataSource",
         DataSourceObject = "GetPrdSkuRemarcacao",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            z.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
            z.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll"));
            return Convert.ToBase64String(z.GetZipBytes());
        }
        
        [BeltaroOperacionalArtigoPrecoRemarcacaoItensControllerAuthorize]
        [Route("GetSamplePrdSkuRemarcacao")]
        [HttpGet]
        public IQueryable<PrdSkuRemarcacao> GetSamplePrdSkuRemarcacao(string details)
        {
            // Take(100) followed by ToList runs the query here and caps the sample at 100 records.
            // The returned queryable is over that in-memory list.
            var entities = repository.Context.GetPrdSkuRemarcacaoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable();
        }
        
        [BeltaroOperacionalArtigoPrecoRemarcacaoItensControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The save must finish before the context is disposed. After disposal, this controller
            // instance's cached repository still holds the disposed context, so the save is the
            // last use of that repository in the request.
            var sr = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return sr;
        }
    }
}

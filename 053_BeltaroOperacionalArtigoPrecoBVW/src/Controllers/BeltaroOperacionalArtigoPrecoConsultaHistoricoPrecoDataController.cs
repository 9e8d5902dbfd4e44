/*
 * Serves price-history records through HTTP, both individual rows (PrdSkuPrecoHistorico) and
 * grouped rows (PrdSkuPrecoHistoricoAgrupado), plus a set of lookup lists. Every data action goes
 * through one lazily built repository whose Context is a ConsultaHistoricoPrecoDataDomainService;
 * the controller itself only parses request strings and shapes results. Search actions turn a JSON
 * search string into an expression with EntitySearch and pass both forms to the context. The
 * export actions reshape entity metadata from a captions string, then return either an Excel file
 * or a zip holding a generated report definition and the report assemblies, all Base64-encoded.
 * SaveChanges disposes the shared context, so it must be the last use of the repository in a
 * controller instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Http;

using Breeze.WebApi2;
using Breeze.ContextProvider;

using System.ServiceModel.DomainServices.Server;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Beltaro.Data;

using Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData;

namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// The route prefix and the authentication filter cover every action below. The per-action
    /// authorize attribute is added only to the data, lookup, export and save actions. The
    /// metadata, assembly, domain and report-template routes do not carry it.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoData")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataController : ApiController
    {
        //LimiteObjetoExportado
        private const int maxObjectExcelReturned = 2300000;

        #region Management
        /// <summary>
        /// The repository is created on first access and registers the two entity types this
        /// controller serves. Every action that touches data or context metadata triggers this
        /// creation.
        /// </summary>
        private DataServiceRepository<ConsultaHistoricoPrecoDataDomainService> repository
        {
            get
            {
                // The repository is built once per controller instance. Later reads reuse the same
                // repository and the same Context.
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<ConsultaHistoricoPrecoDataDomainService>(
                        new Type[] 
        { 
            typeof(PrdSkuPrecoHistorico) /* Main EntitySet of Controller */
            ,typeof(PrdSkuPrecoHistoricoAgrupado) /* Main EntitySet of Controller */
        });
                    // The flag is set before the first return, so no caller ever receives the
                    // context without it.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        /// <summary>
        /// Backing field for the property above. It stays null until an action first reads
        /// repository.
        /// </summary>
        private DataServiceRepository<ConsultaHistoricoPrecoDataDomainService> _repository = null;
        #endregion Management

        #region AssemblyInfo

        /// <summary>
        /// Returns the full names of the controller and domain-service assemblies. The Model value
        /// comes from the context, so this call also builds the repository.
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            return new
            {
                WebApi = typeof(BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataController).Assembly.FullName,
                LocalService = typeof(ConsultaHistoricoPrecoDataDomainService).Assembly.FullName,
                Model = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// Passes the erp flag straight to the context; the flag is false when the query string
        /// omits it.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            return repository.Context.GetClientDomains(erp);
        }

        /// <summary>
        /// Same pass-through pattern as GetClientDomains, returning the context's client service
        /// list.
        /// </summary>
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            return repository.Context.GetClientService(erp);
        }

        /// <summary>
        /// Returns the context's factory strings for the named entity, with erp defaulting to
        /// false.
        /// </summary>
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            return repository.Context.GetClientFactory(entityName, erp);
        }

        /// <summary>
        /// Same as GetClientFactory, but asks the context for the custom-event variant.
        /// </summary>
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
        }

        /// <summary>
        /// Builds the fully qualified entity name and optionally narrows the metadata list to that
        /// one class.
        /// </summary>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The namespace prefix is fixed. For example, entityName "PrdSkuPrecoHistorico"
            // becomes
            // "Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistorico".
            // With the default empty name, the string ends in a dot.
            var t = repository.Context.GetMetaDataObject($"Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.{entityName}", false, true);
            // When allComposition is false, only entries whose ClassName equals entityName exactly
            // are kept. With the default empty entityName, only entries with an empty ClassName
            // survive.
            return allComposition ? t : t.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Returns three fixed strings: the namespace, the route prefix, and the prefix followed by
        /// "/ActionName". It never touches the repository.
        /// </summary>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            return new String[]
        {
            "Beltaro.Operacional.ArtigoPreco.BV",
            "BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoData",
            "BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoData/ActionName"
        };
        }

        /// <summary>
        /// This controller exposes no local services, so this route always throws.
        /// </summary>
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Packs the requested layout and the two report assemblies into one zip, returned as
        /// Base64 text.
        /// </summary>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // reportPath is treated as relative to the application root ("~/").
            var layoutPath = HttpContext.Current.Server.MapPath($"~/{reportPath}");
            // The check rejects any path that resolves outside the application root or does not
            // end in ".trdx". Only a layout that passes is read into the zip.
            if (!IsReportLayoutPath(layoutPath, HttpContext.Current.Server.MapPath("~/")))
                throw new Exception("Caminho de relatório inválido.");
            var t = new BeltaroZip();
            t.AddFile(layoutPath); //Layout Path
            t.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll")); //Reports Assembly
            t.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll")); //BV + DTO Assembly
            return Convert.ToBase64String(t.GetZipBytes());
        }
        /// <summary>
        /// Decides whether a mapped path is a .trdx file inside the root folder, after both paths
        /// are normalised.
        /// </summary>
        private static bool IsReportLayoutPath(string fullPath, string rootPath)
        {
            // Trailing separators are trimmed and exactly one is appended, so "C:\site" and
            // "C:\site\" both become "C:\site\". Because of the separator, a sibling folder such
            // as "C:\site2\a.trdx" cannot match the prefix.
            var root = Path.GetFullPath(rootPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath resolves ".." segments before the comparison. For example,
            // "C:\site\..\x.trdx" becomes "C:\x.trdx" and fails the prefix test.
            var full = Path.GetFullPath(fullPath);
            // Both the prefix and the extension are compared without regard to case. So
            // "C:\SITE\Reports\A.TRDX" passes against the root "C:\site\".
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase)
                && string.Equals(Path.GetExtension(full), ".trdx", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Same zip as GetTemplateReport but without a layout file, holding only the reports
        /// assembly and the BV/DTO assembly.
        /// </summary>
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            var t = new BeltaroZip();
            t.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll")); //Reports Assembly
            t.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll")); //BV + DTO Assembly
            return Convert.ToBase64String(t.GetZipBytes());
        }

        #endregion AssemblyInfo

        #region Enums

        /// <summary>
        /// Delegates to DomainHelper without building the repository; the string is passed through
        /// unparsed.
        /// </summary>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Returns the value map of one named domain from DomainHelper.
        /// </summary>
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return Domains.DomainHelper.GetDomainValues(domainName);
        }

        #endregion Enums

        #region Users Actions

        /// <summary>
        /// Each lookup list is returned as an IQueryable, so query options from the request can
        /// still be applied before it executes.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        [Route("GetAllLookUpTbcFilial")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return repository.Context.GetAllLookUpTbcFilial();
        }

        /// <summary>
        /// The search JSON is parsed with the two-argument overload, passing true. The result goes
        /// to the context together with the property name the search targets.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        [Route("GetLookUpTbcFilialByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Same pattern as the branch (filial) lookup, for stores.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        [Route("GetAllLookUpLjvLoja")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return repository.Context.GetAllLookUpLjvLoja();
        }

        /// <summary>
        /// Same parse-then-delegate pattern as the branch lookup search.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        [Route("GetLookUpLjvLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Unfiltered lookup, returned as a composable IQueryable.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        [Route("GetAllLookUpSkuMenor")]
        [HttpGet]
        public IQueryable<LookUpSkuMenor> GetAllLookUpSkuMenor()
        {
            return repository.Context.GetAllLookUpSkuMenor();
        }

        /// <summary>
        /// Parses jEntitySearch the same way as the other lookup searches before delegating.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        [Route("GetLookUpSkuMenorByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpSkuMenor> GetLookUpSkuMenorByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpSkuMenorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Unfiltered lookup, returned as a composable IQueryable.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        [Route("GetAllLookUpPrdArtigo")]
        [HttpGet]
        public IQueryable<LookUpPrdArtigo> GetAllLookUpPrdArtigo()
        {
            return repository.Context.GetAllLookUpPrdArtigo();
        }

        /// <summary>
        /// Same parse-then-delegate pattern as the other lookup searches.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        [Route("GetLookUpPrdArtigoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdArtigo> GetLookUpPrdArtigoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdArtigoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Unfiltered lookup, returned as a composable IQueryable.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        [Route("GetAllLookUpPrdTabelaPreco")]
        [HttpGet]
        public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
        {
            return repository.Context.GetAllLookUpPrdTabelaPreco();
        }

        /// <summary>
        /// Same parse-then-delegate pattern as the other lookup searches.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        [Route("GetLookUpPrdTabelaPrecoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdTabelaPrecoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Unfiltered lookup, returned as a composable IQueryable.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProduto")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return repository.Context.GetAllLookUpPrdSkuProduto();
        }

        /// <summary>
        /// Last of the lookup searches; same parse-then-delegate pattern.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        [Route("GetLookUpPrdSkuProdutoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion Users Actions

        #region Common Data Object Actions

        /// <summary>
        /// Passes both arguments to the context unchanged. Unlike the data actions, this route has
        /// no per-action authorize attribute.
        /// </summary>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion Common Data Object Actions

        #region PrdSkuPrecoHistoricoAgrupado Actions

        /// <summary>
        /// Full grouped query from the context; the NoAssociations variant below is the one the
        /// search, export and sample actions build on.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        [Route("GetPrdSkuPrecoHistoricoAgrupado")]
        [HttpGet]
        public IQueryable<PrdSkuPrecoHistoricoAgrupado> GetPrdSkuPrecoHistoricoAgrupado()
        {
            return repository.Context.GetPrdSkuPrecoHistoricoAgrupado();
        }

        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        [Route("GetPrdSkuPrecoHistoricoAgrupadoNoAssociations")]
        [HttpGet]
        public IQueryable<PrdSkuPrecoHistoricoAgrupado> GetPrdSkuPrecoHistoricoAgrupadoNoAssociations()
        {
            return repository.Context.GetPrdSkuPrecoHistoricoAgrupadoNoAssociations();
        }

        /// <summary>
        /// Uses the typed overload of ParseFromJEntitySearch, which returns an expression string.
        /// Both that string and the raw JSON are handed to the context.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        [Route("GetPrdSkuPrecoHistoricoAgrupadoByEntitySearch")]
        [HttpGet]
        public IQueryable<PrdSkuPrecoHistoricoAgrupado> GetPrdSkuPrecoHistoricoAgrupadoByEntitySearch(string jEntitySearch)
        {
            string expression = EntitySearch.ParseFromJEntitySearch(typeof (PrdSkuPrecoHistoricoAgrupado), jEntitySearch, false, false, false);
            return repository.Context.GetPrdSkuPrecoHistoricoAgrupadoByEntitySearch(expression, jEntitySearch);
        }

        /// <summary>
        /// Same parsing as the action above, but queries the NoAssociations variant.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        [Route("GetPrdSkuPrecoHistoricoAgrupadoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PrdSkuPrecoHistoricoAgrupado> GetPrdSkuPrecoHistoricoAgrupadoByEntitySearchNoAssociations(string jEntitySearch)
        {
            string expression = EntitySearch.ParseFromJEntitySearch(typeof (PrdSkuPrecoHistoricoAgrupado), jEntitySearch, false, false, false);
            return repository.Context.GetPrdSkuPrecoHistoricoAgrupadoByEntitySearchNoAssociations(expression, jEntitySearch);
        }

        /// <summary>
        /// Expects parameters[0] as the search JSON, [1] as the translated expression text and [2]
        /// as the captions string. A shorter array fails with an index error before any query runs.
        /// </summary>
        [Route("GetPrdSkuPrecoHistoricoAgrupadoToExcel")]
        [HttpPost]
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        public string GetPrdSkuPrecoHistoricoAgrupadoToExcel(string[] parameters)
        {
            string jSearch = parameters[0];
            string jTranslated = parameters[1];
            string captions = parameters[2];
            // Captions become a dictionary keyed by property name; its key order later decides
            // column order.
            var captionsList = captions.ConvertToDictionary(",", "[", ":", "]");
            string evalSearch = EntitySearch.ParseFromJEntitySearch(typeof (PrdSkuPrecoHistoricoAgrupado), jSearch, false, false, false);
            // The dynamic OrderBy fixes the row order of the export using five key fields, all
            // ascending.
            var objs = repository.Context.GetPrdSkuPrecoHistoricoAgrupadoByEntitySearchNoAssociations(evalSearch, jSearch).OrderBy("IdFilialPfj asc, IdSku asc, IdSkuMenor asc, IdSkuPrecoHistoricoAgrupado asc, IdTabPreco asc");
            // Passes false as the second argument here; the report variant below passes true.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistoricoAgrupado", false, false);
            //Ajusta Captions e ordenação
            if (captionsList.Count > 0)
            {
                // Runs only when captions were given; otherwise the metadata keeps its own
                // visibility, captions and order. The loop mutates metadata[0] in place, and that
                // object then drives the export.
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = captionsList.ContainsKey(p.Name);
                    if (p.IsBrowsable && !captionsList[p.Name].IsNullOrEmpty()) p.Caption = captionsList[p.Name];
                    // A property's order is its position among the dictionary keys, and any
                    // unlisted property gets -1. For example, with keys IdSku→"Sku" and
                    // IdTabPreco→"", IdSku is shown as "Sku" at 0 and IdTabPreco keeps its caption
                    // at 1. Every other property is hidden.
                    p.Order = p.IsBrowsable ? Array.IndexOf(captionsList.Keys.ToArray(), p.Name) : -1;
                }
            }
            string t;
            // Count() runs the query once just to size the export, and the chosen exporter
            // enumerates objs again. The product is checked against maxObjectExcelReturned.
            if ((objs.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                t = Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(
                        new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = objs, Metadata = metadata.First(), JExpressionTranslated = jTranslated } }));
            else
                t = ExcelExportPagination<PrdSkuPrecoHistoricoAgrupado>.CreateExcelDocumentFileMapPath(nameof(PrdSkuPrecoHistoricoAgrupado), new ExcelExportPagination<PrdSkuPrecoHistoricoAgrupado>.EntitiesToExport[] { new ExcelExportPagination<PrdSkuPrecoHistoricoAgrupado>.EntitiesToExport() { Entities = objs, Metadata = metadata.First(), JExpressionTranslated = jTranslated } });
            return t;
        }

        /// <summary>
        /// Expects parameters[0] as the report name, [1] as the search JSON, [2] as the translated
        /// text, [3] as the captions, [4] as the service bus URL and [5] as the media flag.
        /// </summary>
        [Route("GetPrdSkuPrecoHistoricoAgrupadoToReportXml")]
        [HttpPost]
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        public string GetPrdSkuPrecoHistoricoAgrupadoToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jSearch = parameters[1];
            string jTranslated = parameters[2];
            string captions = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any case and returns false for null.
            // Any other text throws a FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var captionsList = captions.ConvertToDictionary(",", "[", ":", "]");
            string evalSearch = EntitySearch.ParseFromJEntitySearch(typeof (PrdSkuPrecoHistoricoAgrupado), jSearch, false, false, false);
            var objs = repository.Context.GetPrdSkuPrecoHistoricoAgrupadoByEntitySearchNoAssociations(evalSearch, jSearch);
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistoricoAgrupado", true, false);
            //Ajusta Captions e ordenação
            if (captionsList.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = captionsList.ContainsKey(p.Name);
                    if (p.IsBrowsable && !captionsList[p.Name].IsNullOrEmpty()) p.Caption = captionsList[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(captionsList.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The zip holds a generated "<reportName>.trdx" definition and the two assemblies. The
            // definition names the data source assembly, type and method, and carries the search
            // JSON and service bus URL rather than row data.
            BeltaroZip t = new BeltaroZip();
            t.AddStringContent($"{reportName}.trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Operacional.ArtigoPreco.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.ArtigoPreco.BV.Reports.ConsultaHistoricoPrecoDataDataSource",
                    DataSourceObject = "GetPrdSkuPrecoHistoricoAgrupado",
                    JExpressionTranslated = jTranslated,
                    JQueryExpression = jSearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                })
            ); //Report Definition
            t.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll")); //Reports Assembly
            t.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll")); //BV + DTO Assembly
            return Convert.ToBase64String(t.GetZipBytes());
        }

        /// <summary>
        /// Returns at most 100 unfiltered grouped rows, optionally with detail collections filled
        /// in.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        [Route("GetSamplePrdSkuPrecoHistoricoAgrupado")]
        [HttpGet]
        public IQueryable<PrdSkuPrecoHistoricoAgrupado> GetSamplePrdSkuPrecoHistoricoAgrupado(string details)
        {
            // The null expression and empty search select everything before Take(100). ToList
            // materialises the rows so that FillDetails works on in-memory objects.
            var t = repository.Context.GetPrdSkuPrecoHistoricoAgrupadoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            if (!details.IsNullOrEmpty())
                foreach (var e in t)
                {
                    // details is split on '-' with empty parts dropped, so "A-B--C" yields
                    // ["A","B","C"]. Each name and the constant 5 are passed to FillDetails for
                    // every row.
                    e.FillDetails(repository.Context, null, null, details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            return t.AsQueryable();
        }

        #endregion PrdSkuPrecoHistoricoAgrupado Actions

        #region PrdSkuPrecoHistorico Actions

        /// <summary>
        /// Full ungrouped query; the search, export and sample actions below use the NoAssociations
        /// variant.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        [Route("GetPrdSkuPrecoHistorico")]
        [HttpGet]
        public IQueryable<PrdSkuPrecoHistorico> GetPrdSkuPrecoHistorico()
        {
            return repository.Context.GetPrdSkuPrecoHistorico();
        }

        /// <summary>
        /// Ungrouped query from the context's NoAssociations variant, returned as a composable
        /// IQueryable.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        [Route("GetPrdSkuPrecoHistoricoNoAssociations")]
        [HttpGet]
        public IQueryable<PrdSkuPrecoHistorico> GetPrdSkuPrecoHistoricoNoAssociations()
        {
            return repository.Context.GetPrdSkuPrecoHistoricoNoAssociations();
        }

        /// <summary>
        /// Typed parse of the search JSON, with the expression and the raw JSON both passed to the
        /// context.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        [Route("GetPrdSkuPrecoHistoricoByEntitySearch")]
        [HttpGet]
        public IQueryable<PrdSkuPrecoHistorico> GetPrdSkuPrecoHistoricoByEntitySearch(string jEntitySearch)
        {
            string expression = EntitySearch.ParseFromJEntitySearch(typeof (PrdSkuPrecoHistorico), jEntitySearch, false, false, false);
            return repository.Context.GetPrdSkuPrecoHistoricoByEntitySearch(expression, jEntitySearch);
        }

        /// <summary>
        /// Same parsing as above, against the NoAssociations query.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        [Route("GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PrdSkuPrecoHistorico> GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations(string jEntitySearch)
        {
            string expression = EntitySearch.ParseFromJEntitySearch(typeof (PrdSkuPrecoHistorico), jEntitySearch, false, false, false);
            return repository.Context.GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations(expression, jEntitySearch);
        }

        /// <summary>
        /// Same parameter layout and flow as the grouped Excel export. The only differences are
        /// that rows are ordered by DataSkuPreco descending and the entity metadata is different.
        /// </summary>
        [Route("GetPrdSkuPrecoHistoricoToExcel")]
        [HttpPost]
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        public string GetPrdSkuPrecoHistoricoToExcel(string[] parameters)
        {
            string jSearch = parameters[0];
            string jTranslated = parameters[1];
            string captions = parameters[2];
            var captionsList = captions.ConvertToDictionary(",", "[", ":", "]");
            string evalSearch = EntitySearch.ParseFromJEntitySearch(typeof (PrdSkuPrecoHistorico), jSearch, false, false, false);
            var objs = repository.Context.GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations(evalSearch, jSearch).OrderBy("DataSkuPreco desc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistorico", false, false);
            //Ajusta Captions e ordenação
            if (captionsList.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = captionsList.ContainsKey(p.Name);
                    if (p.IsBrowsable && !captionsList[p.Name].IsNullOrEmpty()) p.Caption = captionsList[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(captionsList.Keys.ToArray(), p.Name) : -1;
                }
            }
            string t;
            // Same cell-count test as the grouped export. For example, 50,000 rows × 30 visible
            // columns = 1,500,000 cells, which is under the limit, so the in-memory exporter is
            // used.
            if ((objs.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                t = Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(
                        new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = objs, Metadata = metadata.First(), JExpressionTranslated = jTranslated } }));
            else
                t = ExcelExportPagination<PrdSkuPrecoHistorico>.CreateExcelDocumentFileMapPath(nameof(PrdSkuPrecoHistorico), new ExcelExportPagination<PrdSkuPrecoHistorico>.EntitiesToExport[] { new ExcelExportPagination<PrdSkuPrecoHistorico>.EntitiesToExport() { Entities = objs, Metadata = metadata.First(), JExpressionTranslated = jTranslated } });
            return t;
        }

        /// <summary>
        /// Same six-element parameter layout as the grouped report. Here the data source method
        /// named in the definition is GetPrdSkuPrecoHistorico.
        /// </summary>
        [Route("GetPrdSkuPrecoHistoricoToReportXml")]
        [HttpPost]
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        public string GetPrdSkuPrecoHistoricoToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jSearch = parameters[1];
            string jTranslated = parameters[2];
            string captions = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var captionsList = captions.ConvertToDictionary(",", "[", ":", "]");
            string evalSearch = EntitySearch.ParseFromJEntitySearch(typeof (PrdSkuPrecoHistorico), jSearch, false, false, false);
            var objs = repository.Context.GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations(evalSearch, jSearch);
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistorico", true, false);
            //Ajusta Captions e ordenação
            if (captionsList.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = captionsList.ContainsKey(p.Name);
                    if (p.IsBrowsable && !captionsList[p.Name].IsNullOrEmpty()) p.Caption = captionsList[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(captionsList.Keys.ToArray(), p.Name) : -1;
                }
            }

            // Builds the same three-entry zip as the grouped report: the definition plus the
            // reports assembly and the BV/DTO assembly.
            BeltaroZip t = new BeltaroZip();
            t.AddStringContent($"{reportName}.trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Operacional.ArtigoPreco.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.ArtigoPreco.BV.Reports.ConsultaHistoricoPrecoDataDataSource",
                    DataSourceObject = "GetPrdSkuPrecoHistorico",
                    JExpressionTranslated = jTranslated,
                    JQueryExpression = jSearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                })
            ); //Report Definition
            t.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll")); //Reports Assembly
            t.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll")); //BV + DTO Assembly
            return Convert.ToBase64String(t.GetZipBytes());
        }

        /// <summary>
        /// Returns the first 100 rows of the unfiltered NoAssociations query, materialised and then
        /// wrapped back as an IQueryable.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        [Route("GetSamplePrdSkuPrecoHistorico")]
        [HttpGet]
        public IQueryable<PrdSkuPrecoHistorico> GetSamplePrdSkuPrecoHistorico(string details)
        {
            var t = repository.Context.GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return t.AsQueryable();
        }

        #endregion PrdSkuPrecoHistorico Actions

        #region PersistChanges

        /// <summary>
        /// Hands the whole Breeze save bundle to the repository and returns its result.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            SaveResult t = repository.SaveChanges(saveBundle);
            // The context is disposed as soon as the save returns. _repository stays non-null, so
            // the lazy property will not rebuild it, and nothing later in the same controller
            // instance may use repository.Context.
            repository.Context.Dispose();
            return t;
        }

        #endregion PersistChanges
    }
}

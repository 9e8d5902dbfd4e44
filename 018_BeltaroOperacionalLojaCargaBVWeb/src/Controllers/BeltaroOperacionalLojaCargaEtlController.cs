/*
 * Serves HTTP endpoints for two entity sets, LjLxEtlTipo and LjvLoteBancoLoja, plus helper
 * endpoints for client metadata, domains and report assets, all through one lazily built
 * repository over EtlDomainService. Search endpoints take a JSON search string from the client,
 * turn it into a filter with EntitySearch.ParseFromJEntitySearch, and hand both the filter and the
 * raw string to the matching query method on the repository context. Export endpoints run that
 * same search, adjust a fresh metadata copy from a client column spec, and return either a base64
 * Excel file or a base64 zip that holds a report definition and the bin assemblies. A search can
 * also be cached under a Guid by one call and read back by id in a later call. SaveChanges pushes
 * a save bundle through the repository and then disposes the repository's context.
 */
using System;
using System.Web;
using System.Web.Http;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Carga.BV.Etl;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroOperacionalLojaCargaEtl")]
    [BreezeController]
    public class BeltaroOperacionalLojaCargaEtlController : ApiController
    {
        #region Repository & Constructor

        /// <summary>
        /// Cap on cells (rows times visible columns) for the in-memory Excel path. For example,
        /// 100,000 rows with 20 visible columns is 2,000,000 cells, which stays below the cap and
        /// uses ExcelExport. With 25 columns it is 2,500,000 cells, so the paginated exporter is
        /// used instead.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Backing field for the lazily created repository. It stays null until an endpoint first
        /// reads the property below.
        /// </summary>
        DataServiceRepository<EtlDomainService> _repository = null;
        DataServiceRepository<EtlDomainService> repository
        {
            get
            {
                // The repository is built on first use only, so endpoints that never touch it,
                // such as GetDomainsInfo or GetSecurityInfo, never create it.
                if (_repository == null)
                {
                    // The repository is given both entity types this controller serves. Adding a
                    // new entity set here without listing its type would leave the repository
                    // unaware of it.
                    _repository = new DataServiceRepository<EtlDomainService>(typeof(LjLxEtlTipo),typeof(LjvLoteBancoLoja));
                    // The flag is set once, when the repository is created, so every later read of
                    // the property returns a context that already has it.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        public BeltaroOperacionalLojaCargaEtlController()
            : base()
        {

        }

        #endregion

        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Returns the full assembly names of this controller and of the domain service, plus
            // the model assembly name that the repository context reports.
            return new
            {
             Server = typeof(BeltaroOperacionalLojaCargaEtlController).Assembly.FullName,
             Model = typeof(EtlDomainService).Assembly.FullName,
             ModelDB = repository.Context.GetModelAssemblyName()
            };
        }

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // This endpoint and the three below it forward straight to the context. The erp flag
            // defaults to false when the query string leaves it out.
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
            // The entity name is appended to the Etl namespace to form the full type name. With
            // the default empty name, only the namespace and a trailing dot are passed.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Etl." + entityName, false, true);
            // With allComposition the whole list goes back unchanged. Otherwise only entries whose
            // ClassName equals entityName exactly are kept, so a name in the wrong case yields an
            // empty list.
            return allComposition ? metadata : metadata.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            string m = "Beltaro.Operacional.Loja.Carga.BV";
            string k = "BeltaroOperacionalLojaCargaEtl";
            string e = "BeltaroOperacionalLojaCargaEtl/ActionName";
            // Three fixed strings in this order: the module namespace, the route prefix, and the
            // route prefix followed by a literal ActionName segment.
            return new string[] { m, k, e};
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // This endpoint always throws, so every call ends in an error response.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // The zip holds the requested template followed by the two assemblies from bin. It is
            // sent as base64 text so it can travel as a plain string result.
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same bundle as GetTemplateReport, minus the template, so it carries only the two
            // assemblies.
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // The domain lookups below are delegated to DomainHelper, and nothing here touches the
            // repository.
            return Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return Domains.DomainHelper.GetDomainValues(domainName);
        }

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        [Route("GetLjLxEtlTipo")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Etl.LjLxEtlTipo> GetLjLxEtlTipo()
        {
            // Results are returned as IQueryable rather than as a list, so any query composed on
            // top of them is not executed by this method itself.
            var result = repository.Context.GetLjLxEtlTipo();
            return result ;
        }

        [Route("GetLjLxEtlTipoNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Etl.LjLxEtlTipo> GetLjLxEtlTipoNoAssociations()
        {
            return repository.Context.GetLjLxEtlTipoNoAssociations();
        }

        [Route("GetLjLxEtlTipoByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Etl.LjLxEtlTipo> GetLjLxEtlTipoByEntitySearch(string jEntitySearch)
        {
            // The parsed filter and the original JSON are both passed on. For LjLxEtlTipo the
            // third parse flag is true, while the LjvLoteBancoLoja endpoints pass false.
            return repository.Context.GetLjLxEtlTipoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjLxEtlTipo), jEntitySearch, false, true, false), jEntitySearch);
        }

        [Route("GetLjLxEtlTipoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Etl.LjLxEtlTipo> GetLjLxEtlTipoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLjLxEtlTipoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjLxEtlTipo), jEntitySearch, false, true, false), jEntitySearch);
        }

        [Route("GetLjLxEtlTipoToExcel")]
        [HttpPost]
        public string GetLjLxEtlTipoToExcel(string[] parameters)
        {
            // The parameters are positional: 0 is the search JSON, 1 is the translated expression,
            // and 2 is the column spec. An array shorter than three elements throws here.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated =  parameters[1];
            string structCols = parameters[2];
            // Builds a dictionary keyed by property name. A non-empty value becomes that column's
            // caption.
            Dictionary<string, string> customCols = structCols.ConvertToDictionary(",", "[", ":", "]");
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjLxEtlTipo), jEntitySearch, false, true, false);
            // The rows are ordered by key ascending so that both export paths write them in a
            // fixed order.
            var entities = repository.Context.GetLjLxEtlTipoByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdEtlTipo asc");
            // The metadata is fetched fresh for this call, which lets the loop below change
            // IsBrowsable, Caption and Order without affecting other requests.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Etl.LjLxEtlTipo", false, false);
            // An empty column spec leaves the metadata's default visibility, captions and order
            // untouched.
            if (customCols.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    // Only the properties named in the spec stay visible. For example, with the
                    // spec keys IdEtlTipo and X, only those two are shown, and every other
                    // property gets Order -1.
                    p.IsBrowsable = customCols.ContainsKey(p.Name);
                    if (p.IsBrowsable && !customCols[p.Name].IsNullOrEmpty())
                        p.Caption = customCols[p.Name];
                    // A visible column's order is its position among the dictionary's keys. In the
                    // example above IdEtlTipo gets 0 and X gets 1.
                    p.Order = p.IsBrowsable ? Array.IndexOf(customCols.Keys.ToArray(), p.Name) : -1;
                }
            }
            // Count() runs the query once just to size the export, and the query is run again when
            // the file is written. metadata[0] and metadata.First() are the same element, and an
            // empty metadata list throws here.
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                    new ExcelExport.EntitiesToExport()
                    {
                        Entities = entities,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }));
            else
                return Tools.ExcelExportPagination<LjLxEtlTipo>.CreateExcelDocumentFileMapPath("LjLxEtlTipo",
                    new Tools.ExcelExportPagination<LjLxEtlTipo>.EntitiesToExport()
                    {
                        Entities = entities,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    });
        }

        [Route("GetLjLxEtlTipoToReportXml")]
        [HttpPost]
        public string GetLjLxEtlTipoToReportXml(string[] parameters)
        {
            // Six positional parameters. parameters[5] goes through Convert.ToBoolean, so it must
            // be "true" or "false" in any case; null gives false, and any other text throws a
            // FormatException.
            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string structCols = parameters[3];
            string serverBusUrl = parameters[4];
            bool   hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> customCols = structCols.ConvertToDictionary(",", "[", ":", "]");
            string entitySearch = Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjLxEtlTipo), jQueryExpression, false, true, false);
            var entities = repository.Context.GetLjLxEtlTipoByEntitySearchNoAssociations(entitySearch, jQueryExpression);
            // Unlike the Excel path, the first flag is true here. The column-spec loop that
            // follows applies the same visibility, caption and order rules.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Etl.LjLxEtlTipo", true, false);
            if (customCols.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = customCols.ContainsKey(p.Name);
                    if (p.IsBrowsable && !customCols[p.Name].IsNullOrEmpty())
                        p.Caption = customCols[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(customCols.Keys.ToArray(), p.Name) : -1;
                }
            }
            BeltaroZip beltaroZip = new BeltaroZip();
            // The report definition is stored as reportName plus .trdx. Instead of rows, it
            // carries the data-source assembly, type and member name together with the query
            // expression and service bus URL.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
                                new ReportExport.EntitiesToExport()
                                {
                                    ReportName = reportName,
                                    Metadata = metadata.First(),
                                    DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                                    DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.EtlDataSource",
                                    DataSourceObject = "GetLjLxEtlTipo",
                                    JExpressionTranslated = jExpressionTranslated,
                                    JQueryExpression = jQueryExpression,
                                    ServiceBusUrl =  serverBusUrl,
                                    HasMedia = hasMedia
                                }));
            // The two bin assemblies go into the zip next to the definition, and the whole archive
            // is returned as base64.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [Route("GetSampleLjLxEtlTipo")]
        [System.Web.Http.HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Etl.LjLxEtlTipo> GetSampleLjLxEtlTipo(string details)
        {
            // The query runs with no filter and an empty search string, and the first 100 rows are
            // materialized. The list is then wrapped with AsQueryable, so any further query runs
            // in memory over those rows only.
            List<Beltaro.Operacional.Loja.Carga.BV.Etl.LjLxEtlTipo> result = repository.Context.GetLjLxEtlTipoByEntitySearchNoAssociations((string)null, "").Take(100).ToList();
            return result.AsQueryable();
        }


        [Route("AddLjLxEtlTipoEntitySearchId")]
        [HttpPost]
        public Guid AddLjLxEtlTipoEntitySearchId(string[] jEntitySearch)
        {
            // Only the first array element is used. It is parsed with all three flags false and
            // cached together with its raw text, and the returned Guid is what
            // GetLjLxEtlTipoByEntitySearchIdNoAssociations expects.
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LjLxEtlTipo), jEntitySearch[0], false, false, false), jEntitySearch[0]);
        }

        [Route("GetLjLxEtlTipoByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Etl.LjLxEtlTipo> GetLjLxEtlTipoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Looks up results for a search that was cached earlier through
            // AddLjLxEtlTipoEntitySearchId, then exposes them as IQueryable.
            return repository.Context.GetLjLxEtlTipoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable<Beltaro.Operacional.Loja.Carga.BV.Etl.LjLxEtlTipo>();
        }

        [Route("GetLjvLoteBancoLoja")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Etl.LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            // The LjvLoteBancoLoja endpoints from here on follow the LjLxEtlTipo ones. Their
            // searches parse with the third flag false, and exports are ordered by
            // IdLoteBancoLoja.
            var result = repository.Context.GetLjvLoteBancoLoja();
            return result ;
        }

        [Route("GetLjvLoteBancoLojaNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Etl.LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            return repository.Context.GetLjvLoteBancoLojaNoAssociations();
        }

        [Route("GetLjvLoteBancoLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Etl.LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)
        {
            // Parsed with all flags false, then passed on together with the raw JSON.
            return repository.Context.GetLjvLoteBancoLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Etl.LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route("GetLjvLoteBancoLojaToExcel")]
        [HttpPost]
        public string GetLjvLoteBancoLojaToExcel(string[] parameters)
        {
            // Same positional layout as the LjLxEtlTipo export: the search, the translated
            // expression, then the column spec.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated =  parameters[1];
            string structCols = parameters[2];
            Dictionary<string, string> customCols = structCols.ConvertToDictionary(",", "[", ":", "]");
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false);
            // Ordering by key ascending fixes the row order for both the in-memory and the
            // paginated export.
            var entities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdLoteBancoLoja asc");
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Etl.LjvLoteBancoLoja", false, false);
            if (customCols.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    // A column named in the spec becomes visible, takes the spec's caption when
                    // one is given, and is ordered by the spec's key position. Unnamed columns are
                    // hidden and get Order -1.
                    p.IsBrowsable = customCols.ContainsKey(p.Name);
                    if (p.IsBrowsable && !customCols[p.Name].IsNullOrEmpty())
                        p.Caption = customCols[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(customCols.Keys.ToArray(), p.Name) : -1;
                }
            }
            // The same row-times-column check against maxObjectExcelReturned picks the export
            // path.
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                    new ExcelExport.EntitiesToExport()
                    {
                        Entities = entities,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }));
            else
                return Tools.ExcelExportPagination<LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath("LjvLoteBancoLoja",
                    new Tools.ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport()
                    {
                        Entities = entities,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    });
        }

        [Route("GetLjvLoteBancoLojaToReportXml")]
        [HttpPost]
        public string GetLjvLoteBancoLojaToReportXml(string[] parameters)
        {
            // Same six positional parameters as the LjLxEtlTipo report, and hasMedia follows the
            // same Convert.ToBoolean rules.
            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string structCols = parameters[3];
            string serverBusUrl = parameters[4];
            bool   hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> customCols = structCols.ConvertToDictionary(",", "[", ":", "]");
            string entitySearch = Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jQueryExpression, false, false, false);
            var entities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, jQueryExpression);
            // Metadata is requested with the first flag true, as in the other report endpoint.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Etl.LjvLoteBancoLoja", true, false);
            if (customCols.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = customCols.ContainsKey(p.Name);
                    if (p.IsBrowsable && !customCols[p.Name].IsNullOrEmpty())
                        p.Caption = customCols[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(customCols.Keys.ToArray(), p.Name) : -1;
                }
            }
            BeltaroZip beltaroZip = new BeltaroZip();
            // The report points at the GetLjvLoteBancoLoja member of EtlDataSource in the Reports
            // assembly.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
                                new ReportExport.EntitiesToExport()
                                {
                                    ReportName = reportName,
                                    Metadata = metadata.First(),
                                    DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                                    DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.EtlDataSource",
                                    DataSourceObject = "GetLjvLoteBancoLoja",
                                    JExpressionTranslated = jExpressionTranslated,
                                    JQueryExpression = jQueryExpression,
                                    ServiceBusUrl =  serverBusUrl,
                                    HasMedia = hasMedia
                                }));
            // Bundles the assemblies with the definition, in the same order as the other report
            // endpoints.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [Route("GetSampleLjvLoteBancoLoja")]
        [System.Web.Http.HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Etl.LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)
        {
            // Returns at most 100 unfiltered rows, held in memory.
            List<Beltaro.Operacional.Loja.Carga.BV.Etl.LjvLoteBancoLoja> result = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations((string)null, "").Take(100).ToList();
            return result.AsQueryable();
        }


        [Route("AddLjvLoteBancoLojaEntitySearchId")]
        [HttpPost]
        public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch)
        {
            // Caches the parsed search under a new Guid for later use by
            // GetLjvLoteBancoLojaByEntitySearchIdNoAssociations.
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch[0], false, false, false), jEntitySearch[0]);
        }

        [Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Etl.LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Resolves a search previously cached under this id.
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable<Beltaro.Operacional.Loja.Carga.BV.Etl.LjvLoteBancoLoja>();
        }

        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The save bundle is handed to the repository as received. The context is disposed
            // only after the result has been obtained, so the returned SaveResult no longer
            // depends on it.
            SaveResult result = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return result;
        }
    }
}

/*
 * Serves one Web API route prefix that answers a goals dashboard and exposes generic data-service
 * endpoints for the WFinMetas entity and its lookups. GetDadosDash queries goal-versus-actual
 * views directly through a BeltaroOperacional context and returns them serialized as JSON. The
 * other endpoints go through a lazily built DataServiceRepository, whose context handles queries,
 * metadata, client descriptors and Breeze saves. The export endpoints narrow the entity metadata
 * to the caller's chosen columns before building an Excel file or a zipped report definition,
 * returned as base64 or as the exporter's string.
 */
using Beltaro.Adm.Fin.Consulta.BV.Domains;
using Beltaro.Adm.Fin.Consulta.BV.DashboardMetas;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Data;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using Breeze.WebApi2;
using Newtonsoft.Json;

namespace Beltaro.Adm.Fin.Consulta.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every action is routed under the BeltaroAdmFinConsultaDashboardMetas prefix and passes the
    /// basic-auth filter; actions that also carry the controller-specific authorize attribute get
    /// that extra check, while the metadata, assembly and zip helpers do not.
    /// </summary>
    [RoutePrefix("BeltaroAdmFinConsultaDashboardMetas")]
    [BreezeController()]
    [ODataBasicAuthenticationFilter()]
    public class BeltaroAdmFinConsultaDashboardMetasController : ApiController
    {
        #region Configuração

        /// <summary>
        /// Cap on rows times visible columns for building an Excel file in one piece; at or above
        /// it GetWFinMetasToExcel switches to the paginated exporter.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;

        #endregion

        #region Auxiliares

        /// <summary>
        /// Lazily created repository, so actions that never touch it (GetDadosDash,
        /// GetSecurityInfo, GetDomainsInfo) do not build one; it is registered for the WFinMetas
        /// type and its context is flagged secure before first use.
        /// </summary>
        DataServiceRepository<DashboardMetasDomainService> repository
        {
            get
            {
                // The null check makes construction happen once per controller instance; later
                // accesses reuse the same repository and context.
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<DashboardMetasDomainService>(new Type[] {typeof(WFinMetas) });
                    _repository.Context.IsSecure = true;
                }

                return _repository;
            }
        }
        DataServiceRepository<DashboardMetasDomainService> _repository = null;

        public BeltaroAdmFinConsultaDashboardMetasController() { }

        #endregion

        #region Consulta Dados Gráficos

        /// <summary>
        /// Accepts GET or POST and binds the filter object from the request.
        /// </summary>
        [HttpGet, HttpPost]
        [Route("GetDadosDash")]
        [BeltaroAdmFinConsultaDashboardMetasControllerAuthorize()]
        public string GetDadosDash(DadosDash objDados)
        {
            // Fixed values copied into the chart's sales-trend fields; they do not come from any
            // query below.
            int tendVendaReal = 935;
            int tendVendaMeta = 1100;

            try
            {
                var contexto = new BeltaroOperacional();

                // Int32.MaxValue seconds means the view queries below are effectively never cut
                // off by the command timeout.
                contexto.Database.CommandTimeout = Int32.MaxValue;

                var dados = new DadosRetorno();

                // With DataIni at midnight of day D, dtIni is midnight of D-1, and the strict ">
                // dtIni" filters below drop rows stamped at midnight of D-1 but keep those stamped
                // at midnight of D; the upper bound compares directly with DataFim and is
                // inclusive.
                var dtIni = objDados.DataIni.AddDays(-1);
                var dtFim = objDados.DataFim.AddDays(1);

                // Chart totals cover only the requested scenario and store; the six columns are
                // pulled into memory once and each is summed separately below.
                var metasGrafico = contexto.W_LJV_META_COMPARA_LOJA.Where(v =>
                    v.ID_META_CENARIO == objDados.IdMetaCenario && v.ID_LOJA == objDados.IdLoja && (v.DATA_META > dtIni && v.DATA_META <= objDados.DataFim))
                    .Select(wMeta => new
                    {
                        wMeta.VALOR_TOTAL_META,
                        wMeta.VALOR_TOTAL_REALIZADO,
                        wMeta.VOLUME_TOTAL_REALIZADO,
                        wMeta.VOLUME_META,
                        wMeta.QTDE_TICKET_REALIZADO,
                        wMeta.QTDE_TICKET_META
                    }).ToList();

                // On an empty result each Sum yields zero, so the chart shows zeros rather than
                // failing.
                dados.grafico.VlrReceitaMeta = metasGrafico.Select(c => c.VALOR_TOTAL_META).Sum();

                dados.grafico.VlrReceitaReal = metasGrafico.Select(c => c.VALOR_TOTAL_REALIZADO).Sum(b => b);

                dados.grafico.VlrVolumeReal = metasGrafico.Select(c => c.VOLUME_TOTAL_REALIZADO).Sum();

                dados.grafico.VlrVolumeMeta = metasGrafico.Select(c => c.VOLUME_META).Sum();

                dados.grafico.VlrTicketsReal = metasGrafico.Select(c => c.QTDE_TICKET_REALIZADO).Sum();

                dados.grafico.VlrTicketsMeta = metasGrafico.Select(c => c.QTDE_TICKET_META).Sum();

                dados.grafico.VlrTendVendaReal = tendVendaReal;
                dados.grafico.VlrTendVendaMeta = tendVendaMeta;

                // Store ranking uses the scenario and date window but not IdLoja, so every store
                // in the scenario appears, one row per store description.
                var ranking = contexto.W_LJV_META_COMPARA_LOJA
                    .Where(v => v.ID_META_CENARIO == objDados.IdMetaCenario && (v.DATA_META > dtIni && v.DATA_META <= objDados.DataFim))
                    .GroupBy(v => v.DESC_LOJA)
                    .Select(wLoja => new
                    {
                        Loja = wLoja.Key,
                        Meta = wLoja.Sum(x => x.VALOR_TOTAL_META),
                        Vendas = wLoja.Sum(x => x.VALOR_TOTAL_REALIZADO),
                        Itens = wLoja.Sum(x => x.VOLUME_TOTAL_REALIZADO),
                        Tickets = wLoja.Sum(x => x.QTDE_TICKET_REALIZADO),
                        TM = wLoja.Sum(x => x.VALOR_MEDIO_TICKET_REALIZADO),
                        PM = wLoja.Sum(x => x.VALOR_MEDIO_TICKET_REALIZADO),
                        PA = wLoja.Sum(x => x.VOLUME_TOTAL_REALIZADO) == 0 ? 0 : wLoja.Sum(x => x.VALOR_TOTAL_REALIZADO) / wLoja.Sum(x => x.VOLUME_TOTAL_REALIZADO)
                    }).OrderByDescending(x => x.PA).ToList();

                // Position is the one-based index in the PA-descending list, so ties keep whatever
                // order the query returned.
                for (int i = 0; i < ranking.Count; i++)
                {
                    var objRanking = new DadosRanking();

                    objRanking.Posicao = i + 1;
                    objRanking.Loja = ranking[i].Loja;
                    objRanking.Meta = ranking[i].Meta;
                    objRanking.Vendas = ranking[i].Vendas;
                    objRanking.Itens = ranking[i].Itens;
                    objRanking.Tickets = ranking[i].Tickets;
                    objRanking.TM = ranking[i].TM;
                    objRanking.PM = ranking[i].PM;
                    objRanking.PA = ranking[i].PA;

                    dados.ranking.Add(objRanking);
                }

                // Seller performance is limited to the requested store, with one row per seller
                // name, and is computed and ranked the same way as the store ranking.
                var metasDesempenho = contexto.W_LJV_META_COMPARA_LOJA_VENDEDOR
                    .Where(
                        v => v.ID_META_CENARIO == objDados.IdMetaCenario
                        && v.ID_LOJA == objDados.IdLoja
                        && (v.DATA_META > dtIni && v.DATA_META <= objDados.DataFim)
                    ).GroupBy(v => v.NOME_VENDEDOR)
                    .Select(wVendedor => new
                    {
                        Vendedor = wVendedor.Key,
                        Meta = wVendedor.Sum(x => x.VALOR_TOTAL_META),
                        Vendas = wVendedor.Sum(x => x.VALOR_TOTAL_REALIZADO),
                        Itens = wVendedor.Sum(x => x.VOLUME_TOTAL_REALIZADO),
                        Tickets = wVendedor.Sum(x => x.QTDE_TICKET_REALIZADO),
                        TM = wVendedor.Sum(x => x.VALOR_MEDIO_TICKET_REALIZADO),
                        PM = wVendedor.Sum(x => x.VALOR_MEDIO_TICKET_REALIZADO),
                        PA = wVendedor.Sum(x => x.VOLUME_TOTAL_REALIZADO) == 0 ? 0 : wVendedor.Sum(x => x.VALOR_TOTAL_REALIZADO) / wVendedor.Sum(x => x.VOLUME_TOTAL_REALIZADO)
                    }).OrderByDescending(x => x.PA).ToList();

                for (int i = 0; i < metasDesempenho.Count; i++)
                {
                    var objDesempenho = new DadosDesempenho();

                    objDesempenho.Posicao = i + 1;
                    objDesempenho.Vendedor = metasDesempenho[i].Vendedor;
                    objDesempenho.Meta = metasDesempenho[i].Meta;
                    objDesempenho.Vendas = metasDesempenho[i].Vendas;
                    objDesempenho.Itens = metasDesempenho[i].Itens;
                    objDesempenho.Tickets = metasDesempenho[i].Tickets;
                    objDesempenho.TM = metasDesempenho[i].TM;
                    objDesempenho.PM = metasDesempenho[i].PM;
                    objDesempenho.PA = metasDesempenho[i].PA;

                    dados.desempenho.Add(objDesempenho);
                }

                // The whole DadosRetorno (chart, ranking, performance) is returned as a JSON
                // string, not as a typed response.
                var jsonResult = JsonConvert.SerializeObject(dados);

                return jsonResult;
            }
            catch (Exception ex)
            {
                // Only the first inner exception's message is surfaced, or the outer message when
                // there is none; the original exception type and stack trace are not passed on.
                throw new Exception(ex.InnerException?.Message ?? ex.Message);
            }
        }

        #endregion

        #region Data Services

        [Route("AssemblyInfo"), HttpGet]
        public object AssemblyInfo()
        {
            // Reports the full names of the controller and domain-service assemblies and the model
            // assembly name given by the repository context.
            var assemblys = new { controller = typeof(BeltaroAdmFinConsultaDashboardMetasController).Assembly.FullName, dataService = typeof(DashboardMetasDomainService).Assembly.FullName, model = repository.Context.GetModelAssemblyName() };

            return assemblys;
        }

        [Route("GetClientDomains"), HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // Client-side descriptors come from the repository context; the erp flag is passed
            // through unchanged, here and in the three actions that follow.
            var result = repository.Context.GetClientDomains(erp);
            return result;
        }

        [Route("GetClientService"), HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var result = repository.Context.GetClientService(erp);
            return result;
        }

        [Route("GetClientFactory"), HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        [Route("GetClientFactoryCustomEvents"), HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }

        [Route("GetMetaData"), HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // entityName is appended to the DashboardMetas namespace, so an empty name queries the
            // bare namespace prefix; with allComposition false only entries whose ClassName equals
            // entityName are kept, otherwise all related entries are returned.
            var result = repository.Context.GetMetaDataObject("Beltaro.Adm.Fin.Consulta.BV.DashboardMetas." + entityName, false, true);

            if (allComposition)
                return result;
            else
                return result.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo"), HttpGet]
        public string[] GetSecurityInfo()
        {
            // Fixed security descriptors: module name, controller prefix and an action-name
            // pattern.
            var result = new string[] { "Beltaro.Adm.Fin.Consulta.BV", "BeltaroAdmFinConsultaDashboardMetas", "BeltaroAdmFinConsultaDashboardMetas/ActionName" };
            return result;
        }

        [Route("GetEntities"), HttpGet]
        public object[] GetEntities()
        {
            // No local entities are offered by this service, so this endpoint always throws.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport"), HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Bundles the resolved report template with the Reports and main assemblies from the
            // site's bin folder and returns the zip as base64.
            BeltaroZip zipFile = new BeltaroZip();

            zipFile.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.Reports.dll"));
            zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.dll"));

            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        [Route("GetReportDataSource"), HttpGet]
        public string GetReportDataSource()
        {
            // Same bundle as GetTemplateReport minus the template, so the caller gets only the
            // data-source assemblies.
            BeltaroZip zipFile = new BeltaroZip();

            zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.Reports.dll"));
            zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.dll"));

            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        [Route("GetDomainsInfo"), HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues"), HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        [BeltaroAdmFinConsultaDashboardMetasControllerAuthorize()]
        [HttpGet, Route("GetAllLookUpLjvMetaCenario")]
        public IQueryable<LookUpLjvMetaCenario> GetAllLookUpLjvMetaCenario()
        {
            return repository.Context.GetAllLookUpLjvMetaCenario();
        }

        [BeltaroAdmFinConsultaDashboardMetasControllerAuthorize()]
        [HttpGet, Route("GetLookUpLjvMetaCenarioByEntitySearch")]
        public IQueryable<LookUpLjvMetaCenario> GetLookUpLjvMetaCenarioByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The lookup search JSON is parsed with the untyped overload, then the context applies
            // it for the given property.
            return repository.Context.GetLookUpLjvMetaCenarioByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmFinConsultaDashboardMetasControllerAuthorize()]
        [HttpGet, Route("GetAllLookUpLjvMetaPeriodo")]
        public IQueryable<LookUpLjvMetaPeriodo> GetAllLookUpLjvMetaPeriodo()
        {
            return repository.Context.GetAllLookUpLjvMetaPeriodo();
        }

        [BeltaroAdmFinConsultaDashboardMetasControllerAuthorize()]
        [HttpGet, Route("GetLookUpLjvMetaPeriodoByEntitySearch")]
        public IQueryable<LookUpLjvMetaPeriodo> GetLookUpLjvMetaPeriodoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvMetaPeriodoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetBmEntityProperties"), HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        [BeltaroAdmFinConsultaDashboardMetasControllerAuthorize()]
        [Route("GetWFinMetas"), HttpGet]
        public IQueryable<WFinMetas> GetWFinMetas()
        {
            // Entity queries are returned as IQueryable so Web API/Breeze can apply the client's
            // query options on top of them.
            return repository.Context.GetWFinMetas().AsQueryable();
        }

        [BeltaroAdmFinConsultaDashboardMetasControllerAuthorize()]
        [Route("GetWFinMetasNoAssociations"), HttpGet]
        public IQueryable<WFinMetas> GetWFinMetasNoAssociations()
        {
            return repository.Context.GetWFinMetasNoAssociations().AsQueryable();
        }

        [BeltaroAdmFinConsultaDashboardMetasControllerAuthorize()]
        [Route("GetWFinMetasByEntitySearch"), HttpGet]
        public IQueryable<WFinMetas> GetWFinMetasByEntitySearch(string jEntitySearch)
        {
            // The search JSON is parsed against the WFinMetas type, and the context receives both
            // the parsed search and the raw JSON string.
            return repository.Context.GetWFinMetasByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(WFinMetas), jEntitySearch, false, false, false), jEntitySearch).AsQueryable();
        }

        [BeltaroAdmFinConsultaDashboardMetasControllerAuthorize()]
        [Route("GetWFinMetasByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<WFinMetas> GetWFinMetasByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetWFinMetasByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(WFinMetas), jEntitySearch, false, false, false), jEntitySearch).AsQueryable();
        }

        [BeltaroAdmFinConsultaDashboardMetasControllerAuthorize()]
        [Route("GetWFinMetasToExcel"), HttpPost]
        public string GetWFinMetasToExcel(string[] parameters)
        {
            // Expects at least three positional strings: entity search JSON, translated expression
            // text and column captions; a shorter array throws IndexOutOfRangeException.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string propertyCaptions = parameters[2];

            // Captions are parsed into a property-name to caption dictionary using the given
            // separators and brackets.
            var propertyList = propertyCaptions.ConvertToDictionary(",", "[", ":", "]");

            var entitySearchAux = EntitySearch.ParseFromJEntitySearch(typeof(WFinMetas), jEntitySearch, false, false, false);

            // Sorting by IdMeta ascending gives the exported rows a stable order.
            var list = repository.Context.GetWFinMetasByEntitySearchNoAssociations(entitySearchAux, jEntitySearch).AsQueryable().OrderBy("IdMeta asc");

            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Fin.Consulta.BV.DashboardMetas.WFinMetas", false, false);

            // With no captions supplied the metadata keeps its own browsable flags and order;
            // otherwise only listed properties become visible.
            if (propertyList.Count > 0)
            {
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = propertyList.ContainsKey(property.Name);

                    // An empty caption keeps the metadata's default caption while still showing
                    // the column.
                    if (property.IsBrowsable && !propertyList[property.Name].IsNullOrEmpty())
                        property.Caption = propertyList[property.Name];

                    // Column order follows the dictionary's key order, e.g. keys IdMeta then Valor
                    // give IdMeta order 0 and Valor order 1, while unlisted properties get -1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(propertyList.Keys.ToArray(), property.Name) : -1;
                }
            }

            string result;

            // Count() runs a count query first; e.g. 100,000 rows × 20 visible columns = 2,000,000
            // builds the file in memory and returns it as base64, while 150,000 × 20 = 3,000,000
            // goes to the paginated exporter and returns its string unchanged.
            if (list.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
            new ExcelExport.EntitiesToExport() { Entities = list, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }
        }));
            else
                result = ExcelExportPagination<WFinMetas>.CreateExcelDocumentFileMapPath("WFinMetas", new ExcelExportPagination<WFinMetas>.EntitiesToExport[] {
            new ExcelExportPagination<WFinMetas>.EntitiesToExport() { Entities = list, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }
        });

            return result;
        }

        [BeltaroAdmFinConsultaDashboardMetasControllerAuthorize()]
        [Route("GetWFinMetasToReportXml"), HttpPost]
        public string GetWFinMetasToReportXml(string[] parameters)
        {
            // Expects six positional strings: report name, search JSON, translated expression,
            // captions, service bus URL and a boolean text for hasMedia; Convert.ToBoolean throws
            // on text other than "true" or "false", and a null element becomes false.
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string propertyCaptions = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> propertyList = propertyCaptions.ConvertToDictionary(",", "[", ":", "]");

            var entitySearchAux = EntitySearch.ParseFromJEntitySearch(typeof(WFinMetas), jEntitySearch, false, false, false);

            var list = repository.Context.GetWFinMetasByEntitySearchNoAssociations(entitySearchAux, jEntitySearch);

            // Loads metadata with the first flag set to true, whereas the Excel export passes
            // false.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Fin.Consulta.BV.DashboardMetas.WFinMetas", true, false);

            // Applies the same visibility, caption and order rules as the Excel export before the
            // report is generated.
            if (propertyList.Count > 0)
            {
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = propertyList.ContainsKey(property.Name);

                    if (property.IsBrowsable && !propertyList[property.Name].IsNullOrEmpty())
                        property.Caption = propertyList[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(propertyList.Keys.ToArray(), property.Name) : -1;
                }
            }

            BeltaroZip zipFile = new BeltaroZip();

            // The generated report XML is added as "<reportName>.trdx", pointing at the
            // DashboardMetasDataSource class and its GetWFinMetas member in the Reports assembly,
            // with the search JSON carried along as its query expression.
            zipFile.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metaData.First(),
                    DataSourceAssembly = "Beltaro.Adm.Fin.Consulta.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.Fin.Consulta.BV.Reports.DashboardMetasDataSource",
                    DataSourceObject = "GetWFinMetas",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                })
              );

            // The data-source assemblies go into the same zip so the report can be rendered with
            // them on the client side.
            zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.Reports.dll"));
            zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.dll"));

            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        [BeltaroAdmFinConsultaDashboardMetasControllerAuthorize()]
        [HttpGet, Route("GetSampleWFinMetas")]
        public IQueryable<WFinMetas> GetSampleWFinMetas(string details)
        {
            // Runs an unfiltered search, keeps the first 100 rows and materializes them before
            // wrapping the list back as IQueryable.
            var result = repository.Context.GetWFinMetasByEntitySearchNoAssociations((string)null, "").Take(100).ToList();
            return result.AsQueryable();
        }

        [BeltaroAdmFinConsultaDashboardMetasControllerAuthorize()]
        [Route("SaveChanges"), HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // Breeze applies the save bundle through the repository; the context is then disposed,
            // although _repository stays set on this controller instance.
            var result = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();

            return result;
        }

        #endregion
    }
}

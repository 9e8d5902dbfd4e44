/*
 * Exposes a Web API over five entity types (LjvAtendimentoFiltros, LjvAtendimento, LjvItem,
 * LjvPagamentoAtendimento, LjvDesconto), all reached through one lazily created
 * DataServiceRepository whose Context queries, describes and saves them. For each type, GET
 * endpoints return IQueryable results, either unfiltered or filtered by an EntitySearch parsed
 * from a jEntitySearch string. The POST export endpoints append the chosen columns to that search
 * and reshape the entity metadata (visibility, caption, order) from client options. They then
 * return either a base64 Excel file or a base64 zip holding a generated .trdx layout and two bin
 * assemblies. SaveChanges applies a posted bundle and then disposes the repository's context.
 */
using System;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData.Query;
using System.Web.Http.OData;
using System.Collections.Generic;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using Breeze.WebApi2;
using System.Reflection.Emit;
using System.Web.UI.WebControls;
using System.Reflection;
using Beltaro.DataService;
using Beltaro.Business.Tools;

using Beltaro.Operacional.Loja.Cons01.BV;
using Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap;
using Beltaro.Operacional.Loja.Cons01.BV.Domains;
using Beltaro.Tools;

using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Microsoft.Data.Edm;


namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Controller ConsultaOperacionalAtendimentoLojaDashOlap
    /// </summary>
    [RoutePrefix("BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlap")] // pattern for all actions of this controller
    [BreezeController, ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapController : ApiController
    {
        /// <summary>
        /// Upper bound on exported cells, counted as rows times visible columns. Below it the Excel
        /// endpoints build the workbook in one piece; at or above it they switch to the paginated
        /// exporter.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;
        #region "Attributes"
        /// <summary>
        /// Backing field for the repository property. It starts null and is filled on first access,
        /// so each controller instance creates at most one repository.
        /// </summary>
        DataServiceRepository<ConsultaOperacionalAtendimentoLojaDashOlapDomainService> _repository = null;
        /// <summary>
        /// Builds the repository lazily on first use and registers the five entity types that the
        /// endpoints below query. Endpoints that never touch it, such as AssemblyInfo or
        /// GetSecurityInfo, never create it.
        /// </summary>
        DataServiceRepository<ConsultaOperacionalAtendimentoLojaDashOlapDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<ConsultaOperacionalAtendimentoLojaDashOlapDomainService>(new Type[] { typeof(LjvAtendimento), typeof(LjvAtendimentoFiltros), typeof(LjvDesconto), typeof(LjvItem), typeof(LjvPagamentoAtendimento) });
                    // IsSecure is set only here, at creation, so every later access through this
                    // property reuses the same already-flagged context.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        #endregion //Attributes

        #region "GetReportFromDateSource"

        /// <summary>
        /// Reports the full names of the controller's assembly and of the domain service's
        /// assembly, with an empty parameters string. It has no per-action authorize attribute and
        /// does not create the repository.
        /// </summary>
        [Route("AssemblyInfo"), HttpGet]
        public object AssemblyInfo()
        {
            return new
            {
                assemblyName = typeof(BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapController).Assembly.FullName,
                dataSourceAssemblyName = typeof(ConsultaOperacionalAtendimentoLojaDashOlapDomainService).Assembly.FullName,
                parameters = ""
            };
        }

        /// <summary>
        /// Passes the erp flag straight to the context and returns its string array unchanged. Like
        /// the other GetClient* endpoints it has no per-action authorize attribute, yet it creates
        /// the repository on first call.
        /// </summary>
        [Route("GetClientDomains"), HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            var p = repository.Context.GetClientDomains(erp);
            return p;
        }


        /// <summary>
        /// Same pass-through as GetClientDomains, asking the context for its client service strings
        /// for the given erp flag.
        /// </summary>
        [Route("GetClientService"), HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var p = repository.Context.GetClientService(erp);
            return p;
        }

        /// <summary>
        /// Passes the entity name and erp flag to the context's client factory lookup. The name is
        /// not checked here, so any validation is left to the context.
        /// </summary>
        [Route("GetClientFactory"), HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var p = repository.Context.GetClientFactory(entityName, erp);
            return p;
        }

        /// <summary>
        /// Same shape as GetClientFactory, returning the context's custom-event strings for that
        /// entity name.
        /// </summary>
        [Route("GetClientFactoryCustomEvents"), HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var p = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return p;
        }

        /// <summary>
        /// Retorna os meta-dados das classes da camada de dados
        /// </summary>
        [Route("GetMetaData"), HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // Prefixes the entity name with the service namespace and a dot, so entityName
            // "LjvItem" asks for "...ConsultaOperacionalAtendimentoLojaDashOlap.LjvItem"; with the
            // default empty name the requested name ends in the bare dot.
            var p = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap." + entityName, false, true);
            // With allComposition true the whole list is returned as the context built it.
            // Otherwise only entries whose ClassName equals entityName are kept, so an empty or
            // unknown name yields an empty list.
            return (allComposition) ? p : p.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Retorna os dominios de segurança para uso no cliente.
        /// </summary>
        [Route("GetSecurityInfo"), HttpGet]
        public string[] GetSecurityInfo()
        {
            // Fixed list of three security domain strings for the client; it does not create or
            // use the repository.
            return new string[] { "Beltaro.Operacional.Loja.Cons01.BV", "BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlap", "BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlap/ActionName" };
        }

        [Route("GetEntities"), HttpGet]
        public object[] GetEntities()
        {
            // Always throws, so any client calling GetEntities receives an error response instead
            // of data.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Retorna o pacote de Reports contendo o layout (.trdx) e os DLLs necessários
        /// para fazer o render dos relatórios
        /// </summary>
        [Route("GetTemplateReport"), HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // The application root is resolved to a full path so it is compared with the layout
            // path after the same normalization.
            string basePath = System.IO.Path.GetFullPath(System.Web.HttpContext.Current.Server.MapPath("~/"));
            // GetFullPath normalizes relative segments, so the prefix check below compares the
            // actual target location rather than the raw reportPath text.
            string layoutPath = System.IO.Path.GetFullPath(System.Web.HttpContext.Current.Server.MapPath("~/" + reportPath));
            // Rejects, with an ArgumentException naming reportPath, any path outside the
            // application root or whose extension is not .trdx, both compared case-insensitively.
            // For example, "Reports/Vendas.TRDX" passes, while "bin/x.dll" fails on the extension.
            if (!layoutPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase)
                || !string.Equals(System.IO.Path.GetExtension(layoutPath), ".trdx", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Caminho de relatório inválido.", "reportPath");

            // The zip receives the validated layout first and then the Reports and BV assemblies
            // from bin; the caller gets all three entries as one base64 string.
            BeltaroZip lz = new BeltaroZip();
            lz.AddFile(layoutPath);

            lz.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            lz.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));

            // GetZipBytes runs after all three AddFile calls, so the encoded archive holds every
            // entry.
            return Convert.ToBase64String(lz.GetZipBytes());
        }

        [Route("GetReportDataSource"), HttpGet]
        public string GetReportDataSource()
        {
            // Same assembly pair as GetTemplateReport but without a layout file.
            BeltaroZip lz = new BeltaroZip();
            lz.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            lz.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            return Convert.ToBase64String(lz.GetZipBytes());
        }

        /// <summary>
        /// Returna informações da lista de dominios utilizados neste projeto
        /// entity.Domain.cs
        /// </summary>
        /// <param name="domainNames"></param>
        [Route("GetDomainsInfo"), HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Delegates entirely to DomainHelper with the raw domainNames string; no parsing
            // happens here.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Retorna o conteúdo de dominio a partir do código da beltaro
        /// </summary>
        /// <param name="domainName"></param>
        /// <returns></returns>
        [Route("GetDomainValues"), HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Returns DomainHelper's dictionary for the given domain name unchanged.
            return DomainHelper.GetDomainValues(domainName);
        }


        #endregion //GetReportFromDateSource

        #region "GetAllLookUpEntityAdapter1Loja"

        /// <summary>
        /// Lookup list of LookUpEntityAdapter1Loja taken straight from the context, gated by the
        /// controller's authorize attribute like the other data endpoints.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        [Route("GetAllLookUpEntityAdapter1Loja"), HttpGet]
        public IQueryable<LookUpEntityAdapter1Loja> GetAllLookUpEntityAdapter1Loja()
        {
            return repository.Context.GetAllLookUpEntityAdapter1Loja();
        }

        /// <summary>
        /// Uses the ParseFromJEntitySearch overload that takes no entity type, then hands the
        /// parsed search and propertyName to the context's lookup search.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        [Route("GetLookUpEntityAdapter1LojaByEntitySearch"), HttpGet]
        public IQueryable<LookUpEntityAdapter1Loja> GetLookUpEntityAdapter1LojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpEntityAdapter1LojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion //GetAllLookUpEntityAdapter1Loja

        #region "GetBm<Entity>Properties"

        /// <summary>
        /// Returns the context's property list for entityName under parentDataPath; this action
        /// carries no per-action authorize attribute.
        /// </summary>
        [Route("GetBmEntityProperties"), HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion //GetBm<Entity>Properties

        #region "<LjvAtendimentoFiltros>"

        /// <summary>
        /// Returns every LjvAtendimentoFiltros the context exposes, with associations as the
        /// context loads them. AsQueryable gives the action an IQueryable result type like the
        /// other read endpoints.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        [Route("GetLjvAtendimentoFiltros"), HttpGet]
        public IQueryable<LjvAtendimentoFiltros> GetLjvAtendimentoFiltros()
        {
            return repository.Context.GetLjvAtendimentoFiltros().AsQueryable<LjvAtendimentoFiltros>(); // EF5
        }

        /// <summary>
        /// Same as GetLjvAtendimentoFiltros but through the context's NoAssociations variant.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        [Route("GetLjvAtendimentoFiltrosNoAssociations"), HttpGet]
        public IQueryable<LjvAtendimentoFiltros> GetLjvAtendimentoFiltrosNoAssociations()
        {
            return repository.Context.GetLjvAtendimentoFiltrosNoAssociations().AsQueryable<LjvAtendimentoFiltros>(); // EF5
        }

        /// <summary>
        /// The search string is parsed against LjvAtendimentoFiltros with the fixed flags false,
        /// false, true, and both the parsed EntitySearch and the raw string go to the context.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        [Route("GetLjvAtendimentoFiltrosByEntitySearch"), HttpGet]
        public IQueryable<LjvAtendimentoFiltros> GetLjvAtendimentoFiltrosByEntitySearch(string jEntitySearch)
        {
            var es = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoFiltros), jEntitySearch, false, false, true);
            return repository.Context.GetLjvAtendimentoFiltrosByEntitySearch(es, jEntitySearch).AsQueryable<LjvAtendimentoFiltros>(); // EF5
        }

        /// <summary>
        /// Same parse as above, routed to the NoAssociations search that the Excel and report
        /// exports of this type also use.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        [Route("GetLjvAtendimentoFiltrosByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LjvAtendimentoFiltros> GetLjvAtendimentoFiltrosByEntitySearchNoAssociations(string jEntitySearch)
        {
            var es = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoFiltros), jEntitySearch, false, false, true);
            return repository.Context.GetLjvAtendimentoFiltrosByEntitySearchNoAssociations(es, jEntitySearch).AsQueryable<LjvAtendimentoFiltros>(); // EF5
        }

        [Route("GetLjvAtendimentoFiltrosToExcel"), HttpPost]
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        public string GetLjvAtendimentoFiltrosToExcel(string[] parameters)
        {
            // The posted array is positional: [0] is the search string, [1] the translated
            // expression text shown by the export, and [2] the column options. An array with fewer
            // than three elements throws IndexOutOfRangeException.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string joptions = parameters[2];

            // Options become a dictionary split by ConvertToDictionary with the delimiters shown.
            // The loop below reads its keys as property names and its values as optional captions,
            // and the key order later sets column order. The keys are also appended to
            // jEntitySearch before parsing, as an empty list when there are no options.
            Dictionary<string, string> options = joptions.ConvertToDictionary(",", "[", ":", "]");

            // inclui detail se existir joptions 
            jEntitySearch += @"LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", options.Keys) + "}";


            // atualiza detalhe na query 
            var es = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoFiltros), jEntitySearch, false, false, true);
            // The extended search is parsed against LjvAtendimentoFiltros, and the query is sorted
            // ascending by CodLoja through the dynamic OrderBy string before it is counted and
            // exported.
            var entities = repository.Context.GetLjvAtendimentoFiltrosByEntitySearchNoAssociations(es, jEntitySearch).AsQueryable<LjvAtendimentoFiltros>().OrderBy("CodLoja asc"); // EF5

            // Metadata is fetched with the second flag false, whereas the report export passes
            // true. Its first entry describes LjvAtendimentoFiltros and is modified in place
            // below; indexing it requires at least one entry.
            var meta = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimentoFiltros", false, false);
            // Without options the metadata keeps its own visibility, captions and order; with any
            // option, every property is rewritten from the options.
            if (options.Count > 0)
            {
                // Example: keys CodLoja with caption "Loja", then Ano with an empty caption.
                // CodLoja becomes visible with caption "Loja" and Order 0, Ano becomes visible
                // with its caption unchanged and Order 1, and every other property is hidden with
                // Order -1.
                foreach (var p in meta[0].Properties)
                {
                    p.IsBrowsable = options.ContainsKey(p.Name);
                    // An empty caption in the options keeps the metadata's existing caption rather
                    // than blanking it.
                    if (p.IsBrowsable && !options[p.Name].IsNullOrEmpty())
                        p.Caption = options[p.Name];
                    // Array.IndexOf returns the key's position in options.Keys, so Order follows
                    // the sequence in which the options were listed; hidden properties get -1.
                    p.Order = (p.IsBrowsable) ? Array.IndexOf(options.Keys.ToArray<string>(), p.Name) : -1;
                }
            }

            string b64Excel;
            // Count() runs the query once to size the export. For example, 100,000 rows × 20
            // visible columns = 2,000,000 cells, which is under 2,300,000 and goes to ExcelExport,
            // while 120,000 × 20 = 2,400,000 goes to the paginated exporter.
            if (entities.Count() * meta[0].Properties.Where(p => p.IsBrowsable).Count() < maxObjectExcelReturned)
                b64Excel = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
                {
                    Entities = entities,
                    Metadata = meta.First(),
                    JExpressionTranslated = jExpressionTranslated
                }));
            else
                b64Excel = ExcelExportPagination<LjvAtendimentoFiltros>.CreateExcelDocumentFileMapPath("LjvAtendimentoFiltros", new ExcelExportPagination<LjvAtendimentoFiltros>.EntitiesToExport
                {
                    Entities = entities,
                    Metadata = meta.First(),
                    JExpressionTranslated = jExpressionTranslated,
                });

            // Both branches produce a base64 string: the in-memory branch encodes the workbook
            // bytes itself, while the paginated branch returns the string built by
            // CreateExcelDocumentFileMapPath.
            return b64Excel;
        }

        [Route("GetLjvAtendimentoFiltrosToReportXml"), HttpPost]
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        public string GetLjvAtendimentoFiltrosToReportXml(string[] parameters)
        {
            // The posted values are positional: [0] report name, also used for the .trdx entry
            // name; [1] search; [2] translated expression; [3] column options; [4] service bus
            // URL; [5] media flag. Convert.ToBoolean accepts only "True" or "False" in any letter
            // case, turns null into false, and throws FormatException for anything else.
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string joptions = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            // Options are parsed and appended to the search exactly as in the Excel export, so the
            // JQueryExpression stored in the layout already includes the column list.
            Dictionary<string, string> options = joptions.ConvertToDictionary(",", "[", ":", "]");

            // inclui detail se existir joptions 
            jEntitySearch += @"LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", options.Keys) + "}";

            // atualiza detalhe na query
            var es = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoFiltros), jEntitySearch, false, false, true);
            var entities = repository.Context.GetLjvAtendimentoFiltrosByEntitySearchNoAssociations(es, jEntitySearch); // EF5

            // Report metadata is requested with the second flag true, unlike the Excel path, and
            // its first entry is then reshaped by the same option loop.
            var meta = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimentoFiltros", true, false);
            // Same visibility, caption and order rules as the Excel export; without options the
            // metadata stays as returned.
            if (options.Count > 0)
            {
                foreach (var p in meta[0].Properties)
                {
                    p.IsBrowsable = options.ContainsKey(p.Name);
                    if (p.IsBrowsable && !options[p.Name].IsNullOrEmpty())
                        p.Caption = options[p.Name];
                    p.Order = (p.IsBrowsable) ? Array.IndexOf(options.Keys.ToArray<string>(), p.Name) : -1;
                }
            }

            // The generated layout points at the data source by assembly, full type name and the
            // member string GetLjvAtendimentoFiltros. It carries the appended search and the
            // translated expression, and it is stored in the zip under reportName plus ".trdx".
            BeltaroZip lz = new BeltaroZip();
            lz.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = meta.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsultaOperacionalAtendimentoLojaDashOlapDataSource",
                DataSourceObject = "GetLjvAtendimentoFiltros",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // Both assemblies are resolved against the site's bin folder through MapPath at call
            // time and added after the layout.
            lz.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            lz.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            return Convert.ToBase64String(lz.GetZipBytes());
        }

        #region "Sample"

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        [Route("GetSampleLjvAtendimentoFiltros"), HttpGet]
        public IQueryable<LjvAtendimentoFiltros> GetSampleLjvAtendimentoFiltros(string details)
        {

            // Passes no search (null and an empty string) to the NoAssociations query. Take(100)
            // followed by ToList caps the sample at 100 rows and loads them before details are
            // filled.
            var entities = repository.Context.GetLjvAtendimentoFiltrosByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // details is a dash-separated list; for example "A--B" yields "A" and "B", because
            // empty entries are dropped. A null or empty value skips detail loading entirely.
            if (!details.IsNullOrEmpty())
            {
                foreach (var entity in entities)
                {
                    // Each loaded row has its details filled from the same context, with the fixed
                    // value 5 as the last argument, which makes one call per row and at most 100.
                    entity.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }

            // The filled list is wrapped back into IQueryable to match the other read endpoints;
            // anything composed on it afterwards acts on these in-memory rows.
            return entities.AsQueryable<LjvAtendimentoFiltros>();
        }


        #endregion //Sample

        #endregion //<LjvAtendimentoFiltros>

        #region "<LjvAtendimento>"

        /// <summary>
        /// Full LjvAtendimento set from the context, with associations as the context loads them.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        [Route("GetLjvAtendimento"), HttpGet]
        public IQueryable<LjvAtendimento> GetLjvAtendimento()
        {
            return repository.Context.GetLjvAtendimento().AsQueryable<LjvAtendimento>(); // EF5
        }

        /// <summary>
        /// NoAssociations variant for LjvAtendimento, the same source the exports and the sample
        /// read from.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        [Route("GetLjvAtendimentoNoAssociations"), HttpGet]
        public IQueryable<LjvAtendimento> GetLjvAtendimentoNoAssociations()
        {
            return repository.Context.GetLjvAtendimentoNoAssociations().AsQueryable<LjvAtendimento>(); // EF5
        }

        /// <summary>
        /// Same parsing pattern as the LjvAtendimentoFiltros search, typed to LjvAtendimento, with
        /// the raw string also passed along.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        [Route("GetLjvAtendimentoByEntitySearch"), HttpGet]
        public IQueryable<LjvAtendimento> GetLjvAtendimentoByEntitySearch(string jEntitySearch)
        {
            var es = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimento), jEntitySearch, false, false, true);
            return repository.Context.GetLjvAtendimentoByEntitySearch(es, jEntitySearch).AsQueryable<LjvAtendimento>(); // EF5
        }

        /// <summary>
        /// Parsed search routed to the NoAssociations query for LjvAtendimento.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        [Route("GetLjvAtendimentoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LjvAtendimento> GetLjvAtendimentoByEntitySearchNoAssociations(string jEntitySearch)
        {
            var es = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimento), jEntitySearch, false, false, true);
            return repository.Context.GetLjvAtendimentoByEntitySearchNoAssociations(es, jEntitySearch).AsQueryable<LjvAtendimento>(); // EF5
        }

        [Route("GetLjvAtendimentoToExcel"), HttpPost]
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        public string GetLjvAtendimentoToExcel(string[] parameters)
        {
            // Same three positional parameters as the LjvAtendimentoFiltros Excel export; a
            // shorter array throws before any query runs.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string joptions = parameters[2];

            // Options dictionary whose keys are appended to jEntitySearch and later drive column
            // visibility and order.
            Dictionary<string, string> options = joptions.ConvertToDictionary(",", "[", ":", "]");

            // inclui detail se existir joptions 
            jEntitySearch += @"LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", options.Keys) + "}";


            // atualiza detalhe na query 
            var es = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimento), jEntitySearch, false, false, true);
            // Sorted ascending by Ano instead of CodLoja; otherwise this is the same query path as
            // the LjvAtendimentoFiltros export.
            var entities = repository.Context.GetLjvAtendimentoByEntitySearchNoAssociations(es, jEntitySearch).AsQueryable<LjvAtendimento>().OrderBy("Ano asc"); // EF5

            // First metadata entry for LjvAtendimento, fetched with the second flag false as in
            // every Excel export here.
            var meta = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimento", false, false);
            // Properties missing from the options are hidden with Order -1, but only when at least
            // one option was given.
            if (options.Count > 0)
            {
                foreach (var p in meta[0].Properties)
                {
                    p.IsBrowsable = options.ContainsKey(p.Name);
                    if (p.IsBrowsable && !options[p.Name].IsNullOrEmpty())
                        p.Caption = options[p.Name];
                    p.Order = (p.IsBrowsable) ? Array.IndexOf(options.Keys.ToArray<string>(), p.Name) : -1;
                }
            }

            string b64Excel;
            // Rows times visible columns are compared with 2,300,000. For example, 50,000 rows
            // with 40 visible columns is 2,000,000 and stays in memory, while 60,000 × 40 =
            // 2,400,000 goes through pagination.
            if (entities.Count() * meta[0].Properties.Where(p => p.IsBrowsable).Count() < maxObjectExcelReturned)
                b64Excel = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
                {
                    Entities = entities,
                    Metadata = meta.First(),
                    JExpressionTranslated = jExpressionTranslated
                }));
            else
                b64Excel = ExcelExportPagination<LjvAtendimento>.CreateExcelDocumentFileMapPath("LjvAtendimento", new ExcelExportPagination<LjvAtendimento>.EntitiesToExport
                {
                    Entities = entities,
                    Metadata = meta.First(),
                    JExpressionTranslated = jExpressionTranslated,
                });

            // Returns whichever base64 string the chosen branch produced.
            return b64Excel;
        }

        [Route("GetLjvAtendimentoToReportXml"), HttpPost]
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        public string GetLjvAtendimentoToReportXml(string[] parameters)
        {
            // Six positional values in the same order as the other report exports; a missing sixth
            // element throws before the zip is built.
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string joptions = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            // Options parsing and the appended column clause are identical to the Excel variant
            // for this type.
            Dictionary<string, string> options = joptions.ConvertToDictionary(",", "[", ":", "]");

            // inclui detail se existir joptions 
            jEntitySearch += @"LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", options.Keys) + "}";

            // atualiza detalhe na query
            var es = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimento), jEntitySearch, false, false, true);
            var entities = repository.Context.GetLjvAtendimentoByEntitySearchNoAssociations(es, jEntitySearch); // EF5

            // The second flag is true for the report path, matching the other report exports.
            var meta = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimento", true, false);
            if (options.Count > 0)
            {
                foreach (var p in meta[0].Properties)
                {
                    p.IsBrowsable = options.ContainsKey(p.Name);
                    if (p.IsBrowsable && !options[p.Name].IsNullOrEmpty())
                        p.Caption = options[p.Name];
                    p.Order = (p.IsBrowsable) ? Array.IndexOf(options.Keys.ToArray<string>(), p.Name) : -1;
                }
            }

            // The layout names GetLjvAtendimento as its data source object and is zipped with the
            // two bin assemblies, then returned as base64.
            BeltaroZip lz = new BeltaroZip();
            lz.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = meta.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsultaOperacionalAtendimentoLojaDashOlapDataSource",
                DataSourceObject = "GetLjvAtendimento",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            lz.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            lz.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            return Convert.ToBase64String(lz.GetZipBytes());
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        [Route("GetSampleLjvAtendimento"), HttpGet]
        public IQueryable<LjvAtendimento> GetSampleLjvAtendimento(string details)
        {

            // Returns up to 100 rows from the unfiltered NoAssociations query, loaded into a list
            // and wrapped as IQueryable.
            var entities = repository.Context.GetLjvAtendimentoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable<LjvAtendimento>();
        }


        #endregion //<LjvAtendimento>

        #region "<LjvItem>"

        /// <summary>
        /// Full LjvItem set from the context, with associations as the context loads them.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        [Route("GetLjvItem"), HttpGet]
        public IQueryable<LjvItem> GetLjvItem()
        {
            return repository.Context.GetLjvItem().AsQueryable<LjvItem>(); // EF5
        }

        /// <summary>
        /// NoAssociations variant for LjvItem, the source used by its exports and sample.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        [Route("GetLjvItemNoAssociations"), HttpGet]
        public IQueryable<LjvItem> GetLjvItemNoAssociations()
        {
            return repository.Context.GetLjvItemNoAssociations().AsQueryable<LjvItem>(); // EF5
        }

        /// <summary>
        /// Parses the search against LjvItem with the same fixed flags as the other types before
        /// querying.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        [Route("GetLjvItemByEntitySearch"), HttpGet]
        public IQueryable<LjvItem> GetLjvItemByEntitySearch(string jEntitySearch)
        {
            var es = EntitySearch.ParseFromJEntitySearch(typeof(LjvItem), jEntitySearch, false, false, true);
            return repository.Context.GetLjvItemByEntitySearch(es, jEntitySearch).AsQueryable<LjvItem>(); // EF5
        }

        /// <summary>
        /// LjvItem search routed to the NoAssociations query.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        [Route("GetLjvItemByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LjvItem> GetLjvItemByEntitySearchNoAssociations(string jEntitySearch)
        {
            var es = EntitySearch.ParseFromJEntitySearch(typeof(LjvItem), jEntitySearch, false, false, true);
            return repository.Context.GetLjvItemByEntitySearchNoAssociations(es, jEntitySearch).AsQueryable<LjvItem>(); // EF5
        }

        [Route("GetLjvItemToExcel"), HttpPost]
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        public string GetLjvItemToExcel(string[] parameters)
        {
            // Positional parameters: search, translated expression, options.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string joptions = parameters[2];

            Dictionary<string, string> options = joptions.ConvertToDictionary(",", "[", ":", "]");

            // inclui detail se existir joptions 
            jEntitySearch += @"LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", options.Keys) + "}";


            // atualiza detalhe na query 
            var es = EntitySearch.ParseFromJEntitySearch(typeof(LjvItem), jEntitySearch, false, false, true);
            // LjvItem rows are sorted ascending by Ano before counting and export.
            var entities = repository.Context.GetLjvItemByEntitySearchNoAssociations(es, jEntitySearch).AsQueryable<LjvItem>().OrderBy("Ano asc"); // EF5

            // First metadata entry for LjvItem, reshaped in place by the options loop that
            // follows.
            var meta = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvItem", false, false);
            // With an empty options dictionary, the metadata's own browsable flags decide which
            // columns are exported.
            if (options.Count > 0)
            {
                foreach (var p in meta[0].Properties)
                {
                    p.IsBrowsable = options.ContainsKey(p.Name);
                    if (p.IsBrowsable && !options[p.Name].IsNullOrEmpty())
                        p.Caption = options[p.Name];
                    p.Order = (p.IsBrowsable) ? Array.IndexOf(options.Keys.ToArray<string>(), p.Name) : -1;
                }
            }

            string b64Excel;
            // Same cell-count rule: for instance, 10,000 rows × 15 visible columns = 150,000 cells
            // stays with the in-memory exporter.
            if (entities.Count() * meta[0].Properties.Where(p => p.IsBrowsable).Count() < maxObjectExcelReturned)
                b64Excel = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
                {
                    Entities = entities,
                    Metadata = meta.First(),
                    JExpressionTranslated = jExpressionTranslated
                }));
            else
                b64Excel = ExcelExportPagination<LjvItem>.CreateExcelDocumentFileMapPath("LjvItem", new ExcelExportPagination<LjvItem>.EntitiesToExport
                {
                    Entities = entities,
                    Metadata = meta.First(),
                    JExpressionTranslated = jExpressionTranslated,
                });

            // Base64 Excel content from whichever exporter ran.
            return b64Excel;
        }

        [Route("GetLjvItemToReportXml"), HttpPost]
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        public string GetLjvItemToReportXml(string[] parameters)
        {
            // Six positional report values as in the other report exports.
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string joptions = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            // Same option parsing and appended column clause as the LjvItem Excel export.
            Dictionary<string, string> options = joptions.ConvertToDictionary(",", "[", ":", "]");

            // inclui detail se existir joptions 
            jEntitySearch += @"LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", options.Keys) + "}";

            // atualiza detalhe na query
            var es = EntitySearch.ParseFromJEntitySearch(typeof(LjvItem), jEntitySearch, false, false, true);
            var entities = repository.Context.GetLjvItemByEntitySearchNoAssociations(es, jEntitySearch); // EF5

            // Report metadata for LjvItem, requested with the second flag true.
            var meta = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvItem", true, false);
            if (options.Count > 0)
            {
                foreach (var p in meta[0].Properties)
                {
                    p.IsBrowsable = options.ContainsKey(p.Name);
                    if (p.IsBrowsable && !options[p.Name].IsNullOrEmpty())
                        p.Caption = options[p.Name];
                    p.Order = (p.IsBrowsable) ? Array.IndexOf(options.Keys.ToArray<string>(), p.Name) : -1;
                }
            }

            // The layout references GetLjvItem as its data source object and is zipped with the
            // Reports and BV assemblies.
            BeltaroZip lz = new BeltaroZip();
            lz.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = meta.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsultaOperacionalAtendimentoLojaDashOlapDataSource",
                DataSourceObject = "GetLjvItem",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // Assemblies are added after the generated layout, so the archive holds three entries.
            lz.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            lz.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            return Convert.ToBase64String(lz.GetZipBytes());
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        [Route("GetSampleLjvItem"), HttpGet]
        public IQueryable<LjvItem> GetSampleLjvItem(string details)
        {

            // Up to 100 unfiltered LjvItem rows, materialized and returned as IQueryable.
            var entities = repository.Context.GetLjvItemByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable<LjvItem>();
        }


        #endregion //<LjvItem>

        #region "<LjvPagamentoAtendimento>"

        /// <summary>
        /// Full LjvPagamentoAtendimento set from the context.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        [Route("GetLjvPagamentoAtendimento"), HttpGet]
        public IQueryable<LjvPagamentoAtendimento> GetLjvPagamentoAtendimento()
        {
            return repository.Context.GetLjvPagamentoAtendimento().AsQueryable<LjvPagamentoAtendimento>(); // EF5
        }

        /// <summary>
        /// NoAssociations variant for LjvPagamentoAtendimento.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        [Route("GetLjvPagamentoAtendimentoNoAssociations"), HttpGet]
        public IQueryable<LjvPagamentoAtendimento> GetLjvPagamentoAtendimentoNoAssociations()
        {
            return repository.Context.GetLjvPagamentoAtendimentoNoAssociations().AsQueryable<LjvPagamentoAtendimento>(); // EF5
        }

        /// <summary>
        /// Search parsed against LjvPagamentoAtendimento with the fixed flags false, false, true.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        [Route("GetLjvPagamentoAtendimentoByEntitySearch"), HttpGet]
        public IQueryable<LjvPagamentoAtendimento> GetLjvPagamentoAtendimentoByEntitySearch(string jEntitySearch)
        {
            var es = EntitySearch.ParseFromJEntitySearch(typeof(LjvPagamentoAtendimento), jEntitySearch, false, false, true);
            return repository.Context.GetLjvPagamentoAtendimentoByEntitySearch(es, jEntitySearch).AsQueryable<LjvPagamentoAtendimento>(); // EF5
        }

        /// <summary>
        /// Parsed LjvPagamentoAtendimento search routed to the NoAssociations query.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        [Route("GetLjvPagamentoAtendimentoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LjvPagamentoAtendimento> GetLjvPagamentoAtendimentoByEntitySearchNoAssociations(string jEntitySearch)
        {
            var es = EntitySearch.ParseFromJEntitySearch(typeof(LjvPagamentoAtendimento), jEntitySearch, false, false, true);
            return repository.Context.GetLjvPagamentoAtendimentoByEntitySearchNoAssociations(es, jEntitySearch).AsQueryable<LjvPagamentoAtendimento>(); // EF5
        }

        [Route("GetLjvPagamentoAtendimentoToExcel"), HttpPost]
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        public string GetLjvPagamentoAtendimentoToExcel(string[] parameters)
        {
            // Positional parameters: search, translated expression, options.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string joptions = parameters[2];

            Dictionary<string, string> options = joptions.ConvertToDictionary(",", "[", ":", "]");

            // inclui detail se existir joptions 
            jEntitySearch += @"LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", options.Keys) + "}";


            // atualiza detalhe na query 
            var es = EntitySearch.ParseFromJEntitySearch(typeof(LjvPagamentoAtendimento), jEntitySearch, false, false, true);
            // Sorted ascending by Ano before counting and export.
            var entities = repository.Context.GetLjvPagamentoAtendimentoByEntitySearchNoAssociations(es, jEntitySearch).AsQueryable<LjvPagamentoAtendimento>().OrderBy("Ano asc"); // EF5

            // First metadata entry for LjvPagamentoAtendimento, fetched with the second flag
            // false.
            var meta = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvPagamentoAtendimento", false, false);
            if (options.Count > 0)
            {
                foreach (var p in meta[0].Properties)
                {
                    p.IsBrowsable = options.ContainsKey(p.Name);
                    if (p.IsBrowsable && !options[p.Name].IsNullOrEmpty())
                        p.Caption = options[p.Name];
                    p.Order = (p.IsBrowsable) ? Array.IndexOf(options.Keys.ToArray<string>(), p.Name) : -1;
                }
            }

            string b64Excel;
            // Cell-count check against 2,300,000 selects the in-memory or the paginated exporter,
            // as in the other Excel exports.
            if (entities.Count() * meta[0].Properties.Where(p => p.IsBrowsable).Count() < maxObjectExcelReturned)
                b64Excel = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
                {
                    Entities = entities,
                    Metadata = meta.First(),
                    JExpressionTranslated = jExpressionTranslated
                }));
            else
                b64Excel = ExcelExportPagination<LjvPagamentoAtendimento>.CreateExcelDocumentFileMapPath("LjvPagamentoAtendimento", new ExcelExportPagination<LjvPagamentoAtendimento>.EntitiesToExport
                {
                    Entities = entities,
                    Metadata = meta.First(),
                    JExpressionTranslated = jExpressionTranslated,
                });

            // Base64 Excel content from the branch that ran.
            return b64Excel;
        }

        [Route("GetLjvPagamentoAtendimentoToReportXml"), HttpPost]
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        public string GetLjvPagamentoAtendimentoToReportXml(string[] parameters)
        {
            // Six positional report values; the sixth must convert with Convert.ToBoolean.
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string joptions = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> options = joptions.ConvertToDictionary(",", "[", ":", "]");

            // inclui detail se existir joptions 
            jEntitySearch += @"LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", options.Keys) + "}";

            // atualiza detalhe na query
            var es = EntitySearch.ParseFromJEntitySearch(typeof(LjvPagamentoAtendimento), jEntitySearch, false, false, true);
            var entities = repository.Context.GetLjvPagamentoAtendimentoByEntitySearchNoAssociations(es, jEntitySearch); // EF5

            // Report metadata for LjvPagamentoAtendimento, requested with the second flag true.
            var meta = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvPagamentoAtendimento", true, false);
            if (options.Count > 0)
            {
                foreach (var p in meta[0].Properties)
                {
                    p.IsBrowsable = options.ContainsKey(p.Name);
                    if (p.IsBrowsable && !options[p.Name].IsNullOrEmpty())
                        p.Caption = options[p.Name];
                    p.Order = (p.IsBrowsable) ? Array.IndexOf(options.Keys.ToArray<string>(), p.Name) : -1;
                }
            }

            // The layout names GetLjvPagamentoAtendimento as its data source object and is zipped
            // with the two assemblies.
            BeltaroZip lz = new BeltaroZip();
            lz.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = meta.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsultaOperacionalAtendimentoLojaDashOlapDataSource",
                DataSourceObject = "GetLjvPagamentoAtendimento",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // Both assemblies come from the bin folder resolved through MapPath.
            lz.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            lz.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            return Convert.ToBase64String(lz.GetZipBytes());
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        [Route("GetSampleLjvPagamentoAtendimento"), HttpGet]
        public IQueryable<LjvPagamentoAtendimento> GetSampleLjvPagamentoAtendimento(string details)
        {

            // Up to 100 unfiltered LjvPagamentoAtendimento rows, loaded into a list before being
            // returned.
            var entities = repository.Context.GetLjvPagamentoAtendimentoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable<LjvPagamentoAtendimento>();
        }


        #endregion //<LjvPagamentoAtendimento>

        #region "<LjvDesconto>"

        /// <summary>
        /// Full LjvDesconto set from the context.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        [Route("GetLjvDesconto"), HttpGet]
        public IQueryable<LjvDesconto> GetLjvDesconto()
        {
            return repository.Context.GetLjvDesconto().AsQueryable<LjvDesconto>(); // EF5
        }

        /// <summary>
        /// NoAssociations variant for LjvDesconto.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        [Route("GetLjvDescontoNoAssociations"), HttpGet]
        public IQueryable<LjvDesconto> GetLjvDescontoNoAssociations()
        {
            return repository.Context.GetLjvDescontoNoAssociations().AsQueryable<LjvDesconto>(); // EF5
        }

        /// <summary>
        /// Search parsed against LjvDesconto, with the raw string also handed to the context.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        [Route("GetLjvDescontoByEntitySearch"), HttpGet]
        public IQueryable<LjvDesconto> GetLjvDescontoByEntitySearch(string jEntitySearch)
        {
            var es = EntitySearch.ParseFromJEntitySearch(typeof(LjvDesconto), jEntitySearch, false, false, true);
            return repository.Context.GetLjvDescontoByEntitySearch(es, jEntitySearch).AsQueryable<LjvDesconto>(); // EF5
        }

        /// <summary>
        /// LjvDesconto search routed to the NoAssociations query used by its exports.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        [Route("GetLjvDescontoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LjvDesconto> GetLjvDescontoByEntitySearchNoAssociations(string jEntitySearch)
        {
            var es = EntitySearch.ParseFromJEntitySearch(typeof(LjvDesconto), jEntitySearch, false, false, true);
            return repository.Context.GetLjvDescontoByEntitySearchNoAssociations(es, jEntitySearch).AsQueryable<LjvDesconto>(); // EF5
        }

        [Route("GetLjvDescontoToExcel"), HttpPost]
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        public string GetLjvDescontoToExcel(string[] parameters)
        {
            // Positional parameters: search, translated expression, options.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string joptions = parameters[2];

            Dictionary<string, string> options = joptions.ConvertToDictionary(",", "[", ":", "]");

            // inclui detail se existir joptions 
            jEntitySearch += @"LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", options.Keys) + "}";


            // atualiza detalhe na query 
            var es = EntitySearch.ParseFromJEntitySearch(typeof(LjvDesconto), jEntitySearch, false, false, true);
            // Sorted ascending by Ano before counting and export.
            var entities = repository.Context.GetLjvDescontoByEntitySearchNoAssociations(es, jEntitySearch).AsQueryable<LjvDesconto>().OrderBy("Ano asc"); // EF5

            // First metadata entry for LjvDesconto, rewritten by the options loop when options
            // exist.
            var meta = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvDesconto", false, false);
            if (options.Count > 0)
            {
                foreach (var p in meta[0].Properties)
                {
                    p.IsBrowsable = options.ContainsKey(p.Name);
                    if (p.IsBrowsable && !options[p.Name].IsNullOrEmpty())
                        p.Caption = options[p.Name];
                    p.Order = (p.IsBrowsable) ? Array.IndexOf(options.Keys.ToArray<string>(), p.Name) : -1;
                }
            }

            string b64Excel;
            // Rows times visible columns decide between ExcelExport and ExcelExportPagination,
            // with 2,300,000 as the switch point.
            if (entities.Count() * meta[0].Properties.Where(p => p.IsBrowsable).Count() < maxObjectExcelReturned)
                b64Excel = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
                {
                    Entities = entities,
                    Metadata = meta.First(),
                    JExpressionTranslated = jExpressionTranslated
                }));
            else
                b64Excel = ExcelExportPagination<LjvDesconto>.CreateExcelDocumentFileMapPath("LjvDesconto", new ExcelExportPagination<LjvDesconto>.EntitiesToExport
                {
                    Entities = entities,
                    Metadata = meta.First(),
                    JExpressionTranslated = jExpressionTranslated,
                });

            // Base64 Excel content from the branch that ran.
            return b64Excel;
        }

        [Route("GetLjvDescontoToReportXml"), HttpPost]
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        public string GetLjvDescontoToReportXml(string[] parameters)
        {
            // Six positional report values, read in the same order as the other report exports.
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string joptions = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> options = joptions.ConvertToDictionary(",", "[", ":", "]");

            // inclui detail se existir joptions 
            jEntitySearch += @"LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", options.Keys) + "}";

            // atualiza detalhe na query
            var es = EntitySearch.ParseFromJEntitySearch(typeof(LjvDesconto), jEntitySearch, false, false, true);
            var entities = repository.Context.GetLjvDescontoByEntitySearchNoAssociations(es, jEntitySearch); // EF5

            // Report metadata for LjvDesconto, requested with the second flag true.
            var meta = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvDesconto", true, false);
            if (options.Count > 0)
            {
                foreach (var p in meta[0].Properties)
                {
                    p.IsBrowsable = options.ContainsKey(p.Name);
                    if (p.IsBrowsable && !options[p.Name].IsNullOrEmpty())
                        p.Caption = options[p.Name];
                    p.Order = (p.IsBrowsable) ? Array.IndexOf(options.Keys.ToArray<string>(), p.Name) : -1;
                }
            }

            // The layout names GetLjvDesconto as its data source object and is zipped with the two
            // assemblies, then returned as base64.
            BeltaroZip lz = new BeltaroZip();
            lz.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = meta.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsultaOperacionalAtendimentoLojaDashOlapDataSource",
                DataSourceObject = "GetLjvDesconto",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // Assemblies are added from bin after the layout entry.
            lz.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            lz.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            return Convert.ToBase64String(lz.GetZipBytes());
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        [Route("GetSampleLjvDesconto"), HttpGet]
        public IQueryable<LjvDesconto> GetSampleLjvDesconto(string details)
        {

            // Up to 100 unfiltered LjvDesconto rows, materialized and wrapped as IQueryable.
            var entities = repository.Context.GetLjvDescontoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable<LjvDesconto>();
        }


        #endregion //<LjvDesconto>

        #region "SaveChanges"

        /// <summary>
        /// Método que atualiza a base de dados.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        [Route("SaveChanges"), HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The raw bundle and null as the second argument go to the repository's SaveChanges,
            // whose SaveResult is sent back to the client.
            var result = repository.SaveChanges(saveBundle, null);
            // Disposal comes after the save, so the context is still open while the bundle is
            // applied.
            repository.Context.Dispose();
            return result;
        }

        #endregion //SaveChanges
    }
}

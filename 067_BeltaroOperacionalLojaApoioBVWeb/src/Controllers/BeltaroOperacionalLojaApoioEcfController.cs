/*
 * Serves the ECF data of a Breeze-based Web API service over two entity types, LjvEcf and
 * LjvEcfConfig, plus a composition view of LjvEcfConfig. Every data action goes through one
 * repository that is created lazily per controller instance, and each action passes straight
 * through to its EcfDomainService context. Filtered reads take a JSON entity search, parse it with
 * EntitySearch.ParseFromJEntitySearch, and hand both the parsed and the raw form to the context.
 * The Excel and report actions also rewrite the entity's metadata from a label list to choose
 * which columns appear, their captions and their order, then pack the result as Base64.
 * SaveChanges disposes the shared context, so it has to be the last use of the repository on an
 * instance.
 */
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Apoio.BV.Domains;
using Beltaro.Operacional.Loja.Apoio.BV.Ecf;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every route below is relative to this prefix, and the authentication filter covers every
    /// action. The extra BeltaroOperacionalLojaApoioEcfControllerAuthorize attribute is put only on
    /// the lookup, CRUD, export, sample and save actions, not on the metadata and packaging
    /// actions.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalLojaApoioEcf")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaApoioEcfController : ApiController
    {
        /// <summary>
        /// Limit on the number of cells, meaning rows times visible columns, for building an Excel
        /// file in one pass. For example, 99,999 rows × 23 columns = 2,299,977 stays under it,
        /// while 100,000 × 23 = 2,300,000 goes to the paginated exporter.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;
        /// <summary>
        /// Backing field for the lazy repository property; it stays null until the first action
        /// touches repository.
        /// </summary>
        DataServiceRepository<EcfDomainService> _repository = null;
        /// <summary>
        /// Builds the repository on first access and returns that same instance afterwards, so all
        /// calls on one controller share one context.
        /// </summary>
        private DataServiceRepository<EcfDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // The repository is set up for exactly the two entity types that this
                    // controller's CRUD regions expose.
                    _repository = new DataServiceRepository<EcfDomainService>(new Type[] { typeof(LjvEcf), typeof(LjvEcfConfig) });
                    // IsSecure is set once, right after creation, so every later use of Context
                    // sees it already on.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        [Route("AssemblyInfo"), HttpGet]
        public object AssemblyInfo()
        {
            // Returns three assembly names: this controller's, the domain service's, and the model
            // assembly reported by the context. A caller can use them to see which builds are
            // loaded together.
            return new
            {
                Lx = typeof(BeltaroOperacionalLojaApoioEcfController).Assembly.FullName,
                AMb = typeof(EcfDomainService).Assembly.FullName,
                EF = this.repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// Passes straight through to the context; erp defaults to false when the query string
        /// omits it.
        /// </summary>
        [Route("GetClientDomains"), HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            var ret = this.repository.Context.GetClientDomains(erp); return ret;
        }

        /// <summary>
        /// Same pass-through pattern as GetClientDomains, with the erp flag forwarded unchanged.
        /// </summary>
        [Route("GetClientService"), HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var ret = this.repository.Context.GetClientService(erp); return ret;
        }
        /// <summary>
        /// entityName is forwarded as given, with no prefixing here, unlike GetMetaData.
        /// </summary>
        [Route("GetClientFactory"), HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var ret = this.repository.Context.GetClientFactory(entityName, erp); return ret;
        }

        [Route("GetClientFactoryCustomEvents"), HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var ret = this.repository.Context.GetClientFactoryCustomEvents(entityName, erp); return ret;
        }

        /// <param name="allComposition">Retena as referencias de todas as compositons ou apenas da classe principal.<br />Usar false para otimizar performance.!</param>
        [Route("GetMetaData"), HttpGet]
        /// <returns>Retorna um <see cref="List{BeltaroEntityReferenceInfo}" />.</returns>
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // entityName must be a bare class name because the namespace is prepended here. With
            // the empty default, the lookup name is just the namespace with a trailing dot.
            List<BeltaroEntityReferenceInfo> listMain = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.Ecf." + entityName, false, true);
            // With allComposition false, only entries whose ClassName equals entityName are kept.
            // For example, "LjvEcf" keeps only its own entry and drops those of its compositions.
            return allComposition ? listMain : listMain.Where(e => e.ClassName == entityName).ToList();
        }
        [Route("GetSecurityInfo"), HttpGet]
        public string[] GetSecurityInfo()
        {
            // The list is fixed and does not depend on the request or on the user.
            return new string[] {
                //TMB-2069 - Todos os ASPECTOS implementado aqui serão enviados para o Controle de Acesso
                //Necessario informar a rotas publicas
                "Beltaro.Operacional.Loja.Apoio.BV",
                "BeltaroOperacionalLojaApoioEcf",
                "BeltaroOperacionalLojaApoioEcf/ActionName",
            };
        }

        [Route("GetEntities"), HttpGet]
        public object[] GetEntities()
        {
            // Any call ends in an exception carrying this message, so the route never returns
            // data.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }


        #region Armazeamento de arquivos do Relatório
        /// <summary>
        /// Método que compacta o arquivo do relatório junto com as dlls de origem de dados.
        /// </summary>
        /// <param name="reportPath">o caminho relativo do .trdx excluindo o serviço</param>
        /// <returns>Retorna o zip em Base64</returns>
        [Route("GetTemplateReport"), HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Full path of the application root with exactly one trailing separator. This makes
            // the StartsWith test below reject a sibling folder whose name only begins with the
            // root's name, such as C:\site2 when the root is C:\site.
            string appRoot = System.IO.Path.GetFullPath(HttpContext.Current.Server.MapPath("~/")).TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            // GetFullPath resolves ".." segments, so the check below compares the path the file
            // would really be read from.
            string reportFullPath = System.IO.Path.GetFullPath(HttpContext.Current.Server.MapPath("~/" + reportPath));
            // A path outside the application root, or a file without the .trdx extension (compared
            // ignoring case), is answered with 404 and no file is read.
            if (!reportFullPath.StartsWith(appRoot, StringComparison.OrdinalIgnoreCase)
                || !string.Equals(System.IO.Path.GetExtension(reportFullPath), ".trdx", StringComparison.OrdinalIgnoreCase))
            {
                throw new HttpResponseException(System.Net.HttpStatusCode.NotFound);
            }

            // The zip holds the report first, then the two assemblies from bin that the report's
            // data source needs.
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(reportFullPath);
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));

            // The zip bytes go out Base64-encoded, so the action returns a plain string.
            return Convert.ToBase64String(zip.GetZipBytes());
        }



        [Route("GetReportDataSource"), HttpGet]
        public string GetReportDataSource()
        {
            // Same pair of assemblies as GetTemplateReport, but without any report file.
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        #endregion
        [Route("GetDomainsInfo"), HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // domainNames is handed over as one string; any splitting is done by DomainHelper.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues"), HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        #region CustomActions - LookUps
        /// <summary>
        /// Returns an IQueryable that is not run here; the query executes when the framework
        /// enumerates it, after any client query options are applied.
        /// </summary>
        [Route("GetAllLookUpLjvLoja"), HttpGet, BeltaroOperacionalLojaApoioEcfControllerAuthorize]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return this.repository.Context.GetAllLookUpLjvLoja();
        }

        [Route("GetLookUpLjvLojaByEntitySearch"), HttpGet, BeltaroOperacionalLojaApoioEcfControllerAuthorize]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Uses the ParseFromJEntitySearch overload with a flag rather than an entity type, and
            // passes only the parsed search together with propertyName.
            return this.repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        [Route("GetAllLookUpTbcFilial"), HttpGet, BeltaroOperacionalLojaApoioEcfControllerAuthorize]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return this.repository.Context.GetAllLookUpTbcFilial();
        }

        [Route("GetLookUpTbcFilialByEntitySearch"), HttpGet, BeltaroOperacionalLojaApoioEcfControllerAuthorize]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Same shape as the LjvLoja lookup search, for the TbcFilial lookup.
            return this.repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion



        #region CustomActions - Buscas entre servicos/tabelas
        /// <param name="entityName">Nome da entidade</param>
        /// <param name="parentDataPath"> Parametro NULL na primeira chamada do serviço , após enviar o "parentDataPath" da propriedade da entidade selecionada</param>
        /// <returns>Retorna lista de propriedades da entidade informada por "entityName"</returns>
        [Route("GetBmEntityProperties"), HttpGet]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Only the class-level authentication filter applies here; the per-action authorize
            // attribute is absent.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion



        #region Métodos CRUD para entidade LjvEcf
        [Route("GetLjvEcf"), HttpGet]
        [BeltaroOperacionalLojaApoioEcfControllerAuthorize]
        public IQueryable<LjvEcf> GetLjvEcf()
        {
            // Full LjvEcf query, as opposed to the NoAssociations variant below.
            return this.repository.Context.GetLjvEcf();
        }



        [Route("GetLjvEcfNoAssociations"), HttpGet]
        [BeltaroOperacionalLojaApoioEcfControllerAuthorize]
        public IQueryable<LjvEcf> GetLjvEcfNoAssociations()
        {
            return this.repository.Context.GetLjvEcfNoAssociations();
        }


        [Route("GetLjvEcfByEntitySearch"), HttpGet]
        [BeltaroOperacionalLojaApoioEcfControllerAuthorize]
        public IQueryable<LjvEcf> GetLjvEcfByEntitySearch(string jEntitySearch)
        {
            // The search is parsed against typeof(LjvEcf), and the raw JSON is passed alongside
            // the parsed form.
            return this.repository.Context.GetLjvEcfByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvEcf), jEntitySearch), jEntitySearch);
        }


        [Route("GetLjvEcfByEntitySearchNoAssociations"), HttpGet]
        [BeltaroOperacionalLojaApoioEcfControllerAuthorize]
        public IQueryable<LjvEcf> GetLjvEcfByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same filter handling as GetLjvEcfByEntitySearch, but through the context method that
            // omits associations.
            return this.repository.Context.GetLjvEcfByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvEcf), jEntitySearch), jEntitySearch);
        }

        /// <param name="parameters[0]">jEntitySearch</param>
        /// <param name="parameters[1]">jQueryOptions</param>
        /// <param name="parameters[2]">Formato Key_Value: "NomeMetadata01[RotuloNovo01],NomeMetadata02[RotuloNovo02],..."</param>
        [Route("GetLjvEcfToExcel"), HttpPost]
        [BeltaroOperacionalLojaApoioEcfControllerAuthorize]
        public string GetLjvEcfToExcel([FromBody] string[] parameters)
        {
            // The body must carry at least three strings; a shorter array throws an
            // IndexOutOfRangeException on these reads.
            var jEntitySearch = parameters[0];
            var jExpression = parameters[1];
            var rotulosPersonalizados = parameters[2];

            // Turns the label list, in the format given in the doc comment above, into a
            // name-to-label dictionary that drives the column choices below.
            Dictionary<string, string> rotulos = rotulosPersonalizados.ConvertToDictionary();
            string ParseEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvEcf), jEntitySearch);
            // Rows are sorted by IdEcf ascending, given as a dynamic LINQ string, so the sheet has
            // a fixed row order.
            var data = this.repository.Context.GetLjvEcfByEntitySearchNoAssociations(ParseEntitySearch, jEntitySearch).OrderBy("IdEcf asc");
            // Only the first metadata entry is used below, the one describing LjvEcf itself.
            List<BeltaroEntityReferenceInfo> metadata = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcf");

            // With an empty label list, the metadata keeps its default visibility, captions and
            // order.
            if (rotulos.Count > 0)
            {
                foreach (var meta in metadata[0].Properties)
                {
                    // Any property not named in the label list is hidden, so naming only some
                    // columns hides all the others.
                    meta.IsBrowsable = rotulos.ContainsKey(meta.Name);
                    // An empty label keeps the default caption but still shows the column.
                    if (meta.IsBrowsable && !rotulos[meta.Name].IsNullOrEmpty()) meta.Caption = rotulos[meta.Name];
                    // Column order is the key's position among rotulos.Keys. For example, keys X
                    // then Y give X order 0 and Y order 1, and every hidden property gets -1.
                    meta.Order = meta.IsBrowsable ? Array.IndexOf(rotulos.Keys.ToArray(), meta.Name) : -1;
                }
            }

            // data.Count() runs a count query before the export. Under the limit, the whole file
            // is built at once and returned Base64-encoded; otherwise the paginated exporter's
            // string is returned as is, with no Base64 step.
            if (data.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned) return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = data, Metadata = metadata.First(), JExpressionTranslated = jExpression }));
            else return ExcelExportPagination<LjvEcf>.CreateExcelDocumentFileMapPath("LjvEcf", new ExcelExportPagination<LjvEcf>.EntitiesToExport { Entities = data, Metadata = metadata.First(), JExpressionTranslated = jExpression });
        }



        [Route("GetLjvEcfToReportXml"), HttpPost]
        [BeltaroOperacionalLojaApoioEcfControllerAuthorize]
        public string GetLjvEcfToReportXml([FromBody] string[] parameters)
        {
            // Expects six strings: report name, entity search, query options, labels, service bus
            // URL and the media flag.
            var stringService = parameters[0];
            var jEntitySearch = parameters[1];
            var jQueryOptions = parameters[2];
            var rotulosPersonalizados = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any case and gives false for null;
            // any other text throws a FormatException.
            bool reportHasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> rotulos = rotulosPersonalizados.ConvertToDictionary();
            string ParseEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvEcf), jEntitySearch);
            var data = this.repository.Context.GetLjvEcfByEntitySearchNoAssociations(ParseEntitySearch, jEntitySearch);
            // Unlike the Excel export, this call passes true as a second argument to
            // GetMetaDataObject.
            List<BeltaroEntityReferenceInfo> metadata = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcf", true);

            if (rotulos.Count > 0)
            {
                foreach (var meta in metadata[0].Properties)
                {
                    meta.IsBrowsable = rotulos.ContainsKey(meta.Name);
                    if (meta.IsBrowsable && !rotulos[meta.Name].IsNullOrEmpty()) meta.Caption = rotulos[meta.Name];
                    meta.Order = meta.IsBrowsable ? Array.IndexOf(rotulos.Keys.ToArray(), meta.Name) : -1;
                }
            }

            BeltaroZip clReportZip;

            clReportZip = new BeltaroZip();
            // No rows are passed to CreateXmlReport. The .trdx gets the relabelled metadata, the
            // data source assembly, type and member names, and both filter strings, and it is
            // stored in the zip under the report name.
            clReportZip.AddStringContent(stringService + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = stringService,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Apoio.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Apoio.BV.Reports.EcfDataSource",
                DataSourceObject = "GetLjvEcf",
                JExpressionTranslated = jQueryOptions,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = reportHasMedia,
            }));

            // The data source assemblies go in beside the generated report, the same pair as in
            // GetTemplateReport.
            clReportZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            clReportZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));
            return Convert.ToBase64String(clReportZip.GetZipBytes());

        }


        [Route("GetSampleLjvEcf"), HttpGet]
        [BeltaroOperacionalLojaApoioEcfControllerAuthorize]
        public IQueryable<LjvEcf> GetSampleLjvEcf(string details)
        {
            // Reads without a search and materializes only the first 100 rows, so the loop below
            // works on loaded objects.
            List<LjvEcf> listRet = this.repository.Context.GetLjvEcfByEntitySearchNoAssociations(null).Take(100).ToList();

            // details is dash-separated, and empty parts are dropped; "A--B-" becomes ["A","B"].
            // Each name is passed to FillDetails together with the context and the fixed value 5.
            if (!details.IsNullOrEmpty())
            {
                foreach (LjvEcf e in listRet)
                {
                    e.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' },
                        StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }

            // AsQueryable wraps the in-memory list, so any further query options run over at most
            // 100 loaded items.
            return listRet.AsQueryable();
        }

        #endregion

        #region Métodos CRUD para entidade LjvEcfConfig
        [Route("GetLjvEcfConfig"), HttpGet]
        [BeltaroOperacionalLojaApoioEcfControllerAuthorize]
        public IQueryable<LjvEcfConfig> GetLjvEcfConfig()
        {
            // Full LjvEcfConfig query, as opposed to the NoAssociations variant below.
            return this.repository.Context.GetLjvEcfConfig();
        }



        [Route("GetLjvEcfConfigNoAssociations"), HttpGet]
        [BeltaroOperacionalLojaApoioEcfControllerAuthorize]
        public IQueryable<LjvEcfConfig> GetLjvEcfConfigNoAssociations()
        {
            return this.repository.Context.GetLjvEcfConfigNoAssociations();
        }


        [Route("GetLjvEcfConfigByEntitySearch"), HttpGet]
        [BeltaroOperacionalLojaApoioEcfControllerAuthorize]
        public IQueryable<LjvEcfConfig> GetLjvEcfConfigByEntitySearch(string jEntitySearch)
        {
            // The search is parsed against typeof(LjvEcfConfig), and the raw JSON is passed
            // alongside the parsed form.
            return this.repository.Context.GetLjvEcfConfigByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvEcfConfig), jEntitySearch), jEntitySearch);
        }


        [Route("GetLjvEcfConfigByEntitySearchNoAssociations"), HttpGet]
        [BeltaroOperacionalLojaApoioEcfControllerAuthorize]
        public IQueryable<LjvEcfConfig> GetLjvEcfConfigByEntitySearchNoAssociations(string jEntitySearch)
        {
            return this.repository.Context.GetLjvEcfConfigByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvEcfConfig), jEntitySearch), jEntitySearch);
        }

        /// <param name="parameters[0]">jEntitySearch</param>
        /// <param name="parameters[1]">jQueryOptions</param>
        /// <param name="parameters[2]">Formato Key_Value: "NomeMetadata01[RotuloNovo01],NomeMetadata02[RotuloNovo02],..."</param>
        [Route("GetLjvEcfConfigToExcel"), HttpPost]
        [BeltaroOperacionalLojaApoioEcfControllerAuthorize]
        public string GetLjvEcfConfigToExcel([FromBody] string[] parameters)
        {
            // Same three-string body as GetLjvEcfToExcel; fewer elements throw on these reads.
            var jEntitySearch = parameters[0];
            var jExpression = parameters[1];
            var rotulosPersonalizados = parameters[2];

            Dictionary<string, string> rotulos = rotulosPersonalizados.ConvertToDictionary();
            string ParseEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvEcfConfig), jEntitySearch);
            // Rows are sorted by IdEcfConfig ascending, so the sheet has a fixed row order.
            var data = this.repository.Context.GetLjvEcfConfigByEntitySearchNoAssociations(ParseEntitySearch, jEntitySearch).OrderBy("IdEcfConfig asc");
            List<BeltaroEntityReferenceInfo> metadata = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcfConfig");

            if (rotulos.Count > 0)
            {
                // Same relabelling rules as in GetLjvEcfToExcel: unnamed properties are hidden,
                // empty labels keep the default caption, and key position sets the order.
                foreach (var meta in metadata[0].Properties)
                {
                    meta.IsBrowsable = rotulos.ContainsKey(meta.Name);
                    if (meta.IsBrowsable && !rotulos[meta.Name].IsNullOrEmpty()) meta.Caption = rotulos[meta.Name];
                    meta.Order = meta.IsBrowsable ? Array.IndexOf(rotulos.Keys.ToArray(), meta.Name) : -1;
                }
            }

            // Same cell-count limit and the same two return paths, Base64 file or the paginated
            // exporter's string, as for LjvEcf.
            if (data.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned) return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = data, Metadata = metadata.First(), JExpressionTranslated = jExpression }));
            else return ExcelExportPagination<LjvEcfConfig>.CreateExcelDocumentFileMapPath("LjvEcfConfig", new ExcelExportPagination<LjvEcfConfig>.EntitiesToExport { Entities = data, Metadata = metadata.First(), JExpressionTranslated = jExpression });
        }



        [Route("GetLjvEcfConfigToReportXml"), HttpPost]
        [BeltaroOperacionalLojaApoioEcfControllerAuthorize]
        public string GetLjvEcfConfigToReportXml([FromBody] string[] parameters)
        {
            // Six strings are expected, in the same order as GetLjvEcfToReportXml.
            var stringService = parameters[0];
            var jEntitySearch = parameters[1];
            var jQueryOptions = parameters[2];
            var rotulosPersonalizados = parameters[3];
            var serviceBusUrl = parameters[4];
            bool reportHasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> rotulos = rotulosPersonalizados.ConvertToDictionary();
            string ParseEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvEcfConfig), jEntitySearch);
            var data = this.repository.Context.GetLjvEcfConfigByEntitySearchNoAssociations(ParseEntitySearch, jEntitySearch);
            List<BeltaroEntityReferenceInfo> metadata = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcfConfig", true);

            if (rotulos.Count > 0)
            {
                foreach (var meta in metadata[0].Properties)
                {
                    meta.IsBrowsable = rotulos.ContainsKey(meta.Name);
                    if (meta.IsBrowsable && !rotulos[meta.Name].IsNullOrEmpty()) meta.Caption = rotulos[meta.Name];
                    meta.Order = meta.IsBrowsable ? Array.IndexOf(rotulos.Keys.ToArray(), meta.Name) : -1;
                }
            }

            BeltaroZip clReportZip;

            clReportZip = new BeltaroZip();
            // The report names GetLjvEcfConfig as its data source member; everything else matches
            // the LjvEcf report.
            clReportZip.AddStringContent(stringService + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = stringService,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Apoio.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Apoio.BV.Reports.EcfDataSource",
                DataSourceObject = "GetLjvEcfConfig",
                JExpressionTranslated = jQueryOptions,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = reportHasMedia,
            }));

            clReportZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            clReportZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));
            return Convert.ToBase64String(clReportZip.GetZipBytes());

        }


        [Route("GetSampleLjvEcfConfig"), HttpGet]
        [BeltaroOperacionalLojaApoioEcfControllerAuthorize]
        public IQueryable<LjvEcfConfig> GetSampleLjvEcfConfig(string details)
        {
            // First 100 rows only, with no detail loading, unlike GetSampleLjvEcf.
            List<LjvEcfConfig> listRet = this.repository.Context.GetLjvEcfConfigByEntitySearchNoAssociations(null).Take(100).ToList();



            return listRet.AsQueryable();
        }

        #endregion

        #region Métodos CRUD para entidade LjvEcfConfigParentComposition
        [Route("GetLjvEcfConfigParentCompositionByEntitySearchNoAssociations"), HttpGet]
        [BeltaroOperacionalLojaApoioEcfControllerAuthorize]
        public IQueryable<LjvEcfConfigParentComposition> GetLjvEcfConfigParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            // The search is parsed against the composition type, not against LjvEcfConfig.
            return this.repository.Context.GetLjvEcfConfigParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvEcfConfigParentComposition), jEntitySearch), jEntitySearch);
        }

        /// <param name="parameters[0]">jEntitySearch</param>
        /// <param name="parameters[1]">jQueryOptions</param>
        /// <param name="parameters[2]">Formato Key_Value: "NomeMetadata01[RotuloNovo01],NomeMetadata02[RotuloNovo02],..."</param>
        [Route("GetLjvEcfConfigParentCompositionToExcel"), HttpPost]
        [BeltaroOperacionalLojaApoioEcfControllerAuthorize]
        public string GetLjvEcfConfigParentCompositionToExcel([FromBody] string[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jExpression = parameters[1];
            var rotulosPersonalizados = parameters[2];

            Dictionary<string, string> rotulos = rotulosPersonalizados.ConvertToDictionary();
            // A filter written for LjvEcfConfig or LjvEcf is retargeted by plain text replacement,
            // so every occurrence is rewritten, including any inside values. The two replacements
            // do not interfere, because "LjvEcf{" is not a substring of "LjvEcfConfig{".
            jEntitySearch = jEntitySearch.Replace("LjvEcfConfig{", "LjvEcfConfigParentComposition{");
            jEntitySearch = jEntitySearch.Replace("LjvEcf{", "LjvEcfConfigParentComposition{");
            string ParseEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvEcfConfigParentComposition), jEntitySearch);
            // Rows are sorted by IdEcfConfig ascending, the same key as the LjvEcfConfig export.
            var data = this.repository.Context.GetLjvEcfConfigParentCompositionByEntitySearchNoAssociations(ParseEntitySearch, jEntitySearch).OrderBy("IdEcfConfig asc");
            // Column metadata is that of LjvEcfConfig, not of the composition type, so the sheet
            // shows LjvEcfConfig's columns and captions.
            List<BeltaroEntityReferenceInfo> metadata = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcfConfig");

            if (rotulos.Count > 0)
            {
                foreach (var meta in metadata[0].Properties)
                {
                    meta.IsBrowsable = rotulos.ContainsKey(meta.Name);
                    if (meta.IsBrowsable && !rotulos[meta.Name].IsNullOrEmpty()) meta.Caption = rotulos[meta.Name];
                    meta.Order = meta.IsBrowsable ? Array.IndexOf(rotulos.Keys.ToArray(), meta.Name) : -1;
                }
            }

            if (data.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned) return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = data, Metadata = metadata.First(), JExpressionTranslated = jExpression }));
            else return ExcelExportPagination<LjvEcfConfigParentComposition>.CreateExcelDocumentFileMapPath("LjvEcfConfig", new ExcelExportPagination<LjvEcfConfigParentComposition>.EntitiesToExport { Entities = data, Metadata = metadata.First(), JExpressionTranslated = jExpression });
        }



        [Route("GetLjvEcfConfigParentCompositionToReportXml"), HttpPost]
        [BeltaroOperacionalLojaApoioEcfControllerAuthorize]
        public string GetLjvEcfConfigParentCompositionToReportXml([FromBody] string[] parameters)
        {
            var stringService = parameters[0];
            var jEntitySearch = parameters[1];
            var jQueryOptions = parameters[2];
            var rotulosPersonalizados = parameters[3];
            var serviceBusUrl = parameters[4];
            bool reportHasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> rotulos = rotulosPersonalizados.ConvertToDictionary();
            // As in the Excel export of this type, the filter is rewritten to name
            // LjvEcfConfigParentComposition.
            jEntitySearch = jEntitySearch.Replace("LjvEcfConfig{", "LjvEcfConfigParentComposition{");
            jEntitySearch = jEntitySearch.Replace("LjvEcf{", "LjvEcfConfigParentComposition{");
            string ParseEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvEcfConfigParentComposition), jEntitySearch);
            var data = this.repository.Context.GetLjvEcfConfigParentCompositionByEntitySearchNoAssociations(ParseEntitySearch, jEntitySearch);
            // Metadata again comes from LjvEcfConfig, with the same true argument as the other
            // report actions.
            List<BeltaroEntityReferenceInfo> metadata = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcfConfig", true);

            if (rotulos.Count > 0)
            {
                foreach (var meta in metadata[0].Properties)
                {
                    meta.IsBrowsable = rotulos.ContainsKey(meta.Name);
                    if (meta.IsBrowsable && !rotulos[meta.Name].IsNullOrEmpty()) meta.Caption = rotulos[meta.Name];
                    meta.Order = meta.IsBrowsable ? Array.IndexOf(rotulos.Keys.ToArray(), meta.Name) : -1;
                }
            }

            BeltaroZip clReportZip;

            clReportZip = new BeltaroZip();
            // The report receives the rewritten filter as JQueryExpression and names
            // GetLjvEcfConfigParentComposition as its data source member.
            clReportZip.AddStringContent(stringService + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = stringService,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Apoio.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Apoio.BV.Reports.EcfDataSource",
                DataSourceObject = "GetLjvEcfConfigParentComposition",
                JExpressionTranslated = jQueryOptions,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = reportHasMedia,
            }));

            clReportZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            clReportZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));
            return Convert.ToBase64String(clReportZip.GetZipBytes());

        }


        [Route("GetSampleLjvEcfConfigParentComposition"), HttpGet]
        [BeltaroOperacionalLojaApoioEcfControllerAuthorize]
        public IQueryable<LjvEcfConfigParentComposition> GetSampleLjvEcfConfigParentComposition(string details)
        {
            // First 100 rows of the composition view, with no search and no detail loading.
            List<LjvEcfConfigParentComposition> listRet = this.repository.Context.GetLjvEcfConfigParentCompositionByEntitySearchNoAssociations(null).Take(100).ToList();



            return listRet.AsQueryable();
        }

        #endregion



        [Route("SaveChanges"), HttpPost]
        [BeltaroOperacionalLojaApoioEcfControllerAuthorize]
        public Breeze.ContextProvider.SaveResult SaveChanges(JObject saveBundle)
        {
            // The Breeze save bundle goes to the repository, and the result is kept before the
            // context is disposed. After this call the instance's context is disposed, so
            // SaveChanges must be the last use of repository on the same controller instance.
            Breeze.ContextProvider.SaveResult ret = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return ret;
        }
    }
}

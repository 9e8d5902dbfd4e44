/*
 * Exposes one Web API controller whose actions fall into three groups. Two POST actions and one
 * GET hand their input to use-case objects and return the results unchanged. Query, lookup,
 * metadata, export and report actions all go through one data-service repository, built on first
 * use and reused for the life of the controller instance. The three entity types
 * FiltroNotaSimbolica, NotaFiscalDevolucaoPedido and NotasFiscais share one set of actions: list,
 * search, Excel export, report package and sample. SaveChanges applies a Breeze save bundle and
 * then disposes the repository context, so it is meant to be the last repository call on an
 * instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Http;
using Breeze.WebApi2;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Adm.NF.BV;
using Beltaro.Adm.NF.BV.Domains;

using Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao;
using Beltaro.Adm.NF.BV.CrossCutting.Request;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Adm.NF.BV.UseCase;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{

    /// <summary>
    /// Every action route is relative to this prefix. The Breeze and basic-authentication filters
    /// here apply to all actions, while the controller-specific authorize attribute is added action
    /// by action, and the metadata, assembly, domain and report-template actions do not carry it.
    /// </summary>
    [RoutePrefix("BeltaroAdmNfGeracaoNotaSimbolicaDevolucao")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoController : ApiController
    {
        /// <summary>
        /// Backing fields for the two use-case properties below; each stays null until its property
        /// is first read.
        /// </summary>
        private ITrocaEntreLojaUseCase _trocaEntreLojaUseCase;
        private IDocumentoSerieUseCase _documentoSerieUseCase;
        /// <summary>
        /// Limit on rows multiplied by visible columns for building an Excel file in memory;
        /// exports whose product reaches this value go through the paginated exporter instead
        /// (worked example in the Excel export actions).
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Creates a TrocaEntreLojaUseCase on the first read and returns that same object on every
        /// later read; with no setter, the concrete type is fixed here.
        /// </summary>
        public ITrocaEntreLojaUseCase TrocaEntreLojaUseCase
        {
            get
            {
                if (_trocaEntreLojaUseCase == null)
                    _trocaEntreLojaUseCase = new TrocaEntreLojaUseCase();
                return _trocaEntreLojaUseCase;
            }

        }

        /// <summary>
        /// Same lazy pattern as TrocaEntreLojaUseCase: one DocumentoSerieUseCase per controller
        /// instance, created on the first read.
        /// </summary>
        public IDocumentoSerieUseCase DocumentoSerieUseCase
        {
            get
            {
                if (_documentoSerieUseCase == null)
                    _documentoSerieUseCase = new DocumentoSerieUseCase();
                return _documentoSerieUseCase;
            }
        }

        /// <summary>
        /// Forwards the posted request to the use case as is and returns its response; this action
        /// does no validation or mapping of its own.
        /// </summary>
        [Route("GerarDevolucaoSimbolica")]
        [HttpPost]
        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        public TrocaEntreLojaUseCaseResponse GerarDevolucaoSimbolica(TrocaEntreLojaUseCaseRequest request)
        {

            return TrocaEntreLojaUseCase.GerarDevolucaoSimbolica(request);
        }

        [Route("ListarDocumentoSerie")]
        [HttpGet]
        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        public SerieSequencialListResponse ListarDocumentoSerie(int idFilialPfj)
        {
            // The first argument is fixed at 0 and the third at false, so callers can only choose
            // the branch id; for example idFilialPfj=12 results in ListarSerieSequencial(0, 12,
            // false).
            return DocumentoSerieUseCase.ListarSerieSequencial(0, idFilialPfj, false);
        }

        [Route("GerarTransferenciaSimbolica")]
        [HttpPost]
        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        public TrocaEntreLojaUseCaseResponse GerarTransferenciaSimbolica(TrocaEntreLojaUseCaseRequest request)
        {
           
            // Same request and response types as GerarDevolucaoSimbolica, but routed to the use
            // case's transfer method.
            return TrocaEntreLojaUseCase.GerarTransferenciaSimbolica(request);
        }

        /// <summary>
        /// Holds the repository shared by every query, lookup, metadata, export and save action;
        /// null until the repository property is first read.
        /// </summary>
        private DataServiceRepository<GeracaoNotaSimbolicaDevolucaoDomainService> _repository = null;
        private DataServiceRepository<GeracaoNotaSimbolicaDevolucaoDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // The three entity types registered here are the ones whose list, search,
                    // export and sample actions appear further down.
                    _repository = new DataServiceRepository<GeracaoNotaSimbolicaDevolucaoDomainService>(typeof(FiltroNotaSimbolica), typeof(NotaFiscalDevolucaoPedido), typeof(NotasFiscais));
                    // IsSecure is set once, right after construction, so every later use of this
                    // context sees it already set.
                    _repository.Context.IsSecure = true;
                }
                
            return _repository;
        }
    }

        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Reading the model assembly name goes through repository, so calling this action also
            // builds the repository if it does not exist yet.
            return new {
                controller = typeof(BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoController).Assembly.FullName,
                service = typeof(GeracaoNotaSimbolicaDevolucaoDomainService).Assembly.FullName,
                model = repository.Context.GetModelAssemblyName()
            };
        }

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // erp is passed through unchanged and defaults to false when the query string omits
            // it; the same holds for the three GetClient actions that follow.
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
            // entityName is forwarded as received, with no check that it names one of the three
            // registered entity types.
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
            // entityName is appended to the feature namespace, so "NotasFiscais" becomes
            // "Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao.NotasFiscais". With the default
            // empty name, the lookup key ends in a dot.
            List<BeltaroEntityReferenceInfo> listOfInfo = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao." + entityName, false, true);
            // allComposition=true returns every entry the context produced; otherwise only entries
            // whose ClassName equals entityName remain, so an empty entityName keeps only entries
            // with an empty ClassName.
            return allComposition ? listOfInfo : listOfInfo.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Returns three fixed strings that describe this service for security configuration;
            // nothing is read from the request or the repository.
            return new string[] { "Beltaro.Adm.NF.BV", "BeltaroAdmNfGeracaoNotaSimbolicaDevolucao", @"BeltaroAdmNfGeracaoNotaSimbolicaDevolucao/ActionName" };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Always throws, so every call ends in an error response. The message says there are
            // no 'LocalServices' for this service.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            var zip = new BeltaroZip();

            // The application root is normalised to a full path with exactly one trailing
            // separator. Without the separator, a root of C:\site would also prefix-match
            // C:\site2\x.trdx, but with it only paths under C:\site\ pass the check below.
            var appRoot = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/")).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var reportFile = ReportExport.GetReportTemplateFullPath(reportPath);
            // A template path that resolves outside the application root stops the action with
            // HTTP 400 before anything is added to the zip.
            if (!reportFile.StartsWith(appRoot, StringComparison.OrdinalIgnoreCase))
                throw new HttpException(400, "Caminho de relatório inválido.");

            zip.AddFile(reportFile);
            // The two assemblies from the bin folder are packed next to the template, in the same
            // way the report-XML actions pack them.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            // The zip bytes are Base64-encoded so that the archive travels as a plain string in
            // the response body.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same two assemblies as GetTemplateReport, but without any template file and without
            // a path check, because no path comes from the caller.
            var zip = new BeltaroZip();

            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Delegates to DomainHelper with the caller's string as given; this controller does
            // not split or check it.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Delegates to DomainHelper for a single domain name and returns its dictionary as is.
            return DomainHelper.GetDomainValues(domainName);
        }
        #region LookUps
        #region lkpFilial
        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        [Route("GetAllLookUpTbcFilial")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            // Lookup results come straight from the context as IQueryable, so the Breeze layer can
            // still apply the request's query options.
            return repository.Context.GetAllLookUpTbcFilial();
        }

        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        [Route("GetLookUpTbcFilialByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            // This lookup parse passes true and no entity type, and the raw JSON is not forwarded.
            // The entity search actions further down do the opposite on both counts.
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch,true));
        }
        #endregion

        #region lkpPessoa
        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        [Route("GetAllLookUpTbcPfj")]
        [HttpGet]
        public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj()
        {
            return repository.Context.GetAllLookUpTbcPfj();
        }

        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        [Route("GetLookUpTbcPfjByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Same parse and forwarding pattern as the branch lookup, applied to the people
            // lookup.
            return repository.Context.GetLookUpTbcPfjByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch,true));
        }
        #endregion
        #endregion

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Both arguments are forwarded unchanged to the context.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #region FiltroNotaSimbolica
        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        [Route("GetFiltroNotaSimbolica")]
        [HttpGet]
        public IQueryable<FiltroNotaSimbolica> GetFiltroNotaSimbolica()
        {
            // The context result is wrapped with AsQueryable so that Breeze can compose query
            // options on it.
            return repository.Context.GetFiltroNotaSimbolica().AsQueryable();
        }

        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        [Route("GetFiltroNotaSimbolicaNoAssociations")]
        [HttpGet]
        public IQueryable<FiltroNotaSimbolica> GetFiltroNotaSimbolicaNoAssociations()
        {
            // Variant that calls the context's NoAssociations method; the export and sample
            // actions use that form too.
            return repository.Context.GetFiltroNotaSimbolicaNoAssociations().AsQueryable();
        }

        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        [Route("GetFiltroNotaSimbolicaByEntitySearch")]
        [HttpGet]
        public IQueryable<FiltroNotaSimbolica> GetFiltroNotaSimbolicaByEntitySearch(string jEntitySearch)
        {
            // The search is parsed against the FiltroNotaSimbolica type, and the raw JSON is
            // passed along with the parsed search.
            return repository.Context.GetFiltroNotaSimbolicaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(FiltroNotaSimbolica),jEntitySearch), jEntitySearch).AsQueryable();
        }

        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        [Route("GetFiltroNotaSimbolicaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<FiltroNotaSimbolica> GetFiltroNotaSimbolicaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetFiltroNotaSimbolicaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(FiltroNotaSimbolica),jEntitySearch), jEntitySearch).AsQueryable();
        }


        [Route("GetFiltroNotaSimbolicaToExcel")]
        [HttpPost]
        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        public string GetFiltroNotaSimbolicaToExcel(string[] parameters)
        {
            // Positions are fixed: 0 is the query expression, 1 its translated text, 2 the column
            // selection. An array with fewer than three elements throws IndexOutOfRangeException
            // here or on the next lines.
            var jQueryExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var filteredProperties = parameters[2];
            var dicFilteredProperties = filteredProperties.ConvertToDictionary();
            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(FiltroNotaSimbolica),jQueryExpression);
            // Sorting uses a dynamic LINQ string, so exported rows are always ordered by
            // CodigoFilial ascending whatever the query expression holds.
            var entities = repository.Context.GetFiltroNotaSimbolicaByEntitySearchNoAssociations(jEntitySearch, jQueryExpression).AsQueryable().OrderBy("CodigoFilial asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao.FiltroNotaSimbolica");
            // With an empty column selection, the metadata keeps the visibility, captions and
            // order the context returned.
            if (dicFilteredProperties.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    // A property is visible only if its name is a key of the selection, so any
                    // property left out is hidden from the export.
                    prop.IsBrowsable = dicFilteredProperties.ContainsKey(prop.Name);
                    // The caption is replaced only when the selection supplies a non-empty value,
                    // so a key with an empty value keeps the default caption.
                    if (prop.IsBrowsable && !dicFilteredProperties[prop.Name].IsNullOrEmpty())
                        prop.Caption = dicFilteredProperties[prop.Name];
                    // Order follows key position: with keys [Numero, CodigoFilial], Numero gets 0,
                    // CodigoFilial gets 1, and every hidden property gets -1.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dicFilteredProperties.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // Count() runs the query once to size the export, and the exporter enumerates it
            // again. For example, 100,000 rows with 20 visible columns gives 2,000,000, below
            // 2,300,000, so the result is a Base64 Excel file. With 25 columns the product is
            // 2,500,000, so the paginated exporter's string is returned instead.
            return entities.Count() * (metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                       new ExcelExport.EntitiesToExport
                       {
                           Entities = entities,
                           Metadata = metadata.First(),
                           JExpressionTranslated = jExpressionTranslated
                       })) : ExcelExportPagination<FiltroNotaSimbolica>.CreateExcelDocumentFileMapPath("FiltroNotaSimbolica",
                       new ExcelExportPagination<FiltroNotaSimbolica>.EntitiesToExport
                       {
                           Entities = entities,
                           Metadata = metadata.First(),
                           JExpressionTranslated = jExpressionTranslated
                       });
        }

        [Route("GetFiltroNotaSimbolicaToReportXml")]
        [HttpPost]
        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        public string GetFiltroNotaSimbolicaToReportXml(string[] parameters)
        {
            // Six fixed positions: report name, query expression, translated text, column
            // selection, service bus URL and media flag. Convert.ToBoolean accepts "true" or
            // "false" in any case, treats null as false and throws FormatException on any other
            // text.
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var filteredProperties = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var dicFilteredProperties = filteredProperties.ConvertToDictionary();
            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(FiltroNotaSimbolica),jQueryExpression);
            // Unlike the Excel export, this query is not sorted, and its result is not read again
            // in this method.
            var entities = repository.Context.GetFiltroNotaSimbolicaByEntitySearchNoAssociations(jEntitySearch, jQueryExpression);
            // This metadata call passes true as a second argument, which the Excel export does
            // not.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao.FiltroNotaSimbolica", true);
            if (dicFilteredProperties.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = dicFilteredProperties.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dicFilteredProperties[prop.Name].IsNullOrEmpty())
                        prop.Caption = dicFilteredProperties[prop.Name];
                    // Same visibility, caption and order rules as in the Excel export, applied to
                    // the metadata used in the report definition.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dicFilteredProperties.Keys.ToArray(), prop.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            // The generated report XML becomes a .trdx entry named after reportName.
            // DataSourceObject names GetFiltroNotaSimbolica, and the query expression and service
            // bus URL are embedded alongside it.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
                       new ReportExport.EntitiesToExport
                       {
                           ReportName = reportName,
                           Metadata = metadata.First(),
                           DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                           DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.GeracaoNotaSimbolicaDevolucaoDataSource",
                           DataSourceObject = "GetFiltroNotaSimbolica",
                           JExpressionTranslated = jExpressionTranslated,
                           JQueryExpression = jQueryExpression,
                           ServiceBusUrl = serviceBusUrl,
                           HasMedia = hasMedia
                       }));
            // The report and model assemblies are zipped with the definition, the same pair that
            // GetReportDataSource returns.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        [Route("GetSampleFiltroNotaSimbolica")]
        [HttpGet]
        public IQueryable<FiltroNotaSimbolica> GetSampleFiltroNotaSimbolica(string details)
        {
            // Calls the NoAssociations search with no parsed search and an empty expression, then
            // keeps the first 100 records in a list.
            var entities = repository.Context.GetFiltroNotaSimbolicaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            if (!details.IsNullOrEmpty())
            {
                foreach (var entity in entities)
                {
                    // details is split on '-' with empty parts dropped, so "A--B" becomes
                    // ["A","B"]; each sampled record is then filled for those names with 5 as the
                    // last argument.
                    entity.FillDetails(repository.Context, null, null,
                        details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }
            return entities.AsQueryable();
        }
        #endregion

        #region NotaFiscalDevolucaoPedido
        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        [Route("GetNotaFiscalDevolucaoPedido")]
        [HttpGet]
        public IQueryable<NotaFiscalDevolucaoPedido> GetNotaFiscalDevolucaoPedido()
        {
            // Same list, search, export and sample pattern as FiltroNotaSimbolica, applied to
            // NotaFiscalDevolucaoPedido.
            return repository.Context.GetNotaFiscalDevolucaoPedido().AsQueryable();
        }

        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        [Route("GetNotaFiscalDevolucaoPedidoNoAssociations")]
        [HttpGet]
        public IQueryable<NotaFiscalDevolucaoPedido> GetNotaFiscalDevolucaoPedidoNoAssociations()
        {
            return repository.Context.GetNotaFiscalDevolucaoPedidoNoAssociations().AsQueryable();
        }

        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        [Route("GetNotaFiscalDevolucaoPedidoByEntitySearch")]
        [HttpGet]
        public IQueryable<NotaFiscalDevolucaoPedido> GetNotaFiscalDevolucaoPedidoByEntitySearch(string jEntitySearch)
        {
            // Parsed against NotaFiscalDevolucaoPedido; the raw JSON is passed along as well.
            return repository.Context.GetNotaFiscalDevolucaoPedidoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(NotaFiscalDevolucaoPedido),jEntitySearch), jEntitySearch).AsQueryable();
        }

        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        [Route("GetNotaFiscalDevolucaoPedidoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<NotaFiscalDevolucaoPedido> GetNotaFiscalDevolucaoPedidoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetNotaFiscalDevolucaoPedidoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(NotaFiscalDevolucaoPedido),jEntitySearch), jEntitySearch).AsQueryable();
        }


        [Route("GetNotaFiscalDevolucaoPedidoToExcel")]
        [HttpPost]
        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        public string GetNotaFiscalDevolucaoPedidoToExcel(string[] parameters)
        {
            var jQueryExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var filteredProperties = parameters[2];
            var dicFilteredProperties = filteredProperties.ConvertToDictionary();
            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(NotaFiscalDevolucaoPedido),jQueryExpression);
            // Also sorted by CodigoFilial ascending through a dynamic LINQ string, so that
            // property name must exist on this entity type for the export to run.
            var entities = repository.Context.GetNotaFiscalDevolucaoPedidoByEntitySearchNoAssociations(jEntitySearch, jQueryExpression).AsQueryable().OrderBy("CodigoFilial asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao.NotaFiscalDevolucaoPedido");
            if (dicFilteredProperties.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = dicFilteredProperties.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dicFilteredProperties[prop.Name].IsNullOrEmpty())
                        prop.Caption = dicFilteredProperties[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dicFilteredProperties.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // Same rows-times-columns threshold as the FiltroNotaSimbolica export; the paginated
            // branch is given the file name NotaFiscalDevolucaoPedido.
            return entities.Count() * (metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                       new ExcelExport.EntitiesToExport
                       {
                           Entities = entities,
                           Metadata = metadata.First(),
                           JExpressionTranslated = jExpressionTranslated
                       })) : ExcelExportPagination<NotaFiscalDevolucaoPedido>.CreateExcelDocumentFileMapPath("NotaFiscalDevolucaoPedido",
                       new ExcelExportPagination<NotaFiscalDevolucaoPedido>.EntitiesToExport
                       {
                           Entities = entities,
                           Metadata = metadata.First(),
                           JExpressionTranslated = jExpressionTranslated
                       });
        }

        [Route("GetNotaFiscalDevolucaoPedidoToReportXml")]
        [HttpPost]
        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        public string GetNotaFiscalDevolucaoPedidoToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var filteredProperties = parameters[3];
            var serviceBusUrl = parameters[4];
            // Position 5 is converted by Convert.ToBoolean under the same rules as in the other
            // report actions.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var dicFilteredProperties = filteredProperties.ConvertToDictionary();
            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(NotaFiscalDevolucaoPedido),jQueryExpression);
            var entities = repository.Context.GetNotaFiscalDevolucaoPedidoByEntitySearchNoAssociations(jEntitySearch, jQueryExpression);
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao.NotaFiscalDevolucaoPedido", true);
            if (dicFilteredProperties.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = dicFilteredProperties.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dicFilteredProperties[prop.Name].IsNullOrEmpty())
                        prop.Caption = dicFilteredProperties[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dicFilteredProperties.Keys.ToArray(), prop.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            // DataSourceObject points the report at GetNotaFiscalDevolucaoPedido instead of
            // GetFiltroNotaSimbolica.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
                       new ReportExport.EntitiesToExport
                       {
                           ReportName = reportName,
                           Metadata = metadata.First(),
                           DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                           DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.GeracaoNotaSimbolicaDevolucaoDataSource",
                           DataSourceObject = "GetNotaFiscalDevolucaoPedido",
                           JExpressionTranslated = jExpressionTranslated,
                           JQueryExpression = jQueryExpression,
                           ServiceBusUrl = serviceBusUrl,
                           HasMedia = hasMedia
                       }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        [Route("GetSampleNotaFiscalDevolucaoPedido")]
        [HttpGet]
        public IQueryable<NotaFiscalDevolucaoPedido> GetSampleNotaFiscalDevolucaoPedido(string details)
        {
            // details is accepted but not used here, so the first 100 records come back without
            // any detail filling.
            var entities = repository.Context.GetNotaFiscalDevolucaoPedidoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable();
        }
        #endregion

        #region NotasFiscais
        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        [Route("GetNotasFiscais")]
        [HttpGet]
        public IQueryable<NotasFiscais> GetNotasFiscais()
        {
            // Same pattern again for NotasFiscais, with results returned as IQueryable for Breeze.
            return repository.Context.GetNotasFiscais().AsQueryable();
        }

        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        [Route("GetNotasFiscaisNoAssociations")]
        [HttpGet]
        public IQueryable<NotasFiscais> GetNotasFiscaisNoAssociations()
        {
            return repository.Context.GetNotasFiscaisNoAssociations().AsQueryable();
        }

        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        [Route("GetNotasFiscaisByEntitySearch")]
        [HttpGet]
        public IQueryable<NotasFiscais> GetNotasFiscaisByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetNotasFiscaisByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(NotasFiscais),jEntitySearch), jEntitySearch).AsQueryable();
        }

        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        [Route("GetNotasFiscaisByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<NotasFiscais> GetNotasFiscaisByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Parsed against NotasFiscais, with the raw JSON forwarded to the NoAssociations
            // search.
            return repository.Context.GetNotasFiscaisByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(NotasFiscais),jEntitySearch), jEntitySearch).AsQueryable();
        }


        [Route("GetNotasFiscaisToExcel")]
        [HttpPost]
        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        public string GetNotasFiscaisToExcel(string[] parameters)
        {
            var jQueryExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var filteredProperties = parameters[2];
            var dicFilteredProperties = filteredProperties.ConvertToDictionary();
            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(NotasFiscais),jQueryExpression);
            // Ordered by CodigoFilial ascending, like the other two Excel exports.
            var entities = repository.Context.GetNotasFiscaisByEntitySearchNoAssociations(jEntitySearch, jQueryExpression).AsQueryable().OrderBy("CodigoFilial asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao.NotasFiscais");
            if (dicFilteredProperties.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = dicFilteredProperties.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dicFilteredProperties[prop.Name].IsNullOrEmpty())
                        prop.Caption = dicFilteredProperties[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dicFilteredProperties.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // Rows times visible columns are again compared with 2,300,000 to choose between the
            // in-memory Base64 file and the paginated exporter, here named NotasFiscais.
            return entities.Count() * (metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                       new ExcelExport.EntitiesToExport
                       {
                           Entities = entities,
                           Metadata = metadata.First(),
                           JExpressionTranslated = jExpressionTranslated
                       })) : ExcelExportPagination<NotasFiscais>.CreateExcelDocumentFileMapPath("NotasFiscais",
                       new ExcelExportPagination<NotasFiscais>.EntitiesToExport
                       {
                           Entities = entities,
                           Metadata = metadata.First(),
                           JExpressionTranslated = jExpressionTranslated
                       });
        }

        [Route("GetNotasFiscaisToReportXml")]
        [HttpPost]
        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        public string GetNotasFiscaisToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var filteredProperties = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var dicFilteredProperties = filteredProperties.ConvertToDictionary();
            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(NotasFiscais),jQueryExpression);
            // Not sorted, unlike the Excel path.
            var entities = repository.Context.GetNotasFiscaisByEntitySearchNoAssociations(jEntitySearch, jQueryExpression);
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao.NotasFiscais", true);
            if (dicFilteredProperties.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = dicFilteredProperties.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dicFilteredProperties[prop.Name].IsNullOrEmpty())
                        prop.Caption = dicFilteredProperties[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dicFilteredProperties.Keys.ToArray(), prop.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            // The report definition names GetNotasFiscais as its data source object within the
            // same report data source class.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
                       new ReportExport.EntitiesToExport
                       {
                           ReportName = reportName,
                           Metadata = metadata.First(),
                           DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                           DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.GeracaoNotaSimbolicaDevolucaoDataSource",
                           DataSourceObject = "GetNotasFiscais",
                           JExpressionTranslated = jExpressionTranslated,
                           JQueryExpression = jQueryExpression,
                           ServiceBusUrl = serviceBusUrl,
                           HasMedia = hasMedia
                       }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        [Route("GetSampleNotasFiscais")]
        [HttpGet]
        public IQueryable<NotasFiscais> GetSampleNotasFiscais(string details)
        {
            // As with NotaFiscalDevolucaoPedido, details is ignored and only the first 100 records
            // are returned.
            var entities = repository.Context.GetNotasFiscaisByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable();
        }
        #endregion

        [BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public Breeze.ContextProvider.SaveResult SaveChanges(Newtonsoft.Json.Linq.JObject saveBundle)
        {
            // The whole Breeze save bundle goes to the repository, which returns the SaveResult
            // that is sent back to the client.
            var result = repository.SaveChanges(saveBundle);
            // The context is disposed right after saving, but _repository still refers to it. Any
            // later repository use on this same controller instance therefore gets the disposed
            // context, so this action must come last.
            repository.Context.Dispose();

            return result;
        }
    }
}

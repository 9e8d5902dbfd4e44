/*
 * Exposes a Breeze Web API for the document-series entities MvdDocumentoSerie and
 * MvdDocumentoSerieFilial, plus the lookup lists, metadata, Excel export and Telerik report
 * packaging that surround them. Nearly every action goes through the lazily built repository,
 * whose Context runs the queries and supplies entity metadata. Search endpoints first turn the
 * client's JSON search text into a parsed search, then hand both forms to the context. The export
 * actions follow one shared sequence: read positional parameters, query, adjust metadata columns,
 * then build a workbook or zipped report. SaveChanges commits a Breeze save bundle and then
 * disposes the context, while SerieUtilizada opens its own separate data context.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Resources;
using System.Web;
using System.Web.Http;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Beltaro.Adm.CadastroBase.BV.Serie;
using Beltaro.Administrativo.BM;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Federado.BM;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Beltaro.Adm.CadastroBase.BV.Domains;


namespace Beltaro.Adm.CadastroBase.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every route here sits under the "BeltaroAdmCadastroBaseSerie" prefix, and the
    /// basic-authentication filter covers all actions. Only actions that also carry
    /// BeltaroAdmCadastroBaseSerieControllerAuthorize get that extra check; the info and metadata
    /// endpoints such as AssemblyInfo and GetClientDomains do not carry it.
    /// </summary>
    [RoutePrefix("BeltaroAdmCadastroBaseSerie")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmCadastroBaseSerieController : ApiController
    {
        #region Constant Declaration
        /// <summary>
        /// Cell-count limit for the Excel exports. The exports compare rows times visible columns
        /// against it: below the limit the workbook is built in memory, and at or above it the
        /// paginated exporter is used.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;
        /// <summary>
        /// Reports whether a series id is already referenced by any row in LNF_NOTA_FISCAL_ENTRADA
        /// or LNF_NOTA_FISCAL_SAIDA. It works through its own BeltaroAdministrativo context, not
        /// through the controller's repository.
        /// </summary>
        [HttpGet]
        [Route("SerieUtilizada")]
        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
        public bool SerieUtilizada(int IdDocSerie)
        {
            // A new BeltaroAdministrativo is created for each call, so this check shares no state
            // with the repository's context.
            var administrativo = new Beltaro.Administrativo.BM.BeltaroAdministrativo();

            // The || short-circuits, so LNF_NOTA_FISCAL_SAIDA is queried only when no entry row
            // matches. For example, if some LNF_NOTA_FISCAL_ENTRADA row has ID_DOC_SERIE 7, a call
            // with 7 returns true after the first query alone.
            if ((administrativo.LNF_NOTA_FISCAL_ENTRADA.Where(w => w.ID_DOC_SERIE == IdDocSerie).Count() > 0 || (administrativo.LNF_NOTA_FISCAL_SAIDA.Where(w => w.ID_DOC_SERIE == IdDocSerie).Count() > 0)))
                return true;
            else
                return false;
        }

        #endregion Constant Declaration

        #region Attributes

        /// <summary>
        /// Backing field for the lazily created repository; it stays null until the repository
        /// property is first read.
        /// </summary>
        private DataServiceRepository<SerieDomainService> _repository = null;
        /// <summary>
        /// Creates the repository on first access and reuses it for the rest of this controller
        /// instance. Every data, metadata and save action reaches the domain service through this
        /// property.
        /// </summary>
        private DataServiceRepository<SerieDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // The repository is built over the two entity types this controller serves.
                    // Queries and saves for MvdDocumentoSerie and MvdDocumentoSerieFilial go
                    // through this single instance.
                    _repository = new DataServiceRepository<SerieDomainService>(new Type[] { typeof(MvdDocumentoSerie), typeof(MvdDocumentoSerieFilial) });
                    // IsSecure is set once, right after construction, so every later use of the
                    // context sees it switched on.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        #endregion Attributes

        #region Constructors

        /// <summary>
        /// No work is done here; the repository is built on first use instead of at construction.
        /// </summary>
        public BeltaroAdmCadastroBaseSerieController()
        {
        }

        #endregion Constructors

        #region Controller Internal Functions

        /// <summary>
        /// Retorna as informações do assembly.
        /// </summary>   
        [HttpGet]
        [Route("AssemblyInfo")]
        public object AssemblyInfo()
        {
            // Returns the full names of the controller assembly and the SerieDomainService
            // assembly, along with the model assembly name reported by the context. Reading
            // repository here creates the repository if this is the first access.
            return new { ServerController = typeof(BeltaroAdmCadastroBaseSerieController).Assembly.FullName, ServerContext = typeof(SerieDomainService).Assembly.FullName, Model = repository.Context.GetModelAssemblyName() };
        }

        /// <summary>
        /// Recuperar Arquitetura de Propriedades de Objetos.
        /// </summary>
        [HttpGet]
        [Route("GetClientDomains")]
        public string[] GetClientDomains(bool erp = false)
        {
            // Passes the erp flag straight through to the context and returns its strings
            // unchanged.
            var result = repository.Context.GetClientDomains(erp);
            return result;
        }

        /// <summary>
        /// Recuperar Arquitetura de Serviços.
        /// </summary>
        [HttpGet]
        [Route("GetClientService")]
        public string[] GetClientService(bool erp = false)
        {
            // Same pass-through as GetClientDomains, but for the service description.
            var result = repository.Context.GetClientService(erp);
            return result;
        }

        /// <summary>
        /// Recuperar Arquitetura de Fábrica de Objetos.
        /// </summary>
        [HttpGet]
        [Route("GetClientFactory")]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // The entityName and erp arguments go to the context unchanged; this method does no
            // validation of its own.
            var result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        /// <summary>
        /// Recuperar Arquitetura de Fábrica de Objetos - Custom Event.
        /// </summary>
        [HttpGet]
        [Route("GetClientFactoryCustomEvents")]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            // Pass-through to the context's custom-event factory data for entityName.
            var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }

        /// <summary>
        /// Recuperar Arquitetura de Propriedades de Objetos.
        /// </summary>
        [HttpGet]
        [Route("GetMetaData")]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is prefixed with the Serie namespace before the lookup. For example,
            // "MvdDocumentoSerie" becomes "Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie".
            var result = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.Serie." + entityName, false, true);
            // When allComposition is false, only entries whose ClassName equals entityName are
            // kept, and entries for other classes are dropped.
            return allComposition ? result : result.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Returns three fixed strings, the same on every call, with no lookup or input.
        /// </summary>
        [HttpGet]
        [Route("GetSecurityInfo")]
        public string[] GetSecurityInfo()
        {
            return new string[] { "Beltaro.Adm.CadastroBase.BV", "BeltaroAdmCadastroBaseSerie", "BeltaroAdmCadastroBaseSerie/ActionName" };
        }

        /// <summary>
        /// Recuperar metadados de entidades de serviço local.
        /// </summary>
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // This action has no data to serve, so every call ends in an exception, which Web API
            // reports as an error response.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Gerar layout do relatório tipo TELERIK REPORT xml.
        /// </summary>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // The application root is resolved to a full path and given a trailing separator.
            // Without the separator, a root of "C:\app" would wrongly accept paths under "C:\app2"
            // in the prefix check below.
            string rootPath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/"));
            if (!rootPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                rootPath += Path.DirectorySeparatorChar;
            // Path.GetFullPath collapses ".." segments, so the check below compares the real
            // target path. For example, "../x.trdx" resolves outside the root and is rejected.
            string templatePath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/" + reportPath));
            // Only .trdx files inside the application root pass; anything else throws an
            // ArgumentException naming reportPath.
            if (!templatePath.StartsWith(rootPath, StringComparison.OrdinalIgnoreCase) ||
                !string.Equals(Path.GetExtension(templatePath), ".trdx", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Caminho de relatório inválido.", "reportPath");

            // The zip bundles the template with the two report and model assemblies from bin, and
            // the whole archive is returned base64-encoded in the response string.
            BeltaroZip zipFile = new BeltaroZip();
            zipFile.AddFile(templatePath);
            zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        /// <summary>
        /// Packs the same two bin assemblies as GetTemplateReport, without a template, as a base64
        /// zip.
        /// </summary>
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            BeltaroZip zipFile = new BeltaroZip();
            zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        /// <summary>
        /// Recupera informações e configurações dos objetos Domain.
        /// </summary>
        /// <param name="domainNames"></param>
        /// <returns></returns>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Delegates to the static DomainHelper; this action does not touch the repository.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Recupera valores dos objetos Domain.
        /// </summary>
        /// <param name="domainName"></param>
        /// <returns></returns>
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Also delegates to DomainHelper, returning its name-to-value dictionary for the
            // single domain named.
            return DomainHelper.GetDomainValues(domainName);
        }

        #endregion Controller Internal Functions

        #region MvdDocumentoTipo

        /// <summary>
        /// Recuperar todos os elementos do objeto QueryService.GetAllQ
        /// </summary>
        [Route("GetAllLookUpMvdDocumentoTipo")]
        [HttpGet]
        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
        public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
        {
            // Returns the context's IQueryable without running it here, so any further composition
            // happens before execution.
            return repository.Context.GetAllLookUpMvdDocumentoTipo();
        }

        /// <summary>
        /// Recuperar um determinado elemento do objeto QueryService.GetAllQ
        /// </summary>
        [Route("GetLookUpMvdDocumentoTipoByEntitySearch")]
        [HttpGet]
        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The lookup searches use the overload that takes the JSON and a true flag, not the
            // typed overload used by the entity searches below.
            var manyEntitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);

            // The caller's propertyName travels with the parsed search to the context, which
            // decides how to use both.
            return repository.Context.GetLookUpMvdDocumentoTipoByEntitySearch(propertyName, manyEntitySearch);
        }
        #endregion MvdDocumentoTipo

        #region LookUpTbcFilial

        /// <summary>
        /// Recuperar todos os elementos do objeto QueryService.GetAllQ
        /// </summary>
        [Route("GetAllLookUpTbcFilial")]
        [HttpGet]
        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            // Same pattern as the other lookups: a direct pass-through to the context.
            return repository.Context.GetAllLookUpTbcFilial();
        }

        /// <summary>
        /// Recuperar um determinado elemento do objeto QueryService.GetAllQ
        /// </summary>
        [Route("GetLookUpTbcFilialByEntitySearch")]
        [HttpGet]
        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Parses the search the same way as the other lookup searches before handing it to the
            // context.
            var manyEntitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);

            // Passes propertyName and the parsed search to the context unchanged.
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, manyEntitySearch);
        }
        #endregion LookUpTbcFilial

        #region LookUpLcfModeloFiscal

        /// <summary>
        /// Recuperar todos os elementos do objeto QueryService.GetAllQ
        /// </summary>
        [Route("GetAllLookUpLcfModeloFiscal")]
        [HttpGet]
        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
        public IQueryable<LookUpLcfModeloFiscal> GetAllLookUpLcfModeloFiscal()
        {
            // Direct pass-through for the LcfModeloFiscal lookup list.
            return repository.Context.GetAllLookUpLcfModeloFiscal();
        }

        /// <summary>
        /// Recuperar um determinado elemento do objeto QueryService.GetAllQ
        /// </summary>
        [Route("GetLookUpLcfModeloFiscalByEntitySearch")]
        [HttpGet]
        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
        public IQueryable<LookUpLcfModeloFiscal> GetLookUpLcfModeloFiscalByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Parses the JSON search for the LcfModeloFiscal lookup.
            var manyEntitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);

            // Context applies propertyName and the parsed search to the LcfModeloFiscal lookup.
            return repository.Context.GetLookUpLcfModeloFiscalByEntitySearch(propertyName, manyEntitySearch);
        }
        #endregion LookUpLcfModeloFiscal

        #region LookUpLojaFilial

        /// <summary>
        /// Recuperar todos os elementos do objeto QueryService.GetAllQ
        /// </summary>
        [Route("GetAllLookUpLojaFilial")]
        [HttpGet]
        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
        public IQueryable<LookUpLojaFilial> GetAllLookUpLojaFilial()
        {
            // Direct pass-through for the LojaFilial lookup list.
            return repository.Context.GetAllLookUpLojaFilial();
        }

        /// <summary>
        /// Recuperar um determinado elemento do objeto QueryService.GetAllQ
        /// </summary>
        [Route("GetLookUpLojaFilialByEntitySearch")]
        [HttpGet]
        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
        public IQueryable<LookUpLojaFilial> GetLookUpLojaFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Parses the JSON search for the LojaFilial lookup.
            var manyEntitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);

            // Context applies propertyName and the parsed search to the LojaFilial lookup.
            return repository.Context.GetLookUpLojaFilialByEntitySearch(propertyName, manyEntitySearch);
        }
        #endregion LookUpLojaFilial

        #region LookUpTerminalFilial

        /// <summary>
        /// Recuperar todos os elementos do objeto QueryService.GetAllQ
        /// </summary>
        [Route("GetAllLookUpTerminalFilial")]
        [HttpGet]
        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
        public IQueryable<LookUpTerminalFilial> GetAllLookUpTerminalFilial()
        {
            // Direct pass-through for the TerminalFilial lookup list.
            return repository.Context.GetAllLookUpTerminalFilial();
        }

        /// <summary>
        /// Recuperar um determinado elemento do objeto QueryService.GetAllQ
        /// </summary>
        [Route("GetLookUpTerminalFilialByEntitySearch")]
        [HttpGet]
        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
        public IQueryable<LookUpTerminalFilial> GetLookUpTerminalFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Parses the JSON search for the TerminalFilial lookup.
            var manyEntitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);

            // Context applies propertyName and the parsed search to the TerminalFilial lookup.
            return repository.Context.GetLookUpTerminalFilialByEntitySearch(propertyName, manyEntitySearch);
        }
        #endregion LookUpTerminalFilial

        #region Object

        /// <summary>
        /// Returns the context's property metadata for entityName under parentDataPath. This action
        /// has no authorize attribute of its own.
        /// </summary>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Both arguments reach the context unchanged.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion Object

        #region MvdDocumentoSerie

        /// <summary>
        /// Recuperar todos os elementos do objeto QueryService.GetAllQ
        /// </summary>
        [Route("GetMvdDocumentoSerie")]
        [HttpGet]
        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
        public IQueryable<MvdDocumentoSerie> GetMvdDocumentoSerie()
        {
            // Returns the unexecuted IQueryable for all series.
            return repository.Context.GetMvdDocumentoSerie();
        }

        /// <summary>
        /// Recuperar todos os elementos do objeto QueryService.GetAllQ usando NoAssocition
        /// </summary>
        [Route("GetMvdDocumentoSerieNoAssociations")]
        [HttpGet]
        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
        public IQueryable<MvdDocumentoSerie> GetMvdDocumentoSerieNoAssociations()
        {
            // Same as GetMvdDocumentoSerie, but uses the context's no-associations query.
            return repository.Context.GetMvdDocumentoSerieNoAssociations();
        }

        /// <summary>
        /// Recuperar um determinado elemento do objeto QueryService.GetAllQ
        /// </summary>
        [Route("GetMvdDocumentoSerieByEntitySearch")]
        [HttpGet]
        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
        public IQueryable<MvdDocumentoSerie> GetMvdDocumentoSerieByEntitySearch(string jEntitySearch)
        {
            // The search is parsed against the MvdDocumentoSerie type. Both the parsed form and
            // the raw JSON go to the context.
            var multiEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(MvdDocumentoSerie), jEntitySearch);

            // The context gets both forms of the search; the raw JSON is passed alongside the
            // parsed one.
            return repository.Context.GetMvdDocumentoSerieByEntitySearch(multiEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// Recuperar um determinado elemento do objeto QueryService.GetAllQ nivelando as associacoes
        /// </summary>
        [Route("GetMvdDocumentoSerieByEntitySearchNoAssociations")]
        [HttpGet]
        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
        public IQueryable<MvdDocumentoSerie> GetMvdDocumentoSerieByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Uses the same parse as the search above, then calls the no-associations query.
            var multiEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(MvdDocumentoSerie), jEntitySearch);

            // Returns the context's no-associations query built from both the parsed and raw
            // search.
            return repository.Context.GetMvdDocumentoSerieByEntitySearchNoAssociations(multiEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// Builds an Excel export of the series matching a search and returns it as a string. The
        /// first parameter is the search JSON, the second is passed to the exporter as
        /// JExpressionTranslated, and the third lists the columns to include.
        /// </summary>
        [Route("GetMvdDocumentoSerieToExcel")]
        [HttpPost]
        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
        public string GetMvdDocumentoSerieToExcel(string[] parameters)
        {
            // Parameters are read by position, so a request array with fewer than three elements
            // throws IndexOutOfRangeException.
            string parms = parameters[0];
            string jEntitySearchExcel = parameters[1];
            string propertiesToExcel = parameters[2];

            // Builds a dictionary from the column list, split on "," and read between "[" and "]"
            // with ":" as the separator. The keys are property names, and a non-empty value
            // replaces that property's caption.
            Dictionary<string, string> columns = propertiesToExcel.ConvertToDictionary(",", "[", ":", "]");
            string multiEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(MvdDocumentoSerie), parms); //Busca para Exportação Excel
            // Sorts by IdDocSerie ascending, so the exported rows follow that key.
            var entitiesJson = repository.Context.GetMvdDocumentoSerieByEntitySearchNoAssociations(multiEntitySearch, parms).OrderBy("IdDocSerie asc");
            // metadata[0] is the MvdDocumentoSerie entry whose Properties the loop below edits and
            // the exporter reads.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie", false, false);

            // With an empty column list the metadata is left as returned, so its own browsable
            // flags decide which columns are exported.
            if (columns.Count > 0)
            {
                foreach (PropertyDefinitions prop in metadata[0].Properties)
                {
                    // A property is shown only if its name is a key in columns; every other
                    // property is hidden.
                    prop.IsBrowsable = columns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columns[prop.Name].IsNullOrEmpty())
                        prop.Caption = columns[prop.Name];
                    // Order is the name's position among the dictionary keys, and hidden
                    // properties get -1. For example, if IdDocSerie is the first key, its Order is
                    // 0.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), prop.Name) : -1;
                }
            }

            string resultExportExcelBase64 = "";
            // Count() runs the query once to size the export. For example, 50,000 rows times 40
            // visible columns is 2,000,000, below 2,300,000, so the in-memory path runs, while
            // 60,000 rows times 40 is 2,400,000 and goes to pagination.
            if (entitiesJson.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                // The in-memory exporter returns workbook bytes, which are base64-encoded below.
                byte[] base64Excel = ExcelExport.CreateExcelDocumentFile(new[]{
                    new ExcelExport.EntitiesToExport{ Entities = entitiesJson, Metadata=metadata.First(), JExpressionTranslated=jEntitySearchExcel }});

                resultExportExcelBase64 = Convert.ToBase64String(base64Excel);
            }
            else
            {
                // The paginated exporter is given the entity name and the query, and its string
                // result is returned as is, without base64 encoding here.
                resultExportExcelBase64 = ExcelExportPagination<MvdDocumentoSerie>.CreateExcelDocumentFileMapPath("MvdDocumentoSerie", new ExcelExportPagination<MvdDocumentoSerie>.EntitiesToExport[]{
                    new ExcelExportPagination<MvdDocumentoSerie>.EntitiesToExport{ Entities = entitiesJson, Metadata=metadata.First(), JExpressionTranslated=jEntitySearchExcel }});
            }

            return resultExportExcelBase64;
        }

        /// <summary>
        /// Builds a zipped Telerik report package: a generated .trdx layout plus the two bin
        /// assemblies, returned as base64.
        /// </summary>
        [Route("GetMvdDocumentoSerieToReportXml")]
        [HttpPost]
        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
        public string GetMvdDocumentoSerieToReportXml(string[] parameters)
        {
            // Six positional parameters are expected; a shorter array throws
            // IndexOutOfRangeException.
            string reportName = parameters[0];
            string jQueryString = parameters[1];
            string jEntitySearchReport = parameters[2];
            string propertiesToReport = parameters[3];
            string serverBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case, turns null into
            // false, and throws FormatException for other text.
            bool saveMediaOnServer = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> columns = propertiesToReport.ConvertToDictionary(",", "[", ":", "]");
            // Only jQueryString drives the search; jEntitySearchReport goes to the report only as
            // JExpressionTranslated.
            string multiEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(MvdDocumentoSerie), jQueryString); //Busca para Exportação Report            
            // Unlike the Excel export, no OrderBy is applied here.
            var entitiesJson = repository.Context.GetMvdDocumentoSerieByEntitySearchNoAssociations(multiEntitySearch, jQueryString);
            // This call passes true as the second argument, unlike the Excel export, which passes
            // false.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie", true, false);

            // Applies the same column selection, captions and ordering rules as the Excel export.
            if (columns.Count > 0)
            {
                foreach (PropertyDefinitions prop in metadata[0].Properties)
                {
                    // A property is shown only if its name is a key in columns.
                    prop.IsBrowsable = columns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columns[prop.Name].IsNullOrEmpty())
                        prop.Caption = columns[prop.Name];
                    // Order is the name's position among the keys, and hidden properties get -1.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // The layout is stored in the zip under reportName plus ".trdx". DataSourceObject
            // names GetMvdDocumentoSerie on SerieDataSource as the method the report calls for its
            // data.
            var zipReport = new BeltaroZip();
            zipReport.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Adm.CadastroBase.BV.Reports", DataSourceFullName = "Beltaro.Adm.CadastroBase.BV.Reports.SerieDataSource", DataSourceObject = "GetMvdDocumentoSerie", JExpressionTranslated = jEntitySearchReport, JQueryExpression = jQueryString, ServiceBusUrl = serverBusUrl, HasMedia = saveMediaOnServer }));
            // The report and model assemblies are added beside the layout, matching the files
            // GetReportDataSource serves.
            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
            return Convert.ToBase64String(zipReport.GetZipBytes());
        }

        /// <summary>
        /// Returns at most 100 series, optionally filled with the related details named in details.
        /// </summary>
        [Route("GetSampleMvdDocumentoSerie")]
        [HttpGet]
        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
        public IQueryable<MvdDocumentoSerie> GetSampleMvdDocumentoSerie(string details)
        {
            // Takes at most the first 100 rows from an unfiltered no-associations query and loads
            // them into memory.
            var entities = repository.Context.GetMvdDocumentoSerieByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // A null or empty details string skips detail loading.
            if (!details.IsNullOrEmpty())
            {
                foreach (var persistentObject in entities)
                {
                    // Splits details on '-' with empty parts dropped; for example, "A--B" gives
                    // ["A", "B"]. Each of the 100 objects is filled separately through the
                    // repository's context.
                    persistentObject.FillDetails(repository.Context, null, null, details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }

            // Further composition on the returned IQueryable works over these in-memory items, not
            // the database.
            return entities.AsQueryable();
        }

        #endregion MvdDocumentoSerie

        #region MvdDocumentoSerieFilial

        /// <summary>
        /// Recuperar todos os elementos do objeto QueryService.GetAllQ
        /// </summary>
        [Route("GetMvdDocumentoSerieFilial")]
        [HttpGet]
        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
        public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilial()
        {
            // Returns the unexecuted IQueryable for all series-branch rows.
            return repository.Context.GetMvdDocumentoSerieFilial();
        }

        /// <summary>
        /// Recuperar todos os elementos do objeto QueryService.GetAllQ usando NoAssocition
        /// </summary>
        [Route("GetMvdDocumentoSerieFilialNoAssociations")]
        [HttpGet]
        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
        public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialNoAssociations()
        {
            // No-associations form of GetMvdDocumentoSerieFilial.
            return repository.Context.GetMvdDocumentoSerieFilialNoAssociations();
        }

        /// <summary>
        /// Recuperar um determinado elemento do objeto QueryService.GetAllQ
        /// </summary>
        [Route("GetMvdDocumentoSerieFilialByEntitySearch")]
        [HttpGet]
        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
        public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearch(string jEntitySearch)
        {
            // Parses the search against the MvdDocumentoSerieFilial type, then passes both forms
            // on to the context.
            var multiEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(MvdDocumentoSerieFilial), jEntitySearch);

            // The context gets both the parsed and the raw search.
            return repository.Context.GetMvdDocumentoSerieFilialByEntitySearch(multiEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// Recuperar um determinado elemento do objeto QueryService.GetAllQ nivelando as associacoes
        /// </summary>
        [Route("GetMvdDocumentoSerieFilialByEntitySearchNoAssociations")]
        [HttpGet]
        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
        public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parse as above, but calls the no-associations query.
            var multiEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(MvdDocumentoSerieFilial), jEntitySearch);

            // Returns the context's no-associations query built from both forms of the search.
            return repository.Context.GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(multiEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// Excel export for MvdDocumentoSerieFilial, following the same three positional parameters
        /// and size rule as the MvdDocumentoSerie export.
        /// </summary>
        [Route("GetMvdDocumentoSerieFilialToExcel")]
        [HttpPost]
        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
        public string GetMvdDocumentoSerieFilialToExcel(string[] parameters)
        {
            // A request array with fewer than three elements throws IndexOutOfRangeException.
            string parms = parameters[0];
            string jEntitySearchExcel = parameters[1];
            string propertiesToExcel = parameters[2];

            // Keys are property names to show; non-empty values become their captions.
            Dictionary<string, string> columns = propertiesToExcel.ConvertToDictionary(",", "[", ":", "]");
            string multiEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(MvdDocumentoSerieFilial), parms); //Busca para Exportação Excel
            // Rows are sorted by IdMvdDocumentoSerieFilial ascending.
            var entitiesJson = repository.Context.GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(multiEntitySearch, parms).OrderBy("IdMvdDocumentoSerieFilial asc");
            // metadata[0] is the MvdDocumentoSerieFilial entry edited below.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial", false, false);

            // An empty column list leaves the metadata's own browsable flags in place.
            if (columns.Count > 0)
            {
                foreach (PropertyDefinitions prop in metadata[0].Properties)
                {
                    // Properties not named in columns are hidden.
                    prop.IsBrowsable = columns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columns[prop.Name].IsNullOrEmpty())
                        prop.Caption = columns[prop.Name];
                    // Visible properties take their key position as Order; hidden ones get -1.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // The result starts empty and is set by whichever branch runs.
            string resultExportExcelBase64 = "";
            // Same rule as the MvdDocumentoSerie export: rows times visible columns must stay
            // below 2,300,000 for the in-memory path.
            if (entitiesJson.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                // In-memory workbook bytes, base64-encoded below.
                byte[] base64Excel = ExcelExport.CreateExcelDocumentFile(new[]{
                    new ExcelExport.EntitiesToExport{ Entities = entitiesJson, Metadata=metadata.First(), JExpressionTranslated=jEntitySearchExcel }});

                // Encodes the workbook bytes as base64 for the response string.
                resultExportExcelBase64 = Convert.ToBase64String(base64Excel);
            }
            else
            {
                // At or above the limit, the paginated exporter's string is returned unchanged.
                resultExportExcelBase64 = ExcelExportPagination<MvdDocumentoSerieFilial>.CreateExcelDocumentFileMapPath("MvdDocumentoSerieFilial", new ExcelExportPagination<MvdDocumentoSerieFilial>.EntitiesToExport[]{
                    new ExcelExportPagination<MvdDocumentoSerieFilial>.EntitiesToExport{ Entities = entitiesJson, Metadata=metadata.First(), JExpressionTranslated=jEntitySearchExcel }});
            }

            // Returns whichever string the chosen branch produced.
            return resultExportExcelBase64;
        }

        /// <summary>
        /// Report package for MvdDocumentoSerieFilial, using the same six positional parameters as
        /// the MvdDocumentoSerie report.
        /// </summary>
        [Route("GetMvdDocumentoSerieFilialToReportXml")]
        [HttpPost]
        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
        public string GetMvdDocumentoSerieFilialToReportXml(string[] parameters)
        {
            // A shorter array throws IndexOutOfRangeException.
            string reportName = parameters[0];
            string jQueryString = parameters[1];
            string jEntitySearchReport = parameters[2];
            string propertiesToReport = parameters[3];
            string serverBusUrl = parameters[4];
            // Text other than "true" or "false" makes Convert.ToBoolean throw FormatException.
            bool saveMediaOnServer = Convert.ToBoolean(parameters[5]);

            // Column keys select the properties to show, and non-empty values become captions.
            Dictionary<string, string> columns = propertiesToReport.ConvertToDictionary(",", "[", ":", "]");
            // Only jQueryString drives the data search.
            string multiEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(MvdDocumentoSerieFilial), jQueryString); //Busca para Exportação Report            
            // No ordering is applied before the report layout is generated.
            var entitiesJson = repository.Context.GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(multiEntitySearch, jQueryString);
            // Requests metadata with the second argument true, as the MvdDocumentoSerie report
            // does.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial", true, false);

            // Applies the same column rules as the exports above.
            if (columns.Count > 0)
            {
                foreach (PropertyDefinitions prop in metadata[0].Properties)
                {
                    // Properties not named in columns are hidden.
                    prop.IsBrowsable = columns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columns[prop.Name].IsNullOrEmpty())
                        prop.Caption = columns[prop.Name];
                    // Visible properties take their key position as Order; hidden ones get -1.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // The generated layout points at GetMvdDocumentoSerieFilial on SerieDataSource in the
            // Reports assembly.
            var zipReport = new BeltaroZip();
            zipReport.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Adm.CadastroBase.BV.Reports", DataSourceFullName = "Beltaro.Adm.CadastroBase.BV.Reports.SerieDataSource", DataSourceObject = "GetMvdDocumentoSerieFilial", JExpressionTranslated = jEntitySearchReport, JQueryExpression = jQueryString, ServiceBusUrl = serverBusUrl, HasMedia = saveMediaOnServer }));
            // Adds the Reports assembly from bin to the zip.
            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            // Adds the model assembly beside it, then the zip is returned as base64.
            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
            return Convert.ToBase64String(zipReport.GetZipBytes());
        }

        /// <summary>
        /// Returns at most 100 series-branch rows from an unfiltered no-associations query.
        /// </summary>
        [Route("GetSampleMvdDocumentoSerieFilial")]
        [HttpGet]
        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
        public IQueryable<MvdDocumentoSerieFilial> GetSampleMvdDocumentoSerieFilial(string details)
        {
            // The rows are materialized here, so the IQueryable returned below wraps an in-memory
            // list.
            var entities = repository.Context.GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // Returns the in-memory list wrapped as an IQueryable.
            return entities.AsQueryable();
        }

        #endregion MvdDocumentoSerieFilial

        #region SaveChanges
        /// <summary>
        /// Gravar as mudanças no objeto DomainSevice.
        /// </summary>
        /// <param name="saveBundle"></param>
        /// <returns></returns>
        [HttpPost]
        [Route("SaveChanges")]
        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
        public SaveResult SaveChanges(Newtonsoft.Json.Linq.JObject saveBundle)
        {
            // Saves through the Breeze ContextProvider view of the repository, passing null as the
            // second argument.
            var saveResult = ((ContextProvider)repository).SaveChanges(saveBundle, null);

            (repository.Context as IDisposable).Dispose();

            // The context has already been disposed by this point, so the save result is the last
            // thing this request gets from the repository.
            return saveResult;
        }
        #endregion SaveChanges
    }
}

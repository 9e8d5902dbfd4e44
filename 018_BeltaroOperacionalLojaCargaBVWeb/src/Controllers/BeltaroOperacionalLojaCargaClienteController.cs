/*
 * Serves nine lookup entity types from one ClienteDomainService over Web API, all reached through
 * a single repository that is built lazily on first use. Every entity gets the same set of
 * endpoints: plain and filtered IQueryable reads, a 100-row sample, and a cached-search round trip
 * that trades a posted search for a Guid and later reads by that Guid. It also gets an Excel
 * export and a zipped report package. Filtered calls first turn the client's search string into an
 * expression with EntitySearch.ParseFromJEntitySearch, then pass both the expression and the raw
 * string to the context. Export endpoints reshape the entity metadata from a posted column list
 * before calling the exporters. SaveChanges pushes a Breeze save bundle through the repository and
 * then disposes its context.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers {
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Net.Http;
    using System.Reflection;
    using System.Web;
    using System.Web.Http;
    using Breeze.ContextProvider;
    using Breeze.WebApi2;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.DataService;
    using Beltaro.Data;
    using Beltaro.Operacional.Loja.Carga.BV;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Beltaro.LinqExtensions;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Operacional.Loja.Carga.BV.Cliente;
    /// <summary>
    /// Every RouteAttribute below is relative to this prefix, so the country read is reached as
    /// BeltaroOperacionalLojaCargaCliente/GetGeoPais. BreezeController lets Breeze apply the query
    /// options sent in the request URL to the IQueryable values these actions return.
    /// </summary>
    [RoutePrefixAttribute("BeltaroOperacionalLojaCargaCliente")]
    [BreezeController]
    public class BeltaroOperacionalLojaCargaClienteController : ApiController {
        /// <summary>
        /// Cell budget for the in-memory Excel path. Each ToExcel action multiplies the row count
        /// by the number of browsable columns. It builds the workbook with ExcelExport only when
        /// that product is strictly below this value, and otherwise switches to
        /// ExcelExportPagination.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;
        /// <summary>
        /// Built on first access and cached in _repository, so one controller instance builds at
        /// most one repository however many context calls an action makes. The type array lists the
        /// same nine entity types that have regions below. Every data endpoint goes through
        /// repository.Context, so this getter is the only place the domain service is created.
        /// </summary>
        private Beltaro.DataService.DataServiceRepository<Beltaro.Operacional.Loja.Carga.BV.Cliente.ClienteDomainService> repository {
            get {
                if ((_repository == null)) {
                    _repository = new Beltaro.DataService.DataServiceRepository<Beltaro.Operacional.Loja.Carga.BV.Cliente.ClienteDomainService>(new System.Type[] {
                                typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmClassificacaoCliente),
                                typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmEscolaridade),
                                typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmFaixaRenda),
                                typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmProfissao),
                                typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSegmentoCliente),
                                typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSubtipoCliente),
                                typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmTipoCliente),
                                typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.GeoPais),
                                typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.LjvLoteBancoLoja)});
                    // Set once, right after construction and before the first return, so every
                    // caller of the getter receives a context with IsSecure already true.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        /// <summary>
        /// Backing field for repository. It stays null until the getter runs, and nothing else in
        /// the class assigns it.
        /// </summary>
        private Beltaro.DataService.DataServiceRepository<Beltaro.Operacional.Loja.Carga.BV.Cliente.ClienteDomainService> _repository = null;
        
        /// <summary>
        /// The constructor does no work. The repository is not created here, so actions that never
        /// touch repository (GetSecurityInfo, GetDomainsInfo, GetDomainValues, GetTemplateReport,
        /// GetReportDataSource) never build a domain service.
        /// </summary>
        public BeltaroOperacionalLojaCargaClienteController() {
        }

        /// <summary>
        /// Returns an anonymous object with three assembly names: the web assembly holding this
        /// controller, the assembly of ClienteDomainService, and the model assembly name the
        /// context reports. Reading model forces the repository to be built.
        /// </summary>
        [RouteAttribute("AssemblyInfo"), HttpGetAttribute()]
        public object AssemblyInfo() {
            return new {
                web= typeof(BeltaroOperacionalLojaCargaClienteController).Assembly.FullName,
                domain=typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.ClienteDomainService).Assembly.FullName,
                model=this.repository.Context.GetModelAssemblyName()};
        }
        /// <summary>
        /// Forwards erp to the context unchanged. When the query string omits erp, the default
        /// false is passed.
        /// </summary>
        [RouteAttribute("GetClientDomains"), HttpGetAttribute()]
        public System.String[] GetClientDomains(bool erp=false) {
            var result = this.repository.Context.GetClientDomains(erp);
            return result;
        }
        /// <summary>
        /// Same pass-through shape as GetClientDomains: the context builds the string array and erp
        /// defaults to false.
        /// </summary>
        [RouteAttribute("GetClientService"), HttpGetAttribute()]
        public System.String[] GetClientService(bool erp=false) {
            var result = this.repository.Context.GetClientService(erp);
            return result;
        }
        /// <summary>
        /// entityName is handed to the context as given, with no namespace prefix added, unlike
        /// GetMetaData below.
        /// </summary>
        [RouteAttribute("GetClientFactory"), HttpGetAttribute()]
        public System.String[] GetClientFactory(String entityName, bool erp=false) {
            var result = this.repository.Context.GetClientFactory(entityName, erp);
            return result;
        }
        /// <summary>
        /// Mirrors GetClientFactory, forwarding entityName and erp to the context's custom-events
        /// variant.
        /// </summary>
        [RouteAttribute("GetClientFactoryCustomEvents"), HttpGetAttribute()]
        public System.String[] GetClientFactoryCustomEvents(String entityName, bool erp=false) {
            var result = this.repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }
        /// <summary>
        /// The entity name is appended to the Cliente namespace before the lookup. For entityName
        /// "GeoPais", the context receives "Beltaro.Operacional.Loja.Carga.BV.Cliente.GeoPais".
        /// With allComposition false, only entries whose ClassName equals "GeoPais" are kept. With
        /// the default empty name, the lookup string ends in a dot and the filter keeps only
        /// entries whose ClassName is "".
        /// </summary>
        [RouteAttribute("GetMetaData"), HttpGetAttribute()]
        public List<BeltaroEntityReferenceInfo> GetMetaData(String entityName="", bool allComposition=false ) {
            var result = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Cliente." + entityName, false, true);
            // The context's list is returned whole only when allComposition is true. Otherwise it
            // is filtered into a new list, so entries for related classes are dropped.
            return allComposition ? result : result.Where(e=>e.ClassName==entityName).ToList();
        }
        /// <summary>
        /// Returns three fixed strings without touching the repository: the assembly namespace, the
        /// route prefix, and the prefix followed by "/ActionName".
        /// </summary>
        [RouteAttribute("GetSecurityInfo"), HttpGetAttribute()]
        public System.String[] GetSecurityInfo() {
            return new String[]{"Beltaro.Operacional.Loja.Carga.BV","BeltaroOperacionalLojaCargaCliente", "BeltaroOperacionalLojaCargaCliente/ActionName"};
        }
        /// <summary>
        /// Throws an Exception on every call, so clients of this service cannot obtain a local
        /// entity list from it.
        /// </summary>
        [RouteAttribute("GetEntities"), HttpGetAttribute()]
        public System.Object[] GetEntities() {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }
        /// <summary>
        /// Packs a .trdx template from the site together with the two report assemblies into one
        /// zip, returned as Base64 text. reportPath is relative to the application root.
        /// </summary>
        [RouteAttribute("GetTemplateReport"), HttpGetAttribute()]
        public string GetTemplateReport(string reportPath) {
            // Both paths go through GetFullPath so that segments such as ".." are resolved before
            // they are compared. Without this, "~/../x.trdx" would still start with the root text.
            var rootPath = System.IO.Path.GetFullPath(HttpContext.Current.Server.MapPath("~/"));
            var templatePath = System.IO.Path.GetFullPath(HttpContext.Current.Server.MapPath("~/"+reportPath));
            // The request is rejected with ArgumentException unless the resolved template lies
            // under the application root, compared case-insensitively, and has the .trdx
            // extension. For example, "Reports/a.trdx" passes, while "Reports/a.dll" and
            // "../a.trdx" throw.
            if (!templatePath.StartsWith(rootPath, StringComparison.OrdinalIgnoreCase)
                || !String.Equals(System.IO.Path.GetExtension(templatePath), ".trdx", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("reportPath");
            // The template is added first, then the Reports and main domain assemblies from ~/bin,
            // so the client receives the template along with the assemblies named in the report
            // definitions.
            var Stream = new BeltaroZip();
            Stream.AddFile(templatePath);
            Stream.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            Stream.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            // GetZipBytes produces the archive, and Base64 lets it travel as a plain string in the
            // Web API response.
            return Convert.ToBase64String(Stream.GetZipBytes());
        }
        /// <summary>
        /// Same zip and Base64 packaging as GetTemplateReport, but with only the two assemblies and
        /// no template. It takes no input, so there is no path check.
        /// </summary>
        [RouteAttribute("GetReportDataSource"), HttpGetAttribute()]
        public string GetReportDataSource() {
            var Stream = new BeltaroZip();
            Stream.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            Stream.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(Stream.GetZipBytes());
        }
        /// <summary>
        /// Delegates to the static DomainHelper without touching the repository. domainNames is
        /// passed through exactly as received.
        /// </summary>
        [RouteAttribute("GetDomainsInfo"), HttpGetAttribute()]
        public System.String[] GetDomainsInfo(string domainNames) {
            return Beltaro.Operacional.Loja.Carga.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
        }
        /// <summary>
        /// Also bypasses the repository: DomainHelper builds the key/value dictionary for the
        /// single named domain.
        /// </summary>
        [RouteAttribute("GetDomainValues"), HttpGetAttribute()]
        public System.Collections.Generic.Dictionary<string,string> GetDomainValues(string domainName) {
            return Beltaro.Operacional.Loja.Carga.BV.Domains.DomainHelper.GetDomainValues(domainName);
        }
        /// <summary>
        /// Both arguments go straight to the context. How parentDataPath shapes the returned
        /// property list is decided there.
        /// </summary>
        [RouteAttribute("GetBmEntityProperties"), HttpGetAttribute()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            return  this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);  
        }
#region EntityType: CrmSegmentoCliente

#region Read
        /// <summary>
        /// Returns the context's full query for segments as is. Breeze applies any URL query
        /// options to this IQueryable after the action returns.
        /// </summary>
        [RouteAttribute("GetCrmSegmentoCliente"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSegmentoCliente> GetCrmSegmentoCliente() {
            return this.repository.Context.GetCrmSegmentoCliente();
        }
        

        /// <summary>
        /// Uses the context's NoAssociations read instead of the full one. The controller adds
        /// nothing to either query.
        /// </summary>
        [RouteAttribute("GetCrmSegmentoClienteNoAssociations"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSegmentoCliente> GetCrmSegmentoClienteNoAssociations() {
            return this.repository.Context.GetCrmSegmentoClienteNoAssociations();
        }
        

        /// <summary>
        /// The search string is parsed against the CrmSegmentoCliente type, and both the parsed
        /// expression and the original string are sent to the context. A string that
        /// ParseFromJEntitySearch cannot handle fails here, before any query runs.
        /// </summary>
        [RouteAttribute("GetCrmSegmentoClienteByEntitySearch"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSegmentoCliente> GetCrmSegmentoClienteByEntitySearch(string jEntitySearch) {
            return this.repository.Context.GetCrmSegmentoClienteByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSegmentoCliente), jEntitySearch), jEntitySearch);
        }
        

        /// <summary>
        /// Same parse-then-forward pattern as GetCrmSegmentoClienteByEntitySearch, but calls the
        /// NoAssociations search. The Excel and report actions below also use that search.
        /// </summary>
        [RouteAttribute("GetCrmSegmentoClienteByEntitySearchNoAssociations"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSegmentoCliente> GetCrmSegmentoClienteByEntitySearchNoAssociations(string jEntitySearch) {
            return this.repository.Context.GetCrmSegmentoClienteByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSegmentoCliente), jEntitySearch), jEntitySearch);
        }
        
        /// <summary>
        /// Builds an Excel export of the searched segments. parameters must hold at least three
        /// strings: [0] the search, [1] the translated expression text stored in the export, and
        /// [2] the column list. The return value is Base64 workbook bytes on the small path, or the
        /// pagination exporter's own string on the large path.
        /// </summary>
        [RouteAttribute("GetCrmSegmentoClienteToExcel"), HttpPostAttribute()]
        public string GetCrmSegmentoClienteToExcel(string[] parameters) {
            // Positional unpacking. An array with fewer than three entries throws
            // IndexOutOfRangeException here, before any parsing or querying.
            var jEntitySearch = parameters[0];
            var jExpression = parameters[1];
            var jColumns=parameters[2];
            // The column list is split with "," between entries, "[" and "]" around them, and ":"
            // between a property name and its caption. Each key is used below as a property name
            // and each value as an optional header.
            var columnsDictioanry=jColumns.ConvertToDictionary(",", "[", ":", "]");
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSegmentoCliente), jEntitySearch);
            // Rows are ordered by the key property ascending through the string-based dynamic
            // OrderBy, so both export paths see the same stable row order.
            var data=this.repository.Context.GetCrmSegmentoClienteByEntitySearchNoAssociations(expression, jEntitySearch).OrderBy("IdCrmSegmentoCliente asc");
            // The false, false arguments differ from the report action's true, false. metadata[0]
            // is treated as the segment type's own definition in the column loop and is the same
            // element as metadata.First() below.
            var metadata=this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSegmentoCliente", false, false);
            // With an empty column list, this block is skipped and the properties keep the
            // visibility and captions from the metadata. With any entry present, every property
            // not named in the list is hidden.
            if (columnsDictioanry.Count>0){
                foreach (PropertyDefinitions props in metadata[0].Properties){
                    props.IsBrowsable=columnsDictioanry.ContainsKey(props.Name);
                    // A caption is replaced only for a listed property whose dictionary value is
                    // non-empty. An entry with an empty value keeps the metadata caption.
                    if (props.IsBrowsable && !columnsDictioanry[props.Name].IsNullOrEmpty()) props.Caption=columnsDictioanry[props.Name];
                    // Order is the key's position in the dictionary's key array, and hidden
                    // properties get -1. With keys listed as P then Q, P gets 0, Q gets 1, and
                    // every other property gets -1.
                    props.Order=props.IsBrowsable?Array.IndexOf(columnsDictioanry.Keys.ToArray(),props.Name):-1;
                }
            }
            // Starts as null and is set by exactly one of the two branches below.
            string excelBytes=null;
            // Count() runs the search once just to size it, and the exporter enumerates data again
            // later. Example: 40,000 rows times 12 browsable columns is 480,000 cells, below
            // 2,300,000, so the workbook is built in memory.
            if(data.Count()*metadata[0].Properties.Count(p=>p.IsBrowsable)<maxObjectExcelReturned){ 
            // The in-memory exporter takes an array with a single entry that bundles the ordered
            // query, the reshaped metadata and the expression text.
            var entityToExport=new ExcelExport.EntitiesToExport[]{new ExcelExport.EntitiesToExport{Entities = data, Metadata = metadata.First(), JExpressionTranslated=jExpression}};
            // CreateExcelDocumentFile returns bytes, which are Base64-encoded here so the result
            // fits the string return type.
            excelBytes = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(entityToExport));
            }else{
            // The large-result path uses the generic pagination exporter, typed to
            // CrmSegmentoCliente, and fills the same three fields as the small path.
            var entityToExport=new Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSegmentoCliente>.EntitiesToExport[]{new Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSegmentoCliente>.EntitiesToExport{Entities = data, Metadata = metadata.First(), JExpressionTranslated=jExpression}};
            // The pagination exporter receives the name "CrmSegmentoCliente", and its string
            // result is returned as is, without the Base64 step applied on the other branch.
            excelBytes = Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSegmentoCliente>.CreateExcelDocumentFileMapPath("CrmSegmentoCliente", entityToExport);
            }
            return  excelBytes;
        }
        
        /// <summary>
        /// Builds a report definition for segments and zips it with the two report assemblies.
        /// parameters needs six entries: [0] report name, [1] search, [2] expression text, [3]
        /// column list, [4] service bus value, [5] media flag as text.
        /// </summary>
        [RouteAttribute("GetCrmSegmentoClienteToReportXml"), HttpPostAttribute()]
        public string GetCrmSegmentoClienteToReportXml(string[] parameters) {
            var xmlReport=parameters[0];
            var jEntitySearch=parameters[1];
            var jExpression=parameters[2];
            var jColumns=parameters[3];
            var serviceBus=parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case and returns false for
            // null. Any other text, such as "1", throws FormatException.
            var hasMedia=Convert.ToBoolean(parameters[5]);
            // The column list is parsed with the same separators and applied to the metadata with
            // the same rules as the Excel export. Only the metadata passed to CreateXmlReport
            // carries the result.
            var columnsDictioanry=jColumns.ConvertToDictionary(",", "[", ":", "]");
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSegmentoCliente), jEntitySearch);
            var data=this.repository.Context.GetCrmSegmentoClienteByEntitySearchNoAssociations(expression, jEntitySearch);
            // Metadata is requested with true as the second argument here, where the Excel path
            // passes false.
            var metadata=this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSegmentoCliente",true, false);
            if (columnsDictioanry.Count>0){
                foreach (PropertyDefinitions props in metadata[0].Properties){
                    props.IsBrowsable=columnsDictioanry.ContainsKey(props.Name);
                    if (props.IsBrowsable && !columnsDictioanry[props.Name].IsNullOrEmpty()) props.Caption=columnsDictioanry[props.Name];
                    props.Order=props.IsBrowsable?Array.IndexOf(columnsDictioanry.Keys.ToArray(),props.Name):-1;
                }
            }
            // The zip receives three entries in a fixed order: the generated definition, then the
            // Reports assembly, then the domain assembly.
            var reportsStream = new BeltaroZip();
            // The definition carries the search string, the translated expression, the data source
            // assembly and type names, and DataSourceObject "GetCrmSegmentoCliente". It also gets
            // the reshaped metadata, the service bus value and the media flag.
            var reportBytes = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {ReportName = xmlReport, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.ClienteDataSource", DataSourceObject="GetCrmSegmentoCliente", JExpressionTranslated=jExpression, JQueryExpression=jEntitySearch, ServiceBusUrl=serviceBus, HasMedia=hasMedia});
            // The entry is named after parameters[0] with ".trdx" appended. For example, report
            // name "Segmentos" becomes the entry "Segmentos.trdx".
            reportsStream.AddStringContent(xmlReport+".trdx", reportBytes);
            reportsStream.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            reportsStream.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            // The archive bytes are returned as Base64 text, the same encoding used by
            // GetTemplateReport.
            return Convert.ToBase64String(reportsStream.GetZipBytes());
        }
        
        /// <summary>
        /// Returns at most 100 segments.
        /// </summary>
        [RouteAttribute("GetSampleCrmSegmentoCliente"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSegmentoCliente> GetSampleCrmSegmentoCliente(string details) {
            // The (String)null cast binds the call to the overload whose first parameter is a
            // string. ToList runs the query here, so no more than 100 rows are read.
            var _list = this.repository.Context.GetCrmSegmentoClienteByEntitySearchNoAssociations((String)null,"").Take(100).ToList();
            // AsQueryable wraps the in-memory list, so any Breeze query options filter or sort
            // only those 100 rows and do not reach the data source.
            return _list.AsQueryable();
        }
        /// <summary>
        /// First half of the cached-search round trip. Only jEntitySearch[0] is read, and an empty
        /// array throws IndexOutOfRangeException. The search is parsed against CrmSegmentoCliente
        /// and stored with its text, and the returned Guid identifies it.
        /// </summary>
        [RouteAttribute("AddCrmSegmentoClienteEntitySearchId"), HttpPostAttribute()]
        public System.Guid AddCrmSegmentoClienteEntitySearchId(string[] jEntitySearch) {
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSegmentoCliente), jEntitySearch[0]);
            // The Guid returned here is what GetCrmSegmentoClienteByEntitySearchIdNoAssociations
            // expects, so a client can post a long search once and then read by id.
            return UserServiceHelper.AddEntySearchToCache(expression, jEntitySearch[0]);
        }
        /// <summary>
        /// Second half of the round trip: the context resolves the Guid produced by
        /// AddCrmSegmentoClienteEntitySearchId.
        /// </summary>
        [RouteAttribute("GetCrmSegmentoClienteByEntitySearchIdNoAssociations"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSegmentoCliente> GetCrmSegmentoClienteByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            // AsQueryable is applied to the context's result so that the return type matches the
            // other reads and Breeze options can still be applied.
            return this.repository.Context.GetCrmSegmentoClienteByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
#endregion
#endregion

#region EntityType: CrmClassificacaoCliente

#region Read
        /// <summary>
        /// Full read for classifications, returned unchanged so Breeze can compose URL options onto
        /// it.
        /// </summary>
        [RouteAttribute("GetCrmClassificacaoCliente"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmClassificacaoCliente> GetCrmClassificacaoCliente() {
            return this.repository.Context.GetCrmClassificacaoCliente();
        }
        

        /// <summary>
        /// NoAssociations counterpart of GetCrmClassificacaoCliente, a direct pass-through to the
        /// context.
        /// </summary>
        [RouteAttribute("GetCrmClassificacaoClienteNoAssociations"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmClassificacaoCliente> GetCrmClassificacaoClienteNoAssociations() {
            return this.repository.Context.GetCrmClassificacaoClienteNoAssociations();
        }
        

        /// <summary>
        /// Parses the search for the CrmClassificacaoCliente type and forwards both the expression
        /// and the original text to the context.
        /// </summary>
        [RouteAttribute("GetCrmClassificacaoClienteByEntitySearch"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmClassificacaoCliente> GetCrmClassificacaoClienteByEntitySearch(string jEntitySearch) {
            return this.repository.Context.GetCrmClassificacaoClienteByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmClassificacaoCliente), jEntitySearch), jEntitySearch);
        }
        

        /// <summary>
        /// Same parse step as the action above, but calls the context's NoAssociations search,
        /// which the export actions of this entity also use.
        /// </summary>
        [RouteAttribute("GetCrmClassificacaoClienteByEntitySearchNoAssociations"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmClassificacaoCliente> GetCrmClassificacaoClienteByEntitySearchNoAssociations(string jEntitySearch) {
            return this.repository.Context.GetCrmClassificacaoClienteByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmClassificacaoCliente), jEntitySearch), jEntitySearch);
        }
        
        /// <summary>
        /// Excel export for classifications, with the same three-slot parameters layout as the
        /// segment export: search, translated expression, column list.
        /// </summary>
        [RouteAttribute("GetCrmClassificacaoClienteToExcel"), HttpPostAttribute()]
        public string GetCrmClassificacaoClienteToExcel(string[] parameters) {
            var jEntitySearch = parameters[0];
            var jExpression = parameters[1];
            var jColumns=parameters[2];
            var columnsDictioanry=jColumns.ConvertToDictionary(",", "[", ":", "]");
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmClassificacaoCliente), jEntitySearch);
            // Ordered by IdCrmClassificacaoCliente ascending before counting, so the row order in
            // the workbook follows that key.
            var data=this.repository.Context.GetCrmClassificacaoClienteByEntitySearchNoAssociations(expression, jEntitySearch).OrderBy("IdCrmClassificacaoCliente asc");
            var metadata=this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmClassificacaoCliente", false, false);
            // The column list fully replaces visibility: a property missing from a non-empty list
            // becomes hidden even if the metadata showed it.
            if (columnsDictioanry.Count>0){
                foreach (PropertyDefinitions props in metadata[0].Properties){
                    props.IsBrowsable=columnsDictioanry.ContainsKey(props.Name);
                    if (props.IsBrowsable && !columnsDictioanry[props.Name].IsNullOrEmpty()) props.Caption=columnsDictioanry[props.Name];
                    props.Order=props.IsBrowsable?Array.IndexOf(columnsDictioanry.Keys.ToArray(),props.Name):-1;
                }
            }
            string excelBytes=null;
            // The comparison is strict. Example: 50,000 rows times 46 columns is exactly
            // 2,300,000, which is not below the limit, so the pagination branch is taken.
            if(data.Count()*metadata[0].Properties.Count(p=>p.IsBrowsable)<maxObjectExcelReturned){ 
            var entityToExport=new ExcelExport.EntitiesToExport[]{new ExcelExport.EntitiesToExport{Entities = data, Metadata = metadata.First(), JExpressionTranslated=jExpression}};
            excelBytes = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(entityToExport));
            }else{
            var entityToExport=new Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmClassificacaoCliente>.EntitiesToExport[]{new Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmClassificacaoCliente>.EntitiesToExport{Entities = data, Metadata = metadata.First(), JExpressionTranslated=jExpression}};
            // The pagination exporter receives "CrmClassificacaoCliente" as the name, and its
            // string result becomes the response unchanged.
            excelBytes = Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmClassificacaoCliente>.CreateExcelDocumentFileMapPath("CrmClassificacaoCliente", entityToExport);
            }
            return  excelBytes;
        }
        
        /// <summary>
        /// Report package for classifications. The six slots are read positionally and must all be
        /// present before anything else runs.
        /// </summary>
        [RouteAttribute("GetCrmClassificacaoClienteToReportXml"), HttpPostAttribute()]
        public string GetCrmClassificacaoClienteToReportXml(string[] parameters) {
            var xmlReport=parameters[0];
            var jEntitySearch=parameters[1];
            var jExpression=parameters[2];
            var jColumns=parameters[3];
            var serviceBus=parameters[4];
            // Conversion happens before the search is parsed, so a bad media flag throws
            // FormatException without touching the data.
            var hasMedia=Convert.ToBoolean(parameters[5]);
            var columnsDictioanry=jColumns.ConvertToDictionary(",", "[", ":", "]");
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmClassificacaoCliente), jEntitySearch);
            var data=this.repository.Context.GetCrmClassificacaoClienteByEntitySearchNoAssociations(expression, jEntitySearch);
            var metadata=this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmClassificacaoCliente",true, false);
            if (columnsDictioanry.Count>0){
                foreach (PropertyDefinitions props in metadata[0].Properties){
                    props.IsBrowsable=columnsDictioanry.ContainsKey(props.Name);
                    if (props.IsBrowsable && !columnsDictioanry[props.Name].IsNullOrEmpty()) props.Caption=columnsDictioanry[props.Name];
                    props.Order=props.IsBrowsable?Array.IndexOf(columnsDictioanry.Keys.ToArray(),props.Name):-1;
                }
            }
            var reportsStream = new BeltaroZip();
            // DataSourceObject is "GetCrmClassificacaoCliente". The ClienteDataSource type name
            // and the Reports assembly name are the same as in the other report actions.
            var reportBytes = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {ReportName = xmlReport, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.ClienteDataSource", DataSourceObject="GetCrmClassificacaoCliente", JExpressionTranslated=jExpression, JQueryExpression=jEntitySearch, ServiceBusUrl=serviceBus, HasMedia=hasMedia});
            // The generated report is stored under the caller's report name plus ".trdx", next to
            // the two assemblies added below.
            reportsStream.AddStringContent(xmlReport+".trdx", reportBytes);
            reportsStream.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            reportsStream.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(reportsStream.GetZipBytes());
        }
        
        /// <summary>
        /// Sample of at most 100 classifications taken with an empty search text. The details
        /// argument is not read by this code.
        /// </summary>
        [RouteAttribute("GetSampleCrmClassificacaoCliente"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmClassificacaoCliente> GetSampleCrmClassificacaoCliente(string details) {
            // Materialised with ToList, so the 100-row cap applies at the data source rather than
            // after Breeze filtering.
            var _list = this.repository.Context.GetCrmClassificacaoClienteByEntitySearchNoAssociations((String)null,"").Take(100).ToList();
            return _list.AsQueryable();
        }
        /// <summary>
        /// Parses jEntitySearch[0] against the classification type and caches it. The Guid returned
        /// is the key for the ById read below.
        /// </summary>
        [RouteAttribute("AddCrmClassificacaoClienteEntitySearchId"), HttpPostAttribute()]
        public System.Guid AddCrmClassificacaoClienteEntitySearchId(string[] jEntitySearch) {
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmClassificacaoCliente), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(expression, jEntitySearch[0]);
        }
        /// <summary>
        /// Reads classifications through the cached search identified by entitySearchId, then wraps
        /// the result with AsQueryable.
        /// </summary>
        [RouteAttribute("GetCrmClassificacaoClienteByEntitySearchIdNoAssociations"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmClassificacaoCliente> GetCrmClassificacaoClienteByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            return this.repository.Context.GetCrmClassificacaoClienteByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
#endregion
#endregion

#region EntityType: CrmFaixaRenda

#region Read
        /// <summary>
        /// Full read for income ranges, returned as the context supplies it.
        /// </summary>
        [RouteAttribute("GetCrmFaixaRenda"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmFaixaRenda> GetCrmFaixaRenda() {
            return this.repository.Context.GetCrmFaixaRenda();
        }
        

        /// <summary>
        /// NoAssociations read for income ranges, with no extra filtering in the controller.
        /// </summary>
        [RouteAttribute("GetCrmFaixaRendaNoAssociations"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmFaixaRenda> GetCrmFaixaRendaNoAssociations() {
            return this.repository.Context.GetCrmFaixaRendaNoAssociations();
        }
        

        /// <summary>
        /// The search text is parsed for CrmFaixaRenda. The expression and the raw string both go
        /// to the context.
        /// </summary>
        [RouteAttribute("GetCrmFaixaRendaByEntitySearch"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmFaixaRenda> GetCrmFaixaRendaByEntitySearch(string jEntitySearch) {
            return this.repository.Context.GetCrmFaixaRendaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmFaixaRenda), jEntitySearch), jEntitySearch);
        }
        

        /// <summary>
        /// NoAssociations search for income ranges, the same query source used by its Excel, report
        /// and sample actions.
        /// </summary>
        [RouteAttribute("GetCrmFaixaRendaByEntitySearchNoAssociations"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmFaixaRenda> GetCrmFaixaRendaByEntitySearchNoAssociations(string jEntitySearch) {
            return this.repository.Context.GetCrmFaixaRendaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmFaixaRenda), jEntitySearch), jEntitySearch);
        }
        
        /// <summary>
        /// Excel export for income ranges. parameters[0] is the search, [1] the expression text
        /// copied into the export, and [2] the column list.
        /// </summary>
        [RouteAttribute("GetCrmFaixaRendaToExcel"), HttpPostAttribute()]
        public string GetCrmFaixaRendaToExcel(string[] parameters) {
            var jEntitySearch = parameters[0];
            var jExpression = parameters[1];
            var jColumns=parameters[2];
            var columnsDictioanry=jColumns.ConvertToDictionary(",", "[", ":", "]");
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmFaixaRenda), jEntitySearch);
            // Sorted ascending by IdCrmFaixaRenda with the dynamic string OrderBy before it is
            // counted and exported.
            var data=this.repository.Context.GetCrmFaixaRendaByEntitySearchNoAssociations(expression, jEntitySearch).OrderBy("IdCrmFaixaRenda asc");
            var metadata=this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmFaixaRenda", false, false);
            // Reshapes the income-range metadata in place. Listed properties become visible with
            // their list position as Order, and all others get Order -1.
            if (columnsDictioanry.Count>0){
                foreach (PropertyDefinitions props in metadata[0].Properties){
                    props.IsBrowsable=columnsDictioanry.ContainsKey(props.Name);
                    if (props.IsBrowsable && !columnsDictioanry[props.Name].IsNullOrEmpty()) props.Caption=columnsDictioanry[props.Name];
                    props.Order=props.IsBrowsable?Array.IndexOf(columnsDictioanry.Keys.ToArray(),props.Name):-1;
                }
            }
            string excelBytes=null;
            // An empty result gives 0 cells, which is below the limit, so a search matching
            // nothing still goes through the in-memory ExcelExport path.
            if(data.Count()*metadata[0].Properties.Count(p=>p.IsBrowsable)<maxObjectExcelReturned){ 
            var entityToExport=new ExcelExport.EntitiesToExport[]{new ExcelExport.EntitiesToExport{Entities = data, Metadata = metadata.First(), JExpressionTranslated=jExpression}};
            // Small path: the workbook bytes come back from ExcelExport and are Base64-encoded
            // into excelBytes.
            excelBytes = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(entityToExport));
            }else{
            var entityToExport=new Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmFaixaRenda>.EntitiesToExport[]{new Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmFaixaRenda>.EntitiesToExport{Entities = data, Metadata = metadata.First(), JExpressionTranslated=jExpression}};
            // Large path for income ranges: the generic exporter is typed to CrmFaixaRenda and
            // receives the name "CrmFaixaRenda".
            excelBytes = Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmFaixaRenda>.CreateExcelDocumentFileMapPath("CrmFaixaRenda", entityToExport);
            }
            return  excelBytes;
        }
        
        /// <summary>
        /// Report package for income ranges, with the six positional parameters used by every
        /// ReportXml action here.
        /// </summary>
        [RouteAttribute("GetCrmFaixaRendaToReportXml"), HttpPostAttribute()]
        public string GetCrmFaixaRendaToReportXml(string[] parameters) {
            var xmlReport=parameters[0];
            var jEntitySearch=parameters[1];
            var jExpression=parameters[2];
            var jColumns=parameters[3];
            var serviceBus=parameters[4];
            var hasMedia=Convert.ToBoolean(parameters[5]);
            var columnsDictioanry=jColumns.ConvertToDictionary(",", "[", ":", "]");
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmFaixaRenda), jEntitySearch);
            var data=this.repository.Context.GetCrmFaixaRendaByEntitySearchNoAssociations(expression, jEntitySearch);
            // Second argument true, matching the other report actions, while the CrmFaixaRenda
            // Excel export passes false.
            var metadata=this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmFaixaRenda",true, false);
            if (columnsDictioanry.Count>0){
                foreach (PropertyDefinitions props in metadata[0].Properties){
                    props.IsBrowsable=columnsDictioanry.ContainsKey(props.Name);
                    if (props.IsBrowsable && !columnsDictioanry[props.Name].IsNullOrEmpty()) props.Caption=columnsDictioanry[props.Name];
                    props.Order=props.IsBrowsable?Array.IndexOf(columnsDictioanry.Keys.ToArray(),props.Name):-1;
                }
            }
            var reportsStream = new BeltaroZip();
            // The definition names "GetCrmFaixaRenda" as its data source member, with the search
            // string passed as JQueryExpression.
            var reportBytes = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {ReportName = xmlReport, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.ClienteDataSource", DataSourceObject="GetCrmFaixaRenda", JExpressionTranslated=jExpression, JQueryExpression=jEntitySearch, ServiceBusUrl=serviceBus, HasMedia=hasMedia});
            reportsStream.AddStringContent(xmlReport+".trdx", reportBytes);
            reportsStream.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            reportsStream.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            // Three zip entries, then Base64: the definition and the same two ~/bin assemblies.
            return Convert.ToBase64String(reportsStream.GetZipBytes());
        }
        
        /// <summary>
        /// Up to 100 income ranges, read with the string overload and an empty search text.
        /// </summary>
        [RouteAttribute("GetSampleCrmFaixaRenda"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmFaixaRenda> GetSampleCrmFaixaRenda(string details) {
            // ToList caps the rows at 100 before returning. Later query options only see that
            // list.
            var _list = this.repository.Context.GetCrmFaixaRendaByEntitySearchNoAssociations((String)null,"").Take(100).ToList();
            return _list.AsQueryable();
        }
        /// <summary>
        /// Caches the parsed income-range search. Only the first array element is used, and any
        /// further elements are ignored.
        /// </summary>
        [RouteAttribute("AddCrmFaixaRendaEntitySearchId"), HttpPostAttribute()]
        public System.Guid AddCrmFaixaRendaEntitySearchId(string[] jEntitySearch) {
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmFaixaRenda), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(expression, jEntitySearch[0]);
        }
        /// <summary>
        /// Resolves the Guid from AddCrmFaixaRendaEntitySearchId through the context's ById
        /// NoAssociations read.
        /// </summary>
        [RouteAttribute("GetCrmFaixaRendaByEntitySearchIdNoAssociations"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmFaixaRenda> GetCrmFaixaRendaByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            return this.repository.Context.GetCrmFaixaRendaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
#endregion
#endregion

#region EntityType: CrmTipoCliente

#region Read
        /// <summary>
        /// Full read for customer types, passed through from the context.
        /// </summary>
        [RouteAttribute("GetCrmTipoCliente"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmTipoCliente> GetCrmTipoCliente() {
            return this.repository.Context.GetCrmTipoCliente();
        }
        

        /// <summary>
        /// NoAssociations variant of the customer-type read.
        /// </summary>
        [RouteAttribute("GetCrmTipoClienteNoAssociations"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmTipoCliente> GetCrmTipoClienteNoAssociations() {
            return this.repository.Context.GetCrmTipoClienteNoAssociations();
        }
        

        /// <summary>
        /// Parses the search for CrmTipoCliente and gives the context both the expression and the
        /// original text.
        /// </summary>
        [RouteAttribute("GetCrmTipoClienteByEntitySearch"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmTipoCliente> GetCrmTipoClienteByEntitySearch(string jEntitySearch) {
            return this.repository.Context.GetCrmTipoClienteByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmTipoCliente), jEntitySearch), jEntitySearch);
        }
        

        /// <summary>
        /// Customer-type NoAssociations search, also used by the export, report and sample actions
        /// for this type.
        /// </summary>
        [RouteAttribute("GetCrmTipoClienteByEntitySearchNoAssociations"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmTipoCliente> GetCrmTipoClienteByEntitySearchNoAssociations(string jEntitySearch) {
            return this.repository.Context.GetCrmTipoClienteByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmTipoCliente), jEntitySearch), jEntitySearch);
        }
        
        /// <summary>
        /// Excel export for customer types. It needs three parameters, and a shorter array fails
        /// before the search is parsed.
        /// </summary>
        [RouteAttribute("GetCrmTipoClienteToExcel"), HttpPostAttribute()]
        public string GetCrmTipoClienteToExcel(string[] parameters) {
            var jEntitySearch = parameters[0];
            var jExpression = parameters[1];
            var jColumns=parameters[2];
            var columnsDictioanry=jColumns.ConvertToDictionary(",", "[", ":", "]");
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmTipoCliente), jEntitySearch);
            // Rows are ordered by IdCrmTipoCliente ascending for the export.
            var data=this.repository.Context.GetCrmTipoClienteByEntitySearchNoAssociations(expression, jEntitySearch).OrderBy("IdCrmTipoCliente asc");
            var metadata=this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmTipoCliente", false, false);
            // When the column list is empty, this loop is skipped and all properties keep the
            // IsBrowsable values from the metadata. Those values then drive the cell count below.
            if (columnsDictioanry.Count>0){
                foreach (PropertyDefinitions props in metadata[0].Properties){
                    props.IsBrowsable=columnsDictioanry.ContainsKey(props.Name);
                    if (props.IsBrowsable && !columnsDictioanry[props.Name].IsNullOrEmpty()) props.Caption=columnsDictioanry[props.Name];
                    props.Order=props.IsBrowsable?Array.IndexOf(columnsDictioanry.Keys.ToArray(),props.Name):-1;
                }
            }
            string excelBytes=null;
            // The cell count uses the visibility set by the loop. Hiding columns through the list
            // can therefore move a large export from the paginated path into the in-memory one.
            if(data.Count()*metadata[0].Properties.Count(p=>p.IsBrowsable)<maxObjectExcelReturned){ 
            var entityToExport=new ExcelExport.EntitiesToExport[]{new ExcelExport.EntitiesToExport{Entities = data, Metadata = metadata.First(), JExpressionTranslated=jExpression}};
            excelBytes = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(entityToExport));
            }else{
            var entityToExport=new Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmTipoCliente>.EntitiesToExport[]{new Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmTipoCliente>.EntitiesToExport{Entities = data, Metadata = metadata.First(), JExpressionTranslated=jExpression}};
            // The pagination exporter is typed to CrmTipoCliente and returns the response string
            // directly.
            excelBytes = Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmTipoCliente>.CreateExcelDocumentFileMapPath("CrmTipoCliente", entityToExport);
            }
            return  excelBytes;
        }
        
        /// <summary>
        /// Report package for customer types. The search is parsed and queried, and the metadata is
        /// reshaped from the column list.
        /// </summary>
        [RouteAttribute("GetCrmTipoClienteToReportXml"), HttpPostAttribute()]
        public string GetCrmTipoClienteToReportXml(string[] parameters) {
            var xmlReport=parameters[0];
            var jEntitySearch=parameters[1];
            var jExpression=parameters[2];
            var jColumns=parameters[3];
            var serviceBus=parameters[4];
            var hasMedia=Convert.ToBoolean(parameters[5]);
            var columnsDictioanry=jColumns.ConvertToDictionary(",", "[", ":", "]");
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmTipoCliente), jEntitySearch);
            var data=this.repository.Context.GetCrmTipoClienteByEntitySearchNoAssociations(expression, jEntitySearch);
            // Metadata is fetched with true, false, and metadata.First() is passed into the report
            // definition.
            var metadata=this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmTipoCliente",true, false);
            if (columnsDictioanry.Count>0){
                foreach (PropertyDefinitions props in metadata[0].Properties){
                    props.IsBrowsable=columnsDictioanry.ContainsKey(props.Name);
                    if (props.IsBrowsable && !columnsDictioanry[props.Name].IsNullOrEmpty()) props.Caption=columnsDictioanry[props.Name];
                    props.Order=props.IsBrowsable?Array.IndexOf(columnsDictioanry.Keys.ToArray(),props.Name):-1;
                }
            }
            var reportsStream = new BeltaroZip();
            // DataSourceObject "GetCrmTipoCliente" ties the definition to the customer-type member
            // of ClienteDataSource.
            var reportBytes = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {ReportName = xmlReport, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.ClienteDataSource", DataSourceObject="GetCrmTipoCliente", JExpressionTranslated=jExpression, JQueryExpression=jEntitySearch, ServiceBusUrl=serviceBus, HasMedia=hasMedia});
            reportsStream.AddStringContent(xmlReport+".trdx", reportBytes);
            reportsStream.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            reportsStream.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            // Returned as a Base64 string of the zip holding the .trdx definition and the two
            // assemblies.
            return Convert.ToBase64String(reportsStream.GetZipBytes());
        }
        
        /// <summary>
        /// At most 100 customer types, taken from an unfiltered string-overload search.
        /// </summary>
        [RouteAttribute("GetSampleCrmTipoCliente"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmTipoCliente> GetSampleCrmTipoCliente(string details) {
            var _list = this.repository.Context.GetCrmTipoClienteByEntitySearchNoAssociations((String)null,"").Take(100).ToList();
            return _list.AsQueryable();
        }
        /// <summary>
        /// Stores the parsed customer-type search and returns its Guid for the ById read.
        /// </summary>
        [RouteAttribute("AddCrmTipoClienteEntitySearchId"), HttpPostAttribute()]
        public System.Guid AddCrmTipoClienteEntitySearchId(string[] jEntitySearch) {
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmTipoCliente), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(expression, jEntitySearch[0]);
        }
        /// <summary>
        /// Reads customer types by a cached search id.
        /// </summary>
        [RouteAttribute("GetCrmTipoClienteByEntitySearchIdNoAssociations"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmTipoCliente> GetCrmTipoClienteByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            return this.repository.Context.GetCrmTipoClienteByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
#endregion
#endregion

#region EntityType: CrmSubtipoCliente

#region Read
        /// <summary>
        /// Full read for customer subtypes, handed back unchanged.
        /// </summary>
        [RouteAttribute("GetCrmSubtipoCliente"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSubtipoCliente> GetCrmSubtipoCliente() {
            return this.repository.Context.GetCrmSubtipoCliente();
        }
        

        /// <summary>
        /// NoAssociations read for customer subtypes.
        /// </summary>
        [RouteAttribute("GetCrmSubtipoClienteNoAssociations"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSubtipoCliente> GetCrmSubtipoClienteNoAssociations() {
            return this.repository.Context.GetCrmSubtipoClienteNoAssociations();
        }
        

        /// <summary>
        /// Search read for subtypes. Parsing uses the CrmSubtipoCliente type, so property names in
        /// the search must belong to that type.
        /// </summary>
        [RouteAttribute("GetCrmSubtipoClienteByEntitySearch"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSubtipoCliente> GetCrmSubtipoClienteByEntitySearch(string jEntitySearch) {
            return this.repository.Context.GetCrmSubtipoClienteByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSubtipoCliente), jEntitySearch), jEntitySearch);
        }
        

        /// <summary>
        /// NoAssociations search for subtypes, which also feeds the export paths.
        /// </summary>
        [RouteAttribute("GetCrmSubtipoClienteByEntitySearchNoAssociations"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSubtipoCliente> GetCrmSubtipoClienteByEntitySearchNoAssociations(string jEntitySearch) {
            return this.repository.Context.GetCrmSubtipoClienteByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSubtipoCliente), jEntitySearch), jEntitySearch);
        }
        
        /// <summary>
        /// Excel export for customer subtypes, with the same layout and branching as the other
        /// ToExcel actions.
        /// </summary>
        [RouteAttribute("GetCrmSubtipoClienteToExcel"), HttpPostAttribute()]
        public string GetCrmSubtipoClienteToExcel(string[] parameters) {
            var jEntitySearch = parameters[0];
            var jExpression = parameters[1];
            var jColumns=parameters[2];
            var columnsDictioanry=jColumns.ConvertToDictionary(",", "[", ":", "]");
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSubtipoCliente), jEntitySearch);
            // Ordered by IdCrmSubtipoCliente ascending.
            var data=this.repository.Context.GetCrmSubtipoClienteByEntitySearchNoAssociations(expression, jEntitySearch).OrderBy("IdCrmSubtipoCliente asc");
            var metadata=this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSubtipoCliente", false, false);
            if (columnsDictioanry.Count>0){
                foreach (PropertyDefinitions props in metadata[0].Properties){
                    // Visibility is true only for properties named in the column list. Names in
                    // the list that match no property have no effect here.
                    props.IsBrowsable=columnsDictioanry.ContainsKey(props.Name);
                    if (props.IsBrowsable && !columnsDictioanry[props.Name].IsNullOrEmpty()) props.Caption=columnsDictioanry[props.Name];
                    props.Order=props.IsBrowsable?Array.IndexOf(columnsDictioanry.Keys.ToArray(),props.Name):-1;
                }
            }
            string excelBytes=null;
            // Example: 300,000 rows times 10 columns is 3,000,000, above 2,300,000, so this export
            // goes to ExcelExportPagination.
            if(data.Count()*metadata[0].Properties.Count(p=>p.IsBrowsable)<maxObjectExcelReturned){ 
            var entityToExport=new ExcelExport.EntitiesToExport[]{new ExcelExport.EntitiesToExport{Entities = data, Metadata = metadata.First(), JExpressionTranslated=jExpression}};
            excelBytes = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(entityToExport));
            }else{
            var entityToExport=new Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSubtipoCliente>.EntitiesToExport[]{new Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSubtipoCliente>.EntitiesToExport{Entities = data, Metadata = metadata.First(), JExpressionTranslated=jExpression}};
            // The pagination exporter for CrmSubtipoCliente receives the name "CrmSubtipoCliente".
            excelBytes = Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSubtipoCliente>.CreateExcelDocumentFileMapPath("CrmSubtipoCliente", entityToExport);
            }
            return  excelBytes;
        }
        
        /// <summary>
        /// Report package for subtypes. Slot [4] is passed to the report definition as
        /// ServiceBusUrl without checks.
        /// </summary>
        [RouteAttribute("GetCrmSubtipoClienteToReportXml"), HttpPostAttribute()]
        public string GetCrmSubtipoClienteToReportXml(string[] parameters) {
            var xmlReport=parameters[0];
            var jEntitySearch=parameters[1];
            var jExpression=parameters[2];
            var jColumns=parameters[3];
            var serviceBus=parameters[4];
            var hasMedia=Convert.ToBoolean(parameters[5]);
            var columnsDictioanry=jColumns.ConvertToDictionary(",", "[", ":", "]");
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSubtipoCliente), jEntitySearch);
            var data=this.repository.Context.GetCrmSubtipoClienteByEntitySearchNoAssociations(expression, jEntitySearch);
            var metadata=this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSubtipoCliente",true, false);
            if (columnsDictioanry.Count>0){
                foreach (PropertyDefinitions props in metadata[0].Properties){
                    props.IsBrowsable=columnsDictioanry.ContainsKey(props.Name);
                    if (props.IsBrowsable && !columnsDictioanry[props.Name].IsNullOrEmpty()) props.Caption=columnsDictioanry[props.Name];
                    props.Order=props.IsBrowsable?Array.IndexOf(columnsDictioanry.Keys.ToArray(),props.Name):-1;
                }
            }
            var reportsStream = new BeltaroZip();
            // DataSourceObject is "GetCrmSubtipoCliente", and HasMedia carries the converted flag
            // from slot [5].
            var reportBytes = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {ReportName = xmlReport, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.ClienteDataSource", DataSourceObject="GetCrmSubtipoCliente", JExpressionTranslated=jExpression, JQueryExpression=jEntitySearch, ServiceBusUrl=serviceBus, HasMedia=hasMedia});
            reportsStream.AddStringContent(xmlReport+".trdx", reportBytes);
            reportsStream.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            reportsStream.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            // The zip is returned as Base64.
            return Convert.ToBase64String(reportsStream.GetZipBytes());
        }
        
        /// <summary>
        /// Up to 100 subtypes, materialised before return.
        /// </summary>
        [RouteAttribute("GetSampleCrmSubtipoCliente"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSubtipoCliente> GetSampleCrmSubtipoCliente(string details) {
            var _list = this.repository.Context.GetCrmSubtipoClienteByEntitySearchNoAssociations((String)null,"").Take(100).ToList();
            return _list.AsQueryable();
        }
        /// <summary>
        /// Caches the parsed subtype search, read from element zero, and returns the Guid key.
        /// </summary>
        [RouteAttribute("AddCrmSubtipoClienteEntitySearchId"), HttpPostAttribute()]
        public System.Guid AddCrmSubtipoClienteEntitySearchId(string[] jEntitySearch) {
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSubtipoCliente), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(expression, jEntitySearch[0]);
        }
        /// <summary>
        /// Reads subtypes through the cached search named by entitySearchId.
        /// </summary>
        [RouteAttribute("GetCrmSubtipoClienteByEntitySearchIdNoAssociations"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSubtipoCliente> GetCrmSubtipoClienteByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            return this.repository.Context.GetCrmSubtipoClienteByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
#endregion
#endregion

#region EntityType: CrmProfissao

#region Read
        /// <summary>
        /// Full read for professions, passed through.
        /// </summary>
        [RouteAttribute("GetCrmProfissao"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmProfissao> GetCrmProfissao() {
            return this.repository.Context.GetCrmProfissao();
        }
        

        /// <summary>
        /// NoAssociations read for professions.
        /// </summary>
        [RouteAttribute("GetCrmProfissaoNoAssociations"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmProfissao> GetCrmProfissaoNoAssociations() {
            return this.repository.Context.GetCrmProfissaoNoAssociations();
        }
        

        /// <summary>
        /// Parses the profession search and passes the expression and the raw text to the context.
        /// </summary>
        [RouteAttribute("GetCrmProfissaoByEntitySearch"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmProfissao> GetCrmProfissaoByEntitySearch(string jEntitySearch) {
            return this.repository.Context.GetCrmProfissaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmProfissao), jEntitySearch), jEntitySearch);
        }
        

        /// <summary>
        /// NoAssociations profession search, used by the export and sample actions.
        /// </summary>
        [RouteAttribute("GetCrmProfissaoByEntitySearchNoAssociations"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmProfissao> GetCrmProfissaoByEntitySearchNoAssociations(string jEntitySearch) {
            return this.repository.Context.GetCrmProfissaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmProfissao), jEntitySearch), jEntitySearch);
        }
        
        /// <summary>
        /// Excel export for professions. parameters[1] is not parsed; it is only copied into
        /// JExpressionTranslated.
        /// </summary>
        [RouteAttribute("GetCrmProfissaoToExcel"), HttpPostAttribute()]
        public string GetCrmProfissaoToExcel(string[] parameters) {
            var jEntitySearch = parameters[0];
            var jExpression = parameters[1];
            var jColumns=parameters[2];
            var columnsDictioanry=jColumns.ConvertToDictionary(",", "[", ":", "]");
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmProfissao), jEntitySearch);
            // Ordered by IdCrmProfissao ascending.
            var data=this.repository.Context.GetCrmProfissaoByEntitySearchNoAssociations(expression, jEntitySearch).OrderBy("IdCrmProfissao asc");
            var metadata=this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmProfissao", false, false);
            if (columnsDictioanry.Count>0){
                foreach (PropertyDefinitions props in metadata[0].Properties){
                    props.IsBrowsable=columnsDictioanry.ContainsKey(props.Name);
                    if (props.IsBrowsable && !columnsDictioanry[props.Name].IsNullOrEmpty()) props.Caption=columnsDictioanry[props.Name];
                    // Order values follow the key order of the column dictionary, so the export
                    // columns follow the column list order.
                    props.Order=props.IsBrowsable?Array.IndexOf(columnsDictioanry.Keys.ToArray(),props.Name):-1;
                }
            }
            string excelBytes=null;
            // The product of rows and visible columns picks the exporter. Example: 20,000 rows
            // times 5 columns is 100,000 cells, so this takes the in-memory path.
            if(data.Count()*metadata[0].Properties.Count(p=>p.IsBrowsable)<maxObjectExcelReturned){ 
            var entityToExport=new ExcelExport.EntitiesToExport[]{new ExcelExport.EntitiesToExport{Entities = data, Metadata = metadata.First(), JExpressionTranslated=jExpression}};
            excelBytes = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(entityToExport));
            }else{
            var entityToExport=new Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmProfissao>.EntitiesToExport[]{new Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmProfissao>.EntitiesToExport{Entities = data, Metadata = metadata.First(), JExpressionTranslated=jExpression}};
            // The large path for professions uses the name "CrmProfissao".
            excelBytes = Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmProfissao>.CreateExcelDocumentFileMapPath("CrmProfissao", entityToExport);
            }
            return  excelBytes;
        }
        
        /// <summary>
        /// Report package for professions, built from six positional string parameters.
        /// </summary>
        [RouteAttribute("GetCrmProfissaoToReportXml"), HttpPostAttribute()]
        public string GetCrmProfissaoToReportXml(string[] parameters) {
            var xmlReport=parameters[0];
            var jEntitySearch=parameters[1];
            var jExpression=parameters[2];
            var jColumns=parameters[3];
            var serviceBus=parameters[4];
            var hasMedia=Convert.ToBoolean(parameters[5]);
            var columnsDictioanry=jColumns.ConvertToDictionary(",", "[", ":", "]");
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmProfissao), jEntitySearch);
            var data=this.repository.Context.GetCrmProfissaoByEntitySearchNoAssociations(expression, jEntitySearch);
            var metadata=this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmProfissao",true, false);
            if (columnsDictioanry.Count>0){
                foreach (PropertyDefinitions props in metadata[0].Properties){
                    props.IsBrowsable=columnsDictioanry.ContainsKey(props.Name);
                    if (props.IsBrowsable && !columnsDictioanry[props.Name].IsNullOrEmpty()) props.Caption=columnsDictioanry[props.Name];
                    props.Order=props.IsBrowsable?Array.IndexOf(columnsDictioanry.Keys.ToArray(),props.Name):-1;
                }
            }
            var reportsStream = new BeltaroZip();
            // DataSourceObject "GetCrmProfissao" names the data source member in the generated
            // definition.
            var reportBytes = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {ReportName = xmlReport, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.ClienteDataSource", DataSourceObject="GetCrmProfissao", JExpressionTranslated=jExpression, JQueryExpression=jEntitySearch, ServiceBusUrl=serviceBus, HasMedia=hasMedia});
            reportsStream.AddStringContent(xmlReport+".trdx", reportBytes);
            reportsStream.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            reportsStream.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            // Returned as Base64 of the three-entry zip.
            return Convert.ToBase64String(reportsStream.GetZipBytes());
        }
        
        /// <summary>
        /// Sample of up to 100 professions.
        /// </summary>
        [RouteAttribute("GetSampleCrmProfissao"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmProfissao> GetSampleCrmProfissao(string details) {
            var _list = this.repository.Context.GetCrmProfissaoByEntitySearchNoAssociations((String)null,"").Take(100).ToList();
            return _list.AsQueryable();
        }
        /// <summary>
        /// Stores the profession search and returns the Guid used by the ById read.
        /// </summary>
        [RouteAttribute("AddCrmProfissaoEntitySearchId"), HttpPostAttribute()]
        public System.Guid AddCrmProfissaoEntitySearchId(string[] jEntitySearch) {
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmProfissao), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(expression, jEntitySearch[0]);
        }
        /// <summary>
        /// Profession read through a cached search id.
        /// </summary>
        [RouteAttribute("GetCrmProfissaoByEntitySearchIdNoAssociations"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmProfissao> GetCrmProfissaoByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            return this.repository.Context.GetCrmProfissaoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
#endregion
#endregion

#region EntityType: CrmEscolaridade

#region Read
        /// <summary>
        /// Full read for education levels.
        /// </summary>
        [RouteAttribute("GetCrmEscolaridade"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmEscolaridade> GetCrmEscolaridade() {
            return this.repository.Context.GetCrmEscolaridade();
        }
        

        /// <summary>
        /// NoAssociations read for education levels.
        /// </summary>
        [RouteAttribute("GetCrmEscolaridadeNoAssociations"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmEscolaridade> GetCrmEscolaridadeNoAssociations() {
            return this.repository.Context.GetCrmEscolaridadeNoAssociations();
        }
        

        /// <summary>
        /// Parses the search for CrmEscolaridade before querying.
        /// </summary>
        [RouteAttribute("GetCrmEscolaridadeByEntitySearch"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmEscolaridade> GetCrmEscolaridadeByEntitySearch(string jEntitySearch) {
            return this.repository.Context.GetCrmEscolaridadeByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmEscolaridade), jEntitySearch), jEntitySearch);
        }
        

        /// <summary>
        /// NoAssociations education search, the query source for its exports.
        /// </summary>
        [RouteAttribute("GetCrmEscolaridadeByEntitySearchNoAssociations"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmEscolaridade> GetCrmEscolaridadeByEntitySearchNoAssociations(string jEntitySearch) {
            return this.repository.Context.GetCrmEscolaridadeByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmEscolaridade), jEntitySearch), jEntitySearch);
        }
        
        /// <summary>
        /// Excel export for education levels.
        /// </summary>
        [RouteAttribute("GetCrmEscolaridadeToExcel"), HttpPostAttribute()]
        public string GetCrmEscolaridadeToExcel(string[] parameters) {
            var jEntitySearch = parameters[0];
            var jExpression = parameters[1];
            var jColumns=parameters[2];
            var columnsDictioanry=jColumns.ConvertToDictionary(",", "[", ":", "]");
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmEscolaridade), jEntitySearch);
            // Ordered by IdCrmEscolaridade ascending.
            var data=this.repository.Context.GetCrmEscolaridadeByEntitySearchNoAssociations(expression, jEntitySearch).OrderBy("IdCrmEscolaridade asc");
            var metadata=this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmEscolaridade", false, false);
            // Only a non-empty column list changes the metadata. Captions change only where a list
            // entry carries a non-empty header text.
            if (columnsDictioanry.Count>0){
                foreach (PropertyDefinitions props in metadata[0].Properties){
                    props.IsBrowsable=columnsDictioanry.ContainsKey(props.Name);
                    if (props.IsBrowsable && !columnsDictioanry[props.Name].IsNullOrEmpty()) props.Caption=columnsDictioanry[props.Name];
                    props.Order=props.IsBrowsable?Array.IndexOf(columnsDictioanry.Keys.ToArray(),props.Name):-1;
                }
            }
            string excelBytes=null;
            // A result at or above the cell limit is paginated, and anything below it is built in
            // memory.
            if(data.Count()*metadata[0].Properties.Count(p=>p.IsBrowsable)<maxObjectExcelReturned){ 
            var entityToExport=new ExcelExport.EntitiesToExport[]{new ExcelExport.EntitiesToExport{Entities = data, Metadata = metadata.First(), JExpressionTranslated=jExpression}};
            excelBytes = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(entityToExport));
            }else{
            var entityToExport=new Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmEscolaridade>.EntitiesToExport[]{new Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmEscolaridade>.EntitiesToExport{Entities = data, Metadata = metadata.First(), JExpressionTranslated=jExpression}};
            // The pagination exporter for education levels receives "CrmEscolaridade".
            excelBytes = Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmEscolaridade>.CreateExcelDocumentFileMapPath("CrmEscolaridade", entityToExport);
            }
            return  excelBytes;
        }
        
        /// <summary>
        /// Report package for education levels.
        /// </summary>
        [RouteAttribute("GetCrmEscolaridadeToReportXml"), HttpPostAttribute()]
        public string GetCrmEscolaridadeToReportXml(string[] parameters) {
            var xmlReport=parameters[0];
            var jEntitySearch=parameters[1];
            var jExpression=parameters[2];
            var jColumns=parameters[3];
            var serviceBus=parameters[4];
            var hasMedia=Convert.ToBoolean(parameters[5]);
            var columnsDictioanry=jColumns.ConvertToDictionary(",", "[", ":", "]");
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmEscolaridade), jEntitySearch);
            var data=this.repository.Context.GetCrmEscolaridadeByEntitySearchNoAssociations(expression, jEntitySearch);
            var metadata=this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmEscolaridade",true, false);
            if (columnsDictioanry.Count>0){
                foreach (PropertyDefinitions props in metadata[0].Properties){
                    props.IsBrowsable=columnsDictioanry.ContainsKey(props.Name);
                    if (props.IsBrowsable && !columnsDictioanry[props.Name].IsNullOrEmpty()) props.Caption=columnsDictioanry[props.Name];
                    props.Order=props.IsBrowsable?Array.IndexOf(columnsDictioanry.Keys.ToArray(),props.Name):-1;
                }
            }
            var reportsStream = new BeltaroZip();
            // The definition points at "GetCrmEscolaridade" within the ClienteDataSource type of
            // the Reports assembly.
            var reportBytes = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {ReportName = xmlReport, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.ClienteDataSource", DataSourceObject="GetCrmEscolaridade", JExpressionTranslated=jExpression, JQueryExpression=jEntitySearch, ServiceBusUrl=serviceBus, HasMedia=hasMedia});
            reportsStream.AddStringContent(xmlReport+".trdx", reportBytes);
            reportsStream.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            reportsStream.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            // Base64 of the zipped definition and assemblies.
            return Convert.ToBase64String(reportsStream.GetZipBytes());
        }
        
        /// <summary>
        /// Up to 100 education levels, read once into a list.
        /// </summary>
        [RouteAttribute("GetSampleCrmEscolaridade"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmEscolaridade> GetSampleCrmEscolaridade(string details) {
            var _list = this.repository.Context.GetCrmEscolaridadeByEntitySearchNoAssociations((String)null,"").Take(100).ToList();
            return _list.AsQueryable();
        }
        /// <summary>
        /// Caches the education-level search and returns its Guid.
        /// </summary>
        [RouteAttribute("AddCrmEscolaridadeEntitySearchId"), HttpPostAttribute()]
        public System.Guid AddCrmEscolaridadeEntitySearchId(string[] jEntitySearch) {
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmEscolaridade), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(expression, jEntitySearch[0]);
        }
        /// <summary>
        /// Education levels read by a cached search id.
        /// </summary>
        [RouteAttribute("GetCrmEscolaridadeByEntitySearchIdNoAssociations"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmEscolaridade> GetCrmEscolaridadeByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            return this.repository.Context.GetCrmEscolaridadeByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
#endregion
#endregion

#region EntityType: GeoPais

#region Read
        /// <summary>
        /// Full read for countries.
        /// </summary>
        [RouteAttribute("GetGeoPais"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.GeoPais> GetGeoPais() {
            return this.repository.Context.GetGeoPais();
        }
        

        /// <summary>
        /// NoAssociations read for countries.
        /// </summary>
        [RouteAttribute("GetGeoPaisNoAssociations"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.GeoPais> GetGeoPaisNoAssociations() {
            return this.repository.Context.GetGeoPaisNoAssociations();
        }
        

        /// <summary>
        /// Parses the country search against GeoPais and forwards it with the raw text.
        /// </summary>
        [RouteAttribute("GetGeoPaisByEntitySearch"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.GeoPais> GetGeoPaisByEntitySearch(string jEntitySearch) {
            return this.repository.Context.GetGeoPaisByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.GeoPais), jEntitySearch), jEntitySearch);
        }
        

        /// <summary>
        /// NoAssociations country search, shared by the export and sample actions.
        /// </summary>
        [RouteAttribute("GetGeoPaisByEntitySearchNoAssociations"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.GeoPais> GetGeoPaisByEntitySearchNoAssociations(string jEntitySearch) {
            return this.repository.Context.GetGeoPaisByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.GeoPais), jEntitySearch), jEntitySearch);
        }
        
        /// <summary>
        /// Excel export for countries. Unlike the Crm types, the sort key here is IdPais.
        /// </summary>
        [RouteAttribute("GetGeoPaisToExcel"), HttpPostAttribute()]
        public string GetGeoPaisToExcel(string[] parameters) {
            var jEntitySearch = parameters[0];
            var jExpression = parameters[1];
            var jColumns=parameters[2];
            var columnsDictioanry=jColumns.ConvertToDictionary(",", "[", ":", "]");
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.GeoPais), jEntitySearch);
            // Ordered by IdPais ascending. The property name in this string must exist on GeoPais,
            // because the dynamic OrderBy resolves it by name.
            var data=this.repository.Context.GetGeoPaisByEntitySearchNoAssociations(expression, jEntitySearch).OrderBy("IdPais asc");
            var metadata=this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Cliente.GeoPais", false, false);
            // The same column reshaping as the other exports, applied to the GeoPais metadata.
            if (columnsDictioanry.Count>0){
                foreach (PropertyDefinitions props in metadata[0].Properties){
                    props.IsBrowsable=columnsDictioanry.ContainsKey(props.Name);
                    if (props.IsBrowsable && !columnsDictioanry[props.Name].IsNullOrEmpty()) props.Caption=columnsDictioanry[props.Name];
                    props.Order=props.IsBrowsable?Array.IndexOf(columnsDictioanry.Keys.ToArray(),props.Name):-1;
                }
            }
            string excelBytes=null;
            // Row count times visible-column count is compared with 2,300,000, and the country
            // export takes one of the two paths.
            if(data.Count()*metadata[0].Properties.Count(p=>p.IsBrowsable)<maxObjectExcelReturned){ 
            var entityToExport=new ExcelExport.EntitiesToExport[]{new ExcelExport.EntitiesToExport{Entities = data, Metadata = metadata.First(), JExpressionTranslated=jExpression}};
            excelBytes = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(entityToExport));
            }else{
            var entityToExport=new Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Cliente.GeoPais>.EntitiesToExport[]{new Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Cliente.GeoPais>.EntitiesToExport{Entities = data, Metadata = metadata.First(), JExpressionTranslated=jExpression}};
            // The pagination exporter is typed to GeoPais and named "GeoPais".
            excelBytes = Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Cliente.GeoPais>.CreateExcelDocumentFileMapPath("GeoPais", entityToExport);
            }
            return  excelBytes;
        }
        
        /// <summary>
        /// Report package for countries.
        /// </summary>
        [RouteAttribute("GetGeoPaisToReportXml"), HttpPostAttribute()]
        public string GetGeoPaisToReportXml(string[] parameters) {
            var xmlReport=parameters[0];
            var jEntitySearch=parameters[1];
            var jExpression=parameters[2];
            var jColumns=parameters[3];
            var serviceBus=parameters[4];
            var hasMedia=Convert.ToBoolean(parameters[5]);
            var columnsDictioanry=jColumns.ConvertToDictionary(",", "[", ":", "]");
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.GeoPais), jEntitySearch);
            var data=this.repository.Context.GetGeoPaisByEntitySearchNoAssociations(expression, jEntitySearch);
            var metadata=this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Cliente.GeoPais",true, false);
            if (columnsDictioanry.Count>0){
                foreach (PropertyDefinitions props in metadata[0].Properties){
                    props.IsBrowsable=columnsDictioanry.ContainsKey(props.Name);
                    if (props.IsBrowsable && !columnsDictioanry[props.Name].IsNullOrEmpty()) props.Caption=columnsDictioanry[props.Name];
                    props.Order=props.IsBrowsable?Array.IndexOf(columnsDictioanry.Keys.ToArray(),props.Name):-1;
                }
            }
            var reportsStream = new BeltaroZip();
            // DataSourceObject "GetGeoPais" is written into the generated definition together with
            // the search and the expression text.
            var reportBytes = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {ReportName = xmlReport, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.ClienteDataSource", DataSourceObject="GetGeoPais", JExpressionTranslated=jExpression, JQueryExpression=jEntitySearch, ServiceBusUrl=serviceBus, HasMedia=hasMedia});
            reportsStream.AddStringContent(xmlReport+".trdx", reportBytes);
            reportsStream.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            reportsStream.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            // Returned as a Base64 zip string.
            return Convert.ToBase64String(reportsStream.GetZipBytes());
        }
        
        /// <summary>
        /// Up to 100 countries.
        /// </summary>
        [RouteAttribute("GetSampleGeoPais"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.GeoPais> GetSampleGeoPais(string details) {
            var _list = this.repository.Context.GetGeoPaisByEntitySearchNoAssociations((String)null,"").Take(100).ToList();
            return _list.AsQueryable();
        }
        /// <summary>
        /// Caches the country search from element zero and returns its Guid.
        /// </summary>
        [RouteAttribute("AddGeoPaisEntitySearchId"), HttpPostAttribute()]
        public System.Guid AddGeoPaisEntitySearchId(string[] jEntitySearch) {
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.GeoPais), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(expression, jEntitySearch[0]);
        }
        /// <summary>
        /// Country read through a cached search id.
        /// </summary>
        [RouteAttribute("GetGeoPaisByEntitySearchIdNoAssociations"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.GeoPais> GetGeoPaisByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            return this.repository.Context.GetGeoPaisByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
#endregion
#endregion

#region EntityType: LjvLoteBancoLoja

#region Read
        /// <summary>
        /// Full read for LjvLoteBancoLoja.
        /// </summary>
        [RouteAttribute("GetLjvLoteBancoLoja"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.LjvLoteBancoLoja> GetLjvLoteBancoLoja() {
            return this.repository.Context.GetLjvLoteBancoLoja();
        }
        

        /// <summary>
        /// NoAssociations read for LjvLoteBancoLoja.
        /// </summary>
        [RouteAttribute("GetLjvLoteBancoLojaNoAssociations"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations() {
            return this.repository.Context.GetLjvLoteBancoLojaNoAssociations();
        }
        

        /// <summary>
        /// Parses the search against LjvLoteBancoLoja and passes the expression and the text to the
        /// context.
        /// </summary>
        [RouteAttribute("GetLjvLoteBancoLojaByEntitySearch"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch) {
            return this.repository.Context.GetLjvLoteBancoLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.LjvLoteBancoLoja), jEntitySearch), jEntitySearch);
        }
        

        /// <summary>
        /// NoAssociations search for LjvLoteBancoLoja, used by its exports and sample.
        /// </summary>
        [RouteAttribute("GetLjvLoteBancoLojaByEntitySearchNoAssociations"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch) {
            return this.repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.LjvLoteBancoLoja), jEntitySearch), jEntitySearch);
        }
        
        /// <summary>
        /// Excel export for LjvLoteBancoLoja.
        /// </summary>
        [RouteAttribute("GetLjvLoteBancoLojaToExcel"), HttpPostAttribute()]
        public string GetLjvLoteBancoLojaToExcel(string[] parameters) {
            var jEntitySearch = parameters[0];
            var jExpression = parameters[1];
            var jColumns=parameters[2];
            var columnsDictioanry=jColumns.ConvertToDictionary(",", "[", ":", "]");
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.LjvLoteBancoLoja), jEntitySearch);
            // Ordered by IdLoteBancoLoja ascending.
            var data=this.repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(expression, jEntitySearch).OrderBy("IdLoteBancoLoja asc");
            var metadata=this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Cliente.LjvLoteBancoLoja", false, false);
            // Column reshaping as in every other export: listed properties become visible and take
            // their list position, and the rest get Order -1.
            if (columnsDictioanry.Count>0){
                foreach (PropertyDefinitions props in metadata[0].Properties){
                    props.IsBrowsable=columnsDictioanry.ContainsKey(props.Name);
                    if (props.IsBrowsable && !columnsDictioanry[props.Name].IsNullOrEmpty()) props.Caption=columnsDictioanry[props.Name];
                    props.Order=props.IsBrowsable?Array.IndexOf(columnsDictioanry.Keys.ToArray(),props.Name):-1;
                }
            }
            string excelBytes=null;
            // Row-by-column product against the cell limit, with equality going to the paginated
            // branch.
            if(data.Count()*metadata[0].Properties.Count(p=>p.IsBrowsable)<maxObjectExcelReturned){ 
            var entityToExport=new ExcelExport.EntitiesToExport[]{new ExcelExport.EntitiesToExport{Entities = data, Metadata = metadata.First(), JExpressionTranslated=jExpression}};
            excelBytes = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(entityToExport));
            }else{
            var entityToExport=new Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Cliente.LjvLoteBancoLoja>.EntitiesToExport[]{new Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Cliente.LjvLoteBancoLoja>.EntitiesToExport{Entities = data, Metadata = metadata.First(), JExpressionTranslated=jExpression}};
            // The pagination exporter is typed to LjvLoteBancoLoja and named "LjvLoteBancoLoja".
            excelBytes = Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Cliente.LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath("LjvLoteBancoLoja", entityToExport);
            }
            return  excelBytes;
        }
        
        /// <summary>
        /// Report package for LjvLoteBancoLoja.
        /// </summary>
        [RouteAttribute("GetLjvLoteBancoLojaToReportXml"), HttpPostAttribute()]
        public string GetLjvLoteBancoLojaToReportXml(string[] parameters) {
            var xmlReport=parameters[0];
            var jEntitySearch=parameters[1];
            var jExpression=parameters[2];
            var jColumns=parameters[3];
            var serviceBus=parameters[4];
            var hasMedia=Convert.ToBoolean(parameters[5]);
            var columnsDictioanry=jColumns.ConvertToDictionary(",", "[", ":", "]");
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.LjvLoteBancoLoja), jEntitySearch);
            var data=this.repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(expression, jEntitySearch);
            var metadata=this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Cliente.LjvLoteBancoLoja",true, false);
            if (columnsDictioanry.Count>0){
                foreach (PropertyDefinitions props in metadata[0].Properties){
                    props.IsBrowsable=columnsDictioanry.ContainsKey(props.Name);
                    if (props.IsBrowsable && !columnsDictioanry[props.Name].IsNullOrEmpty()) props.Caption=columnsDictioanry[props.Name];
                    props.Order=props.IsBrowsable?Array.IndexOf(columnsDictioanry.Keys.ToArray(),props.Name):-1;
                }
            }
            var reportsStream = new BeltaroZip();
            // DataSourceObject is "GetLjvLoteBancoLoja".
            var reportBytes = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {ReportName = xmlReport, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.ClienteDataSource", DataSourceObject="GetLjvLoteBancoLoja", JExpressionTranslated=jExpression, JQueryExpression=jEntitySearch, ServiceBusUrl=serviceBus, HasMedia=hasMedia});
            reportsStream.AddStringContent(xmlReport+".trdx", reportBytes);
            reportsStream.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            reportsStream.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            // The zip is returned as Base64.
            return Convert.ToBase64String(reportsStream.GetZipBytes());
        }
        
        /// <summary>
        /// Up to 100 rows of LjvLoteBancoLoja, materialised before return.
        /// </summary>
        [RouteAttribute("GetSampleLjvLoteBancoLoja"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details) {
            var _list = this.repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations((String)null,"").Take(100).ToList();
            return _list.AsQueryable();
        }
        /// <summary>
        /// Caches the parsed LjvLoteBancoLoja search and returns its Guid.
        /// </summary>
        [RouteAttribute("AddLjvLoteBancoLojaEntitySearchId"), HttpPostAttribute()]
        public System.Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch) {
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.LjvLoteBancoLoja), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(expression, jEntitySearch[0]);
        }
        /// <summary>
        /// Reads LjvLoteBancoLoja through a cached search id.
        /// </summary>
        [RouteAttribute("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations"), HttpGetAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Cliente.LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            return this.repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
#endregion
#endregion


        /// <summary>
        /// Applies a Breeze save bundle through the repository cast to ContextProvider, then
        /// disposes the context cast to DomainService.
        /// </summary>
        [RouteAttribute("SaveChanges"), HttpPostAttribute()]
        public Breeze.ContextProvider.SaveResult SaveChanges(JObject saveBundle) {
            // The save result is captured before Dispose. If SaveChanges throws, the Dispose line
            // is never reached and the exception leaves the action.
            var result = ((Breeze.ContextProvider.ContextProvider)this.repository).SaveChanges( saveBundle);
            ((System.ServiceModel.DomainServices.Server.DomainService)this.repository.Context).Dispose();
            // The result is returned after the context has been disposed, so it must not need a
            // live context. The repository field still refers to the disposed context afterwards.
            return result;
        }
	}
}

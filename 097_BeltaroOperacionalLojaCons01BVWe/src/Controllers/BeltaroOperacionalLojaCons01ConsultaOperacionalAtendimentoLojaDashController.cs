/*
 * Serves a Breeze Web API controller, behind basic authentication, for a store attendance
 * dashboard. It answers client-setup and metadata queries, lookup lists, and queries on the
 * LjvAtendimentoDash and LojaData entities. It also exports Excel files and report packages. Every
 * data call goes through the lazily built repository property and its Context. Search endpoints
 * first turn the client's JSON search into an expression string with
 * EntitySearch.ParseFromJEntitySearch, then hand the context both that expression and the raw
 * JSON. The export endpoints run the same search, trim the entity metadata to the fields the
 * client asked for, and only then build the Excel file or zipped report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.DataService;
using Beltaro.Tools;
using System.Web;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash;
using Beltaro.Operacional.Loja.Cons01.BV.Domains;

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDash")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]    
    public partial class BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashController : ApiController
    {
        /// <summary>
        /// Cut-off for the Excel export, compared with rows times visible columns rather than rows
        /// alone. For example, 100,000 rows × 20 browsable columns = 2,000,000, which is below the
        /// limit and takes the in-memory path. 150,000 × 20 = 3,000,000 and goes to the paginated
        /// exporter instead.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Backing field for repository; stays null until the property is first read on this
        /// controller instance.
        /// </summary>
        private DataServiceRepository<ConsultaOperacionalAtendimentoLojaDashDomainService> _repository = null;
        /// <summary>
        /// Builds the repository on first access and reuses it for the rest of this instance's
        /// lifetime, so every endpoint below shares one Context.
        /// </summary>
        private DataServiceRepository<ConsultaOperacionalAtendimentoLojaDashDomainService> repository
        {
            get
            {

                    if (_repository == null)
                    {
                        // The repository is created with the full list of entity types of this
                        // dashboard module, passed as Type objects alongside the domain service
                        // type parameter.
                        _repository = new DataServiceRepository<ConsultaOperacionalAtendimentoLojaDashDomainService>(
						new Type[] {
typeof(global::Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Atendimento),
typeof(global::Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.AtendimentoVendedor),
typeof(global::Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Cancelamento),
typeof(global::Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Devolucao),
typeof(global::Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.FaixaHora),
typeof(global::Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Item),
typeof(global::Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.ItemMercadologico),
typeof(global::Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash),
typeof(global::Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvMovimentoTrocaW),
typeof(global::Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Loja),
typeof(global::Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LojaData),
typeof(global::Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.OperacaoVenda),
typeof(global::Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.OperadorCaixa),
typeof(global::Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamento),
typeof(global::Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamentoDetalhado),
typeof(global::Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamentoTerminal)});
                        // IsSecure is set before the repository is first returned, so no caller
                        // ever sees the context without it.
                        _repository.Context.IsSecure = true;
                    }

                return _repository;
            }
        }
        public BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashController() : base(){}

        /// <summary>
        /// Diagnostic endpoint returning three assembly names. Reading Model builds the repository
        /// if it does not exist yet.
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            return new
            {
                Server = typeof(BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashController).Assembly.FullName,
                LocalServices = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.ConsultaOperacionalAtendimentoLojaDashDomainService).Assembly.FullName,
                Model = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// The erp flag is forwarded to the context unchanged and is false when the query string
        /// omits it.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            var clientDomains = repository.Context.GetClientDomains(erp);

            return clientDomains;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var clientService = repository.Context.GetClientService(erp);

            return clientService;
        }

        /// <summary>
        /// entityName is passed through as given, without the namespace prefix that GetMetaData
        /// adds.
        /// </summary>
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var clientFactory = repository.Context.GetClientFactory(entityName, erp);

            return clientFactory;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var clientFactory = repository.Context.GetClientFactoryCustomEvents(entityName, erp);

            return clientFactory;
        }

        /// <summary>
        /// Builds the full type name by prefixing this module's namespace to entityName, so a
        /// client sends a short name such as "LojaData".
        /// </summary>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
             var referencesInfo =  repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash." + entityName, false, true);

            // With allComposition false, only entries whose ClassName equals entityName are kept.
            // Asking for "LojaData" then drops the related entries that GetMetaDataObject also
            // returned.
            return (allComposition ? referencesInfo : referencesInfo.Where(e => e.ClassName == entityName).ToList());
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
			// Returns a fixed array of three strings: the module namespace, this controller's
			// route prefix, and that prefix followed by the literal text "/ActionName".
			return new string[] {"Beltaro.Operacional.Loja.Cons01.BV", "BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDash", "BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDash/ActionName"};
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Always throws, so any call to this route ends in a server error carrying this
            // message.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Packs the resolved report template together with the reports assembly and the module
        /// assembly from the site's bin folder into one zip.
        /// </summary>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            var zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));

            // The zip bytes are returned as a Base64 string so they travel as an ordinary string
            // result.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Same package as GetTemplateReport but without a template: only the two assemblies.
        /// </summary>
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            var zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Answered by DomainHelper alone; neither this nor GetDomainValues touches the repository.
        /// </summary>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return Beltaro.Operacional.Loja.Cons01.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return Beltaro.Operacional.Loja.Cons01.BV.Domains.DomainHelper.GetDomainValues(domainName);
        }

        /// <summary>
        /// Each lookup comes as a pair of endpoints. GetAll returns the whole queryable.
        /// ByEntitySearch parses the JSON search with the two-argument overload and also passes the
        /// property name to filter on. Returning IQueryable lets Breeze apply the client's query
        /// options before the results are materialized.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetAllLookUpFilial")]
        [HttpGet]
        public IQueryable<LookUpFilial> GetAllLookUpFilial()

        {
            return repository.Context.GetAllLookUpFilial();
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetLookUpFilialByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpFilial> GetLookUpFilialByEntitySearch(string propertyName, string jEntitySearch)

        {
            return repository.Context.GetLookUpFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetAllLookUpCanalVenda")]
        [HttpGet]
        public IQueryable<LookUpCanalVenda> GetAllLookUpCanalVenda()

        {
            return repository.Context.GetAllLookUpCanalVenda();
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetLookUpCanalVendaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpCanalVenda> GetLookUpCanalVendaByEntitySearch(string propertyName, string jEntitySearch)

        {
            return repository.Context.GetLookUpCanalVendaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetAllLookUpLjvLoja")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()

        {
            return repository.Context.GetAllLookUpLjvLoja();
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetLookUpLjvLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)

        {
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Forwards entityName and parentDataPath to the context; no namespace is added here.
        /// </summary>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }


        /// <summary>
        /// Two variants exist: this one and one named NoAssociations. Both wrap the context result
        /// with AsQueryable so Breeze can still compose the client's query on top.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetLjvAtendimentoDash")]
        [HttpGet]
        public IQueryable<LjvAtendimentoDash> GetLjvAtendimentoDash()

        {
            return repository.Context.GetLjvAtendimentoDash().AsQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash>();
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetLjvAtendimentoDashNoAssociations")]
        [HttpGet]
        public IQueryable<LjvAtendimentoDash> GetLjvAtendimentoDashNoAssociations()

        {
            return repository.Context.GetLjvAtendimentoDashNoAssociations().AsQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash>();
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetLjvAtendimentoDashByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvAtendimentoDash> GetLjvAtendimentoDashByEntitySearch(string jEntitySearch)

        {
            // Unlike the lookups, this uses the typed overload of ParseFromJEntitySearch with
            // three false flags. The context receives the parsed expression and the original JSON
            // together.
            return repository.Context.GetLjvAtendimentoDashByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(global::Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash), jEntitySearch, false, false, false), jEntitySearch).AsQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash>();
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetLjvAtendimentoDashByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvAtendimentoDash> GetLjvAtendimentoDashByEntitySearchNoAssociations(string jEntitySearch)

        {
            return repository.Context.GetLjvAtendimentoDashByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(global::Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash), jEntitySearch, false, false, false), jEntitySearch).AsQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash>();
        }

        /// <summary>
        /// parameters must hold at least three entries, in this order: the JSON search, the
        /// translated description of the search that goes into the sheet, and the field list. Fewer
        /// entries throw IndexOutOfRangeException.
        /// </summary>
        [Route("GetLjvAtendimentoDashToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        public string GetLjvAtendimentoDashToExcel(string[] parameters)

        {
            string jQueryExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string fieldsInfo = parameters[2];
            // Turns the field list into a map from property name to caption, using the given
            // separator strings. An empty caption keeps the property's own caption.
            Dictionary<string, string> fieldsDict = fieldsInfo.ConvertToDictionary(",", "[", ":", "]");
            string expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash), jQueryExpression, false, false, false);
            // Uses the query without associations and sorts by Cidade ascending, so rows appear in
            // the sheet in that order.
            var registers = repository.Context.GetLjvAtendimentoDashByEntitySearchNoAssociations(expression, jQueryExpression).AsQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash>().OrderBy("Cidade asc");
            // Metadata is read here with both flags false; the report endpoint passes true as the
            // first flag.
            var metadata =  repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", false, false);

            // When the client sends no fields, the metadata is used as returned, with its own
            // visibility, captions and order.
            if (fieldsDict.Count > 0)
            {
                            // Only listed properties stay visible. Each takes the position of its
                            // key in the map as its column order, and unlisted ones get -1. With
                            // keys Cidade then Loja, Cidade gets 0, Loja gets 1 and every other
                            // property is hidden.
                            foreach (var prop in metadata[0].Properties)
                            {
                                prop.IsBrowsable = fieldsDict.ContainsKey(prop.Name);
                                if (prop.IsBrowsable && !fieldsDict[prop.Name].IsNullOrEmpty()) prop.Caption = fieldsDict[prop.Name];
                                prop.Order = prop.IsBrowsable ? Array.IndexOf(fieldsDict.Keys.ToArray(), prop.Name) : -1;
                            }
            }

            // Exportação para excel comum
            string data;  
            
            // Count() runs the search once just to size the export, before the export reads the
            // rows again. The two branches return strings from different helpers; only the first
            // one Base64-encodes the document bytes.
            if ((registers.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                data = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = registers, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));            
            else
                data = ExcelExportPagination<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash>.CreateExcelDocumentFileMapPath("LjvAtendimentoDash", new ExcelExportPagination<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash>.EntitiesToExport[] { new ExcelExportPagination<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash>.EntitiesToExport() { Entities = registers, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } });

            // The caller receives either the Base64 file content or the paginated helper's string,
            // depending on the size check above.
            return data;
        }

        /// <summary>
        /// parameters must hold six entries: report name, JSON search, translated search, field
        /// list, service bus URL and a media flag. The flag goes through Convert.ToBoolean, so any
        /// text other than true or false (in any case) throws FormatException.
        /// </summary>
        [Route("GetLjvAtendimentoDashToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        public string GetLjvAtendimentoDashToReportXml(string[] parameters)

        {
            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string fieldsInfo = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> fieldsDict = fieldsInfo.ConvertToDictionary(",", "[", ":", "]");
            // Same parsing as the Excel export. The metadata below is read with the first flag
            // true, and the same field selection rules apply to it.
            string expression = EntitySearch.ParseFromJEntitySearch(typeof(global::Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash), jQueryExpression, false, false, false);

            var registers = repository.Context.GetLjvAtendimentoDashByEntitySearchNoAssociations(expression, jQueryExpression);
            var metadata =  repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", true, false);

        if (fieldsDict.Count > 0)
            {
                            foreach (var prop in metadata[0].Properties)
                            {
                                prop.IsBrowsable = fieldsDict.ContainsKey(prop.Name);
                                if (prop.IsBrowsable && !fieldsDict[prop.Name].IsNullOrEmpty()) prop.Caption = fieldsDict[prop.Name];
                                prop.Order = prop.IsBrowsable ? Array.IndexOf(fieldsDict.Keys.ToArray(), prop.Name) : -1;
                            }
            }
            // CreateXmlReport receives no rows, only the metadata, the data-source assembly, type
            // and method names, both forms of the search and the service bus URL. The rendered
            // report definition is stored in the zip as reportName plus ".trdx".
            var zip = new BeltaroZip();

            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsultaOperacionalAtendimentoLojaDashDataSource",
                DataSourceObject = "GetLjvAtendimentoDash",
                	JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // The same two assemblies as GetReportDataSource are added next to the definition, so
            // the package carries the data-source type it names.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));            

            // Returned as Base64, like the other zip endpoints.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Returns at most 100 rows of the search without associations and without a filter: a null
        /// expression and an empty JSON string.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetSampleLjvAtendimentoDash")]
        [HttpGet]
        public IQueryable<LjvAtendimentoDash> GetSampleLjvAtendimentoDash(string details)

        {
            // ToList loads the rows first, so the FillDetails calls below change objects already
            // in memory rather than the query.
            var sample = repository.Context.GetLjvAtendimentoDashByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // details is a dash-separated list of names, and empty pieces are removed.
            // "Loja--Item" yields ["Loja", "Item"], while a null or empty value skips filling
            // altogether.
            if (!details.IsNullOrEmpty())
            {
                foreach (var reg in sample)
                {
                    // The shared Context is passed in, so detail loading uses the same repository
                    // context as the main query.
                    reg.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }

            return sample.AsQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash>();
            
            
        }

        /// <summary>
        /// The LojaData endpoints follow the LjvAtendimentoDash pattern, but return the context
        /// result directly without an AsQueryable wrapper.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetLojaData")]
        [HttpGet]
        public IQueryable<LojaData> GetLojaData()

        {
            return repository.Context.GetLojaData();
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetLojaDataNoAssociations")]
        [HttpGet]
        public IQueryable<LojaData> GetLojaDataNoAssociations()

        {
            return repository.Context.GetLojaDataNoAssociations();
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetLojaDataByEntitySearch")]
        [HttpGet]
        public IQueryable<LojaData> GetLojaDataByEntitySearch(string jEntitySearch)

        {
            // Parsing uses the LojaData type, so the JSON search is read against that entity's
            // properties, and the raw JSON goes along as well.
            return repository.Context.GetLojaDataByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(global::Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LojaData), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetLojaDataByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LojaData> GetLojaDataByEntitySearchNoAssociations(string jEntitySearch)

        {
            return repository.Context.GetLojaDataByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(global::Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LojaData), jEntitySearch, false, false, false), jEntitySearch);
        }

    }
}

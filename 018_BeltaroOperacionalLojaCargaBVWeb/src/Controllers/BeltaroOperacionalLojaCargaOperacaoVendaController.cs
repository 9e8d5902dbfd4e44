/*
 * Serves a Breeze-enabled Web API for five entity types (LjvOperacaoVenda,
 * LjvOperacaoVendaCondPgto, LjvLoteBancoLoja, LjvOperacaoVendaLoja, LjvOperacaoVendaTipoCliente)
 * through one lazily built repository over OperacaoVendaDomainService. Each entity gets the same
 * set of actions: plain queries; filtered queries, where a JSON entity search is parsed into an
 * expression and handed to the context together with the raw JSON; Excel and report exports that
 * reshape column metadata from caller-supplied captions and return Base64 payloads; a small
 * sample; and a cache step that turns a search into a Guid for later queries. Writes go through
 * SaveChanges, which disposes the context afterwards.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Carga.BV.Domains;
using Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Each action's route is this prefix followed by its own Route name. BreezeController lets
    /// Breeze apply the client's query options to the IQueryable results returned below.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalLojaCargaOperacaoVenda")]
    [BreezeController]
    public class BeltaroOperacionalLojaCargaOperacaoVendaController : ApiController
    {

        /// <summary>
        /// Upper bound on rows times browsable columns for building an Excel file in one piece. At
        /// or above it, every ToExcel action switches to the paginated exporter.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Backing field for the repository property. It stays null until that property is first
        /// read, so actions must go through the property and never read this field directly.
        /// </summary>
        DataServiceRepository<OperacaoVendaDomainService> _repository = null;

        /// <summary>
        /// Creates the repository on first read and returns the same instance on every later read,
        /// for the life of this controller instance.
        /// </summary>
        DataServiceRepository<OperacaoVendaDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // The array names the same five entity types that the actions below query,
                    // export and cache searches for.
                    _repository = new DataServiceRepository<OperacaoVendaDomainService>(new Type[] {typeof(LjvLoteBancoLoja), typeof(LjvOperacaoVenda), typeof(LjvOperacaoVendaCondPgto), typeof(LjvOperacaoVendaLoja), typeof(LjvOperacaoVendaTipoCliente)});
                    // Set before the new repository is returned, so even the first caller gets a
                    // context with IsSecure on.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        public BeltaroOperacionalLojaCargaOperacaoVendaController()
        {
        }


        /// <summary>
        /// Reports the full names of the assemblies holding this controller and the domain service,
        /// plus the model assembly name from the context. Reading the context here creates the
        /// repository if it does not exist yet.
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            return new
            {
                RepositoryDataServiceAssemblyName = typeof(BeltaroOperacionalLojaCargaOperacaoVendaController).Assembly.FullName,
                DomainServiceAssemblyName = typeof(OperacaoVendaDomainService).Assembly.FullName,
                ModelAssemblyName = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// Passes the erp flag, false when the query string omits it, straight to the context and
        /// returns the context's array unchanged.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            var availableDomains = repository.Context.GetClientDomains(erp);

            return availableDomains;
        }

        /// <summary>
        /// Same delegation as GetClientDomains, but asks the context for its client service
        /// entries.
        /// </summary>
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var classes = repository.Context.GetClientService(erp);

            return classes;
        }

        /// <summary>
        /// Delegates with the given entityName. The erp flag defaults to false, as in the two
        /// actions above.
        /// </summary>
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var classes = repository.Context.GetClientFactory(entityName, erp);

            return classes;
        }

        /// <summary>
        /// Like GetClientFactory, but returns the context's custom-event entries for entityName.
        /// </summary>
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var classes = repository.Context.GetClientFactoryCustomEvents(entityName, erp);

            return classes;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is appended to a fixed namespace prefix with a dot, so an empty
            // entityName asks for the bare prefix ending in a dot. The two flags are passed as
            // constants.
            var mds = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda." + entityName, false, true);

            // Unless allComposition is true, only entries whose ClassName equals entityName
            // exactly are kept. For example, entityName LjvOperacaoVenda keeps that class's entry
            // and drops entries for any other class. With the default empty name, only entries
            // with an empty ClassName survive. With allComposition true, the full list comes back
            // as the context built it.
            return !allComposition ? mds.Where(e => e.ClassName == entityName).ToList() : mds;
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Returns a constant three-element array. Nothing is read from the repository or the
            // request, so the values change only when this code changes.
            return new string[] {"Beltaro.Operacional.Loja.Carga.BV", "BeltaroOperacionalLojaCargaOperacaoVenda", "BeltaroOperacionalLojaCargaOperacaoVenda/ActionName"};
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Throws on every call, so a client calling GetEntities always gets an error response
            // rather than data.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Bundles three files into one archive: the template resolved from reportPath, then
            // the reports assembly and the main assembly from the site's bin folder.
            var zip = new BeltaroZip();

            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            // MapPath goes through HttpContext.Current, so this action and every other
            // zip-building action here only work while serving an ASP.NET request.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            // The archive bytes are returned as a Base64 string so they can travel in a JSON
            // response body.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Ships the same two bin assemblies as GetTemplateReport but without a template,
            // giving the client the data-source code on its own.
            var zip = new BeltaroZip();

            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Served by DomainHelper statics rather than the repository, so neither this action
            // nor GetDomainValues creates the repository.
            var domains = DomainHelper.GetDomainsInfo(domainNames);

            return domains;
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Returns DomainHelper's dictionary for a single domain name as the response body,
            // without reshaping it.
            var domains = DomainHelper.GetDomainValues(domainName);

            return domains;
        }


        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Passes entityName and parentDataPath to the context unchanged and returns its
            // property list as is.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        [Route("GetLjvOperacaoVenda")]
        [HttpGet]
        public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVenda()
        {
            // Returns the context's query without executing it. The client's filter, order and
            // paging options are applied before it runs.
            return repository.Context.GetLjvOperacaoVenda();
        }

        [Route("GetLjvOperacaoVendaNoAssociations")]
        [HttpGet]
        public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaNoAssociations()
        {
            // Same as GetLjvOperacaoVenda but backed by the context's NoAssociations query. That
            // is the query the export, sample and cached-search actions for this entity also use.
            return repository.Context.GetLjvOperacaoVendaNoAssociations();
        }

        [Route("GetLjvOperacaoVendaByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaByEntitySearch(string jEntitySearch)
        {
            // The JSON search is parsed into an expression for the LjvOperacaoVenda type. Both the
            // parsed expression and the original JSON are then passed to the context.
            var expression = EntitySearch.ParseFromJEntitySearch(typeof (LjvOperacaoVenda), jEntitySearch);
            return repository.Context.GetLjvOperacaoVendaByEntitySearch(expression, jEntitySearch);
        }

        [Route("GetLjvOperacaoVendaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Parses the search exactly as the action above does. Only the context method
            // receiving the expression differs.
            var expression = EntitySearch.ParseFromJEntitySearch(typeof (LjvOperacaoVenda), jEntitySearch);
            return repository.Context.GetLjvOperacaoVendaByEntitySearchNoAssociations(expression, jEntitySearch);
        }

        [Route("GetLjvOperacaoVendaToExcel")]
        [HttpPost]
        public string GetLjvOperacaoVendaToExcel(string[] parameters)
        {
            // parameters must hold at least three strings, in this order: entity search JSON,
            // translated expression text, and caption JSON. A shorter array throws
            // IndexOutOfRangeException here.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jTranslatedDescriptions = parameters[2];

            // Keys are property names and values are captions. An empty dictionary skips the
            // column step below and leaves the metadata's own browsable flags, captions and order
            // in place.
            var translatedDescriptions = jTranslatedDescriptions.ConvertToDictionary();
            var expression = EntitySearch.ParseFromJEntitySearch(typeof (LjvOperacaoVenda), jEntitySearch);
            // Sorted by IdOperacaoVenda ascending so rows reach the file in key order. The sort
            // key is a string resolved at run time, and the query is still unexecuted at this
            // point.
            var entities = repository.Context.GetLjvOperacaoVendaByEntitySearchNoAssociations(expression, jEntitySearch).OrderBy("IdOperacaoVenda asc");
            // Only the first entry of this list is used below, so the context must return at least
            // one entry for the name.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVenda");
            if(translatedDescriptions.Count > 0)
            {
                // A property becomes browsable only if its name is a key. A non-empty value
                // replaces its caption, while an empty value keeps the existing one. Example: with
                // keys PropA mapped to Amount and PropB mapped to an empty string, PropA is shown
                // captioned Amount, PropB keeps its old caption, and every other property is
                // hidden.
                foreach(var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = translatedDescriptions.ContainsKey(prop.Name);
                    if(prop.IsBrowsable && !translatedDescriptions[prop.Name].IsNullOrEmpty()) prop.Caption = translatedDescriptions[prop.Name];
                    // Order is the name's index in the dictionary's key sequence. In the example
                    // above, PropA gets 0 and PropB gets 1, and hidden properties get -1. Keys
                    // that match no property are never looked up, so they have no effect.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(translatedDescriptions.Keys.ToArray(), prop.Name) : -1;
                }
            }

            string excelBase64;

            // The size estimate is row count times browsable columns, and Count() executes the
            // query once to get it. With the 2,300,000 limit, 50,000 rows by 40 columns (2,000,000
            // cells) builds the file in one piece. 60,000 rows by 40 columns (2,400,000 cells)
            // takes the paginated path below.
            if(((entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned))
            {
                // One-piece path: the exporter returns the workbook as bytes, which are
                // Base64-encoded before returning.
                excelBase64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
                return excelBase64;
            }

            // Paginated path, keyed by the entity name string. This exporter already returns a
            // string, so no Base64 conversion is applied here.
            excelBase64 = ExcelExportPagination<LjvOperacaoVenda>.CreateExcelDocumentFileMapPath("LjvOperacaoVenda", new ExcelExportPagination<LjvOperacaoVenda>.EntitiesToExport[]
            {
                new ExcelExportPagination<LjvOperacaoVenda>.EntitiesToExport()
                {
                    Entities = entities,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                }
            });

            return excelBase64;
        }

        [Route("GetLjvOperacaoVendaToReportXml")]
        [HttpPost]
        public string GetLjvOperacaoVendaToReportXml(string[] parameters)
        {
            // parameters needs six strings in this order: report name, entity search JSON,
            // translated expression, caption JSON, service bus URL, and boolean text for media. A
            // shorter array throws IndexOutOfRangeException.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jTranslatedDescriptions = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts True or False in any letter case, with surrounding spaces
            // allowed. It returns false for null and throws FormatException for other text such as
            // 1 or yes.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var translatedDescriptions = jTranslatedDescriptions.ConvertToDictionary();
            var expression = EntitySearch.ParseFromJEntitySearch(typeof (LjvOperacaoVenda), jEntitySearch);
            var entities = repository.Context.GetLjvOperacaoVendaByEntitySearchNoAssociations(expression, jEntitySearch);
            // Metadata is requested with an extra true argument that the Excel export does not
            // pass. The same caption and ordering rules then reshape it.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVenda", true);
            if(translatedDescriptions.Count > 0)
            {
                foreach(var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = translatedDescriptions.ContainsKey(prop.Name);
                    if(prop.IsBrowsable && !translatedDescriptions[prop.Name].IsNullOrEmpty()) prop.Caption = translatedDescriptions[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(translatedDescriptions.Keys.ToArray(), prop.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            // The report definition is stored in the archive as reportName with a .trdx extension.
            // It is built from the reshaped metadata plus names and strings only: the data-source
            // assembly, the OperacaoVendaDataSource class and its GetLjvOperacaoVenda method, the
            // raw search JSON, the translated expression and the service bus URL.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.OperacaoVendaDataSource",
                DataSourceObject = "GetLjvOperacaoVenda",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // The two bin assemblies are added after the definition, matching GetReportDataSource,
            // so the client receives the definition and its data-source code in one archive.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetSampleLjvOperacaoVenda")]
        [HttpGet]
        public IQueryable<LjvOperacaoVenda> GetSampleLjvOperacaoVenda(string details)
        {
            // A null expression with empty JSON asks for an unfiltered query, and Take limits it
            // to at most 100 rows. ToList runs the query here, so AsQueryable wraps an in-memory
            // list that Breeze options then filter in memory.
            var list = repository.Context.GetLjvOperacaoVendaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return list.AsQueryable();
        }

        [Route("AddLjvOperacaoVendaEntitySearchId")]
        [HttpPost]
        public Guid AddLjvOperacaoVendaEntitySearchId(string[] jEntitySearch)
        {
        // Only the first array element is read, so an empty array throws IndexOutOfRangeException.
        // The parsed expression and its JSON are stored through UserServiceHelper, which returns
        // the Guid that the client later passes to
        // GetLjvOperacaoVendaByEntitySearchIdNoAssociations.
        var expression = EntitySearch.ParseFromJEntitySearch(typeof (LjvOperacaoVenda), jEntitySearch[0]);
        var entitySearchId = Beltaro.Business.Tools.UserServiceHelper.AddEntySearchToCache(expression, jEntitySearch[0]);
        return entitySearchId;
        }

        [Route("GetLjvOperacaoVendaByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The context looks up the cached search by its Guid. AsQueryable wraps the sequence
            // it returns so this action keeps an IQueryable return type.
            return repository.Context.GetLjvOperacaoVendaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }


        [Route("GetLjvOperacaoVendaCondPgto")]
        [HttpGet]
        public IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgto()
        {
            // LjvOperacaoVendaCondPgto gets the same action set as LjvOperacaoVenda, bound to this
            // type and its context methods.
            return repository.Context.GetLjvOperacaoVendaCondPgto();
        }

        [Route("GetLjvOperacaoVendaCondPgtoNoAssociations")]
        [HttpGet]
        public IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgtoNoAssociations()
        {
            // Backed by the NoAssociations query that this entity's export, sample and
            // cached-search actions share.
            return repository.Context.GetLjvOperacaoVendaCondPgtoNoAssociations();
        }

        [Route("GetLjvOperacaoVendaCondPgtoByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgtoByEntitySearch(string jEntitySearch)
        {
            // The type passed to ParseFromJEntitySearch must be LjvOperacaoVendaCondPgto, because
            // the expression is built for that type before it reaches the context.
            var expression = EntitySearch.ParseFromJEntitySearch(typeof (LjvOperacaoVendaCondPgto), jEntitySearch);
            return repository.Context.GetLjvOperacaoVendaCondPgtoByEntitySearch(expression, jEntitySearch);
        }

        [Route("GetLjvOperacaoVendaCondPgtoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgtoByEntitySearchNoAssociations(string jEntitySearch)
        {
            var expression = EntitySearch.ParseFromJEntitySearch(typeof (LjvOperacaoVendaCondPgto), jEntitySearch);
            // Same parse, with the result going to the NoAssociations context method instead.
            return repository.Context.GetLjvOperacaoVendaCondPgtoByEntitySearchNoAssociations(expression, jEntitySearch);
        }

        [Route("GetLjvOperacaoVendaCondPgtoToExcel")]
        [HttpPost]
        public string GetLjvOperacaoVendaCondPgtoToExcel(string[] parameters)
        {
            // Three-string layout: search JSON, translated expression, caption JSON.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jTranslatedDescriptions = parameters[2];

            var translatedDescriptions = jTranslatedDescriptions.ConvertToDictionary();
            var expression = EntitySearch.ParseFromJEntitySearch(typeof (LjvOperacaoVendaCondPgto), jEntitySearch);
            // The sort key here is IdLjvOperacaoVendaCondPgto. As a string, it is checked only
            // when the query is built at run time.
            var entities = repository.Context.GetLjvOperacaoVendaCondPgtoByEntitySearchNoAssociations(expression, jEntitySearch).OrderBy("IdLjvOperacaoVendaCondPgto asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaCondPgto");
            if(translatedDescriptions.Count > 0)
            {
                foreach(var prop in metadata[0].Properties)
                {
                    // Properties absent from the caption keys are hidden here, so they also drop
                    // out of the browsable count used in the size check below.
                    prop.IsBrowsable = translatedDescriptions.ContainsKey(prop.Name);
                    if(prop.IsBrowsable && !translatedDescriptions[prop.Name].IsNullOrEmpty()) prop.Caption = translatedDescriptions[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(translatedDescriptions.Keys.ToArray(), prop.Name) : -1;
                }
            }

            string excelBase64;

            // Example: 1,000 rows with 10 shown columns is 10,000 cells, far below the limit, so
            // the one-piece exporter is used.
            if(((entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned))
            {
                excelBase64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
                return excelBase64;
            }

            // The paginated exporter is typed on LjvOperacaoVendaCondPgto and keyed by the same
            // name as a string.
            excelBase64 = ExcelExportPagination<LjvOperacaoVendaCondPgto>.CreateExcelDocumentFileMapPath("LjvOperacaoVendaCondPgto", new ExcelExportPagination<LjvOperacaoVendaCondPgto>.EntitiesToExport[]
            {
                new ExcelExportPagination<LjvOperacaoVendaCondPgto>.EntitiesToExport()
                {
                    Entities = entities,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                }
            });

            return excelBase64;
        }

        [Route("GetLjvOperacaoVendaCondPgtoToReportXml")]
        [HttpPost]
        public string GetLjvOperacaoVendaCondPgtoToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jTranslatedDescriptions = parameters[3];
            var serviceBusUrl = parameters[4];
            // Index 5 must hold boolean text, and indexes 0 to 4 must all be present.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var translatedDescriptions = jTranslatedDescriptions.ConvertToDictionary();
            var expression = EntitySearch.ParseFromJEntitySearch(typeof (LjvOperacaoVendaCondPgto), jEntitySearch);
            var entities = repository.Context.GetLjvOperacaoVendaCondPgtoByEntitySearchNoAssociations(expression, jEntitySearch);
            // Called with the extra true argument, as in every report action.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaCondPgto", true);
            if(translatedDescriptions.Count > 0)
            {
                foreach(var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = translatedDescriptions.ContainsKey(prop.Name);
                    if(prop.IsBrowsable && !translatedDescriptions[prop.Name].IsNullOrEmpty()) prop.Caption = translatedDescriptions[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(translatedDescriptions.Keys.ToArray(), prop.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            // DataSourceObject names GetLjvOperacaoVendaCondPgto on the shared
            // OperacaoVendaDataSource class. That method name must exist there for the definition
            // to match it.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.OperacaoVendaDataSource",
                DataSourceObject = "GetLjvOperacaoVendaCondPgto",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetSampleLjvOperacaoVendaCondPgto")]
        [HttpGet]
        public IQueryable<LjvOperacaoVendaCondPgto> GetSampleLjvOperacaoVendaCondPgto(string details)
        {
            // Returns up to 100 unfiltered rows, loaded before the action returns.
            var list = repository.Context.GetLjvOperacaoVendaCondPgtoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return list.AsQueryable();
        }

        [Route("AddLjvOperacaoVendaCondPgtoEntitySearchId")]
        [HttpPost]
        public Guid AddLjvOperacaoVendaCondPgtoEntitySearchId(string[] jEntitySearch)
        {
        // Caches the parsed search and returns its Guid, which
        // GetLjvOperacaoVendaCondPgtoByEntitySearchIdNoAssociations accepts.
        var expression = EntitySearch.ParseFromJEntitySearch(typeof (LjvOperacaoVendaCondPgto), jEntitySearch[0]);
        var entitySearchId = Beltaro.Business.Tools.UserServiceHelper.AddEntySearchToCache(expression, jEntitySearch[0]);
        return entitySearchId;
        }

        [Route("GetLjvOperacaoVendaCondPgtoByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgtoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Resolves a Guid issued by AddLjvOperacaoVendaCondPgtoEntitySearchId.
            return repository.Context.GetLjvOperacaoVendaCondPgtoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }


        [Route("GetLjvLoteBancoLoja")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            // LjvLoteBancoLoja follows the same pattern of queries, exports, sample and cached
            // search.
            return repository.Context.GetLjvLoteBancoLoja();
        }

        [Route("GetLjvLoteBancoLojaNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            // Backed by the NoAssociations query, the same one used by this entity's exports and
            // sample.
            return repository.Context.GetLjvLoteBancoLojaNoAssociations();
        }

        [Route("GetLjvLoteBancoLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)
        {
            // The expression is built for LjvLoteBancoLoja, then passed to the context along with
            // the raw JSON.
            var expression = EntitySearch.ParseFromJEntitySearch(typeof (LjvLoteBancoLoja), jEntitySearch);
            return repository.Context.GetLjvLoteBancoLojaByEntitySearch(expression, jEntitySearch);
        }

        [Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            var expression = EntitySearch.ParseFromJEntitySearch(typeof (LjvLoteBancoLoja), jEntitySearch);
            // Same parse as above; only the context method receiving it differs.
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(expression, jEntitySearch);
        }

        [Route("GetLjvLoteBancoLojaToExcel")]
        [HttpPost]
        public string GetLjvLoteBancoLojaToExcel(string[] parameters)
        {
            // Reads parameters[0] to [2] in the same order as the other Excel actions.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jTranslatedDescriptions = parameters[2];

            var translatedDescriptions = jTranslatedDescriptions.ConvertToDictionary();
            var expression = EntitySearch.ParseFromJEntitySearch(typeof (LjvLoteBancoLoja), jEntitySearch);
            // Rows are ordered by IdLoteBancoLoja ascending before export.
            var entities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(expression, jEntitySearch).OrderBy("IdLoteBancoLoja asc");
            // Excel metadata is fetched without the extra flag used by the report action for this
            // entity.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvLoteBancoLoja");
            if(translatedDescriptions.Count > 0)
            {
                foreach(var prop in metadata[0].Properties)
                {
                    // With an empty caption dictionary, this loop never runs and the metadata's
                    // defaults decide which columns appear.
                    prop.IsBrowsable = translatedDescriptions.ContainsKey(prop.Name);
                    if(prop.IsBrowsable && !translatedDescriptions[prop.Name].IsNullOrEmpty()) prop.Caption = translatedDescriptions[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(translatedDescriptions.Keys.ToArray(), prop.Name) : -1;
                }
            }

            string excelBase64;

            // Example: 23,000 rows with 100 browsable columns is exactly 2,300,000. That fails the
            // strict less-than test and goes to the paginated exporter.
            if(((entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned))
            {
                excelBase64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
                return excelBase64;
            }

            // The paginated export is keyed by the LjvLoteBancoLoja name string.
            excelBase64 = ExcelExportPagination<LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath("LjvLoteBancoLoja", new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport[]
            {
                new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport()
                {
                    Entities = entities,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                }
            });

            return excelBase64;
        }

        [Route("GetLjvLoteBancoLojaToReportXml")]
        [HttpPost]
        public string GetLjvLoteBancoLojaToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jTranslatedDescriptions = parameters[3];
            var serviceBusUrl = parameters[4];
            // Any text other than True or False, ignoring case and surrounding spaces, makes
            // Convert.ToBoolean throw before any query or metadata work starts.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var translatedDescriptions = jTranslatedDescriptions.ConvertToDictionary();
            var expression = EntitySearch.ParseFromJEntitySearch(typeof (LjvLoteBancoLoja), jEntitySearch);
            var entities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(expression, jEntitySearch);
            // Report metadata, requested with the extra true argument.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvLoteBancoLoja", true);
            if(translatedDescriptions.Count > 0)
            {
                foreach(var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = translatedDescriptions.ContainsKey(prop.Name);
                    if(prop.IsBrowsable && !translatedDescriptions[prop.Name].IsNullOrEmpty()) prop.Caption = translatedDescriptions[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(translatedDescriptions.Keys.ToArray(), prop.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            // The definition points at GetLjvLoteBancoLoja on the shared data-source class.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.OperacaoVendaDataSource",
                DataSourceObject = "GetLjvLoteBancoLoja",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // The same two bin assemblies are appended after the definition, as in every report
            // action.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetSampleLjvLoteBancoLoja")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)
        {
            // Returns at most 100 rows, materialized before returning, with no ordering applied.
            var list = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return list.AsQueryable();
        }

        [Route("AddLjvLoteBancoLojaEntitySearchId")]
        [HttpPost]
        public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch)
        {
        // Caches the parsed search and returns its Guid for
        // GetLjvLoteBancoLojaByEntitySearchIdNoAssociations.
        var expression = EntitySearch.ParseFromJEntitySearch(typeof (LjvLoteBancoLoja), jEntitySearch[0]);
        var entitySearchId = Beltaro.Business.Tools.UserServiceHelper.AddEntySearchToCache(expression, jEntitySearch[0]);
        return entitySearchId;
        }

        [Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Resolves a Guid issued by AddLjvLoteBancoLojaEntitySearchId.
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }


        [Route("GetLjvOperacaoVendaLoja")]
        [HttpGet]
        public IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLoja()
        {
            // LjvOperacaoVendaLoja: the same action set again, bound to this type.
            return repository.Context.GetLjvOperacaoVendaLoja();
        }

        [Route("GetLjvOperacaoVendaLojaNoAssociations")]
        [HttpGet]
        public IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLojaNoAssociations()
        {
            // Uses the NoAssociations context query, shared with this entity's exports and sample.
            return repository.Context.GetLjvOperacaoVendaLojaNoAssociations();
        }

        [Route("GetLjvOperacaoVendaLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLojaByEntitySearch(string jEntitySearch)
        {
            // The expression is built for LjvOperacaoVendaLoja before the context receives it with
            // the raw JSON.
            var expression = EntitySearch.ParseFromJEntitySearch(typeof (LjvOperacaoVendaLoja), jEntitySearch);
            return repository.Context.GetLjvOperacaoVendaLojaByEntitySearch(expression, jEntitySearch);
        }

        [Route("GetLjvOperacaoVendaLojaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            var expression = EntitySearch.ParseFromJEntitySearch(typeof (LjvOperacaoVendaLoja), jEntitySearch);
            // Same parse as above, sent to the NoAssociations context method.
            return repository.Context.GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(expression, jEntitySearch);
        }

        [Route("GetLjvOperacaoVendaLojaToExcel")]
        [HttpPost]
        public string GetLjvOperacaoVendaLojaToExcel(string[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jTranslatedDescriptions = parameters[2];

            var translatedDescriptions = jTranslatedDescriptions.ConvertToDictionary();
            var expression = EntitySearch.ParseFromJEntitySearch(typeof (LjvOperacaoVendaLoja), jEntitySearch);
            // Rows are ordered by IdOperacaoVendaLoja ascending.
            var entities = repository.Context.GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(expression, jEntitySearch).OrderBy("IdOperacaoVendaLoja asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaLoja");
            if(translatedDescriptions.Count > 0)
            {
                foreach(var prop in metadata[0].Properties)
                {
                    // If the caption JSON names no property of this entity, every column is
                    // hidden. The size estimate then becomes zero and the one-piece path is taken.
                    prop.IsBrowsable = translatedDescriptions.ContainsKey(prop.Name);
                    if(prop.IsBrowsable && !translatedDescriptions[prop.Name].IsNullOrEmpty()) prop.Caption = translatedDescriptions[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(translatedDescriptions.Keys.ToArray(), prop.Name) : -1;
                }
            }

            string excelBase64;

            // Example: 100,000 rows with 20 shown columns is 2,000,000 cells, so the file is built
            // in one piece.
            if(((entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned))
            {
                excelBase64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
                return excelBase64;
            }

            // The paginated exporter is typed on LjvOperacaoVendaLoja.
            excelBase64 = ExcelExportPagination<LjvOperacaoVendaLoja>.CreateExcelDocumentFileMapPath("LjvOperacaoVendaLoja", new ExcelExportPagination<LjvOperacaoVendaLoja>.EntitiesToExport[]
            {
                new ExcelExportPagination<LjvOperacaoVendaLoja>.EntitiesToExport()
                {
                    Entities = entities,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                }
            });

            return excelBase64;
        }

        [Route("GetLjvOperacaoVendaLojaToReportXml")]
        [HttpPost]
        public string GetLjvOperacaoVendaLojaToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jTranslatedDescriptions = parameters[3];
            var serviceBusUrl = parameters[4];
            // parameters[5] is read as boolean text into HasMedia.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var translatedDescriptions = jTranslatedDescriptions.ConvertToDictionary();
            var expression = EntitySearch.ParseFromJEntitySearch(typeof (LjvOperacaoVendaLoja), jEntitySearch);
            var entities = repository.Context.GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(expression, jEntitySearch);
            // Report metadata, requested with the extra true argument.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaLoja", true);
            if(translatedDescriptions.Count > 0)
            {
                foreach(var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = translatedDescriptions.ContainsKey(prop.Name);
                    if(prop.IsBrowsable && !translatedDescriptions[prop.Name].IsNullOrEmpty()) prop.Caption = translatedDescriptions[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(translatedDescriptions.Keys.ToArray(), prop.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            // The definition names GetLjvOperacaoVendaLoja as the data-source method.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.OperacaoVendaDataSource",
                DataSourceObject = "GetLjvOperacaoVendaLoja",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetSampleLjvOperacaoVendaLoja")]
        [HttpGet]
        public IQueryable<LjvOperacaoVendaLoja> GetSampleLjvOperacaoVendaLoja(string details)
        {
            // Returns up to 100 unfiltered rows, loaded before the action returns.
            var list = repository.Context.GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return list.AsQueryable();
        }

        [Route("AddLjvOperacaoVendaLojaEntitySearchId")]
        [HttpPost]
        public Guid AddLjvOperacaoVendaLojaEntitySearchId(string[] jEntitySearch)
        {
        // Caches the parsed search; the returned Guid feeds
        // GetLjvOperacaoVendaLojaByEntitySearchIdNoAssociations.
        var expression = EntitySearch.ParseFromJEntitySearch(typeof (LjvOperacaoVendaLoja), jEntitySearch[0]);
        var entitySearchId = Beltaro.Business.Tools.UserServiceHelper.AddEntySearchToCache(expression, jEntitySearch[0]);
        return entitySearchId;
        }

        [Route("GetLjvOperacaoVendaLojaByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Resolves a Guid issued by AddLjvOperacaoVendaLojaEntitySearchId.
            return repository.Context.GetLjvOperacaoVendaLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }


        [Route("GetLjvOperacaoVendaTipoCliente")]
        [HttpGet]
        public IQueryable<LjvOperacaoVendaTipoCliente> GetLjvOperacaoVendaTipoCliente()
        {
            // LjvOperacaoVendaTipoCliente, the last entity, gets the same action set.
            return repository.Context.GetLjvOperacaoVendaTipoCliente();
        }

        [Route("GetLjvOperacaoVendaTipoClienteNoAssociations")]
        [HttpGet]
        public IQueryable<LjvOperacaoVendaTipoCliente> GetLjvOperacaoVendaTipoClienteNoAssociations()
        {
            // Uses the NoAssociations context query, shared with this entity's exports and sample.
            return repository.Context.GetLjvOperacaoVendaTipoClienteNoAssociations();
        }

        [Route("GetLjvOperacaoVendaTipoClienteByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvOperacaoVendaTipoCliente> GetLjvOperacaoVendaTipoClienteByEntitySearch(string jEntitySearch)
        {
            // The expression is built for LjvOperacaoVendaTipoCliente before reaching the context.
            var expression = EntitySearch.ParseFromJEntitySearch(typeof (LjvOperacaoVendaTipoCliente), jEntitySearch);
            return repository.Context.GetLjvOperacaoVendaTipoClienteByEntitySearch(expression, jEntitySearch);
        }

        [Route("GetLjvOperacaoVendaTipoClienteByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvOperacaoVendaTipoCliente> GetLjvOperacaoVendaTipoClienteByEntitySearchNoAssociations(string jEntitySearch)
        {
            var expression = EntitySearch.ParseFromJEntitySearch(typeof (LjvOperacaoVendaTipoCliente), jEntitySearch);
            // Same parse as above, sent to the NoAssociations context method.
            return repository.Context.GetLjvOperacaoVendaTipoClienteByEntitySearchNoAssociations(expression, jEntitySearch);
        }

        [Route("GetLjvOperacaoVendaTipoClienteToExcel")]
        [HttpPost]
        public string GetLjvOperacaoVendaTipoClienteToExcel(string[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jTranslatedDescriptions = parameters[2];

            var translatedDescriptions = jTranslatedDescriptions.ConvertToDictionary();
            var expression = EntitySearch.ParseFromJEntitySearch(typeof (LjvOperacaoVendaTipoCliente), jEntitySearch);
            // Rows are ordered by IdOperacaoVendaTipoCliente ascending.
            var entities = repository.Context.GetLjvOperacaoVendaTipoClienteByEntitySearchNoAssociations(expression, jEntitySearch).OrderBy("IdOperacaoVendaTipoCliente asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaTipoCliente");
            if(translatedDescriptions.Count > 0)
            {
                foreach(var prop in metadata[0].Properties)
                {
                    // Caption keys decide which columns are shown and in what order, as in the
                    // other exports.
                    prop.IsBrowsable = translatedDescriptions.ContainsKey(prop.Name);
                    if(prop.IsBrowsable && !translatedDescriptions[prop.Name].IsNullOrEmpty()) prop.Caption = translatedDescriptions[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(translatedDescriptions.Keys.ToArray(), prop.Name) : -1;
                }
            }

            string excelBase64;

            // Example: 2,299,999 cells still builds in one piece; one more cell switches to the
            // paginated path.
            if(((entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned))
            {
                excelBase64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
                return excelBase64;
            }

            // The paginated export is keyed by the LjvOperacaoVendaTipoCliente name string.
            excelBase64 = ExcelExportPagination<LjvOperacaoVendaTipoCliente>.CreateExcelDocumentFileMapPath("LjvOperacaoVendaTipoCliente", new ExcelExportPagination<LjvOperacaoVendaTipoCliente>.EntitiesToExport[]
            {
                new ExcelExportPagination<LjvOperacaoVendaTipoCliente>.EntitiesToExport()
                {
                    Entities = entities,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                }
            });

            return excelBase64;
        }

        [Route("GetLjvOperacaoVendaTipoClienteToReportXml")]
        [HttpPost]
        public string GetLjvOperacaoVendaTipoClienteToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jTranslatedDescriptions = parameters[3];
            var serviceBusUrl = parameters[4];
            // parameters[5] is parsed with Convert.ToBoolean, so the array must reach index 5.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var translatedDescriptions = jTranslatedDescriptions.ConvertToDictionary();
            var expression = EntitySearch.ParseFromJEntitySearch(typeof (LjvOperacaoVendaTipoCliente), jEntitySearch);
            var entities = repository.Context.GetLjvOperacaoVendaTipoClienteByEntitySearchNoAssociations(expression, jEntitySearch);
            // Report metadata, requested with the extra true argument.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaTipoCliente", true);
            if(translatedDescriptions.Count > 0)
            {
                foreach(var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = translatedDescriptions.ContainsKey(prop.Name);
                    if(prop.IsBrowsable && !translatedDescriptions[prop.Name].IsNullOrEmpty()) prop.Caption = translatedDescriptions[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(translatedDescriptions.Keys.ToArray(), prop.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            // The definition names GetLjvOperacaoVendaTipoCliente on the shared data-source class.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.OperacaoVendaDataSource",
                DataSourceObject = "GetLjvOperacaoVendaTipoCliente",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetSampleLjvOperacaoVendaTipoCliente")]
        [HttpGet]
        public IQueryable<LjvOperacaoVendaTipoCliente> GetSampleLjvOperacaoVendaTipoCliente(string details)
        {
            // Returns at most 100 rows, fetched now rather than deferred.
            var list = repository.Context.GetLjvOperacaoVendaTipoClienteByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return list.AsQueryable();
        }

        [Route("AddLjvOperacaoVendaTipoClienteEntitySearchId")]
        [HttpPost]
        public Guid AddLjvOperacaoVendaTipoClienteEntitySearchId(string[] jEntitySearch)
        {
        // Caches the parsed search and returns its Guid for
        // GetLjvOperacaoVendaTipoClienteByEntitySearchIdNoAssociations.
        var expression = EntitySearch.ParseFromJEntitySearch(typeof (LjvOperacaoVendaTipoCliente), jEntitySearch[0]);
        var entitySearchId = Beltaro.Business.Tools.UserServiceHelper.AddEntySearchToCache(expression, jEntitySearch[0]);
        return entitySearchId;
        }

        [Route("GetLjvOperacaoVendaTipoClienteByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<LjvOperacaoVendaTipoCliente> GetLjvOperacaoVendaTipoClienteByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Resolves a Guid issued by AddLjvOperacaoVendaTipoClienteEntitySearchId.
            return repository.Context.GetLjvOperacaoVendaTipoClienteByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // Hands the Breeze save bundle to the repository and keeps its SaveResult to return to
            // the client.
            var result = repository.SaveChanges(saveBundle);
            // The context is disposed once the result is in hand, so nothing on this controller
            // instance should use repository.Context after this call.
            repository.Context.Dispose();
            return result;
        }
    }
}

/*
 * Serves HTTP endpoints over a domain service for two entity types, LjvLancamentoTipo and
 * LjvLancamentoTipoLoja, plus lookup lists, metadata, domain values and report or Excel exports.
 * Every data call goes through the lazily built repository property, so one context is shared by
 * all calls within a controller instance. Query endpoints return the context's IQueryable without
 * materializing it. Export endpoints first rewrite the entity metadata's column visibility,
 * captions and order from a column map sent by the client, then build an Excel file or a report
 * template; the report template is zipped with assemblies from bin. SaveChanges applies a Breeze
 * save bundle and then disposes the context, so it has to be the last use of the repository.
 */
using System;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa;
using Beltaro.Business.Tools;
using System.Resources;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every route below sits under this prefix. The Basic-auth filter covers all actions, but the
    /// entity authorize attribute is applied action by action, so info, metadata, domain and
    /// report-template endpoints carry only the class-level filters.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalLojaApoioTipoLancamentoCaixa")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaApoioTipoLancamentoCaixaController : ApiController
    {
        /// <summary>
        /// This is a cell limit, not a row limit. The Excel exports multiply the row count by the
        /// number of browsable columns and compare the product against it to choose between the
        /// single in-memory build and the paginated export.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;
        private DataServiceRepository<TipoLancamentoCaixaDomainService> repository
        {
            // The repository is created on first access with the two entity types it serves, and
            // its context is marked secure once, at creation. Later accesses reuse the same
            // instance. Web API creates a controller per request by default, so the instance
            // normally lasts one request.
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<TipoLancamentoCaixaDomainService>(new Type[] { typeof(LjvLancamentoTipo), typeof(LjvLancamentoTipoLoja) });
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        
        /// <summary>
        /// This stays null until the repository property is first read, and nothing in this
        /// controller resets it.
        /// </summary>
        private DataServiceRepository<TipoLancamentoCaixaDomainService> _repository = null;
        
        public BeltaroOperacionalLojaApoioTipoLancamentoCaixaController()
        {
        }

        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Reading ModelAssembly goes through the repository, so this informational call also
            // creates the context.
            return new
            {
                ControllerAssembly = typeof(BeltaroOperacionalLojaApoioTipoLancamentoCaixaController).Assembly.FullName,
                DomainServiceAssembly = typeof(TipoLancamentoCaixaDomainService).Assembly.FullName,
                ModelAssembly = repository.Context.GetModelAssemblyName()
            };
        }

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // The erp flag is passed through unchanged and defaults to false when the query string
            // omits it.
            var data = repository.Context.GetClientDomains(erp);
            return data;
        }        
        
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var data = repository.Context.GetClientService(erp);
            return data;
        }
        
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // The entity name is forwarded as received, with no check against the two registered
            // entity types.
            var data = repository.Context.GetClientFactory(entityName, erp);
            return data;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var data = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return data;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The fixed namespace prefix is joined to entityName to form the full type name handed
            // to the context.
            var data = repository.Context.GetMetaDataObject(string.Concat("Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.", entityName), false, true);
            // When allComposition is true, every entry the context returned is passed back.
            // Otherwise only entries whose ClassName equals entityName exactly, case-sensitively,
            // are kept.
            return allComposition ? data : data.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // These are three constant strings: a module name, this controller's route prefix, and
            // that prefix followed by an ActionName segment. Nothing is read from the request or
            // the context.
            return new string[]
            {
                "Beltaro.Operacional.Loja.Apoio.BV",
                "BeltaroOperacionalLojaApoioTipoLancamentoCaixa",
                "BeltaroOperacionalLojaApoioTipoLancamentoCaixa/ActionName"
            };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // This action always throws, so any client calling it gets an error response rather
            // than a list.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }
        
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Both the site root and the requested template are resolved with GetFullPath, so ".."
            // segments collapse before the prefix check. For example, "Reports/Caixa.trdx" passes,
            // "../Caixa.trdx" resolves above the root and is rejected, and "Reports/Caixa.xml"
            // fails the case-insensitive extension test.
            string rootPath = System.IO.Path.GetFullPath(System.Web.HttpContext.Current.Server.MapPath("~/"));
            string templatePath = System.IO.Path.GetFullPath(System.Web.HttpContext.Current.Server.MapPath(string.Concat("~/", reportPath)));
            if (!templatePath.StartsWith(rootPath, StringComparison.OrdinalIgnoreCase)
                || !string.Equals(System.IO.Path.GetExtension(templatePath), ".trdx", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Relatório inválido.", "reportPath");

            // The validated template is zipped together with the reports assembly and the business
            // assembly from bin. The zip bytes come back Base64-encoded as the string response.
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(templatePath);
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        
        
        
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // This bundles the same two assemblies as GetTemplateReport, but without a template
            // and with no input to validate.
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }







        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Domain information comes from DomainHelper, so this action never touches the
            // repository or creates a context.
            return Beltaro.Operacional.Loja.Apoio.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return Beltaro.Operacional.Loja.Apoio.BV.Domains.DomainHelper.GetDomainValues(domainName);
        }

        [BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize]
        [Route("GetAllLookUpLcfOperacaoFinalidade")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            // The lookup query is returned unmaterialized, so Breeze query options sent with the
            // request can still shape it before it runs.
            return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
        }

        [BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize]
        [Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The search JSON is parsed without an entity type, and propertyName is passed
            // alongside so the context knows which property the lookup serves.
            return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
        
        [BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize]
        [Route("GetAllLookUpLjvLoja")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return repository.Context.GetAllLookUpLjvLoja();
        }

        [BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize]
        [Route("GetLookUpLjvLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            // This follows the same pattern as the other ByEntitySearch lookups: the parsed search
            // plus the property name go to the context's store lookup query.
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
        
        [BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize]
        [Route("GetAllLookUpTbcGrupoEconomico")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return repository.Context.GetAllLookUpTbcGrupoEconomico();
        }

        [BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize]
        [Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(String entityName, String parentDataPath)
        {
            // The entity name and parent data path go straight to the context. Unlike the entity
            // queries, this action has no authorize attribute.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }




        [BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize]
        [Route("GetLjvLancamentoTipo")]
        [HttpGet]
        public IQueryable<LjvLancamentoTipo> GetLjvLancamentoTipo()
        {
            // This returns the context's full query for the entity type, unmaterialized.
            return repository.Context.GetLjvLancamentoTipo();
        }

        [BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize]
        [Route("GetLjvLancamentoTipoNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLancamentoTipo> GetLjvLancamentoTipoNoAssociations()
        {
            return repository.Context.GetLjvLancamentoTipoNoAssociations();
        }
        
        [BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize]
        [Route("GetLjvLancamentoTipoByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvLancamentoTipo> GetLjvLancamentoTipoByEntitySearch(string jEntitySearch)
        {
            // The JSON is parsed against LjvLancamentoTipo, and the raw text is passed as well, so
            // the context receives both the parsed expression and the original search.
            return repository.Context.GetLjvLancamentoTipoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvLancamentoTipo), jEntitySearch), jEntitySearch);
        }
        
        [BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize]
        [Route("GetLjvLancamentoTipoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLancamentoTipo> GetLjvLancamentoTipoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLjvLancamentoTipoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLancamentoTipo), jEntitySearch), jEntitySearch);
        }

        [Route("GetLjvLancamentoTipoToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize]
        public string GetLjvLancamentoTipoToExcel(string[] parameters)
        {
            // The body must hold at least three strings: [0] the search JSON, [1] the translated
            // expression text, and [2] the column map. A shorter array throws
            // IndexOutOfRangeException before any query runs.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columns = parameters[2];
            
            // The keys are treated as property names and the values as optional captions. Their
            // enumeration order becomes the column order below.
            var fixedColumnsOrder = columns.ConvertToDictionary();
            
            var searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvLancamentoTipo), jEntitySearch);
            // The ascending order on IdLancamentoTipo makes the exported rows come out in key
            // order, whichever path is taken below.
            var qry = repository.Context.GetLjvLancamentoTipoByEntitySearchNoAssociations(searchExpression, jEntitySearch).OrderBy("IdLancamentoTipo asc");
            
            var metadatas = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipo");
            // With an empty column map, the metadata is left exactly as the context returned it.
            if (fixedColumnsOrder.Count > 0)
            {
                foreach (var p in metadatas[0].Properties)
                {
                    // A property is shown only if the map lists it. A non-empty mapped value
                    // replaces its caption, and an empty value keeps the existing caption.
                    p.IsBrowsable = fixedColumnsOrder.ContainsKey(p.Name);
                    if (p.IsBrowsable && !fixedColumnsOrder[p.Name].IsNullOrEmpty())
                        p.Caption = fixedColumnsOrder[p.Name];

                    // The order is the property's position among the map keys. For example, keys
                    // Descricao then IdLancamentoTipo give orders 0 and 1, and every unlisted
                    // property gets -1.
                    p.Order = p.IsBrowsable ? Array.IndexOf(fixedColumnsOrder.Keys.ToArray(), p.Name) : -1;
                }
            }

            // Count() runs the query once just to size the export. For example, 10,000 rows times
            // 12 browsable columns gives 120,000 cells, which is under the limit and takes the
            // in-memory path. 200,000 rows times 12 columns gives 2,400,000 cells, which goes to
            // the paginated export.
            if (qry.Count() * metadatas[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
                    {
                        new ExcelExport.EntitiesToExport()
                        {
                            Entities = qry, 
                            Metadata = metadatas.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    }));

            // The paginated export's string result is returned as-is, without Base64 encoding in
            // this method.
            return ExcelExportPagination<LjvLancamentoTipo>.CreateExcelDocumentFileMapPath("LjvLancamentoTipo", new[]
                    {
                        new ExcelExportPagination<LjvLancamentoTipo>.EntitiesToExport()
                        {
                            Entities = qry, 
                            Metadata = metadatas.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    });
        }
        
        [Route("GetLjvLancamentoTipoToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize]
        public string GetLjvLancamentoTipoToReportXml(string[] parameters)
        {
            // The body must hold six strings: [0] the report name, [1] the search JSON, [2] the
            // translated expression text, [3] the column map, [4] a service bus URL and [5] a
            // boolean text.
            string jQueryExpression = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columns = parameters[3];
            string serviceBusUrl = parameters[4];
            
            // Convert.ToBoolean accepts "true" or "false" in any case, returns false for null, and
            // throws FormatException for any other text.
            var HasMedia = Convert.ToBoolean(parameters[5]);
            var columnsDic = columns.ConvertToDictionary();
            var searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvLancamentoTipo), jEntitySearch);
            var qry = repository.Context.GetLjvLancamentoTipoByEntitySearchNoAssociations(searchExpression, jEntitySearch);
            
            var metadatas = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipo", true);
            // The column map is applied to the metadata with the same rules as the Excel export:
            // listed properties become browsable, non-empty values become captions, and order
            // follows key position.
            if (columnsDic.Count > 0)
            {
               foreach (var p in metadatas[0].Properties)
               {
                   p.IsBrowsable = columnsDic.ContainsKey(p.Name);
                   if (p.IsBrowsable && !columnsDic[p.Name].IsNullOrEmpty())
                       p.Caption = columnsDic[p.Name];

                   p.Order = p.IsBrowsable ? Array.IndexOf(columnsDic.Keys.ToArray(), p.Name) : -1;
               }
            }
            
            // The first parameter names both the report and its zip entry, "<name>.trdx". The
            // template's JQueryExpression property is filled from the search JSON in
            // parameters[1].
            string reportName = jQueryExpression;
            BeltaroZip zip = new BeltaroZip();
            // The generated template names the data source by method name, class and assembly, so
            // whoever opens it can rebuild the query from those names plus the embedded search
            // JSON and service bus URL.
            zip.AddStringContent(string.Concat(reportName, ".trdx"), Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadatas.First(),
                DataSourceObject = "GetLjvLancamentoTipo",
                DataSourceFullName = "Beltaro.Operacional.Loja.Apoio.BV.Reports.TipoLancamentoCaixaDataSource",
                DataSourceAssembly = "Beltaro.Operacional.Loja.Apoio.BV.Reports",
                JQueryExpression = jEntitySearch,
                JExpressionTranslated = jExpressionTranslated,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = HasMedia
            }));
            // The reports and business assemblies travel with the template, and the whole zip is
            // returned Base64-encoded.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        
        [BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize]
        [Route("GetSampleLjvLancamentoTipo")]
        [HttpGet]
        public IQueryable<LjvLancamentoTipo> GetSampleLjvLancamentoTipo(string details)
        {
            // This takes the first 100 rows of an unfiltered search (null expression, empty text).
            // ToList materializes them so FillDetails can fill each item in memory.
            List<LjvLancamentoTipo> lstSample = repository.Context.GetLjvLancamentoTipoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // The details text is split on '-' with empty parts dropped. For example, "A--B-"
            // becomes ["A", "B"], and each sampled item is filled with those details through the
            // same context.
            if (!details.IsNullOrEmpty())
            {
                foreach (var item in lstSample)
                {
                    item.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries) );
                }
            }
            return lstSample.AsQueryable();

        }

        
        [BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize]
        [Route("GetLjvLancamentoTipoLoja")]
        [HttpGet]
        public IQueryable<LjvLancamentoTipoLoja> GetLjvLancamentoTipoLoja()
        {
            // This returns the context's full query for LjvLancamentoTipoLoja, unmaterialized,
            // like the LjvLancamentoTipo query.
            return repository.Context.GetLjvLancamentoTipoLoja();
        }

        [BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize]
        [Route("GetLjvLancamentoTipoLojaNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLancamentoTipoLoja> GetLjvLancamentoTipoLojaNoAssociations()
        {
            return repository.Context.GetLjvLancamentoTipoLojaNoAssociations();
        }
        
        [BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize]
        [Route("GetLjvLancamentoTipoLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvLancamentoTipoLoja> GetLjvLancamentoTipoLojaByEntitySearch(string jEntitySearch)
        {
            // The JSON is parsed against LjvLancamentoTipoLoja, and the raw text is passed as
            // well, as in the LjvLancamentoTipo search.
            return repository.Context.GetLjvLancamentoTipoLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvLancamentoTipoLoja), jEntitySearch), jEntitySearch);
        }
        
        [BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize]
        [Route("GetLjvLancamentoTipoLojaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLancamentoTipoLoja> GetLjvLancamentoTipoLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLjvLancamentoTipoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLancamentoTipoLoja), jEntitySearch), jEntitySearch);
        }

        [Route("GetLjvLancamentoTipoLojaToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize]
        public string GetLjvLancamentoTipoLojaToExcel(string[] parameters)
        {
            // This uses the same three-element body layout as the LjvLancamentoTipo Excel export:
            // search JSON, translated expression, column map.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columns = parameters[2];
            
            var fixedColumnsOrder = columns.ConvertToDictionary();
            
            var searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvLancamentoTipoLoja), jEntitySearch);
            // The export rows are sorted ascending by IdLancamentoTipoLoja, so both export paths
            // emit them in key order.
            var qry = repository.Context.GetLjvLancamentoTipoLojaByEntitySearchNoAssociations(searchExpression, jEntitySearch).OrderBy("IdLancamentoTipoLoja asc");
            
            var metadatas = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipoLoja");
            if (fixedColumnsOrder.Count > 0)
            {
                foreach (var p in metadatas[0].Properties)
                {
                    p.IsBrowsable = fixedColumnsOrder.ContainsKey(p.Name);
                    if (p.IsBrowsable && !fixedColumnsOrder[p.Name].IsNullOrEmpty())
                        p.Caption = fixedColumnsOrder[p.Name];

                    // Listed properties get their key position as order, and unlisted ones get -1,
                    // exactly as in the LjvLancamentoTipo export.
                    p.Order = p.IsBrowsable ? Array.IndexOf(fixedColumnsOrder.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The same cell limit applies here: the row count times the browsable column count
            // decides between the in-memory and paginated exports.
            if (qry.Count() * metadatas[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
                    {
                        new ExcelExport.EntitiesToExport()
                        {
                            Entities = qry, 
                            Metadata = metadatas.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    }));

            // The paginated export for this entity is keyed by the name "LjvLancamentoTipoLoja",
            // and its string is returned unencoded.
            return ExcelExportPagination<LjvLancamentoTipoLoja>.CreateExcelDocumentFileMapPath("LjvLancamentoTipoLoja", new[]
                    {
                        new ExcelExportPagination<LjvLancamentoTipoLoja>.EntitiesToExport()
                        {
                            Entities = qry, 
                            Metadata = metadatas.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    });
        }
        
        [Route("GetLjvLancamentoTipoLojaToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize]
        public string GetLjvLancamentoTipoLojaToReportXml(string[] parameters)
        {
            // This uses the same six-element body layout as the LjvLancamentoTipo report export.
            string jQueryExpression = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columns = parameters[3];
            string serviceBusUrl = parameters[4];
            
            var HasMedia = Convert.ToBoolean(parameters[5]);
            var columnsDic = columns.ConvertToDictionary();
            var searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvLancamentoTipoLoja), jEntitySearch);
            var qry = repository.Context.GetLjvLancamentoTipoLojaByEntitySearchNoAssociations(searchExpression, jEntitySearch);
            
            var metadatas = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipoLoja", true);
            if (columnsDic.Count > 0)
            {
               foreach (var p in metadatas[0].Properties)
               {
                   p.IsBrowsable = columnsDic.ContainsKey(p.Name);
                   if (p.IsBrowsable && !columnsDic[p.Name].IsNullOrEmpty())
                       p.Caption = columnsDic[p.Name];

                   p.Order = p.IsBrowsable ? Array.IndexOf(columnsDic.Keys.ToArray(), p.Name) : -1;
               }
            }
            
            string reportName = jQueryExpression;
            BeltaroZip zip = new BeltaroZip();
            // The template points its data source at the GetLjvLancamentoTipoLoja method on the
            // same data-source class used by the LjvLancamentoTipo report.
            zip.AddStringContent(string.Concat(reportName, ".trdx"), Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadatas.First(),
                DataSourceObject = "GetLjvLancamentoTipoLoja",
                DataSourceFullName = "Beltaro.Operacional.Loja.Apoio.BV.Reports.TipoLancamentoCaixaDataSource",
                DataSourceAssembly = "Beltaro.Operacional.Loja.Apoio.BV.Reports",
                JQueryExpression = jEntitySearch,
                JExpressionTranslated = jExpressionTranslated,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = HasMedia
            }));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        
        [BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize]
        [Route("GetSampleLjvLancamentoTipoLoja")]
        [HttpGet]
        public IQueryable<LjvLancamentoTipoLoja> GetSampleLjvLancamentoTipoLoja(string details)
        {
            // This returns the first 100 rows of an unfiltered search. The details argument is
            // accepted but never read, so no details are filled here.
            List<LjvLancamentoTipoLoja> lstSample = repository.Context.GetLjvLancamentoTipoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return lstSample.AsQueryable();

        }

        
        


        [BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The Breeze save bundle is applied through the repository, and the SaveResult it
            // produces is returned unchanged.
            SaveResult save = repository.SaveChanges(saveBundle);
            // The context is disposed after the save, while the field still holds the repository.
            // Any later use of repository in the same controller instance would therefore reach a
            // disposed context.
            repository.Context.Dispose();
            return save;
        }

    }
    

}

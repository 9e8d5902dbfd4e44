/*
 * Exposes one Web API route group for releasing goods in transit, built around entry invoices
 * (LnfNotaFiscalEntrada) and stock packing lists. Nearly every endpoint goes through one lazily
 * created data-service repository whose context serves metadata, lookups, queries and Breeze
 * saves. The Excel and report endpoints each run a client search expression, reshape the entity
 * metadata to the columns the client asked for, and return Base64 content.
 * ExecutaConfirmacaoEstoque works outside the repository: it loads packing lists from their own
 * domain service, marks them finished, updates linked invoice dates through an administrative
 * implementation, and then saves.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Request.NotaFiscal;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response.NotaFiscal;
using Beltaro.Operacional.Estoque.BV.LiberacaoMercadoriaTransito;
using Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada;
using LookUpTbcFilial = Beltaro.Operacional.Estoque.BV.LiberacaoMercadoriaTransito.LookUpTbcFilial;
using LookUpTbcPfj = Beltaro.Operacional.Estoque.BV.LiberacaoMercadoriaTransito.LookUpTbcPfj;
using LookUpLjvLoja = Beltaro.Operacional.Estoque.BV.LiberacaoMercadoriaTransito.LookUpLjvLoja;
using Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroOperacionalEstoqueLiberacaoMercadoriaTransito")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoController : ApiController
    {
        /// <summary>
        /// Upper bound on exported cells, counted as rows times visible columns, for building the
        /// Excel file in one piece; at or above it the paginated exporter is used instead.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Stays null until the repository property is first read, so a request that never touches
        /// data creates no domain service.
        /// </summary>
        private DataServiceRepository<LiberacaoMercadoriaTransitoDomainService> _repository = null;

        private DataServiceRepository<LiberacaoMercadoriaTransitoDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // The repository is built for the LnfNotaFiscalEntrada entity type and its
                    // context is switched to secure mode before first use; every endpoint below
                    // reads the context through this property, so all of them see the same
                    // instance within one controller object.
                    _repository = new DataServiceRepository<LiberacaoMercadoriaTransitoDomainService>(new Type[] { typeof(LnfNotaFiscalEntrada) });
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        public BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoController() : base() { }

        #region "Services"
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Reports the full names of the controller assembly, the domain-service assembly and
            // the model assembly the context resolves.
            var result = new
            {
                ContextAssemblyName = typeof(BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoController).Assembly.FullName,
                DomainServiceAssemblyName = typeof(LiberacaoMercadoriaTransitoDomainService).Assembly.FullName,
                ModelAssemblyName = repository.Context.GetModelAssemblyName()
            };

            return result;
        }

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // The erp flag is passed straight through and chooses which set of client domains the
            // context returns; the Service, Factory and FactoryCustomEvents endpoints below follow
            // the same pattern.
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
            // The entity name is appended to this namespace prefix, so "LnfNotaFiscalEntrada"
            // becomes
            // "Beltaro.Operacional.Estoque.BV.LiberacaoMercadoriaTransito.LnfNotaFiscalEntrada".
            var fullMetaData = repository.Context.GetMetaDataObject(string.Concat("Beltaro.Operacional.Estoque.BV.LiberacaoMercadoriaTransito.", entityName), false, true);
            // With allComposition true, the whole metadata list, including composed entities, is
            // returned; otherwise only the entries whose ClassName equals the requested name are
            // kept.
            return allComposition ? fullMetaData : fullMetaData.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Three fixed strings: the module namespace, this controller's route prefix, and that
            // prefix followed by the literal "ActionName" segment.
            return new string[] { "Beltaro.Operacional.Estoque.BV", "BeltaroOperacionalEstoqueLiberacaoMercadoriaTransito", 
                                  "BeltaroOperacionalEstoqueLiberacaoMercadoriaTransito/ActionName" };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // This endpoint always throws, with a message saying that this service has no
            // 'LocalServices'.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Packs the requested report template and the two report and domain assemblies from
            // the site's bin folder into one zip, then sends it as Base64 text.
            var zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same bundle as GetTemplateReport without the template file, carrying only the
            // assemblies a report data source needs.
            var zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return Domains.DomainHelper.GetDomainValues(domainName);
        }

        [BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoControllerAuthorize]
        [Route("GetAllLookUpTbcPfj")]
        [HttpGet]
        public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj()
        {
            // Returns an unexecuted query, so any query options the client sends can still be
            // applied before the database is hit.
            return repository.Context.GetAllLookUpTbcPfj();
        }

        [BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoControllerAuthorize]
        [Route("GetLookUpTbcPfjByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The client's JSON search is parsed into a filter expression and applied to the
            // lookup property named by propertyName; the filial, loja and invoice lookups below
            // use the same two-step shape.
            return repository.Context.GetLookUpTbcPfjByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }


        [BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoControllerAuthorize]
        [Route("GetAllLookUpTbcFilial")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return repository.Context.GetAllLookUpTbcFilial();
        }

        [BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoControllerAuthorize]
        [Route("GetLookUpTbcFilialByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }


        [BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoControllerAuthorize]
        [Route("GetAllLookUpLjvLoja")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return repository.Context.GetAllLookUpLjvLoja();
        }

        [BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoControllerAuthorize]
        [Route("GetLookUpLjvLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }


        [BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoControllerAuthorize]
        [Route("GetAllLookUpLnfNotaFiscalEntrada")]
        [HttpGet]
        public IQueryable<LookUpLnfNotaFiscalEntrada> GetAllLookUpLnfNotaFiscalEntrada()
        {
            return repository.Context.GetAllLookUpLnfNotaFiscalEntrada();
        }

        [BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoControllerAuthorize]
        [Route("GetLookUpLnfNotaFiscalEntradaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLnfNotaFiscalEntrada> GetLookUpLnfNotaFiscalEntradaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLnfNotaFiscalEntradaByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // parentDataPath is passed through with the entity name so the context can resolve
            // properties relative to a nested path.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        [BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoControllerAuthorize]
        [Route("GetLnfNotaFiscalEntrada")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntrada()
        {
            return repository.Context.GetLnfNotaFiscalEntrada();
        }

        [BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoControllerAuthorize]
        [Route("GetLnfNotaFiscalEntradaNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaNoAssociations()
        {
            return repository.Context.GetLnfNotaFiscalEntradaNoAssociations();
        }

        [BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoControllerAuthorize]
        [Route("GetLnfNotaFiscalEntradaByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearch(string jEntitySearch)
        {
            // The search JSON is parsed against the LnfNotaFiscalEntrada type, and both the parsed
            // expression and the raw JSON reach the context; the NoAssociations variant below uses
            // the same inputs.
            return repository.Context.GetLnfNotaFiscalEntradaByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntrada), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoControllerAuthorize]
        [Route("GetLnfNotaFiscalEntradaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntrada), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route("GetLnfNotaFiscalEntradaToExcel")]
        [HttpPost]
        [BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoControllerAuthorize]
        public string GetLnfNotaFiscalEntradaToExcel(string[] parameters)
        {
            // The parameters array must hold at least three entries, in this order: search JSON,
            // translated expression text, and the column list; fewer entries throw an
            // IndexOutOfRangeException.
            var jQueryExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var properties = parameters[2];
            // Parsed with these separators into a map from property name to caption, where an
            // empty caption keeps the default one.
            var columnProperties = properties.ConvertToDictionary(",", "[", ":", "]");

            string expr = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntrada), jQueryExpression, false, false, false);
            // Rows are sorted ascending by IdNotaFiscalEntrada, so both exporters receive them in
            // id order.
            var data = repository.Context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(expr, jQueryExpression).OrderBy("IdNotaFiscalEntrada asc");
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.LiberacaoMercadoriaTransito.LnfNotaFiscalEntrada", false, false);

            // When the client names no columns, the metadata keeps its own visibility, captions
            // and order.
            if (columnProperties.Count > 0)
            {
                foreach (var property in metaData[0].Properties)
                {
                    // Only named properties stay visible; each one's Order is its position among
                    // the map keys and hidden ones get -1. For keys Numero then Serie, Numero gets
                    // 0, Serie gets 1 and every other property is hidden.
                    property.IsBrowsable = columnProperties.ContainsKey(property.Name);
                    if (property.IsBrowsable && !columnProperties[property.Name].IsNullOrEmpty())
                        property.Caption = columnProperties[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(columnProperties.Keys.ToArray(), property.Name) : -1;
                }
            }

            // Runs a count query, then multiplies it by the visible column count. For example,
            // 10,000 rows times 20 columns gives 200,000 cells and goes to the in-memory file,
            // while 150,000 rows times 20 columns gives 3,000,000 and goes to the paginated
            // exporter.
            if (data.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport()
                    {
                        // Passes the sorted query and the reshaped metadata, and the translated
                        // expression travels with them into the document.
                        Entities = data,
                        Metadata = metaData.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }));
            else
                return ExcelExportPagination<LnfNotaFiscalEntrada>.CreateExcelDocumentFileMapPath("LnfNotaFiscalEntrada", new ExcelExportPagination<LnfNotaFiscalEntrada>.EntitiesToExport[]
                {
                    new ExcelExportPagination<LnfNotaFiscalEntrada>.EntitiesToExport()
                    {
                        // The paginated exporter receives the same inputs plus an entity name, and
                        // its string result is returned as is rather than Base64-encoded here.
                        Entities = data,
                        Metadata = metaData.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }
                );
        }

        [Route("GetLnfNotaFiscalEntradaToReportXml")]
        [HttpPost]
        [BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoControllerAuthorize]
        public string GetLnfNotaFiscalEntradaToReportXml(string[] parameters)
        {
            // The parameters array needs six entries: report name, search JSON, translated
            // expression, column list, service bus address, and a media flag.
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var properties = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "True" or "False" in any case; any other text throws a
            // FormatException.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var columnProperties = properties.ConvertToDictionary(",", "[", ":", "]");

            string expr = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntrada), jQueryExpression, false, false, false);
            var data = repository.Context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(expr, jQueryExpression);
            // Metadata is requested with true as the second argument, whereas the Excel export
            // passes false; the columns are then reshaped the same way as in the Excel export.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.LiberacaoMercadoriaTransito.LnfNotaFiscalEntrada", true, false);

            if (columnProperties.Count > 0)
            {
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = columnProperties.ContainsKey(property.Name);
                    if (property.IsBrowsable && !columnProperties[property.Name].IsNullOrEmpty())
                        property.Caption = columnProperties[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(columnProperties.Keys.ToArray(), property.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            // The zip entry is named after the report with a .trdx extension, and its XML points
            // the report at the GetLnfNotaFiscalEntrada method of the module's data-source class,
            // with the search JSON and service bus address, so the report loads its own rows when
            // it runs.
            zip.AddStringContent(String.Concat(reportName, ".trdx"), ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.LiberacaoMercadoriaTransitoDataSource",
                DataSourceObject = "GetLnfNotaFiscalEntrada",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // The report and domain assemblies are bundled next to the definition, because the
            // data source named above lives in them.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalEntrada")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalEntrada> GetSampleLnfNotaFiscalEntrada(string details)
        {
            // Runs an unfiltered search, with a null expression and empty JSON, and takes at most
            // 100 invoices into memory. The list is then wrapped as a queryable, so further query
            // options run in memory over those rows.
            var entidadeAmostraSet = repository.Context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entidadeAmostraSet.AsQueryable<LnfNotaFiscalEntrada>();
        }

        [BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(Newtonsoft.Json.Linq.JObject saveBundle)
        {
            // Applies the Breeze save bundle through the repository, then disposes the context
            // before returning the save result.
            var result = repository.SaveChanges(saveBundle);

            repository.Context.Dispose();

            return result;
        }
        #endregion

        #region "Actions" 

        [Route("BuscarNotasMID")]
        [HttpPost]
        [BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoControllerAuthorize]
        public ConsultaNotasEntradaMidResponse BuscarNotasMID(ConsultaNotasEntradaMidRequest cons)
        {
            // Delegates the whole lookup to the static BuscarNotas on the invoice entity; the
            // controller adds only routing and authorization.
            ConsultaNotasEntradaMidResponse teste = LnfNotaFiscalEntrada.BuscarNotas(cons);
            return teste;
        }

        [Route("ExecutaConfirmacaoEstoque")]
        [HttpPost]
        [BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoControllerAuthorize]
        public void ExecutaConfirmacaoEstoque(List<Romaneios> romaneios)
        {
            // Any failure, including a null list, is rethrown as a single exception whose message
            // carries the original message and asks the user to press Confirmar Estoque again.
            try
            {
                // Uses a separate packing-list domain service in secure mode, not the controller's
                // repository, so these changes are saved through that service.
                RomaneioNfEntradaDomainService service = new RomaneioNfEntradaDomainService();
                service.IsSecure = true;

                var idsRomaneios = romaneios.Select(f => f.IdStkRomaneio).ToList();
                // Loads only the stored packing lists whose ids were sent; ids with no stored
                // record are skipped without error, and an empty list loads nothing but still
                // reaches the save.
                List<StkRomaneio> romaneiosConfirmados = service.GetStkRomaneioNoAssociations().Where(f => idsRomaneios.Contains(f.IdStkRomaneio)).ToList();

                foreach (var item in romaneiosConfirmados)
                {
                    try
                    {
                        // The movement date comes from the first request entry with the same id,
                        // so a duplicated id takes the date from its first occurrence.
                        item.DataStkMov = romaneios.Where(f => f.IdStkRomaneio == item.IdStkRomaneio).FirstOrDefault().DataStkRomaneio;
                        // Both the packing-list status and the document status are set to their
                        // finished domain values before the update is queued.
                        item.LxStatusRomaneio = Convert.ToByte(Domains.LX_STATUS_ROMANEIO.EstoqueFinalizado.Value);
                        item.LxStatusDocumento = Convert.ToByte(Domains.LX_STATUS_DOCUMENTO_ROMANEIO.Finalizado.Value);
                        service.UpdateStkRomaneio(item);

                        // Only packing lists linked to an entry invoice update that invoice's
                        // entry date. The administrative implementation is resolved on each such
                        // iteration and called before SaveCustomChanges runs.
                        if (!item.ExIdNotaFiscalEntrada.IsNullOrEmpty()) {
                            var admBM = ImplementationHelper<IAdministrativo>.GetInstance("ImplementacoesAdministrativo", "*.Implementations*");
                            admBM.AtualizaDataEntradaNotaFiscalEntrada(item.ExIdNotaFiscalEntrada.Value, item.DataStkMov);
                        }                            
                    }
                    catch (Exception) { throw; }
                }

                // Persists all the queued packing-list updates together, after the loop has
                // processed every record.
                service.SaveCustomChanges();
            }
            catch (Exception ex)
            {
                throw new Exception("Ocorreu um erro ao Confirmar o Estoque: " + ex.Message.ToString() + " Clique no botão Confirmar Estoque novamente.");
            }
        }
        #endregion

    }

    #region "Custom Classes"

    /// <summary>
    /// Request item for ExecutaConfirmacaoEstoque that pairs a packing-list id with the date to
    /// record as its stock movement date.
    /// </summary>
    public class Romaneios
    {
        public long IdStkRomaneio { get; set; }
        public DateTime DataStkRomaneio { get; set; }

        public Romaneios()
        {
        }
    }
    #endregion

}

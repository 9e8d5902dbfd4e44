/*
 * Serves a Web API over a stock-on-date entity (EstoqueNaData). It offers queries, lookups,
 * metadata, Excel and report exports, and saves. Most actions go through the lazily built
 * repository property and its Context, so they share one repository per controller instance. Reads
 * return IQueryable results, which Breeze and Web API can further filter before they run. Saves
 * follow one of two paths: a direct list save that builds a change set, or a queued path. On the
 * queued path SaveEstoqueNaDataInCache stores the save, then SubmitAllChanges or CancelAllChanges
 * settles it by transaction id.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Generic;
    using System.IO.Compression;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Net.Http;
    using System.Reflection;
    using System.Reflection.Emit;
    using System.Web;
    using System.Web.Http;
    using System.Web.Http.ModelBinding;
    using System.Web.Http.Routing;
    using System.Security.Principal;
    using Beltaro.Business.Tools;
    using Beltaro.DataService;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.LinqExtensions; 
    using Beltaro.LinqExtensions.Dynamic;
	using System.ServiceModel.DomainServices.Server;
    using Breeze.WebApi2;
    using Breeze.ContextProvider;

	using Api = Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData;
	using Ent = Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData;
	using Com = Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData;
	using Lkp = Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData;

	using EntCSo = Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData;
	using ClnCSo = Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData;

    [ODataBasicAuthenticationFilter]
    [RoutePrefix("BeltaroOplEstoqueConsultaConsultaEstoqueData")]
    [BreezeController]
    public class BeltaroOplEstoqueConsultaConsultaEstoqueDataController : ApiController
    {
        /// <summary>
        /// Backing field for the repository property; it stays null until the getter first runs, so
        /// always read it through that property.
        /// </summary>
        private DataServiceRepository<Ent::ConsultaEstoqueDataDomainService> _repository = null;
        
        /// <summary>
        /// Branch-balance query that skips this controller's repository and calls the static method
        /// of the other domain service directly; idSku is nullable, so a request may leave the SKU
        /// out.
        /// </summary>
        [Route("ConsultaSaldoFilial"), HttpGet]
        [BeltaroOplEstoqueConsultaConsultaEstoqueDataControllerAuthorize]
        public List<EntCSo::SaldoEstoqueData> ConsultaSaldoFilial(int idFilial, int? idSku, DateTime dataEstoque)
        {
            return ClnCSo::ConsultaSaldoEstoqueDataDomainService.ConsultaSaldoFilial(idFilial, idSku, dataEstoque);
        }

        
		/// <summary>
		/// Limit on the number of spreadsheet cells (rows times visible columns) that
		/// GetEstoqueNaDataToExcel still returns inline as Base64 bytes; at or above it the export
		/// goes to a temp file.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;
        /// <summary>
        /// Lazy accessor: the first call builds the repository for the EstoqueNaData type and marks
        /// its context secure, and later calls on the same controller reuse that instance.
        /// </summary>
        private DataServiceRepository<Ent::ConsultaEstoqueDataDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<Ent::ConsultaEstoqueDataDomainService>(new Type[] { typeof(Ent::EstoqueNaData) });
                    // IsSecure is set right after construction, before any caller can reach the
                    // context.
                    _repository.Context.IsSecure = true;
                }

                return _repository;
            }
        }

        #region Service basic structure methods

        [Route("AssemblyInfo"), HttpGet]
        public object AssemblyInfo()
        {
            // Anonymous object naming three assemblies: this API assembly, the domain service's
            // assembly, and the model assembly reported by the context.
            return new
            {
                ServiceApiAssemblyName = Assembly.GetExecutingAssembly().FullName,
                ServiceCoreAssemblyName = typeof(Ent::ConsultaEstoqueDataDomainService).Assembly.FullName,
                ModelAssemblyName = repository.Context.GetModelAssemblyName()
            };
        }        

        /// <summary>
        /// Passes the erp flag straight through to the context and returns its string array
        /// unchanged; the next three actions follow the same pattern.
        /// </summary>
        [Route("GetClientDomains"), HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            var lista = repository.Context.GetClientDomains(erp);
            return lista;
        }

        [Route("GetClientService"), HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var lista = repository.Context.GetClientService(erp);
            return lista;
        }

        [Route("GetClientFactory"), HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var lista = repository.Context.GetClientFactory(entityName, erp);
            return lista;
        }

        [Route("GetClientFactoryCustomEvents"), HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var lista = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return lista;            
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // Metadata is requested under the full namespace plus entityName; with allComposition
            // false, only entries whose ClassName equals entityName are kept.
            var allMetaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData." + entityName, false, true);
            return allComposition ? allMetaData : allMetaData.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Retorna as informações sobre segurança da Controller usadas pelo SPA
        /// </summary>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Fixed triple: the module namespace, the controller route prefix, and a route pattern
            // with an ActionName placeholder.
            return new string[] { "Beltaro.Opl.Estoque.Consulta.BV", 
                                  "BeltaroOplEstoqueConsultaConsultaEstoqueData", 
                                  "BeltaroOplEstoqueConsultaConsultaEstoqueData/ActionName"
                };
        }

        [Route("GetEntities"), HttpGet]
        public object[] GetEntities()
        {
            // Always throws, with a message saying this service has no 'LocalServices'.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport"), HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Zips the requested report template together with the Reports and main DLLs from the
            // site's bin folder, then returns the archive as Base64 text.
            var zip = new BeltaroZip();

            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetReportDataSource"), HttpGet]
        public string GetReportDataSource()
        {
            // Same archive as GetTemplateReport but without a template, so only the two DLLs are
            // sent.
            var zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetDomainsInfo"), HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Both domain actions delegate to DomainHelper; the domainNames string is passed on
            // unparsed.
            return Beltaro.Opl.Estoque.Consulta.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues"), HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return Beltaro.Opl.Estoque.Consulta.BV.Domains.DomainHelper.GetDomainValues(domainName);
        }
        #endregion

        #region LookUp methods

        [BeltaroOplEstoqueConsultaConsultaEstoqueDataControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProduto"), HttpGet]
        public IQueryable<Lkp::LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            // Lookup pairs: the GetAll form returns every row of the lookup, and the
            // ByEntitySearch form parses the JSON search and filters through the property named by
            // propertyName.
            return repository.Context.GetAllLookUpPrdSkuProduto();
        }

        [BeltaroOplEstoqueConsultaConsultaEstoqueDataControllerAuthorize]
        [Route("GetLookUpPrdSkuProdutoByEntitySearch"), HttpGet]
        public IQueryable<Lkp::LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        
        [BeltaroOplEstoqueConsultaConsultaEstoqueDataControllerAuthorize]
        [Route("GetAllLookUpLjvLoja"), HttpGet]
        public IQueryable<Lkp::LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return repository.Context.GetAllLookUpLjvLoja();
        }

        [BeltaroOplEstoqueConsultaConsultaEstoqueDataControllerAuthorize]
        [Route("GetLookUpLjvLojaByEntitySearch"), HttpGet]
        public IQueryable<Lkp::LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOplEstoqueConsultaConsultaEstoqueDataControllerAuthorize]
        [Route("GetAllLookUpTbcGrupoEconomico"), HttpGet]
        public IQueryable<Lkp::LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return repository.Context.GetAllLookUpTbcGrupoEconomico();
        }

        [BeltaroOplEstoqueConsultaConsultaEstoqueDataControllerAuthorize]
        [Route("GetLookUpTbcGrupoEconomicoByEntitySearch"), HttpGet]
        public IQueryable<Lkp::LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        
        #endregion

        #region Entity methods

        /// <summary>
        /// Returns property metadata for entityName, resolved relative to parentDataPath.
        /// </summary>
        [Route("GetBmEntityProperties"), HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion
        
        #region EstoqueNaData entity methods

        [BeltaroOplEstoqueConsultaConsultaEstoqueDataControllerAuthorize]
        [Route("GetEstoqueNaData"), HttpGet]
        public IQueryable<Ent::EstoqueNaData> GetEstoqueNaData()
        {
            // The plain form includes associations; the NoAssociations form below leaves them out.
            return repository.Context.GetEstoqueNaData();
        }
        
        [BeltaroOplEstoqueConsultaConsultaEstoqueDataControllerAuthorize]
        [Route("GetEstoqueNaDataNoAssociations"), HttpGet]
        public IQueryable<Ent::EstoqueNaData> GetEstoqueNaDataNoAssociations()
        {
            return repository.Context.GetEstoqueNaDataNoAssociations();
        }

        [BeltaroOplEstoqueConsultaConsultaEstoqueDataControllerAuthorize]
        [Route("GetEstoqueNaDataByEntitySearch"), HttpGet]
        public IQueryable<Ent::EstoqueNaData> GetEstoqueNaDataByEntitySearch(string jEntitySearch)
        {
            // Gets both the parsed search for EstoqueNaData and the raw JSON string, so the
            // context can use either form.
            return repository.Context.GetEstoqueNaDataByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Ent::EstoqueNaData), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroOplEstoqueConsultaConsultaEstoqueDataControllerAuthorize]
        [Route("GetEstoqueNaDataByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<Ent::EstoqueNaData> GetEstoqueNaDataByEntitySearchNoAssociations(string jEntitySearch)
        {            
            return repository.Context.GetEstoqueNaDataByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Ent::EstoqueNaData), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route("GetEstoqueNaDataToExcel"), HttpPost]
        [BeltaroOplEstoqueConsultaConsultaEstoqueDataControllerAuthorize]
        public string GetEstoqueNaDataToExcel(string[] parameters)
        {
            // parameters must hold at least three entries, in this order: search JSON, translated
            // filter expression, translated columns.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jColumnsTranslated = parameters[2];
            // Builds a property-name to caption map; below, its keys pick the visible columns and
            // their positions, and any non-empty value becomes the caption.
            var dictTranslate = jColumnsTranslated.ConvertToDictionary(",", "[", ":", "]");
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Ent::EstoqueNaData), jEntitySearch, false, false, false);
            // Sorted by CodArtigo through a dynamic string order, so the spreadsheet rows have a
            // stable order.
            var entities = repository.Context.GetEstoqueNaDataByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("CodArtigo asc");
            var allMetaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData.EstoqueNaData", false, false);

            // With no translated columns, the metadata keeps its default visibility, captions and
            // order.
            if (dictTranslate.Count > 0)
            {
                foreach (var propDef in allMetaData[0].Properties)
                {
                    propDef.IsBrowsable = dictTranslate.ContainsKey(propDef.Name);
                    if (propDef.IsBrowsable && !dictTranslate[propDef.Name].IsNullOrEmpty()) propDef.Caption = dictTranslate[propDef.Name];
                    // A column's Order is its position among the map's keys, and columns left out
                    // get -1. For example, keys CodArtigo then Saldo give CodArtigo order 0 and
                    // Saldo order 1, and every other property is hidden with order -1.
                    propDef.Order = propDef.IsBrowsable ? Array.IndexOf(dictTranslate.Keys.ToArray(), propDef.Name) : -1;
                }
            }

            // Count() runs the query to size the export. For example, 50,000 rows times 40 visible
            // columns gives 2,000,000 cells, below the limit, so the file bytes come back as
            // Base64. 60,000 rows times 40 gives 2,400,000 cells, so the paginated exporter writes
            // a temp file and its relative path comes back instead.
            return ((entities.Count() * allMetaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned
                    ?
                    Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = allMetaData.First(), JExpressionTranslated = jExpressionTranslated } })) //Returns Excel bytes by enconding in Base64
                    :
                    ExcelExportPagination<Ent::EstoqueNaData>.CreateExcelDocumentFileMapPath("EstoqueNaData", 
                                                new ExcelExportPagination<Ent::EstoqueNaData>.EntitiesToExport[] { new ExcelExportPagination<Ent::EstoqueNaData>.EntitiesToExport() 
                                                                                                                            {   Entities = entities, 
                                                                                                                                Metadata = allMetaData.First(), 
                                                                                                                                JExpressionTranslated = jExpressionTranslated 
                                                                                                                            } 
                                                                                    })); //Do not return Excel bytes, return relative path with temp file

        }

        [Route("GetEstoqueNaDataToReportXml"), HttpPost]
        [BeltaroOplEstoqueConsultaConsultaEstoqueDataControllerAuthorize]
        public string GetEstoqueNaDataToReportXml(string[] parameters)
        {
            // parameters must hold six entries: report name, search JSON, translated expression,
            // translated columns, service bus URL and a media flag.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jColumnsTranslated = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean on a string accepts only "True" or "False" in any letter case; any
            // other text throws FormatException.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var dictTranslate = jColumnsTranslated.ConvertToDictionary(",", "[", ":", "]");
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Ent::EstoqueNaData), jEntitySearch, false, false, false);
            // Left unsorted here, unlike the Excel export; the report gets the raw search JSON and
            // fetches its data itself.
            var entities = repository.Context.GetEstoqueNaDataByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            var allMetaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData.EstoqueNaData", true, false);


            // Applies the same column filtering, captioning and ordering rules as the Excel
            // export, to the metadata the report definition is built from.
            if (dictTranslate.Count > 0)
            {
                foreach (var propDef in allMetaData[0].Properties)
                {
                    propDef.IsBrowsable = dictTranslate.ContainsKey(propDef.Name);
                    if (propDef.IsBrowsable && !dictTranslate[propDef.Name].IsNullOrEmpty()) propDef.Caption = dictTranslate[propDef.Name];
                    propDef.Order = propDef.IsBrowsable ? Array.IndexOf(dictTranslate.Keys.ToArray(), propDef.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            // The generated XML report definition is stored in the zip as reportName plus ".trdx".
            // It points at the GetEstoqueNaData data source object in the Reports assembly, so the
            // two DLLs added below travel with it.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                                                                                       {
                                                                                           ReportName = reportName,
                                                                                           Metadata = allMetaData.First(),
                                                                                           DataSourceAssembly = "Beltaro.Opl.Estoque.Consulta.BV.Reports",
                                                                                           DataSourceFullName = "Beltaro.Opl.Estoque.Consulta.BV.Reports.ConsultaEstoqueDataDataSource",
                                                                                           DataSourceObject = "GetEstoqueNaData",
                                                                                           JExpressionTranslated = jExpressionTranslated,
                                                                                           JQueryExpression = jEntitySearch,
                                                                                           ServiceBusUrl = serviceBusUrl,
                                                                                           HasMedia = hasMedia
                                                                                       }));

            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }
        
        [BeltaroOplEstoqueConsultaConsultaEstoqueDataControllerAuthorize]
        [Route("GetSampleEstoqueNaData"), HttpGet]
        public IQueryable<Ent::EstoqueNaData> GetSampleEstoqueNaData(string details)
        {
            // Runs with no search and an empty JSON string, caps the result at 100 rows and
            // materializes them with ToList, so the returned queryable works on this fixed
            // in-memory list.
            var sampleData = repository.Context.GetEstoqueNaDataByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return sampleData.AsQueryable<Ent::EstoqueNaData>();
        }

        /// <summary>
        /// Adiciona 'jEntitySearch' na cache do servidor
        /// </summary>        
        [Route("AddEstoqueNaDataEntitySearchId"), HttpPost]        
        public Guid AddEstoqueNaDataEntitySearchId(string[] jEntitySearch)
        {
            // Only the first array element is used; it is parsed and cached, and the returned Guid
            // is the id to pass to GetEstoqueNaDataByEntitySearchIdNoAssociations.
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(Ent::EstoqueNaData), jEntitySearch[0], false, false, false), jEntitySearch[0]);                        
        }

        [BeltaroOplEstoqueConsultaConsultaEstoqueDataControllerAuthorize]
        [Route("GetEstoqueNaDataByEntitySearchIdNoAssociations"), HttpGet]
        public IQueryable<Ent::EstoqueNaData> GetEstoqueNaDataByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return repository.Context.GetEstoqueNaDataByEntitySearchIdNoAssociations(entitySearchId).AsQueryable<Ent::EstoqueNaData>();
        }
        
        [BeltaroOplEstoqueConsultaConsultaEstoqueDataControllerAuthorize]
        [Route("SaveChanges"), HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The Breeze save bundle goes to the repository, and the context is disposed before
            // the result is returned.
            var result = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return result;
        }
        
        [BeltaroOplEstoqueConsultaConsultaEstoqueDataControllerAuthorize]
        [Route("SaveEstoqueNaData"), HttpPost]
        public List<Ent::EstoqueNaData> SaveEstoqueNaData(List<Ent::EstoqueNaData> dataList)
        {
            // A null or empty list skips saving; the context is still disposed and an empty list
            // comes back.
            if (dataList != null && dataList.Count > 0)
            {
                var changes = new List<ChangeSetEntry>();
                // Only masters marked I, U or D are processed; any other state, such as N,
                // produces no change entry.
                foreach (var masterEntity in dataList.Where(e => e.ChangeState.InList("I", "U", "D")).ToArray())
                {
                    if (masterEntity.ChangeState == "D") masterEntity.ResetDetails(); //Clear all details when the master entity is removed
                    // Each flattened entity, master and details alike, with state I, U or D
                    // becomes one ChangeSetEntry. Ids are numbered in order (0, 1, 2, ...) from
                    // the list's current count, and HasMemberChanges is set only for updates.
                    foreach (var entity in masterEntity.GetFlatEntities())
                    {
                        var changeState = entity.GetPropertyValue("ChangeState") as string;
                        if (changeState.InList("I", "U", "D"))
                        {
                            DomainOperation operationType = changeState == "I" 
                                                                ? DomainOperation.Insert 
                                                                : (changeState == "D" ? DomainOperation.Delete : DomainOperation.Update);
                            changes.Add(new ChangeSetEntry(changes.Count, entity, null, operationType) { HasMemberChanges = operationType == DomainOperation.Update });
                        }
                    }

                    // After their entries are built, masters that are not deleted also drop their
                    // details, which were reset earlier for deleted ones.
                    if (masterEntity.ChangeState != "D") masterEntity.ResetDetails();
                }
                repository.Context.SaveEntities(changes, false);
            }
            repository.Context.Dispose();
            // The reply keeps I, U and N entities and drops deleted ones. For example, input [A:I,
            // B:D, C:N] saves A with its details and B alone, then returns [A, C].
            var result = (dataList ?? new List<Ent::EstoqueNaData>()).Where(e => e.ChangeState.InList("I", "U", "N")).ToList();
            foreach (var entity in result.ToArray())
            {
                // Unchanged entities come back without details, while inserted and updated ones
                // have their change state reset.
                if (entity.ChangeState == "N")
                    entity.ResetDetails();
                else
                    entity.ResetChangeState();
            }
            return result;
        }

        /// <summary>
        /// Validates first, then queues the save together with the assembly name, controller
        /// context and the action name "SaveEstoqueNaData", so the work runs when the transaction
        /// is submitted.
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaEstoqueDataControllerAuthorize]
        [Route("SaveEstoqueNaDataInCache"), HttpPost]
        public void SaveEstoqueNaDataInCache(SaveInformation<Ent::EstoqueNaData> saveInfo)
        {
            //Validate data            
            saveInfo.Validate();

            //Save 'SaveInformation' on transaction queue
            QueueTransaction.SaveTransaction(saveInfo, Assembly.GetExecutingAssembly().FullName, 
                                                      ControllerContext, "SaveEstoqueNaData");
        }
        
        /// <summary>
        /// Rebuilds the list from JSON and runs the same direct save. When view-map info is given
        /// and changes exist, the entities are first swapped for the objects returned by the first
        /// change whose ComponentName matches the map's parent UI view.
        /// </summary>
        public List<Ent::EstoqueNaData> SaveEstoqueNaData__ForMEF(string jsonString, string viewMapInfo, List<ChangeTracker> changes)
        {
            var entities = SerializationManager<List<Ent::EstoqueNaData>>.JsonToObject(jsonString);

            // changes.Count is read only when viewMapInfo is non-empty, because the && stops
            // evaluation early.
            if (!viewMapInfo.IsNullOrEmpty() && changes.Count > 0)
            {
                var viewMap = ViewMapHelper.Parse(viewMapInfo);
                if (changes.Any(c => c.ComponentName == viewMap.ParentUIView))
                   entities = viewMap.ReplaceEntities<Ent::EstoqueNaData>(entities, changes.First(c => c.ComponentName == viewMap.ParentUIView).ListReturnedObjects);
            }

            return SaveEstoqueNaData(entities);
        }

        [BeltaroOplEstoqueConsultaConsultaEstoqueDataControllerAuthorize]
        [Route("SubmitAllChanges"), HttpGet]
        public Dictionary<string, List<object>> SubmitAllChanges(Guid transactionID)
        {
            QueueTransaction transaction = QueueTransaction.GetTransaction(transactionID);
            // An unknown id throws ArgumentOutOfRangeException carrying the id in its message.
            if (transaction.IsNull()) throw new ArgumentOutOfRangeException(String.Format("Não foi possível localizar o objeto 'QueueTransaction', para ID={0}", transactionID));
            Dictionary<string, List<object>> result = new Dictionary<string, List<object>>();
            // Submits the queued work and collects each detail's returned objects under its
            // ComponentName. Dictionary.Add throws if two details share a ComponentName.
            var details = transaction.SubmitTansaction();
            foreach (var detail in details) result.Add(detail.ComponentName, detail.ListReturnedObjects);
            return result;
        }

        [BeltaroOplEstoqueConsultaConsultaEstoqueDataControllerAuthorize]
        [Route("CancelAllChanges"), HttpGet]
        public void CancelAllChanges(Guid transactionID)
        {
            QueueTransaction transaction = QueueTransaction.GetTransaction(transactionID);            
            // An unknown id is ignored without error, while SubmitAllChanges throws for the same
            // case; a found transaction has its cache deleted.
            if (!transaction.IsNull()) transaction.DeleteCache();
        }

        #endregion

    }
}

/*
 * Serves two entity sets, LjvTipoPgto and LjvLoteBancoLoja, over HTTP under one route prefix, with
 * endpoints for metadata, queries, Excel and report export, and saving. Each entity call goes
 * through one lazily built repository, and its context is created once per controller instance and
 * marked secure. Query endpoints return IQueryable, so the Breeze controller attribute can apply
 * the client's query options before results are serialized. The export endpoints parse a JSON
 * search into an entity-search string, fetch rows without associations, reshape the metadata from
 * a caller-supplied attribute list, and return Base64 of an Excel file or of a zip holding report
 * XML and two assemblies. SaveChanges passes a Breeze save bundle to the repository and then
 * disposes the context.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Web.Http;
    using System.Data;

    using Breeze.ContextProvider;
    using Breeze.WebApi2;
    using Newtonsoft.Json.Linq;


    using Beltaro.DataService;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions.Dynamic;

    using Beltaro.Operacional.Loja.Carga.BV.TipoPgto;
    using Beltaro.Operacional.Loja.Carga.BV.Domains;

    using BeltaroEntityReferenceInfo = Beltaro.Tools.BeltaroEntityReferenceInfo;

    [RoutePrefix("BeltaroOperacionalLojaCargaTipoPgto")]
    [BreezeController]
    public class BeltaroOperacionalLojaCargaTipoPgtoController : ApiController {

        /// <summary>
        /// Backing field for the repository property. It stays null until the first access, so
        /// endpoints that never touch the repository never build a context.
        /// </summary>
        private DataServiceRepository<TipoPgtoDomainService> _repository = null;

        /// <summary>
        /// Limit on exported cells, counted as rows times browsable columns. For example, 10,000
        /// rows × 20 columns = 200,000 stays on the in-memory Excel path. 100,000 rows × 23 columns
        /// = 2,300,000 is not below the limit, so it goes to the paginated exporter.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Builds the repository on first use and registers both entity types with it. Later
        /// accesses return the same instance, so all calls made through one controller instance
        /// share one context.
        /// </summary>
        private DataServiceRepository<TipoPgtoDomainService> repository {
            get {
                if(this._repository == null) {
                    this._repository = new DataServiceRepository<TipoPgtoDomainService>(new[]{typeof(Beltaro.Operacional.Loja.Carga.BV.TipoPgto.LjvLoteBancoLoja), typeof(Beltaro.Operacional.Loja.Carga.BV.TipoPgto.LjvTipoPgto)});
                    // Set before the property first returns, so no caller ever receives the
                    // context without IsSecure applied.
                    this._repository.Context.IsSecure = true;
                }

                return this._repository;
            }
        }

        public BeltaroOperacionalLojaCargaTipoPgtoController() {
        }
        
        #region DataService

        #region gets
        
        /// <summary>
        /// Returns an anonymous object with the full names of the controller assembly, the domain
        /// service assembly and the model assembly. Reading the model name goes through the
        /// repository, so this call also builds the context.
        /// </summary>
        [Route(nameof(AssemblyInfo)), HttpGet()]
        public object AssemblyInfo() {
            return new {
                BeltaroOperacionalLojaCargaTipoPgtoControllerAssemblyFullName = typeof(BeltaroOperacionalLojaCargaTipoPgtoController).Assembly.FullName,
                BeltaroOperacionalLojaCargaTipoPgtoDomainServiceAssemblyFullName = typeof(TipoPgtoDomainService).Assembly.FullName,
                ModelAssemblyFullName = this.repository.Context.GetModelAssemblyName()
            };
        }
        
        /// <summary>
        /// The erp flag is passed straight to the context; it defaults to false when the query
        /// string omits it.
        /// </summary>
        [Route(nameof(GetClientDomains)), HttpGet()]
        public string[] GetClientDomains(bool erp = false) {
            string[] ret = this.repository.Context.GetClientDomains(erp);
            return ret;
        }
        
        [Route(nameof(GetClientService)), HttpGet()]
        public string[] GetClientService(bool erp = false) {
            string[] ret = this.repository.Context.GetClientService(erp);
            return ret;
        }
        
        [Route(nameof(GetClientFactory)), HttpGet()]
        public string[] GetClientFactory(string entityName, bool erp = false) {
            string[] ret = this.repository.Context.GetClientFactory(entityName, erp);
            return ret;
        }
        
        [Route(nameof(GetClientFactoryCustomEvents)), HttpGet()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false) {
            string[] ret = this.repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return ret;
        }

        [Route(nameof(GetMetaData)), HttpGet()]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false) {

            string entityNameSpace = "Beltaro.Operacional.Loja.Carga.BV.TipoPgto." + entityName;

            List<BeltaroEntityReferenceInfo> entityReferencesInfo = this.repository.Context.GetMetaDataObject(entityNameSpace, false, true);
            
            return allComposition ? entityReferencesInfo : entityReferencesInfo.Where(e => e.ClassName == entityName).ToList();            
        }
        
        [Route(nameof(GetSecurityInfo)), HttpGet()]
        public string[] GetSecurityInfo() {
            return new string[] { "Beltaro.Operacional.Loja.Carga.BV", "BeltaroOperacionalLojaCargaTipoPgto", "BeltaroOperacionalLojaCargaTipoPgto/ActionName" };
        }

        [Route(nameof(GetEntities)), HttpGet()]
        public object[] GetEntities() {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route(nameof(GetTemplateReport)), HttpGet()]
        public String GetTemplateReport(string reportPath) {
            BeltaroZip beltaroZip = new BeltaroZip();

            beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [Route(nameof(GetReportDataSource)), HttpGet()]
        public String GetReportDataSource() {
            BeltaroZip beltaroZip = new BeltaroZip();          
            
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [Route(nameof(GetDomainsInfo)), HttpGet()]
        public string[] GetDomainsInfo(string domainNames) {
            return DomainHelper.GetDomainsInfo(domainNames);

        }

        [Route(nameof(GetDomainValues)), HttpGet()]
        public Dictionary<string, string> GetDomainValues(string domainName) {
            return DomainHelper.GetDomainValues(domainName);
        }

        [Route(nameof(GetBmEntityProperties)), HttpGet()]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
		    return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}
		


   
        [Route(nameof(GetLjvTipoPgto)), HttpGet()]
        public IQueryable<LjvTipoPgto> GetLjvTipoPgto() {
            return this.repository.Context.GetLjvTipoPgto();
        }
        
        [Route(nameof(GetLjvTipoPgtoNoAssociations)), HttpGet()]
        public IQueryable<LjvTipoPgto> GetLjvTipoPgtoNoAssociations() {
            return this.repository.Context.GetLjvTipoPgtoNoAssociations();
        }

        [Route(nameof(GetLjvTipoPgtoByEntitySearch)), HttpGet()]
        public IQueryable<LjvTipoPgto> GetLjvTipoPgtoByEntitySearch(string jEntitySearch) {
            return this.repository.Context.GetLjvTipoPgtoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvTipoPgto), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route(nameof(GetLjvTipoPgtoByEntitySearchNoAssociations)), HttpGet()]
        public IQueryable<LjvTipoPgto> GetLjvTipoPgtoByEntitySearchNoAssociations(string jEntitySearch) {
            return this.repository.Context.GetLjvTipoPgtoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvTipoPgto), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route(nameof(GetLjvTipoPgtoToExcel)), HttpPost()]
        public string GetLjvTipoPgtoToExcel(string[] parameters) {

            string jQueryExpression = parameters[0];            
            string jExpressionTranslated = parameters[1];
            string jDefaultAttributes = parameters[2];

            // Keys are property names and values are optional captions. An empty result leaves the
            // metadata untouched further down.
            Dictionary<string, string> attributesDictionary = jDefaultAttributes.ConvertToDictionary(",", "[", ":", "]");
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvTipoPgto), jQueryExpression, false, false, false);
            
            // Dynamic LINQ orders by the key column, so both export paths see rows in a fixed
            // order.
            var query = this.repository.Context.GetLjvTipoPgtoByEntitySearchNoAssociations(jEntitySearch, jQueryExpression).OrderBy("LxIdTipoPgto asc");
            
            // The first entry describes LjvTipoPgto itself. Both the loop and the export read it
            // through [0] and First().
            List<BeltaroEntityReferenceInfo> entityReferencesInfo = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.TipoPgto.LjvTipoPgto", false, false);           
            
            if (attributesDictionary.Count > 0) {
                // Runs only when the caller listed attributes, and it rewrites every property of
                // the entity's metadata.
                foreach (var property in entityReferencesInfo[0].Properties) {
                
                    // Properties that the caller did not list become hidden, even if the metadata
                    // showed them by default.
                    property.IsBrowsable = attributesDictionary.ContainsKey(property.Name);

                    // The caption is replaced only when the caller gave non-empty text; otherwise
                    // the metadata caption stays.
                    if (property.IsBrowsable && !attributesDictionary[property.Name].IsNullOrEmpty()) {
                        property.Caption = attributesDictionary[property.Name];
                    }

                    // The column order follows the position of the key in the dictionary's key
                    // enumeration. For example, with keys B then A, property B gets 0 and A gets
                    // 1. Hidden properties get -1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(attributesDictionary.Keys.ToArray(), property.Name) : -1;
                }
            }			

            //Start bug fix: excel report incomplete. 
            if (query.Count() * entityReferencesInfo[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned) {
                // This branch is taken when the row count times the browsable column count is
                // below the limit. Count() runs a separate count query before the export
                // enumerates the rows.
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]{ new ExcelExport.EntitiesToExport() {Entities = query, Metadata = entityReferencesInfo.First(), JExpressionTranslated = jExpressionTranslated }} ));
            } else { 
                // Returns the paginated exporter's string as it is, with no Base64 step in this
                // method. Clients therefore receive a different kind of value on this branch than
                // on the direct branch.
                return ExcelExportPagination<LjvTipoPgto>.CreateExcelDocumentFileMapPath("LjvTipoPgto", new ExcelExportPagination<LjvTipoPgto>.EntitiesToExport[] { new ExcelExportPagination<LjvTipoPgto>.EntitiesToExport() { Entities = query, Metadata = entityReferencesInfo.First(), JExpressionTranslated = jExpressionTranslated} });
            }
			//End bug fix: excel report incomplete. 
        }

        [Route(nameof(GetLjvTipoPgtoToReportXml)), HttpPost()]
        public string GetLjvTipoPgtoToReportXml(string[] parameters) {            
            
            var reportName = parameters[0];            
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jDefaultAttributes = parameters[3];
            var beltaroServiceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case and gives false for
            // null. Any other text throws FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> attributesDictionary = jDefaultAttributes.ConvertToDictionary(",", "[", ":", "]");
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvTipoPgto), jQueryExpression, false, false, false);
            
            var query = this.repository.Context.GetLjvTipoPgtoByEntitySearchNoAssociations(jEntitySearch, jQueryExpression);
            
            // Uses the same metadata call as the Excel export but with true as the second
            // argument. The attribute loop below then reshapes it the same way.
            List<BeltaroEntityReferenceInfo> entityReferencesInfo = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.TipoPgto.LjvTipoPgto", true, false);
            
            if (attributesDictionary.Count > 0) {
                foreach (var property in entityReferencesInfo[0].Properties) {
                
                    property.IsBrowsable = attributesDictionary.ContainsKey(property.Name);

                    if (property.IsBrowsable && !attributesDictionary[property.Name].IsNullOrEmpty()) {
                        property.Caption = attributesDictionary[property.Name];
                    }

                    property.Order = property.IsBrowsable ? Array.IndexOf(attributesDictionary.Keys.ToArray(), property.Name) : -1;
                }
            }			

            BeltaroZip beltaroZip = new BeltaroZip();
            // The .trdx entry is named after the report. It points the report at the data source
            // class in the Reports assembly and carries the query expressions and service bus URL
            // rather than the rows themselves.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport( new ReportExport.EntitiesToExport() {
                                                                                                    ReportName = reportName,
                                                                                                    Metadata = entityReferencesInfo.First(),
                                                                                                    DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                                                                                                    DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.TipoPgtoDataSource",
                                                                                                    DataSourceObject = "GetLjvTipoPgto",
                                                                                                    JExpressionTranslated = jExpressionTranslated,
                                                                                                    JQueryExpression = jQueryExpression,
                                                                                                    ServiceBusUrl = beltaroServiceBusUrl,
                                                                                                    HasMedia = hasMedia
                                                                                                 }));
            // Ships the assemblies that the report's data source definition refers to, from the
            // site's bin folder.
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
        
        [Route(nameof(GetSampleLjvTipoPgto)), HttpGet()]
        public IQueryable<LjvTipoPgto> GetSampleLjvTipoPgto(string details) {
            // ToList runs the query here, so any client query options are applied in memory to
            // these 100 rows only.
            List<LjvTipoPgto> result = this.repository.Context.GetLjvTipoPgtoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return result.AsQueryable();
        }
        
        [Route(nameof(AddLjvTipoPgtoEntitySearchId)), HttpPost()]
        public Guid AddLjvTipoPgtoEntitySearchId(string[] jEntitySearch) {
            return Beltaro.Business.Tools.UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LjvTipoPgto), jEntitySearch[0], false, false, false), jEntitySearch[0]);
        }

        [Route(nameof(GetLjvTipoPgtoByEntitySearchIdNoAssociations)), HttpGet()]
        public IQueryable<LjvTipoPgto> GetLjvTipoPgtoByEntitySearchIdNoAssociations(Guid entitySearchId) {
            return this.repository.Context.GetLjvTipoPgtoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }



   
        [Route(nameof(GetLjvLoteBancoLoja)), HttpGet()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja() {
            return this.repository.Context.GetLjvLoteBancoLoja();
        }
        
        [Route(nameof(GetLjvLoteBancoLojaNoAssociations)), HttpGet()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations() {
            return this.repository.Context.GetLjvLoteBancoLojaNoAssociations();
        }

        [Route(nameof(GetLjvLoteBancoLojaByEntitySearch)), HttpGet()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch) {
            return this.repository.Context.GetLjvLoteBancoLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route(nameof(GetLjvLoteBancoLojaByEntitySearchNoAssociations)), HttpGet()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch) {
            return this.repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route(nameof(GetLjvLoteBancoLojaToExcel)), HttpPost()]
        public string GetLjvLoteBancoLojaToExcel(string[] parameters) {

            string jQueryExpression = parameters[0];            
            string jExpressionTranslated = parameters[1];
            string jDefaultAttributes = parameters[2];

            Dictionary<string, string> attributesDictionary = jDefaultAttributes.ConvertToDictionary(",", "[", ":", "]");
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jQueryExpression, false, false, false);
            
            // Orders by IdLoteBancoLoja so both export paths see rows in a fixed order.
            var query = this.repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jEntitySearch, jQueryExpression).OrderBy("IdLoteBancoLoja asc");
            
            List<BeltaroEntityReferenceInfo> entityReferencesInfo = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.TipoPgto.LjvLoteBancoLoja", false, false);           
            
            // Runs only when the caller listed attributes. Listed properties become visible, in
            // the caller's order and with any captions given; all other properties get order -1.
            if (attributesDictionary.Count > 0) {
                foreach (var property in entityReferencesInfo[0].Properties) {
                
                    property.IsBrowsable = attributesDictionary.ContainsKey(property.Name);

                    if (property.IsBrowsable && !attributesDictionary[property.Name].IsNullOrEmpty()) {
                        property.Caption = attributesDictionary[property.Name];
                    }

                    property.Order = property.IsBrowsable ? Array.IndexOf(attributesDictionary.Keys.ToArray(), property.Name) : -1;
                }
            }			

            //Start bug fix: excel report incomplete. 
            if (query.Count() * entityReferencesInfo[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned) {
                // Taken when rows times browsable columns is below the limit; the count query runs
                // first.
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]{ new ExcelExport.EntitiesToExport() {Entities = query, Metadata = entityReferencesInfo.First(), JExpressionTranslated = jExpressionTranslated }} ));
            } else { 
                // The paginated path returns the exporter's string without Base64 conversion here.
                return ExcelExportPagination<LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath("LjvLoteBancoLoja", new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport[] { new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport() { Entities = query, Metadata = entityReferencesInfo.First(), JExpressionTranslated = jExpressionTranslated} });
            }
			//End bug fix: excel report incomplete. 
        }

        [Route(nameof(GetLjvLoteBancoLojaToReportXml)), HttpPost()]
        public string GetLjvLoteBancoLojaToReportXml(string[] parameters) {            
            
            var reportName = parameters[0];            
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jDefaultAttributes = parameters[3];
            var beltaroServiceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> attributesDictionary = jDefaultAttributes.ConvertToDictionary(",", "[", ":", "]");
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jQueryExpression, false, false, false);
            
            var query = this.repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jEntitySearch, jQueryExpression);
            
            List<BeltaroEntityReferenceInfo> entityReferencesInfo = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.TipoPgto.LjvLoteBancoLoja", true, false);
            
            if (attributesDictionary.Count > 0) {
                foreach (var property in entityReferencesInfo[0].Properties) {
                
                    property.IsBrowsable = attributesDictionary.ContainsKey(property.Name);

                    if (property.IsBrowsable && !attributesDictionary[property.Name].IsNullOrEmpty()) {
                        property.Caption = attributesDictionary[property.Name];
                    }

                    property.Order = property.IsBrowsable ? Array.IndexOf(attributesDictionary.Keys.ToArray(), property.Name) : -1;
                }
            }			

            BeltaroZip beltaroZip = new BeltaroZip();
            // The report's data source method is GetLjvLoteBancoLoja in the same Reports data
            // source class used by the other entity.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport( new ReportExport.EntitiesToExport() {
                                                                                                    ReportName = reportName,
                                                                                                    Metadata = entityReferencesInfo.First(),
                                                                                                    DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                                                                                                    DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.TipoPgtoDataSource",
                                                                                                    DataSourceObject = "GetLjvLoteBancoLoja",
                                                                                                    JExpressionTranslated = jExpressionTranslated,
                                                                                                    JQueryExpression = jQueryExpression,
                                                                                                    ServiceBusUrl = beltaroServiceBusUrl,
                                                                                                    HasMedia = hasMedia
                                                                                                 }));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
        
        [Route(nameof(GetSampleLjvLoteBancoLoja)), HttpGet()]
        public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details) {
            List<LjvLoteBancoLoja> result = this.repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return result.AsQueryable();
        }
        
        [Route(nameof(AddLjvLoteBancoLojaEntitySearchId)), HttpPost()]
        public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch) {
            return Beltaro.Business.Tools.UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch[0], false, false, false), jEntitySearch[0]);
        }

        [Route(nameof(GetLjvLoteBancoLojaByEntitySearchIdNoAssociations)), HttpGet()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId) {
            return this.repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

        #endregion gets

        #region save

		[Route(nameof(SaveChanges)), HttpPost()]
		public SaveResult SaveChanges(JObject saveBundle) {

            SaveResult ret;

			ret = this.repository.SaveChanges(saveBundle, null);

            this.repository.Context.Dispose();
			
			return ret;
		}
		
		#endregion save

		#endregion
    }
}

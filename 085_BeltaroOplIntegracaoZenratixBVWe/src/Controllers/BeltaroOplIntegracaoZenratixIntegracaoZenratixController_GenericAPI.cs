/*
 * Extends the same controller with generic endpoints built on one DataServiceRepository for the
 * LjvCargaZenratixSyncLog entity type, created on first use of the repository property and cached
 * in _repository. Through the repository's Context they expose assembly and client-code
 * information, metadata, lookup queries for five attribute definitions and the Zenratix tenant,
 * queries over the sync log, Excel and report exports of that log, and Breeze saves. The export
 * endpoints share one path: a LinqValidProperties clause is added to a query expression, which
 * EntitySearch parses and the context runs, and the results are paired with metadata rewritten to
 * the visible columns. SaveChanges disposes the context, so it should be the last call made
 * through a given controller instance.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Data.Entity;
using System.Web;
using System.Web.Http;
using Breeze.WebApi2;
using Beltaro.DataService;
using Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix;
using Beltaro.Tools;
using System.Web.Http.OData.Query;
using Newtonsoft.Json.Linq;
using Breeze.ContextProvider;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Opl.Integracao.Zenratix.BV.Domains;

namespace Beltaro.Opl.Integracao.Zenratix.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOplIntegracaoZenratixIntegracaoZenratixController : ApiController 
    {

        /// <summary>
        /// Built once per controller instance. IsSecure is set at creation, so every call through
        /// this property sees it set.
        /// </summary>
        private DataServiceRepository<IntegracaoZenratixDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<IntegracaoZenratixDomainService>(typeof(LjvCargaZenratixSyncLog));
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        private DataServiceRepository<IntegracaoZenratixDomainService> _repository = null;

        #region [Generic APIS]
        /// <summary>
        /// Reports the full names of this assembly, the domain service assembly and the model
        /// assembly named by the context.
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            return new
            {
                thisAssembly = typeof(BeltaroOplIntegracaoZenratixIntegracaoZenratixController).Assembly.FullName,
                domainAssembly = typeof(IntegracaoZenratixDomainService).Assembly.FullName,
                modelAssembly = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// This endpoint and the three that follow pass their arguments straight to the context;
        /// erp defaults to false.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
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

        /// <summary>
        /// The entity name is appended to the namespace prefix to look up metadata. With
        /// allComposition false, only entries whose ClassName equals entityName are kept, so the
        /// default empty name keeps only entries with an empty ClassName.
        /// </summary>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            var allEntities = repository.Context.GetMetaDataObject("Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix." + entityName, false, true);
            return allComposition ? allEntities : allEntities.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            return new[]
            {
                "Beltaro.Opl.Integracao.Zenratix.BV",
                "BeltaroOplIntegracaoZenratixIntegracaoZenratix",
                "BeltaroOplIntegracaoZenratixIntegracaoZenratix/ActionName"
            };
        }

        /// <summary>
        /// Every call throws, so clients cannot get entity data from this route.
        /// </summary>
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }
    #endregion

        /// <summary>
        /// Packs the template resolved from reportPath into one zip, together with the reports and
        /// domain assemblies from ~/bin, and returns the zip Base64 encoded.
        /// </summary>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Integracao.Zenratix.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Integracao.Zenratix.BV.dll"));
            return System.Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Builds the same zip as GetTemplateReport, without the template file.
        /// </summary>
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Integracao.Zenratix.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Integracao.Zenratix.BV.dll"));
            return System.Convert.ToBase64String(zip.GetZipBytes());
        }

        #region [Domains]
        /// <summary>
        /// Both domain endpoints delegate to DomainHelper with the names they receive.
        /// </summary>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }
        #endregion

        #region [Lookups]

        #region [LookUpTcsAtributoDefinicao1]

            /// <summary>
            /// Each lookup region exposes two calls: one returns all rows, the other returns rows
            /// filtered by a JSON search parsed with EntitySearch for the given property. The five
            /// attribute-definition lookups and the tenant lookup repeat this pair with only the
            /// type changed.
            /// </summary>
            [Route("GetAllLookUpTcsAtributoDefinicao1")]
            [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
            [HttpGet]
            public IQueryable<LookUpTcsAtributoDefinicao1> GetAllLookUpTcsAtributoDefinicao1()
            {
                var result = repository.Context.GetAllLookUpTcsAtributoDefinicao1();
                return result;
            }

            [Route("GetLookUpTcsAtributoDefinicao1ByEntitySearch")]
            [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
            [HttpGet]
            public IQueryable<LookUpTcsAtributoDefinicao1> GetLookUpTcsAtributoDefinicao1ByEntitySearch(string propertyName, string jEntitySearch)
            {
                var result = repository.Context.GetLookUpTcsAtributoDefinicao1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
                return result;
            }
        #endregion

        #region [LookUpTcsAtributoDefinicao2]

            [Route("GetAllLookUpTcsAtributoDefinicao2")]
            [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
            [HttpGet]
            public IQueryable<LookUpTcsAtributoDefinicao2> GetAllLookUpTcsAtributoDefinicao2()
            {
                var result = repository.Context.GetAllLookUpTcsAtributoDefinicao2();
                return result;
            }

            [Route("GetLookUpTcsAtributoDefinicao2ByEntitySearch")]
            [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
            [HttpGet]
            public IQueryable<LookUpTcsAtributoDefinicao2> GetLookUpTcsAtributoDefinicao2ByEntitySearch(string propertyName, string jEntitySearch)
            {
                var result = repository.Context.GetLookUpTcsAtributoDefinicao2ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
                return result;
            }
        #endregion

        #region [LookUpTcsAtributoDefinicao3]

            [Route("GetAllLookUpTcsAtributoDefinicao3")]
            [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
            [HttpGet]
            public IQueryable<LookUpTcsAtributoDefinicao3> GetAllLookUpTcsAtributoDefinicao3()
            {
                var result = repository.Context.GetAllLookUpTcsAtributoDefinicao3();
                return result;
            }

            [Route("GetLookUpTcsAtributoDefinicao3ByEntitySearch")]
            [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
            [HttpGet]
            public IQueryable<LookUpTcsAtributoDefinicao3> GetLookUpTcsAtributoDefinicao3ByEntitySearch(string propertyName, string jEntitySearch)
            {
                var result = repository.Context.GetLookUpTcsAtributoDefinicao3ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
                return result;
            }
        #endregion

        #region [LookUpTcsAtributoDefinicao4]

            [Route("GetAllLookUpTcsAtributoDefinicao4")]
            [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
            [HttpGet]
            public IQueryable<LookUpTcsAtributoDefinicao4> GetAllLookUpTcsAtributoDefinicao4()
            {
                var result = repository.Context.GetAllLookUpTcsAtributoDefinicao4();
                return result;
            }

            [Route("GetLookUpTcsAtributoDefinicao4ByEntitySearch")]
            [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
            [HttpGet]
            public IQueryable<LookUpTcsAtributoDefinicao4> GetLookUpTcsAtributoDefinicao4ByEntitySearch(string propertyName, string jEntitySearch)
            {
                var result = repository.Context.GetLookUpTcsAtributoDefinicao4ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
                return result;
            }
        #endregion

        #region [LookUpTcsAtributoDefinicao5]

            [Route("GetAllLookUpTcsAtributoDefinicao5")]
            [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
            [HttpGet]
            public IQueryable<LookUpTcsAtributoDefinicao5> GetAllLookUpTcsAtributoDefinicao5()
            {
                var result = repository.Context.GetAllLookUpTcsAtributoDefinicao5();
                return result;
            }

            [Route("GetLookUpTcsAtributoDefinicao5ByEntitySearch")]
            [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
            [HttpGet]
            public IQueryable<LookUpTcsAtributoDefinicao5> GetLookUpTcsAtributoDefinicao5ByEntitySearch(string propertyName, string jEntitySearch)
            {
                var result = repository.Context.GetLookUpTcsAtributoDefinicao5ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
                return result;
            }
        #endregion

        #region [LookUpLjvZenratixTenantMain]

            [Route("GetAllLookUpLjvZenratixTenantMain")]
            [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
            [HttpGet]
            public IQueryable<LookUpLjvZenratixTenantMain> GetAllLookUpLjvZenratixTenantMain()
            {
                var result = repository.Context.GetAllLookUpLjvZenratixTenantMain();
                return result;
            }

            [Route("GetLookUpLjvZenratixTenantMainByEntitySearch")]
            [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
            [HttpGet]
            public IQueryable<LookUpLjvZenratixTenantMain> GetLookUpLjvZenratixTenantMainByEntitySearch(string propertyName, string jEntitySearch)
            {
                var result = repository.Context.GetLookUpLjvZenratixTenantMainByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
                return result;
            }
        #endregion

        #endregion

        #region [Metadata]
        /// <summary>
        /// Delegates to the context with the entity name and the data path of its parent.
        /// </summary>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        #endregion

        #region [LjvCargaZenratixSyncLog]

            #region [Query]
            /// <summary>
            /// Sync log queries come in plain and NoAssociations variants. Each is also available
            /// filtered by a JSON search, which is parsed against the LjvCargaZenratixSyncLog type
            /// and passed to the context both parsed and raw.
            /// </summary>
            [Route("GetLjvCargaZenratixSyncLog")]
            [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
            [HttpGet]
            public IQueryable<LjvCargaZenratixSyncLog> GetLjvCargaZenratixSyncLog()
            {
                return repository.Context.GetLjvCargaZenratixSyncLog();
            }

            [Route("GetLjvCargaZenratixSyncLogNoAssociations")]
            [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
            [HttpGet]
            public IQueryable<LjvCargaZenratixSyncLog> GetLjvCargaZenratixSyncLogNoAssociations()
            {
                return repository.Context.GetLjvCargaZenratixSyncLogNoAssociations();
            }

            [Route("GetLjvCargaZenratixSyncLogByEntitySearch")]
            [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
            [HttpGet]
            public IQueryable<LjvCargaZenratixSyncLog> GetLjvCargaZenratixSyncLogByEntitySearch(string jEntitySearch)
            {
                return repository.Context.GetLjvCargaZenratixSyncLogByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvCargaZenratixSyncLog), jEntitySearch), jEntitySearch);
            }

            [Route("GetLjvCargaZenratixSyncLogByEntitySearchNoAssociations")]
            [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
            [HttpGet]
            public IQueryable<LjvCargaZenratixSyncLog> GetLjvCargaZenratixSyncLogByEntitySearchNoAssociations(string jEntitySearch)
            {
                return repository.Context.GetLjvCargaZenratixSyncLogByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvCargaZenratixSyncLog), jEntitySearch), jEntitySearch);
            }


        #endregion

        #region [Reports]
        /// <summary>
        /// parameters holds, in order, the query expression, the expression JSON written into the
        /// file, and the visible properties as name-to-caption pairs.
        /// </summary>
        [Route("GetLjvCargaZenratixSyncLogToExcel")]
        [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
        [HttpPost]
        public string GetLjvCargaZenratixSyncLogToExcel(string[] parameters)
        {
            string queryJExpression = parameters[0];
            string expressionJson = parameters[1];
            string propertiesVisible = parameters[2];
            Dictionary<string, string> properties = propertiesVisible.ConvertToDictionary();
            // Appends the visible names as a LinqValidProperties clause. Example: keys Status and
            // CargaDataHora add LinqValidProperties{LinqValidProperties#==#SStatus,CargaDataHora};
            // with no keys, the list after #S is empty.
            queryJExpression += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", properties.Keys) + "}";
            var expressionTranslated = EntitySearch.ParseFromJEntitySearch(typeof(LjvCargaZenratixSyncLog), queryJExpression);
            // Rows are ordered by CargaDataHora ascending for the export.
            var queryResult = repository.Context.GetLjvCargaZenratixSyncLogByEntitySearchNoAssociations(expressionTranslated, queryJExpression).OrderBy("CargaDataHora asc");
            var entitiesMetadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix.LjvCargaZenratixSyncLog", false, false);
            // Metadata is rewritten only when columns were sent. A listed property becomes
            // browsable, takes the caption when one is given, and is ordered by its position among
            // the keys; the rest are hidden with order -1. Example: keys Status, CargaDataHora
            // give orders 0 and 1.
            if (properties.Count > 0)
            {
                
                foreach (PropertyDefinitions property in entitiesMetadata[0].Properties)
                {
                    property.IsBrowsable = properties.ContainsKey(property.Name);
                    if (property.IsBrowsable == true && !properties[property.Name].IsNullOrEmpty())
                        property.Caption = properties[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), property.Name) : -1;
                }
            }
            string saveResult;
            // Count() runs a count query before the export. If rows times visible columns is below
            // maxObjectExcelReturned, the file is built in memory and returned as Base64.
            // Otherwise the string returned by the paginated exporter is used.
            if (queryResult.Count() * entitiesMetadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                saveResult = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport() {
                                                                                                        Entities = queryResult,
                                                                                                        Metadata = entitiesMetadata.First(),
                                                                                                        JExpressionTranslated = expressionJson } }));
            else
                saveResult = ExcelExportPagination<LjvCargaZenratixSyncLog>.CreateExcelDocumentFileMapPath("LjvCargaZenratixSyncLog",
                           new ExcelExportPagination<LjvCargaZenratixSyncLog>.EntitiesToExport[] {
                               new ExcelExportPagination<LjvCargaZenratixSyncLog>.EntitiesToExport() {
                                Entities = queryResult,
                                Metadata = entitiesMetadata.First(),
                                JExpressionTranslated = expressionJson
                        }});
            return saveResult;
        }
        /// <summary>
        /// parameters holds, in order: report name, query expression, expression JSON, service bus
        /// URL, visible properties and a boolean text for media. Convert.ToBoolean accepts true or
        /// false in any letter case and throws FormatException on other non-null text.
        /// </summary>
        [Route("GetLjvCargaZenratixSyncLogToReportXml")]
        [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
        [HttpPost]
        public string GetLjvCargaZenratixSyncLogToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string queryJExpression = parameters[1];
            string expressionJson = parameters[2];
            string serviceBusUrl = parameters[3];
            string propertiesVisible = parameters[4];
            bool   hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> properties = propertiesVisible.ConvertToDictionary();
            queryJExpression += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", properties.Keys) + "}";
            var queryJquery = EntitySearch.ParseFromJEntitySearch(typeof(LjvCargaZenratixSyncLog), queryJExpression);
            var queryResult = repository.Context.GetLjvCargaZenratixSyncLogByEntitySearchNoAssociations(queryJquery, queryJExpression);
            // Metadata is loaded here with the first flag set to true, unlike the Excel export;
            // the column rewrite that follows is the same.
            var entitiesMetadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix.LjvCargaZenratixSyncLog", true, false);
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions property in entitiesMetadata[0].Properties)
                {
                    property.IsBrowsable = properties.ContainsKey(property.Name);
                    if (property.IsBrowsable == true && !properties[property.Name].IsNullOrEmpty())
                        property.Caption = properties[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), property.Name) : -1;
                }
            }

            // The zip holds the .trdx report definition, which names the data source class and
            // GetLjvCargaZenratixSyncLog as its data method, plus the two assemblies from ~/bin.
            // The whole zip is returned Base64 encoded.
            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = entitiesMetadata.First(),
                DataSourceAssembly = "Beltaro.Opl.Integracao.Zenratix.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Integracao.Zenratix.BV.Reports.IntegracaoZenratixDataSource",
                DataSourceObject = "GetLjvCargaZenratixSyncLog",
                JExpressionTranslated = expressionJson,
                JQueryExpression = queryJExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Integracao.Zenratix.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Integracao.Zenratix.BV.dll"));
            return System.Convert.ToBase64String(zip.GetZipBytes());
        }
            #endregion

        #region [Samples]
            /// <summary>
            /// Takes the first 100 sync log rows with no search. ToList runs the query here, and
            /// AsQueryable only wraps the resulting list.
            /// </summary>
            [Route("GetSampleLjvCargaZenratixSyncLog")]
            [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
            [HttpGet]
            public IQueryable<LjvCargaZenratixSyncLog> GetSampleLjvCargaZenratixSyncLog(string details)
            {
                var result = repository.Context.GetLjvCargaZenratixSyncLogByEntitySearchNoAssociations(null, "").Take(100).ToList();
                return result.AsQueryable();
            }

        #endregion

        #endregion

        #region [SaveChanges]
        /// <summary>
        /// Hands the Breeze save bundle to the repository, then disposes the context. The
        /// repository stays cached on this instance, so nothing should use it after this call.
        /// </summary>
        [Route("SaveChanges")]
        [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            SaveResult saveResult = repository.SaveChanges(saveBundle, null);
            repository.Context.Dispose();
            return saveResult;
        }

        #endregion


    }
}

/*
 * Serves a Web API over entry-operation CFOP records. Each request is routed to a lazily built
 * DataServiceRepository, whose Context (a CfopOperacaoEntradaDomainService) queries, describes and
 * saves the data. Search endpoints parse a JSON entity-search string with EntitySearch before
 * passing it to the context. The Excel and report endpoints also rewrite the entity metadata from
 * a caller's column list, so exported columns, captions and order follow the request. File
 * endpoints zip report templates and bin assemblies and return them as Base64. SaveChanges
 * disposes the context after saving, and the repository field keeps pointing at it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Extensions;

using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using Beltaro.Adm.Regra.Federado.BV.CfopOperacaoEntrada;
using Beltaro.Adm.Regra.Federado.BV.Domains;
using Beltaro.Data;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroAdmRegraFederadoCfopOperacaoEntrada")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmRegraFederadoCfopOperacaoEntradaController : ApiController
    {
        /// <summary>
        /// Cell-count limit for the Excel export, where cells are rows times visible columns. Below
        /// it the file is built in memory; at or above it the paginated exporter is used. For
        /// example, 100,000 rows × 23 columns = 2,300,000 is not below the limit, so that export is
        /// paginated.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        #region "Contexto BreezeJs"
        /// <summary>
        /// Backing field for the repository property. It stays null until the first access creates
        /// it.
        /// </summary>
        DataServiceRepository<CfopOperacaoEntradaDomainService> _repository = null;
        DataServiceRepository<CfopOperacaoEntradaDomainService> repository
        {
            get
            {
                // The repository is created once per controller instance, typed to
                // LcfCfopOperacaoEntrada. Every later call reuses the same context.
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<CfopOperacaoEntradaDomainService>(typeof(LcfCfopOperacaoEntrada));
                    // IsSecure is switched on before any caller can reach the context, so every
                    // query from this controller runs with it set.
                    _repository.Context.IsSecure = true;
                }

                return _repository;
            }
        }
        #endregion

        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Reports three assembly names: the running controller's, the domain service's, and
            // the model assembly name the context gives back.
            return new
            {
                Controller = Assembly.GetExecutingAssembly().FullName,
                DomainService = typeof(CfopOperacaoEntradaDomainService).Assembly.FullName,
                Model = repository.Context.GetModelAssemblyName()
            };
        }

        #region API DataService

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            var fetchResult = repository.Context.GetClientDomains(erp);
            return fetchResult;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var fetchResult = repository.Context.GetClientService(erp);
            return fetchResult;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var fetchResult = repository.Context.GetClientFactory(entityName, erp);
            return fetchResult;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var fetchResult = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return fetchResult;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The namespace prefix turns the short entity name into a full type name. With the
            // default empty name the string ends in a bare dot.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.CfopOperacaoEntrada." + entityName, false, true);
            // With allComposition the whole metadata list comes back. Otherwise only entries whose
            // ClassName equals entityName exactly are kept.
            return allComposition ? metaData : metaData.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // The three strings are the module name, the route prefix and the prefix with an
            // ActionName placeholder. They are the same pieces the authorize attribute joins with
            // '#'.
            return new string[] { "Beltaro.Adm.Regra.Federado.BV", "BeltaroAdmRegraFederadoCfopOperacaoEntrada", "BeltaroAdmRegraFederadoCfopOperacaoEntrada/ActionName" };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Every call throws, so clients get an error rather than an empty list.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }


        #region Files

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // The zip holds the template resolved from the caller's reportPath plus the reports
            // and domain assemblies from the site's bin folder.
            var beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));

            // The zip bytes are Base64-encoded so they travel as a plain string in the response.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same assemblies as GetTemplateReport but without a template, so the client has only
            // the data-source code.
            var beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
        #endregion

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


        #region "Consultas LookUp"

        /// <summary>
        /// The authorize attribute checks the caller against a key built from this action's name.
        /// Each secured action is therefore authorized separately.
        /// </summary>
        [BeltaroAdmRegraFederadoCfopOperacaoEntradaControllerAuthorize]
        [Route("GetAllLookUpLcfCodigoFiscalOperacao")]
        [HttpGet]
        public IQueryable<LookUpLcfCodigoFiscalOperacao> GetAllLookUpLcfCodigoFiscalOperacao()
        {
            return repository.Context.GetAllLookUpLcfCodigoFiscalOperacao();
        }

        [BeltaroAdmRegraFederadoCfopOperacaoEntradaControllerAuthorize]
        [Route("GetLookUpLcfCodigoFiscalOperacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfCodigoFiscalOperacao> GetLookUpLcfCodigoFiscalOperacaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The search text is parsed with the overload that takes no entity type. The parsed
            // search and propertyName go to the context unchanged.
            return repository.Context.GetLookUpLcfCodigoFiscalOperacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        [BeltaroAdmRegraFederadoCfopOperacaoEntradaControllerAuthorize]
        [Route("GetAllLookUpLcfOperacaoFinalidade")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
        }

        [BeltaroAdmRegraFederadoCfopOperacaoEntradaControllerAuthorize]
        [Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion

        [BeltaroAdmRegraFederadoCfopOperacaoEntradaControllerAuthorize]
        [Route("GetLcfCfopOperacaoEntrada")]
        [HttpGet]
        public IQueryable<LcfCfopOperacaoEntrada> GetLcfCfopOperacaoEntrada()
        {
            // Returns the context's query for all records, with associations.
            return repository.Context.GetLcfCfopOperacaoEntrada();
        }

        [BeltaroAdmRegraFederadoCfopOperacaoEntradaControllerAuthorize]
        [Route("GetLcfCfopOperacaoEntradaNoAssociations")]
        [HttpGet]
        public IQueryable<LcfCfopOperacaoEntrada> GetLcfCfopOperacaoEntradaNoAssociations()
        {
            // Same set as GetLcfCfopOperacaoEntrada, but taken from the context's no-associations
            // query.
            return repository.Context.GetLcfCfopOperacaoEntradaNoAssociations();
        }

        [BeltaroAdmRegraFederadoCfopOperacaoEntradaControllerAuthorize]
        [Route("GetLcfCfopOperacaoEntradaByEntitySearch")]
        [HttpGet]
        public IQueryable<LcfCfopOperacaoEntrada> GetLcfCfopOperacaoEntradaByEntitySearch(string jEntitySearch)
        {
            // The search is parsed against the LcfCfopOperacaoEntrada type. Both the parsed object
            // and the raw JSON go to the context.
            return repository.Context.GetLcfCfopOperacaoEntradaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfCfopOperacaoEntrada), jEntitySearch), jEntitySearch);
        }


        [BeltaroAdmRegraFederadoCfopOperacaoEntradaControllerAuthorize]
        [Route("GetLcfCfopOperacaoEntradaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LcfCfopOperacaoEntrada> GetLcfCfopOperacaoEntradaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLcfCfopOperacaoEntradaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfCfopOperacaoEntrada), jEntitySearch), jEntitySearch);
        }

        [Route("GetLcfCfopOperacaoEntradaToExcel")]
        [HttpPost]
        [BeltaroAdmRegraFederadoCfopOperacaoEntradaControllerAuthorize]
        public string GetLcfCfopOperacaoEntradaToExcel(string[] parameters)
        {
            // Parameters are positional: [0] search expression, [1] translated expression text,
            // [2] column list. An array shorter than three throws IndexOutOfRangeException here.
            var sqlExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var columnDisplay = parameters[2];
            // Keys of the resulting dictionary are taken as property names and values as captions,
            // as the loop below uses them.
            var jColumnDisplay = columnDisplay.ConvertToDictionary(",", "[", ":", "]");
            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfCfopOperacaoEntrada), sqlExpression);

            // Rows come out ordered by IdCfopOperacaoEntrada ascending. The paged and in-memory
            // exports therefore list rows in the same order.
            var entities = repository.Context.GetLcfCfopOperacaoEntradaByEntitySearchNoAssociations(jEntitySearch, sqlExpression).OrderBy("IdCfopOperacaoEntrada asc");

            // The second argument is false here, while the report export passes true.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.CfopOperacaoEntrada.LcfCfopOperacaoEntrada", false, false);

            // Only when the caller sends columns is the metadata rewritten. With an empty list,
            // the metadata's own visibility and order are kept.
            if (jColumnDisplay.Count > 0)
            {
                foreach (var propertyDefinitions in metaData[0].Properties)
                {
                    // A property is shown only if its name is a key in the column list. All other
                    // properties are hidden.
                    propertyDefinitions.IsBrowsable = jColumnDisplay.ContainsKey(propertyDefinitions.Name);

                    if (propertyDefinitions.IsBrowsable)
                    {
                        // An empty caption in the list keeps the metadata's default caption.
                        if (!jColumnDisplay[propertyDefinitions.Name].IsNullOrEmpty())
                            propertyDefinitions.Caption = jColumnDisplay[propertyDefinitions.Name];
                    }

                    // Order is the property's position among the dictionary keys. For keys
                    // [Codigo, Descricao], Descricao gets 1; hidden properties get -1.
                    propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(jColumnDisplay.Keys.ToArray(), propertyDefinitions.Name) : -1;
                }
            }

            string result;

            #region build excel content
            // Count() runs the search against the data source. Its result times the number of
            // visible columns is compared with maxObjectExcelReturned.
            if (entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                // Small exports are built as one in-memory file and Base64-encoded here.
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = entities,
                        Metadata = metaData.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }));
            }
            else
            {
                // Large exports go through the paginated exporter, and its returned string is
                // passed back unchanged.
                result = ExcelExportPagination<LcfCfopOperacaoEntrada>.CreateExcelDocumentFileMapPath("LcfCfopOperacaoEntrada", new ExcelExportPagination<LcfCfopOperacaoEntrada>.EntitiesToExport
                {
                    Entities = entities,
                    Metadata = metaData.First(),
                    JExpressionTranslated = jExpressionTranslated
                });
            }

            #endregion

            return result;
        }

        [Route("GetLcfCfopOperacaoEntradaToReportXml")]
        [HttpPost]
        [BeltaroAdmRegraFederadoCfopOperacaoEntradaControllerAuthorize]
        public string GetLcfCfopOperacaoEntradaToReportXml(string[] parameters)
        {
            // Six positional parameters are expected. [5] goes through Convert.ToBoolean, which
            // throws FormatException for text other than true or false.
            var reportName = parameters[0];
            var sqlExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnDisplay = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var jColumnDisplay = columnDisplay.ConvertToDictionary(",", "[", ":", "]");
            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfCfopOperacaoEntrada), sqlExpression);

            // Unlike the Excel export, this query adds no ordering.
            var entities = repository.Context.GetLcfCfopOperacaoEntradaByEntitySearchNoAssociations(jEntitySearch, sqlExpression);
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.CfopOperacaoEntrada.LcfCfopOperacaoEntrada", true, false);

            // Same column rewrite as the Excel export: visibility, caption and order come from the
            // caller's list.
            if (jColumnDisplay.Count > 0)
            {
                foreach (var propertyDefinitions in metaData[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = jColumnDisplay.ContainsKey(propertyDefinitions.Name);

                    if (propertyDefinitions.IsBrowsable)
                    {
                        if (!jColumnDisplay[propertyDefinitions.Name].IsNullOrEmpty())
                            propertyDefinitions.Caption = jColumnDisplay[propertyDefinitions.Name];
                    }

                    propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(jColumnDisplay.Keys.ToArray(), propertyDefinitions.Name) : -1;
                }
            }

            #region build zip

            var beltaroZip = new BeltaroZip();
            // The .trdx entry is report XML built from the rewritten metadata. It names the
            // data-source class and its GetLcfCfopOperacaoEntrada member in the reports assembly.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Adm.Regra.Federado.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.Regra.Federado.BV.Reports.CfopOperacaoEntradaDataSource",
                DataSourceObject = "GetLcfCfopOperacaoEntrada",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = sqlExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // The assemblies named in the report definition are added so the zip carries the
            // data-source code along with the report.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));

            #endregion

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [BeltaroAdmRegraFederadoCfopOperacaoEntradaControllerAuthorize]
        [Route("GetSampleLcfCfopOperacaoEntrada")]
        [HttpGet]
        public IQueryable<LcfCfopOperacaoEntrada> GetSampleLcfCfopOperacaoEntrada(string details)
        {
            // ToList runs the unfiltered query here and keeps at most the first 100 rows. The
            // result is a fixed in-memory sample rather than a live query.
            var data = repository.Context.GetLcfCfopOperacaoEntradaByEntitySearchNoAssociations(null, "").Take(100).ToList()
        .AsQueryable();

            return data;
        }



        [BeltaroAdmRegraFederadoCfopOperacaoEntradaControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The repository applies the whole client save bundle and returns the result object.
            var saveResult = repository.SaveChanges(saveBundle);
            // The context is disposed right after the save; saveResult is already built, so
            // returning it needs no context.
            repository.Context.Dispose();

            return saveResult;
        }

        #endregion
    }
}

/*
 * Exposes LcfFormula and LcfFormulaItem data over HTTP: plain and filtered queries, a
 * LookUpLcfImposto lookup, metadata and domain helpers, Excel and report exports, and a save
 * endpoint for Breeze change bundles. Every data call goes through one lazily created
 * DataServiceRepository, whose Context queries, supplies metadata and saves. Each export endpoint
 * follows the same path: it parses the client's filter into a where expression, queries without
 * associations, reshapes the entity metadata from a caption map sent by the client, then
 * serializes the result and encodes it as Base64. SaveChanges disposes the shared context, so it
 * must be the last use of that context on a controller instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Http;
using Newtonsoft.Json.Linq;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Beltaro.DataService;
using Beltaro.Business.Tools;
using Beltaro.Federado.BM;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Adm.Regra.Federado.BV.FormulaImposto;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.Regra.Federado.BV.Domains;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// BeltaroAdmRegraFederadoFormulaImposto Controller Class
    /// </summary>
    [RoutePrefix("BeltaroAdmRegraFederadoFormulaImposto")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmRegraFederadoFormulaImpostoController : ApiController
    {
        #region Declarations

        /// <summary>
        /// Cap on the product of exported rows and visible columns. Below it the Excel file is
        /// built in memory; at or above it the paginated exporter is used instead.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Lazily builds the repository on first access and reuses it for the rest of this
        /// controller instance's life. Both LcfFormula and LcfFormulaItem are registered here, so
        /// one context serves every endpoint of the controller.
        /// </summary>
        private DataServiceRepository<FormulaImpostoDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // The two entity types passed here define which types the context handles; an
                    // entity queried or saved by this controller has to be among them.
                    _repository = new DataServiceRepository<FormulaImpostoDomainService>(typeof(LcfFormula),typeof(LcfFormulaItem));

                    // Set once, right after creation and before any query runs, so every call made
                    // through this context sees the flag already set.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        /// <summary>
        /// Backing field for the lazy property; null means no repository has been built yet.
        /// </summary>
        private DataServiceRepository<FormulaImpostoDomainService> _repository = null;
        #endregion

        /// <summary>
        /// BeltaroAdmRegraFederadoFormulaImposto Controller Class Default Constructor
        /// </summary>
        public BeltaroAdmRegraFederadoFormulaImpostoController()
        {
        }

        #region Helper Methods

        /// <summary>
        /// Get AssemblyInfo
        /// </summary>
        /// <returns></returns>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Reports the controller's assembly, the domain service's assembly and the model
            // assembly named by the context. Reading ModelAssemblyName creates the repository if
            // it does not exist yet.
            return new
            {
                ClientAssemblyName = typeof(BeltaroAdmRegraFederadoFormulaImpostoController).Assembly.FullName,
                ServiceAssemblyName = typeof(FormulaImpostoDomainService).Assembly.FullName,
                ModelAssemblyName = repository.Context.GetModelAssemblyName(),
            };
        }

        /// <summary>
        /// Gets the default Domains names for the service.
        /// </summary>
        [HttpGet]
        [Route("GetClientDomains")]
        public string[] GetClientDomains(bool erp=false)
        {
            // The erp flag is handed to the context unchanged; this method does no filtering of
            // its own.
            var result= repository.Context.GetClientDomains(erp);
            return result;
        }

        /// <summary>
        /// Gets the default Services names for the service.
        /// </summary>
        [HttpGet]
        [Route("GetClientService")]
        public string[] GetClientService(bool erp=false)
        {
            // Same pattern as GetClientDomains: the context produces the names and the erp flag
            // passes through untouched.
            var result= repository.Context.GetClientService(erp);
            return result;
        }

        /// <summary>
        /// Gets the default Factories names for the service.
        /// </summary>
        [HttpGet]
        [Route("GetClientFactory")]
        public string[] GetClientFactory(string entityName, bool erp=false)
        {
            // Returns the factory names the context reports for the given entity name.
            var result= repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        /// <summary>
        /// Gets the default CustomEvents for the factories.
        /// </summary>
        [HttpGet]
        [Route("GetClientFactoryCustomEvents")]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp=false)
        {
            // Returns the custom event names the context reports for the given entity's factories.
            var result= repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }

        /// <summary>
        /// Gets/Update MetaData
        /// </summary>
        [HttpGet]
        [Route("GetMetaData")]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName="", bool allComposition=false)
        {
            // The entity name is appended to the fixed namespace prefix. With the default empty
            // name the lookup key ends in a trailing dot.
            var allmetaDados = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.FormulaImposto." + entityName, false, true);
            // allComposition returns every metadata entry the context produced, which can include
            // entries for related classes.
            if(allComposition)
            {
                return allmetaDados;
            }else{
                // Otherwise only entries whose ClassName equals entityName exactly are kept. With
                // an empty entityName, only entries with an empty ClassName survive, so the list
                // may be empty.
                return allmetaDados.Where(e=>e.ClassName == entityName).ToList();
            }
        }

        /// <summary>
        /// Gets default Security Resources
        /// </summary>
        [HttpGet]
        [Route("GetSecurityInfo")]
        public string[] GetSecurityInfo()
        {
            // Fixed resource names for the security layer: the module, this controller's route
            // prefix, and a per-action pattern under that prefix.
            return new[] { "Beltaro.Adm.Regra.Federado.BV", "BeltaroAdmRegraFederadoFormulaImposto", "BeltaroAdmRegraFederadoFormulaImposto/ActionName" };
        }

        #endregion Helper Methods

        /// <summary>
        /// Method responsable to comunication with params.
        /// </summary>
        /// <returns>Services list</returns>
        [HttpGet]
        [Route("GetEntities")]
        public object[] GetEntities()
        {
            // Always throws, because this service has no local services to list; callers get an
            // exception rather than an empty array.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }
        
    
        /// <summary>
        /// Method responsible to get compose report files
        /// </summary>
        /// <param name="reportPath">Report path.</param>
        /// <returns>File with report.</returns>
        [HttpGet]
        [Route("GetTemplateReport")]
        public string GetTemplateReport(string reportPath)
        {
            // The template path is resolved first, and only after that is its extension checked,
            // so the check applies to the resolved file name.
            var reportFile = ReportExport.GetReportTemplateFullPath(reportPath);
            // The comparison ignores case, so "Ficha.TRDX" passes, while "Ficha.dll" or a name
            // without an extension raises an ArgumentException naming reportPath.
            if (!string.Equals(Path.GetExtension(reportFile), ".trdx", StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Invalid report path.", "reportPath");
            }

            // Bundles the template with the reports assembly and the main BV assembly from the
            // site's bin folder, so the client gets the definition and the code its data source
            // needs in one archive.
            var beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(reportFile);

            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));

            // The zip bytes are returned as a Base64 string, so the payload travels as plain JSON
            // text.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
        
        /// <summary>
        /// Method responsible to get compose report files
        /// </summary>
        /// <returns>File with report.</returns>
        [HttpGet]
        [Route("GetReportDataSource")]
        public string GetReportDataSource()
        {
            // Same bundle as GetTemplateReport but without a template: only the two assemblies
            // from bin are zipped.
            var beltaroZip = new BeltaroZip();

            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Get domains values and text
        /// </summary>
        [HttpGet]
        [Route("GetDomainsInfo")]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Passes the requested domain names straight to DomainHelper; this controller does no
            // parsing of the string itself.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Get domains values
        /// </summary>
        [HttpGet]
        [Route("GetDomainValues")]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Returns the value-to-text pairs DomainHelper supplies for one domain.
            return DomainHelper.GetDomainValues(domainName);
        }

        /// <summary>
        /// Returns the lookup as an unexecuted IQueryable, so Breeze can still apply the client's
        /// filter, order and paging before the query runs.
        /// </summary>
        [BeltaroAdmRegraFederadoFormulaImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfImposto")]
        [HttpGet]
        public IQueryable<LookUpLcfImposto> GetAllLookUpLcfImposto()
        {
            return repository.Context.GetAllLookUpLcfImposto();
        }

        /// <summary>
        /// The search JSON is parsed with the one-argument-plus-flag overload, unlike the entity
        /// queries below, which also pass the target type.
        /// </summary>
        [BeltaroAdmRegraFederadoFormulaImpostoControllerAuthorize]
        [Route("GetLookUpLcfImpostoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfImposto> GetLookUpLcfImpostoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // propertyName and the parsed search are both handed to the context, which builds the
            // filtered lookup query.
            return repository.Context.GetLookUpLcfImpostoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Describes the business-model properties of entityName, with parentDataPath passed
        /// through for nested paths.
        /// </summary>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath); ;
        }
        /// <summary>
        /// Full LcfFormulaItem query, returned unexecuted so Breeze query options still apply.
        /// </summary>
        [Route("GetLcfFormulaItem")]
        [HttpGet]
        [BeltaroAdmRegraFederadoFormulaImpostoControllerAuthorize]
        public IQueryable<LcfFormulaItem> GetLcfFormulaItem()
        {
            return repository.Context.GetLcfFormulaItem();
        }

        /// <summary>
        /// Variant that the context serves without associated entities; the export and sample
        /// endpoints use this form.
        /// </summary>
        [Route("GetLcfFormulaItemNoAssociations")]
        [HttpGet]
        [BeltaroAdmRegraFederadoFormulaImpostoControllerAuthorize]
        public IQueryable<LcfFormulaItem> GetLcfFormulaItemNoAssociations()
        {
            return repository.Context.GetLcfFormulaItemNoAssociations();
        }

        /// <summary>
        /// The raw JSON is passed twice: once parsed into a where expression typed for
        /// LcfFormulaItem, and once as the original text for the context.
        /// </summary>
        [Route("GetLcfFormulaItemByEntitySearch")]
        [HttpGet]
        [BeltaroAdmRegraFederadoFormulaImpostoControllerAuthorize]
        public IQueryable<LcfFormulaItem> GetLcfFormulaItemByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetLcfFormulaItemByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfFormulaItem), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Same filter handling as the method above, but the context leaves associations out of the
        /// query.
        /// </summary>
        [Route("GetLcfFormulaItemByEntitySearchNoAssociations")]
        [HttpGet]
        [BeltaroAdmRegraFederadoFormulaImpostoControllerAuthorize]
        public IQueryable<LcfFormulaItem> GetLcfFormulaItemByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLcfFormulaItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfFormulaItem), jEntitySearch, false, false, false), jEntitySearch);
        }


        /// <summary>
        /// Expects at least three strings: the filter JSON, a translated description of that
        /// filter, and the column map. A shorter array raises IndexOutOfRangeException.
        /// </summary>
        [Route("GetLcfFormulaItemToExcel")]
        [HttpPost]
        [BeltaroAdmRegraFederadoFormulaImpostoControllerAuthorize]
        public string GetLcfFormulaItemToExcel(string[] parameters)
        {
            string queryFilter = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columns = parameters[2];
            Dictionary<string, string> propertyCaptions = columns.ConvertToDictionary();
            var whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(LcfFormulaItem), queryFilter, false, false, false);
            // Rows are ordered by IdFormulaItem ascending, so repeated exports of the same data
            // come out in the same row order.
            var entities = repository.Context.GetLcfFormulaItemByEntitySearchNoAssociations(whereExpression, queryFilter).OrderBy("IdFormulaItem asc");
            var metaDataObject = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormulaItem");

            // An empty column map leaves the metadata as it came from the context. Otherwise each
            // property is shown only if its name is a key of the map.
            if (propertyCaptions.Count > 0)
            {
                foreach (var property in metaDataObject[0].Properties)
                {
                    property.IsBrowsable = propertyCaptions.ContainsKey(property.Name);

                    // A non-empty caption in the map replaces the property's caption; an empty one
                    // keeps the default caption while still showing the column.
                    if (property.IsBrowsable && !propertyCaptions[property.Name].IsNullOrEmpty())
                    {
                        property.Caption = propertyCaptions[property.Name];
                    }

                    // The column order is the property's position in the map's key sequence, and
                    // hidden columns get -1. For keys [Descricao, IdFormulaItem], Descricao gets
                    // 0, IdFormulaItem gets 1 and every other property gets -1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(propertyCaptions.Keys.ToArray(), property.Name) : -1;
                }
            }

            // Count() runs the query once here, and the chosen exporter enumerates it again. For
            // example, 50,000 rows times 40 visible columns is 2,000,000, below the cap, so the
            // Excel bytes come back as Base64; 60,000 rows times 40 is 2,400,000, so the string
            // produced by the paginated exporter for "LcfFormulaItem" is returned instead.
            return entities.Count() * metaDataObject[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = entities, Metadata = metaDataObject.First(), JExpressionTranslated = jExpressionTranslated })) : ExcelExportPagination<LcfFormulaItem>.CreateExcelDocumentFileMapPath("LcfFormulaItem", new ExcelExportPagination<LcfFormulaItem>.EntitiesToExport { Entities = entities, Metadata = metaDataObject.First(), JExpressionTranslated = jExpressionTranslated });
        }

        /// <summary>
        /// Expects six strings: report name, filter JSON, translated filter text, column map,
        /// service bus address, and a media flag.
        /// </summary>
        [Route("GetLcfFormulaItemToReportXml")]
        [HttpPost]
        [BeltaroAdmRegraFederadoFormulaImpostoControllerAuthorize]
        public string GetLcfFormulaItemToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string queryFilter = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columns = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any case and treats null as false;
            // any other text throws a FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> propertyCaptions = columns.ConvertToDictionary();
            var whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(LcfFormulaItem), queryFilter, false, false, false);
            // No ordering is applied here, unlike the Excel export. The entities are fetched but
            // only the metadata and the filter go into the report definition.
            var entities = repository.Context.GetLcfFormulaItemByEntitySearchNoAssociations(whereExpression, queryFilter);
            // The extra true argument makes this metadata request differ from the Excel export's;
            // the column reshaping below then works on that result.
            var metaDataObject = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormulaItem", true);

            // Same column selection, caption override and ordering rules as the Excel export.
            if (propertyCaptions.Count > 0)
            {
                foreach (var property in metaDataObject[0].Properties)
                {
                    property.IsBrowsable = propertyCaptions.ContainsKey(property.Name);

                    if (property.IsBrowsable && !propertyCaptions[property.Name].IsNullOrEmpty())
                    {
                        property.Caption = propertyCaptions[property.Name];
                    }

                    property.Order = property.IsBrowsable ? Array.IndexOf(propertyCaptions.Keys.ToArray(), property.Name) : -1;
                }
            }

            var xmlZip = new BeltaroZip();
            // The generated definition is stored as "<reportName>.trdx". It names the
            // FormulaImpostoDataSource class and its GetLcfFormulaItem member, and carries the
            // filter and service bus address, so the client can query the data itself when the
            // report runs.
            xmlZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metaDataObject.First(), DataSourceAssembly = "Beltaro.Adm.Regra.Federado.BV.Reports", DataSourceFullName = "Beltaro.Adm.Regra.Federado.BV.Reports.FormulaImpostoDataSource", DataSourceObject = "GetLcfFormulaItem", JExpressionTranslated = jExpressionTranslated, JQueryExpression = queryFilter, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            // The assemblies the data source class lives in are zipped next to the definition.
            xmlZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            xmlZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));

            return Convert.ToBase64String(xmlZip.GetZipBytes());
        }

        /// <summary>
        /// details is accepted but not read; the sample is the first 100 items with no filter.
        /// </summary>
        [Route("GetSampleLcfFormulaItem")]
        [HttpGet]
        [BeltaroAdmRegraFederadoFormulaImpostoControllerAuthorize]
        public IQueryable<LcfFormulaItem> GetSampleLcfFormulaItem(string details)
        {
            // ToList runs the query at once, so the returned IQueryable wraps an in-memory list of
            // at most 100 items and no further database filtering happens.
            var itemSample = repository.Context.GetLcfFormulaItemByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return itemSample.AsQueryable();
        }


        /// <summary>
        /// Full LcfFormula query, returned unexecuted so the client's Breeze options still apply.
        /// </summary>
        [Route("GetLcfFormula")]
        [HttpGet]
        [BeltaroAdmRegraFederadoFormulaImpostoControllerAuthorize]
        public IQueryable<LcfFormula> GetLcfFormula()
        {
            return repository.Context.GetLcfFormula();
        }

        /// <summary>
        /// Variant served without associated entities, used by the exports and the sample.
        /// </summary>
        [Route("GetLcfFormulaNoAssociations")]
        [HttpGet]
        [BeltaroAdmRegraFederadoFormulaImpostoControllerAuthorize]
        public IQueryable<LcfFormula> GetLcfFormulaNoAssociations()
        {
            return repository.Context.GetLcfFormulaNoAssociations();
        }

        /// <summary>
        /// The filter is parsed as an LcfFormula expression, and the raw JSON also goes to the
        /// context.
        /// </summary>
        [Route("GetLcfFormulaByEntitySearch")]
        [HttpGet]
        [BeltaroAdmRegraFederadoFormulaImpostoControllerAuthorize]
        public IQueryable<LcfFormula> GetLcfFormulaByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetLcfFormulaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfFormula), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Same parsing as above, with associations left out of the query.
        /// </summary>
        [Route("GetLcfFormulaByEntitySearchNoAssociations")]
        [HttpGet]
        [BeltaroAdmRegraFederadoFormulaImpostoControllerAuthorize]
        public IQueryable<LcfFormula> GetLcfFormulaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLcfFormulaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfFormula), jEntitySearch, false, false, false), jEntitySearch);
        }


        /// <summary>
        /// Same three-string contract and export flow as the LcfFormulaItem Excel export, applied
        /// to LcfFormula.
        /// </summary>
        [Route("GetLcfFormulaToExcel")]
        [HttpPost]
        [BeltaroAdmRegraFederadoFormulaImpostoControllerAuthorize]
        public string GetLcfFormulaToExcel(string[] parameters)
        {
            string queryFilter = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columns = parameters[2];
            Dictionary<string, string> propertyCaptions = columns.ConvertToDictionary();
            var whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(LcfFormula), queryFilter, false, false, false);
            // Rows are ordered by IdFormula ascending for stable output.
            var entities = repository.Context.GetLcfFormulaByEntitySearchNoAssociations(whereExpression, queryFilter).OrderBy("IdFormula asc");
            var metaDataObject = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormula");

            // With a non-empty column map, only mapped properties are shown, captions come from
            // non-empty map values, and order follows key position.
            if (propertyCaptions.Count > 0)
            {
                foreach (var property in metaDataObject[0].Properties)
                {
                    property.IsBrowsable = propertyCaptions.ContainsKey(property.Name);

                    if (property.IsBrowsable && !propertyCaptions[property.Name].IsNullOrEmpty())
                    {
                        property.Caption = propertyCaptions[property.Name];
                    }

                    property.Order = property.IsBrowsable ? Array.IndexOf(propertyCaptions.Keys.ToArray(), property.Name) : -1;
                }
            }

            // Rows times visible columns decides the exporter: under the cap the Excel bytes are
            // Base64-encoded here, otherwise the paginated exporter's string for "LcfFormula" is
            // returned. Count() runs the query once and export runs it again.
            return entities.Count() * metaDataObject[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = entities, Metadata = metaDataObject.First(), JExpressionTranslated = jExpressionTranslated })) : ExcelExportPagination<LcfFormula>.CreateExcelDocumentFileMapPath("LcfFormula", new ExcelExportPagination<LcfFormula>.EntitiesToExport { Entities = entities, Metadata = metaDataObject.First(), JExpressionTranslated = jExpressionTranslated });
        }

        /// <summary>
        /// Same six-string contract as the LcfFormulaItem report export.
        /// </summary>
        [Route("GetLcfFormulaToReportXml")]
        [HttpPost]
        [BeltaroAdmRegraFederadoFormulaImpostoControllerAuthorize]
        public string GetLcfFormulaToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string queryFilter = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columns = parameters[3];
            string serviceBusUrl = parameters[4];
            // A missing or non-boolean sixth entry raises an exception before any query runs.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> propertyCaptions = columns.ConvertToDictionary();
            var whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(LcfFormula), queryFilter, false, false, false);
            var entities = repository.Context.GetLcfFormulaByEntitySearchNoAssociations(whereExpression, queryFilter);
            var metaDataObject = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormula", true);

            // The column map reshapes the metadata exactly as in the other exports.
            if (propertyCaptions.Count > 0)
            {
                foreach (var property in metaDataObject[0].Properties)
                {
                    property.IsBrowsable = propertyCaptions.ContainsKey(property.Name);

                    if (property.IsBrowsable && !propertyCaptions[property.Name].IsNullOrEmpty())
                    {
                        property.Caption = propertyCaptions[property.Name];
                    }

                    property.Order = property.IsBrowsable ? Array.IndexOf(propertyCaptions.Keys.ToArray(), property.Name) : -1;
                }
            }

            var xmlZip = new BeltaroZip();
            // The definition points at the GetLcfFormula member of the same data source class,
            // together with the filter and service bus address.
            xmlZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metaDataObject.First(), DataSourceAssembly = "Beltaro.Adm.Regra.Federado.BV.Reports", DataSourceFullName = "Beltaro.Adm.Regra.Federado.BV.Reports.FormulaImpostoDataSource", DataSourceObject = "GetLcfFormula", JExpressionTranslated = jExpressionTranslated, JQueryExpression = queryFilter, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            xmlZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            xmlZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));

            // The archive holds the definition plus the two bin assemblies, encoded as Base64.
            return Convert.ToBase64String(xmlZip.GetZipBytes());
        }
        /// <summary>
        /// Returns the first 100 formulas, each optionally filled with related details before being
        /// returned.
        /// </summary>
        [Route("GetSampleLcfFormula")]
        [HttpGet]
        [BeltaroAdmRegraFederadoFormulaImpostoControllerAuthorize]
        public IQueryable<LcfFormula> GetSampleLcfFormula(string details)
        {
            // The sample is materialized right away, so the detail filling below works on loaded
            // objects.
            var itemSample = repository.Context.GetLcfFormulaByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // details is split on '-' with empty parts dropped, so "Itens--Impostos" becomes
            // ["Itens", "Impostos"]; a null or empty value skips the filling entirely.
            if (!details.IsNullOrEmpty())
            {
                foreach (LcfFormula item in itemSample)
                {
                    // Each item loads its details through the shared context, with the fixed value
                    // 5 as the last argument; with 100 items this means up to 100 separate fill
                    // calls.
                    item.FillDetails(repository.Context, null, null, details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }

            return itemSample.AsQueryable();
        }

        /// <summary>
        /// Method responsable to save and validate data.
        /// </summary>>
        /// <returns>Modified Entities and key mappings.</returns>
        /// <param name="saveBundle">Received list of entities.</param>
        [BeltaroAdmRegraFederadoFormulaImpostoControllerAuthorize]
        [HttpPost]
        [Route("SaveChanges")]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The repository applies the Breeze save bundle and returns the saved entities and key
            // mappings.
            SaveResult result = repository.SaveChanges(saveBundle);
            // The context is disposed right after saving, so nothing on this controller instance
            // may use repository.Context afterwards. The lazy property does not rebuild it,
            // because _repository is still set.
            repository.Context.Dispose();

            return result;
        }
    }
}

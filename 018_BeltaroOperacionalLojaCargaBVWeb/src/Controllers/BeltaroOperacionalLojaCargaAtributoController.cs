/*
 * Serves the seven entity classes of the Atributo domain through a Breeze-enabled Web API 2
 * controller. Every data action goes through one lazily built DataServiceRepository, whose Context
 * is created on first use and marked secure. Each entity has the same set of actions: plain and
 * association-free queries, searches parsed from a JSON expression, a search cached under a Guid,
 * a 100-row sample, an Excel export and a zipped report definition. Metadata, domain lookups and
 * report template downloads sit alongside these actions. SaveChanges applies a Breeze save bundle
 * through the same repository and then disposes its Context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Reflection;
using Breeze.WebApi2;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Breeze.ContextProvider;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.DataService ;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Carga.BV.Atributo;


namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every route below is relative to this prefix, so GetTcsAtributo answers at
    /// BeltaroOperacionalLojaCargaAtributo/GetTcsAtributo. BreezeController makes Web API serialize
    /// results the way Breeze clients expect. It also applies the client's Breeze query options to
    /// the IQueryable results that the actions return.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalLojaCargaAtributo")]
    [BreezeController]
    public class BeltaroOperacionalLojaCargaAtributoController : ApiController
    {
        /// <summary>
        /// Cell budget for the Excel exports. A result is built as one in-memory workbook only
        /// while the row count times the visible column count stays below 2,300,000. At or above
        /// that product, the paginated exporter is used instead.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Backing field for the repository property. It stays null until an action first reads
        /// repository, so a controller instance builds at most one repository and one Context.
        /// </summary>
        private DataServiceRepository<AtributoDomainService> _repository = null;

        /// <summary>
        /// Lazy accessor used by every data action. Actions that never read it, such as
        /// GetSecurityInfo, GetTemplateReport or GetDomainValues, never construct the repository.
        /// </summary>
        private DataServiceRepository<AtributoDomainService> repository
        {
            get
            {
                // Only the first read on this instance constructs the repository. Later reads in
                // the same request reuse the same repository and Context.
                if  (_repository == null)
                {
                    // The repository is typed on AtributoDomainService and receives an array of
                    // seven entity classes. These are the same seven classes that each have a
                    // block of actions further down in this controller.
                    _repository = new Beltaro.DataService.DataServiceRepository<Beltaro.Operacional.Loja.Carga.BV.Atributo.AtributoDomainService>(new System.Type[] { typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo), typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao), typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo), typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja), typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel), typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo), typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao)});
                    // IsSecure is switched on once, right after construction and before any action
                    // can reach the Context. Every query and save made through this instance
                    // therefore runs with it set.
                    _repository.Context.IsSecure = true;
                }
                // Every later read returns the cached instance without rebuilding it.
                return _repository;
            }
        }

        
        // ~/BeltaroOperacionalLojaCargaAtributo/AssemblyInfo
        /* fim - Controller.Member_AssemblyInfo.base.cs.vm */

        #region AssemblyInfo

        [HttpGet, Route("AssemblyInfo")]
        public object AssemblyInfo() 
        {
            // Returns an anonymous object, serialized as JSON, holding the full names of this
            // controller's assembly and of the domain service's assembly. It also holds the model
            // assembly name reported by the Context, so reading Client forces the repository to be
            // built.
            return new
            {
                Service = typeof(BeltaroOperacionalLojaCargaAtributoController).Assembly.FullName,
                Domain =  typeof(AtributoDomainService).Assembly.FullName,
                Client = repository.Context.GetModelAssemblyName()
            };
        }

        #endregion
        
        // ~/BeltaroOperacionalLojaCargaAtributo/GetClientDomains
        /* fim - Controller.Member_GetClientDomains.override.cs.vm */

        #region GetClientDomains

        [HttpGet, Route("GetClientDomains")]
        public String[] GetClientDomains(bool erp = false)
        {
            // Passes the erp flag unchanged to the Context, which builds the string array. When
            // the query string omits erp, the flag defaults to false.
            var result = repository.Context.GetClientDomains(erp);
            return result;
        }

        #endregion

        // ~/BeltaroOperacionalLojaCargaAtributo/GetClientService
        /* fim - Controller.Member_GetClientService.override.cs.vm */

        #region GetClientService

        [HttpGet, Route("GetClientService")]
        public String[] GetClientService(bool erp = false)
        {
            // Same shape as GetClientDomains. The erp flag, false unless given, selects what the
            // Context returns, and the array goes back unchanged.
            var result = repository.Context.GetClientService(erp);
            return result;
        }

        #endregion

        // ~/BeltaroOperacionalLojaCargaAtributo/GetClientFactory
        /* fim - Controller.Member_GetClientFactoryData.override.cs.vm */

        #region GetClientFactory

        [HttpGet, Route("GetClientFactory")]
        public String[] GetClientFactory(string entityName, bool erp = false)
        {
            // entityName and erp reach the Context untouched; the controller does no checking of
            // the entity name. A null or unknown name is handled wherever the Context handles it.
            var result = repository.Context.GetClientFactory(entityName, erp);
            return result;
           
        }

        #endregion
        
        // ~/BeltaroOperacionalLojaCargaAtributo/GetClientFactoryCustomEvents
        /* fim - Controller.Member_GetClientFactoryCustomEvents.override.cs.vm */

        #region GetClientFactoryCustomEvents

        [HttpGet, Route("GetClientFactoryCustomEvents")]
        public String[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            // Forwards to the Context's custom-events lookup for one entity, with the same
            // arguments and defaults as GetClientFactory.
            var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }

        #endregion

        // ~/BeltaroOperacionalLojaCargaAtributo/GetMetaData
        /* fim - Controller.Member_GetMetaData.override.cs.vm */

        #region GetMetaData

        [HttpGet, Route("GetMetaData")]
        public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // Prefixes the bare class name with the Atributo namespace, so entityName=TcsAtributo
            // is looked up as Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo. The Context
            // is always called with false and true as the other two arguments.
            List<Beltaro.Tools.BeltaroEntityReferenceInfo>  resultList  = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Atributo." + entityName, false, true);
            // With allComposition true, the whole list from the Context is returned. Otherwise
            // only entries whose ClassName equals entityName exactly survive. The comparison is
            // ordinal and case-sensitive, so entries for any other class are dropped.
            return allComposition ? resultList : resultList.Where(e => e.ClassName == entityName).ToList();
        }

        #endregion

        // ~/BeltaroOperacionalLojaCargaAtributo/GetSecurityInfo
        /* fim - Controller.Member_GetSecurityInfo.override.cs.vm */

        #region GetSecurityInfo

        [HttpGet, Route("GetSecurityInfo")]
        public String[] GetSecurityInfo()
        {
            // Fixed three-element answer with no data access: the module name, the route prefix,
            // and the route prefix followed by a literal /ActionName segment.
            return new[] { "Beltaro.Operacional.Loja.Carga.BV", "BeltaroOperacionalLojaCargaAtributo", "BeltaroOperacionalLojaCargaAtributo/ActionName"};
        }

        #endregion        

        //  ~/BeltaroOperacionalLojaCargaAtributo/GetEntities
        /* fim - Controller.Member_GetEntities.base.cs.vm */

        #region GetEntities

        [HttpGet, Route("GetEntities")]
        public dynamic[] GetEntities()
        {
            // Always throws, so every call to this route fails with a server error. The message
            // says there are no LocalServices for this service, and the dynamic[] return type is
            // never produced.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        #endregion          
 
        // ~/BeltaroOperacionalLojaCargaAtributo/GetTemplateReport
        /* fim - Controller.Member_GetTemplateReport.override.cs.vm */

        #region GetTemplateReport
        [HttpGet, Route("GetTemplateReport")]
        public string GetTemplateReport(string reportPath)
        {
            // Builds the site root as an absolute path ending in exactly one directory separator.
            // The trailing separator matters for the prefix test below: a root of C:\site without
            // it would also accept C:\site2\x.trdx.
            string rootPath = System.IO.Path.GetFullPath(HttpContext.Current.Server.MapPath("~/")).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            // Maps reportPath under the site root and normalizes it with GetFullPath, so segments
            // such as .. are collapsed before the check. For example, ../other/x.trdx resolves to
            // a path outside the root.
            string templatePath = System.IO.Path.GetFullPath(HttpContext.Current.Server.MapPath("~/" + reportPath));
            // Both conditions must hold, or an ArgumentException naming reportPath is thrown. The
            // resolved path must start with the root, compared without regard to case, and its
            // extension must be .trdx, also case-insensitive. Reports/Sales.TRDX passes;
            // Reports/Sales.xml is rejected, and so is any path that resolves outside the root.
            if (!templatePath.StartsWith(rootPath, StringComparison.OrdinalIgnoreCase)
                || !string.Equals(System.IO.Path.GetExtension(templatePath), ".trdx", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Caminho de relatório inválido.", "reportPath");

            // The zip bundles the checked template first, then the reports assembly, then the main
            // assembly from ~/bin. AddFile gets the resolved templatePath, not the raw reportPath.
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(templatePath);            
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            
            // The zip bytes go back as a Base64 string so the binary archive can travel inside a
            // JSON response. Callers must decode the string before unzipping it.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());

        }

        #endregion 

        // ~/BeltaroOperacionalLojaCargaAtributo/GetReportDataSource
        /* fim - Controller.Member_GetReportDataSource.override.cs.vm */

        #region GetReportDataSource
        [HttpGet, Route("GetReportDataSource")]
        public string GetReportDataSource()
        {
            // Same packaging as GetTemplateReport without a template. The zip holds only the
            // reports assembly and the main assembly from ~/bin.
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            
            // Returned Base64-encoded, like every other zip built in this controller.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        #endregion 
        
        // ~/BeltaroOperacionalLojaCargaAtributo/GetDomainsInfo
        /* fim - Controller.Member_GetDomainsInfo.base.cs.vm */

        #region GetDomainsInfo

        [HttpGet, Route("GetDomainsInfo")]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Delegates to DomainHelper with the raw domainNames string. Any splitting or lookup
            // of several names happens inside the helper, not here.
            return Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        #endregion

        // ~/BeltaroOperacionalLojaCargaAtributo/GetDomainValues
        /* fim - Controller.Member_GetDomainValues.base.cs.vm */

        #region GetDomainValues

        [HttpGet, Route("GetDomainValues")]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Returns the helper's dictionary for a single domain, which Web API serializes as a
            // JSON object with one member per key.
            return Domains.DomainHelper.GetDomainValues(domainName);
        }

        #endregion
        
        // ~/BeltaroOperacionalLojaCargaAtributo/GetBmEntityProperties
        /* fim - Controller.Member_GetBmEntityProperties_Override.cs.vm */

        #region GetBmEntityProperties

        [HttpGet, Route("GetBmEntityProperties")]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Both arguments go untouched to the Context, which builds the property list for the
            // named entity under parentDataPath.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion

        
//  ~/BeltaroOperacionalLojaCargaAtributo/GetTcsAtributo
/* fim - Controller.Member_GetRootEntityData.cs.vm */
        #region TcsAtributo
        [HttpGet, Route("GetTcsAtributo")]        
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo> GetTcsAtributo()
        {
            // Plain query for TcsAtributo, taken straight from the Context. Because the result
            // stays IQueryable, the client's Breeze filter, order and paging options are applied
            // to it before it runs.
            return repository.Context.GetTcsAtributo();
        }
        /// <summary>
        /// Association-free variant of the query above. The Context method decides what is left
        /// out; the controller only forwards the call.
        /// </summary>
        [HttpGet, Route("GetTcsAtributoNoAssociations")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo> GetTcsAtributoNoAssociations()
        { 
            return repository.Context.GetTcsAtributoNoAssociations();
        }

//  ~/BeltaroOperacionalLojaCargaAtributo/GetTcsAtributoByEntitySearch
/* fim - Controller.Member_GetEntityConditionData.cs.vm */

        [HttpGet, Route("GetTcsAtributoByEntitySearch")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo> GetTcsAtributoByEntitySearch(string jEntitySearch)
        {
            // jEntitySearch is parsed against the TcsAtributo type into a search tree. The Context
            // then receives both the parsed tree and the original JSON string.
            var entitySearchRoot = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo), jEntitySearch);
            return repository.Context.GetTcsAtributoByEntitySearch(entitySearchRoot, jEntitySearch);
        }

        /// <summary>
        /// Same parsing as the previous action, but it ends in the Context's association-free
        /// search. This search is also the query that the Excel, report and sample actions for
        /// TcsAtributo reuse.
        /// </summary>
        [HttpGet, Route("GetTcsAtributoByEntitySearchNoAssociations")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo> GetTcsAtributoByEntitySearchNoAssociations(string jEntitySearch)
        {
            var entitySearchRoot = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo), jEntitySearch);
            return repository.Context.GetTcsAtributoByEntitySearchNoAssociations(entitySearchRoot , jEntitySearch);
        }

//  ~/BeltaroOperacionalLojaCargaAtributo/GetTcsAtributoToExcel
/* fim - Controller.Member_GetEntityToExcel.cs.vm */
        [HttpPost, Route("GetTcsAtributoToExcel")]
        public string GetTcsAtributoToExcel(string[] parameters)
        {
            // parameters is positional: [0] is the search expression, [1] its translated form
            // carried into the workbook, and [2] the column list. An array with fewer than three
            // elements throws IndexOutOfRangeException before any query runs.
            string jExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jPropertyList = parameters[2];
            // The column list becomes a dictionary from property name to caption. An empty
            // dictionary skips the loop below and leaves the metadata's own visibility, captions
            // and order in place.
            var propertyListDic = jPropertyList.ConvertToDictionary();

            var entitySearchRoot = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo), jExpression);
            // Rows are sorted by IdAtributo ascending, using the dynamic LINQ string form, so the
            // export order does not depend on the database.
            var returnData = repository.Context.GetTcsAtributoByEntitySearchNoAssociations(entitySearchRoot, jExpression).OrderBy("IdAtributo asc");
            // Element [0] of this metadata list is edited below. The exporters receive the same
            // element through First(), so the visibility, caption and order edits reach the
            // workbook.
            var entityMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo");
            if (propertyListDic.Count > 0)
            {
                // Each property is visible only if its name is a key in the list. Example: the
                // list {X: "", Y: "Code"} makes X visible with its default caption and Order 0. Y
                // becomes visible with caption Code and Order 1, and every other property is
                // hidden with Order -1.
                foreach (var property in entityMetaData[0].Properties)
                {
                    property.IsBrowsable = propertyListDic.ContainsKey(property.Name);
                    // An empty or null caption in the list keeps the metadata's existing caption
                    // instead of blanking it.
                    if (property.IsBrowsable && !propertyListDic[property.Name].IsNullOrEmpty())
                        property.Caption = propertyListDic[property.Name];
                    // Order is the key's position in the dictionary's key sequence. The key array
                    // is rebuilt for every property, so the work grows with the number of
                    // properties times the number of keys.
                    property.Order = (property.IsBrowsable) ? Array.IndexOf(propertyListDic.Keys.ToArray(), property.Name) : -1;
                }
            }
            // Size gate. Count() evaluates the query for its row count, which is then multiplied
            // by the visible column count. Example: 50,000 rows × 40 columns = 2,000,000, below
            // 2,300,000, so one workbook is built in memory and returned as Base64. 60,000 × 40 =
            // 2,400,000 goes to the paginated exporter under the name TcsAtributo, and its string
            // is returned without Base64 encoding here.
            if ((returnData.Count() * entityMetaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned))
                return Convert.ToBase64String
                (
                    ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[] 
                    {
                        new Beltaro.Tools.ExcelExport.EntitiesToExport() { Entities = returnData, Metadata = entityMetaData.First(), JExpressionTranslated = jExpressionTranslated }
                    })
                );
            else
                return ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo>.CreateExcelDocumentFileMapPath("TcsAtributo",
                    new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo>.EntitiesToExport[] 
                    {
                        new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo>.EntitiesToExport() { Entities = returnData, Metadata = entityMetaData.First(), JExpressionTranslated = jExpressionTranslated }
                    });
        }

//  ~/BeltaroOperacionalLojaCargaAtributo/GetTcsAtributoToReportXml
/* fim - Controller.Member_GetEntityReportToXml.cs.vm */
        [HttpPost, Route("GetTcsAtributoToReportXml")]
        public string GetTcsAtributoToReportXml(string[] parameters)
        {
            // Six positional parameters: report name, search expression, translated expression,
            // column list, service bus URL and media flag. An array with fewer than six elements
            // throws IndexOutOfRangeException.
            string reportName = parameters[0];
            string jExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jPropertyList = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case and turns null into
            // false. Any other text throws FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var propertyListDic = jPropertyList.ConvertToDictionary();

            var entitySearchRoot = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo), jExpression);
            var returnData = repository.Context.GetTcsAtributoByEntitySearchNoAssociations(entitySearchRoot, jExpression);
            // Here the metadata is requested with a second argument of true, unlike the Excel
            // export. Element [0] then gets the same column edits as in the Excel path.
            var entityMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo", true);
            if (propertyListDic.Count > 0)
            {
                foreach (var property in entityMetaData[0].Properties)
                {
                    property.IsBrowsable = propertyListDic.ContainsKey(property.Name);
                    if (property.IsBrowsable && !propertyListDic[property.Name].IsNullOrEmpty())
                        property.Caption = propertyListDic[property.Name];
                    property.Order = (property.IsBrowsable) ? Array.IndexOf(propertyListDic.Keys.ToArray(), property.Name) : -1;
                }
            }
            // The zip holds a generated report definition named after reportName with a .trdx
            // suffix, followed by the reports assembly and the main assembly. A reportName of
            // Sales therefore yields an entry Sales.trdx.
            BeltaroZip beltaroZip = new BeltaroZip();
            // The definition names AtributoDataSource in the reports assembly, with GetTcsAtributo
            // as its data member. It carries the edited metadata, both expressions, the service
            // bus URL and the media flag into the XML.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
                        new ReportExport.EntitiesToExport() 
                        { 
                            ReportName = reportName, 
                            Metadata = entityMetaData.First(), 
                            DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                            DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.AtributoDataSource",
                            DataSourceObject = "GetTcsAtributo",
                            JExpressionTranslated = jExpressionTranslated,
                            JQueryExpression = jExpression,
                            ServiceBusUrl = serviceBusUrl,
                            HasMedia = hasMedia
                        }));
            // The assemblies follow the definition in the zip, matching the set that
            // GetReportDataSource returns on its own.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            
            // Base64 of the finished zip, which the client decodes before unpacking.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Returns at most 100 rows. The association-free search runs with a null search root and
        /// an empty expression, and Take(100) caps it.
        /// </summary>
        [HttpGet, Route("GetSampleTcsAtributo")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo> GetSampleTcsAtributo(string details) 
        {
            // ToList executes the query here, so the 100 rows are loaded before the action
            // returns.
            List<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo> sampleResult = repository.Context.GetTcsAtributoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // AsQueryable keeps the IQueryable signature, so any Breeze options from the client
            // now apply in memory to these loaded rows, not in the database.
            return sampleResult.AsQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo>();
        }

        #region Controller.Member_AddEntityIdSearchRef.cs.vm
        
        /// <summary>
        /// Only jEntitySearch[0] is used. It is parsed against TcsAtributo and passed, with the raw
        /// string, to the user-service cache, which returns a Guid. An empty array throws
        /// IndexOutOfRangeException.
        /// </summary>
        [HttpPost, Route("AddTcsAtributoEntitySearchId")]
        public Guid AddTcsAtributoEntitySearchId(string[] jEntitySearch)
        {
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo), jEntitySearch[0]), jEntitySearch[0]);
        }

        /// <summary>
        /// Takes a Guid, such as the one returned by the action above, and lets the Context resolve
        /// the search. AsQueryable keeps the IQueryable return type whatever sequence the Context
        /// hands back.
        /// </summary>
        [HttpGet, Route("GetTcsAtributoByEntitySearchIdNoAssociations")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo> GetTcsAtributoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return repository.Context.GetTcsAtributoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo>();
        }

        #endregion

        #endregion
//  ~/BeltaroOperacionalLojaCargaAtributo/GetDocMultimidiaAtributo
/* fim - Controller.Member_GetRootEntityData.cs.vm */
        #region DocMultimidiaAtributo
        [HttpGet, Route("GetDocMultimidiaAtributo")]        
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo> GetDocMultimidiaAtributo()
        {
            // Plain DocMultimidiaAtributo query from the Context, left as IQueryable so Breeze
            // options are applied before execution.
            return repository.Context.GetDocMultimidiaAtributo();
        }
        /// <summary>
        /// Association-free counterpart. What it omits is decided by the Context method, not here.
        /// </summary>
        [HttpGet, Route("GetDocMultimidiaAtributoNoAssociations")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo> GetDocMultimidiaAtributoNoAssociations()
        { 
            return repository.Context.GetDocMultimidiaAtributoNoAssociations();
        }

//  ~/BeltaroOperacionalLojaCargaAtributo/GetDocMultimidiaAtributoByEntitySearch
/* fim - Controller.Member_GetEntityConditionData.cs.vm */

        [HttpGet, Route("GetDocMultimidiaAtributoByEntitySearch")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo> GetDocMultimidiaAtributoByEntitySearch(string jEntitySearch)
        {
            // Parses the JSON search against the DocMultimidiaAtributo type. The Context receives
            // the parsed tree and the raw string together.
            var entitySearchRoot = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo), jEntitySearch);
            return repository.Context.GetDocMultimidiaAtributoByEntitySearch(entitySearchRoot, jEntitySearch);
        }

        /// <summary>
        /// This association-free search is also the source that the DocMultimidiaAtributo export,
        /// report and sample actions below reuse.
        /// </summary>
        [HttpGet, Route("GetDocMultimidiaAtributoByEntitySearchNoAssociations")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo> GetDocMultimidiaAtributoByEntitySearchNoAssociations(string jEntitySearch)
        {
            var entitySearchRoot = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo), jEntitySearch);
            return repository.Context.GetDocMultimidiaAtributoByEntitySearchNoAssociations(entitySearchRoot , jEntitySearch);
        }

//  ~/BeltaroOperacionalLojaCargaAtributo/GetDocMultimidiaAtributoToExcel
/* fim - Controller.Member_GetEntityToExcel.cs.vm */
        [HttpPost, Route("GetDocMultimidiaAtributoToExcel")]
        public string GetDocMultimidiaAtributoToExcel(string[] parameters)
        {
            // Same positional layout as every Excel export here: expression, translated
            // expression, then column list. Missing entries throw IndexOutOfRangeException.
            string jExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jPropertyList = parameters[2];
            // A column list that yields no entries leaves the metadata as it is, so the default
            // visible columns are exported.
            var propertyListDic = jPropertyList.ConvertToDictionary();

            var entitySearchRoot = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo), jExpression);
            // Export rows are ordered by IdChave ascending before counting and export.
            var returnData = repository.Context.GetDocMultimidiaAtributoByEntitySearchNoAssociations(entitySearchRoot, jExpression).OrderBy("IdChave asc");
            // Element [0] is edited in place and later passed as First(), so both names refer to
            // the same metadata object.
            var entityMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo");
            if (propertyListDic.Count > 0)
            {
                // Properties not named in the list are hidden with Order -1; named ones get their
                // list position as Order.
                foreach (var property in entityMetaData[0].Properties)
                {
                    property.IsBrowsable = propertyListDic.ContainsKey(property.Name);
                    // Only a non-empty caption in the list replaces the metadata caption.
                    if (property.IsBrowsable && !propertyListDic[property.Name].IsNullOrEmpty())
                        property.Caption = propertyListDic[property.Name];
                    // Position lookup over the dictionary keys. For example, the third key gets
                    // Order 2.
                    property.Order = (property.IsBrowsable) ? Array.IndexOf(propertyListDic.Keys.ToArray(), property.Name) : -1;
                }
            }
            // Rows times visible columns decide the path. Below 2,300,000 the workbook is built in
            // memory and Base64-encoded. Otherwise the paginated exporter handles it under the
            // name DocMultimidiaAtributo and returns its own string.
            if ((returnData.Count() * entityMetaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned))
                return Convert.ToBase64String
                (
                    ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[] 
                    {
                        new Beltaro.Tools.ExcelExport.EntitiesToExport() { Entities = returnData, Metadata = entityMetaData.First(), JExpressionTranslated = jExpressionTranslated }
                    })
                );
            else
                return ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo>.CreateExcelDocumentFileMapPath("DocMultimidiaAtributo",
                    new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo>.EntitiesToExport[] 
                    {
                        new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo>.EntitiesToExport() { Entities = returnData, Metadata = entityMetaData.First(), JExpressionTranslated = jExpressionTranslated }
                    });
        }

//  ~/BeltaroOperacionalLojaCargaAtributo/GetDocMultimidiaAtributoToReportXml
/* fim - Controller.Member_GetEntityReportToXml.cs.vm */
        [HttpPost, Route("GetDocMultimidiaAtributoToReportXml")]
        public string GetDocMultimidiaAtributoToReportXml(string[] parameters)
        {
            // The six parameters are read by position, in the same order as the TcsAtributo report
            // action.
            string reportName = parameters[0];
            string jExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jPropertyList = parameters[3];
            string serviceBusUrl = parameters[4];
            // A value other than true or false, in any case, throws FormatException here, before
            // any search is parsed.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var propertyListDic = jPropertyList.ConvertToDictionary();

            var entitySearchRoot = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo), jExpression);
            var returnData = repository.Context.GetDocMultimidiaAtributoByEntitySearchNoAssociations(entitySearchRoot, jExpression);
            // Metadata is fetched with the extra true argument, and then the column list reshapes
            // element [0].
            var entityMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo", true);
            if (propertyListDic.Count > 0)
            {
                foreach (var property in entityMetaData[0].Properties)
                {
                    // Visibility follows membership in the column list, so an empty list skips
                    // this loop and leaves the defaults.
                    property.IsBrowsable = propertyListDic.ContainsKey(property.Name);
                    if (property.IsBrowsable && !propertyListDic[property.Name].IsNullOrEmpty())
                        property.Caption = propertyListDic[property.Name];
                    property.Order = (property.IsBrowsable) ? Array.IndexOf(propertyListDic.Keys.ToArray(), property.Name) : -1;
                }
            }
            // Builds a zip whose first entry is reportName plus .trdx.
            BeltaroZip beltaroZip = new BeltaroZip();
            // The definition references GetDocMultimidiaAtributo on AtributoDataSource, together
            // with the expressions, the service bus URL and the media flag.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
                        new ReportExport.EntitiesToExport() 
                        { 
                            ReportName = reportName, 
                            Metadata = entityMetaData.First(), 
                            DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                            DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.AtributoDataSource",
                            DataSourceObject = "GetDocMultimidiaAtributo",
                            JExpressionTranslated = jExpressionTranslated,
                            JQueryExpression = jExpression,
                            ServiceBusUrl = serviceBusUrl,
                            HasMedia = hasMedia
                        }));
            // The reports assembly and the main assembly from ~/bin are appended after the
            // definition.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            
            // Returned as Base64 text of the zip bytes.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Sample of at most 100 DocMultimidiaAtributo rows from an unfiltered association-free
        /// search.
        /// </summary>
        [HttpGet, Route("GetSampleDocMultimidiaAtributo")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo> GetSampleDocMultimidiaAtributo(string details) 
        {
            // Take(100) limits the rows and ToList loads them immediately.
            List<Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo> sampleResult = repository.Context.GetDocMultimidiaAtributoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // Breeze options from the client act on this in-memory list.
            return sampleResult.AsQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo>();
        }

        #region Controller.Member_AddEntityIdSearchRef.cs.vm
        
        /// <summary>
        /// Caches the search built from element [0] and returns the Guid produced by
        /// UserServiceHelper.
        /// </summary>
        [HttpPost, Route("AddDocMultimidiaAtributoEntitySearchId")]
        public Guid AddDocMultimidiaAtributoEntitySearchId(string[] jEntitySearch)
        {
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo), jEntitySearch[0]), jEntitySearch[0]);
        }

        /// <summary>
        /// Resolves a cached search by Guid through the Context; AsQueryable keeps the return type
        /// IQueryable.
        /// </summary>
        [HttpGet, Route("GetDocMultimidiaAtributoByEntitySearchIdNoAssociations")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo> GetDocMultimidiaAtributoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return repository.Context.GetDocMultimidiaAtributoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo>();
        }

        #endregion

        #endregion
//  ~/BeltaroOperacionalLojaCargaAtributo/GetCatAtributo
/* fim - Controller.Member_GetRootEntityData.cs.vm */
        #region CatAtributo
        [HttpGet, Route("GetCatAtributo")]        
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo> GetCatAtributo()
        {
            // Plain CatAtributo query, returned unexecuted so Breeze can compose onto it.
            return repository.Context.GetCatAtributo();
        }
        /// <summary>
        /// Association-free CatAtributo query, forwarded from the Context.
        /// </summary>
        [HttpGet, Route("GetCatAtributoNoAssociations")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo> GetCatAtributoNoAssociations()
        { 
            return repository.Context.GetCatAtributoNoAssociations();
        }

//  ~/BeltaroOperacionalLojaCargaAtributo/GetCatAtributoByEntitySearch
/* fim - Controller.Member_GetEntityConditionData.cs.vm */

        [HttpGet, Route("GetCatAtributoByEntitySearch")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo> GetCatAtributoByEntitySearch(string jEntitySearch)
        {
            // Parses the JSON search against CatAtributo and hands the tree and the raw string to
            // the Context.
            var entitySearchRoot = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo), jEntitySearch);
            return repository.Context.GetCatAtributoByEntitySearch(entitySearchRoot, jEntitySearch);
        }

        /// <summary>
        /// The association-free search also used by the CatAtributo export, report and sample
        /// actions.
        /// </summary>
        [HttpGet, Route("GetCatAtributoByEntitySearchNoAssociations")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo> GetCatAtributoByEntitySearchNoAssociations(string jEntitySearch)
        {
            var entitySearchRoot = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo), jEntitySearch);
            return repository.Context.GetCatAtributoByEntitySearchNoAssociations(entitySearchRoot , jEntitySearch);
        }

//  ~/BeltaroOperacionalLojaCargaAtributo/GetCatAtributoToExcel
/* fim - Controller.Member_GetEntityToExcel.cs.vm */
        [HttpPost, Route("GetCatAtributoToExcel")]
        public string GetCatAtributoToExcel(string[] parameters)
        {
            // Expression, translated expression and column list are read by position; a short
            // array throws before any work.
            string jExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jPropertyList = parameters[2];
            var propertyListDic = jPropertyList.ConvertToDictionary();

            var entitySearchRoot = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo), jExpression);
            // CatAtributo export rows are sorted by CodAtributo ascending, where the other blocks
            // mostly sort by an Id column.
            var returnData = repository.Context.GetCatAtributoByEntitySearchNoAssociations(entitySearchRoot, jExpression).OrderBy("CodAtributo asc");
            // Metadata is fetched without the extra true argument that the report path passes.
            var entityMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo");
            if (propertyListDic.Count > 0)
            {
                // The loop rewrites visibility, caption and order on element [0] only when the
                // column list is non-empty.
                foreach (var property in entityMetaData[0].Properties)
                {
                    property.IsBrowsable = propertyListDic.ContainsKey(property.Name);
                    // A blank caption entry keeps the default caption.
                    if (property.IsBrowsable && !propertyListDic[property.Name].IsNullOrEmpty())
                        property.Caption = propertyListDic[property.Name];
                    // Hidden columns get -1; a visible column gets its index among the list keys.
                    property.Order = (property.IsBrowsable) ? Array.IndexOf(propertyListDic.Keys.ToArray(), property.Name) : -1;
                }
            }
            // Same cell budget as the other exports. For example, 10,000 rows × 12 visible columns
            // = 120,000 stays in memory; 200,000 rows × 12 = 2,400,000 switches to the paginated
            // exporter named CatAtributo.
            if ((returnData.Count() * entityMetaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned))
                return Convert.ToBase64String
                (
                    ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[] 
                    {
                        new Beltaro.Tools.ExcelExport.EntitiesToExport() { Entities = returnData, Metadata = entityMetaData.First(), JExpressionTranslated = jExpressionTranslated }
                    })
                );
            else
                return ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo>.CreateExcelDocumentFileMapPath("CatAtributo",
                    new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo>.EntitiesToExport[] 
                    {
                        new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo>.EntitiesToExport() { Entities = returnData, Metadata = entityMetaData.First(), JExpressionTranslated = jExpressionTranslated }
                    });
        }

//  ~/BeltaroOperacionalLojaCargaAtributo/GetCatAtributoToReportXml
/* fim - Controller.Member_GetEntityReportToXml.cs.vm */
        [HttpPost, Route("GetCatAtributoToReportXml")]
        public string GetCatAtributoToReportXml(string[] parameters)
        {
            // Report parameters are read by position, with the media flag last.
            string reportName = parameters[0];
            string jExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jPropertyList = parameters[3];
            string serviceBusUrl = parameters[4];
            // Parses the sixth parameter; text other than true or false throws FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var propertyListDic = jPropertyList.ConvertToDictionary();

            var entitySearchRoot = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo), jExpression);
            var returnData = repository.Context.GetCatAtributoByEntitySearchNoAssociations(entitySearchRoot, jExpression);
            // Report metadata is requested with true as the second argument, then edited like the
            // export metadata.
            var entityMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo", true);
            if (propertyListDic.Count > 0)
            {
                foreach (var property in entityMetaData[0].Properties)
                {
                    // Names present in the column list become visible; all others are hidden.
                    property.IsBrowsable = propertyListDic.ContainsKey(property.Name);
                    if (property.IsBrowsable && !propertyListDic[property.Name].IsNullOrEmpty())
                        property.Caption = propertyListDic[property.Name];
                    property.Order = (property.IsBrowsable) ? Array.IndexOf(propertyListDic.Keys.ToArray(), property.Name) : -1;
                }
            }
            // The zip holds the generated definition plus the two assemblies from ~/bin.
            BeltaroZip beltaroZip = new BeltaroZip();
            // The definition points at GetCatAtributo on AtributoDataSource in the reports
            // assembly.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
                        new ReportExport.EntitiesToExport() 
                        { 
                            ReportName = reportName, 
                            Metadata = entityMetaData.First(), 
                            DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                            DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.AtributoDataSource",
                            DataSourceObject = "GetCatAtributo",
                            JExpressionTranslated = jExpressionTranslated,
                            JQueryExpression = jExpression,
                            ServiceBusUrl = serviceBusUrl,
                            HasMedia = hasMedia
                        }));
            // The two assemblies are appended after the definition, reports assembly first.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            
            // Base64 of the zip bytes.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// At most 100 CatAtributo rows from an unfiltered association-free search.
        /// </summary>
        [HttpGet, Route("GetSampleCatAtributo")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo> GetSampleCatAtributo(string details) 
        {
            // The rows are loaded here by ToList after Take(100).
            List<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo> sampleResult = repository.Context.GetCatAtributoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // Re-exposed as IQueryable over the loaded list.
            return sampleResult.AsQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo>();
        }

        #region Controller.Member_AddEntityIdSearchRef.cs.vm
        
        /// <summary>
        /// The first array element is parsed against CatAtributo and cached; the caller gets back
        /// the Guid from the cache call.
        /// </summary>
        [HttpPost, Route("AddCatAtributoEntitySearchId")]
        public Guid AddCatAtributoEntitySearchId(string[] jEntitySearch)
        {
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo), jEntitySearch[0]), jEntitySearch[0]);
        }

        /// <summary>
        /// Takes the Guid and returns the Context's association-free result for that cached search.
        /// </summary>
        [HttpGet, Route("GetCatAtributoByEntitySearchIdNoAssociations")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo> GetCatAtributoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return repository.Context.GetCatAtributoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo>();
        }

        #endregion

        #endregion
//  ~/BeltaroOperacionalLojaCargaAtributo/GetTcsAtributoDefinicao
/* fim - Controller.Member_GetRootEntityData.cs.vm */
        #region TcsAtributoDefinicao
        [HttpGet, Route("GetTcsAtributoDefinicao")]        
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao> GetTcsAtributoDefinicao()
        {
            // Plain TcsAtributoDefinicao query from the Context.
            return repository.Context.GetTcsAtributoDefinicao();
        }
        /// <summary>
        /// Association-free TcsAtributoDefinicao query.
        /// </summary>
        [HttpGet, Route("GetTcsAtributoDefinicaoNoAssociations")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao> GetTcsAtributoDefinicaoNoAssociations()
        { 
            return repository.Context.GetTcsAtributoDefinicaoNoAssociations();
        }

//  ~/BeltaroOperacionalLojaCargaAtributo/GetTcsAtributoDefinicaoByEntitySearch
/* fim - Controller.Member_GetEntityConditionData.cs.vm */

        [HttpGet, Route("GetTcsAtributoDefinicaoByEntitySearch")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao> GetTcsAtributoDefinicaoByEntitySearch(string jEntitySearch)
        {
            // The JSON search is parsed against the TcsAtributoDefinicao type before the Context
            // runs it.
            var entitySearchRoot = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao), jEntitySearch);
            return repository.Context.GetTcsAtributoDefinicaoByEntitySearch(entitySearchRoot, jEntitySearch);
        }

        /// <summary>
        /// This association-free search also feeds the TcsAtributoDefinicao export, report and
        /// sample actions.
        /// </summary>
        [HttpGet, Route("GetTcsAtributoDefinicaoByEntitySearchNoAssociations")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao> GetTcsAtributoDefinicaoByEntitySearchNoAssociations(string jEntitySearch)
        {
            var entitySearchRoot = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao), jEntitySearch);
            return repository.Context.GetTcsAtributoDefinicaoByEntitySearchNoAssociations(entitySearchRoot , jEntitySearch);
        }

//  ~/BeltaroOperacionalLojaCargaAtributo/GetTcsAtributoDefinicaoToExcel
/* fim - Controller.Member_GetEntityToExcel.cs.vm */
        [HttpPost, Route("GetTcsAtributoDefinicaoToExcel")]
        public string GetTcsAtributoDefinicaoToExcel(string[] parameters)
        {
            // Positional parameters, in the same layout as the other Excel exports.
            string jExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jPropertyList = parameters[2];
            var propertyListDic = jPropertyList.ConvertToDictionary();

            var entitySearchRoot = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao), jExpression);
            // Rows are sorted by IdAtributoDefinicao ascending.
            var returnData = repository.Context.GetTcsAtributoDefinicaoByEntitySearchNoAssociations(entitySearchRoot, jExpression).OrderBy("IdAtributoDefinicao asc");
            // Element [0] of this list is both edited and exported.
            var entityMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao");
            if (propertyListDic.Count > 0)
            {
                // Column visibility, caption and order come from the list when it has entries.
                foreach (var property in entityMetaData[0].Properties)
                {
                    property.IsBrowsable = propertyListDic.ContainsKey(property.Name);
                    // A caption is replaced only when the list gives a non-empty one.
                    if (property.IsBrowsable && !propertyListDic[property.Name].IsNullOrEmpty())
                        property.Caption = propertyListDic[property.Name];
                    // Order is the position of the name among the list keys; hidden columns get
                    // -1.
                    property.Order = (property.IsBrowsable) ? Array.IndexOf(propertyListDic.Keys.ToArray(), property.Name) : -1;
                }
            }
            // Below 2,300,000 cells the workbook is built in memory and Base64-encoded. Otherwise
            // the paginated exporter produces the result under the name TcsAtributoDefinicao.
            if ((returnData.Count() * entityMetaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned))
                return Convert.ToBase64String
                (
                    ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[] 
                    {
                        new Beltaro.Tools.ExcelExport.EntitiesToExport() { Entities = returnData, Metadata = entityMetaData.First(), JExpressionTranslated = jExpressionTranslated }
                    })
                );
            else
                return ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao>.CreateExcelDocumentFileMapPath("TcsAtributoDefinicao",
                    new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao>.EntitiesToExport[] 
                    {
                        new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao>.EntitiesToExport() { Entities = returnData, Metadata = entityMetaData.First(), JExpressionTranslated = jExpressionTranslated }
                    });
        }

//  ~/BeltaroOperacionalLojaCargaAtributo/GetTcsAtributoDefinicaoToReportXml
/* fim - Controller.Member_GetEntityReportToXml.cs.vm */
        [HttpPost, Route("GetTcsAtributoDefinicaoToReportXml")]
        public string GetTcsAtributoDefinicaoToReportXml(string[] parameters)
        {
            // Six positional report parameters; a short array throws IndexOutOfRangeException.
            string reportName = parameters[0];
            string jExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jPropertyList = parameters[3];
            string serviceBusUrl = parameters[4];
            // Media flag parsing; null becomes false.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var propertyListDic = jPropertyList.ConvertToDictionary();

            var entitySearchRoot = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao), jExpression);
            var returnData = repository.Context.GetTcsAtributoDefinicaoByEntitySearchNoAssociations(entitySearchRoot, jExpression);
            // Metadata is fetched with true, as in every report action.
            var entityMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao", true);
            if (propertyListDic.Count > 0)
            {
                foreach (var property in entityMetaData[0].Properties)
                {
                    // The column list drives visibility here exactly as in the export action.
                    property.IsBrowsable = propertyListDic.ContainsKey(property.Name);
                    if (property.IsBrowsable && !propertyListDic[property.Name].IsNullOrEmpty())
                        property.Caption = propertyListDic[property.Name];
                    property.Order = (property.IsBrowsable) ? Array.IndexOf(propertyListDic.Keys.ToArray(), property.Name) : -1;
                }
            }
            // The zip starts with the generated .trdx entry.
            BeltaroZip beltaroZip = new BeltaroZip();
            // The data member named in the definition is GetTcsAtributoDefinicao on
            // AtributoDataSource.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
                        new ReportExport.EntitiesToExport() 
                        { 
                            ReportName = reportName, 
                            Metadata = entityMetaData.First(), 
                            DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                            DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.AtributoDataSource",
                            DataSourceObject = "GetTcsAtributoDefinicao",
                            JExpressionTranslated = jExpressionTranslated,
                            JQueryExpression = jExpression,
                            ServiceBusUrl = serviceBusUrl,
                            HasMedia = hasMedia
                        }));
            // The reports assembly and the main assembly follow the definition.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            
            // Base64 of the zip.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Up to 100 TcsAtributoDefinicao rows, with no search applied.
        /// </summary>
        [HttpGet, Route("GetSampleTcsAtributoDefinicao")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao> GetSampleTcsAtributoDefinicao(string details) 
        {
            // Loaded eagerly by ToList.
            List<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao> sampleResult = repository.Context.GetTcsAtributoDefinicaoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // Wrapped as IQueryable so Breeze options run over the loaded rows.
            return sampleResult.AsQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao>();
        }

        #region Controller.Member_AddEntityIdSearchRef.cs.vm
        
        /// <summary>
        /// Caches the parsed search from element [0] and returns its Guid.
        /// </summary>
        [HttpPost, Route("AddTcsAtributoDefinicaoEntitySearchId")]
        public Guid AddTcsAtributoDefinicaoEntitySearchId(string[] jEntitySearch)
        {
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao), jEntitySearch[0]), jEntitySearch[0]);
        }

        /// <summary>
        /// Looks up the cached search by Guid through the Context.
        /// </summary>
        [HttpGet, Route("GetTcsAtributoDefinicaoByEntitySearchIdNoAssociations")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao> GetTcsAtributoDefinicaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return repository.Context.GetTcsAtributoDefinicaoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao>();
        }

        #endregion

        #endregion
//  ~/BeltaroOperacionalLojaCargaAtributo/GetPrdMercadologicoNivel
/* fim - Controller.Member_GetRootEntityData.cs.vm */
        #region PrdMercadologicoNivel
        [HttpGet, Route("GetPrdMercadologicoNivel")]        
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel> GetPrdMercadologicoNivel()
        {
            // Plain PrdMercadologicoNivel query, composable by Breeze.
            return repository.Context.GetPrdMercadologicoNivel();
        }
        /// <summary>
        /// Association-free PrdMercadologicoNivel query.
        /// </summary>
        [HttpGet, Route("GetPrdMercadologicoNivelNoAssociations")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel> GetPrdMercadologicoNivelNoAssociations()
        { 
            return repository.Context.GetPrdMercadologicoNivelNoAssociations();
        }

//  ~/BeltaroOperacionalLojaCargaAtributo/GetPrdMercadologicoNivelByEntitySearch
/* fim - Controller.Member_GetEntityConditionData.cs.vm */

        [HttpGet, Route("GetPrdMercadologicoNivelByEntitySearch")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel> GetPrdMercadologicoNivelByEntitySearch(string jEntitySearch)
        {
            // Parses the JSON search against PrdMercadologicoNivel; the Context gets both forms.
            var entitySearchRoot = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel), jEntitySearch);
            return repository.Context.GetPrdMercadologicoNivelByEntitySearch(entitySearchRoot, jEntitySearch);
        }

        /// <summary>
        /// The association-free search reused by the PrdMercadologicoNivel export, report and
        /// sample actions.
        /// </summary>
        [HttpGet, Route("GetPrdMercadologicoNivelByEntitySearchNoAssociations")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel> GetPrdMercadologicoNivelByEntitySearchNoAssociations(string jEntitySearch)
        {
            var entitySearchRoot = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel), jEntitySearch);
            return repository.Context.GetPrdMercadologicoNivelByEntitySearchNoAssociations(entitySearchRoot , jEntitySearch);
        }

//  ~/BeltaroOperacionalLojaCargaAtributo/GetPrdMercadologicoNivelToExcel
/* fim - Controller.Member_GetEntityToExcel.cs.vm */
        [HttpPost, Route("GetPrdMercadologicoNivelToExcel")]
        public string GetPrdMercadologicoNivelToExcel(string[] parameters)
        {
            // Reads the expression, the translated expression and the column list by position.
            string jExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jPropertyList = parameters[2];
            var propertyListDic = jPropertyList.ConvertToDictionary();

            var entitySearchRoot = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel), jExpression);
            // Rows are sorted by IdPrdMercadologicoNivel ascending.
            var returnData = repository.Context.GetPrdMercadologicoNivelByEntitySearchNoAssociations(entitySearchRoot, jExpression).OrderBy("IdPrdMercadologicoNivel asc");
            // Element [0] here is the object that the exporter receives through First().
            var entityMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel");
            if (propertyListDic.Count > 0)
            {
                // Applies the column list to each metadata property when the list is non-empty.
                foreach (var property in entityMetaData[0].Properties)
                {
                    property.IsBrowsable = propertyListDic.ContainsKey(property.Name);
                    // Keeps the default caption when the list value is blank.
                    if (property.IsBrowsable && !propertyListDic[property.Name].IsNullOrEmpty())
                        property.Caption = propertyListDic[property.Name];
                    // Index among the list keys, or -1 when the column is hidden.
                    property.Order = (property.IsBrowsable) ? Array.IndexOf(propertyListDic.Keys.ToArray(), property.Name) : -1;
                }
            }
            // The cell budget chooses between the in-memory workbook, returned as Base64, and the
            // paginated exporter named PrdMercadologicoNivel.
            if ((returnData.Count() * entityMetaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned))
                return Convert.ToBase64String
                (
                    ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[] 
                    {
                        new Beltaro.Tools.ExcelExport.EntitiesToExport() { Entities = returnData, Metadata = entityMetaData.First(), JExpressionTranslated = jExpressionTranslated }
                    })
                );
            else
                return ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel>.CreateExcelDocumentFileMapPath("PrdMercadologicoNivel",
                    new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel>.EntitiesToExport[] 
                    {
                        new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel>.EntitiesToExport() { Entities = returnData, Metadata = entityMetaData.First(), JExpressionTranslated = jExpressionTranslated }
                    });
        }

//  ~/BeltaroOperacionalLojaCargaAtributo/GetPrdMercadologicoNivelToReportXml
/* fim - Controller.Member_GetEntityReportToXml.cs.vm */
        [HttpPost, Route("GetPrdMercadologicoNivelToReportXml")]
        public string GetPrdMercadologicoNivelToReportXml(string[] parameters)
        {
            // Positional report parameters, ending with the media flag.
            string reportName = parameters[0];
            string jExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jPropertyList = parameters[3];
            string serviceBusUrl = parameters[4];
            // Throws FormatException for any text other than true or false.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var propertyListDic = jPropertyList.ConvertToDictionary();

            var entitySearchRoot = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel), jExpression);
            var returnData = repository.Context.GetPrdMercadologicoNivelByEntitySearchNoAssociations(entitySearchRoot, jExpression);
            // Report metadata is requested with true.
            var entityMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel", true);
            if (propertyListDic.Count > 0)
            {
                foreach (var property in entityMetaData[0].Properties)
                {
                    // Visibility follows the column list.
                    property.IsBrowsable = propertyListDic.ContainsKey(property.Name);
                    if (property.IsBrowsable && !propertyListDic[property.Name].IsNullOrEmpty())
                        property.Caption = propertyListDic[property.Name];
                    property.Order = (property.IsBrowsable) ? Array.IndexOf(propertyListDic.Keys.ToArray(), property.Name) : -1;
                }
            }
            // Zip entry for the definition, named after the report.
            BeltaroZip beltaroZip = new BeltaroZip();
            // The definition names GetPrdMercadologicoNivel on AtributoDataSource as its data
            // member.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
                        new ReportExport.EntitiesToExport() 
                        { 
                            ReportName = reportName, 
                            Metadata = entityMetaData.First(), 
                            DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                            DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.AtributoDataSource",
                            DataSourceObject = "GetPrdMercadologicoNivel",
                            JExpressionTranslated = jExpressionTranslated,
                            JQueryExpression = jExpression,
                            ServiceBusUrl = serviceBusUrl,
                            HasMedia = hasMedia
                        }));
            // The two assemblies from ~/bin are appended after the definition.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            
            // Base64 of the zip bytes.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// At most 100 PrdMercadologicoNivel rows from an unfiltered search.
        /// </summary>
        [HttpGet, Route("GetSamplePrdMercadologicoNivel")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel> GetSamplePrdMercadologicoNivel(string details) 
        {
            // Take(100) then ToList loads the rows now.
            List<Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel> sampleResult = repository.Context.GetPrdMercadologicoNivelByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // Later Breeze options act in memory on these rows.
            return sampleResult.AsQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel>();
        }

        #region Controller.Member_AddEntityIdSearchRef.cs.vm
        
        /// <summary>
        /// Caches the parsed search from element [0] and returns its Guid.
        /// </summary>
        [HttpPost, Route("AddPrdMercadologicoNivelEntitySearchId")]
        public Guid AddPrdMercadologicoNivelEntitySearchId(string[] jEntitySearch)
        {
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel), jEntitySearch[0]), jEntitySearch[0]);
        }

        /// <summary>
        /// Returns the Context's result for a cached search Guid.
        /// </summary>
        [HttpGet, Route("GetPrdMercadologicoNivelByEntitySearchIdNoAssociations")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel> GetPrdMercadologicoNivelByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return repository.Context.GetPrdMercadologicoNivelByEntitySearchIdNoAssociations(entitySearchId).AsQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel>();
        }

        #endregion

        #endregion
//  ~/BeltaroOperacionalLojaCargaAtributo/GetCatAtributoDefinicao
/* fim - Controller.Member_GetRootEntityData.cs.vm */
        #region CatAtributoDefinicao
        [HttpGet, Route("GetCatAtributoDefinicao")]        
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao> GetCatAtributoDefinicao()
        {
            // Plain CatAtributoDefinicao query.
            return repository.Context.GetCatAtributoDefinicao();
        }
        /// <summary>
        /// Association-free CatAtributoDefinicao query.
        /// </summary>
        [HttpGet, Route("GetCatAtributoDefinicaoNoAssociations")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao> GetCatAtributoDefinicaoNoAssociations()
        { 
            return repository.Context.GetCatAtributoDefinicaoNoAssociations();
        }

//  ~/BeltaroOperacionalLojaCargaAtributo/GetCatAtributoDefinicaoByEntitySearch
/* fim - Controller.Member_GetEntityConditionData.cs.vm */

        [HttpGet, Route("GetCatAtributoDefinicaoByEntitySearch")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao> GetCatAtributoDefinicaoByEntitySearch(string jEntitySearch)
        {
            // Parses the JSON search against CatAtributoDefinicao before the Context runs it.
            var entitySearchRoot = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao), jEntitySearch);
            return repository.Context.GetCatAtributoDefinicaoByEntitySearch(entitySearchRoot, jEntitySearch);
        }

        /// <summary>
        /// The association-free search used by the CatAtributoDefinicao export, report and sample
        /// actions.
        /// </summary>
        [HttpGet, Route("GetCatAtributoDefinicaoByEntitySearchNoAssociations")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao> GetCatAtributoDefinicaoByEntitySearchNoAssociations(string jEntitySearch)
        {
            var entitySearchRoot = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao), jEntitySearch);
            return repository.Context.GetCatAtributoDefinicaoByEntitySearchNoAssociations(entitySearchRoot , jEntitySearch);
        }

//  ~/BeltaroOperacionalLojaCargaAtributo/GetCatAtributoDefinicaoToExcel
/* fim - Controller.Member_GetEntityToExcel.cs.vm */
        [HttpPost, Route("GetCatAtributoDefinicaoToExcel")]
        public string GetCatAtributoDefinicaoToExcel(string[] parameters)
        {
            // Positional Excel parameters; a short array throws IndexOutOfRangeException.
            string jExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jPropertyList = parameters[2];
            var propertyListDic = jPropertyList.ConvertToDictionary();

            var entitySearchRoot = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao), jExpression);
            // Sorted by DescAtributoDefinicao ascending, a descriptive column rather than an Id
            // column as in most other blocks.
            var returnData = repository.Context.GetCatAtributoDefinicaoByEntitySearchNoAssociations(entitySearchRoot, jExpression).OrderBy("DescAtributoDefinicao asc");
            // Export metadata, fetched without the true argument.
            var entityMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao");
            if (propertyListDic.Count > 0)
            {
                // Reshapes columns only when the list has entries.
                foreach (var property in entityMetaData[0].Properties)
                {
                    property.IsBrowsable = propertyListDic.ContainsKey(property.Name);
                    // A non-empty list value becomes the caption.
                    if (property.IsBrowsable && !propertyListDic[property.Name].IsNullOrEmpty())
                        property.Caption = propertyListDic[property.Name];
                    // Position among the list keys, or -1 for hidden columns.
                    property.Order = (property.IsBrowsable) ? Array.IndexOf(propertyListDic.Keys.ToArray(), property.Name) : -1;
                }
            }
            // Below the cell budget the workbook is built in memory and Base64-encoded. At or
            // above it, the paginated exporter runs under the name CatAtributoDefinicao.
            if ((returnData.Count() * entityMetaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned))
                return Convert.ToBase64String
                (
                    ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[] 
                    {
                        new Beltaro.Tools.ExcelExport.EntitiesToExport() { Entities = returnData, Metadata = entityMetaData.First(), JExpressionTranslated = jExpressionTranslated }
                    })
                );
            else
                return ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao>.CreateExcelDocumentFileMapPath("CatAtributoDefinicao",
                    new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao>.EntitiesToExport[] 
                    {
                        new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao>.EntitiesToExport() { Entities = returnData, Metadata = entityMetaData.First(), JExpressionTranslated = jExpressionTranslated }
                    });
        }

//  ~/BeltaroOperacionalLojaCargaAtributo/GetCatAtributoDefinicaoToReportXml
/* fim - Controller.Member_GetEntityReportToXml.cs.vm */
        [HttpPost, Route("GetCatAtributoDefinicaoToReportXml")]
        public string GetCatAtributoDefinicaoToReportXml(string[] parameters)
        {
            // Six positional report parameters.
            string reportName = parameters[0];
            string jExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jPropertyList = parameters[3];
            string serviceBusUrl = parameters[4];
            // Media flag; unexpected text throws FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var propertyListDic = jPropertyList.ConvertToDictionary();

            var entitySearchRoot = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao), jExpression);
            var returnData = repository.Context.GetCatAtributoDefinicaoByEntitySearchNoAssociations(entitySearchRoot, jExpression);
            // Report metadata is requested with true.
            var entityMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao", true);
            if (propertyListDic.Count > 0)
            {
                foreach (var property in entityMetaData[0].Properties)
                {
                    // The column list sets visibility as in the export.
                    property.IsBrowsable = propertyListDic.ContainsKey(property.Name);
                    if (property.IsBrowsable && !propertyListDic[property.Name].IsNullOrEmpty())
                        property.Caption = propertyListDic[property.Name];
                    property.Order = (property.IsBrowsable) ? Array.IndexOf(propertyListDic.Keys.ToArray(), property.Name) : -1;
                }
            }
            // The zip starts with reportName plus .trdx.
            BeltaroZip beltaroZip = new BeltaroZip();
            // The definition references GetCatAtributoDefinicao on AtributoDataSource.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
                        new ReportExport.EntitiesToExport() 
                        { 
                            ReportName = reportName, 
                            Metadata = entityMetaData.First(), 
                            DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                            DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.AtributoDataSource",
                            DataSourceObject = "GetCatAtributoDefinicao",
                            JExpressionTranslated = jExpressionTranslated,
                            JQueryExpression = jExpression,
                            ServiceBusUrl = serviceBusUrl,
                            HasMedia = hasMedia
                        }));
            // The two assemblies from ~/bin follow the definition.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            
            // Base64 of the zip bytes.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Up to 100 CatAtributoDefinicao rows with no search.
        /// </summary>
        [HttpGet, Route("GetSampleCatAtributoDefinicao")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao> GetSampleCatAtributoDefinicao(string details) 
        {
            // Loaded here by ToList.
            List<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao> sampleResult = repository.Context.GetCatAtributoDefinicaoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // Exposed as IQueryable over the loaded list.
            return sampleResult.AsQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao>();
        }

        #region Controller.Member_AddEntityIdSearchRef.cs.vm
        
        /// <summary>
        /// Caches the parsed search from element [0] and returns its Guid.
        /// </summary>
        [HttpPost, Route("AddCatAtributoDefinicaoEntitySearchId")]
        public Guid AddCatAtributoDefinicaoEntitySearchId(string[] jEntitySearch)
        {
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao), jEntitySearch[0]), jEntitySearch[0]);
        }

        /// <summary>
        /// Resolves the cached search by Guid.
        /// </summary>
        [HttpGet, Route("GetCatAtributoDefinicaoByEntitySearchIdNoAssociations")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao> GetCatAtributoDefinicaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return repository.Context.GetCatAtributoDefinicaoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao>();
        }

        #endregion

        #endregion
//  ~/BeltaroOperacionalLojaCargaAtributo/GetLjvLoteBancoLoja
/* fim - Controller.Member_GetRootEntityData.cs.vm */
        #region LjvLoteBancoLoja
        [HttpGet, Route("GetLjvLoteBancoLoja")]        
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            // Plain LjvLoteBancoLoja query.
            return repository.Context.GetLjvLoteBancoLoja();
        }
        /// <summary>
        /// Association-free LjvLoteBancoLoja query.
        /// </summary>
        [HttpGet, Route("GetLjvLoteBancoLojaNoAssociations")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        { 
            return repository.Context.GetLjvLoteBancoLojaNoAssociations();
        }

//  ~/BeltaroOperacionalLojaCargaAtributo/GetLjvLoteBancoLojaByEntitySearch
/* fim - Controller.Member_GetEntityConditionData.cs.vm */

        [HttpGet, Route("GetLjvLoteBancoLojaByEntitySearch")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)
        {
            // Parses the JSON search against LjvLoteBancoLoja; the Context gets the tree and the
            // raw string.
            var entitySearchRoot = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja), jEntitySearch);
            return repository.Context.GetLjvLoteBancoLojaByEntitySearch(entitySearchRoot, jEntitySearch);
        }

        /// <summary>
        /// The association-free search reused by the LjvLoteBancoLoja export, report and sample
        /// actions.
        /// </summary>
        [HttpGet, Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            var entitySearchRoot = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja), jEntitySearch);
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearchRoot , jEntitySearch);
        }

//  ~/BeltaroOperacionalLojaCargaAtributo/GetLjvLoteBancoLojaToExcel
/* fim - Controller.Member_GetEntityToExcel.cs.vm */
        [HttpPost, Route("GetLjvLoteBancoLojaToExcel")]
        public string GetLjvLoteBancoLojaToExcel(string[] parameters)
        {
            // Positional Excel parameters, as in the other blocks.
            string jExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jPropertyList = parameters[2];
            var propertyListDic = jPropertyList.ConvertToDictionary();

            var entitySearchRoot = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja), jExpression);
            // Rows are sorted by IdLoteBancoLoja ascending.
            var returnData = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearchRoot, jExpression).OrderBy("IdLoteBancoLoja asc");
            // Element [0] is edited and then exported through First().
            var entityMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja");
            if (propertyListDic.Count > 0)
            {
                // Column list edits apply only when the list is non-empty.
                foreach (var property in entityMetaData[0].Properties)
                {
                    property.IsBrowsable = propertyListDic.ContainsKey(property.Name);
                    // A blank caption keeps the default one.
                    if (property.IsBrowsable && !propertyListDic[property.Name].IsNullOrEmpty())
                        property.Caption = propertyListDic[property.Name];
                    // Order is the index among the list keys, or -1 for hidden columns.
                    property.Order = (property.IsBrowsable) ? Array.IndexOf(propertyListDic.Keys.ToArray(), property.Name) : -1;
                }
            }
            // Rows times visible columns against 2,300,000 picks either the Base64 in-memory
            // workbook or the paginated exporter named LjvLoteBancoLoja.
            if ((returnData.Count() * entityMetaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned))
                return Convert.ToBase64String
                (
                    ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[] 
                    {
                        new Beltaro.Tools.ExcelExport.EntitiesToExport() { Entities = returnData, Metadata = entityMetaData.First(), JExpressionTranslated = jExpressionTranslated }
                    })
                );
            else
                return ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath("LjvLoteBancoLoja",
                    new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja>.EntitiesToExport[] 
                    {
                        new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja>.EntitiesToExport() { Entities = returnData, Metadata = entityMetaData.First(), JExpressionTranslated = jExpressionTranslated }
                    });
        }

//  ~/BeltaroOperacionalLojaCargaAtributo/GetLjvLoteBancoLojaToReportXml
/* fim - Controller.Member_GetEntityReportToXml.cs.vm */
        [HttpPost, Route("GetLjvLoteBancoLojaToReportXml")]
        public string GetLjvLoteBancoLojaToReportXml(string[] parameters)
        {
            // Six report parameters, read by position.
            string reportName = parameters[0];
            string jExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jPropertyList = parameters[3];
            string serviceBusUrl = parameters[4];
            // Media flag; text other than true or false throws FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var propertyListDic = jPropertyList.ConvertToDictionary();

            var entitySearchRoot = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja), jExpression);
            var returnData = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearchRoot, jExpression);
            // Report metadata is requested with true.
            var entityMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja", true);
            if (propertyListDic.Count > 0)
            {
                foreach (var property in entityMetaData[0].Properties)
                {
                    // Visibility is taken from the column list.
                    property.IsBrowsable = propertyListDic.ContainsKey(property.Name);
                    if (property.IsBrowsable && !propertyListDic[property.Name].IsNullOrEmpty())
                        property.Caption = propertyListDic[property.Name];
                    property.Order = (property.IsBrowsable) ? Array.IndexOf(propertyListDic.Keys.ToArray(), property.Name) : -1;
                }
            }
            // The zip holds the generated definition first.
            BeltaroZip beltaroZip = new BeltaroZip();
            // The definition names GetLjvLoteBancoLoja on AtributoDataSource as its data member.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
                        new ReportExport.EntitiesToExport() 
                        { 
                            ReportName = reportName, 
                            Metadata = entityMetaData.First(), 
                            DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                            DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.AtributoDataSource",
                            DataSourceObject = "GetLjvLoteBancoLoja",
                            JExpressionTranslated = jExpressionTranslated,
                            JQueryExpression = jExpression,
                            ServiceBusUrl = serviceBusUrl,
                            HasMedia = hasMedia
                        }));
            // The reports assembly and the main assembly are appended.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            
            // Base64 of the zip bytes.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// At most 100 LjvLoteBancoLoja rows from an unfiltered search.
        /// </summary>
        [HttpGet, Route("GetSampleLjvLoteBancoLoja")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details) 
        {
            // ToList loads the rows after Take(100).
            List<Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja> sampleResult = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // Breeze options then act in memory on the loaded rows.
            return sampleResult.AsQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja>();
        }

        #region Controller.Member_AddEntityIdSearchRef.cs.vm
        
        /// <summary>
        /// Caches the parsed search from element [0] and returns the Guid.
        /// </summary>
        [HttpPost, Route("AddLjvLoteBancoLojaEntitySearchId")]
        public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch)
        {
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja), jEntitySearch[0]), jEntitySearch[0]);
        }

        /// <summary>
        /// Returns the Context's association-free result for the cached search Guid.
        /// </summary>
        [HttpGet, Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations")]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable<Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja>();
        }

        #endregion

        #endregion
// ~/BeltaroOperacionalLojaCargaAtributo/SaveChanges
/* fim - Controller.Member_SaveChanges.base.cs.vm */

        [HttpPost, Route("SaveChanges")]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The Breeze save bundle goes to the repository itself, not to the Context directly,
            // and the save result is captured first. An exception thrown by the save propagates
            // before the Dispose call below runs.
            SaveResult saveResult = repository.SaveChanges(saveBundle);
            // The Context is disposed after the save, so _repository keeps a disposed Context. Any
            // later use of repository on this same controller instance would reach that disposed
            // Context.
            repository.Context.Dispose();
            // Returns the SaveResult that the repository produced, which the Breeze client reads
            // for the saved entities and any key mappings.
            return saveResult;
        }
    }
}

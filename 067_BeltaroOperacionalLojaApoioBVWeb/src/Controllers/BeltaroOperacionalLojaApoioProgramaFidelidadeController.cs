/*
 * Exposes HTTP endpoints for two entity types and a combined parent-composition view. It serves
 * queries, metadata, Excel exports, report bundles and Breeze saves, and every data call goes
 * through one lazily built repository held by the controller instance. Query endpoints parse the
 * JSON search text with EntitySearch.ParseFromJEntitySearch and pass both the parsed and the raw
 * text to the context. Export endpoints also load property metadata and rewrite column visibility,
 * captions and order from a caller-supplied header list before building a workbook or a zipped
 * report. SaveChanges disposes the context, so it must be the last repository use on an instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.Web.Http;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using System.Data;
using System.Reflection;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Apoio.BV;
using Beltaro.Operacional.Loja.Apoio.BV.Domains;
using Beltaro.Operacional.Loja.Apoio.BV.ProgramaFidelidade;
using Beltaro.Tools;
using ExcelExport = Beltaro.Tools.ExcelExport;


namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every action is routed under this prefix, and the basic-authentication filter is applied at
    /// class level, so it runs for all actions, including the unauthorized-attribute ones like
    /// AssemblyInfo.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalLojaApoioProgramaFidelidade")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaApoioProgramaFidelidadeController : ApiController
    {
        /// <summary>
        /// Stays null until the first read of the repository property. Web API creates a controller
        /// per request, so one repository normally serves a single request.
        /// </summary>
        private DataServiceRepository<ProgramaFidelidadeDomainService> _repository = null;
		private DataServiceRepository<ProgramaFidelidadeDomainService> repository {
			get {
				// The repository is built on first access and registers exactly the two entity
				// types served here. Setting IsSecure right after construction means every later
				// Context call sees it.
				if ((_repository == null)) {
                    _repository = new DataServiceRepository<ProgramaFidelidadeDomainService>(new Type[] { typeof(LjvFidelidadePrograma), typeof(LjvFidelidadeProgramaMensagem) });
                    _repository.Context.IsSecure = true;
				}
				return _repository;
			}
        }
        /// <summary>
        /// This limit applies to the cell count (rows times visible columns), not to rows alone.
        /// For example, 10,000 rows × 230 visible columns = 2,300,000, which is not below the limit
        /// and so takes the paginated path.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

		/// <summary>
		/// Does nothing beyond the base constructor; the repository is only created when an action
		/// first touches it.
		/// </summary>
		public BeltaroOperacionalLojaApoioProgramaFidelidadeController()
			: base() 
		{ 

		}
        #region Métodos públicos padrão
        [HttpGet]
        [Route("AssemblyInfo")]
        public object AssemblyInfo()
        {
            // Reading ModelDll forces the repository to be created, so even this diagnostic call
            // builds a repository and context.
            return new
            {
                WebDll = typeof(BeltaroOperacionalLojaApoioProgramaFidelidadeController).Assembly.FullName,
                LogicDll = typeof(ProgramaFidelidadeDomainService).Assembly.FullName,
                ModelDll = repository.Context.GetModelAssemblyName()
            };
        }

        [HttpGet]
        [Route("GetClientDomains")]
        public string[] GetClientDomains(bool erp = false)
        {
            // Forwards the erp flag unchanged; when the query string omits it, the flag defaults
            // to false.
            return repository.Context.GetClientDomains(erp);
        }

        [HttpGet]
        [Route("GetClientService")]
        public string[] GetClientService(bool erp = false)
        {
            return repository.Context.GetClientService(erp);
        }

        [HttpGet]
        [Route("GetClientFactory")]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // entityName is passed through as given, with no namespace prefix added here.
            return repository.Context.GetClientFactory(entityName, erp);
        }

        [HttpGet]
        [Route("GetClientFactoryCustomEvents")]
        public string[] GetClientFactoryCustomEvents(string entityName , bool erp = false)
        {
            // Same forwarding pattern as GetClientFactory, but it returns the custom-event strings
            // for the entity.
            return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
        }

        [HttpGet]
        [Route("GetMetaData")]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "" , bool allComposition = false)
        {
            // The short entity name is prefixed with the model namespace to form the full type
            // name passed to the metadata lookup.
            var entities = repository.Context.GetMetaDataObject(string.Concat("Beltaro.Operacional.Loja.Apoio.BV.ProgramaFidelidade.", entityName), false, true);

            // allComposition true returns every entry the lookup produced, such as related
            // composed types.
            if (allComposition == true)
            {
                return entities;
            }
            else
            {
                // The filter compares ClassName against the short name as the caller sent it, not
                // the qualified name built above, so the caller must pass the short class name.
                return entities.Where(e => e.ClassName == entityName).ToList();
            }
        }

        [HttpGet]
        [Route("GetSecurityInfo")]
        public string[] GetSecurityInfo()
        {
            // Returns three fixed strings: the assembly namespace, this controller's route prefix,
            // and that prefix with an "/ActionName" suffix.
            return new string[] { "Beltaro.Operacional.Loja.Apoio.BV", "BeltaroOperacionalLojaApoioProgramaFidelidade", "BeltaroOperacionalLojaApoioProgramaFidelidade/ActionName" };
        }

        [HttpGet]
        [Route("GetEntities")]
        public object[] GetEntities()
        {
            // Always throws; Web API turns the unhandled exception into an error response, so
            // callers cannot get entities from this route.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [HttpGet]
        [Route("GetTemplateReport")]
        public string GetTemplateReport(string reportPath)
        {
            // Packs the report template and two assemblies from the site's bin folder into one
            // zip. The zip is returned as Base64 so the binary fits in a string response.
            BeltaroZip zip = new BeltaroZip();                    

            // The template is resolved from reportPath by ReportExport and added before the
            // assemblies.
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));
            
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [HttpGet]
        [Route("GetReportDataSource")]
        public string GetReportDataSource()
        {
            // Builds the same assembly bundle as GetTemplateReport but without a template file.
            BeltaroZip zip = new BeltaroZip();

            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion

        #region Métodos públicos específicos 

        #region Domains
		[HttpGet]
        [Route("GetDomainsInfo")]
        public string[] GetDomainsInfo(string domainNames)
        {
            // domainNames is passed whole to DomainHelper; any splitting of the names happens
            // there.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [HttpGet]
        [Route("GetDomainValues")]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }
        #endregion

        #region Datasources
		[HttpGet]
        [Route("GetBmEntityProperties")]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // parentDataPath is forwarded as-is to the context, which builds the property list.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        #endregion

        #region LjvFidelidadePrograma
        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]  
        [Route("GetLjvFidelidadePrograma")]
        [HttpGet]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadePrograma()
        {
			// Returns the query unexecuted as IQueryable, so the database runs only when the
			// response is enumerated.
			return repository.Context.GetLjvFidelidadePrograma();
        }

        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]  
		[Route("GetLjvFidelidadeProgramaNoAssociations")]
        [HttpGet]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadeProgramaNoAssociations()
        {
			return repository.Context.GetLjvFidelidadeProgramaNoAssociations();
        }
        
        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]  
        [Route("GetLjvFidelidadeProgramaByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadeProgramaByEntitySearch(string jEntitySearch)
        {
			// The JSON search is parsed against the program type with all three flags false. The
			// raw text is also handed to the context alongside the parsed result.
			return repository.Context.GetLjvFidelidadeProgramaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadePrograma), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]  
        [Route("GetLjvFidelidadeProgramaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadeProgramaByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parsing as the variant above; only the context method differs, and that method
            // is also reused by the export endpoints.
            return repository.Context.GetLjvFidelidadeProgramaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadePrograma), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]  
        [Route("GetLjvFidelidadeProgramaToExcel")]
        [HttpPost]
        public string GetLjvFidelidadeProgramaToExcel(string [] parameters)
        {
            // The POST body is read positionally: search JSON, translated expression text, then
            // the header list. An array shorter than three elements throws
            // IndexOutOfRangeException.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string alternativePropertiesHeaders = parameters[2];

            // Splits the header list using ",", "[", ":" and "]" as delimiters. Below, each key is
            // used as a property name and each value as an optional caption.
            Dictionary<string, string> alternativePropertyValues = alternativePropertiesHeaders.ConvertToDictionary(",", "[", ":", "]");

            string convertedEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadePrograma), jEntitySearch, false, false, false);
            // The Excel path sorts by primary key through the string-based dynamic OrderBy, so
            // rows come out in ascending id order.
            var entities = repository.Context.GetLjvFidelidadeProgramaByEntitySearchNoAssociations(convertedEntitySearch, jEntitySearch).OrderBy("IdFidelidadePrograma asc");
            // The second argument here is false, while the report export passes true for the same
            // entity.
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.ProgramaFidelidade.LjvFidelidadePrograma", false, false);
            // With no header list, the metadata's own IsBrowsable, Caption and Order values are
            // used unchanged.
            if (alternativePropertyValues.Count > 0)
            {
                foreach (PropertyDefinitions property in metaData[0].Properties)
                {
                    // A column is shown only if its name is a key. Its caption is replaced only
                    // when the mapped value is non-empty, and its order is the key's position in
                    // Keys. Example: keys [Descricao, IdFidelidadePrograma] give Descricao order 0
                    // and IdFidelidadePrograma order 1; every other property gets IsBrowsable
                    // false and order -1.
                    property.IsBrowsable = alternativePropertyValues.ContainsKey(property.Name);
                    if (property.IsBrowsable && !alternativePropertyValues[property.Name].IsNullOrEmpty())
                        property.Caption = alternativePropertyValues[property.Name];

                    property.Order = (property.IsBrowsable) 
                    ? Array.IndexOf(alternativePropertyValues.Keys.ToArray(), property.Name) 
                    : -1;
                }
            }

            // Count() runs a separate count query before the export enumerates the rows again.
            // Example: 50,000 rows × 40 visible columns = 2,000,000, which is below the limit, so
            // the workbook is built in memory and Base64-encoded. At 60,000 rows the product is
            // 2,400,000, and the paginated exporter's string result is returned directly.
            if ((entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned))
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                    new ExcelExport.EntitiesToExport[]{
                        new ExcelExport.EntitiesToExport (){
                            Entities = entities,
                            Metadata = metaData.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                   }));
            else
                return ExcelExportPagination<LjvFidelidadePrograma>.CreateExcelDocumentFileMapPath("LjvFidelidadePrograma", new ExcelExportPagination<LjvFidelidadePrograma>.EntitiesToExport[]{
                        new ExcelExportPagination<LjvFidelidadePrograma>.EntitiesToExport (){
                            // The paginated branch receives the same ordered query and edited
                            // metadata as the in-memory branch.
                            Entities = entities,
                            Metadata = metaData.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                   });
        }
        
        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]  
        [Route("GetLjvFidelidadeProgramaToReportXml")]
        [HttpPost]
        public string GetLjvFidelidadeProgramaToReportXml(string [] parameters)
        {
            // Six positional values are expected. parameters[5] goes through Convert.ToBoolean,
            // which accepts "true"/"false" in any case, returns false for null, and throws
            // FormatException for other text.
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string alternativePropertiesHeaders = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> alternativePropertyValues = alternativePropertiesHeaders.ConvertToDictionary(",", "[", ":", "]");

            string convertedEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadePrograma), jEntitySearch, false, false, false);
            // Unlike the Excel export, no ordering is applied to this query.
            var entities = repository.Context.GetLjvFidelidadeProgramaByEntitySearchNoAssociations(convertedEntitySearch, jEntitySearch);
            // The second metadata argument is true here, which differs from the Excel export.
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.ProgramaFidelidade.LjvFidelidadePrograma", true, false);
            if (alternativePropertyValues.Count > 0)
            {
                foreach (PropertyDefinitions property in metaData[0].Properties)
                {
                    property.IsBrowsable = alternativePropertyValues.ContainsKey(property.Name);
                    if (property.IsBrowsable && !alternativePropertyValues[property.Name].IsNullOrEmpty())
                        property.Caption = alternativePropertyValues[property.Name];

                    property.Order = (property.IsBrowsable) 
                    ? Array.IndexOf(alternativePropertyValues.Keys.ToArray(), property.Name) 
                    : -1;
                }
            }            

            // The zip holds a generated report named reportName plus ".trdx" and the two bin
            // assemblies. The report definition records the data-source class and method name, the
            // raw search text as JQueryExpression, the service bus URL and the media flag.
            BeltaroZip zip = new BeltaroZip();      
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
                    new ReportExport.EntitiesToExport{ 
                            ReportName = reportName,                           
                            Metadata = metaData.First(),
                            DataSourceAssembly = "Beltaro.Operacional.Loja.Apoio.BV.Reports",
                            DataSourceFullName = "Beltaro.Operacional.Loja.Apoio.BV.Reports.ProgramaFidelidadeDataSource",
                            DataSourceObject = "GetLjvFidelidadePrograma",
                            JExpressionTranslated = jExpressionTranslated,
                            JQueryExpression = jEntitySearch,
                            ServiceBusUrl = serviceBusUrl,
                            HasMedia = hasMedia
                        }));     
                 
            // These are the same two assemblies that GetReportDataSource bundles.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }        

        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]  
        [Route("GetSampleLjvFidelidadePrograma")]
        [HttpGet]
        public IQueryable<LjvFidelidadePrograma> GetSampleLjvFidelidadePrograma(string details)
        {
            // Takes the first 100 rows of an unfiltered query (null parsed search and empty raw
            // text). Take comes before ToList, so the limit is part of the query itself.
            var entities = repository
                .Context
                .GetLjvFidelidadeProgramaByEntitySearchNoAssociations(null, "").Take(100)
                .ToList();

            // Details are loaded only when a spec is given. The spec is split on '-' with empty
            // parts dropped, so "A--B" yields ["A", "B"]. Each loaded entity is filled in place,
            // which needs the ToList above.
            if (!details.IsNullOrEmpty())
            {
                foreach (var entityItem in entities)
                {
                    entityItem.FillDetails(repository.Context, null, null, details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }

            // Wraps the in-memory list, so any further query operators run in memory rather than
            // against the database.
            return entities.AsQueryable();
        }        
        #endregion

        #region LjvFidelidadeProgramaMensagem
        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]  
        [Route("GetLjvFidelidadeProgramaMensagem")]
        [HttpGet]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagem()
        {
			// Same unexecuted-query pattern as the program endpoints, here for the message type.
			return repository.Context.GetLjvFidelidadeProgramaMensagem();
        }

        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]  
		[Route("GetLjvFidelidadeProgramaMensagemNoAssociations")]
        [HttpGet]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagemNoAssociations()
        {
			return repository.Context.GetLjvFidelidadeProgramaMensagemNoAssociations();
        }
        
        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]  
        [Route("GetLjvFidelidadeProgramaMensagemByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagemByEntitySearch(string jEntitySearch)
        {
			// Parses the search against the message type; a search written for another type is not
			// renamed here, unlike in the composition exports.
			return repository.Context.GetLjvFidelidadeProgramaMensagemByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadeProgramaMensagem), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]  
        [Route("GetLjvFidelidadeProgramaMensagemByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagemByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLjvFidelidadeProgramaMensagemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadeProgramaMensagem), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]  
        [Route("GetLjvFidelidadeProgramaMensagemToExcel")]
        [HttpPost]
        public string GetLjvFidelidadeProgramaMensagemToExcel(string [] parameters)
        {
            // The positional contract matches the program Excel export: search, translated
            // expression, header list.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string alternativePropertiesHeaders = parameters[2];

            Dictionary<string, string> alternativePropertyValues = alternativePropertiesHeaders.ConvertToDictionary(",", "[", ":", "]");

            string convertedEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadeProgramaMensagem), jEntitySearch, false, false, false);
            // Messages are ordered by their own key, IdFidelidadeProgramaMensagem, ascending.
            var entities = repository.Context.GetLjvFidelidadeProgramaMensagemByEntitySearchNoAssociations(convertedEntitySearch, jEntitySearch).OrderBy("IdFidelidadeProgramaMensagem asc");
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.ProgramaFidelidade.LjvFidelidadeProgramaMensagem", false, false);
            // Applies the same visibility, caption and order rewrite as the program export, to the
            // message metadata.
            if (alternativePropertyValues.Count > 0)
            {
                foreach (PropertyDefinitions property in metaData[0].Properties)
                {
                    property.IsBrowsable = alternativePropertyValues.ContainsKey(property.Name);
                    if (property.IsBrowsable && !alternativePropertyValues[property.Name].IsNullOrEmpty())
                        property.Caption = alternativePropertyValues[property.Name];

                    property.Order = (property.IsBrowsable) 
                    ? Array.IndexOf(alternativePropertyValues.Keys.ToArray(), property.Name) 
                    : -1;
                }
            }

            // The threshold check, and the choice between the in-memory and paginated branches,
            // work exactly as in the program export.
            if ((entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned))
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                    new ExcelExport.EntitiesToExport[]{
                        new ExcelExport.EntitiesToExport (){
                            Entities = entities,
                            Metadata = metaData.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                   }));
            else
                return ExcelExportPagination<LjvFidelidadeProgramaMensagem>.CreateExcelDocumentFileMapPath("LjvFidelidadeProgramaMensagem", new ExcelExportPagination<LjvFidelidadeProgramaMensagem>.EntitiesToExport[]{
                        new ExcelExportPagination<LjvFidelidadeProgramaMensagem>.EntitiesToExport (){
                            // The paginated file is named after the message type.
                            Entities = entities,
                            Metadata = metaData.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                   });
        }
        
        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]  
        [Route("GetLjvFidelidadeProgramaMensagemToReportXml")]
        [HttpPost]
        public string GetLjvFidelidadeProgramaMensagemToReportXml(string [] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string alternativePropertiesHeaders = parameters[3];
            string serviceBusUrl = parameters[4];
            // Reads the same six positional values as the program report, with the same
            // Convert.ToBoolean rules for the media flag.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> alternativePropertyValues = alternativePropertiesHeaders.ConvertToDictionary(",", "[", ":", "]");

            string convertedEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadeProgramaMensagem), jEntitySearch, false, false, false);
            // The query is left unordered, as in the program report.
            var entities = repository.Context.GetLjvFidelidadeProgramaMensagemByEntitySearchNoAssociations(convertedEntitySearch, jEntitySearch);
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.ProgramaFidelidade.LjvFidelidadeProgramaMensagem", true, false);
            if (alternativePropertyValues.Count > 0)
            {
                foreach (PropertyDefinitions property in metaData[0].Properties)
                {
                    property.IsBrowsable = alternativePropertyValues.ContainsKey(property.Name);
                    if (property.IsBrowsable && !alternativePropertyValues[property.Name].IsNullOrEmpty())
                        property.Caption = alternativePropertyValues[property.Name];

                    property.Order = (property.IsBrowsable) 
                    ? Array.IndexOf(alternativePropertyValues.Keys.ToArray(), property.Name) 
                    : -1;
                }
            }            

            // The report points at the same data-source class as the program report but names the
            // message method as its data-source object.
            BeltaroZip zip = new BeltaroZip();      
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
                    new ReportExport.EntitiesToExport{ 
                            ReportName = reportName,                           
                            Metadata = metaData.First(),
                            DataSourceAssembly = "Beltaro.Operacional.Loja.Apoio.BV.Reports",
                            DataSourceFullName = "Beltaro.Operacional.Loja.Apoio.BV.Reports.ProgramaFidelidadeDataSource",
                            DataSourceObject = "GetLjvFidelidadeProgramaMensagem",
                            JExpressionTranslated = jExpressionTranslated,
                            JQueryExpression = jEntitySearch,
                            ServiceBusUrl = serviceBusUrl,
                            HasMedia = hasMedia
                        }));     
                 
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }        

        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]  
        [Route("GetSampleLjvFidelidadeProgramaMensagem")]
        [HttpGet]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetSampleLjvFidelidadeProgramaMensagem(string details)
        {
            // Returns at most 100 messages with no filter and no detail filling.
            var entities = repository
                .Context
                .GetLjvFidelidadeProgramaMensagemByEntitySearchNoAssociations(null, "").Take(100)
                .ToList();

            return entities.AsQueryable();
        }        
        #endregion

        #region Métodos para importação 
        /// <summary>
        /// Part of the import group: queries the composition type, which the exports below pair
        /// with message metadata.
        /// </summary>
        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]  
        [Route("GetLjvFidelidadeProgramaMensagemParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvFidelidadeProgramaMensagemParentComposition> GetLjvFidelidadeProgramaMensagemParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            // The search is parsed against the composition type; unlike the exports, this endpoint
            // does not rename type tokens in it first.
            return repository.Context.GetLjvFidelidadeProgramaMensagemParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadeProgramaMensagemParentComposition), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route("GetLjvFidelidadeProgramaMensagemParentCompositionToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]  
        public string GetLjvFidelidadeProgramaMensagemParentCompositionToExcel(string [] parameters)
        {
            // The first three body elements are read in the same order as the other Excel exports.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string alternativePropertiesHeaders = parameters[2];

            Dictionary<string, string> alternativePropertyValues = alternativePropertiesHeaders.ConvertToDictionary(",", "[", ":", "]");

            // Renames root type tokens so a search written for the message or program type parses
            // against the composition type. Both tokens become
            // "LjvFidelidadeProgramaMensagemParentComposition{". The second Replace cannot match
            // text the first already renamed, because there "Programa" is followed by "M", not
            // "{".
            jEntitySearch = jEntitySearch.Replace("LjvFidelidadeProgramaMensagem{", "LjvFidelidadeProgramaMensagemParentComposition{");
            jEntitySearch = jEntitySearch.Replace("LjvFidelidadePrograma{", "LjvFidelidadeProgramaMensagemParentComposition{");
            // Parsing uses the renamed text, and the renamed text is also what goes to the
            // context.
            string convertedEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadeProgramaMensagemParentComposition), jEntitySearch, false, false, false);
            // Rows are sorted by the message key, which the composition query is ordered on.
            var entities = repository.Context.GetLjvFidelidadeProgramaMensagemParentCompositionByEntitySearchNoAssociations(convertedEntitySearch, jEntitySearch).OrderBy("IdFidelidadeProgramaMensagem asc");
            // Column metadata comes from the message type, not the composition type, so headers
            // and visibility follow the message properties.
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.ProgramaFidelidade.LjvFidelidadeProgramaMensagem", false, false);
            if (alternativePropertyValues.Count > 0)
            {
                foreach (PropertyDefinitions property in metaData[0].Properties)
                {
                    property.IsBrowsable = alternativePropertyValues.ContainsKey(property.Name);
                    if (property.IsBrowsable && !alternativePropertyValues[property.Name].IsNullOrEmpty())
                        property.Caption = alternativePropertyValues[property.Name];

                    property.Order = (property.IsBrowsable) 
                    ? Array.IndexOf(alternativePropertyValues.Keys.ToArray(), property.Name) 
                    : -1;
                }
            }

            // Uses the same cell-count threshold; in the paginated branch the generic type is the
            // composition, but the file name stays the message type name.
            if ((entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned))
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                    new ExcelExport.EntitiesToExport[]{
                        new ExcelExport.EntitiesToExport (){
                            Entities = entities,
                            Metadata = metaData.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                   }));
            else
                return ExcelExportPagination<LjvFidelidadeProgramaMensagemParentComposition>.CreateExcelDocumentFileMapPath("LjvFidelidadeProgramaMensagem", new ExcelExportPagination<LjvFidelidadeProgramaMensagemParentComposition>.EntitiesToExport[]{
                        new ExcelExportPagination<LjvFidelidadeProgramaMensagemParentComposition>.EntitiesToExport (){
                            // The ordered composition query and the edited message metadata go to
                            // the paginated exporter together.
                            Entities = entities,
                            Metadata = metaData.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                   });
        }
        
        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]  
        [Route("GetLjvFidelidadeProgramaMensagemParentCompositionToReportXml")]
        [HttpPost]
        public string GetLjvFidelidadeProgramaMensagemParentCompositionToReportXml(string [] parameters)
        {
            // Reads the six positional values in the same order as the other report exports.
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string alternativePropertiesHeaders = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> alternativePropertyValues = alternativePropertiesHeaders.ConvertToDictionary(",", "[", ":", "]");

            // The same token renaming is applied here, so the renamed text is what ends up in the
            // report's JQueryExpression.
            jEntitySearch = jEntitySearch.Replace("LjvFidelidadeProgramaMensagem{", "LjvFidelidadeProgramaMensagemParentComposition{");
            jEntitySearch = jEntitySearch.Replace("LjvFidelidadePrograma{", "LjvFidelidadeProgramaMensagemParentComposition{");
            string convertedEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadeProgramaMensagemParentComposition), jEntitySearch, false, false, false);
            var entities = repository.Context.GetLjvFidelidadeProgramaMensagemParentCompositionByEntitySearchNoAssociations(convertedEntitySearch, jEntitySearch);
            // Message metadata is loaded with the report flag true, matching the other report
            // exports.
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.ProgramaFidelidade.LjvFidelidadeProgramaMensagem", true, false);
            if (alternativePropertyValues.Count > 0)
            {
                foreach (PropertyDefinitions property in metaData[0].Properties)
                {
                    property.IsBrowsable = alternativePropertyValues.ContainsKey(property.Name);
                    if (property.IsBrowsable && !alternativePropertyValues[property.Name].IsNullOrEmpty())
                        property.Caption = alternativePropertyValues[property.Name];

                    property.Order = (property.IsBrowsable) 
                    ? Array.IndexOf(alternativePropertyValues.Keys.ToArray(), property.Name) 
                    : -1;
                }
            }            

            // The report names the composition method as its data-source object, paired with
            // message-type columns.
            BeltaroZip zip = new BeltaroZip();      
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
                    new ReportExport.EntitiesToExport{ 
                            ReportName = reportName,                           
                            Metadata = metaData.First(),
                            DataSourceAssembly = "Beltaro.Operacional.Loja.Apoio.BV.Reports",
                            DataSourceFullName = "Beltaro.Operacional.Loja.Apoio.BV.Reports.ProgramaFidelidadeDataSource",
                            DataSourceObject = "GetLjvFidelidadeProgramaMensagemParentComposition",
                            JExpressionTranslated = jExpressionTranslated,
                            JQueryExpression = jEntitySearch,
                            ServiceBusUrl = serviceBusUrl,
                            HasMedia = hasMedia
                        }));     
                 
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }
        
        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]  
        [Route("GetSampleLjvFidelidadeProgramaMensagemParentComposition")]
        [HttpGet]
        public IQueryable<LjvFidelidadeProgramaMensagemParentComposition> GetSampleLjvFidelidadeProgramaMensagemParentComposition(string details)
        {
            // Returns up to 100 composition rows, unfiltered and without detail filling.
            var entities = repository
                .Context
                .GetLjvFidelidadeProgramaMensagemParentCompositionByEntitySearchNoAssociations(null, "").Take(100)
                .ToList();

            return entities.AsQueryable();
        }
        #endregion
        #endregion

        #region Métodos Salvar 
        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]  
        [Route("SaveChanges")] 
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The Breeze save bundle goes to the repository, not to the context directly.
            SaveResult result = repository.SaveChanges(saveBundle);
            // The context is disposed right after the save. The lazy getter will not rebuild a
            // non-null repository, so nothing on this instance may use the repository afterwards.
            repository.Context.Dispose();
            return result;
        }
        #endregion
    }
}

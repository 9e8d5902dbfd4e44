/*
 * Exposes, as Web API routes under one prefix, read queries, metadata, domain lookups, Excel and
 * report-template exports, and a save endpoint for two entity types, WGeralNotasEInutilizacoes and
 * WCartaCorrecao. Every data call goes through one lazily built DataServiceRepository, and its
 * Context does the querying, metadata lookup and saving. Search endpoints turn a JSON search
 * string into an EntitySearch and pass both forms to the context. Export endpoints also reshape
 * the entity metadata from a client-supplied list of visible fields before building the file.
 * Exports and report bundles come back as Base64 strings of the produced bytes or zip archives, so
 * callers receive text rather than a binary stream.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais;
using Beltaro.Adm.NF.BV.Repository;
using Beltaro.Adm.Proxy.Entidades;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.Financeiro.BM;
using Beltaro.Operacional.BM;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization.Json;
using System.ServiceModel.DomainServices.Server;
using System.Web.Http;
using System.Web;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Adm.NF.BV.Reports;
using System.Web.UI;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every route below is relative to this prefix, and the Breeze and authentication filters
    /// apply to all actions. The per-action authorize attribute appears only on the lookup, entity
    /// query, export and SaveChanges actions, so the metadata, domain and template routes run
    /// without it.
    /// </summary>
    [RoutePrefix("BeltaroAdmNfConsultaGeralNotasFiscais")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmNfConsultaGeralNotasFiscaisController : ApiController
    {
        // This maxObjectExcelReturned is a constant value used to limit the maximum size of the object on the controller when requested data to excel
        const int maxObjectExcelReturned = 2300000;


        /// <summary>
        /// Backing field for the repository property. It is null until the first read, and after
        /// that the same instance serves every later call on this controller object.
        /// </summary>
        DataServiceRepository<ConsultaGeralNotasFiscaisDomainService> _repository = null;
        DataServiceRepository<ConsultaGeralNotasFiscaisDomainService> repository
        {
            get
            {
                // The repository is built on first use, so actions such as GetSecurityInfo or
                // GetDomainValues, which never read the property, create none. The type array
                // lists the two entity types this controller exposes.
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<ConsultaGeralNotasFiscaisDomainService>(new Type[] { typeof(WCartaCorrecao), typeof(WGeralNotasEInutilizacoes) });
                    // IsSecure is set before the getter first returns the instance, so callers
                    // never see the context with the flag unset.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        
        public BeltaroAdmNfConsultaGeralNotasFiscaisController() : base()
        {
        }
        
        [Route("AssemblyInfo"), HttpGet()]
        public object AssemblyInfo()
        {
            // Returns the full names of the controller assembly and the domain service assembly,
            // plus the model assembly name reported by the context.
            return new
            {
                controllerAssemblyFullName = typeof(BeltaroAdmNfConsultaGeralNotasFiscaisController).Assembly.FullName,
                repositoryAssemblyFullName = typeof(ConsultaGeralNotasFiscaisDomainService).Assembly.FullName,
                repositoryContextAssemblyFullName = repository.Context.GetModelAssemblyName()
            };
        }
        
        /// <summary>
        /// This route and the three below only forward their arguments to the context method of the
        /// same name and return its string array unchanged. The erp flag defaults to false when the
        /// query string omits it.
        /// </summary>
        [Route("GetClientDomains"), HttpGet()]
        public string[] GetClientDomains(bool erp = false)
        {
            var files = repository.Context.GetClientDomains(erp);
            return files;
        }
        
        [Route("GetClientService"), HttpGet()]
        public string[] GetClientService(bool erp = false)
        {
            var files = repository.Context.GetClientService(erp);
            return files;
        }
        
        [Route("GetClientFactory"), HttpGet()]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var files = repository.Context.GetClientFactory(entityName, erp);
            return files;
        }
        
        [Route("GetClientFactoryCustomEvents"), HttpGet()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var files = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return files;
        }
        
        [Route("GetMetaData"), HttpGet()]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
			// The entity name is appended to the namespace prefix. With the default empty name,
			// the context is asked for the bare prefix ending in a dot.
			var ret = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais." + entityName, false, true);
			// Unless allComposition is true, only entries whose ClassName equals entityName
			// exactly are kept. For example, entityName "WCartaCorrecao" drops any related entries
			// the context returned alongside it.
			return !allComposition ? ret.Where(e => e.ClassName == entityName).ToList() : ret;
        }
        
        [Route("GetSecurityInfo"), HttpGet()]
        public string[] GetSecurityInfo()
        {
            // A fixed triple: the module name, this controller's route prefix, and a pattern with
            // the placeholder ActionName. Nothing here reads the request.
            return new string[] { "Beltaro.Adm.NF.BV", "BeltaroAdmNfConsultaGeralNotasFiscais", "BeltaroAdmNfConsultaGeralNotasFiscais/ActionName" };
        }

        [Route("GetEntities"), HttpGet()]
        public object[] GetEntities()
        {
            // Always throws, so a client calling this route gets an error response rather than an
            // empty array.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }
        
        [Route("GetTemplateReport"), HttpGet()]
        public string GetTemplateReport(string reportPath)
        {
            BeltaroZip zip = new BeltaroZip();
            // The zip holds the template resolved from reportPath plus the two assemblies from the
            // site's bin folder. Those paths are resolved through HttpContext.Current, so this
            // must run inside an ASP.NET request. Base64 lets the archive travel as a JSON string.
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			zip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Adm.NF.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
        }
        
        [Route("GetReportDataSource"), HttpGet()]
        public string GetReportDataSource()
        {
            // Same archive as GetTemplateReport, without the template file.
            BeltaroZip zip = new BeltaroZip();
			zip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Adm.NF.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetDomainsInfo"), HttpGet()]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Domain lookups go to the static DomainHelper and never touch the repository.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues"), HttpGet()]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        [Route("GetAllLookUpTbcPfjEmissor"), HttpGet()]
        [BeltaroAdmNfConsultaGeralNotasFiscaisControllerAuthorize()]
        public IQueryable<LookUpTbcPfjEmissor> GetAllLookUpTbcPfjEmissor()
        {
            // The context's IQueryable is returned as is, so Breeze can apply the client's
            // filtering, ordering and paging on top of it before the query runs.
            return (repository.Context.GetAllLookUpTbcPfjEmissor());
        }
        
        [Route("GetLookUpTbcPfjEmissorByEntitySearch"), HttpGet()]
        [BeltaroAdmNfConsultaGeralNotasFiscaisControllerAuthorize()]
        public IQueryable<LookUpTbcPfjEmissor> GetLookUpTbcPfjEmissorByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Lookup searches use the two-argument parse without a target type, unlike the entity
            // searches below. The property being looked up travels separately as propertyName.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return (repository.Context.GetLookUpTbcPfjEmissorByEntitySearch(propertyName, entitySearch));
        }

        [Route("GetAllLookUpTbcPfjDest"), HttpGet()]
        [BeltaroAdmNfConsultaGeralNotasFiscaisControllerAuthorize()]
        public IQueryable<LookUpTbcPfjDest> GetAllLookUpTbcPfjDest()
        {
            return (repository.Context.GetAllLookUpTbcPfjDest());
        }
        
        [Route("GetLookUpTbcPfjDestByEntitySearch"), HttpGet()]
        [BeltaroAdmNfConsultaGeralNotasFiscaisControllerAuthorize()]
        public IQueryable<LookUpTbcPfjDest> GetLookUpTbcPfjDestByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return (repository.Context.GetLookUpTbcPfjDestByEntitySearch(propertyName, entitySearch));
        }

        [Route("GetBmEntityProperties"), HttpGet()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return (repository.Context.GetBmEntityProperties(entityName, parentDataPath));
        }

        [Route("GetWGeralNotasEInutilizacoes"), HttpGet()]
        [BeltaroAdmNfConsultaGeralNotasFiscaisControllerAuthorize()]
        public IQueryable<WGeralNotasEInutilizacoes> GetWGeralNotasEInutilizacoes()
        {
            // This route and the ByEntitySearch route below call the context methods without the
            // NoAssociations suffix. Which associations are included is decided by the context.
            return (repository.Context.GetWGeralNotasEInutilizacoes());
        }
        
        [Route("GetWGeralNotasEInutilizacoesNoAssociations"), HttpGet()]
        [BeltaroAdmNfConsultaGeralNotasFiscaisControllerAuthorize()]
        public IQueryable<WGeralNotasEInutilizacoes> GetWGeralNotasEInutilizacoesNoAssociations()
        {
            return (repository.Context.GetWGeralNotasEInutilizacoesNoAssociations());
        }

        [Route("GetWGeralNotasEInutilizacoesByEntitySearch"), HttpGet()]
        [BeltaroAdmNfConsultaGeralNotasFiscaisControllerAuthorize()]
        public IQueryable<WGeralNotasEInutilizacoes> GetWGeralNotasEInutilizacoesByEntitySearch(string jEntitySearch)
        {
            // The raw JSON string is passed to the context in addition to the parsed EntitySearch,
            // so both forms reach the query.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(WGeralNotasEInutilizacoes), jEntitySearch, false, true, false);
            return (repository.Context.GetWGeralNotasEInutilizacoesByEntitySearch(entitySearch, jEntitySearch));
        } 
        
        [Route("GetWGeralNotasEInutilizacoesByEntitySearchNoAssociations"), HttpGet()]
        [BeltaroAdmNfConsultaGeralNotasFiscaisControllerAuthorize()]
        public IQueryable<WGeralNotasEInutilizacoes> GetWGeralNotasEInutilizacoesByEntitySearchNoAssociations(string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(WGeralNotasEInutilizacoes), jEntitySearch, false, true, false);
            return (repository.Context.GetWGeralNotasEInutilizacoesByEntitySearchNoAssociations(entitySearch, jEntitySearch));
        }
        
        [Route("GetWGeralNotasEInutilizacoesToExcel"), HttpPost()]
        [BeltaroAdmNfConsultaGeralNotasFiscaisControllerAuthorize()]
        public string GetWGeralNotasEInutilizacoesToExcel(string[] parameters)
        {
            // The client sends positional arguments: the search JSON, a translated query
            // description placed into the export, and the visible-field list. An array shorter
            // than three elements throws IndexOutOfRangeException before any query runs.
            var jEntitySearch = parameters[0];
            var jsonQuery = parameters[1];
            var fieldVisibleByReportXml = parameters[2];

            // The loop below treats keys as property names and values as optional captions, and an
            // empty value keeps the metadata caption. An empty list leaves every property's
            // IsBrowsable as the metadata supplied it.
            Dictionary<string, string> fieldsVisibleInfo = fieldVisibleByReportXml.ConvertToDictionary(",", "[", ":", "]");
            var query = EntitySearch.ParseFromJEntitySearch(typeof(WGeralNotasEInutilizacoes), jEntitySearch, false, true, false);
            // The dynamic-LINQ string fixes the row order so repeated exports list rows the same
            // way. The query has not run yet at this point.
            var entitiesToExcel = repository.Context.GetWGeralNotasEInutilizacoesByEntitySearchNoAssociations(query, jEntitySearch).OrderBy("IdNotaFiscal asc");

            // The metadata is fetched here and then edited by the loop. The exporters read the
            // changed flags to choose columns, captions and column order.
            var metaDataObject = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais.WGeralNotasEInutilizacoes", false, false);

            // Filtra as propriedades que serão exibidas na tela
            if (fieldsVisibleInfo.Count > 0)
            {
                foreach (PropertyDefinitions prop in metaDataObject[0].Properties)
                {
                    // A property is shown exactly when its name is a key in the client list. Names
                    // that match no property are ignored.
                    prop.IsBrowsable = fieldsVisibleInfo.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !fieldsVisibleInfo[prop.Name].IsNullOrEmpty())
                        prop.Caption = fieldsVisibleInfo[prop.Name];
                    
                    // Order is the property's position among the dictionary keys. For example,
                    // keys Serie, Numero, Valor give Numero order 1, and a property absent from
                    // the list gets IsBrowsable false and Order -1. The key array is rebuilt for
                    // each property.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(fieldsVisibleInfo.Keys.ToArray(), prop.Name) : -1;
                }
            }

            string excelBase64;
            // Estimated cell count: visible columns times rows. Count() runs the query once here,
            // and the exporter enumerates it again. For example, 23 visible columns and 100,000
            // rows give 2,300,000, which is not below the limit, so the paginated exporter is
            // used.
            var maxReturned = metaDataObject[0].Properties.Count(p => p.IsBrowsable) * entitiesToExcel.Count();

            // Below the limit, the whole workbook is built in memory and Base64-encoded here.
            // Otherwise the paginated exporter, given the entity name, produces the returned
            // string itself.
            if (maxReturned < maxObjectExcelReturned)
                excelBase64 = Convert.ToBase64String(
                        ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = entitiesToExcel, Metadata = metaDataObject.First(), JExpressionTranslated = jsonQuery })
                );
            
            else
                excelBase64 = ExcelExportPagination<WGeralNotasEInutilizacoes>.CreateExcelDocumentFileMapPath("WGeralNotasEInutilizacoes", new ExcelExportPagination<WGeralNotasEInutilizacoes>.EntitiesToExport { Entities = entitiesToExcel, Metadata = metaDataObject.First(), JExpressionTranslated = jsonQuery });

            return excelBase64;
        }

        [Route("GetWGeralNotasEInutilizacoesToReportXml"), HttpPost()]
        [BeltaroAdmNfConsultaGeralNotasFiscaisControllerAuthorize()]
        public string GetWGeralNotasEInutilizacoesToReportXml(string[] parameters)
        {
            // Six positional arguments. Index 5 goes through Convert.ToBoolean, which accepts
            // "true" or "false" in any case, gives false for null and throws FormatException for
            // anything else.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jsonQuery = parameters[2];
            var fieldVisibleByReportXml = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            // Same visible-field parsing and search parsing as the Excel export. An array shorter
            // than six elements throws before any of it runs.
            Dictionary<string, string> fieldsVisibleInfo = fieldVisibleByReportXml.ConvertToDictionary(",", "[", ":", "]");
            var query = EntitySearch.ParseFromJEntitySearch(typeof(WGeralNotasEInutilizacoes), jEntitySearch, false, true, false);
            var entitiesToExport = repository.Context.GetWGeralNotasEInutilizacoesByEntitySearchNoAssociations(query, jEntitySearch);

            // This metadata request differs from the Excel path only in its second argument, true
            // here. The same visibility loop then edits the result.
            var metaDataObject = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais.WGeralNotasEInutilizacoes", true, false);

            // Filtra as propriedades que serão exibidas na tela
            if (fieldsVisibleInfo.Count > 0)
            {
                foreach (PropertyDefinitions prop in metaDataObject[0].Properties)
                {
                    prop.IsBrowsable = fieldsVisibleInfo.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !fieldsVisibleInfo[prop.Name].IsNullOrEmpty())
                        prop.Caption = fieldsVisibleInfo[prop.Name];

                    prop.Order = prop.IsBrowsable ? Array.IndexOf(fieldsVisibleInfo.Keys.ToArray(), prop.Name) : -1;
                }
            }

            var beltaroZip = new BeltaroZip();
            // The report definition is added as an in-memory entry named after the report; for
            // example, reportName "Notas" becomes "Notas.trdx". It carries the search JSON, the
            // service bus URL, the data source class and the method name, so the report runs the
            // query itself instead of carrying rows.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metaDataObject.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.ConsultaGeralNotasFiscaisDataSource",
                DataSourceObject = "GetWGeralNotasEInutilizacoes",
                JExpressionTranslated = jsonQuery,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // The same two assemblies that GetReportDataSource returns are packed next to the
            // definition.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [Route("GetSampleWGeralNotasEInutilizacoes"), HttpGet()]
        [BeltaroAdmNfConsultaGeralNotasFiscaisControllerAuthorize()]
        public IQueryable<WGeralNotasEInutilizacoes> GetSampleWGeralNotasEInutilizacoes(string details)
        {
            // Take(100) caps the sample, and ToList runs the query so the detail loop below works
            // on loaded objects. AsQueryable at the end only wraps that list.
            var wGeralNotasEInutilizacoesItems = repository.Context.GetWGeralNotasEInutilizacoesByEntitySearchNoAssociations(null, "").Take(100).ToList();

            if (!details.IsNullOrEmpty())
            {
                foreach (WGeralNotasEInutilizacoes wGeralNotasEInutilizacoes in wGeralNotasEInutilizacoesItems)
                {
                    // details is split on '-' with empty parts dropped; for example, "A-B" gives
                    // ["A","B"] and "A--" gives ["A"]. Each item then loads those details through
                    // the same context, with null for the two middle arguments and 5 as the last.
                    wGeralNotasEInutilizacoes.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }

            return wGeralNotasEInutilizacoesItems.AsQueryable();
        }

        [Route("GetWCartaCorrecao"), HttpGet()]
        [BeltaroAdmNfConsultaGeralNotasFiscaisControllerAuthorize()]
        public IQueryable<WCartaCorrecao> GetWCartaCorrecao()
        {
            // The WCartaCorrecao routes mirror the WGeralNotasEInutilizacoes routes one for one.
            // Only the entity type, the metadata name and the context methods called change.
            return (repository.Context.GetWCartaCorrecao());
        }
        
        [Route("GetWCartaCorrecaoNoAssociations"), HttpGet()]
        [BeltaroAdmNfConsultaGeralNotasFiscaisControllerAuthorize()]
        public IQueryable<WCartaCorrecao> GetWCartaCorrecaoNoAssociations()
        {
            return (repository.Context.GetWCartaCorrecaoNoAssociations());
        }

        [Route("GetWCartaCorrecaoByEntitySearch"), HttpGet()]
        [BeltaroAdmNfConsultaGeralNotasFiscaisControllerAuthorize()]
        public IQueryable<WCartaCorrecao> GetWCartaCorrecaoByEntitySearch(string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(WCartaCorrecao), jEntitySearch, false, true, false);
            return (repository.Context.GetWCartaCorrecaoByEntitySearch(entitySearch, jEntitySearch));
        } 
        
        [Route("GetWCartaCorrecaoByEntitySearchNoAssociations"), HttpGet()]
        [BeltaroAdmNfConsultaGeralNotasFiscaisControllerAuthorize()]
        public IQueryable<WCartaCorrecao> GetWCartaCorrecaoByEntitySearchNoAssociations(string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(WCartaCorrecao), jEntitySearch, false, true, false);
            return (repository.Context.GetWCartaCorrecaoByEntitySearchNoAssociations(entitySearch, jEntitySearch));
        }
        
        [Route("GetWCartaCorrecaoToExcel"), HttpPost()]
        [BeltaroAdmNfConsultaGeralNotasFiscaisControllerAuthorize()]
        public string GetWCartaCorrecaoToExcel(string[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jsonQuery = parameters[1];
            var fieldVisibleByReportXml = parameters[2];

            Dictionary<string, string> fieldsVisibleInfo = fieldVisibleByReportXml.ConvertToDictionary(",", "[", ":", "]");
            var query = EntitySearch.ParseFromJEntitySearch(typeof(WCartaCorrecao), jEntitySearch, false, true, false);
            // Rows are ordered by IdNotaFiscalCc, named in the dynamic-LINQ string. Renaming that
            // property would surface as an error at run time, not at compile time.
            var entitiesToExcel = repository.Context.GetWCartaCorrecaoByEntitySearchNoAssociations(query, jEntitySearch).OrderBy("IdNotaFiscalCc asc");

            var metaDataObject = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais.WCartaCorrecao", false, false);

            // Filtra as propriedades que serão exibidas na tela
            if (fieldsVisibleInfo.Count > 0)
            {
                foreach (PropertyDefinitions prop in metaDataObject[0].Properties)
                {
                    prop.IsBrowsable = fieldsVisibleInfo.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !fieldsVisibleInfo[prop.Name].IsNullOrEmpty())
                        prop.Caption = fieldsVisibleInfo[prop.Name];
                    
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(fieldsVisibleInfo.Keys.ToArray(), prop.Name) : -1;
                }
            }

            string excelBase64;
            // This uses the same cell estimate and limit as the WGeralNotasEInutilizacoes export,
            // so both entity exports switch to pagination at the same size.
            var maxReturned = metaDataObject[0].Properties.Count(p => p.IsBrowsable) * entitiesToExcel.Count();

            if (maxReturned < maxObjectExcelReturned)
                excelBase64 = Convert.ToBase64String(
                        ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = entitiesToExcel, Metadata = metaDataObject.First(), JExpressionTranslated = jsonQuery })
                );
            
            else
                excelBase64 = ExcelExportPagination<WCartaCorrecao>.CreateExcelDocumentFileMapPath("WCartaCorrecao", new ExcelExportPagination<WCartaCorrecao>.EntitiesToExport { Entities = entitiesToExcel, Metadata = metaDataObject.First(), JExpressionTranslated = jsonQuery });

            return excelBase64;
        }

        [Route("GetWCartaCorrecaoToReportXml"), HttpPost()]
        [BeltaroAdmNfConsultaGeralNotasFiscaisControllerAuthorize()]
        public string GetWCartaCorrecaoToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jsonQuery = parameters[2];
            var fieldVisibleByReportXml = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> fieldsVisibleInfo = fieldVisibleByReportXml.ConvertToDictionary(",", "[", ":", "]");
            var query = EntitySearch.ParseFromJEntitySearch(typeof(WCartaCorrecao), jEntitySearch, false, true, false);
            var entitiesToExport = repository.Context.GetWCartaCorrecaoByEntitySearchNoAssociations(query, jEntitySearch);

            var metaDataObject = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais.WCartaCorrecao", true, false);

            // Filtra as propriedades que serão exibidas na tela
            if (fieldsVisibleInfo.Count > 0)
            {
                foreach (PropertyDefinitions prop in metaDataObject[0].Properties)
                {
                    prop.IsBrowsable = fieldsVisibleInfo.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !fieldsVisibleInfo[prop.Name].IsNullOrEmpty())
                        prop.Caption = fieldsVisibleInfo[prop.Name];

                    prop.Order = prop.IsBrowsable ? Array.IndexOf(fieldsVisibleInfo.Keys.ToArray(), prop.Name) : -1;
                }
            }

            var beltaroZip = new BeltaroZip();
            // Same bundle as the WGeralNotasEInutilizacoes report, except the data source points
            // at GetWCartaCorrecao and the metadata and search are those of WCartaCorrecao.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metaDataObject.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.ConsultaGeralNotasFiscaisDataSource",
                DataSourceObject = "GetWCartaCorrecao",
                JExpressionTranslated = jsonQuery,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            beltaroZip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [Route("GetSampleWCartaCorrecao"), HttpGet()]
        [BeltaroAdmNfConsultaGeralNotasFiscaisControllerAuthorize()]
        public IQueryable<WCartaCorrecao> GetSampleWCartaCorrecao(string details)
        {
            // Returns at most 100 rows loaded into memory, with no detail filling.
            var wCartaCorrecaoItems = repository.Context.GetWCartaCorrecaoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return wCartaCorrecaoItems.AsQueryable();
        }

        [Route("SaveChanges"), HttpPost()]
        [BeltaroAdmNfConsultaGeralNotasFiscaisControllerAuthorize()]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The Breeze save bundle goes to the repository, which applies the client's changes
            // through its context.
            var ret = repository.SaveChanges(saveBundle);
            // Disposing here ends the context's life for this controller object, but _repository
            // still holds the disposed instance. SaveChanges therefore has to stay the last use of
            // repository on this instance.
            repository.Context.Dispose();

            return ret;
        }
    }
}

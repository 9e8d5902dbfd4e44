/*
 * Serves the LcfNaturezaReceita screen as a Breeze Web API under the
 * BeltaroAdmRegraFederadoCadastroNaturezaReceita route prefix. Requests go through one lazily
 * built DataServiceRepository, and its Context, marked IsSecure, answers the metadata, lookup,
 * query and save calls. Data actions carry the screen's authorize attribute. The metadata,
 * assembly and domain-helper actions rely only on the class-level authentication filter. The Excel
 * and report exports parse the client's search expression, reshape the metadata to the requested
 * columns and return Base64 text, and SaveChanges disposes the Context once the save is done.
 */
using Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita;
using Beltaro.Adm.Regra.Federado.BV.Domains;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.ServiceModel.DomainServices.Server;
using Breeze.ContextProvider;
using Breeze.WebApi2;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroAdmRegraFederadoCadastroNaturezaReceita")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmRegraFederadoCadastroNaturezaReceitaController : ApiController
    {
        /// <summary>
        /// Limit on rows times visible columns for building the Excel file in one piece; at or
        /// above it the paginated exporter is used. For example, 100000 rows with 23 visible
        /// columns gives 2300000, which is not below the limit, so that export is paginated.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        private DataServiceRepository<CadastroNaturezaReceitaDomainService> _repository = null;

        /// <summary>
        /// Built on first access and reused for this controller instance. The repository is tied to
        /// the LcfNaturezaReceita type, and its Context gets IsSecure before any call uses it.
        /// </summary>
        private DataServiceRepository<CadastroNaturezaReceitaDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<CadastroNaturezaReceitaDomainService>(typeof(LcfNaturezaReceita));
                    _repository.Context.IsSecure = true;
                }

                return _repository;
            }
        }

        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // The first two names come from the loaded controller and domain service types; the
            // third is whatever model assembly name the Context reports.
            return new
            {
                assemblyFileServer = typeof(BeltaroAdmRegraFederadoCadastroNaturezaReceitaController).Assembly.FullName,
                assemblyFileBmAndHelpers = typeof(CadastroNaturezaReceitaDomainService).Assembly.FullName,
                assemblyFileBv = repository.Context.GetModelAssemblyName(),
            };
        }

        /// <summary>
        /// This action and the next three pass the erp flag, and an entity name where one is asked
        /// for, to the matching Context method and return its string array unchanged.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            string[] lInfo = repository.Context.GetClientDomains(erp);
            return lInfo;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            string[] lInfo = repository.Context.GetClientService(erp);
            return lInfo;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            string[] lInfo = repository.Context.GetClientFactory(entityName, erp);
            return lInfo;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            string[] lInfo = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return lInfo;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is appended to the namespace to form the full type name, so an empty
            // name leaves a trailing dot. Unless allComposition is true, only entries whose
            // ClassName equals entityName are kept.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita." + entityName, false, true);

            return allComposition ? metaData : metaData.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // These are the three parts the authorize attribute joins with '#' to form its
            // permission key. The literal ActionName stands where the attribute puts the real
            // action name.
            return new string[]
            {
                "Beltaro.Adm.Regra.Federado.BV",
                "BeltaroAdmRegraFederadoCadastroNaturezaReceita",
                "BeltaroAdmRegraFederadoCadastroNaturezaReceita/ActionName"
            };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Always throws; the message says this service has no LocalServices.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Zips the template found for reportPath with the reports and model assemblies from
            // the site's bin folder and returns the zip as Base64 text.
            BeltaroZip beltaroZip = new BeltaroZip();

            beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Builds the same bundle as GetTemplateReport but without a template file.
            BeltaroZip beltaroZip = new BeltaroZip();

            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // This action and the next read from DomainHelper, not from the repository, and carry
            // no authorize attribute.
            return DomainHelper.GetDomainsInfo(domainNames);
        }
        
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        // Metodos de LookUp
        
		[BeltaroAdmRegraFederadoCadastroNaturezaReceitaControllerAuthorize]
		[Route("GetAllLookUpLcfImposto")]
        [HttpGet]
        public IQueryable<LookUpLcfImposto> GetAllLookUpLcfImposto()
        {
            return repository.Context.GetAllLookUpLcfImposto();
        }
		
        [BeltaroAdmRegraFederadoCadastroNaturezaReceitaControllerAuthorize]
        [Route("GetLookUpLcfImpostoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfImposto> GetLookUpLcfImpostoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // propertyName chooses the lookup field. The search uses the two-argument
            // ParseFromJEntitySearch overload, unlike the entity queries below, and the other
            // lookup searches follow the same pattern.
            return repository.Context.GetLookUpLcfImpostoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
		
		[BeltaroAdmRegraFederadoCadastroNaturezaReceitaControllerAuthorize]
		[Route("GetAllLookUpLcfImpostoCst")]
        [HttpGet]
        public IQueryable<LookUpLcfImpostoCst> GetAllLookUpLcfImpostoCst()
        {
            return repository.Context.GetAllLookUpLcfImpostoCst();
        }
		
        [BeltaroAdmRegraFederadoCadastroNaturezaReceitaControllerAuthorize]
        [Route("GetLookUpLcfImpostoCstByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfImpostoCst> GetLookUpLcfImpostoCstByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfImpostoCstByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
		
		[BeltaroAdmRegraFederadoCadastroNaturezaReceitaControllerAuthorize]
		[Route("GetAllLookUpLcfImpostoModalidadeBase")]
        [HttpGet]
        public IQueryable<LookUpLcfImpostoModalidadeBase> GetAllLookUpLcfImpostoModalidadeBase()
        {
            return repository.Context.GetAllLookUpLcfImpostoModalidadeBase();
        }
		
        [BeltaroAdmRegraFederadoCadastroNaturezaReceitaControllerAuthorize]
        [Route("GetLookUpLcfImpostoModalidadeBaseByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfImpostoModalidadeBase> GetLookUpLcfImpostoModalidadeBaseByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfImpostoModalidadeBaseByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Passes both arguments to the Context as given; like the other metadata actions, it
            // has no authorize attribute.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

		[BeltaroAdmRegraFederadoCadastroNaturezaReceitaControllerAuthorize]
        [Route("GetLcfNaturezaReceita")]
        [HttpGet]
        public IQueryable<LcfNaturezaReceita> GetLcfNaturezaReceita()
        {
            return repository.Context.GetLcfNaturezaReceita();
        }

		[BeltaroAdmRegraFederadoCadastroNaturezaReceitaControllerAuthorize]
        [Route("GetLcfNaturezaReceitaNoAssociations")]
        [HttpGet]
        public IQueryable<LcfNaturezaReceita> GetLcfNaturezaReceitaNoAssociations()
        {
            return repository.Context.GetLcfNaturezaReceitaNoAssociations();
        }

        [BeltaroAdmRegraFederadoCadastroNaturezaReceitaControllerAuthorize]
        [Route("GetLcfNaturezaReceitaByEntitySearch")]
        [HttpGet]
        public IQueryable<LcfNaturezaReceita> GetLcfNaturezaReceitaByEntitySearch(string jEntitySearch)
        {
            // The raw search string is used twice: once parsed against the LcfNaturezaReceita type
            // with all three flags false, and once passed as plain text alongside the parsed
            // search.
            return repository.Context.GetLcfNaturezaReceitaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfNaturezaReceita), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroAdmRegraFederadoCadastroNaturezaReceitaControllerAuthorize]
        [Route("GetLcfNaturezaReceitaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LcfNaturezaReceita> GetLcfNaturezaReceitaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLcfNaturezaReceitaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfNaturezaReceita), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route("GetLcfNaturezaReceitaToExcel")]
        [HttpPost]
        [BeltaroAdmRegraFederadoCadastroNaturezaReceitaControllerAuthorize]
        public string GetLcfNaturezaReceitaToExcel(string[] parameters)
        {
            // parameters must hold at least three entries in this order: the search expression,
            // its translated text and the column list. With fewer entries, the indexing throws
            // IndexOutOfRangeException.
            string jQueryExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columns = parameters[2];

            // Turns the column list into property-name-to-caption pairs using the given
            // separators; the keys are matched against metadata property names below.
            Dictionary<string, string> dict = columns.ConvertToDictionary(",", "[", ":", "]");

            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfNaturezaReceita), jQueryExpression, false, false, false);

            // A dynamic string OrderBy sorts rows by IdNaturezaReceita ascending, so the sheet has
            // a fixed row order.
            var query = repository.Context.GetLcfNaturezaReceitaByEntitySearchNoAssociations(jEntitySearch, jQueryExpression).OrderBy("IdNaturezaReceita asc");

            // Fetched with the second flag false, unlike the report export. Only the first
            // metadata entry is read from here on.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita.LcfNaturezaReceita", false, false);

            // If no columns are requested, the metadata keeps its own visibility, captions and
            // order.
            if (dict.Count > 0)
            {
                foreach (var p in metaData[0].Properties)
                {
                    // A property is shown only if its name is a key of dict, and it takes a
                    // non-empty caption from dict. Its Order is the index of its name among
                    // dict.Keys, and hidden properties get -1. For example, with keys A, B and C,
                    // property B gets Order 1.
                    p.IsBrowsable = dict.ContainsKey(p.Name);
                    if (p.IsBrowsable && !dict[p.Name].IsNullOrEmpty()) p.Caption = dict[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(dict.Keys.ToArray(), p.Name) : -1;
                }
            }

            string base64String;

            // Count() runs the query once to size the export, and the export then enumerates it
            // again.
            if (query.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                base64String = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport { Entities = query, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } }));
            }
            else
            {
                // The paginated exporter takes a name for its output and returns a string that is
                // used as the result directly, without the Base64 conversion in the branch above.
                base64String = ExcelExportPagination<LcfNaturezaReceita>.CreateExcelDocumentFileMapPath("LcfNaturezaReceita", new[] { new ExcelExportPagination<LcfNaturezaReceita>.EntitiesToExport { Entities = query, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } });
            }

            return base64String;
        }

        [Route("GetLcfNaturezaReceitaToReportXml")]
        [HttpPost]
        [BeltaroAdmRegraFederadoCadastroNaturezaReceitaControllerAuthorize]
        public string GetLcfNaturezaReceitaToReportXml(string[] parameters)
        {
            // parameters must carry at least six entries: report name, search expression,
            // translated text, column list, service bus URL, and a boolean text. Convert.ToBoolean
            // throws FormatException on text other than true or false, in any letter case.
            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columns = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> dict = columns.ConvertToDictionary(",", "[", ":", "]");

            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfNaturezaReceita), jQueryExpression, false, false, false);

            // Unlike the Excel export, no ordering is applied to this query.
            var query = repository.Context.GetLcfNaturezaReceitaByEntitySearchNoAssociations(jEntitySearch, jQueryExpression);

            // The second flag is true here, unlike the Excel export's false.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita.LcfNaturezaReceita", true, false);

            if (dict.Count > 0)
            {
                foreach (var p in metaData[0].Properties)
                {
                    p.IsBrowsable = dict.ContainsKey(p.Name);
                    if (p.IsBrowsable && !dict[p.Name].IsNullOrEmpty()) p.Caption = dict[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(dict.Keys.ToArray(), p.Name) : -1;
                }
            }

            BeltaroZip beltaroZip = new BeltaroZip();
            // The zip holds the generated report definition, named after the report with a .trdx
            // extension, plus the reports and model assemblies. The definition points its data
            // source at CadastroNaturezaReceitaDataSource.GetLcfNaturezaReceita in the reports
            // assembly and carries the search expressions, the service bus URL and the media flag.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            { ReportName = reportName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Adm.Regra.Federado.BV.Reports", DataSourceFullName = "Beltaro.Adm.Regra.Federado.BV.Reports.CadastroNaturezaReceitaDataSource", DataSourceObject = "GetLcfNaturezaReceita", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jQueryExpression, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
		
		[BeltaroAdmRegraFederadoCadastroNaturezaReceitaControllerAuthorize]
        [Route("GetSampleLcfNaturezaReceita")]
        [HttpGet]
        public IQueryable<LcfNaturezaReceita> GetSampleLcfNaturezaReceita(string details)
        {
            // Loads at most the first 100 records into memory and returns them as an in-memory
            // queryable.
            var lLcfNaturezaReceitas = repository.Context.GetLcfNaturezaReceitaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return lLcfNaturezaReceitas.AsQueryable();
        }

        [BeltaroAdmRegraFederadoCadastroNaturezaReceitaControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The repository applies the Breeze save bundle, and then the Context is disposed
            // before the result is returned.
            SaveResult res = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return res;
        }
    }
}

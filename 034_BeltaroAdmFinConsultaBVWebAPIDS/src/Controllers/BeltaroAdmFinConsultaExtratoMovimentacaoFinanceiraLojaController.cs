/*
 * Web API controller that serves FinMovimentoLoja data and its lookups through a lazily created
 * DataServiceRepository, plus metadata, report and Excel exports. Query actions parse the client's
 * JSON entity search with EntitySearch.ParseFromJEntitySearch and pass both the parsed query and
 * the raw JSON to the domain service. The two export actions share one pattern: read positional
 * parameters, query without associations, rewrite the metadata's column visibility, captions and
 * order from the translated list, then return text for the client. The FinMovimentoLoja, lookup,
 * export and save actions carry the authorize attribute, whose permission key repeats the parts
 * returned by GetSecurityInfo.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Adm.Fin.Consulta.BV.Domains;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Reflection;
using System.Web;
using System.Web.Http;
using Beltaro.Business.Tools;
using System.Web.Http.OData;
using System.Net.Http.Formatting;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Adm.Fin.Consulta.BV.ExtratoMovimentacaoFinanceiraLoja;

namespace Beltaro.Adm.Fin.Consulta.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLoja")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public partial class BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLojaController : ApiController
    {
        #region Properties

        /// <summary>
        /// Threshold on rows times visible columns in GetFinMovimentoLojaToExcel; at or above it
        /// the paginated exporter is used instead of ExcelExport.
        /// </summary>
        private const Int32 maxObjectExcelReturned = 2300000;
		/// <summary>
		/// Backing field for repository; stays null until the first action touches the property.
		/// </summary>
		private DataServiceRepository<ExtratoMovimentacaoFinanceiraLojaDomainService> _repository = null;

        /// <summary>
        /// Ponto de acesso ao repositório de dados (camada DAL);
        /// </summary>
        private DataServiceRepository<ExtratoMovimentacaoFinanceiraLojaDomainService> repository
        {
            get
            {
                // Created on first access and never reset, so each controller instance builds one
                // repository, typed by FinMovimentoLoja.
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<ExtratoMovimentacaoFinanceiraLojaDomainService>(typeof(FinMovimentoLoja));
                    // IsSecure is set before the repository is handed out, so every action sees a
                    // context with it switched on.
                    _repository.Context.IsSecure = true;
                }

                return _repository;
            }

        }

        #endregion

        #region Constructors 

        public BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLojaController()
        {
 
        }

        #endregion

        [Route("AssemblyInfo"), HttpGet]
        public object AssemblyInfo()
        {
            var asmCtrl = typeof(BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLojaController).Assembly;
            var asmSvc = typeof(ExtratoMovimentacaoFinanceiraLojaDomainService).Assembly;
            // Only the model assembly name comes from the data context; the other two are read
            // from the types' loaded assemblies.
            var asmBm = repository.Context.GetModelAssemblyName();

            return new { ControllerAssembly = asmCtrl.FullName, ServiceAssembly = asmSvc.FullName, ModelAssembly = asmBm};
        }

        [Route("GetClientDomains"), HttpGet]
        public String[] GetClientDomains(bool erp = false)
        {
            var result = repository.Context.GetClientDomains(erp);
            return result;
        }

        [Route("GetClientService"), HttpGet]
        public String[] GetClientService(bool erp = false)
        {
            var result = repository.Context.GetClientService(erp);
            return result;
        }

        [Route("GetClientFactory"), HttpGet]
        public String[] GetClientFactory(String entityName, bool erp = false)
        {
            var result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        [Route("GetClientFactoryCustomEvents"), HttpGet]
        public String[] GetClientFactoryCustomEvents(String entityName, bool erp = false)
        {
            var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }


        #region Métodos auxiliares

        [Route("GetMetaData"), HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(String entityName = "", bool allComposition = false)
        {
            // The entity name is appended to the ExtratoMovimentacaoFinanceiraLoja namespace to
            // form the full type name the context looks up.
            List<BeltaroEntityReferenceInfo> metaData = this.repository.Context.GetMetaDataObject("Beltaro.Adm.Fin.Consulta.BV.ExtratoMovimentacaoFinanceiraLoja." + entityName, false, true);
            // With allComposition the whole list from the context is returned; otherwise only
            // entries whose ClassName equals entityName are kept, e.g. "FinMovimentoLoja" keeps
            // that class and drops entries for other classes.
            if (allComposition) return metaData;
            else return metaData.Where<BeltaroEntityReferenceInfo>(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo"), HttpGet]
        public String[] GetSecurityInfo()
        {
            // The same three parts the authorize attribute formats into its permission key, with a
            // literal ActionName where the attribute puts the real action name.
            return new String[] { "Beltaro.Adm.Fin.Consulta.BV", "BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLoja", "BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLoja/ActionName"};
        }

        [Route("GetEntities"), HttpGet]
        public Object[] GetEntities()
        {
            // Every call fails with this exception, which Web API turns into an error response.
            throw new Exception(@"Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport"), HttpGet]
        public String GetTemplateReport(String reportPath)
        {
            // Bundles the report template with the two assemblies from the site's bin folder into
            // one zip and returns it as Base64 text.
            BeltaroZip myZipClass = new BeltaroZip();

            myZipClass.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            myZipClass.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.Reports.dll"));
            myZipClass.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.dll"));
            return Convert.ToBase64String(myZipClass.GetZipBytes());
        }

        [Route("GetReportDataSource"), HttpGet]
        public String GetReportDataSource()
        {
            // Same bundle as GetTemplateReport, minus the template file.
            BeltaroZip myZipClass = new BeltaroZip();
            myZipClass.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.Reports.dll"));
            myZipClass.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.dll"));
            return Convert.ToBase64String(myZipClass.GetZipBytes());
        }

        [Route("GetDomainsInfo"), HttpGet]
        public String[] GetDomainsInfo(String domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues"), HttpGet]
        public Dictionary<String, String> GetDomainValues(String domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        #endregion

        #region Métodos expostos em WebAPI

        [Route("GetAllLookUpTbcFilial"), HttpGet]
        [BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLojaControllerAuthorize]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
           	return this.repository.Context.GetAllLookUpTbcFilial();
        }

        [Route("GetLookUpTbcFilialByEntitySearch"), HttpGet]
        [BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLojaControllerAuthorize]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, String jEntitySearch)
        {
            // Unlike the FinMovimentoLoja searches, this ParseFromJEntitySearch overload gets no
            // entity type, and the raw JSON is not forwarded.
            return this.repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetBmEntityProperties"), HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, String parentDataPath)
        {
            return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }


        [Route("GetFinMovimentoLoja"), HttpGet]
        [BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLojaControllerAuthorize]
        public IQueryable<FinMovimentoLoja> GetFinMovimentoLoja()
        {
           	return this.repository.Context.GetFinMovimentoLoja();
        }

        [Route("GetFinMovimentoLojaNoAssociations"), HttpGet]
        [BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLojaControllerAuthorize]
        public IQueryable<FinMovimentoLoja> GetFinMovimentoLojaNoAssociations()
        {
           	return this.repository.Context.GetFinMovimentoLojaNoAssociations();
        }

        [Route("GetFinMovimentoLojaByEntitySearch"), HttpGet]
        [BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLojaControllerAuthorize]
        public IQueryable<FinMovimentoLoja> GetFinMovimentoLojaByEntitySearch(String jEntitySearch)
        {
            // The JSON search is parsed into a query string for FinMovimentoLoja, and the raw JSON
            // goes along too, so the domain service receives both forms.
            return this.repository.Context.GetFinMovimentoLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(FinMovimentoLoja), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route("GetFinMovimentoLojaByEntitySearchNoAssociations"), HttpGet]
        [BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLojaControllerAuthorize]
        public IQueryable<FinMovimentoLoja> GetFinMovimentoLojaByEntitySearchNoAssociations(String jEntitySearch)
        {
            
            return this.repository.Context.GetFinMovimentoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(FinMovimentoLoja), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route("GetFinMovimentoLojaToExcel"), HttpPost]
        [BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLojaControllerAuthorize]
        public String GetFinMovimentoLojaToExcel(String[] parameters)
        {
            // Expects at least three entries: the entity search JSON, the query expression passed
            // to the exporter, and the translated column list; fewer raise
            // IndexOutOfRangeException.
            String jEntitySearch = parameters[0];
            String jQueryExpression = parameters[1];

            String jExpressionTranslated = parameters[2];
            // Turns the translated list into a property-name to caption map; an empty map leaves
            // the metadata as the context returned it.
            Dictionary<String, String> properties = jExpressionTranslated.ConvertToDictionary(",", "[", ":", "]");

			String sQuery = EntitySearch.ParseFromJEntitySearch(typeof(FinMovimentoLoja), jEntitySearch, false, false, false);
            // Sorted through the dynamic LINQ OrderBy, so export rows follow CodigoFilial
            // ascending.
            var entities = repository.Context.GetFinMovimentoLojaByEntitySearchNoAssociations(sQuery, jEntitySearch).OrderBy("CodigoFilial asc");

            // metaData[0] is used below, so the context must return at least one entry for this
            // type.
            List<BeltaroEntityReferenceInfo> metaData = this.repository.Context.GetMetaDataObject("Beltaro.Adm.Fin.Consulta.BV.ExtratoMovimentacaoFinanceiraLoja.FinMovimentoLoja", false, false);

            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions property in metaData[0].Properties)
                {
                    // Only properties named in the map stay visible.
                    property.IsBrowsable = properties.ContainsKey(property.Name);
                    // A caption is replaced only when the map gives a non-empty one; otherwise the
                    // existing caption is kept.
                    if (property.IsBrowsable && !properties[property.Name].IsNullOrEmpty()) property.Caption = properties[property.Name];
                    // Order is the property's index among the map's keys, or -1 when hidden: with
                    // two keys, the property named by the second key gets Order 1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray<String>(), property.Name) : -1;
                }
            }
            
            String excelDocumentBase64;

            // Example: 10,000 rows × 20 visible columns = 200,000, under 2,300,000, so ExcelExport
            // builds the file and it is Base64-encoded here; 150,000 × 20 = 3,000,000 takes the
            // paginated branch.
            if (entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                excelDocumentBase64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
                new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jQueryExpression }
                }));
            }
            else
            {
                // The paginated exporter is given the entity name and, unlike the branch above,
                // returns the final string itself.
                excelDocumentBase64 = ExcelExportPagination<FinMovimentoLoja>.CreateExcelDocumentFileMapPath("FinMovimentoLoja", new ExcelExportPagination<FinMovimentoLoja>.EntitiesToExport[] {
                new ExcelExportPagination<FinMovimentoLoja>.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jQueryExpression }
                });
            }

            return excelDocumentBase64;
        }

        [Route("GetFinMovimentoLojaToReportXml"), HttpPost]
        [BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLojaControllerAuthorize]
        public String GetFinMovimentoLojaToReportXml(String[] parameters)
        {
            // Expects six entries: report name, entity search JSON, query expression, translated
            // column list, service bus URL and a media flag; parameters[5] must parse with
            // Convert.ToBoolean ("true" or "false", any case) or a FormatException is thrown.
            String reportName = parameters[0];
            String jEntitySearch = parameters[1];
			String jQueryExpression = parameters[2];
            String jExpressionTranslated = parameters[3];
            String serviceBusUrl = parameters[4];
            Boolean hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<String, String> properties = jExpressionTranslated.ConvertToDictionary(",", "[", ":", "]");

            String sQuery = EntitySearch.ParseFromJEntitySearch(typeof(FinMovimentoLoja), jEntitySearch, false, false, false);

            var entities = this.repository.Context.GetFinMovimentoLojaByEntitySearchNoAssociations(sQuery, jEntitySearch);
            // The first GetMetaDataObject argument is true here, while the Excel export passes
            // false.
            var metaData = this.repository.Context.GetMetaDataObject("Beltaro.Adm.Fin.Consulta.BV.ExtratoMovimentacaoFinanceiraLoja.FinMovimentoLoja", true, false);

            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions property in metaData[0].Properties)
                {
                    property.IsBrowsable = properties.ContainsKey(property.Name);
                    if (property.IsBrowsable && !properties[property.Name].IsNullOrEmpty()) property.Caption = properties[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray<String>(), property.Name) : -1;
                }
            }

            BeltaroZip myZipClass = new BeltaroZip();
            // The report definition is generated as XML and added to the zip as reportName plus
            // .trdx, pointing at GetFinMovimentoLoja on
            // ExtratoMovimentacaoFinanceiraLojaDataSource in the Reports assembly.
            myZipClass.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Adm.Fin.Consulta.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.Fin.Consulta.BV.Reports.ExtratoMovimentacaoFinanceiraLojaDataSource",
                DataSourceObject = "GetFinMovimentoLoja",
                JExpressionTranslated = jQueryExpression,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // The Reports and BV assemblies from bin are zipped next to the .trdx file.
            myZipClass.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.Reports.dll"));
            myZipClass.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.dll"));
            return Convert.ToBase64String(myZipClass.GetZipBytes());
        }

        [Route("GetSampleFinMovimentoLoja"), HttpGet]
        [BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLojaControllerAuthorize]
        public IQueryable<FinMovimentoLoja> GetSampleFinMovimentoLoja(String details)
        {
            // Materialized to a list of at most 100 entities, so the returned IQueryable runs in
            // memory.
            List<FinMovimentoLoja> allEntities = this.repository.Context.GetFinMovimentoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return allEntities.AsQueryable<FinMovimentoLoja>();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="saveBundle"></param>
        /// <returns></returns>
        [Route("SaveChanges"), HttpPost]
        [BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLojaControllerAuthorize]
        public Breeze.ContextProvider.SaveResult SaveChanges(JObject saveBundle)
        {
            // The context is disposed right after the save, once the result is in hand.
            var result = this.repository.SaveChanges(saveBundle);
            this.repository.Context.Dispose();
            return result;
        }

            #endregion
    }
}

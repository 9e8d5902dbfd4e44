/*
 * Serves LcfOperacao data to Breeze clients under the BeltaroAdmRegraFederadoOperacao route
 * prefix, behind basic authentication. Every data action reaches OperacaoDomainService through one
 * DataServiceRepository, which is built on first use, marked secure and kept for the controller
 * instance. Besides plain queries and queries driven by JSON entity-search text, it returns
 * metadata, client code lists and domain lookups. It also returns Base64 strings that hold either
 * an Excel workbook or a zip containing a report definition and the assemblies that report needs.
 * Actions that touch entity data carry the Operacao authorize attribute; the info actions rely
 * only on the controller-level filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.DataService;
using System.Data.SqlTypes;
using Newtonsoft.Json.Linq;
using System.Data.Entity;
using Newtonsoft.Json;
using System.Web;
using System.Net.Http;
using Microsoft.Data.Edm;
using Microsoft.Data.OData;
using System.Web.Http.OData;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Adm.Regra.Federado.BV.Domains;
using Beltaro.Adm.Regra.Federado.BV.Operacao;
namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroAdmRegraFederadoOperacao"), BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmRegraFederadoOperacaoController : System.Web.Http.ApiController
    {
        /// <summary>
        /// Limit on rows times browsable columns. Below it the workbook is built in memory; at or
        /// above it the paginated exporter is used.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;
        /// <summary>
        /// Created on first access with LcfOperacao as its entity type and IsSecure on; later calls
        /// in the same controller instance reuse it.
        /// </summary>
        DataServiceRepository<OperacaoDomainService> repository { get {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<OperacaoDomainService>(typeof(LcfOperacao));
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            } }
        DataServiceRepository<OperacaoDomainService> _repository= null;

        /// <summary>
        /// Returns the full names of this assembly, of the domain service's assembly and of the
        /// model assembly that the context reports.
        /// </summary>
        [Route("AssemblyInfo"), HttpGet]
        public object AssemblyInfo()
        {
            return new
            {
                BRules = typeof(BeltaroAdmRegraFederadoOperacaoController).Assembly.FullName,
                Model = typeof(OperacaoDomainService).Assembly.FullName,
                ModelDb = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// This action and the three GetClient actions below pass straight through to the domain
        /// service; erp is false when the request omits it.
        /// </summary>
        [Route("GetClientDomains"), HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            var q = repository.Context.GetClientDomains(erp);
            return q;
        }

        [Route("GetClientService"), HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var q = repository.Context.GetClientService(erp);
            return q;
        }

        [Route("GetClientFactory"), HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var q = repository.Context.GetClientFactory(entityName, erp);
            return q;
        }

        [Route("GetClientFactoryCustomEvents"), HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var q = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return q;
        }

        [Route("GetMetaData"), HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is appended to the Operacao namespace. For example, "LcfOperacao"
            // gives "Beltaro.Adm.Regra.Federado.BV.Operacao.LcfOperacao". The default empty name
            // leaves the namespace followed by a dot.
            var q = repository.Context.GetMetaDataObject($"{nameof(Beltaro)}.{"Adm"}.{"Regra"}.{"Federado"}.{"BV"}.{nameof(Beltaro.Adm.Regra.Federado.BV.Operacao)}.{entityName}", false, true);

            // caso tenha necessidade de exibir todo o grafo de associacoes, apresentar o atual meta data ao usuario
            // caso contrario, exibir somente o tipo de classe da maestra, omitindo os metadados de todo as composicoes
            return allComposition ? q : ( from meta in q where meta.ClassName == entityName select meta ).ToList();
        }


        [Route("GetSecurityInfo"), HttpGet]
        public string[] GetSecurityInfo()
        {
            // These three strings match the parts the authorize attribute joins into its
            // permission key, with ActionName standing in place of the real action name.
            return new string[]{ $"{nameof(Beltaro)}.{"Adm"}.{"Regra"}.{"Federado"}.{"BV"}", "BeltaroAdmRegraFederadoOperacao", "BeltaroAdmRegraFederadoOperacao/ActionName" };
        }

        [Route("GetEntities"), HttpGet]
        public object[] GetEntities()
        {
            // Always throws, so every call to this route fails with this message.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport"), HttpGet]        
        public string GetTemplateReport ( string reportPath )
        {
            // Bundles the resolved report template with the reports assembly and model assembly
            // from the site's bin folder, then returns the zip bytes as Base64.
            var zip = new BeltaroZip();
            zip.AddFile( ReportExport.GetReportTemplateFullPath(reportPath) );
            zip.AddFile( HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll") );
            zip.AddFile( HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll") );

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetReportDataSource"), HttpGet]
        public string GetReportDataSource()
        {
            // Produces the same bundle as GetTemplateReport, without the template file.
            var zip = new BeltaroZip();
            zip.AddFile( HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll") );
            zip.AddFile( HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll") );

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetDomainsInfo"), HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Domain lookups go to the static DomainHelper and never touch the repository.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues"), HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        [Route("GetBmEntityProperties"), HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

		/// <summary>
		/// GetLcfOperacao returns the service's query with associations and
		/// GetLcfOperacaoNoAssociations the one without; both return the service's IQueryable as
		/// is.
		/// </summary>
		[BeltaroAdmRegraFederadoOperacaoControllerAuthorize]
		[Route("GetLcfOperacao"), HttpGet]
        public IQueryable<LcfOperacao> GetLcfOperacao()
        {
			return repository.Context.GetLcfOperacao();
        }

		[BeltaroAdmRegraFederadoOperacaoControllerAuthorize]
		[Route("GetLcfOperacaoNoAssociations"), HttpGet]
        public IQueryable<LcfOperacao> GetLcfOperacaoNoAssociations()
        {
			return repository.Context.GetLcfOperacaoNoAssociations();
        }

		[BeltaroAdmRegraFederadoOperacaoControllerAuthorize]
        [Route("GetLcfOperacaoByEntitySearch"), HttpGet]
        public IQueryable<LcfOperacao> GetLcfOperacaoByEntitySearch(string jEntitySearch)
        {
			// jEntitySearch is passed twice: once parsed into an EntitySearch for LcfOperacao and
			// once as raw text.
			var q = repository.Context.GetLcfOperacaoByEntitySearch ( EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacao), jEntitySearch, false, false, false), jEntitySearch );
			return q;
        }

		[BeltaroAdmRegraFederadoOperacaoControllerAuthorize]
        [Route("GetLcfOperacaoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LcfOperacao> GetLcfOperacaoByEntitySearchNoAssociations(string jEntitySearch)
        {
			var q = repository.Context.GetLcfOperacaoByEntitySearchNoAssociations ( EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacao), jEntitySearch, false, false, false), jEntitySearch );
			return q;
        }

		[Route("GetLcfOperacaoToExcel")]
		[HttpPost]
        [BeltaroAdmRegraFederadoOperacaoControllerAuthorize]
        public string GetLcfOperacaoToExcel (string[] parameters)
        {
            // parameters must hold at least three entries, in this order: entity-search JSON,
            // translated expression text and the column list.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jPropertiesDetail = parameters[2];

            // The resulting dictionary maps property names to captions; an empty value keeps the
            // metadata caption.
            Dictionary<string, string> dPropertiesDetail = jPropertiesDetail.ConvertToDictionary(",", "[", ":", "]");

            var bmQuery = EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacao), jEntitySearch, false, false, false);
			// The dynamic OrderBy sorts rows by IdOperacao ascending before export.
			IQueryable<LcfOperacao> data = repository.Context.GetLcfOperacaoByEntitySearchNoAssociations ( bmQuery, jEntitySearch ).OrderBy<LcfOperacao>("IdOperacao asc");
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.Operacao.LcfOperacao", false, false);

            // When a column list is given, only the listed properties stay browsable. A non-empty
            // value replaces a property's caption, and Order is the property's position among the
            // dictionary keys, with -1 for unlisted properties. An empty list leaves the metadata
            // as returned.
            if (dPropertiesDetail.Count > 0)
            {
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = dPropertiesDetail.ContainsKey(property.Name);
                    if (property.IsBrowsable && !dPropertiesDetail[property.Name].IsNullOrEmpty()) property.Caption = dPropertiesDetail[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf<string>(dPropertiesDetail.Keys.ToArray(), property.Name) : -1;
                }
            }

            string base64 = "";
            // Example: 100,000 rows with 20 browsable columns gives 2,000,000, which is under the
            // limit, so the in-memory path runs. 150,000 rows gives 3,000,000 and takes the
            // paginated path. Count() runs the query once just for this check.
            if (data.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                base64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport() { Entities = data, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } }));
            }
            else
            {
                // The paginated exporter returns the final string itself, and it is passed back
                // unchanged.
                base64 = ExcelExportPagination<LcfOperacao>.CreateExcelDocumentFileMapPath("LcfOperacao", new[] { new ExcelExportPagination<LcfOperacao>.EntitiesToExport() { Entities = data, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } });
            }

            return base64;
        }

        [Route("GetLcfOperacaoToReportXml")]
        [HttpPost]
        [BeltaroAdmRegraFederadoOperacaoControllerAuthorize]
        public string GetLcfOperacaoToReportXml (string[] parameters)
        {
            // parameters must hold six entries: report name, entity-search JSON, translated
            // expression, column list, service bus URL and a media flag. The flag goes through
            // Convert.ToBoolean, so it must read "true" or "false" in any letter case; null counts
            // as false.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jPropertiesDetail = parameters[3];
            var serviceBusUrl = parameters[4];
            var exportWithMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> dPropertiesDetail = jPropertiesDetail.ConvertToDictionary(",", "[", ":", "]");

            var bmQuery = EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacao), jEntitySearch, false, false, false);
			IQueryable<LcfOperacao> data = repository.Context.GetLcfOperacaoByEntitySearchNoAssociations ( bmQuery, jEntitySearch );
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.Operacao.LcfOperacao", true, false);

            // Same column filtering, captions and ordering as in the Excel export.
            if (dPropertiesDetail.Count > 0)
            {
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = dPropertiesDetail.ContainsKey(property.Name);
                    if (property.IsBrowsable && !dPropertiesDetail[property.Name].IsNullOrEmpty()) property.Caption = dPropertiesDetail[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf<string>(dPropertiesDetail.Keys.ToArray(), property.Name) : -1;
                }
            }

            // The zip holds the report definition, named reportName plus ".trdx", alongside the
            // reports and model assemblies. The definition records the data source assembly, type
            // and GetLcfOperacao method, together with the search text, translated expression and
            // service bus URL.
            var zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx",
            ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Adm.Regra.Federado.BV.Reports", DataSourceFullName = "Beltaro.Adm.Regra.Federado.BV.Reports.OperacaoDataSource", DataSourceObject = "GetLcfOperacao", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = exportWithMedia }));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll")); 
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll")); 

            return Convert.ToBase64String(zip.GetZipBytes());
        }



		[BeltaroAdmRegraFederadoOperacaoControllerAuthorize]
        [Route("GetSampleLcfOperacao"), HttpGet]
        public IQueryable<LcfOperacao> GetSampleLcfOperacao(string details)
        {
			// ToList runs the query here and keeps at most the first 100 records.
			var lcfOperacaoList = repository.Context.GetLcfOperacaoByEntitySearchNoAssociations ( (string)null, "" ).Take ( 100 ).ToList<LcfOperacao>();
			return lcfOperacaoList.AsQueryable();
        }

		[Route("SaveChanges"), HttpPost]
        [BeltaroAdmRegraFederadoOperacaoControllerAuthorize]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // Applies the Breeze save bundle through the repository and disposes the domain
            // service before the save result is returned.
            var contextChild = repository.SaveChanges(saveBundle);
            ((System.ServiceModel.DomainServices.Server.DomainService)repository.Context).Dispose();
            return contextChild;
        }
    }
}

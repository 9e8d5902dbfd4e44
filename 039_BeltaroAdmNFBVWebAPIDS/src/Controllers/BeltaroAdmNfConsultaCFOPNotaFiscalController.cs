using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData.Query;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroAdmNfConsultaCFOPNotaFiscal")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmNfConsultaCFOPNotaFiscalController : ApiController
    {
        public BeltaroAdmNfConsultaCFOPNotaFiscalController()
        {
        }

        /// <summary>
        /// Return the current executing assembly of Beltaro.Adm.NF.BV.WebAPI.DS.Controllers.BeltaroAdmNfConsultaCFOPNotaFiscalController
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public dynamic AssemblyInfo()
        {
            return new
            {
                WebAPI = typeof(BeltaroAdmNfConsultaCFOPNotaFiscalController).Assembly.FullName,
                BMDataServices = typeof(ConsultaCFOPNotaFiscalDomainService).Assembly.FullName,
                Model = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// Return a string array collection with all domain contexts to be created on the client, using breeze typescript library
        /// </summary>
        /// <returns>String array collection with all domain contexts to be created on the client, using breeze typescript library</returns>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            string[] clientDomains = repository.Context.GetClientDomains(erp);
            return clientDomains;
        }

        /// <summary>
        /// Return a string array collection with all domain contexts to be created on the client, using breeze typescript library
        /// </summary>
        /// <returns>String array collection with all domain contexts to be created on the client, using breeze typescript library</returns>
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            string[] clientDomains = repository.Context.GetClientService(erp);
            return clientDomains;
        }

        /// <summary>
        /// Return an array of classes that defines the factory for all exposed entities, using breeze typescript library
        /// </summary>
        /// <param name="entityName">Entity name</param>
        /// <param name="erp">Whether erp or not</param>
        /// <returns>An array of classes that defines the factory for all exposed entities, using breeze typescript library</returns>
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            string[] clientFactory = repository.Context.GetClientFactory(entityName, erp);
            return clientFactory;
        }

        /// <summary>
        /// Return an array of classes that defines the factory for all exposed entities, using breeze typescript library
        /// </summary>
        /// <param name="entityName">Entity name</param>
        /// <param name="erp">Whether erp or not</param>
        /// <returns>An array of classes that defines the factory for all exposed entities, using breeze typescript library</returns>
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            string[] clientFactory = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return clientFactory;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            var dataElements = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal." + entityName, false, true);
            return allComposition ? dataElements : dataElements.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            return new string[]
            {
                "Beltaro.Adm.NF.BV", "BeltaroAdmNfConsultaCFOPNotaFiscal", "BeltaroAdmNfConsultaCFOPNotaFiscal/ActionName"
            };
        }

        [Route("GetEntities")]
        [HttpGet]
        public dynamic[] GetEntities()
        {
            throw (new System.Exception("Não há 'LocalServices' para este serviço."));
        }

        #region ReportManipulation

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            var lz = new BeltaroZip();
            lz.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(lz.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            var lz = new BeltaroZip();
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(lz.GetZipBytes());
        }
        #endregion

        #region Domains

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

        #region ConsultaCFOPNotaFiscalService
        #region lookup query properties

        /// <summary>
        /// Return all items of Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LookUpLcfCodigoFiscalOperacao
        /// </summary>
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        [Route("GetAllLookUpLcfCodigoFiscalOperacao")]
        [HttpGet]
        public IQueryable<LookUpLcfCodigoFiscalOperacao> GetAllLookUpLcfCodigoFiscalOperacao()
        {
            return repository.Context.GetAllLookUpLcfCodigoFiscalOperacao();
        }

        /// <summary>
        /// Return a filter applied items of Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LookUpLcfCodigoFiscalOperacao
        /// </summary>
        /// <param name="propertyName">Property used to search for items</param>
        /// <param name="jEntitySearch">JEntitySearch object, converted to string</param>
        ///<example>
        /// jEntitySearch = 
        /// {
        ///    "conditionalOperator":"0",
        ///    "referencedProperties":[{
        ///       "property":"Conditions",
        ///       "value":"CustomerID is Alafki"
        ///    }]
        ///}
        ///</example>
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        [Route("GetLookUpLcfCodigoFiscalOperacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfCodigoFiscalOperacao> GetLookUpLcfCodigoFiscalOperacaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfCodigoFiscalOperacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Return all items of Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LookUpTbcPfj
        /// </summary>
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        [Route("GetAllLookUpTbcPfj")]
        [HttpGet]
        public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj()
        {
            return repository.Context.GetAllLookUpTbcPfj();
        }

        /// <summary>
        /// Return a filter applied items of Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LookUpTbcPfj
        /// </summary>
        /// <param name="propertyName">Property used to search for items</param>
        /// <param name="jEntitySearch">JEntitySearch object, converted to string</param>
        ///<example>
        /// jEntitySearch = 
        /// {
        ///    "conditionalOperator":"0",
        ///    "referencedProperties":[{
        ///       "property":"Conditions",
        ///       "value":"CustomerID is Alafki"
        ///    }]
        ///}
        ///</example>
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        [Route("GetLookUpTbcPfjByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcPfjByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        /// <summary>
        /// Returns a list of properties of the entity
        /// </summary>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        /// <summary>
        /// Get all items of the entity Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscal.
        /// </summary>
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        [Route("GetLnfNotaFiscal")]
        [HttpGet]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscal()
        {
            return repository.Context.GetLnfNotaFiscal();
        }

        /// <summary>
        /// Get all items of the entity Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscal without associations
        /// </summary>
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        [Route("GetLnfNotaFiscalNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscalNoAssociations()
        {
            return repository.Context.GetLnfNotaFiscalNoAssociations();
        }

        /// <summary>
        /// Returns filtered items from the entity Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscal.
        /// </summary>
        /// <param name="jEntitySearch">JEntitySearch object, converted to string</param>
        ///<example>
        /// jEntitySearch = 
        /// {
        ///    "conditionalOperator":"0",
        ///    "referencedProperties":[{
        ///       "property":"Conditions",
        ///       "value":"CustomerID is Alafki"
        ///    }]
        ///}
        ///</example>
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        [Route("GetLnfNotaFiscalByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscalByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetLnfNotaFiscalByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscal), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Returns filtered items from the entity Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscal without associations.
        /// </summary>
        /// <param name="jEntitySearch">JEntitySearch object, converted to string</param>
        ///<example>
        /// jEntitySearch = 
        /// {
        ///    "conditionalOperator":"0",
        ///    "referencedProperties":[{
        ///       "property":"Conditions",
        ///       "value":"CustomerID is Alafki"
        ///    }]
        ///}
        ///</example>
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        [Route("GetLnfNotaFiscalByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscalByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLnfNotaFiscalByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscal), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Returns a file with extension .xls with result filtered items for the entity LnfNotaFiscal
        /// </summary>
        [Route("GetLnfNotaFiscalToExcel")]
        [HttpPost]
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        public string GetLnfNotaFiscalToExcel(string[] parameters)
        {
            const int maxObjectExcelReturned = 2300000;
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columns = parameters[2];

            var propertyCaptions = columns.ConvertToDictionary(",", "[", ":", "]");
            var oEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscal), jEntitySearch);
            var items = repository.Context.GetLnfNotaFiscalByEntitySearchNoAssociations(oEntitySearch, jEntitySearch).OrderBy("Id asc");
            var dataElements = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscal", false, false);

            // configure property captions
            if (propertyCaptions.Count > 0)
            { 
                foreach (PropertyDefinitions pd in dataElements[0].Properties)
                {
                    pd.IsBrowsable = propertyCaptions.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !propertyCaptions[pd.Name].IsNullOrEmpty())
                        pd.Caption = propertyCaptions[pd.Name];
                    pd.Order = pd.IsBrowsable ? Array.IndexOf(propertyCaptions.Keys.ToArray(), pd.Name) : -1;
                }
            }

            string retorno;
            if (items.Count() * dataElements[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                retorno = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = items, Metadata = dataElements.First(), JExpressionTranslated = jExpressionTranslated } }));
            else
                retorno = ExcelExportPagination<LnfNotaFiscal>.CreateExcelDocumentFileMapPath("LnfNotaFiscal", new ExcelExportPagination<LnfNotaFiscal>.EntitiesToExport[] { new ExcelExportPagination<LnfNotaFiscal>.EntitiesToExport() { Entities = items, Metadata = dataElements.First(), JExpressionTranslated = jExpressionTranslated } });
            return retorno;
        }

        /// <summary>
        /// Returns a trdx file filtered items to the entity LnfNotaFiscal
        /// </summary>
        /// <param name="parameters">
        /// 0 - ReportName
        /// 1 - jEntitySearch
        /// 2 - jExpressionTranslated
        /// 3 - columns
        /// 4 - ServiceBusUrl
        /// 5 - HasMedia
        /// </param>
        [Route("GetLnfNotaFiscalToReportXml")]
        [HttpPost]
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        public string GetLnfNotaFiscalToReportXml(string[] parameters)
        {
            string ReportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columns = parameters[3];
            string ServiceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var propertyCaptions = columns.ConvertToDictionary(",", "[", ":", "]");

            var oEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscal), jEntitySearch);
            var items = repository.Context.GetLnfNotaFiscalByEntitySearchNoAssociations(oEntitySearch, jEntitySearch);

            var dataElements = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscal", true, false);

            // configure property captions
            if (propertyCaptions.Count > 0)
            { 
                foreach (PropertyDefinitions pd in dataElements[0].Properties)
                {
                    pd.IsBrowsable = propertyCaptions.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !propertyCaptions[pd.Name].IsNullOrEmpty())
                        pd.Caption = propertyCaptions[pd.Name];
                    pd.Order = pd.IsBrowsable ? Array.IndexOf(propertyCaptions.Keys.ToArray(), pd.Name) : -1;
                }
            }

            var lz = new BeltaroZip();
            lz.AddStringContent(ReportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = ReportName, DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports", DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.ConsultaCFOPNotaFiscalDataSource", DataSourceObject = "GetLnfNotaFiscal", Metadata = dataElements.First(), JQueryExpression = jEntitySearch, JExpressionTranslated = jExpressionTranslated, ServiceBusUrl = ServiceBusUrl, HasMedia = hasMedia }));
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(lz.GetZipBytes());
        }

        /// <summary>
        /// Returns a filtered and limited number of items from the entity Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscal for one import sample data.
        /// </summary>
        /// <param name="details">Details of the entity to return children entities.</param>
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        [Route("GetSampleLnfNotaFiscal")]
        [HttpGet]
        public IQueryable<LnfNotaFiscal> GetSampleLnfNotaFiscal(string details)
        {
            var toReturn = repository.Context.GetLnfNotaFiscalByEntitySearchNoAssociations(null, "").Take(100).ToList();
            if (!details.IsNullOrEmpty())
            {
                foreach (LnfNotaFiscal item in toReturn)
                    item.FillDetails(repository.Context, maxDeepLevel: 5, loadedObjects: null, details: details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries));
            }
            return toReturn.AsQueryable();
        }


        /// <summary>
        /// Get all items of the entity Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscalItem.
        /// </summary>
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        [Route("GetLnfNotaFiscalItem")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscalItem()
        {
            return repository.Context.GetLnfNotaFiscalItem().AsQueryable();
        }

        /// <summary>
        /// Get all items of the entity Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscalItem without associations
        /// </summary>
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        [Route("GetLnfNotaFiscalItemNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscalItemNoAssociations()
        {
            return repository.Context.GetLnfNotaFiscalItemNoAssociations().AsQueryable();
        }

        /// <summary>
        /// Returns filtered items from the entity Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscalItem.
        /// </summary>
        /// <param name="jEntitySearch">JEntitySearch object, converted to string</param>
        ///<example>
        /// jEntitySearch = 
        /// {
        ///    "conditionalOperator":"0",
        ///    "referencedProperties":[{
        ///       "property":"Conditions",
        ///       "value":"CustomerID is Alafki"
        ///    }]
        ///}
        ///</example>
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        [Route("GetLnfNotaFiscalItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscalItemByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetLnfNotaFiscalItemByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscalItem), jEntitySearch), jEntitySearch).AsQueryable();
        }

        /// <summary>
        /// Returns filtered items from the entity Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscalItem without associations.
        /// </summary>
        /// <param name="jEntitySearch">JEntitySearch object, converted to string</param>
        ///<example>
        /// jEntitySearch = 
        /// {
        ///    "conditionalOperator":"0",
        ///    "referencedProperties":[{
        ///       "property":"Conditions",
        ///       "value":"CustomerID is Alafki"
        ///    }]
        ///}
        ///</example>
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        [Route("GetLnfNotaFiscalItemByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscalItemByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLnfNotaFiscalItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscalItem), jEntitySearch), jEntitySearch).AsQueryable();
        }

        /// <summary>
        /// Returns a file with extension .xls with result filtered items for the entity LnfNotaFiscalItem
        /// </summary>
        [Route("GetLnfNotaFiscalItemToExcel")]
        [HttpPost]
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        public string GetLnfNotaFiscalItemToExcel(string[] parameters)
        {
            const int maxObjectExcelReturned = 2300000;
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columns = parameters[2];

            var propertyCaptions = columns.ConvertToDictionary(",", "[", ":", "]");
            var oEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItem), jEntitySearch);
            var items = repository.Context.GetLnfNotaFiscalItemByEntitySearchNoAssociations(oEntitySearch, jEntitySearch).AsQueryable().OrderBy("IdCfop asc");
            var dataElements = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscalItem", false, false);

            // configure property captions
            if (propertyCaptions.Count > 0)
            { 
                foreach (PropertyDefinitions pd in dataElements[0].Properties)
                {
                    pd.IsBrowsable = propertyCaptions.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !propertyCaptions[pd.Name].IsNullOrEmpty())
                        pd.Caption = propertyCaptions[pd.Name];
                    pd.Order = pd.IsBrowsable ? Array.IndexOf(propertyCaptions.Keys.ToArray(), pd.Name) : -1;
                }
            }

            string retorno;
            if (items.Count() * dataElements[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                retorno = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = items, Metadata = dataElements.First(), JExpressionTranslated = jExpressionTranslated } }));
            else
                retorno = ExcelExportPagination<LnfNotaFiscalItem>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItem", new ExcelExportPagination<LnfNotaFiscalItem>.EntitiesToExport[] { new ExcelExportPagination<LnfNotaFiscalItem>.EntitiesToExport() { Entities = items, Metadata = dataElements.First(), JExpressionTranslated = jExpressionTranslated } });
            return retorno;
        }

        /// <summary>
        /// Returns a trdx file filtered items to the entity LnfNotaFiscalItem
        /// </summary>
        /// <param name="parameters">
        /// 0 - ReportName
        /// 1 - jEntitySearch
        /// 2 - jExpressionTranslated
        /// 3 - columns
        /// 4 - ServiceBusUrl
        /// 5 - HasMedia
        /// </param>
        [Route("GetLnfNotaFiscalItemToReportXml")]
        [HttpPost]
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        public string GetLnfNotaFiscalItemToReportXml(string[] parameters)
        {
            string ReportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columns = parameters[3];
            string ServiceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var propertyCaptions = columns.ConvertToDictionary(",", "[", ":", "]");

            var oEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItem), jEntitySearch);
            var items = repository.Context.GetLnfNotaFiscalItemByEntitySearchNoAssociations(oEntitySearch, jEntitySearch);

            var dataElements = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscalItem", true, false);

            // configure property captions
            if (propertyCaptions.Count > 0)
            { 
                foreach (PropertyDefinitions pd in dataElements[0].Properties)
                {
                    pd.IsBrowsable = propertyCaptions.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !propertyCaptions[pd.Name].IsNullOrEmpty())
                        pd.Caption = propertyCaptions[pd.Name];
                    pd.Order = pd.IsBrowsable ? Array.IndexOf(propertyCaptions.Keys.ToArray(), pd.Name) : -1;
                }
            }

            var lz = new BeltaroZip();
            lz.AddStringContent(ReportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = ReportName, DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports", DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.ConsultaCFOPNotaFiscalDataSource", DataSourceObject = "GetLnfNotaFiscalItem", Metadata = dataElements.First(), JQueryExpression = jEntitySearch, JExpressionTranslated = jExpressionTranslated, ServiceBusUrl = ServiceBusUrl, HasMedia = hasMedia }));
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(lz.GetZipBytes());
        }

        /// <summary>
        /// Returns a filtered and limited number of items from the entity Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscalItem for one import sample data.
        /// </summary>
        /// <param name="details">Details of the entity to return children entities.</param>
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalItem")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItem> GetSampleLnfNotaFiscalItem(string details)
        {
            var toReturn = repository.Context.GetLnfNotaFiscalItemByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return toReturn.AsQueryable();
        }


        /// <summary>
        /// Get all items of the entity Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscalItemConsolidado.
        /// </summary>
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        [Route("GetLnfNotaFiscalItemConsolidado")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemConsolidado> GetLnfNotaFiscalItemConsolidado()
        {
            return repository.Context.GetLnfNotaFiscalItemConsolidado();
        }

        /// <summary>
        /// Get all items of the entity Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscalItemConsolidado without associations
        /// </summary>
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        [Route("GetLnfNotaFiscalItemConsolidadoNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemConsolidado> GetLnfNotaFiscalItemConsolidadoNoAssociations()
        {
            return repository.Context.GetLnfNotaFiscalItemConsolidadoNoAssociations();
        }

        /// <summary>
        /// Returns filtered items from the entity Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscalItemConsolidado.
        /// </summary>
        /// <param name="jEntitySearch">JEntitySearch object, converted to string</param>
        ///<example>
        /// jEntitySearch = 
        /// {
        ///    "conditionalOperator":"0",
        ///    "referencedProperties":[{
        ///       "property":"Conditions",
        ///       "value":"CustomerID is Alafki"
        ///    }]
        ///}
        ///</example>
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        [Route("GetLnfNotaFiscalItemConsolidadoByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemConsolidado> GetLnfNotaFiscalItemConsolidadoByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetLnfNotaFiscalItemConsolidadoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscalItemConsolidado), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Returns filtered items from the entity Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscalItemConsolidado without associations.
        /// </summary>
        /// <param name="jEntitySearch">JEntitySearch object, converted to string</param>
        ///<example>
        /// jEntitySearch = 
        /// {
        ///    "conditionalOperator":"0",
        ///    "referencedProperties":[{
        ///       "property":"Conditions",
        ///       "value":"CustomerID is Alafki"
        ///    }]
        ///}
        ///</example>
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        [Route("GetLnfNotaFiscalItemConsolidadoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemConsolidado> GetLnfNotaFiscalItemConsolidadoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLnfNotaFiscalItemConsolidadoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscalItemConsolidado), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Returns a file with extension .xls with result filtered items for the entity LnfNotaFiscalItemConsolidado
        /// </summary>
        [Route("GetLnfNotaFiscalItemConsolidadoToExcel")]
        [HttpPost]
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        public string GetLnfNotaFiscalItemConsolidadoToExcel(string[] parameters)
        {
            const int maxObjectExcelReturned = 2300000;
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columns = parameters[2];

            var propertyCaptions = columns.ConvertToDictionary(",", "[", ":", "]");
            var oEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemConsolidado), jEntitySearch);
            var items = repository.Context.GetLnfNotaFiscalItemConsolidadoByEntitySearchNoAssociations(oEntitySearch, jEntitySearch).OrderBy("IdCfop asc");
            var dataElements = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscalItemConsolidado", false, false);

            // configure property captions
            if (propertyCaptions.Count > 0)
            { 
                foreach (PropertyDefinitions pd in dataElements[0].Properties)
                {
                    pd.IsBrowsable = propertyCaptions.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !propertyCaptions[pd.Name].IsNullOrEmpty())
                        pd.Caption = propertyCaptions[pd.Name];
                    pd.Order = pd.IsBrowsable ? Array.IndexOf(propertyCaptions.Keys.ToArray(), pd.Name) : -1;
                }
            }

            string retorno;
            if (items.Count() * dataElements[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                retorno = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = items, Metadata = dataElements.First(), JExpressionTranslated = jExpressionTranslated } }));
            else
                retorno = ExcelExportPagination<LnfNotaFiscalItemConsolidado>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemConsolidado", new ExcelExportPagination<LnfNotaFiscalItemConsolidado>.EntitiesToExport[] { new ExcelExportPagination<LnfNotaFiscalItemConsolidado>.EntitiesToExport() { Entities = items, Metadata = dataElements.First(), JExpressionTranslated = jExpressionTranslated } });
            return retorno;
        }

        /// <summary>
        /// Returns a trdx file filtered items to the entity LnfNotaFiscalItemConsolidado
        /// </summary>
        /// <param name="parameters">
        /// 0 - ReportName
        /// 1 - jEntitySearch
        /// 2 - jExpressionTranslated
        /// 3 - columns
        /// 4 - ServiceBusUrl
        /// 5 - HasMedia
        /// </param>
        [Route("GetLnfNotaFiscalItemConsolidadoToReportXml")]
        [HttpPost]
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        public string GetLnfNotaFiscalItemConsolidadoToReportXml(string[] parameters)
        {
            string ReportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columns = parameters[3];
            string ServiceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var propertyCaptions = columns.ConvertToDictionary(",", "[", ":", "]");

            var oEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemConsolidado), jEntitySearch);
            var items = repository.Context.GetLnfNotaFiscalItemConsolidadoByEntitySearchNoAssociations(oEntitySearch, jEntitySearch);

            var dataElements = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscalItemConsolidado", true, false);

            // configure property captions
            if (propertyCaptions.Count > 0)
            { 
                foreach (PropertyDefinitions pd in dataElements[0].Properties)
                {
                    pd.IsBrowsable = propertyCaptions.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !propertyCaptions[pd.Name].IsNullOrEmpty())
                        pd.Caption = propertyCaptions[pd.Name];
                    pd.Order = pd.IsBrowsable ? Array.IndexOf(propertyCaptions.Keys.ToArray(), pd.Name) : -1;
                }
            }

            var lz = new BeltaroZip();
            lz.AddStringContent(ReportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = ReportName, DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports", DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.ConsultaCFOPNotaFiscalDataSource", DataSourceObject = "GetLnfNotaFiscalItemConsolidado", Metadata = dataElements.First(), JQueryExpression = jEntitySearch, JExpressionTranslated = jExpressionTranslated, ServiceBusUrl = ServiceBusUrl, HasMedia = hasMedia }));
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(lz.GetZipBytes());
        }

        /// <summary>
        /// Returns a filtered and limited number of items from the entity Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscalItemConsolidado for one import sample data.
        /// </summary>
        /// <param name="details">Details of the entity to return children entities.</param>
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalItemConsolidado")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemConsolidado> GetSampleLnfNotaFiscalItemConsolidado(string details)
        {
            var toReturn = repository.Context.GetLnfNotaFiscalItemConsolidadoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return toReturn.AsQueryable();
        }


        /// <summary>
        /// Mechanism to save changes made into entity objects
        /// </summary>
        /// <param name="saveBundle">JObject object, that represents the changes objects into "entities" property and DataService's event information into "saveOptions" property</param>
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            var result = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return result;
        }
        #endregion
        #region DataService fields
        private const int maxObjectExcelReturned = 2300000;
        #region Repository

        /// <summary>
        /// DataService implementation object
        /// </summary>
        private DataServiceRepository<ConsultaCFOPNotaFiscalDomainService> _repository = null;

        /// <summary>
        /// DataService implementation object
        /// </summary>
        private DataServiceRepository<ConsultaCFOPNotaFiscalDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<ConsultaCFOPNotaFiscalDomainService>(new Type[]
                        {
                            typeof(LnfNotaFiscal), 
                            typeof(LnfNotaFiscalItem), 
                            typeof(LnfNotaFiscalItemConsolidado)
                        });
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        #endregion Repository
        #endregion
    }
}

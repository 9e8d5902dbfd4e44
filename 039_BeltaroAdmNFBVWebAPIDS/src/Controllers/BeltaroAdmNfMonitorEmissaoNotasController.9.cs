/*
 * Serves the xmlAssinado entity over HTTP: search queries, an Excel export, a zipped report
 * definition, a 100-row sample and Breeze saves. Each query path turns the JSON search text into a
 * where clause with EntitySearch.ParseFromJEntitySearch and passes that clause, plus the raw text,
 * to the repository context. Both export methods first rewrite the entity metadata so that only
 * the columns named in the order/caption string are visible, relabeled and ordered. Every endpoint
 * carries the controller's authorize attribute.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

using Breeze.WebApi2;
using Breeze.ContextProvider;
using Beltaro.DataService;
using Beltaro.Adm.NF.BV.MonitorEmissaoNotas;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using Beltaro.Business.Tools;
using Newtonsoft.Json.Linq;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfMonitorEmissaoNotasController : ApiController
    {
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        [Route("GetxmlAssinadoByEntitySearch")]
        [HttpGet]
        public IQueryable<xmlAssinado> GetxmlAssinadoByEntitySearch(string jEntitySearch)
        {
            // Both the parsed where clause and the original JSON text are handed to the context
            // query.
            var jWhere = EntitySearch.ParseFromJEntitySearch(typeof(xmlAssinado), jEntitySearch);
            return repository.Context.GetxmlAssinadoByEntitySearch(jWhere, jEntitySearch).AsQueryable();
        }

        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        [Route("GetxmlAssinadoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<xmlAssinado> GetxmlAssinadoByEntitySearchNoAssociations(string jEntitySearch)
        {
            // This variant differs from the one above only in calling the context's NoAssociations
            // query.
            var jWhere = EntitySearch.ParseFromJEntitySearch(typeof(xmlAssinado), jEntitySearch);
            return repository.Context.GetxmlAssinadoByEntitySearchNoAssociations(jWhere, jEntitySearch).AsQueryable();
        }

        [Route("GetxmlAssinadoToExcel")]
        [HttpPost]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public string GetxmlAssinadoToExcel(string[] parameters)
        {
            // The parameters are positional: filter, translated expression text, then
            // order/captions. An array with fewer than three elements throws
            // IndexOutOfRangeException.
            var jFilterEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jOrderCaptions = parameters[2];
            // As used below, the keys are property names and the values are captions, where an
            // empty value means keep the default caption.
            var OrderCaptionDictionary = jOrderCaptions.ConvertToDictionary(",", "[", ":", "]");

            var jWhere = EntitySearch.ParseFromJEntitySearch(typeof(xmlAssinado), jFilterEntitySearch);
            // The rows are sorted by the xml column through a dynamic OrderBy string, so the
            // export has a stable order.
            var result = repository.Context.GetxmlAssinadoByEntitySearchNoAssociations(jWhere, jFilterEntitySearch)
                                          .AsQueryable()
                                          .OrderBy("xml asc");
            var metadataList = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.MonitorEmissaoNotas.xmlAssinado");
            // With an empty dictionary, the metadata keeps whatever visibility, captions and order
            // it came with.
            if (OrderCaptionDictionary.Count > 0)
            {
                foreach (var p in metadataList[0].Properties)
                {
                    // A listed property becomes visible with Order equal to its position among the
                    // keys, and an unlisted one is hidden with Order -1. For example, keys [id,
                    // xml] give xml the Order 1.
                    p.IsBrowsable = OrderCaptionDictionary.ContainsKey(p.Name);
                    if (p.IsBrowsable && !OrderCaptionDictionary[p.Name].IsNullOrEmpty())
                        p.Caption = OrderCaptionDictionary[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(OrderCaptionDictionary.Keys.ToArray(), p.Name) : -1;
                }
            }
            // The row count times the visible column count estimates the cells. For example, 2000
            // rows by 5 columns gives 10000, and only below maxObjectExcelReturned is the file
            // built in memory and sent as base64. Count() runs the query once more.
            if (result.Count() * metadataList[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                var fileStream = ExcelExport.CreateExcelDocumentFile(new[]{ new ExcelExport.EntitiesToExport{
                        Entities = result,
                        Metadata = metadataList.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }});
                return Convert.ToBase64String(fileStream);
            }
            else 
            {
                // Exports too large for the in-memory path go to the paginated exporter, whose
                // returned string is passed back as it is.
                return ExcelExportPagination<xmlAssinado>.CreateExcelDocumentFileMapPath("xmlAssinado", new[]{ new ExcelExportPagination<xmlAssinado>.EntitiesToExport{
                        Entities = result,
                        Metadata = metadataList.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }});
            } 
        }        

        [Route("GetxmlAssinadoToReportXml")]
        [HttpPost]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public string GetxmlAssinadoToReportXml(string[] parameters)
        {
            // Six positional parameters are expected. A missing element throws
            // IndexOutOfRangeException.
            var jViewName = parameters[0];
            var jFilterEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jOrderCaptions = parameters[3];
            var ServiceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true"/"false" in any case, turns null into false and
            // throws FormatException on other text.
            var HasMedia = Convert.ToBoolean(parameters[5]);

            var OrderCaptionDictionary = jOrderCaptions.ConvertToDictionary(",", "[", ":", "]");
            var jWhere = EntitySearch.ParseFromJEntitySearch(typeof(xmlAssinado), jFilterEntitySearch);
            var result = repository.Context.GetxmlAssinadoByEntitySearchNoAssociations(jWhere, jFilterEntitySearch);
            var metadataList = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.MonitorEmissaoNotas.xmlAssinado", true);
            if (OrderCaptionDictionary.Count > 0)
            {
                foreach (var p in metadataList[0].Properties)
                {
                    p.IsBrowsable = OrderCaptionDictionary.ContainsKey(p.Name);
                    if (p.IsBrowsable && !OrderCaptionDictionary[p.Name].IsNullOrEmpty())
                        p.Caption = OrderCaptionDictionary[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(OrderCaptionDictionary.Keys.ToArray(), p.Name) : -1;
                }
            }
            // The zip carries a .trdx definition named after the view. The report gets the filter
            // text and the data source's assembly, type and method names instead of the entity
            // rows.
            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent($"{jViewName}.trdx",
                ReportExport.CreateXmlReport(
                new ReportExport.EntitiesToExport
                {
                    ReportName = jViewName,
                    Metadata = metadataList.First(),
                    DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                    DataSourceFullName = $"Beltaro.Adm.NF.BV.Reports.MonitorEmissaoNotasDataSource",
                    DataSourceObject = "GetxmlAssinado",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jFilterEntitySearch,
                    ServiceBusUrl = ServiceBusUrl,
                    HasMedia = HasMedia
                }));

            // MapPath needs HttpContext.Current, which is only available on a request thread.
            zip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        [Route("GetSamplexmlAssinado")]
        [HttpGet]
        public IQueryable<xmlAssinado> GetSamplexmlAssinado(string details)
        {
            // A null where clause and an empty search string ask for unfiltered rows, and only the
            // first 100 are materialized.
            List<xmlAssinado> list = repository.Context.GetxmlAssinadoByEntitySearchNoAssociations((string)null, "").Take(100).ToList();
            return list.AsQueryable();
        }

        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            var result = repository.SaveChanges(saveBundle);
            // The context is disposed after the save, so this controller instance must not touch
            // repository.Context again.
            repository.Context.Dispose();
            return result;

        }

		private static XNamespace ns = "http://www.portalfiscal.inf.br/nfe";
	}
}

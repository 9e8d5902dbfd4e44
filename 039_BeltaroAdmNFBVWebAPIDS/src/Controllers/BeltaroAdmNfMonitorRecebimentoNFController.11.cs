/*
 * Serves Web API endpoints that export LnfNotaFiscalItemEntradaFinalidadeRepetida query results
 * and save LnfNotaFiscalEntrada changes. The export endpoints parse a search expression, query
 * through the shared repository context, and reshape the entity metadata from a caption header
 * string. They then return either a Base64 Excel workbook or a Base64 zip holding a report
 * definition. The save endpoints flatten each changed invoice into ChangeSetEntry records and
 * persist them in one call. The cache endpoints validate and queue saves through QueueTransaction
 * under a transaction ID that SubmitAllChanges replays and CancelAllChanges deletes.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Reflection;
using System.Security.Principal;
using System.Web;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.MonitorRecebimentoNF;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfMonitorRecebimentoNFController : ApiController
    {
        [HttpPost]
        [Route("GetLnfNotaFiscalItemEntradaFinalidadeRepetidaToExcel")]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public string GetLnfNotaFiscalItemEntradaFinalidadeRepetidaToExcel(string[] parameters)
        {
            // The parameters are positional: 0 is the raw search expression, 1 its readable
            // translation written into the export, and 2 the header spec, so an array shorter than
            // three throws IndexOutOfRangeException.
            string jExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jPropertyHeader = parameters[2];
            // The header spec becomes a property-name to caption map; an empty map leaves the
            // metadata exactly as GetMetaDataObject returned it.
            Dictionary<string, string> propertyHeaderDictionary = StringExtension.ConvertToDictionary(jPropertyHeader, ",", "[", ":", "]");

            var parsedJExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaFinalidadeRepetida), jExpression, false, false, false);

            // The dynamic-LINQ OrderBy string sorts rows by CodCfopFinalidade ascending before
            // they reach either exporter.
            var queryEntities = repository.Context.GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByEntitySearchNoAssociations(parsedJExpression, jExpression)
                .AsQueryable().OrderBy("CodCfopFinalidade asc");

            // Only the first metadata entry is used below, both to reshape columns and to describe
            // the export.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaFinalidadeRepetida", false, false);

            //TRATAMENTO DE GERAÇÃO DE HEADER DO EXCEL (CAPTION e VISIBILIDADE)
            if (propertyHeaderDictionary.Count > 0)
            {
                foreach (PropertyDefinitions metaProperty in metadata[0].Properties)
                {
                    // The header map works as a whitelist, so any property whose name is not a key
                    // is hidden from the sheet.
                    metaProperty.IsBrowsable = propertyHeaderDictionary.ContainsKey(metaProperty.Name);

                    // A blank caption in the header keeps the property's existing caption while
                    // still making it visible.
                    if (metaProperty.IsBrowsable && !propertyHeaderDictionary[metaProperty.Name].IsNullOrEmpty())
                        metaProperty.Caption = propertyHeaderDictionary[metaProperty.Name];

                    // Column order is the key's position in the map, so keys enumerated as B, A
                    // give B order 0 and A order 1, while hidden properties get -1.
                    metaProperty.Order = metaProperty.IsBrowsable ? Array.IndexOf(propertyHeaderDictionary.Keys.ToArray(), metaProperty.Name) : -1;
                }
            }

            // The size test multiplies rows by visible columns, so 500 rows with 8 visible columns
            // gives 4000 cells. Only a product below maxObjectExcelReturned builds the workbook in
            // memory here, and Count runs the query once just for this check.
            if (((queryEntities.Count<LnfNotaFiscalItemEntradaFinalidadeRepetida>() * metadata[0].Properties.Count(p => (p.IsBrowsable))) < maxObjectExcelReturned))
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport()
                    {
                        Entities = queryEntities,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }));

            // At or above the limit, the same query and metadata go to the paginated exporter,
            // labelled with the entity name, and its string is returned as is.
            return ExcelExportPagination<LnfNotaFiscalItemEntradaFinalidadeRepetida>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemEntradaFinalidadeRepetida", new ExcelExportPagination<LnfNotaFiscalItemEntradaFinalidadeRepetida>.EntitiesToExport[]
            {
                new ExcelExportPagination<LnfNotaFiscalItemEntradaFinalidadeRepetida>.EntitiesToExport()
                {
                    Entities = queryEntities,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                }
            });
        }


        [HttpPost]
        [Route("GetLnfNotaFiscalItemEntradaFinalidadeRepetidaToReportXml")]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public string GetLnfNotaFiscalItemEntradaFinalidadeRepetidaToReportXml(string[] parameters)
        {
            // Six positional parameters are expected here; Convert.ToBoolean treats a null sixth
            // entry as false and throws FormatException for text other than true or false.
            string reportName = parameters[0];
            string jExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jPropertyHeader = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> propertyHeaderDictionary = StringExtension.ConvertToDictionary(jPropertyHeader, ",", "[", ":", "]");

            var parsedJExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaFinalidadeRepetida), jExpression, false, false, false);

            var queryEntities = repository.Context.GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByEntitySearchNoAssociations(parsedJExpression, jExpression);

            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaFinalidadeRepetida", true, false);

            //TRATAMENTO DE GERAÇÃO DE HEADER (CAPTION e VISIBILIDADE)
            if (propertyHeaderDictionary.Count > 0)
            {
                foreach (PropertyDefinitions metaProperty in metadata[0].Properties)
                {
                    metaProperty.IsBrowsable = propertyHeaderDictionary.ContainsKey(metaProperty.Name);

                    if (metaProperty.IsBrowsable && !propertyHeaderDictionary[metaProperty.Name].IsNullOrEmpty())
                        metaProperty.Caption = propertyHeaderDictionary[metaProperty.Name];

                    metaProperty.Order = metaProperty.IsBrowsable ? Array.IndexOf(propertyHeaderDictionary.Keys.ToArray(), metaProperty.Name) : -1;
                }
            }

            // The zip holds the .trdx report XML named after reportName. The report carries the
            // data-source assembly, type and method name plus the raw expression and service bus
            // URL, rather than rows from the query above.
            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.MonitorRecebimentoNFDataSource",
                DataSourceObject = @"GetLnfNotaFiscalItemEntradaFinalidadeRepetida",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // MapPath depends on HttpContext.Current, so these two additions only work while
            // serving an ASP.NET request; both assemblies are read from the site's bin folder.
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }


        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalItemEntradaFinalidadeRepetida")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaFinalidadeRepetida> GetSampleLnfNotaFiscalItemEntradaFinalidadeRepetida(string details)
        {

            // The null search and empty expression apply no filter; Take(100) then ToList runs the
            // query here, so the result is a fixed in-memory sample of at most 100 rows.
            List<LnfNotaFiscalItemEntradaFinalidadeRepetida> dataList = repository.Context.GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByEntitySearchNoAssociations(null, string.Empty)
                    .Take(100).ToList();

            return dataList.AsQueryable();
        }

        #region SaveChanges
        [Route("SaveChanges")]
        [HttpPost]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The Breeze save bundle is applied in one call, and the context is disposed right
            // after, so nothing later in this request may use repository.Context.
            SaveResult result = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return result;
        }

        [Route("SaveLnfNotaFiscalEntrada")]
        [HttpPost]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public List<LnfNotaFiscalEntrada> SaveLnfNotaFiscalEntrada(List<LnfNotaFiscalEntrada> dataList)
        {
            // A null or empty list skips persistence but still disposes the context and returns an
            // empty list.
            if (dataList != null && dataList.Count > 0)
            {
                List<ChangeSetEntry> listaEntry = new List<ChangeSetEntry>();
                //Primeiro Loop -> [NFe] para Incluir, Alterar e Excluir
                foreach (var entity in dataList.Where(e => e.ChangeState.InList("I", "U", "D")).ToArray())
                {
                    // For a delete, details are reset before flattening, so GetFlatEntities sees
                    // the invoice after the reset. For inserts and updates the reset happens only
                    // after their flattened entries are collected.
                    if (entity.ChangeState == "D")
                        entity.ResetDetails();
                    
                    foreach (var singleEntity in (List<object>) entity.GetFlatEntities())
                    {
                        var changeState = (singleEntity.GetPropertyValue("ChangeState") as string);
                        if (changeState.InList("I", "U", "D"))
                        {
                            var state = changeState == "I" ? DomainOperation.Insert
                                : (changeState == "D" ? DomainOperation.Delete : DomainOperation.Update);

                            // Entry ids come from the running count, so they run 0, 1, 2 across
                            // all invoices. For example, an inserted invoice flattening to itself
                            // and two inserted items yields entries 0 to 2, all Insert; only
                            // Update entries are flagged with member changes.
                            listaEntry.Add(new ChangeSetEntry(listaEntry.Count, singleEntity, null, state)
                            {
                                HasMemberChanges = state == DomainOperation.Update
                            });
                        }
                    }

                    if (entity.ChangeState != "D")
                        entity.ResetDetails();
                }

                // Every collected entry from every invoice is saved in a single SaveEntities call
                // after the loop.
                repository.Context.SaveEntities(listaEntry, false);
            }
            repository.Context.Dispose();


            var resultlist = (dataList ?? new List<LnfNotaFiscalEntrada>()).Where(e => e.ChangeState.InList("I", "U", "N")).ToList();
            foreach (LnfNotaFiscalEntrada item in resultlist.ToArray())
            {
                if (item.ChangeState == "N")
                    item.ResetDetails();
                else
                    item.ResetChangeState();
            }

            return resultlist;
        }
        #endregion


        #region TransactionManagement

        [HttpPost]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("SaveLnfNotaFiscalEntradaInCache")]
        public void SaveLnfNotaFiscalEntradaInCache(SaveInformation<LnfNotaFiscalEntrada> saveInfo)
        {
            // Validation runs before queueing, so a request that fails it never reaches
            // QueueTransaction. The queued entry records this assembly and the
            // SaveLnfNotaFiscalEntrada method name.
            saveInfo.Validate<LnfNotaFiscalEntrada>();
            QueueTransaction.SaveTransaction<LnfNotaFiscalEntrada>(saveInfo, Assembly.GetExecutingAssembly().FullName, ControllerContext, nameof(SaveLnfNotaFiscalEntrada));
        }

        public List<LnfNotaFiscalEntrada> SaveLnfNotaFiscalEntrada__ForMEF(string jsonString, string viewMapInfo, List<ChangeTracker> changes)
        {
            // The invoices are rebuilt from JSON before the optional replacement step.
            List<LnfNotaFiscalEntrada> list = SerializationManager<List<LnfNotaFiscalEntrada>>.JsonToObject(jsonString);

            if (!viewMapInfo.IsNullOrEmpty() && changes.Count > 0)
            {
                ViewMapHelper viewMap = ViewMapHelper.Parse(viewMapInfo);

                // Replacement happens only when a view map is given and an earlier change came
                // from the map's parent view. The first such change supplies the returned objects
                // that ReplaceEntities uses.
                if (changes.Any(c => c.ComponentName == viewMap.ParentUIView))
                {
                    list = viewMap.ReplaceEntities<LnfNotaFiscalEntrada>(list, (List<object>)changes.First(c => c.ComponentName == viewMap.ParentUIView).ListReturnedObjects);
                }
            }

            // Whatever list results goes through the normal save path, including its dispose and
            // result filtering.
            return SaveLnfNotaFiscalEntrada(list);
        }


        [HttpGet]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("SubmitAllChanges")]
        public Dictionary<string, List<object>> SubmitAllChanges(Guid transactionID)
        {
            var transaction = QueueTransaction.GetTransaction(transactionID);

            // An unknown transaction ID is reported as ArgumentOutOfRangeException carrying that
            // ID.
            if (transaction.IsNull())
                throw new ArgumentOutOfRangeException(string.Format("Não foi possível localizar o objeto 'QueueTransaction', para ID={0}", transactionID));

            Dictionary<string, List<object>> result = new Dictionary<string, List<object>>();

            // Results are keyed by component name, so two trackers with the same ComponentName
            // make Dictionary.Add throw ArgumentException.
            foreach (var changeTracker in transaction.SubmitTansaction())
                result.Add(changeTracker.ComponentName, (List<object>)changeTracker.ListReturnedObjects);

            return result;
        }


        [HttpGet]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("CancelAllChanges")]
        public void CancelAllChanges(Guid transactionID)
        {
            var transaction = QueueTransaction.GetTransaction(transactionID);
            // An unknown transaction ID is ignored, so cancelling twice or after a submit does not
            // throw.
            if (!transaction.IsNull())
                transaction.DeleteCache();
        }
        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Operacional.Compra.BV.PedidoCompra;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using Beltaro.LinqExtensions.Dynamic;
using System.Transactions;
using System.Data.SqlClient;
using Beltaro.Data;
using System.Data.Entity;
using System.Reflection;
using System.Data.Entity.Core.Objects;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// A controller class to expose the DomainService named "PedidoCompraDomainService" for webapi including metadata.
    /// </summary>
    public partial class BeltaroOperacionalCompraPedidoCompraController : ApiController
    {
        /// <summary>
        /// Calls DomainService method named GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations
        /// </summary>
        /// <returns>IQueryable</returns>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<GalralioPedidoItemParentComposition> GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            return this.repository.Context.GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItemParentComposition), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Calls DomainService method named GetGalralioPedidoItemParentCompositionToExcel
        /// </summary>
        /// <returns>string</returns>
        [Route("GetGalralioPedidoItemParentCompositionToExcel")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public string GetGalralioPedidoItemParentCompositionToExcel(string[] parameters)
        {
            // The parameters are positional: search JSON, translated expression, then column map.
            string inJEntitySearch = parameters[0];
            string inJExpressionTranslated = parameters[1];
            string columnMap = parameters[2];
            // The column map is split on ",", "[", ":" and "]" into name and caption pairs. An
            // empty caption keeps the metadata caption.
            Dictionary<string, string> columnMapDictionary = columnMap.ConvertToDictionary(new string[] { ",", "[", ":", "]" });
            
            // Searches arriving from the item or order screens name GalralioPedidoItem or GalralioPedido.
            // Both are renamed to GalralioPedidoItemParentComposition so the filter below parses
            // against the composition type. The rename is plain text, so any occurrence of those
            // prefixes is rewritten.
            inJEntitySearch = inJEntitySearch.Replace("GalralioPedidoItem{", "GalralioPedidoItemParentComposition{");
            inJEntitySearch = inJEntitySearch.Replace("GalralioPedido{", "GalralioPedidoItemParentComposition{");
            
            string filter = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItemParentComposition), inJEntitySearch);
            // The export is sorted by item id so rows come out in a stable order.
            IQueryable<GalralioPedidoItemParentComposition> entities = this.repository.Context.GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations(filter, inJEntitySearch).OrderBy("IdGalralioPedidoItem asc");
            // Associations are left out for the spreadsheet, while the report export below asks
            // for them.
            List<BeltaroEntityReferenceInfo> metadataList = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedidoItem", false, false);
            // With an empty column map, the metadata visibility, captions and order stay as they
            // are.
            if (columnMapDictionary.Count > 0)
            {
                foreach (PropertyDefinitions propertyDefinition in metadataList[0].Properties)
                {
                    propertyDefinition.IsBrowsable = columnMapDictionary.ContainsKey(propertyDefinition.Name);
                    if (propertyDefinition.IsBrowsable && !columnMapDictionary[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = columnMapDictionary[propertyDefinition.Name];
                    // The column order follows the key order of the column map. For a map with
                    // keys A, B, C, property B gets Order 1. Properties left out of the map get
                    // -1.
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(columnMapDictionary.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            string base64String;

            // The size check counts cells as rows times visible columns; 500 rows with 8 visible
            // columns make 4000 cells. Below maxObjectExcelReturned the workbook is built in
            // memory and encoded here. At or above that limit, the paginated export produces the
            // returned string itself.
            if ((entities.Count() * metadataList[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                base64String = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadataList.First(), JExpressionTranslated = inJExpressionTranslated } }));
            else
                base64String = ExcelExportPagination<GalralioPedidoItemParentComposition>.CreateExcelDocumentFileMapPath("GalralioPedidoItem", new ExcelExportPagination<GalralioPedidoItemParentComposition>.EntitiesToExport[] { new ExcelExportPagination<GalralioPedidoItemParentComposition>.EntitiesToExport() { Entities = entities, Metadata = metadataList.First(), JExpressionTranslated = inJExpressionTranslated } });

            return base64String;

        }

        /// <summary>
        /// Calls DomainService method named GetGalralioPedidoItemParentCompositionToReportXml
        /// </summary>
        /// <returns>string</returns>
        [Route("GetGalralioPedidoItemParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public string GetGalralioPedidoItemParentCompositionToReportXml(string[] parameters)
        {
            // The parameters are positional: report name, query expression, translated expression,
            // column map, service bus URL and media flag.
            string reportName = parameters[0];
            string inJQueryExpression = parameters[1];
            string inJExpressionTranslated = parameters[2];
            string columnMap = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "True" or "False" in any case and throws on other text.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> columnMapDictionary = columnMap.ConvertToDictionary(new string[] { ",", "[", ":", "]" });

            string filter = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItemParentComposition), inJQueryExpression);
            IQueryable<GalralioPedidoItemParentComposition> entities = this.repository.Context.GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations(filter, inJQueryExpression);
            // Associations are included so the report metadata can describe related data.
            List<BeltaroEntityReferenceInfo> metadataList = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedidoItem", true, false);
            if (columnMapDictionary.Count > 0)
            {
                foreach (PropertyDefinitions propertyDefinition in metadataList[0].Properties)
                {
                    propertyDefinition.IsBrowsable = columnMapDictionary.ContainsKey(propertyDefinition.Name);
                    if (propertyDefinition.IsBrowsable && !columnMapDictionary[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = columnMapDictionary[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(columnMapDictionary.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            BeltaroZip zip = new BeltaroZip();
            // The report definition is stored in the package as reportName.trdx.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadataList.First(),
                DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.PedidoCompraDataSource",
                DataSourceObject = "GetGalralioPedidoItemParentComposition",
                JExpressionTranslated = inJExpressionTranslated,
                JQueryExpression = inJQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // The report assembly and this assembly go into the package because the report names a
            // data source type that lives in them.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Compra.BV.dll"));
            // The package is returned as base64 text so it fits a string response.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Calls DomainService method named GetSampleGalralioPedidoItemParentComposition
        /// </summary>
        /// <param name="details"></param>
        /// <returns>IQueryable</returns>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetSampleGalralioPedidoItemParentComposition")]
        [HttpGet]
        public IQueryable<GalralioPedidoItemParentComposition> GetSampleGalralioPedidoItemParentComposition(string details)
        {
            // The sample has no filter and is capped at 100 rows. It is materialized before the
            // context can be disposed, and is then returned as an in-memory queryable.
            List<GalralioPedidoItemParentComposition> dataList1 = this.repository.Context.GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations(null, ""/*jEntitySearch is Empty*/).Take(100).ToList();
            return dataList1.AsQueryable();
        }

        /// <summary>
        /// Calls DomainService method named SaveChanges
        /// </summary>
        /// <param name="saveBundle"></param>
        /// <returns>SaveResult</returns>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The result is taken before the context is disposed.
            SaveResult result = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return result;
        }

        /// <summary>
        /// Calls DomainService method named SaveGalralioPedido.
        /// </summary>
        /// <param name="dataList"></param>
        /// <returns>List [GalralioPedido]</returns>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("SaveGalralioPedido")]
        [HttpPost]
        public List<GalralioPedido> SaveGalralioPedido(List<GalralioPedido> dataList)
        {
            List<GalralioPedido> ret;
            // With a null or empty list nothing is written to the database.
            if (dataList != null && dataList.Count > 0)
            {
                #region System Created Code
                //Cria uma lista de "ChangeSetEntry" - Esta lista contém todas as diferenças a serem aplicadas no banco de dados
                List<ChangeSetEntry> entities = new List<ChangeSetEntry>();

                //Busca no "dataList" todos os "GalralioPedido" onde "ChangeState" = Inserted/Modified/Deleted
                //** O .ToArray() fará com que um novo array seja criado, desta forma podemos alterar os objetos "GalralioPedido" dentro do foreach
                foreach (GalralioPedido entityConc in dataList.Where(e => e.ChangeState.InList("I", "U", "D")).ToArray())
                {
                    // A deleted order drops its sub-records before it is flattened. Only the
                    // parent then enters the change set, which avoids foreign key errors from the
                    // children.
                    if (entityConc.ChangeState == "D")
                        entityConc.ResetDetails(); //Limpa os detalhes (Sub-Tabelas) para que não ocorra erro de FK

                    //Para cada objeto "GalralioPedido", o método "GetFlatEntities" irá criar uma lista contendo o objeto e todos os seus "objetos-filhos"
                    //Desta forma, cada elemento dessa Lista será uma entidade que deve ser salva na tabela correta
                    foreach (object entity in (List<object>)entityConc.GetFlatEntities())
                    {
                        //Pega o ChangeState de cada objeto
                        string vChangeState = entity.GetPropertyValue("ChangeState") as string;

                        // Objects in any other state, such as "N", are flattened but never added
                        // to the change set.
                        if (vChangeState.InList("I", "U", "D"))
                        {
                            //Se for inserted, usa DomainOperation.Insert.
                            //Caso contrário, se for igual a/ "D", usa o valor DomainOperation.Delete, caso contrário, usa DomainOperation.Update
                            DomainOperation domainOperation = vChangeState == "I" ? DomainOperation.Insert :
                                                              vChangeState == "D" ? DomainOperation.Delete : DomainOperation.Update;
                            // Entries get sequential ids 0, 1, 2 in flatten order, which is also
                            // the order they are applied. Only updates are marked as having member
                            // changes.
                            entities.Add(new ChangeSetEntry(entities.Count, entity, null, domainOperation) { HasMemberChanges = domainOperation == DomainOperation.Update });
                        }
                    }

                    // Orders that are not deleted are flattened with their children first, so the
                    // children are saved. The details are cleared only after that.
                    if (entityConc.ChangeState != "D")
                        entityConc.ResetDetails(); //Limpa os detalhes (Sub-Tabelas) para que não ocorra erro de FK
                }

                //Chama o método "SaveEntities" com a lista de "entities", que é uma lista dos "changed objects" a serem aplicados no banco de dados
                repository.Context.SaveEntities(entities, false);

                #endregion System Created Code

            }

            // The context is disposed whether or not anything was saved.
            repository.Context.Dispose();
            // Deleted orders are left out of the returned list. Unchanged ("N") orders come back
            // without details. Inserted and updated orders come back with their change state
            // reset.
            ret = dataList.Where(e => e.ChangeState.InList("I", "U", "N")).ToList();
            foreach (GalralioPedido l in ret.ToArray())
            {
                if (l.ChangeState == "N")
                    l.ResetDetails();
                else
                    l.ResetChangeState();
            }
            return ret;
        }

        /// <summary>
        /// Parametriza o SaveGalralioPedido() para ser usado em lote no Cache de transação
        /// </summary>
        /// <param name="saveInfo"></param>        
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("SaveGalralioPedidoInCache")]
        [HttpPost]
        public void SaveGalralioPedidoInCache(SaveInformation<GalralioPedido> saveInfo)
        {
            //Valida se o campo jsonString e changes foram preenchidos, caso contrário lança uma exceção.
            saveInfo.Validate();

            //Salva na tabela temporária - Transação no Banco!
            QueueTransaction.SaveTransaction<GalralioPedido>(saveInfo,
                System.Reflection.Assembly.GetExecutingAssembly().FullName, ControllerContext, "SaveGalralioPedido");
        }

        /// <summary>
        /// Calls SaveGalralioPedido. Used with MEF.
        /// </summary> 
        /// <param name="jsonString"></param>
        /// <param name="viewMapInfo"></param>
        /// <param name="changes"></param>
        /// <returns>List [GalralioPedido]</returns>
        public List<GalralioPedido> SaveGalralioPedido__ForMEF(string jsonString, string viewMapInfo, List<ChangeTracker> changes)
        {
            // The JSON is deserialized first, and the cached changes may then replace it.
            var entityList = SerializationManager<List<GalralioPedido>>.JsonToObject(jsonString);
            //Verifica se as informações foram preenchidas e se há registros.
            if (!viewMapInfo.IsNullOrEmpty() && changes.Count > 0)
            {
                //Caso haja alterações para a view pai, substitui a lista com os registros armazenados em changes.
                ViewMapHelper viewMap = ViewMapHelper.Parse(viewMapInfo);
                // First uses the same predicate as Any, so it always finds an entry. The parent
                // view's stored returned objects then replace the deserialized list before saving.
                if (changes.Any(c => c.ComponentName == viewMap.ParentUIView))
                    entityList = viewMap.ReplaceEntities<GalralioPedido>(entityList, changes.First(c => c.ComponentName == viewMap.ParentUIView).ListReturnedObjects);
            }

            return this.SaveGalralioPedido(entityList);
        }

        //Classe auxiliar que mantem as informações das parcelas inseridas em memoria

        public class ParcelaTemporaria
        {
            public int Id;
            public string Parcela;
            public int DiasVencimento;
            public DateTime Data;
            public decimal Valor;
            public decimal Encargo;
            public decimal Total;
        }

        /// <summary>
        /// Executa todos os salvamentos na ordem em que foram adicionados na transação
        /// </summary>
        /// <param name="transactionID"></param>        
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("SubmitAllChanges")]
        [HttpGet]
        public Dictionary<string, List<object>> SubmitAllChanges(Guid transactionID)
        {
            // The transaction is looked up by id in the queue cache.
            var transaction = QueueTransaction.GetTransaction(transactionID);

            //Valida se o objeto QueueTransaction está null, caso positivo lança uma exceção.
            if (transaction.IsNull())
                throw new ArgumentOutOfRangeException(string.Format("Não foi possível localizar o objeto 'QueueTransaction', para ID={0}", transactionID));

            //Executa todos os SaveXXX armazenados na transação
            Dictionary<string, List<object>> retList = new Dictionary<string, List<object>>();
            // The saves run in the order they were queued, and each tracker holds the objects its
            // save returned.
            ChangeTracker[] changeTrackers = transaction.SubmitTansaction();
            foreach (var changeTracker in changeTrackers)
                retList.Add(changeTracker.ComponentName, changeTracker.ListReturnedObjects);
            return retList;
        }

        /// <summary>
        /// Desfaz todos os salvamentos armazenados na transação
        /// </summary>
        /// <param name="transactionID"></param>        
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("CancelAllChanges")]
        [HttpGet]
        public void CancelAllChanges(Guid transactionID)
        {
            var transaction = QueueTransaction.GetTransaction(transactionID);

            //Caso o objeto QueueTransaction esteja null, ignora essa chamada.
            if (!transaction.IsNull())
                transaction.DeleteCache();
        }
    }
}

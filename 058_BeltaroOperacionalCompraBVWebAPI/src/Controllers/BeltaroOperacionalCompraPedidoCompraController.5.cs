/*
 * Exposes HTTP GET and POST endpoints over a purchase-order model (GalralioPedido and
 * GalralioPedidoItem) and a series of lookup entity sets, each delegating to query methods on
 * this.repository.Context. Search endpoints receive a JSON search string and turn it into an
 * EntitySearch with EntitySearch.ParseFromJEntitySearch. They then hand the parsed object to the
 * context, and for the order types the raw string as well. The two POST export endpoints reuse
 * that search path, then adjust the entity metadata so only the requested columns are emitted, and
 * return a string to the client. A separate pair of endpoints lets a client store a parsed search
 * in a cache under a Guid and later query by that Guid instead of resending the JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.Description;

using Breeze.WebApi2;

using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Operacional.Compra.BV.PedidoCompra;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Newtonsoft.Json;
using Beltaro.Tools;




namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalCompraPedidoCompraController : ApiController
    {
        /// <summary>
        /// Each lookup type below gets a pair of endpoints. GetAll returns the context's IQueryable
        /// for that type, and the ByEntitySearch variant filters through a parsed EntitySearch.
        /// This method does not enumerate the IQueryable itself; its rows are produced when the
        /// caller enumerates it.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpPrdTabelaPreco")]
        [HttpGet]
        public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
        {
            return this.repository.Context.GetAllLookUpPrdTabelaPreco();
        }
        /// <summary>
        /// The lookups use the one-argument ParseFromJEntitySearch overload, unlike the typed
        /// overload the order endpoints use. propertyName goes to the context unchanged beside the
        /// parsed search, so its effect is decided there.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetLookUpPrdTabelaPrecoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpPrdTabelaPrecoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpTbcFornecedor")]
        [HttpGet]
        public IQueryable<LookUpTbcFornecedor> GetAllLookUpTbcFornecedor()
        {
            return this.repository.Context.GetAllLookUpTbcFornecedor();
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetLookUpTbcFornecedorByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedorByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpTbcFornecedorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpLcfOperacaoFinalidadeItem")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidadeItem> GetAllLookUpLcfOperacaoFinalidadeItem()
        {
            return this.repository.Context.GetAllLookUpLcfOperacaoFinalidadeItem();
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetLookUpLcfOperacaoFinalidadeItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidadeItem> GetLookUpLcfOperacaoFinalidadeItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpLcfOperacaoFinalidadeItemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProdutoItem")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProdutoItem> GetAllLookUpPrdSkuProdutoItem()
        {
            return this.repository.Context.GetAllLookUpPrdSkuProdutoItem();
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetLookUpPrdSkuProdutoItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProdutoItem> GetLookUpPrdSkuProdutoItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpPrdSkuProdutoItemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpStkDepositoItem")]
        [HttpGet]
        public IQueryable<LookUpStkDepositoItem> GetAllLookUpStkDepositoItem()
        {
            return this.repository.Context.GetAllLookUpStkDepositoItem();
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetLookUpStkDepositoItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkDepositoItem> GetLookUpStkDepositoItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpStkDepositoItemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpGalralioPedidoStatus")]
        [HttpGet]
        public IQueryable<LookUpGalralioPedidoStatus> GetAllLookUpGalralioPedidoStatus()
        {
            return this.repository.Context.GetAllLookUpGalralioPedidoStatus();
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetLookUpGalralioPedidoStatusByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGalralioPedidoStatus> GetLookUpGalralioPedidoStatusByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpGalralioPedidoStatusByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpGalralioPedidoStatusItem")]
        [HttpGet]
        public IQueryable<LookUpGalralioPedidoStatusItem> GetAllLookUpGalralioPedidoStatusItem()
        {
            return this.repository.Context.GetAllLookUpGalralioPedidoStatusItem();
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetLookUpGalralioPedidoStatusItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGalralioPedidoStatusItem> GetLookUpGalralioPedidoStatusItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpGalralioPedidoStatusItemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpLjvLojaPedido")]
        [HttpGet]
        public IQueryable<LookUpLjvLojaPedido> GetAllLookUpLjvLojaPedido()
        {
            return this.repository.Context.GetAllLookUpLjvLojaPedido();
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetLookUpLjvLojaPedidoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLojaPedido> GetLookUpLjvLojaPedidoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpLjvLojaPedidoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpTbcFilialPedido")]
        [HttpGet]
        public IQueryable<LookUpTbcFilialPedido> GetAllLookUpTbcFilialPedido()
        {
            return this.repository.Context.GetAllLookUpTbcFilialPedido();
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetLookUpTbcFilialPedidoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFilialPedido> GetLookUpTbcFilialPedidoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpTbcFilialPedidoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpLnfCondicaoPagamento")]
        [HttpGet]
        public IQueryable<LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento()
        {
            return this.repository.Context.GetAllLookUpLnfCondicaoPagamento();
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetLookUpLnfCondicaoPagamentoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpLnfCondicaoPagamentoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpLnfCondicaoPagamentoItem")]
        [HttpGet]
        public IQueryable<LookUpLnfCondicaoPagamentoItem> GetAllLookUpLnfCondicaoPagamentoItem()
        {
            return this.repository.Context.GetAllLookUpLnfCondicaoPagamentoItem();
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetLookUpLnfCondicaoPagamentoItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLnfCondicaoPagamentoItem> GetLookUpLnfCondicaoPagamentoItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpLnfCondicaoPagamentoItemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
        /// <summary>
        /// The Digitacao variants are separate entity types with their own context methods, not
        /// filters applied over LookUpPrdSkuProdutoItem or LookUpLnfCondicaoPagamentoItem.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProdutoItemDigitacao")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProdutoItemDigitacao> GetAllLookUpPrdSkuProdutoItemDigitacao()
        {
            return this.repository.Context.GetAllLookUpPrdSkuProdutoItemDigitacao();
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetLookUpPrdSkuProdutoItemDigitacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProdutoItemDigitacao> GetLookUpPrdSkuProdutoItemDigitacaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpPrdSkuProdutoItemDigitacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpLnfCondicaoPagamentoItemDigitacao")]
        [HttpGet]
        public IQueryable<LookUpLnfCondicaoPagamentoItemDigitacao> GetAllLookUpLnfCondicaoPagamentoItemDigitacao()
        {
            return this.repository.Context.GetAllLookUpLnfCondicaoPagamentoItemDigitacao();
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetLookUpLnfCondicaoPagamentoItemDigitacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLnfCondicaoPagamentoItemDigitacao> GetLookUpLnfCondicaoPagamentoItemDigitacaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpLnfCondicaoPagamentoItemDigitacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProdutoHistorico")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProdutoHistorico> GetAllLookUpPrdSkuProdutoHistorico()
        {
            return this.repository.Context.GetAllLookUpPrdSkuProdutoHistorico();
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetLookUpPrdSkuProdutoHistoricoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProdutoHistorico> GetLookUpPrdSkuProdutoHistoricoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpPrdSkuProdutoHistoricoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpGalralioPedidoAux")]
        [HttpGet]
        public IQueryable<LookUpGalralioPedidoAux> GetAllLookUpGalralioPedidoAux()
        {
            return this.repository.Context.GetAllLookUpGalralioPedidoAux();
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetLookUpGalralioPedidoAuxByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGalralioPedidoAux> GetLookUpGalralioPedidoAuxByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpGalralioPedidoAuxByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
        /// <summary>
        /// Returns property metadata for entityName under parentDataPath as a materialized List
        /// rather than an IQueryable. Both strings are passed to the context unchanged.
        /// </summary>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        /// <summary>
        /// The plain and NoAssociations variants call different context methods, and which related
        /// entities each one loads is decided in the context.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetGalralioPedido")]
        [HttpGet]
        public IQueryable<GalralioPedido> GetGalralioPedido()
        {
            return this.repository.Context.GetGalralioPedido();
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetGalralioPedidoNoAssociations")]
        [HttpGet]
        public IQueryable<GalralioPedido> GetGalralioPedidoNoAssociations()
        {
            return this.repository.Context.GetGalralioPedidoNoAssociations();
        }
        /// <summary>
        /// Parses jEntitySearch against the GalralioPedido type with the third argument false. It
        /// then passes both the parsed search and the original string to the context, so the
        /// context receives the raw JSON as well as the parsed form.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetGalralioPedidoByEntitySearch")]
        [HttpGet]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearch(string jEntitySearch)
        {
            return this.repository.Context.GetGalralioPedidoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jEntitySearch, false), jEntitySearch);
        }
        /// <summary>
        /// Same parsing as GetGalralioPedidoByEntitySearch. This context method is also the query
        /// the Excel, report and sample endpoints below build on.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetGalralioPedidoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return this.repository.Context.GetGalralioPedidoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jEntitySearch, false), jEntitySearch);
        }

        /// <summary>
        /// Builds a spreadsheet of the orders matching a search, limited to and ordered by the
        /// columns the client names. parameters must hold at least three strings, or indexing
        /// throws IndexOutOfRangeException.
        /// </summary>
        [Route("GetGalralioPedidoToExcel")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public string GetGalralioPedidoToExcel(string[] parameters)
        {

            // parameters[0] is the JSON search and [1] a translated form carried into the export
            // as JExpressionTranslated. [2] is the header list, converted into a dictionary whose
            // keys are matched against property names and whose values serve as captions.
            string expression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string headerNames = parameters[2];
            var headerDictionary = headerNames.ConvertToDictionary();
            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), expression, false);
            var query = this.repository.Context.GetGalralioPedidoByEntitySearchNoAssociations(jEntitySearch, expression);
            // The dynamic string OrderBy sorts ascending by IdGalralioPedido, so rows come out in
            // a fixed order in either export branch.
            query = query.OrderBy("IdGalralioPedido asc");
            // Loads the metadata for GalralioPedido by its full type name. Only the first element
            // is used below, so metaData must hold at least one entry.
            var metaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido");
            // With an empty header dictionary, the metadata's own IsBrowsable, Caption and Order
            // values are used unchanged.
            if (headerDictionary.Count > 0)
            {
                foreach (var propertyDef in metaData[0].Properties)
                {
                    // A property is shown only if its name is a key in the header dictionary;
                    // every other property is hidden.
                    propertyDef.IsBrowsable = headerDictionary.ContainsKey(propertyDef.Name);
                    // A non-empty value for that key replaces the caption, while an empty value
                    // keeps the metadata's caption.
                    if (propertyDef.IsBrowsable && !headerDictionary[propertyDef.Name].IsNullOrEmpty())
                        propertyDef.Caption = headerDictionary[propertyDef.Name];

                    // Order is the key's position among the dictionary's keys, or -1 for hidden
                    // properties. With keys A then B, property B gets Order 1, A gets 0, and an
                    // unlisted property gets -1.
                    propertyDef.Order = (propertyDef.IsBrowsable == false) ? -1 : Array.IndexOf(headerDictionary.Keys.ToArray(), propertyDef.Name);
                }
            }
            string base64;
            // Compares rows times visible columns against maxObjectExcelReturned. Count() runs the
            // query here, before the export reads it. For example, 2,000 rows with 15 visible
            // columns gives 30,000, which takes the in-memory branch only if the limit is above
            // 30,000.
            if (((query.Count()) * (metaData[0].Properties.Count(p => p.IsBrowsable == true))) < maxObjectExcelReturned)
            {
                // Below the limit, ExcelExport.CreateExcelDocumentFile builds the whole workbook
                // as a byte array, which is Base64-encoded on return.
                var entitiesToExport = new ExcelExport.EntitiesToExport[] {
                                                                    new ExcelExport.EntitiesToExport(){
                                                                        Entities = query,
                                                                        Metadata = metaData.First(),
                                                                        JExpressionTranslated = jExpressionTranslated}
                                                                };
                base64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(entitiesToExport));
            }
            else
            {
                // At or above the limit, the typed ExcelExportPagination path is used instead.
                // CreateExcelDocumentFileMapPath receives "GalralioPedido" as its first argument,
                // and the string it returns is passed back unchanged, with no Base64 step in this
                // method.
                var entitiesToExport = new ExcelExportPagination<GalralioPedido>.EntitiesToExport[] {
                                                                    new ExcelExportPagination<GalralioPedido>.EntitiesToExport(){
                                                                        Entities = query,
                                                                        Metadata = metaData.First(),
                                                                        JExpressionTranslated = jExpressionTranslated}
                                                                };
                base64 = ExcelExportPagination<GalralioPedido>.CreateExcelDocumentFileMapPath("GalralioPedido", entitiesToExport);
            }
            return base64;
        }

        /// <summary>
        /// Packages a report for the orders matching a search. A .trdx entry holding XML from
        /// ReportExport.CreateXmlReport is zipped with two assemblies from the site's bin folder
        /// and returned as Base64. parameters must hold six strings.
        /// </summary>
        [Route("GetGalralioPedidoToReportXml")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public string GetGalralioPedidoToReportXml(string[] parameters)
        {

            // Parameter layout: [0] is the report name, also used for the .trdx entry name; [1]
            // the JSON search; [2] the translated expression; [3] the column dictionary source;
            // [4] a service bus URL stored in the report; [5] a boolean string.
            string reportName = parameters[0];
            string expression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jQueryExpression = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "True" or "False" in any letter case and throws
            // FormatException for other text; a null string yields false.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            // Column selection here comes from parameters[3], while the search is parsed from
            // parameters[1].
            var headerDictionary = jQueryExpression.ConvertToDictionary();

            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), expression, false);
            var query = this.repository.Context.GetGalralioPedidoByEntitySearchNoAssociations(jEntitySearch, expression);
            // Metadata is requested with an extra true argument here. The column loop below
            // applies the same show, caption and order rules as the Excel export.
            var metaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido", true);
            if (headerDictionary.Count > 0)
            {
                foreach (var propertyDef in metaData[0].Properties)
                {
                    propertyDef.IsBrowsable = headerDictionary.ContainsKey(propertyDef.Name);
                    if (propertyDef.IsBrowsable && !headerDictionary[propertyDef.Name].IsNullOrEmpty())
                        propertyDef.Caption = headerDictionary[propertyDef.Name];

                    propertyDef.Order = (propertyDef.IsBrowsable == false) ? -1 : Array.IndexOf(headerDictionary.Keys.ToArray(), propertyDef.Name);
                }
            }

            // The EntitiesToExport object names the data source assembly, type and method as
            // strings. The Beltaro.Operacional.Compra.BV.Reports.dll added to the zip matches that
            // assembly name.
            var beltaroZip = new BeltaroZip();
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.PedidoCompraDataSource",
                DataSourceObject = "GetGalralioPedido",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = expression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia= hasMedia
            }));
            //Incluido o Dll de dados e o Dll de BM na compactação
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            // Both paths resolve through HttpContext.Current, so this endpoint needs a live
            // ASP.NET request context; without one, HttpContext.Current is null and the call
            // throws.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));
            // GetZipBytes is called after all three entries have been added, and the resulting
            // bytes are returned Base64-encoded.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());

        }

        /// <summary>
        /// Returns at most 100 orders, optionally filling the related details named in details for
        /// each one.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetSampleGalralioPedido")]
        [HttpGet]
        public IQueryable<GalralioPedido> GetSampleGalralioPedido(string details)
        {

            // Passes a null EntitySearch and an empty expression, so no filter is supplied here.
            // Take(100) caps the count, and ToList materializes the entities so FillDetails can
            // act on each one.
            var result = repository.Context.GetGalralioPedidoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // When details is null or empty, this step is skipped and the entities are returned as
            // loaded.
            if (!details.IsNullOrEmpty())
            {
                foreach (var entity in result)
                {
                    // details is a dash-separated list: "A-B" gives ["A","B"]. Empty segments are
                    // dropped, so "A--B" also gives two names, and "--" gives none.
                    entity.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }
            // AsQueryable wraps the in-memory list, so any further query operators run in memory,
            // not against the data source.
            return result.AsQueryable();

        }
    

        /// <summary>
        /// Parses the first array element as a GalralioPedido search, stores it through
        /// UserServiceHelper.AddEntySearchToCache, and returns the Guid that call produces.
        /// GetGalralioPedidoByEntitySearchIdNoAssociations takes a Guid of this kind. Only element
        /// 0 is read, and an empty array throws IndexOutOfRangeException.
        /// </summary>
        [System.Web.Http.Route("AddGalralioPedidoEntitySearchId")]
        [System.Web.Http.HttpPost]
        public Guid AddGalralioPedidoEntitySearchId(string[] jEntitySearch)
        {
            var jEntitySearchTranslated = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jEntitySearch[0], false);
            return UserServiceHelper.AddEntySearchToCache(jEntitySearchTranslated, jEntitySearch[0]);
        }
        /// <summary>
        /// Queries by a Guid instead of JSON. The context method's result is wrapped with
        /// AsQueryable before it is returned.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetGalralioPedidoByEntitySearchIdNoAssociations")]
        [System.Web.Http.HttpGet]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.repository.Context.GetGalralioPedidoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        /// <summary>
        /// The item endpoints mirror the order endpoints: plain and NoAssociations sets, plus
        /// search variants.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetGalralioPedidoItem")]
        [HttpGet]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItem()
        {
            return this.repository.Context.GetGalralioPedidoItem();
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetGalralioPedidoItemNoAssociations")]
        [HttpGet]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemNoAssociations()
        {
            return this.repository.Context.GetGalralioPedidoItemNoAssociations();
        }
        /// <summary>
        /// Parsing uses typeof(GalralioPedidoItem), so the search is read against the item type,
        /// not the order type. As with orders, the raw string also goes to the context.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetGalralioPedidoItemByEntitySearch")]
        [HttpGet]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearch(string jEntitySearch)
        {
            return this.repository.Context.GetGalralioPedidoItemByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItem), jEntitySearch, false), jEntitySearch);
        }
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        [Route("GetGalralioPedidoItemByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearchNoAssociations(string jEntitySearch)
        {
            return this.repository.Context.GetGalralioPedidoItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItem), jEntitySearch, false), jEntitySearch);
        }
    }
}

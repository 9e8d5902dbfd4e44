/*
 * Serves read-only HTTP endpoints for the lookup lists and the GalralioPedido and
 * GalralioPedidoItem records of this controller. Each action passes its work to
 * this.repository.Context. The search variants first turn the jEntitySearch JSON text into an
 * EntitySearch through EntitySearch.ParseFromJEntitySearch. Two POST actions export filtered
 * GalralioPedido data, as an Excel document or as a zip of a report definition plus assemblies,
 * and return the result as a string. Both exports share one step: a caller-supplied column list
 * rewrites the entity metadata before the exporter reads it, which sets column visibility,
 * captions and order.
 */
namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Http;
    using Breeze.WebApi2;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.DataService;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Operacional.Compra.BV;
    using Beltaro.Operacional.Compra.BV.PedidoCompraProduto;
    using Beltaro.Tools;
    
    public partial class BeltaroOperacionalCompraPedidoCompraProdutoController : ApiController
    {
        /// <summary>
        /// Each lookup type from here to GetLookUpGalralioPedidoAuxByEntitySearch has a pair of
        /// actions. GetAll returns the context's query with no arguments. ByEntitySearch forwards
        /// propertyName unchanged and parses jEntitySearch with the boolean overload set to true.
        /// The GalralioPedido searches further down parse against typeof(GalralioPedido) instead.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLookUpMvdDocumentoTipoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The search text is parsed here in the controller, so malformed JSON fails inside
            // ParseFromJEntitySearch before the context is called.
            return this.repository.Context.GetLookUpMvdDocumentoTipoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// This controller applies no filtering, paging or ordering; the result is whatever query
        /// the context builds.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetAllLookUpPrdTabelaPreco")]
        [HttpGet]
        public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
        {
            return this.repository.Context.GetAllLookUpPrdTabelaPreco();
        }

        /// <summary>
        /// Follows the same parse-then-delegate shape as every other lookup search in this
        /// controller.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLookUpPrdTabelaPrecoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpPrdTabelaPrecoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Supplier lookup list; like the other GetAll actions, it takes no parameters, so every
        /// caller receives the same query.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetAllLookUpTbcFornecedor")]
        [HttpGet]
        public IQueryable<LookUpTbcFornecedor> GetAllLookUpTbcFornecedor()
        {
            return this.repository.Context.GetAllLookUpTbcFornecedor();
        }

        /// <summary>
        /// propertyName reaches the context untouched, so this action does no validation of the
        /// name.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLookUpTbcFornecedorByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedorByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpTbcFornecedorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Same pass-through pattern, for operation-purpose items.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetAllLookUpLcfOperacaoFinalidadeItem")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidadeItem> GetAllLookUpLcfOperacaoFinalidadeItem()
        {
            return this.repository.Context.GetAllLookUpLcfOperacaoFinalidadeItem();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLookUpLcfOperacaoFinalidadeItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidadeItem> GetLookUpLcfOperacaoFinalidadeItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpLcfOperacaoFinalidadeItemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Returns the context's unfiltered query for this lookup type.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProdutoItem")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProdutoItem> GetAllLookUpPrdSkuProdutoItem()
        {
            return this.repository.Context.GetAllLookUpPrdSkuProdutoItem();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLookUpPrdSkuProdutoItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProdutoItem> GetLookUpPrdSkuProdutoItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpPrdSkuProdutoItemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Same GetAll and ByEntitySearch pair, for deposit items.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetAllLookUpStkDepositoItem")]
        [HttpGet]
        public IQueryable<LookUpStkDepositoItem> GetAllLookUpStkDepositoItem()
        {
            return this.repository.Context.GetAllLookUpStkDepositoItem();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLookUpStkDepositoItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkDepositoItem> GetLookUpStkDepositoItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpStkDepositoItemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// The status and status-item lookups each have their own pair, with matching route names.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetAllLookUpGalralioPedidoStatus")]
        [HttpGet]
        public IQueryable<LookUpGalralioPedidoStatus> GetAllLookUpGalralioPedidoStatus()
        {
            return this.repository.Context.GetAllLookUpGalralioPedidoStatus();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLookUpGalralioPedidoStatusByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGalralioPedidoStatus> GetLookUpGalralioPedidoStatusByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpGalralioPedidoStatusByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetAllLookUpGalralioPedidoStatusItem")]
        [HttpGet]
        public IQueryable<LookUpGalralioPedidoStatusItem> GetAllLookUpGalralioPedidoStatusItem()
        {
            return this.repository.Context.GetAllLookUpGalralioPedidoStatusItem();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLookUpGalralioPedidoStatusItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGalralioPedidoStatusItem> GetLookUpGalralioPedidoStatusItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpGalralioPedidoStatusItemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Same lookup pair pattern, for store orders.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetAllLookUpLjvLojaPedido")]
        [HttpGet]
        public IQueryable<LookUpLjvLojaPedido> GetAllLookUpLjvLojaPedido()
        {
            return this.repository.Context.GetAllLookUpLjvLojaPedido();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLookUpLjvLojaPedidoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLojaPedido> GetLookUpLjvLojaPedidoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpLjvLojaPedidoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Same lookup pair pattern, for branch orders.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetAllLookUpTbcFilialPedido")]
        [HttpGet]
        public IQueryable<LookUpTbcFilialPedido> GetAllLookUpTbcFilialPedido()
        {
            return this.repository.Context.GetAllLookUpTbcFilialPedido();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLookUpTbcFilialPedidoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFilialPedido> GetLookUpTbcFilialPedidoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpTbcFilialPedidoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// The payment-condition lookups come in three forms (plain, Item and ItemDigitacao), and
        /// each form has its own GetAll and search pair.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetAllLookUpLnfCondicaoPagamento")]
        [HttpGet]
        public IQueryable<LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento()
        {
            return this.repository.Context.GetAllLookUpLnfCondicaoPagamento();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLookUpLnfCondicaoPagamentoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpLnfCondicaoPagamentoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetAllLookUpLnfCondicaoPagamentoItem")]
        [HttpGet]
        public IQueryable<LookUpLnfCondicaoPagamentoItem> GetAllLookUpLnfCondicaoPagamentoItem()
        {
            return this.repository.Context.GetAllLookUpLnfCondicaoPagamentoItem();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLookUpLnfCondicaoPagamentoItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLnfCondicaoPagamentoItem> GetLookUpLnfCondicaoPagamentoItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpLnfCondicaoPagamentoItemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// The Digitacao variants form separate lookup types with their own routes, distinct from
        /// the plain PrdSkuProdutoItem pair above.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProdutoItemDigitacao")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProdutoItemDigitacao> GetAllLookUpPrdSkuProdutoItemDigitacao()
        {
            return this.repository.Context.GetAllLookUpPrdSkuProdutoItemDigitacao();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLookUpPrdSkuProdutoItemDigitacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProdutoItemDigitacao> GetLookUpPrdSkuProdutoItemDigitacaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpPrdSkuProdutoItemDigitacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetAllLookUpLnfCondicaoPagamentoItemDigitacao")]
        [HttpGet]
        public IQueryable<LookUpLnfCondicaoPagamentoItemDigitacao> GetAllLookUpLnfCondicaoPagamentoItemDigitacao()
        {
            return this.repository.Context.GetAllLookUpLnfCondicaoPagamentoItemDigitacao();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLookUpLnfCondicaoPagamentoItemDigitacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLnfCondicaoPagamentoItemDigitacao> GetLookUpLnfCondicaoPagamentoItemDigitacaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpLnfCondicaoPagamentoItemDigitacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Same lookup pair pattern, for SKU history.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProdutoHistorico")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProdutoHistorico> GetAllLookUpPrdSkuProdutoHistorico()
        {
            return this.repository.Context.GetAllLookUpPrdSkuProdutoHistorico();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLookUpPrdSkuProdutoHistoricoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProdutoHistorico> GetLookUpPrdSkuProdutoHistoricoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpPrdSkuProdutoHistoricoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Last lookup pair in this controller.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetAllLookUpGalralioPedidoAux")]
        [HttpGet]
        public IQueryable<LookUpGalralioPedidoAux> GetAllLookUpGalralioPedidoAux()
        {
            return this.repository.Context.GetAllLookUpGalralioPedidoAux();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLookUpGalralioPedidoAuxByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGalralioPedidoAux> GetLookUpGalralioPedidoAuxByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpGalralioPedidoAuxByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Unlike the query actions, this returns a materialized List of metadata properties, and
        /// passes entityName and parentDataPath straight to the context.
        /// </summary>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        /// <summary>
        /// Main GalralioPedido query. The NoAssociations action below is the variant that the
        /// export and sample actions use.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetGalralioPedido")]
        [HttpGet]
        public IQueryable<GalralioPedido> GetGalralioPedido()
        {
            return this.repository.Context.GetGalralioPedido();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetGalralioPedidoNoAssociations")]
        [HttpGet]
        public IQueryable<GalralioPedido> GetGalralioPedidoNoAssociations()
        {
            return this.repository.Context.GetGalralioPedidoNoAssociations();
        }
        
        /// <summary>
        /// The search is parsed against the GalralioPedido type, and the raw jEntitySearch text is
        /// also passed along next to the parsed EntitySearch.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetGalralioPedidoByEntitySearch")]
        [HttpGet]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearch(string jEntitySearch)
        {
            return this.repository.Context.GetGalralioPedidoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Same search as above, but through the NoAssociations context method. The Excel export
        /// reuses this method.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetGalralioPedidoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return this.repository.Context.GetGalralioPedidoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Expects at least three strings: index 0 is the search JSON, index 1 is the translated
        /// expression text handed to the exporter, and index 2 is the column list. A shorter array
        /// throws IndexOutOfRangeException at the first missing index.
        /// </summary>
        [Route("GetGalralioPedidoToExcel")]
        [HttpPost]

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]

        public string GetGalralioPedidoToExcel(string[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var columns = parameters[2];

            // Turns the column list into a dictionary keyed by property name. The values are used
            // below as caption overrides.
            var columnsDictionary = columns.ConvertToDictionary(",", "[", ":", "]");

            var query = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jEntitySearch);

            // Ordering by IdGalralioPedido ascending gives the exported rows a fixed order. The
            // report export below does not sort.
            var returnResult = this.repository.Context.GetGalralioPedidoByEntitySearchNoAssociations(query, jEntitySearch).OrderBy("IdGalralioPedido asc");

            // Metadata is requested with both flags false. The report export passes true as the
            // first flag.
            var metaData = this.repository.Context.GetMetaDataObject(typeof(GalralioPedido).FullName,false,false);
            // An empty column list leaves the metadata as the context returned it, so its own
            // visibility and order apply.
            if (columnsDictionary.Count > 0)
            {
                foreach (var property in metaData[0].Properties)
                {
                    // A property is visible only if its name is a key in the column list. Any
                    // property not listed is hidden.
                    property.IsBrowsable = columnsDictionary.ContainsKey(property.Name);
                    // A caption is replaced only when the listed value is non-empty, so a bare
                    // name keeps its default caption.
                    if (property.IsBrowsable && !columnsDictionary[property.Name].IsNullOrEmpty())
                        property.Caption = columnsDictionary[property.Name];

                    // Order is the key's position in the dictionary's key sequence. With keys
                    // Data, Valor, Status, the property Valor gets 1, and every hidden property
                    // gets -1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(columnsDictionary.Keys.ToArray(), property.Name) : -1;
                }
            }

            string excelReturn;
            // The size test multiplies the row count by the number of visible columns. For
            // example, 200 rows times 8 columns gives 1600, and that is compared with
            // maxObjectExcelReturned. Below the limit, the whole file is built in memory and
            // Base64-encoded. Otherwise, the paginated exporter gets the same query and metadata
            // under the name GalralioPedido. Count() runs the query once, and the export
            // enumerates it again.
            if (returnResult.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                excelReturn = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = returnResult, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } }));
            else
                excelReturn = ExcelExportPagination<GalralioPedido>.CreateExcelDocumentFileMapPath("GalralioPedido", new ExcelExportPagination<GalralioPedido>.EntitiesToExport[] { new ExcelExportPagination<GalralioPedido>.EntitiesToExport() {  Entities = returnResult, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } });
            // The returned string comes from whichever branch ran: a Base64 document or the
            // paginated exporter's result.
            return excelReturn;
        }

        /// <summary>
        /// Expects six strings: report name, search JSON, translated expression, column list,
        /// service bus URL, and a media flag. Any missing index throws IndexOutOfRangeException.
        /// </summary>
        [Route("GetGalralioPedidoToReportXml")]
        [HttpPost]

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]

        public string GetGalralioPedidoToReportXml(string[] parameters)
        {
            //Report info
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            //Columns
            var columns = parameters[3];

            var serviceBusUrl= parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case. A null string gives
            // false, and any other text throws FormatException.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var columnsDictionary = columns.ConvertToDictionary(",", "[", ":", "]");

            var query = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jEntitySearch);

            var returnResult = this.repository.Context.GetGalralioPedidoByEntitySearchNoAssociations(query, jEntitySearch);

            // The first metadata flag is true here, unlike the Excel export, so the report may
            // receive different metadata from the same entity.
            var metaData = this.repository.Context.GetMetaDataObject(typeof(GalralioPedido).FullName, true, false);
            
            // Same column rewriting as the Excel export: listed properties become visible, get
            // non-empty captions, and take their key position as Order. Unlisted properties get
            // -1.
            if (columnsDictionary.Count > 0)
            {
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = columnsDictionary.ContainsKey(property.Name);
                    if (property.IsBrowsable && !columnsDictionary[property.Name].IsNullOrEmpty())
                        property.Caption = columnsDictionary[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(columnsDictionary.Keys.ToArray(), property.Name) : -1;
                }
            }

            // The zip holds the report definition under reportName plus ".trdx". It names
            // PedidoCompraProdutoDataSource.GetGalralioPedido in the Reports assembly as its data
            // source, and it carries the search JSON and service bus URL. That Reports assembly is
            // one of the two files added below.
            var zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.PedidoCompraProdutoDataSource",
                DataSourceObject = "GetGalralioPedido",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // MapPath resolves the files under the site's bin folder through HttpContext.Current,
            // so this only works inside an ASP.NET request, and both DLLs must be present there.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

            // The zip bytes are returned as Base64 text, so the whole archive travels as one
            // string in the response.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Builds a preview set, not a search result. With a null search and an empty search
        /// string, the first 100 rows are loaded.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetSampleGalralioPedido")]
        [HttpGet]
        public IQueryable<GalralioPedido> GetSampleGalralioPedido(string details)
        {
            // ToList loads the rows before FillDetails runs, so details are filled on objects
            // already in memory. Without it, each item would come from a live query.
            var data = this.repository.Context.GetGalralioPedidoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // A null or empty details string skips detail filling. In that case the rows come back
            // as plain NoAssociations data.
            if (!details.IsNullOrEmpty())
            {
                foreach (var item in data)
                {
                    // details is split on '-', and empty parts are dropped. For example, "A--B"
                    // becomes A and B, and those names go to FillDetails with the fixed argument 5
                    // and two null arguments.
                    item.FillDetails(this.repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }

            // AsQueryable wraps the in-memory list, so any further query operators run in memory
            // over these rows, not in the database.
            return data.AsQueryable();
        }

        /// <summary>
        /// GalralioPedidoItem has the same trio of actions as GalralioPedido: full query,
        /// NoAssociations, and search.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetGalralioPedidoItem")]
        [HttpGet]

        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItem()
        {
            return this.repository.Context.GetGalralioPedidoItem();
        }

        /// <summary>
        /// Item query through the context's NoAssociations method, with no parameters.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetGalralioPedidoItemNoAssociations")]
        [HttpGet]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemNoAssociations()
        {
            return this.repository.Context.GetGalralioPedidoItemNoAssociations();
        }
        
        /// <summary>
        /// The search is parsed against the GalralioPedidoItem type, and the raw text is also
        /// passed, as in the GalralioPedido search.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetGalralioPedidoItemByEntitySearch")]
        [HttpGet]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearch(string jEntitySearch)
        {
            return this.repository.Context.GetGalralioPedidoItemByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItem), jEntitySearch), jEntitySearch);
        }
    }
}

/*
 * Reports stock and purchasing figures for a SKU in a store, and looks up a price. BuscarPreco
 * hands its three ids to ClsFuncoes. HistoricoProduto runs three queries on one Breeze/EF context:
 * finalized stock-movement items dated up to now, still-undelivered purchase-order quantities due
 * by now, and the SKU's purchase multiple and economic lot. It returns these as an anonymous
 * object.
 */
using Breeze.ContextProvider;
using Breeze.ContextProvider.EF6;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Compra.BV.Utils;
using Beltaro.Tools;
using Microsoft.Data.OData.Query;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Web.Http;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroOperacionalCompraPedidoCompra")]
    [Breeze.WebApi2.BreezeController]
    [ODataBasicAuthenticationFilter]
    public partial class BeltaroOperacionalCompraPedidoCompraController : ApiController
    {
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// A new ClsFuncoes is built for each request, and GetPreco produces the whole result.
        /// </summary>
        [Route("BuscarPreco")]
        [HttpGet]
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize()]
        public decimal BuscarPreco(int idTabelaPreco, int idLoja, int idSku)
        {
            ClsFuncoes clsFuncoes = new ClsFuncoes();
            return clsFuncoes.GetPreco(idTabelaPreco, idLoja, idSku);
        }

        [Route("HistoricoProduto")]
        [HttpGet]
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize()]
        public Object HistoricoProduto(int idGpecon, int idSku, int idLoja, DateTime dataInicial, DateTime dataFinal)
		{
            // The LINQ queries below capture these locals as query parameters.
            int idskuParam = idSku;
            int idLojaParam = idLoja;
            DateTime dataInicialParam = dataInicial; DateTime dataFinalParam = dataFinal;
           
            // All queries in this action go through this one context instance.
            BeltaroOperacional honcUltimasCompras = new BeltaroOperacional();

            // FirstOrDefault yields null for an unknown SKU; the return block then gives null for
            // its fields.
            PRD_SKU_PRODUTO SkuProduto = (from o in honcUltimasCompras.PRD_SKU_PRODUTO where o.ID_SKU == idskuParam select o).FirstOrDefault();
			
            // Domain values are turned into plain ints so that EF can compare them with integer
            // columns inside the queries.
            Int32 finalizado = Convert.ToInt32(Beltaro.Operacional.BM.Domains.LX_STATUS_ROMANEIO.EstoqueFinalizado.Value);
            Int32 fatorentrada = Convert.ToInt32(Beltaro.Operacional.BM.Domains.LX_FATOR_STK_MOV.Entrada.Value);
            Int32 fatorsaida = Convert.ToInt32(Beltaro.Operacional.BM.Domains.LX_FATOR_STK_MOV.Saida.Value);
            DateTime dataHoje = DateTime.Now;
			
			// Joins movement headers to their items, filtered by store, SKU, finalized status and
			// a date not after now. ToList fetches once, so the sums that follow run in memory.
			var resultadoRomaneio = honcUltimasCompras.STK_ROMANEIO.Join ( honcUltimasCompras.STK_ROMANEIO_ITEM, romaneio => romaneio.ID_STK_ROMANEIO, itensRomaneio => itensRomaneio.ID_STK_ROMANEIO, (romaneio, itensRomaneio) => new {romaneio, itensRomaneio}).Where (h => h.romaneio.ID_LOJA == idLojaParam
				&& h.itensRomaneio.ID_SKU == idskuParam && h.romaneio.DATA_STK_MOV <= dataHoje && h.romaneio.LX_STATUS_ROMANEIO == finalizado).Select ( h => h.itensRomaneio).ToList();

			// The movement factor weights each quantity, so this is a signed net total. The next
			// two lines add raw quantities, split by the entry or exit factor. An empty list sums
			// to 0.
			decimal totalEntradasRomaneio = resultadoRomaneio.Select( p => (p.QTDE_ROMANEIO_ITEM * p.LX_FATOR_STK_MOV_QTDE) ).Sum();
			decimal totalEntradasCVRomaneio = resultadoRomaneio.Where ( p => p.LX_FATOR_STK_MOV_QTDE == fatorentrada ).Select  ( p => p.QTDE_ROMANEIO_ITEM ).Sum();

			decimal totalSaidasRomaneio = resultadoRomaneio.Where ( p => p.LX_FATOR_STK_MOV_QTDE == fatorsaida ).Select  ( p => p.QTDE_ROMANEIO_ITEM ).Sum();

			// Returned quantities are nullable; LINQ to Objects skips nulls and gives 0 when
			// nothing matches.
			decimal? totalMenosRetorno = resultadoRomaneio.Where ( p => p.LX_FATOR_STK_MOV_QTDE == fatorsaida ).Select (p => p.QTDE_ROMANEIO_ITEM_RETORNADO).Sum();
			
			
			// The cast to decimal? lets a SQL SUM over no rows come back as null instead of
			// throwing, so pedidoCompra can be null.
			var resultado = honcUltimasCompras.GALRALIO_PEDIDO_ITEM.Join ( honcUltimasCompras.GALRALIO_PEDIDO, item => item.ID_GALRALIO_PEDIDO, pedido => pedido.ID_GALRALIO_PEDIDO, (item, pedido) => new {item, pedido}).Where ( h => h.item.ID_SKU == idskuParam && h.pedido.ID_LOJA == idLojaParam && h.item.DATA_ENTREGA_ORIGINAL <= dataHoje && h.item.QTDE_ENTREGAR > 0).Select( h => h.item.QTDE_ENTREGAR ).Sum( r => (decimal?)r ); 
			
			return( new
			{
				TotalEntradas		        = totalEntradasRomaneio,
				TotalEntradasCV		        = totalEntradasCVRomaneio,
				TotalSaidas			        = totalSaidasRomaneio,
				totalMenosRetorno	        = totalMenosRetorno,
				pedidoCompra                = resultado,
				QtdeMultipla                = SkuProduto != null ? (object)SkuProduto.QTDE_MULTIPLO_COMPRA : null,
				QtdeEmbalagem	            = SkuProduto != null ? (object)SkuProduto.QTDE_LOTE_ECONOMICO_COMPRA : null
			});
		}
    }
}

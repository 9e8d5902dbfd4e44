/*
 * Exposes two authorized GET endpoints of a Breeze Web API controller: one returns a SKU price for
 * a price table and store, and the other builds a stock summary for a SKU in a store. The summary
 * loads finalized stock-slip items into memory once and derives several totals from that list. It
 * then adds pending delivery quantities from order items and the purchase multiple and lot sizes
 * from the SKU record.
 */
using System;
using System.Linq;
using System.Web.Http;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Param = Beltaro.Operacional.BM.Domains;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroOperacionalCompraPedidoCompraProduto")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public partial class BeltaroOperacionalCompraPedidoCompraProdutoController : ApiController
    {
        const int maxObjectExcelReturned = 2300000;

        [Route("BuscarPreco")]
        [HttpGet]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public decimal BuscarPreco(int idTabelaPreco, int idLoja, int idSku)
        {
            // Hands the three ids straight to GetPreco and returns its decimal unchanged.
            return new Beltaro.Operacional.Compra.BV.Utils.ClsFuncoes().GetPreco(idTabelaPreco, idLoja, idSku);
        }

        [Route("HistoricoProduto")]
        [HttpGet]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public object HistoricoProduto(Int32 idGpecon, Int32 idSku, Int32 idLoja, DateTime dataInicial, DateTime dataFinal)
        {
            // Tratando os Fatores 
            Int32 finalizado = Convert.ToInt32(Param.LX_STATUS_ROMANEIO.EstoqueFinalizado.Value);
            Int32 fatorentrada = Convert.ToInt32(Param.LX_FATOR_STK_MOV.Entrada.Value);
            Int32 fatorsaida = Convert.ToInt32(Param.LX_FATOR_STK_MOV.Saida.Value);

            BeltaroOperacional _operacional = new BeltaroOperacional();

            // FirstOrDefault yields null when the SKU is absent, so multiplo and lote come back
            // null instead of throwing.
            var preco = _operacional.PRD_SKU_PRODUTO.Where(x => x.ID_SKU == idSku).FirstOrDefault();
            // Uses server local time as the cutoff, so only movements and deliveries dated up to
            // now are counted.
            DateTime dataHoje = DateTime.Now;
            /// Verificando as movimentaoes no estoque do produto.
            var Movimentacoes = (from romaneio in _operacional.STK_ROMANEIO
                                     join itensRomaneio in _operacional.STK_ROMANEIO_ITEM on romaneio.ID_STK_ROMANEIO equals itensRomaneio.ID_STK_ROMANEIO
                                     where romaneio.ID_LOJA == idLoja && itensRomaneio.ID_SKU == idSku && romaneio.DATA_STK_MOV <= dataHoje && romaneio.LX_STATUS_ROMANEIO == finalizado

                                     select itensRomaneio).ToList();

            // Multiplies each item's quantity by its own factor before summing, so the factor's
            // sign decides direction; items of 5 with factor 1 and 2 with factor -1 would net to
            // 3.
            var qtdeEntrada = Movimentacoes.Select(p => p.QTDE_ROMANEIO_ITEM * p.LX_FATOR_STK_MOV_QTDE).Sum();
            // Adds raw quantities of exit-factor items only, without applying the factor.
            var qtdeVenda = Movimentacoes.Where(p => p.LX_FATOR_STK_MOV_QTDE == fatorsaida).Select(p => p.QTDE_ROMANEIO_ITEM).Sum();
            var qtdeLibPed = Movimentacoes.Where(p => p.LX_FATOR_STK_MOV_QTDE == fatorsaida).Select(p => p.QTDE_ROMANEIO_ITEM).Sum();
            // Counts returned quantities only on items whose quantity factor equals the entry factor.
            var qtdeRetEntrada = Movimentacoes.Where(p => p.LX_FATOR_STK_MOV_QTDE == fatorentrada).Select(p => p.QTDE_ROMANEIO_ITEM_RETORNADO).Sum();

            // The nullable cast lets the database sum return null on no matching rows instead of
            // throwing, so QtdePendente can be null.
            var qtdeReservada = (from item in _operacional.GALRALIO_PEDIDO_ITEM
                                         join pedido in _operacional.GALRALIO_PEDIDO on item.ID_GALRALIO_PEDIDO equals pedido.ID_GALRALIO_PEDIDO
                                         where item.ID_SKU == idSku && pedido.ID_LOJA == idLoja && item.DATA_ENTREGA_ORIGINAL <= dataHoje && item.QTDE_ENTREGAR > 0
                                         select item.QTDE_ENTREGAR).Sum(r => (Decimal?)r);


            // Web API serializes this anonymous object, so these property names form the response
            // contract.
            return new
            {
                entrada = qtdeEntrada,
                QtdeVendida = qtdeVenda,
                QtdeReservada = qtdeLibPed,
                QtdeRetornada = qtdeRetEntrada,
                QtdePendente = qtdeReservada,
                multiplo = preco?.QTDE_MULTIPLO_COMPRA,
                lote = preco?.QTDE_LOTE_ECONOMICO_COMPRA,


            };
        } // HistoricoProduto
    } // BeltaroOperacionalCompraPedidoCompraProdutoController
} // Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers

/*
 * Aggregates grouped sales records into one summary row per group. A single static method receives
 * a query already grouped by a four-string key. It projects each group into a new
 * VResumoVendas_Vendedor holding three key texts, summed quantities and values, and ratios built
 * from those sums. The projection stays an IQueryable, so nothing is computed until the caller
 * enumerates the result.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas {
    /// <summary>
    /// Classe que retorna o resumo de vendas do vendedor.
    /// </summary>
    public partial class VResumoVendas_Vendedor : Beltaro.Data.Entity {
      public VResumoVendas_Vendedor(VResumoVendas_Vendedor origem) {
      }
      /// <summary>
      /// Construtor
      /// </summary>
      /// <remarks>Não invocar!</remarks>
      public VResumoVendas_Vendedor() {
      }
      /// <summary>
      /// Each ratio guards its own denominator and yields 0 when that denominator is 0. For
      /// example, TicketMedio uses attendances equal to sales coupons plus upsells minus return
      /// coupons: 10 + 2 - 2 = 10, so a net value of 1500 gives 150. PecasPorAtendimento divides
      /// net item quantity by the same attendance count. PrecoMedio divides the net value by the
      /// net quantity, which is first divided by 1.0 to make it a decimal. DiasVendas counts
      /// distinct attendance dates in the group.
      /// </summary>
      public static IQueryable<VResumoVendas_Vendedor> BuildVResumoVendas_VendedorQ(IQueryable<IGrouping<ResumoVendasChave<string, string, string, string>, ResumoVendasRegistro<string, string, string, string, long, byte, DateTime, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, int?, int?, int?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?>>> grupos) {
        // Participacao multiplies its ratio by this factor. A group whose summed net sales is 200,
        // against an average total of 1000, gives 200 / 1000 * 100 = 20.
        int gbn = 100;
        // The coupon flags are cast to int? before summing, so their totals stay nullable. This
        // lets them combine with the nullable decimal sums in the ratio expressions.
        return grupos.Select(grupo => new VResumoVendas_Vendedor() {
          NomeVendedor = grupo.Key.NOME_VENDEDOR,
          CodLoja = grupo.Key.COD_LOJA,
          DescLoja = grupo.Key.DESC_LOJA,
          QtdeItemCartaoPresente = grupo.Sum(f => f.QTDE_ITEM_CARTAO_PRESENTE),
          QtdeItemValeOmni = grupo.Sum(f => f.QTDE_ITEM_VALE_OMNI),
          QtdeItemDevolucao = grupo.Sum(f => f.QTDE_ITEM_DEVOLUCAO),
          QtdeItemDevolucaoVolume = grupo.Sum(f => f.QTDE_ITEM_DEVOLUCAO_VOLUME),
          QtdeItemVenda = grupo.Sum(f => f.QTDE_ITEM_VENDA),
          QtdeItemVendaVolume = grupo.Sum(f => f.QTDE_ITEM_VENDA_VOLUME),
          QtdeItemVendaMenosDevolucao = grupo.Sum(f => f.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO),
          QtdeItemVendaVolumeMenosDevolucaoVolume = grupo.Sum(f => f.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME),
          ValorBrutoVenda = grupo.Sum(f => f.VALOR_BRUTO_VENDA),
          ValorCartaoPresente = grupo.Sum(f => f.VALOR_CARTAO_PRESENTE),
          ValorValeOmni = grupo.Sum(f => f.VALOR_VALE_OMNI),
          ValorDescontoItem = grupo.Sum(f => f.VALOR_DESCONTO_ITEM),
          ValorDescontoSubtotalRateio = grupo.Sum(f => f.VALOR_DESCONTO_SUBTOTAL_RATEIO),
          ValorDevolucao = grupo.Sum(f => f.VALOR_DEVOLUCAO),
          ValorLiquidoVenda = grupo.Sum(f => f.VALOR_LIQUIDO_VENDA),
          ValorLiquidoVendaMenosDevolucao = grupo.Sum(f => f.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO),
          QtdeCupomDevolucao = grupo.Sum(f => (int?)f.E_CUPOM_DEVOLUCAO),
          QtdeCupomVenda = grupo.Sum(f => (int?)f.E_CUPOM_VENDA),
          TicketMedio = (grupo.Sum(e => (int?)e.E_CUPOM_VENDA) + grupo.Sum(e => (int?)e.E_UPSELLS) - grupo.Sum(e => (int?)e.E_CUPOM_DEVOLUCAO)) == 0 ? (decimal?)0 : grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / ((decimal?)(grupo.Sum(e => (int?)e.E_CUPOM_VENDA) + grupo.Sum(e => (int?)e.E_UPSELLS) - grupo.Sum(e => (int?)e.E_CUPOM_DEVOLUCAO))),
          PrecoMedio = grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) == 0 ? (decimal?)0 : grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / (grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO)/((decimal?)1.0)),
          PecasPorAtendimento = (grupo.Sum(e => (int?)e.E_CUPOM_VENDA) + grupo.Sum(e => (int?)e.E_UPSELLS) - grupo.Sum(e => (int?)e.E_CUPOM_DEVOLUCAO)) == 0 ? (decimal?)0 : grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) / ((decimal?)(grupo.Sum(e => (int?)e.E_CUPOM_VENDA) + grupo.Sum(e => (int?)e.E_UPSELLS) - grupo.Sum(e => (int?)e.E_CUPOM_DEVOLUCAO))),
          DiasVendas = grupo.Select(f => f.DATA_ATENDIMENTO).Distinct().Count(),
          Participacao = (grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL) == 0) ? (decimal?)0 : (grupo.Sum(e => e.VALOR_LIQUIDO_VENDA) / grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL)) * ((decimal?)gbn),
          QtdeShowrooming = grupo.Sum(f => f.QTDE_SHOWROOMING),
          ValorShowrooming = grupo.Sum(f => f.VALOR_SHOWROOMING),
          ValorBrutoShowrooming = grupo.Sum(f => f.VALOR_BRUTO_SHOWROOMING),
          ValorDescShowrooming = grupo.Sum(f => f.VALOR_DESC_SHOWROOMING),
          ValorFrete =  grupo.Sum(f => f.VALOR_FRETE),
          OutrosValores = grupo.Sum(e => e.OUTROS_VALORES)
        });
      }
    }
}

/*
 * Collapses one group of detail rows into a single ConsultaAtendimentoLojaVendedor summary. The
 * group key supplies the seller, store and service date, and every quantity and value column is
 * summed across the rows. Averages per ticket and per item are then derived from those totals,
 * with zero denominators replaced by one.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Define a entidade ConsultaAtendimentoLojaVendedor.
    /// </summary>
    public partial class ConsultaAtendimentoLojaVendedor : Entity
    {
        private sealed partial class kv
        {
            /// <summary>
            /// Called once per group, so each returned entity holds exactly one key combination;
            /// rows are read only through Sum, and the method keeps no state between calls.
            /// </summary>
            internal ConsultaAtendimentoLojaVendedor cjr(IGrouping<dd<string, string, DateTime, string, string>, dc<string, string, System.Int64, byte, DateTime, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, int?, int?, int?, decimal?, decimal?, decimal?, string, string, int?, int?>> grupo)
            {
                // Identity fields come straight from the group key, so rows sharing a key always
                // share these values.
                ConsultaAtendimentoLojaVendedor r = new ConsultaAtendimentoLojaVendedor
                {
                    NomeVendedor = grupo.Key.NOME_VENDEDOR_,
                    CodVendedor = grupo.Key.COD_VENDEDOR_,
                    CodLoja = grupo.Key.COD_LOJA,
                    DescLoja = grupo.Key.DESC_LOJA,
                    DataAtendimento = grupo.Key.DATA_ATENDIMENTO
                };
                // Sum over nullable columns skips null rows and yields 0 when every row is null,
                // so totals are never null.
                r.QtdeItemCartaoPresente = grupo.Sum(f => f.QTDE_ITEM_CARTAO_PRESENTE);
                r.QtdeItemDevolucao = grupo.Sum(f => f.QTDE_ITEM_DEVOLUCAO);
                r.QtdeItemDevolucaoVolume = grupo.Sum(f => f.QTDE_ITEM_DEVOLUCAO_VOLUME);
                r.QtdeItemVenda = grupo.Sum(f => f.QTDE_ITEM_VENDA);
                r.QtdeItemVendaVolume = grupo.Sum(f => f.QTDE_ITEM_VENDA_VOLUME);
                r.QtdeItemVendaMenosDevolucao = grupo.Sum(f => f.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO);
                r.QtdeItemVendaVolumeMenosDevolucaoVolume = grupo.Sum(f => f.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME);
                r.ValorBrutoVenda = grupo.Sum(f => f.VALOR_BRUTO_VENDA);
                r.ValorCartaoPresente = grupo.Sum(f => f.VALOR_CARTAO_PRESENTE);
                r.ValorDevolucao = grupo.Sum(f => f.VALOR_DEVOLUCAO);
                r.ValorLiquidoVenda = grupo.Sum(f => f.VALOR_LIQUIDO_VENDA);
                r.ValorLiquidoVendaMenosDevolucao = grupo.Sum(f => f.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO);
                r.QtdeCupomDevolucao = grupo.Sum(f => f.E_CUPOM_DEVOLUCAO);
                r.QtdeCupomVenda = grupo.Sum(f => f.E_CUPOM_VENDA);
                // Net value after returns divided by ticket count: 300 over 4 tickets gives 75.
                // With 0 tickets the divisor becomes 1, so the result equals the net total (300).
                r.TicketMedio = grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / (grupo.Sum(e => e.E_QTDE_TICKETS) == 0 ? 1 : grupo.Sum(e => e.E_QTDE_TICKETS));
                // Net value per net item: 300 over 10 items gives 30. A zero item total divides by
                // 1 instead.
                r.PrecoMedio = grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / (grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) == 0m ? 1m : grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO));
                // Items per ticket uses decimal division, so 10 items over 4 tickets gives 2.5
                // rather than 2.
                r.PecasPorAtendimento = grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) / (grupo.Sum(e => e.E_QTDE_TICKETS) == 0 ? 1 : grupo.Sum(e => e.E_QTDE_TICKETS));
                r.QtdeShowrooming = grupo.Sum(f => f.QTDE_SHOWROOMING);
                r.ValorShowrooming = grupo.Sum(f => f.VALOR_SHOWROOMING);
                return r;
            }
        }
    }
}

/*
 * Builds one performance summary per operator from sales rows and returns the summaries as a
 * queryable sequence. The method raises the context's command timeout to 360 seconds and gets its
 * rows from the store-level raw-query helper. It first groups the rows by operator, attendance and
 * attendance type, summing each measure, then loads those groups into memory and regroups them by
 * operator alone. Each operator entity gets the summed measures plus four derived ratios, and each
 * ratio falls back to zero when its divisor is zero. Any query a caller applies to the result runs
 * over the already-loaded objects.
 */
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    public partial class VResumoVendas_Operador : Beltaro.Data.Entity
    {
        
        #region OnSearchingReplacement
        
        /// <summary>
        /// Método responsável por criar a consulta dinâmica para a entidade VResumoVendas_Operador
        ///
        /// Descrição do modelo: A sumarização da View referente a perfomance do operador
        ///
        /// </summary>
        public static global::System.Linq.IQueryable<global::Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Operador> OnSearchingReplacement(global::Beltaro.Operacional.BM.BeltaroOperacional context, string dynQuery = null, global::System.Collections.Generic.List<global::System.Data.Entity.Core.Objects.ObjectParameter> parameters = null, global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> entitySearchList = null)
        {
            ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = 360;

            // dynQuery and parameters are passed by reference, so whatever values the helper
            // assigns to them are what this method's variables hold afterwards.
            var querySource = VResumoVendas_Loja.CriaVResumoVendasByRawQuery(context, ref dynQuery, ref parameters, entitySearchList, global::Beltaro.Operacional.Loja.Cons01.BV.Enums.Abas.Default);

            // First-level grouping: one row per operator, attendance and attendance type, with
            // every measure summed except the grand total, which is averaged. If each source row
            // carries the same total, averaging keeps that single value instead of multiplying it
            // by the row count.
            var resultado = querySource.GroupBy(r => new
            {
                r.NOME_OPERADOR,
                r.ID_ATENDIMENTO,
                r.LX_TIPO_ATENDIMENTO
            }).Select(grupo => new
            {
                NOME_OPERADOR = grupo.Key.NOME_OPERADOR,
                ID_ATENDIMENTO = grupo.Key.ID_ATENDIMENTO,
                LX_TIPO_ATENDIMENTO = grupo.Key.LX_TIPO_ATENDIMENTO,
                QTDE_ITEM_CARTAO_PRESENTE = (decimal?)grupo.Sum(f => f.QTDE_ITEM_CARTAO_PRESENTE),
                QTDE_ITEM_VALE_OMNI = (decimal?)grupo.Sum(f => f.QTDE_ITEM_VALE_OMNI),
                QTDE_ITEM_DEVOLUCAO = (decimal?)grupo.Sum(f => f.QTDE_ITEM_DEVOLUCAO),
                QTDE_ITEM_DEVOLUCAO_VOLUME = (decimal?)grupo.Sum(f => f.QTDE_ITEM_DEVOLUCAO_VOLUME),
                QTDE_ITEM_VENDA = (decimal?)grupo.Sum(f => f.QTDE_ITEM_VENDA),
                QTDE_ITEM_VENDA_VOLUME = (decimal?)grupo.Sum(f => f.QTDE_ITEM_VENDA_VOLUME),
                QTDE_ITEM_VENDA_MENOS_DEVOLUCAO = (decimal?)grupo.Sum(f => f.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO),
                QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME = (decimal?)grupo.Sum(f => f.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME),
                VALOR_BRUTO_VENDA = (decimal?)grupo.Sum(f => f.VALOR_BRUTO_VENDA),
                VALOR_CARTAO_PRESENTE = (decimal?)grupo.Sum(f => f.VALOR_CARTAO_PRESENTE),
                VALOR_VALE_OMNI = (decimal?)grupo.Sum(f => f.VALOR_VALE_OMNI),
                VALOR_DESCONTO_ITEM = (decimal?)grupo.Sum(f => f.VALOR_DESCONTO_ITEM),
                VALOR_DESCONTO_SUBTOTAL_RATEIO = (decimal?)grupo.Sum(f => f.VALOR_DESCONTO_SUBTOTAL_RATEIO),
                VALOR_DEVOLUCAO = (decimal?)grupo.Sum(f => f.VALOR_DEVOLUCAO),
                VALOR_LIQUIDO_VENDA = (decimal?)grupo.Sum(f => f.VALOR_LIQUIDO_VENDA),
                VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO = (decimal?)grupo.Sum(f => f.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO),
                E_CUPOM_DEVOLUCAO = (int?)grupo.Sum(f => f.QTDE_CUPOM_DEVOLUCAO),
                E_CUPOM_VENDA = (int?)grupo.Sum(f => f.QTDE_CUPOM_VENDA),
                E_UPSELLS = (int?)grupo.Sum(f => f.QTDE_UPSELLS),
                QTDE_SHOWROOMING = (decimal?)grupo.Sum(f => f.QTDE_SHOWROOMING),
                VALOR_SHOWROOMING = (decimal?)grupo.Sum(f => f.VALOR_SHOWROOMING),
                VALOR_BRUTO_SHOWROOMING = (decimal?)grupo.Sum(f => f.VALOR_BRUTO_SHOWROOMING),
                VALOR_DESC_SHOWROOMING = (decimal?)grupo.Sum(f => f.VALOR_DESCONTO_SHOWROOMING),
                VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL = (decimal?)grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL),
                VALOR_FRETE = (decimal?)grupo.Sum(f => f.VALOR_FRETE),
                OUTROS_VALORES = (decimal?)grupo.Sum(f => f.OUTROS_VALORES)
            });

            // ToList runs the first grouping once. The second grouping, by operator only, then
            // combines all of an operator's attendances in memory.
            var view = resultado.ToList().GroupBy(r => new { r.NOME_OPERADOR }).Select(grupo =>
            {
                // Multiplier that turns the share ratio into a percentage for Participacao.
                const int Porcentagem = 100;
                // These Sum calls add up nullable values in memory; nulls are skipped, and a group
                // whose values are all null sums to 0 rather than null.
                var conversao = new VResumoVendas_Operador
                {
                    NomeOperador = grupo.Key.NOME_OPERADOR,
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
                    QtdeCupomDevolucao = grupo.Sum(f => f.E_CUPOM_DEVOLUCAO),
                    QtdeCupomVenda = grupo.Sum(f => f.E_CUPOM_VENDA)
                };
                // Despite its name, this holds the operator's summed net sales after returns and
                // is the numerator of TicketMedio.
                var qtdeCupom = grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO);
                // The attendance count is sales coupons plus upsells minus return coupons; for
                // example, 10 + 2 − 1 = 11.
                var qtdeAtendimento = (grupo.Sum(e => e.E_CUPOM_VENDA) + grupo.Sum(e => e.E_UPSELLS)) - grupo.Sum(e => e.E_CUPOM_DEVOLUCAO);

                // Average ticket is net value divided by attendances, for example 1100 / 11 = 100,
                // and 0 when there are no net attendances.
                conversao.TicketMedio = qtdeAtendimento != 0 ? qtdeCupom / qtdeAtendimento : 0;

                // Net item quantity is the divisor for PrecoMedio.
                var tempQtdeItemVendaMenosDevolucao = grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO);

                // Average price is net value divided by net items, for example 1100 / 44 = 25, and
                // 0 when the net item count is 0.
                conversao.PrecoMedio = tempQtdeItemVendaMenosDevolucao != 0
                    ? grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / tempQtdeItemVendaMenosDevolucao
                    : 0;

                // These four sums repeat the totals used above and feed only PecasPorAtendimento.
                var tempE_CUPOM_VENDA = grupo.Sum(e => e.E_CUPOM_VENDA);
                var tempE_UPSELLS = grupo.Sum(e => e.E_UPSELLS);
                var tempE_CUPOM_DEVOLUCAO = grupo.Sum(e => e.E_CUPOM_DEVOLUCAO);
                var tempQtdeItemVendaMenosDevolucao1 = grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO);

                // Pieces per attendance is net items divided by net attendances, for example 44 /
                // 11 = 4. Because the numerator is decimal, a case like 45 / 11 keeps its fraction
                // instead of truncating. A zero attendance count gives 0.
                conversao.PecasPorAtendimento = tempE_CUPOM_VENDA + tempE_UPSELLS - tempE_CUPOM_DEVOLUCAO != 0
                    ? tempQtdeItemVendaMenosDevolucao1 / (tempE_CUPOM_VENDA + tempE_UPSELLS - tempE_CUPOM_DEVOLUCAO)
                    : 0;

                // The share is gross net sales (VALOR_LIQUIDO_VENDA, before returns) divided by
                // the average of the total across the operator's groups, times 100; for example,
                // 500 / 2000 × 100 = 25. If every averaged total is null, the average is null, the
                // zero check passes, and the result is null instead of 0.
                conversao.Participacao = grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL) != 0
                    ? (grupo.Sum(e => e.VALOR_LIQUIDO_VENDA) / grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL)) * Porcentagem
                    : 0;

                // The showrooming, freight and other-value totals are simple per-operator sums
                // with the same null-skipping behaviour as the initializer above.
                conversao.QtdeShowrooming = grupo.Sum(f => f.QTDE_SHOWROOMING);
                conversao.ValorShowrooming = grupo.Sum(f => f.VALOR_SHOWROOMING);
                conversao.ValorBrutoShowrooming = grupo.Sum(f => f.VALOR_BRUTO_SHOWROOMING);
                conversao.ValorDescShowrooming = grupo.Sum(f => f.VALOR_DESC_SHOWROOMING);
                conversao.ValorFrete = grupo.Sum(f => f.VALOR_FRETE);
                conversao.OutrosValores = grupo.Sum(f => f.OUTROS_VALORES);

                return conversao;
            });

            // The Select is lazy, so each enumeration of the returned sequence builds new entity
            // instances from the grouped list already in memory.
            return view.AsQueryable();
        }
        #endregion
    }
}

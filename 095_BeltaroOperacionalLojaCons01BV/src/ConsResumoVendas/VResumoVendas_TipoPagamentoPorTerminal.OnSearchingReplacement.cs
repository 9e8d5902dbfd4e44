/*
 * Adds to VResumoVendas_TipoPagamentoPorTerminal a seller column path and the query that fills its
 * rows. Payments that pass the string predicate and belong to non-cancelled attendances are
 * grouped by terminal, cash operator, payment type description and sales channel, giving each
 * group's mean installment count and summed value.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    public partial class VResumoVendas_TipoPagamentoPorTerminal : Beltaro.Data.Entity
    {
        /// <summary>
        /// Declares only a column path through the attendance's seller list. The query below does
        /// not set it, so it stays null.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_ATENDIMENTO_VENDEDOR_LISTA.ID_VENDEDOR")]
        public int? IdVendedor { get; set; }

        /// <summary>
        /// The payments of the attendances that were not cancelled, summed per terminal, cash operator and payment type over
        /// LJV_ATENDIMENTO_PGTO (the view's EdmEntityName and the paths of its FilterDataKeys).
        /// </summary>
        public static IQueryable<VResumoVendas_TipoPagamentoPorTerminal> OnSearchingReplacement(BeltaroOperacional context, string dynQuery = null, List<ObjectParameter> parameters = null, List<EntitySearch> entitySearchList = null)
        {
            // A null or empty dynQuery becomes "true", and null parameters become an empty array.
            // Terminal and operator come from the attendance's cash control, so the operator is
            // the one on the register record. Payment types are grouped by description alone, so
            // two type ids that share a description form one row.
            var source = context.LJV_ATENDIMENTO_PGTO.Where(dynQuery.IsNullOrEmpty() ? "true" : dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            return source.Where(p => !p.LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO)
                .GroupBy(p => new
                {
                    p.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.ID_TERMINAL,
                    p.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.COD_TERMINAL,
                    p.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL,
                    p.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.ID_OPERADOR_CAIXA,
                    p.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_VENDEDOR.COD_VENDEDOR,
                    p.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_VENDEDOR.NOME_VENDEDOR,
                    p.LJV_TIPO_PGTO.DESC_TIPO_PGTO,
                    p.LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA
                })
                .Select(g => new VResumoVendas_TipoPagamentoPorTerminal
                {
                    CodCanalVenda = g.Key.COD_CANAL_VENDA,
                    IdTerminal = g.Key.ID_TERMINAL,
                    CodTerminal = g.Key.COD_TERMINAL,
                    DescTerminal = g.Key.DESC_TERMINAL,
                    IdOperador = g.Key.ID_OPERADOR_CAIXA,
                    CodOperador = g.Key.COD_VENDEDOR,
                    NomeOperador = g.Key.NOME_VENDEDOR,
                    DescTipoPgto = g.Key.DESC_TIPO_PGTO,
                    ParcelasCartao = g.Average(p => (double)p.PARCELAS_CARTAO),
                    Valor = g.Sum(p => p.VALOR)
                });
        }
    }
}

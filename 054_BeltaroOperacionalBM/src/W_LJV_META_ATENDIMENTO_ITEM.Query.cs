using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace Beltaro.Operacional.BM
{
    public partial class W_LJV_META_ATENDIMENTO_ITEM
    {
        /// <summary>
        /// What each salesperson achieved per store and day through the items that have a salesperson of their own
        /// (LJV_ATENDIMENTO_ITEM_VENDEDOR).
        /// Cancelled sales and cancelled items are left out. Per tenant, group, branch, store, salesperson and day:
        /// QTDE_TICKET counts the sales, QTDE_ITEM_TOTAL the items, VOLUME sums their quantities, VALOR_TOTAL their net
        /// paid value; QTDE_TICKET_FIDELIDADE counts the sales with a loyalty record (LJV_ATENDIMENTO_FIDELIDADE) and
        /// QTDE_TICKET_FIDELIDADE_RESGATE those among them that redeemed points (DEBITO_PONTOS above zero).
        /// The caller's predicate (dynamic LINQ over this class's properties) is applied to the grouped rows.
        /// </summary>
        public static IQueryable<W_LJV_META_ATENDIMENTO_ITEM> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            BeltaroOperacional _currentContext = (BeltaroOperacional)ctx;
            var queryFinal =
                from i in _currentContext.LJV_ATENDIMENTO_ITEM
                join iv in _currentContext.LJV_ATENDIMENTO_ITEM_VENDEDOR on i.ID_ATENDIMENTO_ITEM equals iv.ID_ATENDIMENTO_ITEM
                join av in _currentContext.LJV_ATENDIMENTO_VENDEDOR on iv.ID_ATENDIMENTO_VENDEDOR equals av.ID_ATENDIMENTO_VENDEDOR
                join a in _currentContext.LJV_ATENDIMENTO on i.ID_ATENDIMENTO equals a.ID_ATENDIMENTO
                where !a.ATENDIMENTO_CANCELADO && !i.ITEM_CANCELADO
                group new { i, a } by new { i.ID_BELTARO, a.ID_GPECON, a.ID_FILIAL_PFJ, a.ID_LOJA, av.ID_VENDEDOR, a.DATA_ATENDIMENTO } into g
                select new W_LJV_META_ATENDIMENTO_ITEM
                {
                    ID_BELTARO = g.Key.ID_BELTARO,
                    ID_GPECON = g.Key.ID_GPECON,
                    ID_FILIAL_PFJ = g.Key.ID_FILIAL_PFJ,
                    ID_LOJA = g.Key.ID_LOJA,
                    ID_VENDEDOR = g.Key.ID_VENDEDOR,
                    DATA_ATENDIMENTO = g.Key.DATA_ATENDIMENTO,
                    QTDE_TICKET = g.Select(x => x.a.ID_ATENDIMENTO).Distinct().Count(),
                    VOLUME = g.Sum(x => (decimal?)x.i.QTDE_ITEM),
                    QTDE_ITEM_TOTAL = g.Count(),
                    VALOR_TOTAL = g.Sum(x => x.i.VALOR_LIQUIDO_PAGO),
                    QTDE_TICKET_FIDELIDADE = g.Where(x => _currentContext.LJV_ATENDIMENTO_FIDELIDADE.Any(f => f.ID_ATENDIMENTO == x.a.ID_ATENDIMENTO))
                        .Select(x => x.a.ID_ATENDIMENTO).Distinct().Count(),
                    QTDE_TICKET_FIDELIDADE_RESGATE = g.Where(x => _currentContext.LJV_ATENDIMENTO_FIDELIDADE.Any(f => f.ID_ATENDIMENTO == x.a.ID_ATENDIMENTO && f.DEBITO_PONTOS > 0))
                        .Select(x => x.a.ID_ATENDIMENTO).Distinct().Count()
                };

            var iParameters = new List<object>();
            predicate = predicate.ToDynamicLinqExpression(typeof(W_LJV_META_ATENDIMENTO_ITEM), parameters, iParameters);
            return queryFinal.Where(predicate, iParameters.ToArray());
        }
    }
}

/*
 * Builds a deferred query that pairs each salesperson's daily result row with its store code and
 * derives four ratio columns in the projection. It then narrows the rows with a dynamic predicate
 * supplied by the caller. The predicate is rewritten against the projected type before the Where,
 * so it names properties of the projected class rather than columns of the source tables. Nothing
 * runs against the database until the returned query is enumerated.
 */
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace Beltaro.Operacional.BM
{
    public partial class W_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP
    {
        /// <summary>
        /// What each salesperson achieved per store and day (W_LJV_META_REALIZADO) with the store code and the
        /// per-ticket averages and loyalty ratios computed as W_LJV_META_REALIZADO_LOJA_BACKUP computes them (0 when the divisor is 0).
        /// The caller's predicate (dynamic LINQ over this class's properties) is applied to the projected rows.
        /// </summary>
        public static IQueryable<W_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // Throws InvalidCastException when ctx is not a BeltaroOperacional.
            BeltaroOperacional _currentContext = (BeltaroOperacional)ctx;
            // Inner join: a result row whose ID_LOJA has no LJV_LOJA row is left out.
            var queryFinal =
                from r in _currentContext.W_LJV_META_REALIZADO
                join l in _currentContext.LJV_LOJA on r.ID_LOJA equals l.ID_LOJA
                select new W_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP
                {
                    // Each ratio checks its divisor for 0 first and yields 0 instead of dividing.
                    // The decimal? casts make the divisions decimal, so 7 items over 2 tickets
                    // give QTDE_ITEM_TICKET 3.5, and 200 tickets with 50 loyalty tickets give
                    // PORC_RECEITA_FIDELIDADE 4.
                    ID_BELTARO = r.ID_BELTARO,
                    ID_GPECON = r.ID_GPECON,
                    ID_FILIAL_PFJ = r.ID_FILIAL_PFJ,
                    ID_LOJA = r.ID_LOJA,
                    COD_LOJA = l.COD_LOJA,
                    ID_VENDEDOR = r.ID_VENDEDOR,
                    DATA_ATENDIMENTO = r.DATA_ATENDIMENTO,
                    QTDE_TICKET = r.QTDE_TICKET,
                    VOLUME = r.VOLUME,
                    QTDE_ITEM_TOTAL = r.QTDE_ITEM_TOTAL,
                    VALOR_TOTAL = r.VALOR_TOTAL,
                    QTDE_TICKET_FIDELIDADE = r.QTDE_TICKET_FIDELIDADE,
                    QTDE_TICKET_FIDELIDADE_RESGATE = r.QTDE_TICKET_FIDELIDADE_RESGATE,
                    VALOR_MEDIO_TICKET = r.QTDE_TICKET != 0 ? r.VALOR_TOTAL / (decimal?)r.QTDE_TICKET : 0,
                    QTDE_ITEM_TICKET = r.QTDE_TICKET != 0 ? (decimal?)r.QTDE_ITEM_TOTAL / (decimal?)r.QTDE_TICKET : 0,
                    PORC_RECEITA_FIDELIDADE = r.QTDE_TICKET_FIDELIDADE != 0 ? (decimal?)r.QTDE_TICKET / r.QTDE_TICKET_FIDELIDADE : 0,
                    PORC_RESGATE_FIDELIDADE = r.QTDE_TICKET_FIDELIDADE_RESGATE != 0 ? (decimal?)r.QTDE_TICKET / r.QTDE_TICKET_FIDELIDADE_RESGATE : 0
                };

            // ToDynamicLinqExpression fills this list with values from the caller's parameters,
            // and the list must go to Where together with the predicate it returns.
            var iParameters = new List<object>();
            // Rewrites the caller's predicate for the projected type, so property names resolve
            // against W_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP.
            predicate = predicate.ToDynamicLinqExpression(typeof(W_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP), parameters, iParameters);
            // Applied after the select, so the filter is composed onto the projection and still
            // runs inside the same deferred query.
            return queryFinal.Where(predicate, iParameters.ToArray());
        }
    }
}

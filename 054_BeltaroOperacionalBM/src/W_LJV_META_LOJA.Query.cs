/*
 * Builds a filterable query of daily store target values with their period and scenario
 * descriptions and their store and branch names, then composes the caller's predicate onto it. All
 * four joins are inner. A target value is returned only when its period, the period's scenario,
 * its store and that store's branch all exist.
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
    public partial class W_LJV_META_LOJA
    {
        /// <summary>
        /// Daily store targets (LJV_META_VALOR) with their period, scenario, store and branch.
        /// The caller's predicate (dynamic LINQ over this class's properties) is applied to the projected rows.
        /// </summary>
        public static IQueryable<W_LJV_META_LOJA> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // A context of another type makes this cast throw InvalidCastException.
            BeltaroOperacional _currentContext = (BeltaroOperacional)ctx;
            var queryFinal =
                from mv in _currentContext.LJV_META_VALOR
                join mp in _currentContext.LJV_META_PERIODO on mv.ID_META_PERIODO equals mp.ID_META_PERIODO
                join mc in _currentContext.LJV_META_CENARIO on mp.ID_META_CENARIO equals mc.ID_META_CENARIO
                join l in _currentContext.LJV_LOJA on mv.ID_LOJA equals l.ID_LOJA
                join f in _currentContext.TBC_FILIAL on l.ID_FILIAL_PFJ equals f.ID_FILIAL_PFJ
                select new W_LJV_META_LOJA
                {
                    // Tenant and group come from the store, not from the target value. ID_LOJA is
                    // read from the period and cast to int?, while the store columns come from the
                    // store that the target value's own ID_LOJA points to.
                    ID_BELTARO = l.ID_BELTARO,
                    ID_GPECON = l.ID_GPECON,
                    ID_META_CENARIO = mc.ID_META_CENARIO,
                    DESC_CENARIO = mc.DESC_CENARIO,
                    ID_META_PERIODO = mp.ID_META_PERIODO,
                    DESC_META_PERIODO = mp.DESC_META_PERIODO,
                    ID_FILIAL_PFJ = l.ID_FILIAL_PFJ,
                    CODIGO_FILIAL = f.CODIGO_FILIAL,
                    NOME_FILIAL = f.NOME_FILIAL,
                    ID_LOJA = (int?)mp.ID_LOJA,
                    COD_LOJA = l.COD_LOJA,
                    DESC_LOJA = l.DESC_LOJA,
                    DATA_META = mv.DATA_META,
                    QTDE_ITEM_TICKET_LOJA_META = mv.QTDE_ITEM_TICKET,
                    VALOR_MEDIO_TICKET_LOJA_META = mv.VALOR_MEDIO_TICKET,
                    PORC_RECEITA_FIDELIDADE_LOJA_META = mv.PORC_RECEITA_FIDELIDADE,
                    PORC_RESGATE_FIDELIDADE_LOJA_META = mv.PORC_RESGATE_FIDELIDADE,
                    VALOR_TOTAL_LOJA_META = mv.VALOR_TOTAL,
                    VOLUME_LOJA_META = mv.VOLUME,
                    QTDE_TICKET_LOJA_META = mv.QTDE_TICKET
                };

            var iParameters = new List<object>();
            // The rewrite works against W_LJV_META_LOJA, so a filter on ID_FILIAL_PFJ selects by
            // the store's branch.
            predicate = predicate.ToDynamicLinqExpression(typeof(W_LJV_META_LOJA), parameters, iParameters);
            // The filter is composed onto the query, so it is sent in the same SQL statement.
            return queryFinal.Where(predicate, iParameters.ToArray());
        }
    }
}

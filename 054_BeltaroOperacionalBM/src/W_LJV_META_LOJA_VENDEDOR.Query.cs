/*
 * Builds a filterable query of per-salesperson shares of daily store targets. Each
 * LJV_META_VENDEDOR row is joined to its target value, period, scenario, store, branch and
 * salesperson, and the caller's predicate is composed onto the projection. Every join is inner, so
 * a share is dropped when any of those rows is missing, including a salesperson absent from
 * LJV_VENDEDOR. Each share is computed on its own, so shares of one target that sum to 100 add
 * back up to the store's figures.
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
    public partial class W_LJV_META_LOJA_VENDEDOR
    {
        /// <summary>
        /// Daily store targets split per salesperson (LJV_META_VENDEDOR): the value, volume and ticket targets are the
        /// store's times the salesperson's PORC_PARTICIPACAO (a percentage); the per-ticket and loyalty targets are the store's.
        /// The caller's predicate (dynamic LINQ over this class's properties) is applied to the projected rows.
        /// </summary>
        public static IQueryable<W_LJV_META_LOJA_VENDEDOR> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // A context of another type makes this cast throw InvalidCastException.
            BeltaroOperacional _currentContext = (BeltaroOperacional)ctx;
            // A target value with three salesperson rows gives three rows here, one for each
            // LJV_META_VENDEDOR entry.
            var queryFinal =
                from mvv in _currentContext.LJV_META_VENDEDOR
                join mv in _currentContext.LJV_META_VALOR on mvv.ID_META_VALOR equals mv.ID_META_VALOR
                join mp in _currentContext.LJV_META_PERIODO on mv.ID_META_PERIODO equals mp.ID_META_PERIODO
                join mc in _currentContext.LJV_META_CENARIO on mp.ID_META_CENARIO equals mc.ID_META_CENARIO
                join l in _currentContext.LJV_LOJA on mv.ID_LOJA equals l.ID_LOJA
                join f in _currentContext.TBC_FILIAL on l.ID_FILIAL_PFJ equals f.ID_FILIAL_PFJ
                join v in _currentContext.LJV_VENDEDOR on mvv.ID_VENDEDOR equals v.ID_VENDEDOR
                select new W_LJV_META_LOJA_VENDEDOR
                {
                    // ID_BELTARO comes from the salesperson share and ID_GPECON from the branch,
                    // whereas the store-level query takes both from the store. For example,
                    // VALOR_TOTAL 10000 with PORC_PARTICIPACAO 25 gives 10000 * 25 / 100 = 2500.
                    // QTDE_TICKET 37 at 30 gives 11.1, so ticket targets can be fractional.
                    ID_BELTARO = mvv.ID_BELTARO,
                    ID_GPECON = f.ID_GPECON,
                    ID_META_CENARIO = mc.ID_META_CENARIO,
                    DESC_CENARIO = mc.DESC_CENARIO,
                    ID_META_PERIODO = mp.ID_META_PERIODO,
                    DESC_META_PERIODO = mp.DESC_META_PERIODO,
                    ID_FILIAL_PFJ = l.ID_FILIAL_PFJ,
                    CODIGO_FILIAL = f.CODIGO_FILIAL,
                    NOME_FILIAL = f.NOME_FILIAL,
                    ID_LOJA = mv.ID_LOJA,
                    COD_LOJA = l.COD_LOJA,
                    DESC_LOJA = l.DESC_LOJA,
                    ID_VENDEDOR = mvv.ID_VENDEDOR,
                    COD_VENDEDOR = v.COD_VENDEDOR,
                    CPF = v.CPF,
                    NOME_VENDEDOR = v.NOME_VENDEDOR,
                    PORC_PARTICIPACAO = mvv.PORC_PARTICIPACAO,
                    DATA_META = mv.DATA_META,
                    QTDE_ITEM_TICKET_VENDEDOR_META = mv.QTDE_ITEM_TICKET,
                    VALOR_MEDIO_TICKET_VENDEDOR_META = mv.VALOR_MEDIO_TICKET,
                    PORC_RECEITA_FIDELIDADE_VENDEDOR_META = mv.PORC_RECEITA_FIDELIDADE,
                    PORC_RESGATE_FIDELIDADE_VENDEDOR_META = mv.PORC_RESGATE_FIDELIDADE,
                    VALOR_TOTAL_VENDEDOR_META = (decimal?)(mv.VALOR_TOTAL * mvv.PORC_PARTICIPACAO / 100),
                    VOLUME_VENDEDOR_META = (decimal?)(mv.VOLUME * mvv.PORC_PARTICIPACAO / 100),
                    QTDE_TICKET_VENDEDOR_META = (decimal?)(mv.QTDE_TICKET * mvv.PORC_PARTICIPACAO / 100)
                };

            var iParameters = new List<object>();
            // The rewrite works against W_LJV_META_LOJA_VENDEDOR, so a filter on PORC_PARTICIPACAO
            // or on the computed targets uses the projected values.
            predicate = predicate.ToDynamicLinqExpression(typeof(W_LJV_META_LOJA_VENDEDOR), parameters, iParameters);
            return queryFinal.Where(predicate, iParameters.ToArray());
        }
    }
}

/*
 * Builds an Entity Framework query over a BeltaroOperacional context. It pairs each date of
 * TBC_DATA_VIEW with every stock manifest moved on or before that date, joins each pairing to the
 * manifest's items and their related rows, and projects the result onto
 * W_STK_SALDO_DATA_ANALITICO. The caller's predicate string is rewritten by
 * ToDynamicLinqExpression and applied with Where on top of that projection. The query is only
 * composed here and runs when the caller enumerates or aggregates the returned IQueryable.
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
    public partial class W_STK_SALDO_DATA_ANALITICO
    {
        /// <summary>
        /// Stock movements (manifest items) up to each date of TBC_DATA_VIEW, so that summing QTDE_ROMANEIO_ITEM times
        /// LX_FATOR_STK_MOV_QTDE per DATA_SALDO gives the balance at that date; with the SKU, its article's merchandise levels
        /// (PRD_MERCADOLOGICO 01..09), deposit, operation, branch, the deposit's store and sales channel and the item's cost.
        /// The caller's predicate (dynamic LINQ over this class's properties) is applied to the projected rows.
        /// </summary>
        public static IQueryable<W_STK_SALDO_DATA_ANALITICO> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // Throws InvalidCastException unless ctx is a BeltaroOperacional. A null ctx passes
            // the cast but fails with NullReferenceException as soon as the query below reads
            // TBC_DATA_VIEW.
            BeltaroOperacional _currentContext = (BeltaroOperacional)ctx;
            // The two from clauses with the date filter form a range join, so a movement repeats
            // once for each view date on or after it. With view dates on days 1, 2 and 3 and a
            // manifest moved on day 2, its items appear under DATA_SALDO 2 and 3 but not 1. Inner
            // joins drop any item whose SKU, article, deposit, operation purpose, operation,
            // branch, store or sales channel has no match, and a deposit with a null ID_LOJA never
            // matches a store. Only the merchandise level (m) and the cost (c) are outer-joined.
            var queryFinal =
                from dv in _currentContext.TBC_DATA_VIEW
                from r in _currentContext.STK_ROMANEIO
                where r.DATA_STK_MOV <= dv.DATA
                join ri in _currentContext.STK_ROMANEIO_ITEM on r.ID_STK_ROMANEIO equals ri.ID_STK_ROMANEIO
                join s in _currentContext.PRD_SKU_PRODUTO on ri.ID_SKU equals s.ID_SKU
                join ar in _currentContext.PRD_ARTIGO on s.ID_ARTIGO equals ar.ID_ARTIGO
                join m0 in _currentContext.PRD_MERCADOLOGICO on ar.ID_PRD_MERCADOLOGICO equals m0.ID_PRD_MERCADOLOGICO into ms
                from m in ms.DefaultIfEmpty()
                join dep in _currentContext.STK_DEPOSITO on ri.ID_STK_DEPOSITO equals dep.ID_STK_DEPOSITO
                join opf in _currentContext.LCF_OPERACAO_FINALIDADE on r.ID_OPERACAO_FINALIDADE equals opf.ID_OPERACAO_FINALIDADE
                join op in _currentContext.LCF_OPERACAO on opf.ID_OPERACAO equals op.ID_OPERACAO
                join f in _currentContext.TBC_FILIAL on r.ID_FILIAL_PFJ equals f.ID_FILIAL_PFJ
                join l in _currentContext.LJV_LOJA on dep.ID_LOJA equals (int?)l.ID_LOJA
                join cv in _currentContext.LJV_CANAL_VENDA on l.ID_LJV_CANAL_VENDA equals cv.ID_LJV_CANAL_VENDA
                join c0 in _currentContext.STK_CUSTO on ri.ID_STK_CUSTO equals (long?)c0.ID_STK_CUSTO into cs
                from c in cs.DefaultIfEmpty()
                select new W_STK_SALDO_DATA_ANALITICO
                {
                    // DATA_SALDO comes from the date view while DATA_STK_MOV keeps the movement's
                    // own date, so the copies of one item differ only in DATA_SALDO.
                    // CUSTO_ULTIMA_ENTRADA and the ATRIBUTO columns come back null when the
                    // outer-joined cost or merchandise level is missing, and IDs 02 to 09 are cast
                    // to int? so that case can yield null.
                    DATA_SALDO = dv.DATA,
                    ID_BELTARO = r.ID_BELTARO,
                    ID_GPECON = r.ID_GPECON,
                    DATA_STK_MOV = r.DATA_STK_MOV,
                    LX_FATOR_STK_MOV_QTDE = ri.LX_FATOR_STK_MOV_QTDE,
                    QTDE_ROMANEIO_ITEM = ri.QTDE_ROMANEIO_ITEM,
                    CUSTO_ULTIMA_ENTRADA = c.CUSTO_ULTIMA_ENTRADA,
                    ID_SKU = s.ID_SKU,
                    COD_SKU = s.COD_SKU,
                    DESC_SKU = s.DESC_SKU,
                    ID_STK_DEPOSITO = dep.ID_STK_DEPOSITO,
                    COD_DEPOSITO = dep.COD_DEPOSITO,
                    DESC_DEPOSITO = dep.DESC_DEPOSITO,
                    ID_OPERACAO = op.ID_OPERACAO,
                    ID_FILIAL_PFJ = f.ID_FILIAL_PFJ,
                    CODIGO_FILIAL = f.CODIGO_FILIAL,
                    NOME_FILIAL = f.NOME_FILIAL,
                    COD_LOJA = l.COD_LOJA,
                    DESC_LOJA = l.DESC_LOJA,
                    ID_BANDEIRA_REDE = l.ID_BANDEIRA_REDE,
                    ID_LJV_CANAL_VENDA = cv.ID_LJV_CANAL_VENDA,
                    COD_CANAL_VENDA = cv.COD_CANAL_VENDA,
                    DESC_CANAL_VENDA = cv.DESC_CANAL_VENDA,
                    ID_LOJA = l.ID_LOJA,
                    LX_STATUS_ROMANEIO = r.LX_STATUS_ROMANEIO,
                    ID_ARTIGO = ar.ID_ARTIGO,
                    ID_ATRIBUTO01 = m.ID_ATRIBUTO_01,
                    COD_ATRIBUTO01 = m.ATRIBUTO_01.COD_ATRIBUTO,
                    DESC_ATRIBUTO01 = m.ATRIBUTO_01.DESC_ATRIBUTO,
                    ID_ATRIBUTO02 = (int?)m.ID_ATRIBUTO_02,
                    COD_ATRIBUTO02 = m.ATRIBUTO_02.COD_ATRIBUTO,
                    DESC_ATRIBUTO02 = m.ATRIBUTO_02.DESC_ATRIBUTO,
                    ID_ATRIBUTO03 = (int?)m.ID_ATRIBUTO_03,
                    COD_ATRIBUTO03 = m.ATRIBUTO_03.COD_ATRIBUTO,
                    DESC_ATRIBUTO03 = m.ATRIBUTO_03.DESC_ATRIBUTO,
                    ID_ATRIBUTO04 = (int?)m.ID_ATRIBUTO_04,
                    COD_ATRIBUTO04 = m.ATRIBUTO_04.COD_ATRIBUTO,
                    DESC_ATRIBUTO04 = m.ATRIBUTO_04.DESC_ATRIBUTO,
                    ID_ATRIBUTO05 = (int?)m.ID_ATRIBUTO_05,
                    COD_ATRIBUTO05 = m.ATRIBUTO_05.COD_ATRIBUTO,
                    DESC_ATRIBUTO05 = m.ATRIBUTO_05.DESC_ATRIBUTO,
                    ID_ATRIBUTO06 = (int?)m.ID_ATRIBUTO_06,
                    COD_ATRIBUTO06 = m.ATRIBUTO_06.COD_ATRIBUTO,
                    DESC_ATRIBUTO06 = m.ATRIBUTO_06.DESC_ATRIBUTO,
                    ID_ATRIBUTO07 = (int?)m.ID_ATRIBUTO_07,
                    COD_ATRIBUTO07 = m.ATRIBUTO_07.COD_ATRIBUTO,
                    DESC_ATRIBUTO07 = m.ATRIBUTO_07.DESC_ATRIBUTO,
                    ID_ATRIBUTO08 = (int?)m.ID_ATRIBUTO_08,
                    COD_ATRIBUTO08 = m.ATRIBUTO_08.COD_ATRIBUTO,
                    DESC_ATRIBUTO08 = m.ATRIBUTO_08.DESC_ATRIBUTO,
                    ID_ATRIBUTO09 = (int?)m.ID_ATRIBUTO_09,
                    COD_ATRIBUTO09 = m.ATRIBUTO_09.COD_ATRIBUTO,
                    DESC_ATRIBUTO09 = m.ATRIBUTO_09.DESC_ATRIBUTO
                };

            // Starts empty and goes to ToDynamicLinqExpression together with the caller's
            // ObjectParameters; whatever it holds afterwards is passed to Where as the values of
            // the rewritten predicate.
            var iParameters = new List<object>();
            // The predicate is rewritten against W_STK_SALDO_DATA_ANALITICO, so it can name only
            // projected properties such as DATA_SALDO, ID_LOJA or ID_ATRIBUTO03, not the joined
            // tables or their other columns.
            predicate = predicate.ToDynamicLinqExpression(typeof(W_STK_SALDO_DATA_ANALITICO), parameters, iParameters);
            // Filtering after the projection still narrows the composed database query, and the
            // result stays an IQueryable that the caller can group and sum before anything is
            // read.
            return queryFinal.Where(predicate, iParameters.ToArray());
        }
    }
}

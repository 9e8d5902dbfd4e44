/*
 * Builds one flat row per link between a sale item and one of its salespeople, combining the item,
 * its sale and that salesperson, then narrows those rows with a caller's text predicate. The
 * joins, the projection and the filter are composed into one IQueryable that is returned
 * unexecuted, so the database runs them together when the caller enumerates it.
 * LJV_ATENDIMENTO_VEND_AUX1_W projects the same columns for items that have no such link.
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
    public partial class LJV_ATENDIMENTO_ITEM_VEND_AUX2_W
    {
        /// <summary>
        /// Sale items with a salesperson of their own (LJV_ATENDIMENTO_ITEM_VENDEDOR -> LJV_ATENDIMENTO_VENDEDOR).
        /// The caller's predicate (dynamic LINQ over this class's properties) is applied to the projected rows.
        /// </summary>
        public static IQueryable<LJV_ATENDIMENTO_ITEM_VEND_AUX2_W> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // A context of any other type makes this cast throw InvalidCastException. The query
            // needs the typed sets that BeltaroOperacional exposes.
            BeltaroOperacional _currentContext = (BeltaroOperacional)ctx;
            // All four joins are inner. An item with no LJV_ATENDIMENTO_ITEM_VENDEDOR row drops
            // out, as does one whose link points to a missing sale-salesperson or salesperson row.
            // An item linked to two salespeople yields two rows that differ in ID_VENDEDOR and
            // ID_ATENDIMENTO_VENDEDOR.
            var queryFinal =
                from i in _currentContext.LJV_ATENDIMENTO_ITEM
                join iv in _currentContext.LJV_ATENDIMENTO_ITEM_VENDEDOR on i.ID_ATENDIMENTO_ITEM equals iv.ID_ATENDIMENTO_ITEM
                join av in _currentContext.LJV_ATENDIMENTO_VENDEDOR on iv.ID_ATENDIMENTO_VENDEDOR equals av.ID_ATENDIMENTO_VENDEDOR
                join a in _currentContext.LJV_ATENDIMENTO on i.ID_ATENDIMENTO equals a.ID_ATENDIMENTO
                join v in _currentContext.LJV_VENDEDOR on av.ID_VENDEDOR equals v.ID_VENDEDOR
                select new LJV_ATENDIMENTO_ITEM_VEND_AUX2_W
                {
                    // Item columns come from i, salesperson columns from v, the link id from av
                    // and the sale header columns from a. Cancellation flags are projected rather
                    // than filtered, so the caller's predicate decides whether cancelled items
                    // count.
                    COD_CLASSIF_FISCAL = i.COD_CLASSIF_FISCAL,
                    QTDE_ITEM = i.QTDE_ITEM,
                    ITEM_CANCELADO = i.ITEM_CANCELADO,
                    ID_BELTARO = i.ID_BELTARO,
                    ID_ATENDIMENTO_ITEM = i.ID_ATENDIMENTO_ITEM,
                    ID_ATENDIMENTO_ITEM_REF = i.ID_ATENDIMENTO_ITEM_REF,
                    ID_ATENDIMENTO = i.ID_ATENDIMENTO,
                    ID_SKU_PRECO = i.ID_SKU_PRECO,
                    ID_NUMERO_SERIE = i.ID_NUMERO_SERIE,
                    ID_STK_DEPOSITO = i.ID_STK_DEPOSITO,
                    ID_MOTIVO_CANCELAMENTO = i.ID_MOTIVO_CANCELAMENTO,
                    ID_PEDIDO = i.ID_PEDIDO,
                    NUMERO_SERIE = i.NUMERO_SERIE,
                    LX_TIPO_ITEM = i.LX_TIPO_ITEM,
                    PRECO_BRUTO_ITEM = i.PRECO_BRUTO_ITEM,
                    DESCONTO_ITEM = i.DESCONTO_ITEM,
                    VALOR_ITEM = i.VALOR_ITEM,
                    VALOR_ACRESCIMO_SUBTOTAL_RATEIO = i.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,
                    VALOR_DESCONTO_SUBTOTAL_RATEIO = i.VALOR_DESCONTO_SUBTOTAL_RATEIO,
                    VALOR_LIQUIDO_PAGO = i.VALOR_LIQUIDO_PAGO,
                    ID_SKU = i.ID_SKU,
                    ID_VENDEDOR = v.ID_VENDEDOR,
                    COD_VENDEDOR = v.COD_VENDEDOR,
                    NOME_VENDEDOR = v.NOME_VENDEDOR,
                    ID_ATENDIMENTO_VENDEDOR = av.ID_ATENDIMENTO_VENDEDOR,
                    ATENDIMENTO_CANCELADO = a.ATENDIMENTO_CANCELADO,
                    ID_FILIAL_PFJ = a.ID_FILIAL_PFJ,
                    ID_LOJA = a.ID_LOJA,
                    ID_CAIXA_CTRL = a.ID_CAIXA_CTRL,
                    DATA_ATENDIMENTO = a.DATA_ATENDIMENTO,
                    LX_TIPO_ATENDIMENTO = a.LX_TIPO_ATENDIMENTO,
                    VALOR_ITENS_VALE_PRESENTE = a.VALOR_ITENS_VALE_PRESENTE,
                    SEQ_ITEM = i.SEQ_ITEM,
                    ITEM_CANCELADO_ECF = i.ITEM_CANCELADO_ECF,
                    ATENDIMENTO_CANCELADO_ECF = a.ATENDIMENTO_CANCELADO_ECF
                };

            // Starts empty. Whatever ToDynamicLinqExpression adds to it becomes the positional
            // value array of the Where below, so ToArray must run after the conversion.
            var iParameters = new List<object>();
            // The predicate is converted against the projected type, not the tables, because the
            // Where is applied after the select and can only name this class's properties.
            predicate = predicate.ToDynamicLinqExpression(typeof(LJV_ATENDIMENTO_ITEM_VEND_AUX2_W), parameters, iParameters);
            // Only composes the filter. No SQL runs until the result is enumerated, and callers
            // can still add ordering or paging before that.
            return queryFinal.Where(predicate, iParameters.ToArray());
        }
    }
}

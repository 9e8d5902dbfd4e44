/*
 * Builds one row per sale item and salesperson from the V_VENDEDOR_ATENDIMENTO_ITEM view and adds
 * store, sales channel, branch, till terminal and till operator, then filters with a caller's text
 * predicate. The view supplies every sale and item column; the joined tables add only codes and
 * names, plus the computed VALOR_DESCONTO. Joins, projection and filter form one IQueryable that
 * runs in the database when enumerated.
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
    public partial class LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W
    {
        /// <summary>
        /// Sale items per salesperson (V_VENDEDOR_ATENDIMENTO_ITEM) with their store, branch, sales channel and the till's
        /// terminal and operator (LJV_CAIXA_CTRL); VALOR_DESCONTO is the item's own discount plus its share of the subtotal discount.
        /// The caller's predicate (dynamic LINQ over this class's properties) is applied to the projected rows.
        /// </summary>
        public static IQueryable<LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // A context of any other type makes this cast throw InvalidCastException.
            BeltaroOperacional _currentContext = (BeltaroOperacional)ctx;
            // The branch join is the only outer one. The (int?) cast matches the nullable
            // x.ID_FILIAL_PFJ, and DefaultIfEmpty keeps rows whose branch is null or missing, with
            // CODIGO_FILIAL and NOME_FILIAL coming back null. All other joins are inner, so a row
            // drops out when its till, terminal, operator or sales channel has no match. The
            // operator is looked up in LJV_VENDEDOR by ID_OPERADOR_CAIXA, so it can differ from
            // the row's own salesperson.
            var queryFinal =
                from x in _currentContext.V_VENDEDOR_ATENDIMENTO_ITEM
                join l in _currentContext.LJV_LOJA on x.ID_LOJA equals l.ID_LOJA
                join f0 in _currentContext.TBC_FILIAL on x.ID_FILIAL_PFJ equals (int?)f0.ID_FILIAL_PFJ into fs
                from f in fs.DefaultIfEmpty()
                join cc in _currentContext.LJV_CAIXA_CTRL on x.ID_CAIXA_CTRL equals cc.ID_CAIXA_CTRL
                join t in _currentContext.LJV_TERMINAL on cc.ID_TERMINAL equals t.ID_TERMINAL
                join op in _currentContext.LJV_VENDEDOR on cc.ID_OPERADOR_CAIXA equals op.ID_VENDEDOR
                join cv in _currentContext.LJV_CANAL_VENDA on l.ID_LJV_CANAL_VENDA equals cv.ID_LJV_CANAL_VENDA
                select new LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W
                {
                    // Each null part counts as 0, so the sum is never null. A DESCONTO_ITEM of
                    // 5.00 with a null subtotal share gives 5.00, both null give 0, and 5.00 plus
                    // 1.25 gives 6.25. The two parts are also projected on their own.
                    VALOR_DESCONTO = (x.DESCONTO_ITEM ?? 0) + (x.VALOR_DESCONTO_SUBTOTAL_RATEIO ?? 0),
                    DESCONTO_ITEM = x.DESCONTO_ITEM,
                    PRECO_BRUTO_ITEM = x.PRECO_BRUTO_ITEM,
                    ID_ATENDIMENTO_ITEM = x.ID_ATENDIMENTO_ITEM,
                    ID_ATENDIMENTO_ITEM_REF = x.ID_ATENDIMENTO_ITEM_REF,
                    ID_ATENDIMENTO = x.ID_ATENDIMENTO,
                    DATA_ATENDIMENTO = x.DATA_ATENDIMENTO,
                    ID_BELTARO = x.ID_BELTARO,
                    ID_FILIAL_PFJ = x.ID_FILIAL_PFJ,
                    ID_LOJA = x.ID_LOJA,
                    ID_CAIXA_CTRL = x.ID_CAIXA_CTRL,
                    LX_STATUS_ATENDIMENTO = x.LX_STATUS_ATENDIMENTO,
                    ATENDIMENTO_CANCELADO = x.ATENDIMENTO_CANCELADO,
                    ATENDIMENTO_CANCELADO_ECF = x.ATENDIMENTO_CANCELADO_ECF,
                    ID_STK_DEPOSITO = x.ID_STK_DEPOSITO,
                    ID_SKU = x.ID_SKU,
                    ID_SKU_PRECO = x.ID_SKU_PRECO,
                    ID_NUMERO_SERIE = x.ID_NUMERO_SERIE,
                    ID_MOTIVO_CANCELAMENTO = x.ID_MOTIVO_CANCELAMENTO,
                    ID_PEDIDO = x.ID_PEDIDO,
                    LX_TIPO_ITEM = x.LX_TIPO_ITEM,
                    ITEM_CANCELADO = x.ITEM_CANCELADO,
                    ITEM_CANCELADO_ECF = x.ITEM_CANCELADO_ECF,
                    ID_ATENDIMENTO_VENDEDOR = x.ID_ATENDIMENTO_VENDEDOR,
                    ID_VENDEDOR = x.ID_VENDEDOR,
                    COD_VENDEDOR = x.COD_VENDEDOR,
                    NOME_VENDEDOR = x.NOME_VENDEDOR,
                    VALOR_ITENS_VALE_PRESENTE = x.VALOR_ITENS_VALE_PRESENTE,
                    LX_TIPO_ATENDIMENTO = x.LX_TIPO_ATENDIMENTO,
                    QTDE_ITEM = x.QTDE_ITEM,
                    VALOR_ITEM = x.VALOR_ITEM,
                    VALOR_ACRESCIMO_SUBTOTAL_RATEIO = x.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,
                    VALOR_DESCONTO_SUBTOTAL_RATEIO = x.VALOR_DESCONTO_SUBTOTAL_RATEIO,
                    VALOR_LIQUIDO_PAGO = x.VALOR_LIQUIDO_PAGO,
                    COD_LOJA = l.COD_LOJA,
                    DESC_LOJA = l.DESC_LOJA,
                    ID_BANDEIRA_REDE = l.ID_BANDEIRA_REDE,
                    ID_LJV_CANAL_VENDA = l.ID_LJV_CANAL_VENDA,
                    COD_CANAL_VENDA = cv.COD_CANAL_VENDA,
                    DESC_CANAL_VENDA = cv.DESC_CANAL_VENDA,
                    CODIGO_FILIAL = f.CODIGO_FILIAL,
                    NOME_FILIAL = f.NOME_FILIAL,
                    ID_TERMINAL = t.ID_TERMINAL,
                    COD_TERMINAL = t.COD_TERMINAL,
                    DESC_TERMINAL = t.DESC_TERMINAL,
                    ID_OPERADOR = op.ID_VENDEDOR,
                    COD_OPERADOR = op.COD_VENDEDOR,
                    NOME_OPERADOR = op.NOME_VENDEDOR
                };

            // Starts empty. What the conversion adds here is later passed as the Where's
            // positional values, so it must be filled first.
            var iParameters = new List<object>();
            // Converted against the projected type, because the filter runs after the select and
            // sees only these properties, including VALOR_DESCONTO and the operator columns.
            predicate = predicate.ToDynamicLinqExpression(typeof(LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W), parameters, iParameters);
            // Returns the composed query unexecuted. Enumerating it sends joins, projection and
            // filter to the database as one statement.
            return queryFinal.Where(predicate, iParameters.ToArray());
        }
    }
}

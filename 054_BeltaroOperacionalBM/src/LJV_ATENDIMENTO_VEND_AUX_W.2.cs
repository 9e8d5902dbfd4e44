/*
 * Builds a read-only query for LJV_ATENDIMENTO_VEND_AUX_W rows by taking the same column set from
 * two entity sets of the BeltaroOperacional context and combining them with a union. It then
 * groups the combined rows by every column, which leaves one row per distinct combination of
 * values. Each surviving row is mapped onto a new LJV_ATENDIMENTO_VEND_AUX_W. A caller-supplied
 * text predicate is converted against that entity type and applied as a filter. The filtered query
 * is returned without being run, so the caller can compose it further or enumerate it.
 */
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM
{
    public partial class LJV_ATENDIMENTO_VEND_AUX_W : IBeltaro
    {
        #region OPERATIONS                
        // Select
        public static IQueryable<LJV_ATENDIMENTO_VEND_AUX_W> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // ctx must be a BeltaroOperacional instance. Any other DbContext makes this cast throw
            // InvalidCastException before a query is built.
            BeltaroOperacional _currentContext = ((BeltaroOperacional)(ctx));

            // The two anonymous projections must list the same members with the same names, in the
            // same order and with the same types, or Union will not compile. A column added to
            // either source therefore has to be added in matching position to both projections, to
            // the key-copying Select below and to the final entity initializer. Grouping on the
            // whole anonymous row (q => q) makes every column part of the key, and rg0.Key then
            // gives back that row. For example, a row that appears in both sets with identical
            // values comes out once. Two rows that differ only in QTDE_ITEM, say 1 and 2, come out
            // as two rows. The element selector new { q } is never read, because only Key fields
            // are projected.
            var queryFinal =
                _currentContext.LJV_ATENDIMENTO_VEND_AUX1_W
                .Select(entity0 => new
                {
                    entity0.ATENDIMENTO_CANCELADO,
                    entity0.ATENDIMENTO_CANCELADO_ECF,
                    entity0.COD_CLASSIF_FISCAL,
                    entity0.COD_VENDEDOR,
                    entity0.DATA_ATENDIMENTO,
                    entity0.DESCONTO_ITEM,
                    entity0.ID_ATENDIMENTO,
                    entity0.ID_ATENDIMENTO_ITEM,
                    entity0.ID_ATENDIMENTO_ITEM_REF,
                    entity0.ID_ATENDIMENTO_VENDEDOR,
                    entity0.ID_CAIXA_CTRL,
                    entity0.ID_FILIAL_PFJ,
                    entity0.ID_BELTARO,
                    entity0.ID_LOJA,
                    entity0.ID_MOTIVO_CANCELAMENTO,
                    entity0.ID_NUMERO_SERIE,
                    entity0.ID_PEDIDO,
                    entity0.ID_SKU,
                    entity0.ID_SKU_PRECO,
                    entity0.ID_STK_DEPOSITO,
                    entity0.ID_VENDEDOR,
                    entity0.ITEM_CANCELADO,
                    entity0.ITEM_CANCELADO_ECF,
                    entity0.LX_TIPO_ATENDIMENTO,
                    entity0.LX_TIPO_ITEM,
                    entity0.NOME_VENDEDOR,
                    entity0.NUMERO_SERIE,
                    entity0.PRECO_BRUTO_ITEM,
                    entity0.QTDE_ITEM,
                    entity0.SEQ_ITEM,
                    entity0.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,
                    entity0.VALOR_DESCONTO_SUBTOTAL_RATEIO,
                    entity0.VALOR_ITEM,
                    entity0.VALOR_ITENS_VALE_PRESENTE,
                    entity0.VALOR_LIQUIDO_PAGO
                })
                .Union(
                    _currentContext.LJV_ATENDIMENTO_ITEM_VEND_AUX2_W.Select(entity0 => new
                    {
                        entity0.ATENDIMENTO_CANCELADO,
                        entity0.ATENDIMENTO_CANCELADO_ECF,
                        entity0.COD_CLASSIF_FISCAL,
                        entity0.COD_VENDEDOR,
                        entity0.DATA_ATENDIMENTO,
                        entity0.DESCONTO_ITEM,
                        entity0.ID_ATENDIMENTO,
                        entity0.ID_ATENDIMENTO_ITEM,
                        entity0.ID_ATENDIMENTO_ITEM_REF,
                        entity0.ID_ATENDIMENTO_VENDEDOR,
                        entity0.ID_CAIXA_CTRL,
                        entity0.ID_FILIAL_PFJ,
                        entity0.ID_BELTARO,
                        entity0.ID_LOJA,
                        entity0.ID_MOTIVO_CANCELAMENTO,
                        entity0.ID_NUMERO_SERIE,
                        entity0.ID_PEDIDO,
                        entity0.ID_SKU,
                        entity0.ID_SKU_PRECO,
                        entity0.ID_STK_DEPOSITO,
                        entity0.ID_VENDEDOR,
                        entity0.ITEM_CANCELADO,
                        entity0.ITEM_CANCELADO_ECF,
                        entity0.LX_TIPO_ATENDIMENTO,
                        entity0.LX_TIPO_ITEM,
                        entity0.NOME_VENDEDOR,
                        entity0.NUMERO_SERIE,
                        entity0.PRECO_BRUTO_ITEM,
                        entity0.QTDE_ITEM,
                        entity0.SEQ_ITEM,
                        entity0.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,
                        entity0.VALOR_DESCONTO_SUBTOTAL_RATEIO,
                        entity0.VALOR_ITEM,
                        entity0.VALOR_ITENS_VALE_PRESENTE,
                        entity0.VALOR_LIQUIDO_PAGO
                    })
                    )
                .GroupBy(q => q, q => new { q })
                .Select(rg0 => new
                {
                    ATENDIMENTO_CANCELADO = rg0.Key.ATENDIMENTO_CANCELADO,
                    ATENDIMENTO_CANCELADO_ECF = rg0.Key.ATENDIMENTO_CANCELADO_ECF,
                    COD_CLASSIF_FISCAL = rg0.Key.COD_CLASSIF_FISCAL,
                    COD_VENDEDOR = rg0.Key.COD_VENDEDOR,
                    DATA_ATENDIMENTO = rg0.Key.DATA_ATENDIMENTO,
                    DESCONTO_ITEM = rg0.Key.DESCONTO_ITEM,
                    ID_ATENDIMENTO = rg0.Key.ID_ATENDIMENTO,
                    ID_ATENDIMENTO_ITEM = rg0.Key.ID_ATENDIMENTO_ITEM,
                    ID_ATENDIMENTO_ITEM_REF = rg0.Key.ID_ATENDIMENTO_ITEM_REF,
                    ID_ATENDIMENTO_VENDEDOR = rg0.Key.ID_ATENDIMENTO_VENDEDOR,
                    ID_CAIXA_CTRL = rg0.Key.ID_CAIXA_CTRL,
                    ID_FILIAL_PFJ = rg0.Key.ID_FILIAL_PFJ,
                    ID_BELTARO = rg0.Key.ID_BELTARO,
                    ID_LOJA = rg0.Key.ID_LOJA,
                    ID_MOTIVO_CANCELAMENTO = rg0.Key.ID_MOTIVO_CANCELAMENTO,
                    ID_NUMERO_SERIE = rg0.Key.ID_NUMERO_SERIE,
                    ID_PEDIDO = rg0.Key.ID_PEDIDO,
                    ID_SKU = rg0.Key.ID_SKU,
                    ID_SKU_PRECO = rg0.Key.ID_SKU_PRECO,
                    ID_STK_DEPOSITO = rg0.Key.ID_STK_DEPOSITO,
                    ID_VENDEDOR = rg0.Key.ID_VENDEDOR,
                    ITEM_CANCELADO = rg0.Key.ITEM_CANCELADO,
                    ITEM_CANCELADO_ECF = rg0.Key.ITEM_CANCELADO_ECF,
                    LX_TIPO_ATENDIMENTO = rg0.Key.LX_TIPO_ATENDIMENTO,
                    LX_TIPO_ITEM = rg0.Key.LX_TIPO_ITEM,
                    NOME_VENDEDOR = rg0.Key.NOME_VENDEDOR,
                    NUMERO_SERIE = rg0.Key.NUMERO_SERIE,
                    PRECO_BRUTO_ITEM = rg0.Key.PRECO_BRUTO_ITEM,
                    QTDE_ITEM = rg0.Key.QTDE_ITEM,
                    SEQ_ITEM = rg0.Key.SEQ_ITEM,
                    VALOR_ACRESCIMO_SUBTOTAL_RATEIO = rg0.Key.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,
                    VALOR_DESCONTO_SUBTOTAL_RATEIO = rg0.Key.VALOR_DESCONTO_SUBTOTAL_RATEIO,
                    VALOR_ITEM = rg0.Key.VALOR_ITEM,
                    VALOR_ITENS_VALE_PRESENTE = rg0.Key.VALOR_ITENS_VALE_PRESENTE,
                    VALOR_LIQUIDO_PAGO = rg0.Key.VALOR_LIQUIDO_PAGO
                })
                .Select(rg0 => new LJV_ATENDIMENTO_VEND_AUX_W
                {
                    ATENDIMENTO_CANCELADO = rg0.ATENDIMENTO_CANCELADO,
                    ATENDIMENTO_CANCELADO_ECF = rg0.ATENDIMENTO_CANCELADO_ECF,
                    COD_CLASSIF_FISCAL = rg0.COD_CLASSIF_FISCAL,
                    COD_VENDEDOR = rg0.COD_VENDEDOR,
                    DATA_ATENDIMENTO = rg0.DATA_ATENDIMENTO,
                    DESCONTO_ITEM = rg0.DESCONTO_ITEM,
                    ID_ATENDIMENTO = rg0.ID_ATENDIMENTO,
                    ID_ATENDIMENTO_ITEM = rg0.ID_ATENDIMENTO_ITEM,
                    ID_ATENDIMENTO_ITEM_REF = rg0.ID_ATENDIMENTO_ITEM_REF,
                    ID_ATENDIMENTO_VENDEDOR = rg0.ID_ATENDIMENTO_VENDEDOR,
                    ID_CAIXA_CTRL = rg0.ID_CAIXA_CTRL,
                    ID_FILIAL_PFJ = rg0.ID_FILIAL_PFJ,
                    ID_BELTARO = rg0.ID_BELTARO,
                    ID_LOJA = rg0.ID_LOJA,
                    ID_MOTIVO_CANCELAMENTO = rg0.ID_MOTIVO_CANCELAMENTO,
                    ID_NUMERO_SERIE = rg0.ID_NUMERO_SERIE,
                    ID_PEDIDO = rg0.ID_PEDIDO,
                    ID_SKU = rg0.ID_SKU,
                    ID_SKU_PRECO = rg0.ID_SKU_PRECO,
                    ID_STK_DEPOSITO = rg0.ID_STK_DEPOSITO,
                    ID_VENDEDOR = rg0.ID_VENDEDOR,
                    ITEM_CANCELADO = rg0.ITEM_CANCELADO,
                    ITEM_CANCELADO_ECF = rg0.ITEM_CANCELADO_ECF,
                    LX_TIPO_ATENDIMENTO = rg0.LX_TIPO_ATENDIMENTO,
                    LX_TIPO_ITEM = rg0.LX_TIPO_ITEM,
                    NOME_VENDEDOR = rg0.NOME_VENDEDOR,
                    NUMERO_SERIE = rg0.NUMERO_SERIE,
                    PRECO_BRUTO_ITEM = rg0.PRECO_BRUTO_ITEM,
                    QTDE_ITEM = rg0.QTDE_ITEM,
                    SEQ_ITEM = rg0.SEQ_ITEM,
                    VALOR_ACRESCIMO_SUBTOTAL_RATEIO = rg0.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,
                    VALOR_DESCONTO_SUBTOTAL_RATEIO = rg0.VALOR_DESCONTO_SUBTOTAL_RATEIO,
                    VALOR_ITEM = rg0.VALOR_ITEM,
                    VALOR_ITENS_VALE_PRESENTE = rg0.VALOR_ITENS_VALE_PRESENTE,
                    VALOR_LIQUIDO_PAGO = rg0.VALOR_LIQUIDO_PAGO
                });


            // This list starts empty and is passed to ToDynamicLinqExpression alongside the
            // caller's ObjectParameter array. Whatever it holds afterward becomes the positional
            // argument array for the Where call below. The list is created for each call, so
            // values from one query never carry into another.
            var iParameters = new List<object>();
            // The predicate is converted against typeof(LJV_ATENDIMENTO_VEND_AUX_W), the type of
            // the final projection, so property names in the predicate must match members of that
            // class and not columns of either source set. The converted text replaces the caller's
            // predicate string.
            predicate = predicate.ToDynamicLinqExpression(typeof(LJV_ATENDIMENTO_VEND_AUX_W), parameters, iParameters);

            // The filter is applied after the union, grouping and mapping. It therefore tests the
            // deduplicated LJV_ATENDIMENTO_VEND_AUX_W rows rather than either source set on its
            // own. Nothing in this method enumerates queryFinal, so no data is read here. The
            // returned IQueryable runs only when the caller enumerates it, and by then the cast
            // context must still be usable.
            return queryFinal.Where(predicate, iParameters.ToArray());
        }
        #endregion
    }
}

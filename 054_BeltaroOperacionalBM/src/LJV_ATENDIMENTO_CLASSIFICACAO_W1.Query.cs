/*
 * Builds a deferred Entity Framework query that flattens each LJV_ATENDIMENTO_VEND_AUX_W row
 * together with data from LJV_LOJA, TBC_FILIAL, LJV_CAIXA_CTRL, LJV_TERMINAL, LJV_VENDEDOR,
 * LJV_CANAL_VENDA, PRD_SKU_PRODUTO, PRD_ARTIGO and PRD_MERCADOLOGICO into
 * LJV_ATENDIMENTO_CLASSIFICACAO_W1 objects. It then filters those objects with a dynamic LINQ
 * predicate supplied by the caller. Nothing reaches the database until the returned IQueryable is
 * enumerated, and then the joins, the computed discounts and the filter are translated into a
 * single SQL statement. Callers can still append ordering, paging or counting before enumerating.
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
    public partial class LJV_ATENDIMENTO_CLASSIFICACAO_W1
    {
        /// <summary>
        /// Sale items with their salesperson (LJV_ATENDIMENTO_VEND_AUX_W), store, branch, sales channel, the till's terminal and
        /// operator (LJV_CAIXA_CTRL), the SKU and the levels of its article's merchandise classification (PRD_MERCADOLOGICO
        /// ATRIBUTO_01..). VALOR_DESCONTO is the item's own discount plus its share of the subtotal discount, less its share
        /// of the subtotal surcharge; DESCONTO_ITEM is the item's discount less that surcharge; the *_SEM_ACRESC columns leave
        /// the surcharge out.
        /// The caller's predicate (dynamic LINQ over this class's properties) is applied to the projected rows.
        /// </summary>
        public static IQueryable<LJV_ATENDIMENTO_CLASSIFICACAO_W1> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // The context must be a BeltaroOperacional; any other DbContext makes this cast throw
            // InvalidCastException before any query is built.
            BeltaroOperacional _currentContext = (BeltaroOperacional)ctx;
            // Store, LJV_CAIXA_CTRL, terminal, operator and sales channel are inner joins, so an
            // item missing any of them drops out of the result. Branch, SKU, article and
            // classification are left joins through DefaultIfEmpty: a missing match gives null
            // columns instead of losing the row. These left joins cascade, so an item without an
            // SKU also has no article and no classification. The (int?) casts give both join keys
            // the same nullable type, which C# join syntax requires. An item whose ID_FILIAL_PFJ
            // or ID_SKU is null matches nothing and gets null branch or SKU data.
            var queryFinal =
                from x in _currentContext.LJV_ATENDIMENTO_VEND_AUX_W
                join l in _currentContext.LJV_LOJA on x.ID_LOJA equals l.ID_LOJA
                join f0 in _currentContext.TBC_FILIAL on x.ID_FILIAL_PFJ equals (int?)f0.ID_FILIAL_PFJ into fs
                from f in fs.DefaultIfEmpty()
                join cc in _currentContext.LJV_CAIXA_CTRL on x.ID_CAIXA_CTRL equals cc.ID_CAIXA_CTRL
                join t in _currentContext.LJV_TERMINAL on cc.ID_TERMINAL equals t.ID_TERMINAL
                join op in _currentContext.LJV_VENDEDOR on cc.ID_OPERADOR_CAIXA equals op.ID_VENDEDOR
                join cv in _currentContext.LJV_CANAL_VENDA on l.ID_LJV_CANAL_VENDA equals cv.ID_LJV_CANAL_VENDA
                join s0 in _currentContext.PRD_SKU_PRODUTO on x.ID_SKU equals (int?)s0.ID_SKU into ss
                from s in ss.DefaultIfEmpty()
                join ar0 in _currentContext.PRD_ARTIGO on s.ID_ARTIGO equals ar0.ID_ARTIGO into ars
                from ar in ars.DefaultIfEmpty()
                join m0 in _currentContext.PRD_MERCADOLOGICO on ar.ID_PRD_MERCADOLOGICO equals m0.ID_PRD_MERCADOLOGICO into ms
                from m in ms.DefaultIfEmpty()
                select new LJV_ATENDIMENTO_CLASSIFICACAO_W1
                {
                    // Reading through m.ATRIBUTO_0n to COD_ATRIBUTO or DESC_ATRIBUTO is translated
                    // into SQL, so a missing classification or attribute yields null rather than
                    // an exception. In the computed fields, a null discount part counts as 0.
                    // Example: with DESCONTO_ITEM 5, VALOR_DESCONTO_SUBTOTAL_RATEIO 3 and
                    // VALOR_ACRESCIMO_SUBTOTAL_RATEIO 2, VALOR_DESCONTO is 5 + 3 − 2 = 6 and
                    // DESCONTO_ITEM is 5 − 2 = 3. With all three null, both are 0, and a surcharge
                    // larger than the discounts makes them negative.
                    QTDE_ITEM = x.QTDE_ITEM,
                    ID_BELTARO = x.ID_BELTARO,
                    ID_ATENDIMENTO_ITEM = x.ID_ATENDIMENTO_ITEM,
                    ID_ATENDIMENTO_ITEM_REF = x.ID_ATENDIMENTO_ITEM_REF,
                    ID_ATENDIMENTO = x.ID_ATENDIMENTO,
                    ID_SKU_PRECO = x.ID_SKU_PRECO,
                    ID_NUMERO_SERIE = x.ID_NUMERO_SERIE,
                    ID_STK_DEPOSITO = x.ID_STK_DEPOSITO,
                    ID_MOTIVO_CANCELAMENTO = x.ID_MOTIVO_CANCELAMENTO,
                    ID_PEDIDO = x.ID_PEDIDO,
                    NUMERO_SERIE = x.NUMERO_SERIE,
                    LX_TIPO_ITEM = x.LX_TIPO_ITEM,
                    VALOR_ACRESCIMO_SUBTOTAL_RATEIO = x.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,
                    VALOR_DESCONTO_SUBTOTAL_RATEIO = x.VALOR_DESCONTO_SUBTOTAL_RATEIO,
                    VALOR_LIQUIDO_PAGO = x.VALOR_LIQUIDO_PAGO,
                    ID_SKU = x.ID_SKU,
                    ID_VENDEDOR = x.ID_VENDEDOR,
                    COD_VENDEDOR = x.COD_VENDEDOR,
                    NOME_VENDEDOR = x.NOME_VENDEDOR,
                    ITEM_CANCELADO = x.ITEM_CANCELADO,
                    ID_ATENDIMENTO_VENDEDOR = x.ID_ATENDIMENTO_VENDEDOR,
                    ATENDIMENTO_CANCELADO = x.ATENDIMENTO_CANCELADO,
                    ID_FILIAL_PFJ = x.ID_FILIAL_PFJ,
                    ID_LOJA = x.ID_LOJA,
                    ID_CAIXA_CTRL = x.ID_CAIXA_CTRL,
                    DATA_ATENDIMENTO = x.DATA_ATENDIMENTO,
                    COD_LOJA = l.COD_LOJA,
                    DESC_LOJA = l.DESC_LOJA,
                    CODIGO_FILIAL = f.CODIGO_FILIAL,
                    NOME_FILIAL = f.NOME_FILIAL,
                    ID_TERMINAL = t.ID_TERMINAL,
                    COD_TERMINAL = t.COD_TERMINAL,
                    DESC_TERMINAL = t.DESC_TERMINAL,
                    ID_OPERADOR = op.ID_VENDEDOR,
                    COD_OPERADOR = op.COD_VENDEDOR,
                    NOME_OPERADOR = op.NOME_VENDEDOR,
                    COD_SKU = s.COD_SKU,
                    DESC_SKU = s.DESC_SKU,
                    ID_ARTIGO = (int)ar.ID_ARTIGO,
                    ID_ATRIBUTO1 = (int?)m.ID_ATRIBUTO_01,
                    ID_ATRIBUTO2 = (int?)m.ID_ATRIBUTO_02,
                    ID_ATRIBUTO3 = (int?)m.ID_ATRIBUTO_03,
                    ID_ATRIBUTO4 = (int?)m.ID_ATRIBUTO_04,
                    ID_ATRIBUTO5 = (int?)m.ID_ATRIBUTO_05,
                    ID_ATRIBUTO6 = (int?)m.ID_ATRIBUTO_06,
                    ID_ATRIBUTO7 = (int?)m.ID_ATRIBUTO_07,
                    ID_ATRIBUTO8 = (int?)m.ID_ATRIBUTO_08,
                    ID_ATRIBUTO9 = (int?)m.ID_ATRIBUTO_09,
                    VALOR_DESCONTO = (x.DESCONTO_ITEM ?? 0) + (x.VALOR_DESCONTO_SUBTOTAL_RATEIO ?? 0) - (x.VALOR_ACRESCIMO_SUBTOTAL_RATEIO ?? 0),
                    ID_BANDEIRA_REDE = l.ID_BANDEIRA_REDE,
                    ID_LJV_CANAL_VENDA = l.ID_LJV_CANAL_VENDA,
                    COD_CANAL_VENDA = cv.COD_CANAL_VENDA,
                    DESC_CANAL_VENDA = cv.DESC_CANAL_VENDA,
                    COD_ATRIBUTO4 = m.ATRIBUTO_04.COD_ATRIBUTO,
                    DESC_ATRIBUTO4 = m.ATRIBUTO_04.DESC_ATRIBUTO,
                    VALOR_ITEM = x.VALOR_ITEM,
                    LX_TIPO_ATENDIMENTO = x.LX_TIPO_ATENDIMENTO,
                    VALOR_ITENS_VALE_PRESENTE = x.VALOR_ITENS_VALE_PRESENTE,
                    DESCONTO_ITEM = (x.DESCONTO_ITEM ?? 0) - (x.VALOR_ACRESCIMO_SUBTOTAL_RATEIO ?? 0),
                    PRECO_BRUTO_ITEM = x.PRECO_BRUTO_ITEM,
                    COD_CLASSIF_FISCAL = x.COD_CLASSIF_FISCAL,
                    ITEM_CANCELADO_ECF = x.ITEM_CANCELADO_ECF,
                    ATENDIMENTO_CANCELADO_ECF = x.ATENDIMENTO_CANCELADO_ECF,
                    COD_ATRIBUTO1 = m.ATRIBUTO_01.COD_ATRIBUTO,
                    DESC_ATRIBUTO1 = m.ATRIBUTO_01.DESC_ATRIBUTO,
                    COD_ATRIBUTO2 = m.ATRIBUTO_02.COD_ATRIBUTO,
                    DESC_ATRIBUTO2 = m.ATRIBUTO_02.DESC_ATRIBUTO,
                    COD_ATRIBUTO3 = m.ATRIBUTO_03.COD_ATRIBUTO,
                    DESC_ATRIBUTO3 = m.ATRIBUTO_03.DESC_ATRIBUTO,
                    COD_ATRIBUTO5 = m.ATRIBUTO_05.COD_ATRIBUTO,
                    DESC_ATRIBUTO5 = m.ATRIBUTO_05.DESC_ATRIBUTO,
                    COD_ATRIBUTO6 = m.ATRIBUTO_06.COD_ATRIBUTO,
                    DESC_ATRIBUTO6 = m.ATRIBUTO_06.DESC_ATRIBUTO,
                    COD_ATRIBUTO7 = m.ATRIBUTO_07.COD_ATRIBUTO,
                    DESC_ATRIBUTO7 = m.ATRIBUTO_07.DESC_ATRIBUTO,
                    COD_ATRIBUTO8 = m.ATRIBUTO_08.COD_ATRIBUTO,
                    DESC_ATRIBUTO8 = m.ATRIBUTO_08.DESC_ATRIBUTO,
                    COD_ATRIBUTO9 = m.ATRIBUTO_09.COD_ATRIBUTO,
                    DESC_ATRIBUTO9 = m.ATRIBUTO_09.DESC_ATRIBUTO
                };

            // This list receives the parameter values produced while ToDynamicLinqExpression
            // rewrites the predicate; Where then gets them as an array in list order.
            var iParameters = new List<object>();
            predicate = predicate.ToDynamicLinqExpression(typeof(LJV_ATENDIMENTO_CLASSIFICACAO_W1), parameters, iParameters);
            // The filter is composed after the projection, so the predicate may name computed
            // members such as VALOR_DESCONTO or joined ones such as COD_LOJA, and the database
            // evaluates it inside the same statement.
            return queryFinal.Where(predicate, iParameters.ToArray());
        }
    }
}

/*
 * Builds one row per sale item, adding the sale header, return reason, store, sales channel, till
 * terminal and operator, SKU and fiscal operation COO. It then narrows the rows with a caller's
 * text predicate. No item type is excluded by the query itself, so the predicate alone selects the
 * exchange rows. Joins, projection and filter form one unexecuted IQueryable run in the database
 * on enumeration.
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
    public partial class LJV_MOVIMENTO_TROCA_W
    {
        /// <summary>
        /// Sale items with the sale, its return reason (when any), store, sales channel, the till's terminal and operator
        /// (LJV_CAIXA_CTRL), the SKU and the fiscal operation's COO; VALOR_BRUTO is the gross unit price times the quantity.
        /// Exchanges are told apart by the callers through LX_TIPO_ITEM / LX_TIPO_ATENDIMENTO.
        /// The caller's predicate (dynamic LINQ over this class's properties) is applied to the projected rows.
        /// </summary>
        public static IQueryable<LJV_MOVIMENTO_TROCA_W> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // A context of any other type makes this cast throw InvalidCastException.
            BeltaroOperacional _currentContext = (BeltaroOperacional)ctx;
            // Two joins are outer. The return reason is matched through the nullable
            // a.ID_MOTIVO_DEVOLUCAO, hence the short? cast, and the ECF operation through the
            // nullable a.ID_ECF_OPERACAO, hence the long? cast. Sales without either keep their
            // rows. The remaining joins are inner, so an item drops out when its sale lacks a
            // store, channel, till, terminal or operator match. It also drops out when its ID_SKU
            // is null or has no PRD_SKU_PRODUTO row.
            var queryFinal =
                from i in _currentContext.LJV_ATENDIMENTO_ITEM
                join a in _currentContext.LJV_ATENDIMENTO on i.ID_ATENDIMENTO equals a.ID_ATENDIMENTO
                join md0 in _currentContext.LJV_MOTIVO_DEVOLUCAO on a.ID_MOTIVO_DEVOLUCAO equals (short?)md0.ID_MOTIVO_DEVOLUCAO into mds
                from md in mds.DefaultIfEmpty()
                join l in _currentContext.LJV_LOJA on a.ID_LOJA equals l.ID_LOJA
                join cv in _currentContext.LJV_CANAL_VENDA on l.ID_LJV_CANAL_VENDA equals cv.ID_LJV_CANAL_VENDA
                join cc in _currentContext.LJV_CAIXA_CTRL on a.ID_CAIXA_CTRL equals cc.ID_CAIXA_CTRL
                join t in _currentContext.LJV_TERMINAL on cc.ID_TERMINAL equals t.ID_TERMINAL
                join op in _currentContext.LJV_VENDEDOR on cc.ID_OPERADOR_CAIXA equals op.ID_VENDEDOR
                join s in _currentContext.PRD_SKU_PRODUTO on i.ID_SKU equals (int?)s.ID_SKU
                join e0 in _currentContext.LJV_ECF_OPERACAO on a.ID_ECF_OPERACAO equals (long?)e0.ID_ECF_OPERACAO into es
                from e in es.DefaultIfEmpty()
                select new LJV_MOVIMENTO_TROCA_W
                {
                    // ID_MOTIVO_DEVOLUCAO is cast to short? so it can come back null when no
                    // reason matched; the reason code and description and COO are null then too.
                    // VALOR_BRUTO is computed per row before any discount: a gross price of 12.50
                    // and a quantity of 3 give 37.50.
                    ID_ATENDIMENTO_ITEM = i.ID_ATENDIMENTO_ITEM,
                    LX_TIPO_ITEM = i.LX_TIPO_ITEM,
                    QTDE_ITEM = i.QTDE_ITEM,
                    DESCONTO_ITEM = i.DESCONTO_ITEM,
                    VALOR_ITEM = i.VALOR_ITEM,
                    ITEM_CANCELADO = i.ITEM_CANCELADO,
                    VALOR_LIQUIDO_PAGO = i.VALOR_LIQUIDO_PAGO,
                    ID_ATENDIMENTO = a.ID_ATENDIMENTO,
                    LX_TIPO_ATENDIMENTO = a.LX_TIPO_ATENDIMENTO,
                    DATA_ATENDIMENTO = a.DATA_ATENDIMENTO,
                    ATENDIMENTO_CANCELADO = a.ATENDIMENTO_CANCELADO,
                    ID_MOTIVO_DEVOLUCAO = (short?)md.ID_MOTIVO_DEVOLUCAO,
                    COD_MOTIVO_DEVOLUCAO = md.COD_MOTIVO_DEVOLUCAO,
                    DESC_MOTIVO_DEVOLUCAO = md.DESC_MOTIVO_DEVOLUCAO,
                    ID_LOJA = l.ID_LOJA,
                    COD_LOJA = l.COD_LOJA,
                    DESC_LOJA = l.DESC_LOJA,
                    ID_BANDEIRA_REDE = l.ID_BANDEIRA_REDE,
                    ID_LJV_CANAL_VENDA = cv.ID_LJV_CANAL_VENDA,
                    COD_CANAL_VENDA = cv.COD_CANAL_VENDA,
                    DESC_CANAL_VENDA = cv.DESC_CANAL_VENDA,
                    ID_TERMINAL = t.ID_TERMINAL,
                    COD_TERMINAL = t.COD_TERMINAL,
                    DESC_TERMINAL = t.DESC_TERMINAL,
                    ID_OPERADOR = op.ID_VENDEDOR,
                    COD_OPERADOR = op.COD_VENDEDOR,
                    NOME_OPERADOR = op.NOME_VENDEDOR,
                    ID_SKU = s.ID_SKU,
                    COD_SKU = s.COD_SKU,
                    DESC_SKU = s.DESC_SKU,
                    LX_STATUS_ATENDIMENTO = a.LX_STATUS_ATENDIMENTO,
                    COO = e.COO,
                    VALOR_BRUTO = i.PRECO_BRUTO_ITEM * i.QTDE_ITEM,
                    PRECO_BRUTO_ITEM = i.PRECO_BRUTO_ITEM,
                    ITEM_CANCELADO_ECF = i.ITEM_CANCELADO_ECF,
                    ATENDIMENTO_CANCELADO_ECF = a.ATENDIMENTO_CANCELADO_ECF
                };

            // Starts empty. Whatever the conversion adds becomes the Where's positional value
            // array.
            var iParameters = new List<object>();
            // Converted against this projected type, so the predicate can name computed
            // VALOR_BRUTO and the joined codes but not raw table columns.
            predicate = predicate.ToDynamicLinqExpression(typeof(LJV_MOVIMENTO_TROCA_W), parameters, iParameters);
            // Composes the filter without running it; callers can still add ordering or paging
            // before enumeration.
            return queryFinal.Where(predicate, iParameters.ToArray());
        }
    }
}

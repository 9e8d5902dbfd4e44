/*
 * Builds a filterable query of promotion-use rows, widened with their store, sales channel and
 * branch names. V_ATENDIMENTO_PROMOCAO is inner-joined to LJV_LOJA and LJV_CANAL_VENDA and
 * left-joined to TBC_FILIAL, and each row is projected into this class. The caller's predicate
 * string is then rewritten and composed onto the projection. Nothing runs against the database
 * until the caller enumerates the result.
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
    public partial class V_ATENDIMENTO_PROMOCAO_CONSOLIDADO
    {
        /// <summary>
        /// Promotion use per sale (V_ATENDIMENTO_PROMOCAO) with its store, sales channel and branch.
        /// The caller's predicate (dynamic LINQ over this class's properties) is applied to the projected rows.
        /// </summary>
        public static IQueryable<V_ATENDIMENTO_PROMOCAO_CONSOLIDADO> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // The cast throws InvalidCastException for a context of another type, because the
            // entity sets used below exist only on BeltaroOperacional.
            BeltaroOperacional _currentContext = (BeltaroOperacional)ctx;
            // Store and channel are inner joins, so a row is dropped when its ID_LOJA has no store
            // or when its store's ID_LJV_CANAL_VENDA has no channel. The branch join compares the
            // nullable ID_FILIAL_PFJ with the branch key cast to int?, since both sides of equals
            // need one type. DefaultIfEmpty keeps a row whose branch is null or unknown.
            var queryFinal =
                from x in _currentContext.V_ATENDIMENTO_PROMOCAO
                join l in _currentContext.LJV_LOJA on x.ID_LOJA equals l.ID_LOJA
                join cv in _currentContext.LJV_CANAL_VENDA on l.ID_LJV_CANAL_VENDA equals cv.ID_LJV_CANAL_VENDA
                join f0 in _currentContext.TBC_FILIAL on x.ID_FILIAL_PFJ equals (int?)f0.ID_FILIAL_PFJ into fs
                from f in fs.DefaultIfEmpty()
                select new V_ATENDIMENTO_PROMOCAO_CONSOLIDADO
                {
                    // Everything up to VALOR_DESCONTO_ITENS is copied unchanged from the promotion
                    // row, and the store and channel columns follow. For a row with ID_FILIAL_PFJ
                    // null, CODIGO_FILIAL and NOME_FILIAL come back null, because the SQL for the
                    // left join yields null columns where f has no match.
                    ID_V_ATENDIMENTO_PROMOCAO = x.ID_V_ATENDIMENTO_PROMOCAO,
                    ID_BELTARO = x.ID_BELTARO,
                    ID_GPECON = x.ID_GPECON,
                    ID_ATENDIMENTO = x.ID_ATENDIMENTO,
                    ID_ATENDIMENTO_CARGA = x.ID_ATENDIMENTO_CARGA,
                    ID_FILIAL_PFJ = x.ID_FILIAL_PFJ,
                    ID_LOJA = x.ID_LOJA,
                    ID_CAIXA_CTRL = x.ID_CAIXA_CTRL,
                    ID_OPERACAO_VENDA = x.ID_OPERACAO_VENDA,
                    ID_ECF_OPERACAO = x.ID_ECF_OPERACAO,
                    ID_TAB_PRECO = x.ID_TAB_PRECO,
                    ID_MOTIVO_CANCELAMENTO = x.ID_MOTIVO_CANCELAMENTO,
                    ID_MOTIVO_DEVOLUCAO = x.ID_MOTIVO_DEVOLUCAO,
                    ID_CRM_PFJ = x.ID_CRM_PFJ,
                    LX_TIPO_ATENDIMENTO = x.LX_TIPO_ATENDIMENTO,
                    NUMERO_ATENDIMENTO = x.NUMERO_ATENDIMENTO,
                    DATA_ATENDIMENTO = x.DATA_ATENDIMENTO,
                    HORA_INICIO = x.HORA_INICIO,
                    HORA_FIM = x.HORA_FIM,
                    TEMPO_TOTAL = x.TEMPO_TOTAL,
                    CPF_CNPJ = x.CPF_CNPJ,
                    QTDE_MERCADORIA_SERVICO = x.QTDE_MERCADORIA_SERVICO,
                    VALOR_MERCADORIA_SERVICO = x.VALOR_MERCADORIA_SERVICO,
                    VALOR_DESCONTO_SUBTOTAL = x.VALOR_DESCONTO_SUBTOTAL,
                    VALOR_ACRESCIMO_SUBTOTAL = x.VALOR_ACRESCIMO_SUBTOTAL,
                    VALOR_CUPOM_FISCAL = x.VALOR_CUPOM_FISCAL,
                    VALOR_ITENS_VALE_PRESENTE = x.VALOR_ITENS_VALE_PRESENTE,
                    VALOR_ITENS_RECEBIMENTO = x.VALOR_ITENS_RECEBIMENTO,
                    VALOR_ITENS_PEDIDO = x.VALOR_ITENS_PEDIDO,
                    VALOR_IMPOSTO_AGREGADO = x.VALOR_IMPOSTO_AGREGADO,
                    VALOR_TOTAL = x.VALOR_TOTAL,
                    ATENDIMENTO_CANCELADO = x.ATENDIMENTO_CANCELADO,
                    ATENDIMENTO_CANCELADO_ECF = x.ATENDIMENTO_CANCELADO_ECF,
                    DATA_HORA_CANCELAMENTO = x.DATA_HORA_CANCELAMENTO,
                    LX_STATUS_ATENDIMENTO = x.LX_STATUS_ATENDIMENTO,
                    LX_STATUS_REGISTRO = x.LX_STATUS_REGISTRO,
                    VALOR_DESCONTO_ITENS = x.VALOR_DESCONTO_ITENS,
                    COD_LOJA = l.COD_LOJA,
                    DESC_LOJA = l.DESC_LOJA,
                    ID_BANDEIRA_REDE = l.ID_BANDEIRA_REDE,
                    ID_LJV_CANAL_VENDA = l.ID_LJV_CANAL_VENDA,
                    COD_CANAL_VENDA = cv.COD_CANAL_VENDA,
                    DESC_CANAL_VENDA = cv.DESC_CANAL_VENDA,
                    CODIGO_FILIAL = f.CODIGO_FILIAL,
                    NOME_FILIAL = f.NOME_FILIAL
                };

            // ToDynamicLinqExpression fills this list from the ObjectParameters, and its contents
            // go to Where together with the rewritten string.
            var iParameters = new List<object>();
            // The projected type is passed so that the rewrite works on the same class the Where
            // below filters; this is why a predicate can name COD_CANAL_VENDA or NOME_FILIAL
            // directly.
            predicate = predicate.ToDynamicLinqExpression(typeof(V_ATENDIMENTO_PROMOCAO_CONSOLIDADO), parameters, iParameters);
            // The filter is composed onto the IQueryable, so EF sends it in the same SQL statement
            // instead of filtering rows after they are loaded.
            return queryFinal.Where(predicate, iParameters.ToArray());
        }
    }
}

/*
 * Builds a deferred query of sale-item rows joined out to the item's sale, store, branch,
 * customer, SKU, discounts, promotion and offer types, then filters them with a dynamic LINQ
 * predicate. Nothing runs until the caller enumerates the result, at which point Entity Framework
 * sends the joins, projection and filter as one SQL statement.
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
    public partial class PromocaoAtendimento
    {
        /// <summary>
        /// Sale items with their sale, store, branch, customer and SKU, and the promotion (PRM_PROMOCAO) and offer type
        /// of the discount given on the item (LJV_ATENDIMENTO_DESCONTO); items without a promotion discount keep null promotion columns.
        /// The caller's predicate (dynamic LINQ over this class's properties) is applied to the projected rows.
        /// </summary>
        public static IQueryable<PromocaoAtendimento> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // The context must be BeltaroOperacional; any other DbContext makes this cast throw
            // InvalidCastException.
            BeltaroOperacional _currentContext = (BeltaroOperacional)ctx;
            // Item to sale and sale to store are inner joins, so items missing either are dropped;
            // all the others are left joins. The discount and offer-type joins can repeat an item.
            // For example, one discount whose promotion has two offer-type rows gives two rows,
            // each carrying the item's full VALOR_ITEM, so a total over the result counts that
            // item twice. The nullable casts on the join keys give both sides of each equals the
            // same type.
            var queryFinal =
                from i in _currentContext.LJV_ATENDIMENTO_ITEM
                join a in _currentContext.LJV_ATENDIMENTO on i.ID_ATENDIMENTO equals a.ID_ATENDIMENTO
                join l in _currentContext.LJV_LOJA on a.ID_LOJA equals l.ID_LOJA
                join f0 in _currentContext.TBC_FILIAL on a.ID_FILIAL_PFJ equals (int?)f0.ID_FILIAL_PFJ into fs
                from f in fs.DefaultIfEmpty()
                join c0 in _currentContext.CRM_PFJ on a.ID_CRM_PFJ equals (long?)c0.ID_CRM_PFJ into cs
                from c in cs.DefaultIfEmpty()
                join s0 in _currentContext.PRD_SKU_PRODUTO on i.ID_SKU equals (int?)s0.ID_SKU into ss
                from s in ss.DefaultIfEmpty()
                join d0 in _currentContext.LJV_ATENDIMENTO_DESCONTO on (long?)i.ID_ATENDIMENTO_ITEM equals d0.ID_ATENDIMENTO_ITEM into ds
                from d in ds.DefaultIfEmpty()
                join p0 in _currentContext.PRM_PROMOCAO on d.ID_PROMOCAO equals (int?)p0.ID_PROMOCAO into ps
                from p in ps.DefaultIfEmpty()
                join pto0 in _currentContext.PRM_PROMOCAO_TIPO_OFERTA on (int?)p.ID_PROMOCAO equals (int?)pto0.ID_PROMOCAO into ptos
                from pto in ptos.DefaultIfEmpty()
                join to0 in _currentContext.PRM_TIPO_OFERTA on (int?)pto.ID_TIPO_OFERTA equals (int?)to0.ID_TIPO_OFERTA into tos
                from to in tos.DefaultIfEmpty()
                select new PromocaoAtendimento
                {
                    // Columns from left-joined rows come back null when no row matched, and the
                    // (int?), (DateTime?), (byte?) and (bool?) casts let those nulls materialize.
                    // ID_PROMOCAO_DESC comes from the discount and ID_PROMOCAO from the promotion,
                    // so a discount naming a promotion with no row shows the first set and the
                    // second null.
                    QTDE_ITEM = i.QTDE_ITEM,
                    PRECO_BRUTO_ITEM = i.PRECO_BRUTO_ITEM,
                    DESCONTO_ITEM = i.DESCONTO_ITEM,
                    VALOR_ITEM = i.VALOR_ITEM,
                    VALOR_DESCONTO_SUBTOTAL_RATEIO = i.VALOR_DESCONTO_SUBTOTAL_RATEIO,
                    VALOR_LIQUIDO_PAGO = i.VALOR_LIQUIDO_PAGO,
                    NUMERO_ATENDIMENTO = a.NUMERO_ATENDIMENTO,
                    DATA_ATENDIMENTO = a.DATA_ATENDIMENTO,
                    CPF_CNPJ = a.CPF_CNPJ,
                    QTDE_MERCADORIA_SERVICO = a.QTDE_MERCADORIA_SERVICO,
                    VALOR_MERCADORIA_SERVICO = a.VALOR_MERCADORIA_SERVICO,
                    VALOR_CUPOM_FISCAL = a.VALOR_CUPOM_FISCAL,
                    COD_LOJA = l.COD_LOJA,
                    DESC_LOJA = l.DESC_LOJA,
                    CNPJ_CPF = c.CNPJ_CPF,
                    COD_SKU = s.COD_SKU,
                    ID_PROMOCAO_DESC = d.ID_PROMOCAO,
                    DESC_SKU = s.DESC_SKU,
                    ID_PROMOCAO = (int?)p.ID_PROMOCAO,
                    DESC_PROMOCAO = p.DESC_PROMOCAO,
                    DATA_ATIVAR = (DateTime?)p.DATA_ATIVAR,
                    DATA_CADASTRAMENTO = (DateTime?)p.DATA_CADASTRAMENTO,
                    DATA_DESATIVAR = (DateTime?)p.DATA_DESATIVAR,
                    LX_PRIORIDADE_PROMOCAO = (byte?)p.LX_PRIORIDADE_PROMOCAO,
                    INDICA_EXCLUSIVA = (bool?)p.INDICA_EXCLUSIVA,
                    INDICA_COMPULSORIA = (bool?)p.INDICA_COMPULSORIA,
                    INDICA_INATIVO = (bool?)p.INDICA_INATIVO,
                    ID_PROMOCAO_GRUPO = p.ID_PROMOCAO_GRUPO,
                    ID_TIPO_OFERTA = (int?)to.ID_TIPO_OFERTA,
                    DESC_TIPO_OFERTA = to.DESC_TIPO_OFERTA,
                    CODIGO_FILIAL = f.CODIGO_FILIAL,
                    NOME_FILIAL = f.NOME_FILIAL
                };

            var iParameters = new List<object>();
            // Rewrites the predicate against PromocaoAtendimento's properties and gathers the
            // values it refers to into iParameters, which Where then receives in order.
            predicate = predicate.ToDynamicLinqExpression(typeof(PromocaoAtendimento), parameters, iParameters);
            return queryFinal.Where(predicate, iParameters.ToArray());
        }
    }
}

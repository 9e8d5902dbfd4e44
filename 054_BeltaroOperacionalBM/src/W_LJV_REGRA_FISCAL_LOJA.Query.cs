/*
 * Builds a deferred query that joins each SKU tax rule row to its rule, store and SKU, and
 * optionally to its embedded-tax rates and the store's branch. It then filters the projected rows
 * with a dynamic predicate supplied by the caller. The three inner joins drop rows that lack a
 * rule, store or SKU row. The two left joins keep the row and leave the missing columns null. The
 * caller's parameters pass through ToDynamicLinqExpression into the final Where.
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
    public partial class W_LJV_REGRA_FISCAL_LOJA
    {
        /// <summary>
        /// The store tax rule of each SKU (LJV_REGRA_FISCAL_SKU) with its rule, the embedded-tax rates (IBPT) when the
        /// SKU row points at them, the store, its branch and the SKU.
        /// The caller's predicate (dynamic LINQ over this class's properties) is applied to the projected rows.
        /// </summary>
        public static IQueryable<W_LJV_REGRA_FISCAL_LOJA> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // Throws InvalidCastException when ctx is not a BeltaroOperacional.
            BeltaroOperacional _currentContext = (BeltaroOperacional)ctx;
            // The branch join reads l, so it has to follow the store join. The (int?) cast lets
            // the nullable ID_REGRA_FISCAL_EMBUTIDO be compared with the rate key, and a null
            // reference matches no rate row, so DefaultIfEmpty keeps the row.
            var queryFinal =
                from rs in _currentContext.LJV_REGRA_FISCAL_SKU
                join r in _currentContext.LJV_REGRA_FISCAL on rs.ID_REGRA_FISCAL equals r.ID_REGRA_FISCAL
                join e0 in _currentContext.LJV_REGRA_FISCAL_EMBUTIDO on rs.ID_REGRA_FISCAL_EMBUTIDO equals (int?)e0.ID_REGRA_FISCAL_EMBUTIDO into es
                from e in es.DefaultIfEmpty()
                join l in _currentContext.LJV_LOJA on rs.ID_LOJA equals l.ID_LOJA
                join f0 in _currentContext.TBC_FILIAL on l.ID_FILIAL_PFJ equals f0.ID_FILIAL_PFJ into fs
                from f in fs.DefaultIfEmpty()
                join s in _currentContext.PRD_SKU_PRODUTO on rs.ID_SKU equals s.ID_SKU
                select new W_LJV_REGRA_FISCAL_LOJA
                {
                    // e and f are null when their left join found nothing. The query is translated
                    // to SQL, where reading their columns yields NULL, and the (int?) cast gives
                    // ID_GPECON a type that can hold that.
                    ID_REGRA_FISCAL = r.ID_REGRA_FISCAL,
                    INATIVO_REGRA_FISCAL = r.INATIVO,
                    ID_LOJA = rs.ID_LOJA,
                    ID_SKU = rs.ID_SKU,
                    ID_CFOP = rs.ID_CFOP,
                    DATA_ATIVACAO = rs.DATA_ATIVACAO,
                    DATA_DESATIVACAO = rs.DATA_DESATIVACAO,
                    ALIQUOTA_FEDERAL = e.ALIQUOTA_FEDERAL,
                    ALIQUOTA_ESTADUAL = e.ALIQUOTA_ESTADUAL,
                    ALIQUOTA_MUNICIPAL = e.ALIQUOTA_MUNICIPAL,
                    FONTE = e.FONTE,
                    CHAVE_IBPT = e.CHAVE_IBPT,
                    DATA_INICIO_VIGENCIA = e.DATA_INICIO_VIGENCIA,
                    COD_LOJA = l.COD_LOJA,
                    DESC_LOJA = l.DESC_LOJA,
                    ID_GPECON = (int?)f.ID_GPECON,
                    CODIGO_FILIAL = f.CODIGO_FILIAL,
                    NOME_FILIAL = f.NOME_FILIAL,
                    COD_SKU = s.COD_SKU,
                    DESC_SKU = s.DESC_SKU,
                    INATIVO = s.INATIVO
                };

            // Gathers the values that the rewritten predicate refers to; it is passed to Where
            // alongside that predicate.
            var iParameters = new List<object>();
            // Rewrites the predicate against the projected type, so it can filter on joined
            // columns such as COD_LOJA or NOME_FILIAL.
            predicate = predicate.ToDynamicLinqExpression(typeof(W_LJV_REGRA_FISCAL_LOJA), parameters, iParameters);
            // Composed after the select, so the filter applies to the projected rows and the query
            // stays deferred.
            return queryFinal.Where(predicate, iParameters.ToArray());
        }
    }
}

/*
 * Builds a deferred query over the tax lines of each store tax rule. Each LJV_REGRA_FISCAL_IMPOSTO
 * row is inner-joined to its LJV_CAD_REGRA_FISCAL entry and to its rule. It is then left-joined to
 * the tax, tax situation and base modality lookups. The projection puts the entry's own columns
 * next to the lookup codes and descriptions, and the caller's dynamic predicate filters the
 * result.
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
    public partial class W_LJV_REGRA_FISCAL_LOJA_IMPOSTO
    {
        /// <summary>
        /// The taxes of each store tax rule (LJV_REGRA_FISCAL_IMPOSTO -> LJV_CAD_REGRA_FISCAL) with the tax, its
        /// tax situation (CST) and its base modality, each left-joined because the rule's columns may be empty.
        /// The caller's predicate (dynamic LINQ over this class's properties) is applied to the projected rows.
        /// </summary>
        public static IQueryable<W_LJV_REGRA_FISCAL_LOJA_IMPOSTO> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // Throws InvalidCastException when ctx is not a BeltaroOperacional.
            BeltaroOperacional _currentContext = (BeltaroOperacional)ctx;
            // The (short?) casts give each lookup key the nullable type of the entry's column so
            // the equality compiles. An entry whose column is null matches nothing, and
            // DefaultIfEmpty still keeps its row. The join with LJV_REGRA_FISCAL contributes only
            // its key, which equals ri.ID_REGRA_FISCAL, so its effect is to drop tax lines whose
            // rule row is missing.
            var queryFinal =
                from ri in _currentContext.LJV_REGRA_FISCAL_IMPOSTO
                join c in _currentContext.LJV_CAD_REGRA_FISCAL on ri.ID_CAD_REGRA_FISCAL equals c.ID_CAD_REGRA_FISCAL
                join r in _currentContext.LJV_REGRA_FISCAL on ri.ID_REGRA_FISCAL equals r.ID_REGRA_FISCAL
                join i0 in _currentContext.LCF_IMPOSTO on c.ID_IMPOSTO equals (short?)i0.ID_IMPOSTO into imps
                from i in imps.DefaultIfEmpty()
                join cst0 in _currentContext.LCF_IMPOSTO_CST on c.ID_IMPOSTO_CST equals (short?)cst0.ID_IMPOSTO_CST into csts
                from cst in csts.DefaultIfEmpty()
                join mb0 in _currentContext.LCF_IMPOSTO_MODALIDADE_BASE on c.ID_IMPOSTO_MODALIDADE_BASE equals (short?)mb0.ID_IMPOSTO_MODALIDADE_BASE into mbs
                from mb in mbs.DefaultIfEmpty()
                select new W_LJV_REGRA_FISCAL_LOJA_IMPOSTO
                {
                    // i, cst and mb are null for unmatched lookups, so their code and description
                    // columns come out NULL in SQL. The ids are read from c instead, so they can
                    // be filled even when no lookup row matched.
                    ID_REGRA_FISCAL_IMPOSTO = ri.ID_REGRA_FISCAL_IMPOSTO,
                    ID_CAD_REGRA_FISCAL = c.ID_CAD_REGRA_FISCAL,
                    EX_ID_IMPOSTO_REGRA = c.EX_ID_IMPOSTO_REGRA,
                    ID_REGRA_FISCAL = r.ID_REGRA_FISCAL,
                    ID_IMPOSTO = c.ID_IMPOSTO,
                    TAXA_IMPOSTO = c.TAXA_IMPOSTO,
                    ID_IMPOSTO_CST = c.ID_IMPOSTO_CST,
                    ID_IMPOSTO_MODALIDADE_BASE = c.ID_IMPOSTO_MODALIDADE_BASE,
                    PORC_REDUCAO_BASE = c.PORC_REDUCAO_BASE,
                    TEXTO_LEGAL_COMPLEMENTAR_NF = c.TEXTO_LEGAL_COMPLEMENTAR_NF,
                    DESC_IMPOSTO = i.DESC_IMPOSTO,
                    COD_SITUACAO_TRIBUTARIA = cst.COD_SITUACAO_TRIBUTARIA,
                    DESC_SITUACAO_TRIBUTARIA = cst.DESC_SITUACAO_TRIBUTARIA,
                    COD_MODALIDADE_BASE = mb.COD_MODALIDADE_BASE,
                    DESC_MODALIDADE_BASE = mb.DESC_MODALIDADE_BASE
                };

            // Holds the parameter values collected while rewriting the predicate; it must stay
            // paired with that predicate.
            var iParameters = new List<object>();
            // Rewrites the caller's predicate against W_LJV_REGRA_FISCAL_LOJA_IMPOSTO, so it can
            // name lookup fields such as COD_SITUACAO_TRIBUTARIA.
            predicate = predicate.ToDynamicLinqExpression(typeof(W_LJV_REGRA_FISCAL_LOJA_IMPOSTO), parameters, iParameters);
            // The filter is composed onto the projection, and the database is queried only when
            // the result is enumerated.
            return queryFinal.Where(predicate, iParameters.ToArray());
        }
    }
}

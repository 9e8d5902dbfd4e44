/*
 * Checks whether a barcode is already registered under a given ID_BELTARO, and builds the query
 * behind a CEST lookup from a fiscal classification. The lookup reads the classification code and
 * id out of the search expressions and marks them excluded. The remaining expressions become an
 * Entity SQL filter on LCF_COD_ESPECIFICADOR_ST, joined to the classification link rows for that
 * id. If that finds nothing, it falls back to matching the classification code by ever shorter
 * prefixes. The ref search definition is replaced only when a classification code was supplied.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;

    public partial class PrdArtigo : Beltaro.Data.Entity
    {

        /// <summary>
        /// Verifica se o código de barras está em uso
        /// </summary>
        /// <param name="codigoBarra">código de barras</param>
        /// <param name="idBeltaro">ID BELTARO que o registro deve possuir para a correspondência</param>
        public static bool VerificaCodigoBarra(Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService context, string codigoBarra, Nullable<int> idBeltaro)
        {
            bool IsExistCodigoBarra = false;

            // Both sides are trimmed of whitespace before comparing, and ID_BELTARO must equal
            // idBeltaro, so a code held under another ID does not count as in use.
            var xlistaBarras = context.GetEDM().PRD_SKU_CODIGO_BARRA.Where(f => f.CODIGO_BARRA.TrimStart(new char[] { }).TrimEnd(new char[] { }) == codigoBarra.TrimStart(new char[] { }).TrimEnd(new char[] { })
                                                                             && f.ID_BELTARO == idBeltaro
                                                                   ).ToList();

            // The result is true as soon as one matching row exists; the rows themselves are not
            // used.
            if (xlistaBarras != null && xlistaBarras.Any()) IsExistCodigoBarra = true;

            return IsExistCodigoBarra;
        }

        /// <summary>
        /// Rewrites searchDefinition in place; when CodClassifFiscal is missing or empty the
        /// caller's query is returned unchanged.
        /// </summary>
        public static void OnLookingUpLookUpLcfCodEspecificadorStArtigo(ref IQueryable<LookUpLcfCodEspecificadorStArtigo> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            string CodClassifFiscal = string.Empty;
            int IdClassifFiscal = 0;
            BeltaroOperacional context = new BeltaroOperacional();

            // Both values stay at their defaults (empty string, 0) when the search carries no
            // expression for them.
            if (entitySearch.GetExpressionValue("CodClassifFiscal", 1) != null) { CodClassifFiscal = entitySearch.GetExpressionValue("CodClassifFiscal", 1).ToString(); }
            if (entitySearch.GetExpressionValue("IdClassifFiscal", 1) != null) { IdClassifFiscal = Convert.ToInt32(entitySearch.GetExpressionValue("IdClassifFiscal", 1)); }

            //Removendo dados que atrapalham a consulta interna.
            for (int i = 0; i < entitySearch.Expressions.Count() - 1; i++)
            {
                // The expression holding the field name and the two after it are excluded, plus a
                // third when one exists, so neither field reaches the generated filter.
                if (entitySearch.Expressions[i].Value.ToString() == "CodClassifFiscal" || entitySearch.Expressions[i].Value.ToString() == "IdClassifFiscal")
                {
                    entitySearch.Expressions[i].Excluded = true;
                    entitySearch.Expressions[i + 1].Excluded = true;
                    entitySearch.Expressions[i + 2].Excluded = true;
                    if ((entitySearch.Expressions.Count - 1) > (i + 2)) entitySearch.Expressions[i + 3].Excluded = true;
                }
            }

            var itensNaoExcluidos = entitySearch.Expressions.Where(r => !r.Excluded);
            // Removing those expressions can leave a connector at either end, and a filter may not
            // start or end with one, so a leading or trailing "Condition" is dropped.
            if ((itensNaoExcluidos.Count() > 0) && ((itensNaoExcluidos.First().Name == "Condition"))) itensNaoExcluidos.First().Excluded = true;
            if ((itensNaoExcluidos.Count() > 0) && ((itensNaoExcluidos.Last().Name == "Condition"))) itensNaoExcluidos.Last().Excluded = true;
            
            string strWhereContext = string.Empty;
            List<ObjectParameter> prmtWhereContext = new List<ObjectParameter>();
            // Count includes excluded expressions, so this block can still run with everything
            // excluded.
            if (entitySearch.Expressions.Count > 0)
            {
                var entity = new List<EntitySearch> {entitySearch};
                // Produces Entity SQL text against alias "it" plus its ObjectParameter list for
                // the Where below.
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(entity, typeof(LookUpLcfCodEspecificadorSt), true);
                filters.GetEntityQueryExpression(ref strWhereContext, prmtWhereContext, "", "it", 0);
            }
            
            // With no user filter, "true" makes the string Where accept every row.
            if (strWhereContext.IsNullOrEmpty()) strWhereContext = "true";

            if (!CodClassifFiscal.IsNullOrEmpty())
            {
                // Only CEST rows linked to IdClassifFiscal are kept; IndicaPrincipal0 is true when
                // any local list entry of the link is marked principal.
                searchDefinition = context.LCF_COD_ESPECIFICADOR_ST_CLASSIF.Join(context.LCF_COD_ESPECIFICADOR_ST.Where(strWhereContext, prmtWhereContext.ToArray()), LcfCest => LcfCest.ID_CEST, LcfCest1 => LcfCest1.ID_CEST, (LcfCest, LcfCest1) => new { LcfCest, LcfCest1 }).Where(h => h.LcfCest.ID_CLASSIF_FISCAL == IdClassifFiscal).Select(h => new LookUpLcfCodEspecificadorStArtigo()
                {
                    CodCest = h.LcfCest1.COD_CEST,
                    DescCest = h.LcfCest1.DESC_CEST,
                    CodClassifFiscal = h.LcfCest1.COD_CLASSIF_FISCAL,
                    IdCest = h.LcfCest1.ID_CEST,
                    IndicaPrincipal0 = h.LcfCest.LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL_LISTA.Any(e => e.INDICA_PRINCIPAL)
                });

                // Count runs the query against the database, and so does every check in the loop.
                if (searchDefinition.Count() == 0)
                {
                    // For code "84212100" the tries use "84212100", "8421210", … down to "84",
                    // stopping at the first prefix with results.
                    int qtdeCarct = CodClassifFiscal.Length;
                    // Tenta a busca retirando um caracter por vez ate a quantidade de 2 no cód classificacao fiscal
                    while ((searchDefinition.Count() == 0) && (qtdeCarct > 1))
                    {
                        string filtroCodClasFiscal = CodClassifFiscal.Substring(0, qtdeCarct);

                        // The fallback ignores the user filter and IdClassifFiscal, skips
                        // INDICA_SUPERIOR rows and leaves IndicaPrincipal0 at its default.
                        searchDefinition = context.LCF_COD_ESPECIFICADOR_ST.Where(cest => cest.COD_CLASSIF_FISCAL == filtroCodClasFiscal && cest.INDICA_SUPERIOR == false).Select(cest => new LookUpLcfCodEspecificadorStArtigo()
                        {
                            CodCest = cest.COD_CEST,
                            DescCest = cest.DESC_CEST,
                            CodClassifFiscal = cest.COD_CLASSIF_FISCAL,
                            IdCest = cest.ID_CEST
                        });
                        // Once the length reaches 1 the loop ends, even if the last query is still
                        // empty.
                        qtdeCarct = qtdeCarct - 1;
                    }
                }

            }
        }
    }
}

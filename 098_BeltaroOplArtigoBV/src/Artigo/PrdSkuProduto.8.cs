/*
 * Server-side lookup callbacks for a product SKU entity that narrow the queries behind two lookup
 * fields. Each receives the query by ref and replaces it, so the caller reads the narrowed query
 * back. The finality lookup keeps only rows flagged for products. The specifier lookup removes the
 * classification criteria from the user's search, turns the remaining criteria into an Entity SQL
 * where clause, and joins it to the classification link table. If nothing matches, it falls back
 * to shorter and shorter prefixes of the classification code.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using System.Xml.Serialization;
using System.Data.Entity.Core.Objects;
using System.ComponentModel.DataAnnotations;
using System.Xml.Schema;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public partial class PrdSkuProduto : Beltaro.Data.Entity
    {
        #region RegionServerCallbacks

        public static void OnLookingUpLookUpLcfFinalidade(ref IQueryable<LookUpLcfFinalidade> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            searchDefinition = searchDefinition.Where(e => e.IndicaProduto == true);
        }

        
        public static void OnLookingUpLookUpLcfCodEspecificadorSt(ref IQueryable<LookUpLcfCodEspecificadorSt> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            string codClasFiscalSelecionado = string.Empty;
            int idClassifFiscal = 0;
            BeltaroOperacional bo = new BeltaroOperacional();
            // The classification code and id come in as search expressions, not as parameters;
            // when they are absent, the code stays empty and the id stays zero.
            if (entitySearch.GetExpressionValue("CodClassifFiscal") != null)
                codClasFiscalSelecionado = entitySearch.GetExpressionValue("CodClassifFiscal").ToString();
            if (entitySearch.GetExpressionValue("IdClassifFiscal") != null)
                idClassifFiscal = Convert.ToInt32(entitySearch.GetExpressionValue("IdClassifFiscal"));

            // When an expression's value names either classification field, it and the next two
            // expressions are excluded, plus a third when the list is long enough, so none of them
            // reach the generated where clause.
            for (int i = 0; i < entitySearch.Expressions.Count() - 1; i++)
            {
                if (entitySearch.Expressions[i].Value.ToString() == "CodClassifFiscal" || entitySearch.Expressions[i].Value.ToString() == "IdClassifFiscal")
                {
                    entitySearch.Expressions[i].Excluded = true;
                    entitySearch.Expressions[i + 1].Excluded = true;
                    entitySearch.Expressions[i + 2].Excluded = true;
                    if (entitySearch.Expressions.Count > i + 3)
                        entitySearch.Expressions[i + 3].Excluded = true;
                }
            }

            // After those exclusions, a "Condition" expression left at either end of the remaining
            // list is excluded too, so the clause does not start or end with it.
            var query = entitySearch.Expressions.Where(r => !r.Excluded);
            if (query.Count() > 0)
            {
                var first = query.First();
                var last = query.Last();
                if ((first.Name == "Condition"))
                    first.Excluded = true;
                if ((last.Name == "Condition"))
                    last.Excluded = true;
            }

            string whereClause = string.Empty;
            List<ObjectParameter> whereParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                // Field names are mapped to data keys of the lookup type, then written into
                // whereClause and whereParameters with "it" as the row alias.
                var lEntitySearhs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpLcfCodEspecificadorSt), true);
                DbContextExtensions.GetEntityQueryExpression(lEntitySearhs, ref whereClause, whereParameters, "", "it", 0);
            }
            if (whereClause.IsNullOrEmpty()) //aplica pesquisa padrão caso o filtro no findcontrol esteja limpo
                whereClause = "true";


            // With no classification code, the incoming query is returned unchanged and the where
            // clause built above is not applied.
            if (!codClasFiscalSelecionado.IsNullOrEmpty()){
                // Keeps specifier rows linked to the selected classification id that also pass the
                // user's filter; IndicaPrincipal0 is true when any local list entry of the link is
                // marked principal.
                searchDefinition = bo.LCF_COD_ESPECIFICADOR_ST_CLASSIF
                    .Join(bo.LCF_COD_ESPECIFICADOR_ST.Where(whereClause, whereParameters.ToArray()), LcfCest => LcfCest.ID_CEST, LcfCest1 => LcfCest1.ID_CEST, (LcfCest, LcfCest1) => new { LcfCest, LcfCest1 })
                    .Where(h => h.LcfCest.ID_CLASSIF_FISCAL == idClassifFiscal)
                    .Select(h => new LookUpLcfCodEspecificadorSt
                    {
                        CodCest = h.LcfCest1.COD_CEST,
                        DescCest = h.LcfCest1.DESC_CEST,
                        CodClassifFiscal = h.LcfCest1.COD_CLASSIF_FISCAL,
                        IdCest = h.LcfCest1.ID_CEST,
                        IndicaPrincipal0 = h.LcfCest.LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL_LISTA.Any(e => e.INDICA_PRINCIPAL),
                    });

                // The fallback matches the code directly on the specifier table, without the link
                // table or the user's filter, and excludes rows flagged as superior.
                if (searchDefinition.Count() == 0)
                {
                    int maxKey = codClasFiscalSelecionado.Length;
                    // Each Count() runs the query. For the code "84713012", prefixes of length 8,
                    // 7 and so on down to 2 ("84") are tried until one returns rows; a
                    // single-character prefix is never tried.
                    while (searchDefinition.Count() == 0 && (maxKey > 1))
                    {
                        string filtroCodClasFiscal = codClasFiscalSelecionado.Substring(0, maxKey);
                        searchDefinition = bo.LCF_COD_ESPECIFICADOR_ST
                            .Where(cest => cest.COD_CLASSIF_FISCAL == filtroCodClasFiscal && cest.INDICA_SUPERIOR == false)
                            .Select(cest => new LookUpLcfCodEspecificadorSt
                            {
                                CodCest = cest.COD_CEST,
                                DescCest = cest.DESC_CEST,
                                CodClassifFiscal = cest.COD_CLASSIF_FISCAL,
                                IdCest = cest.ID_CEST,
                            });
                        maxKey--;
                    }
                }
            }
        }

        #endregion
    }
}

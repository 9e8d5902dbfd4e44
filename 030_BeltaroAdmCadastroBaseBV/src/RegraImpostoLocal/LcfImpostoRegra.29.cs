/*
 * Supplies lookup filters for a tax-rule entity. The static hook reads classification values from
 * the incoming search and removes them from its generic expressions. It turns the remaining
 * expressions into a dynamic where clause and queries CEST rows joined to their classification
 * links by classification id. If that finds nothing, it retries with progressively shorter
 * classification-code prefixes. The instance method builds a search that limits tax-modality
 * lookups to the entity's current tax id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Administrativo.BM;
using System.ComponentModel.Composition;
using System.Data.Entity;
using Beltaro.Operacional.BM;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    public partial class LcfImpostoRegra : Entity
    {
        /// <summary>
        /// Replaces searchDefinition with the query to run for the lookup; the other parameters are
        /// only read, apart from the Excluded flags set on entitySearch's expressions.
        /// </summary>
        public static void OnLookingUpLookUpLcfCodEspecificadorStFinal(ref IQueryable<LookUpLcfCodEspecificadorStFinal> searchDefinition,
                                                                                string propertyName, EntitySearch entitySearch)
        {
            string codClasFiscal = string.Empty;
            int idClassifFiscal = 0;
            BeltaroOperacional lo = new BeltaroOperacional();

            // An absent code stays empty, which later skips the prefix fallback; an absent id
            // stays 0.
            if (entitySearch.GetExpressionValue("CodClassifFiscal") != null)
                codClasFiscal = entitySearch.GetExpressionValue("CodClassifFiscal").ToString();

            if (entitySearch.GetExpressionValue("IdClassifFiscal") != null)
                idClassifFiscal = (int)entitySearch.GetExpressionValue("IdClassifFiscal");

            // When no id arrives, a numeric DescCest value is read as the classification id.
            int idDescCest;
            if (idClassifFiscal == 0 && entitySearch.GetExpressionValue("DescCest") != null
                && int.TryParse(entitySearch.GetExpressionValue("DescCest").ToString(), out idDescCest))
                idClassifFiscal = idDescCest;


            // Each expression whose value names one of the three classification fields is excluded
            // with the next two, plus a fourth when one exists. This keeps those fields out of the
            // generic clause, because they are applied explicitly below.
            for (int i = 0; i < entitySearch.Expressions.Count() - 1; i++)
            {
                if (entitySearch.Expressions[i].Value.ToString() == "CodClassifFiscal" ||
                    entitySearch.Expressions[i].Value.ToString() == "IdClassifFiscal" ||
                    entitySearch.Expressions[i].Value.ToString() == "DescCest")
                {
                    entitySearch.Expressions[i].Excluded = true;
                    entitySearch.Expressions[i + 1].Excluded = true;
                    entitySearch.Expressions[i + 2].Excluded = true;

                    if (entitySearch.Expressions.Count > (i + 3))
                        entitySearch.Expressions[i + 3].Excluded = true;
                }
            }

            // The sequence is re-evaluated on each call, so Last() already omits an item First()
            // just excluded.
            var expressionNotExcluded = entitySearch.Expressions.Where(r => r.Excluded == false);

            if (expressionNotExcluded.Count() > 0)
            {
                // Removing the triples can leave a joining Condition at either end of what
                // remains; dropping it keeps the built clause from starting or ending with a
                // connector.
                if (expressionNotExcluded.First().Name == "Condition")
                    expressionNotExcluded.First().Excluded = true;
                if (expressionNotExcluded.Last().Name == "Condition")
                    expressionNotExcluded.Last().Excluded = true;
            }

            string sqlWhere = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> listaParametros = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> lista = new List<EntitySearch>();
                lista.Add(entitySearch);

                // Field names in the remaining expressions are remapped to data keys before
                // GetEntityQueryExpression fills sqlWhere and listaParametros.
                List<EntitySearch> listaEntSearch = EntitySearch.ReplaceFieldToFilterDataKey(lista, typeof(LookUpLcfCodEspecificadorStInicial), true);

                DbContextExtensions.GetEntityQueryExpression(listaEntSearch, ref sqlWhere, listaParametros);
            }

            // With no usable filter, the literal "true" lets the dynamic Where return every row.
            if (sqlWhere.IsNullOrEmpty())
                sqlWhere = "true";

            // Rows come from the link table whose classification id equals idClassifFiscal, so an
            // id of 0 matches only links stored with 0. Inativo is read from the link row, not the
            // CEST row.
            searchDefinition = lo.LCF_COD_ESPECIFICADOR_ST.Where(sqlWhere, listaParametros.ToArray())
                .Join(lo.LCF_COD_ESPECIFICADOR_ST_CLASSIF, LcfCest1 => LcfCest1.ID_CEST, LcfCest => LcfCest.ID_CEST, (LcfCest1, LcfCest) => new { LcfCest1, LcfCest })
                    .Where(juncao => juncao.LcfCest.ID_CLASSIF_FISCAL == idClassifFiscal)
                        .Select(juncao => new LookUpLcfCodEspecificadorStFinal
                        {
                            CodCest = juncao.LcfCest1.COD_CEST,
                            DescCest = juncao.LcfCest1.DESC_CEST,
                            CodClassifFiscal = juncao.LcfCest1.COD_CLASSIF_FISCAL,
                            IdCest = juncao.LcfCest1.ID_CEST,
                            Inativo = juncao.LcfCest.INATIVO
                        });

            // The fallback ignores sqlWhere and matches by code only, keeping rows whose
            // INDICA_SUPERIOR is false. For "84713012" it tries "84713012", then "8471301", and so
            // on down to "84", stopping at the first prefix with results; Count() runs the query
            // on every pass.
            if (searchDefinition.Count() == 0)
            {
                int codLength = codClasFiscal.Length;
                while (searchDefinition.Count() == 0 && codLength > 1)
                {
                    string filtroCodClasFiscal = codClasFiscal.Substring(0, codLength);

                    searchDefinition = lo.LCF_COD_ESPECIFICADOR_ST.Where(cest => (cest.COD_CLASSIF_FISCAL == filtroCodClasFiscal) && (cest.INDICA_SUPERIOR == false))
                                                                   .Select(cest => new LookUpLcfCodEspecificadorStFinal
                                                                     {
                                                                         CodCest = cest.COD_CEST,
                                                                         DescCest = cest.DESC_CEST,
                                                                         CodClassifFiscal = cest.COD_CLASSIF_FISCAL,
                                                                         IdCest = cest.ID_CEST,
                                                                         Inativo = cest.INATIVO
                                                                     });

                    codLength--;
                }
            }
        }

        /// <summary>
        /// Returns an empty search when IdImposto is unset, so the lookup then has no restriction;
        /// otherwise it adds one Field/Operator/Value triple comparing IdImposto2 with the current
        /// IdImposto.
        /// </summary>
        public EntitySearch BeforeGetLookUpLcfImpostoModalidadeBaseQuery()
        {
            EntitySearch entitySearch = new EntitySearch();

            if (!IdImposto.IsNullOrEmpty())
            {
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", "IdImposto2"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", IdImposto));
            }

            return entitySearch;
        }
    }
}

/*
 * Builds the row source for the LookUpLcfCodEspecificadorStInicial lookup. It reads the
 * classification code and id from the incoming search and strips those filters out of it. The
 * remaining expressions become a dynamic where clause over LCF_COD_ESPECIFICADOR_ST, restricted to
 * rows linked to the classification id through LCF_COD_ESPECIFICADOR_ST_CLASSIF. If that finds
 * nothing, it matches the code table against ever shorter prefixes of the classification code. The
 * query is returned through the ref parameter, and each Count() call runs it against the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Framework.BV;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.BM;
using IpiBM = Beltaro.Operacional.BM;
using Beltaro.Federado.BM;
using BeltaroConfig = Beltaro.Adm.Configuracao.BM;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    public partial class LcfImpostoRegra : Entity
    {
        public static void OnLookingUpLookUpLcfCodEspecificadorStInicial(ref IQueryable<LookUpLcfCodEspecificadorStInicial> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            var codClasFiscal = string.Empty;
            var descCest = string.Empty;
            var idClassifFiscal = 0;
            // A new context is created for each lookup, and the returned query stays bound to it.
            BeltaroOperacional operacionalContext = new BeltaroOperacional();

            if (entitySearch.GetExpressionValue("CodClassifFiscal") != null) codClasFiscal = entitySearch.GetExpressionValue("CodClassifFiscal").ToString();
            if (entitySearch.GetExpressionValue("IdClassifFiscal") != null) idClassifFiscal = (int)entitySearch.GetExpressionValue("IdClassifFiscal");
            // When no classification id was supplied, a numeric DescCest value is read as the id
            // instead. An id of 0 means none was given, so the join then matches only rows linked
            // to id 0.
            int idDescCest;
            if (idClassifFiscal == 0 && entitySearch.GetExpressionValue("DescCest") != null && int.TryParse(entitySearch.GetExpressionValue("DescCest").ToString(), out idDescCest)) idClassifFiscal = idDescCest;

            // A field name of CodClassifFiscal, IdClassifFiscal or DescCest marks the start of a
            // run of expressions. That run is excluded so these values reach only the join and the
            // fallback, never the where clause.
            for (int i = 0; i < entitySearch.Expressions.Count() - 1; i++)
            {
                if (entitySearch.Expressions[i].Value.ToString() == "CodClassifFiscal" ||
                    entitySearch.Expressions[i].Value.ToString() == "IdClassifFiscal" ||
                    entitySearch.Expressions[i].Value.ToString() == "DescCest")
                {
                    entitySearch.Expressions[i].Excluded = true;
                    entitySearch.Expressions[i + 1].Excluded = true;
                    entitySearch.Expressions[i + 2].Excluded = true;

                    // The fourth expression of a run is excluded only when it exists, because a
                    // filter at the end of the list has no trailing expression.
                    if (entitySearch.Expressions.Count > (i + 3))
                        entitySearch.Expressions[i + 3].Excluded = true;
                }
            }

            var expressoesNaoExcluidas = entitySearch.Expressions.Where(r => r.Excluded == false);

            if (expressoesNaoExcluidas.Count() > 0)
            {
                // After the exclusions, a Condition expression can be left at either edge of the
                // remaining sequence. Dropping it keeps the remaining expressions from beginning
                // or ending with one.
                if (expressoesNaoExcluidas.First().Name == "Condition")
                    expressoesNaoExcluidas.First().Excluded = true;

                if (expressoesNaoExcluidas.Last().Name == "Condition")
                    expressoesNaoExcluidas.Last().Excluded = true;
            }

            string whereClause = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var criteriaLookUp = new List<EntitySearch>();
                criteriaLookUp.Add(entitySearch);
                // The search is mapped onto the lookup type's data keys before the where clause
                // and its parameters are generated.
                criteriaLookUp = EntitySearch.ReplaceFieldToFilterDataKey(criteriaLookUp, typeof(LookUpLcfCodEspecificadorStInicial));

                criteriaLookUp.GetEntityQueryExpression(ref whereClause, parameters);
            }

            // With no remaining filter, the literal "true" makes the dynamic Where accept every
            // row.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";


            searchDefinition = operacionalContext.LCF_COD_ESPECIFICADOR_ST
                .Where(whereClause, parameters.ToArray())
                .Join(operacionalContext.LCF_COD_ESPECIFICADOR_ST_CLASSIF,
                    LcfCest1 => LcfCest1.ID_CEST,
                    LcfCest => LcfCest.ID_CEST,
                    (LcfCest1, LcfCest) => new { LcfCest1, LcfCest })
                .Where(h => h.LcfCest.ID_CLASSIF_FISCAL == idClassifFiscal)
                .Select(cest => new LookUpLcfCodEspecificadorStInicial
                {
                    CodCest = cest.LcfCest1.COD_CEST,
                    DescCest = cest.LcfCest1.DESC_CEST,
                    CodClassifFiscal = cest.LcfCest1.COD_CLASSIF_FISCAL,
                    IdCest = cest.LcfCest1.ID_CEST,
                    Inativo = cest.LcfCest.INATIVO
                });

            // The fallback ignores both the id and the remaining filters. It searches only by
            // classification code.
            if (searchDefinition.Count() == 0)
            {
                var lenId = codClasFiscal.Length;

                // Prefixes run from the full length down to two characters; for example,
                // "84713012" tries "84713012", "8471301" and so on down to "84". The loop stops at
                // the first prefix that has rows whose INDICA_SUPERIOR is false. An empty or
                // one-character code skips the loop and leaves the empty join result in place.
                while (searchDefinition.Count() == 0 && lenId > 1)
                {
                    var filtroCodClasFiscal = codClasFiscal.Substring(0, lenId);
                    searchDefinition = operacionalContext.LCF_COD_ESPECIFICADOR_ST
                        .Where(cest => cest.COD_CLASSIF_FISCAL == filtroCodClasFiscal
                            && cest.INDICA_SUPERIOR == false)
                        .Select(cest => new LookUpLcfCodEspecificadorStInicial
                        {
                            CodCest = cest.COD_CEST,
                            DescCest = cest.DESC_CEST,
                            CodClassifFiscal = cest.COD_CLASSIF_FISCAL,
                            IdCest = cest.ID_CEST,
                            Inativo = cest.INATIVO
                        });

                    lenId--;
                }
            }
        }
    }
}

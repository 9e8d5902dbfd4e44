/*
 * Builds the lookup query of fiscal classifications offered when choosing one for an article,
 * replacing the query passed in by reference. The caller's search expressions become an Entity SQL
 * where-clause over the classification table. The code and id filters are read out first, hidden
 * from that clause, and applied again as typed LINQ filters on the projected lookup rows. Each row
 * also carries CEST data from specifier links that have a principal local entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Diagnostics.CodeAnalysis;
using System.Security;
using System.Security.Cryptography;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Administrativo.BM;
using Beltaro.LinqExtensions;

namespace  Beltaro.Opl.Artigo.BV.Artigo
{

	#region Entity

	/// <summary>
	/// PrdArtigo entity
	/// </summary>
	public partial class PrdArtigo : Entity
	{

        public static void OnLookingUpLookUpLcfClassificacaoFiscalArtigo(ref IQueryable<LookUpLcfClassificacaoFiscalArtigo> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            string codClassificacao = String.Empty;
            int idClassificacao = 0;
            BeltaroOperacional beltaro_op = new BeltaroOperacional();

            // The values are read before the loop below marks their expressions as excluded, so
            // they survive the exclusion and can be reapplied at the end.
            if (entitySearch.GetExpressionValue("CodClassifFiscal", 1) != null)
                codClassificacao = entitySearch.GetExpressionValue("CodClassifFiscal", 1).ToString();
            if (entitySearch.GetExpressionValue("IdClassifFiscal", 1) != null)
                idClassificacao = Convert.ToInt32(entitySearch.GetExpressionValue("IdClassifFiscal", 1));

            // The loop stops one short of the last item. A match excludes itself and the next two
            // expressions, plus a fourth when one exists. For example, a match at index 0 of seven
            // expressions excludes indices 0 through 3.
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

            // After the exclusions, a "Condition" expression can be left at either end of the
            // remaining ones; excluding it keeps the survivors from beginning or ending with it.
            var v = from r in entitySearch.Expressions where r.Excluded == false select r;
            if (v.Count() > 0)
            {
                if (v.First().Name == "Condition")
                    v.First().Excluded = true;
                if (v.Last().Name == "Condition")
                    v.Last().Excluded = true;
            }

            string strWhere = string.Empty;
            var strParam = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> list = new List<EntitySearch>();
                list.Add(entitySearch);
                // Field names are mapped to the lookup type's filter keys, then turned into
                // strWhere and its parameters, using "it" as the row alias.
                List<EntitySearch> resultList = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpLcfClassificacaoFiscalArtigo), true);
                DbContextExtensions.GetEntityQueryExpression(resultList, ref strWhere, strParam, "", "it", 0);
            }

            // With no expressions, or none that produced a clause, "true" makes the Where accept
            // every row.
            if (strWhere.IsNullOrEmpty())
                strWhere = "true";

            // This is a group join, so classifications with no principal-local specifier link
            // still appear, with an empty classif_local group. Only rows with INDICA_SUPERIOR
            // false are returned.
            searchDefinition = from entity in beltaro_op.LCF_CLASSIF_FISCAL.Where(strWhere, strParam.ToArray())
                               join classif in (from entity0 in beltaro_op.LCF_COD_ESPECIFICADOR_ST_CLASSIF
                                                join local in (from e in beltaro_op.LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL where e.INDICA_PRINCIPAL == true select e)
                                                on entity0.ID_COD_ESPECIFICADOR_ST_CLASSIF equals local.ID_COD_ESPECIFICADOR_ST_CLASSIF
                                                select entity0)
                               on entity.ID_CLASSIF_FISCAL equals classif.ID_CLASSIF_FISCAL into classif_local
                               where entity.INDICA_SUPERIOR == false
                               select new LookUpLcfClassificacaoFiscalArtigo
                               {
                                   CodClassifFiscal = entity.COD_CLASSIF_FISCAL,
                                   DescClassifFiscal = entity.DESC_CLASSIF_FISCAL,
                                   IdClassifFiscal = entity.ID_CLASSIF_FISCAL,
                                   IndicaSuperior = entity.INDICA_SUPERIOR,
                                   CodCest = classif_local.Min(e => e.LCF_COD_ESPECIFICADOR_ST.COD_CEST),
                                   DescCest = classif_local.Min(e => e.LCF_COD_ESPECIFICADOR_ST.DESC_CEST),
                                   IndicaPrincipal = classif_local.Any(e => e.LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL_LISTA.Any(f => f.INDICA_PRINCIPAL)),
                                   IdCest = classif_local.Min(e => e.LCF_COD_ESPECIFICADOR_ST.ID_CEST)
                               };

            // An empty code or an id of 0 means that filter was not given, and the query is left
            // unchanged.
            if (!codClassificacao.IsNullOrEmpty())
            {
                searchDefinition = searchDefinition.Where(e => e.CodClassifFiscal == codClassificacao);
            }
            if (idClassificacao != 0)
            {
                searchDefinition = searchDefinition.Where(e => e.IdClassifFiscal == idClassificacao);
            }
        }
	}

	#endregion

}

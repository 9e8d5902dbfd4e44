/*
 * Builds the lookup query for fiscal classifications offered to a product SKU. The code and id
 * filters are read out of the incoming search, then their expressions are excluded, and stray
 * connectors are trimmed. What remains becomes a text predicate over LCF_CLASSIF_FISCAL. That
 * predicate is joined to the principal local specifier links, limited to non-superior rows, and
 * projected into LookUpLcfClassificacaoFiscal. The extracted code and id are then applied to the
 * projection.
 */
using System;
using System.Data.Entity;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.Composition;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;
using System.Xml.XPath;
using System.Data.Entity.Core.Objects;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.BM;
namespace Beltaro.Opl.Artigo.BV.Artigo
{
	public partial class PrdSkuProduto  : Entity 
	{
		/// <summary>
		/// The result goes back through the ref parameter; propertyName is not read.
		/// </summary>
		public static void OnLookingUpLookUpLcfClassificacaoFiscal(ref IQueryable<LookUpLcfClassificacaoFiscal> searchDefinition, string propertyName, EntitySearch entitySearch)
		{
            var codClassificacao = string.Empty;
            var idClassificacao = 0;
		    var ctx = new BeltaroOperacional();

            // Values are captured before the loop below excludes their expressions, so they can be
            // reapplied after projection.
            if (entitySearch.GetExpressionValue("CodClassifFiscal") != null)
                codClassificacao = entitySearch.GetExpressionValue("CodClassifFiscal").ToString();

            if (entitySearch.GetExpressionValue("IdClassifFiscal") != null)
                idClassificacao = Convert.ToInt32(entitySearch.GetExpressionValue("IdClassifFiscal"));

            // A matching field name is treated as the start of a field, operator, value group,
            // with a connector after it when one exists. For example, CodClassifFiscal at index 0
            // excludes indices 0, 1, 2 and 3.
            for (var x = 0; x < entitySearch.Expressions.Count() - 1; x++)
		    {
                if (entitySearch.Expressions[x].Value.ToString() == "CodClassifFiscal" ||
                    entitySearch.Expressions[x].Value.ToString() == "IdClassifFiscal")
                {
                    entitySearch.Expressions[x].Excluded = true;
                    entitySearch.Expressions[x + 1].Excluded = true;
                    entitySearch.Expressions[x + 2].Excluded = true;

                    // The bound check skips the connector when the group ends the list.
                    if (entitySearch.Expressions.Count > x + 3)
                        entitySearch.Expressions[x + 3].Excluded = true;
                }
		    }

            // Retira os conectores desnecessários da query
            var notExcludedExpressions = entitySearch.Expressions.Where(r => !r.Excluded);
            // For example, if only a Condition followed by Name = 'x' survives, the leading
            // Condition is excluded.
            if (notExcludedExpressions.Count() > 0)
		    {
                if (notExcludedExpressions.First().Name == "Condition")
                    notExcludedExpressions.First().Excluded = true;

                if (notExcludedExpressions.Last().Name == "Condition")
                    notExcludedExpressions.Last().Excluded = true;
		    }

            var query = string.Empty;
            var parameters = new List<ObjectParameter>();

            // Surviving expressions are rendered into query text and ObjectParameters.
            if (entitySearch.Expressions.Count > 0)
		    {
                var searchToFilterDataKey = new List<EntitySearch> { entitySearch };
                var entity = EntitySearch.ReplaceFieldToFilterDataKey(searchToFilterDataKey, typeof(LookUpLcfClassificacaoFiscal), true);
                entity.GetEntityQueryExpression(ref query, parameters);
		    }
            
            // "true" keeps every row when no text filter is left, as when the search held only
            // code or id.
            if (query.IsNullOrEmpty())
                query = "true";

            // Each classification is grouped with its specifier links that have a principal local
            // row. Each Min runs separately, so the CEST code, description and id may come from
            // different links.
            searchDefinition = ctx.LCF_CLASSIF_FISCAL
                .Where(query, parameters.ToArray())
                .GroupJoin(ctx.LCF_COD_ESPECIFICADOR_ST_CLASSIF.Join(ctx.LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL.Where(e => e.INDICA_PRINCIPAL == true), entity0 => entity0.ID_COD_ESPECIFICADOR_ST_CLASSIF, entity1 => entity1.ID_COD_ESPECIFICADOR_ST_CLASSIF, (entity0, entity1) => entity0), entity => entity.ID_CLASSIF_FISCAL, entity1 => entity1.ID_CLASSIF_FISCAL, (entity, classif_local) => new { entity, classif_local })
                .Where(h => h.entity.INDICA_SUPERIOR == false)
                .Select(h => new LookUpLcfClassificacaoFiscal
                {
                    CodClassifFiscal = h.entity.COD_CLASSIF_FISCAL,
                    DescClassifFiscal = h.entity.DESC_CLASSIF_FISCAL,
                    IdClassifFiscal = h.entity.ID_CLASSIF_FISCAL,
                    IndicaSuperior = h.entity.INDICA_SUPERIOR,
                    CodCest = h.classif_local.Min(e => e.LCF_COD_ESPECIFICADOR_ST.COD_CEST),
                    DescCest = h.classif_local.Min(e => e.LCF_COD_ESPECIFICADOR_ST.DESC_CEST),
                    IndicaPrincipal = h.classif_local.Any(e => e.LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL_LISTA.Any(f => f.INDICA_PRINCIPAL)),
                    IdCest = h.classif_local.Min(e => e.LCF_COD_ESPECIFICADOR_ST.ID_CEST)
                });

            // The code and id filters removed from the text query are reapplied here on the
            // projected fields.
            if (!codClassificacao.IsNullOrEmpty())
            {
                // An empty code adds no filter.
                searchDefinition = searchDefinition.Where(e => e.CodClassifFiscal == codClassificacao);
            }

            if (idClassificacao != 0)
            {
                // Zero means no id was supplied, so no filter is added.
                searchDefinition = searchDefinition.Where(e => e.IdClassifFiscal == idClassificacao);
            }
		}
	}
}

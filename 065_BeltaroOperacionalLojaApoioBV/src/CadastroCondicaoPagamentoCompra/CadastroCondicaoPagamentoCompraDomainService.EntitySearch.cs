// CadastroCondicaoPagamentoCompraDomainService members missing from the first commit (the views, controllers and the service's own ById/ByExample/paged
// methods call them), written in the generated shape of the module's services: the EntitySearch queries of LjvLoja.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra
{
    public partial class CadastroCondicaoPagamentoCompraDomainService
    {
        /// <summary>
        /// LjvLoja rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // An empty or null search string gives an empty list, so only a non-empty string is
            // deserialized as a List of EntitySearch.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Search fields are rewritten against LjvLoja before the list becomes a condition.
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvLoja));
            // Builds the condition into queryExpression by reference and its parameters into the
            // shared list, which the extra expression below also uses.
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // The fragment is joined with And only after an existing condition: A plus B gives
                // "A And B", B alone stays "B", and an empty translation adds nothing.
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // With no condition at all the predicate is true, so every LJV_LOJA row is returned.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // This is a deferred query, so ordering or paging added by callers runs in the same
            // store query. IdLoja and the ids reached through TBC_BANDEIRA_REDE and
            // TBC_GRUPO_ECONOMICO are cast to int?, so they can come back null; a store with no
            // linked TBC_BANDEIRA_REDE row gives a null IdBandeiraRede.
            return this.DbContext.LJV_LOJA.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvLoja
            {
                CodLoja = (string)entity0.COD_LOJA,
                DescLoja = (string)entity0.DESC_LOJA,
                IdBandeiraRede = (int?)entity0.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdGpecon = (int?)entity0.TBC_GRUPO_ECONOMICO.ID_GPECON,
                IdLoja = (int?)entity0.ID_LOJA
            });
        }

        /// <summary>
        /// LjvLoja rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Built exactly like GetLjvLojaByEntitySearch, from deserializing the search to the
            // true fallback.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvLoja));
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The extra expression is translated with the service's EDM model and the shared
                // parameter list.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Projects the same five columns as GetLjvLojaByEntitySearch, so both methods return
            // the same LjvLoja shape for the same search.
            return this.DbContext.LJV_LOJA.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvLoja
            {
                CodLoja = (string)entity0.COD_LOJA,
                DescLoja = (string)entity0.DESC_LOJA,
                IdBandeiraRede = (int?)entity0.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdGpecon = (int?)entity0.TBC_GRUPO_ECONOMICO.ID_GPECON,
                IdLoja = (int?)entity0.ID_LOJA
            });
        }
    }
}

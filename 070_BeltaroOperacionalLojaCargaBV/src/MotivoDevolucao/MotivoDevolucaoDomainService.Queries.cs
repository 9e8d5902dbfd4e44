// MotivoDevolucaoDomainService members missing from the first commit (the module's controllers and the service's own methods call them), written
// in the generated shape of the module's services: the EntitySearch queries of its views.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao
{
    public partial class MotivoDevolucaoDomainService
    {
        /// <summary>
        /// LjvMotivoDevolucaoBandeira rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvMotivoDevolucaoBandeira> GetLjvMotivoDevolucaoBandeiraByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string, as the parameterless query sends, leaves the search list
            // empty without deserializing; otherwise the text must deserialize into a
            // List<EntitySearch>.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            // The same parameter list collects values from both translation steps and goes to
            // Where as an array, so both halves of the predicate bind against it.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The search list is matched with the LjvMotivoDevolucaoBandeira type here, and the
            // returned list is the one turned into an expression.
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvMotivoDevolucaoBandeira));
            // Writes the base predicate into queryExpression by ref and adds its values to
            // parameters.
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JavaScript expression is translated with this service's EDM; a non-empty
                // result is joined with And only when a base exists, so base "A" plus "B" becomes
                // "A And B" and no base gives "B".
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // When neither source produced text, "true" stands in so Where receives a valid
            // predicate that keeps every row.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // The query is deferred until enumerated; each row becomes a view object whose ids
            // come through the TBC_BANDEIRA_REDE and LJV_MOTIVO_DEVOLUCAO navigations, cast to int
            // and short.
            return this.DbContext.LJV_MOTIVO_DEVOLUCAO_BANDEIRA.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvMotivoDevolucaoBandeira
            {
                IdBandeiraRede = (int)entity0.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdMotivoDevolucao = (short)entity0.LJV_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO,
                IdMotivoDevolucaoBandeira = (int)entity0.ID_MOTIVO_DEVOLUCAO_BANDEIRA
            });
        }

        /// <summary>
        /// LjvMotivoDevolucaoBandeira rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvMotivoDevolucaoBandeira> GetLjvMotivoDevolucaoBandeiraByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Repeats the steps, filter and projection of
            // GetLjvMotivoDevolucaoBandeiraByEntitySearch in its own copy, so an edit to one must
            // be made in both.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvMotivoDevolucaoBandeira));
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            return this.DbContext.LJV_MOTIVO_DEVOLUCAO_BANDEIRA.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvMotivoDevolucaoBandeira
            {
                IdBandeiraRede = (int)entity0.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdMotivoDevolucao = (short)entity0.LJV_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO,
                IdMotivoDevolucaoBandeira = (int)entity0.ID_MOTIVO_DEVOLUCAO_BANDEIRA
            });
        }

        /// <summary>All LjvMotivoDevolucaoBandeira rows (the query the screen and its controller read).</summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvMotivoDevolucaoBandeira> GetLjvMotivoDevolucaoBandeira()
        {
            // Passing null and "" bypasses both filters, so the predicate becomes "true" and all
            // rows are returned.
            return GetLjvMotivoDevolucaoBandeiraByEntitySearch(null, "");
        }

        /// <summary>
        /// Marked Ignore, so it is not an exposed operation; it yields the unfiltered result of the
        /// NoAssociations search.
        /// </summary>
        [Ignore]
        public IQueryable<LjvMotivoDevolucaoBandeira> GetLjvMotivoDevolucaoBandeiraNoAssociations()
        {
            return GetLjvMotivoDevolucaoBandeiraByEntitySearchNoAssociations(null, "");
        }
    }
}

// MotivoDescontoDomainService members missing from the first commit (the module's controllers and the service's own methods call them), written
// in the generated shape of the module's services: the EntitySearch queries of its views.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto
{
    public partial class MotivoDescontoDomainService
    {
        /// <summary>
        /// LjvMotivoDescontoBandeira rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvMotivoDescontoBandeira> GetLjvMotivoDescontoBandeiraByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // When IsNullOrEmpty reports the string empty (the parameterless query passes null),
            // the search list starts empty and nothing is deserialized; any other value must
            // deserialize into a List<EntitySearch>.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            // One parameter list is handed to both translation steps below and then to Where, so a
            // parameter added by either step is bound in the final query.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The search list is paired with the view type here; only the returned list, not the
            // original, reaches the expression builder.
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvMotivoDescontoBandeira));
            // Fills queryExpression through the ref argument and adds to parameters; the text it
            // leaves is the base that any extra expression is joined to.
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The extra expression is translated against this service's EDM and appended with
                // And: a base "A" and extra "B" give "A And B", while an empty base gives just
                // "B".
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // With no filter from either source the predicate becomes "true", so Where always gets
            // a non-empty expression and every row qualifies.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Nothing runs yet: the IQueryable is filtered and projected only when enumerated, and
            // each row's ids are read through the TBC_BANDEIRA_REDE and LJV_MOTIVO_DESCONTO
            // navigations with int and short casts.
            return this.DbContext.LJV_MOTIVO_DESCONTO_BANDEIRA.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvMotivoDescontoBandeira
            {
                IdBandeiraRede = (int)entity0.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdMotivoDesconto = (short)entity0.LJV_MOTIVO_DESCONTO.ID_MOTIVO_DESCONTO,
                IdMotivoDescontoBandeira = (int)entity0.ID_MOTIVO_DESCONTO_BANDEIRA
            });
        }

        /// <summary>
        /// LjvMotivoDescontoBandeira rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvMotivoDescontoBandeira> GetLjvMotivoDescontoBandeiraByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same steps, filter and projection as GetLjvMotivoDescontoBandeiraByEntitySearch,
            // written out separately, so a change to one does not reach the other.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvMotivoDescontoBandeira));
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            return this.DbContext.LJV_MOTIVO_DESCONTO_BANDEIRA.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvMotivoDescontoBandeira
            {
                IdBandeiraRede = (int)entity0.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdMotivoDesconto = (short)entity0.LJV_MOTIVO_DESCONTO.ID_MOTIVO_DESCONTO,
                IdMotivoDescontoBandeira = (int)entity0.ID_MOTIVO_DESCONTO_BANDEIRA
            });
        }

        /// <summary>All LjvMotivoDescontoBandeira rows (the query the screen and its controller read).</summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvMotivoDescontoBandeira> GetLjvMotivoDescontoBandeira()
        {
            // Null and an empty expression skip both filter sources, so the predicate falls back
            // to "true" and the query yields every row.
            return GetLjvMotivoDescontoBandeiraByEntitySearch(null, "");
        }

        /// <summary>
        /// Ignore keeps this out of the service's exposed operations; it returns the unfiltered
        /// NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<LjvMotivoDescontoBandeira> GetLjvMotivoDescontoBandeiraNoAssociations()
        {
            return GetLjvMotivoDescontoBandeiraByEntitySearchNoAssociations(null, "");
        }
    }
}

namespace Beltaro.Adm.NF.BV
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>The view query that the inbound and outbound invoice split screens share.</summary>
    internal static class RateioNotaFiscalViewQuery
    {
        /// <summary>
        /// The rows of a view: the caller is authorized by authorize unless isSecure or runsAsItself (the operation runs as
        /// itself under the pipeline), and isSecure is set once it is; the searches (minus the filters the model disables,
        /// given back in es) and jEntitySearch filter rows, which projection turns into the view.
        /// </summary>
        internal static IQueryable<TView> QueryView<TView, TRow>(ref bool isSecure, bool runsAsItself, Func<AuthorizationResult> authorize, DbContext edm, Func<List<string>> excludedFilters, IQueryable<TRow> rows, string serializedEntitySearch, string jEntitySearch, out List<EntitySearch> es, Expression<Func<TRow, TView>> projection)
        {
            if (!isSecure && !runsAsItself)
            {
                var authorization = authorize();
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);
                isSecure = true;
            }
            es = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(es, excludedFilters());
            var esReplaced = EntitySearch.ReplaceFieldToFilterDataKey(es, typeof(TView), true);
            DbContextExtensions.GetEntityQueryExpression(esReplaced, ref where, parameters, "", "it");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jEsWhere = EntityFilterHelper.JExpressionToEntitySql(edm, jEntitySearch, parameters);
                if (!jEsWhere.IsNullOrEmpty())
                    where += (where.IsNullOrEmpty() ? "" : " And ") + jEsWhere;
            }
            if (where.IsNullOrEmpty())
                where = "true";
            return rows.Where(where, parameters.ToArray()).Select(projection);
        }
    }
}

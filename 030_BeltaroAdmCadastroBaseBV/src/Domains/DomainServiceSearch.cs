using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV
{
    /// <summary>
    /// The Entity SQL condition of the generated ...ByEntitySearch methods of the module's services: the serialized
    /// search with the excluded filters taken out and its fields replaced by their FilterDataKey, joined with " And "
    /// to the JSON expression when the serialized search is empty (the callers pass the serialized search parsed
    /// from that same JSON expression, whose field names are the view's, not the model's); "true" when nothing filters.
    /// </summary>
    internal static class DomainServiceSearch
    {
        internal static string Where(string serializedEntitySearch, string jEntitySearch, Type viewType, List<string> excludedFilters, DbContext edm, List<ObjectParameter> parameters)
        {
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            EntitySearch.AdjustExcludedFilters(entitySearchList, excludedFilters);
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, viewType, true), ref where, parameters, "");
            if (!jEntitySearch.IsNullOrEmpty() && entitySearchList.Count == 0)
            {
                var whereJE = EntityFilterHelper.JExpressionToEntitySql(edm, jEntitySearch, parameters);
                if (!whereJE.IsNullOrEmpty())
                    where += (where.IsNullOrEmpty() ? "" : " And ") + whereJE;
            }
            return where.IsNullOrEmpty() ? "true" : where;
        }

        internal static void Authorize(System.ComponentModel.DataAnnotations.AuthorizationResult result)
        {
            if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
        }
    }
}

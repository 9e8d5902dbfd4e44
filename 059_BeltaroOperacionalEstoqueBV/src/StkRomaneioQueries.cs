using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV
{
    /// <summary>
    /// The query steps that the stock slip screens' services (RomaneioDevolucao, RomaneioNfEntrada, VinculoRetornoMercadoria)
    /// share (missing from the first commit): the rows of a table that match a search whose fields are read as the view's
    /// data keys, and the filter of a lookup.
    /// </summary>
    internal static class StkRomaneioQueries
    {
        /// <summary>The searches serialized in serializedEntitySearch (none when it is empty).</summary>
        internal static List<EntitySearch> Searches(string serializedEntitySearch)
        {
            return serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        }

        /// <summary>The rows of table that match the search (its fields read as the view's data keys) and jEntitySearch.</summary>
        internal static IQueryable<T> Filter<T>(BeltaroOperacional edm, IQueryable<T> table, Type viewType, string serializedEntitySearch, string jEntitySearch)
        {
            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            DbContextExtensions.GetEntityQueryExpression(Searches(serializedEntitySearch).ReplaceFieldToFilterDataKey(viewType, true), ref filter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpressionFilter = EntityFilterHelper.JExpressionToEntitySql(edm, jEntitySearch, parameters);
                if (!jExpressionFilter.IsNullOrEmpty())
                    filter = string.Concat(filter, filter.IsNullOrEmpty() ? "" : " And ", jExpressionFilter);
            }
            return Beltaro.LinqExtensions.Dynamic.DynamicQueryable.Where(table, filter.IsNullOrEmpty() ? "true" : filter, parameters.ToArray());
        }

        /// <summary>The filter of a lookup: the client's search (or none on edmEntityName) and, when a value is given, propertyName equal to (or, with %, like) it.</summary>
        internal static string LookUpFilter(Type lookUpType, string edmEntityName, string propertyName, string serializedPropertyValue, string serializedEntitySearch, out List<ObjectParameter> parameters)
        {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = edmEntityName };
            entitySearch.EntityName = lookUpType.Name;
            object filterValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!filterValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (filterValue is string && ((string)filterValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", filterValue));
            }
            string filter = string.Empty;
            parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, lookUpType, true), ref filter, parameters);
            return filter.IsNullOrEmpty() ? "true" : filter;
        }
    }
}

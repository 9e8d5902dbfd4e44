/*
 * Loads one entity's two child collections on demand. For each requested collection that is still
 * empty, the method rebuilds a search list from the caller's serialized searches and appends a key
 * filter on IdImposto. It serializes that list back to a string and passes it to a query method on
 * the ImpostoDomainService, using the paged query when take is positive.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.Imposto
{
    public partial class LcfImposto
    {
        /// <summary>
        /// Loads the detail lists named in details (all of them when null) that are still empty: the children whose
        /// foreign key is this entity's key, filtered further by the caller's searches; take &gt; 0 loads only the
        /// first take rows.
        /// </summary>
        public virtual void FillDetails(ImpostoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] details = null, int take = 0)
        {
            // A list that already has rows is never reloaded, even if IdImposto has changed since
            // it was loaded. ResetDetails replaces both lists with empty ones, which makes them
            // eligible again. Names in details are matched exactly, so a details array holding
            // only other names loads nothing.
            if ((details == null || details.Contains("LcfImpostoCst")) && (LcfImpostoCstList == null || !LcfImpostoCstList.Any()))
            {
                // The caller's string is deserialized again in each block, so the key filter added
                // here never reaches the other collection's search.
                var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                var entitySearch = new EntitySearch("LcfImpostoCst");
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdImposto"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdImposto));
                entitySearches.Add(entitySearch);
                var search = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
                // Example: with IdImposto 7 and take 10, the search is the caller's searches plus
                // IdImposto == 7, fetched by GetPagedLcfImpostoCst(search, 0, 10, jEntitySearch).
                // With take 0 or negative, GetLcfImpostoCstByEntitySearchNoAssociations runs on
                // the same search instead.
                LcfImpostoCstList = take > 0 ? context.GetPagedLcfImpostoCst(search, 0, take, jEntitySearch).ToList() : context.GetLcfImpostoCstByEntitySearchNoAssociations(search, jEntitySearch).ToList();
            }
            if ((details == null || details.Contains("LcfImpostoModalidadeBase")) && (LcfImpostoModalidadeBaseList == null || !LcfImpostoModalidadeBaseList.Any()))
            {
                var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                var entitySearch = new EntitySearch("LcfImpostoModalidadeBase");
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdImposto"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdImposto));
                entitySearches.Add(entitySearch);
                var search = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
                LcfImpostoModalidadeBaseList = take > 0 ? context.GetPagedLcfImpostoModalidadeBase(search, 0, take, jEntitySearch).ToList() : context.GetLcfImpostoModalidadeBaseByEntitySearchNoAssociations(search, jEntitySearch).ToList();
            }
        }
    }
}

// Beltaro framework (Beltaro.Data), missing from the first commit: the overload the store-load services
// (Operacional.Loja.Carga) call with a redirect of collection property names to the root entity.
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using Beltaro.Tools;

namespace Beltaro.Data
{
    public static partial class DbContextExtensions
    {
        /// <summary>
        /// The Entity SQL condition of the searches on parameterName. A non-empty redirectPropertyNameCollectionToRootEntity
        /// is the path prefixed to each field (a collection's fields read from the root entity); empty leaves the fields as they are.
        /// </summary>
        public static void GetEntityQueryExpression(this List<EntitySearch> entitySearches, ref string whereClause, List<ObjectParameter> parameters, string redirectPropertyNameCollectionToRootEntity, string parameterName)
        {
            GetEntityQueryExpression(entitySearches, ref whereClause, parameters, redirectPropertyNameCollectionToRootEntity ?? "", parameterName, 0);
        }
    }
}

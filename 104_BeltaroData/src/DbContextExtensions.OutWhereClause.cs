// Beltaro framework (Beltaro.Data), missing from the first commit: the out form of the filter helper as the
// Operacional.Compra order-products service (PedidoCompraProduto) calls it, with named prefixParameter and prefixIt.
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using Beltaro.Tools;

namespace Beltaro.Data
{
    public static partial class DbContextExtensions
    {
        /// <summary>The condition of the searches as a new clause written to whereClause (prefixParameter names the parameters, prefixIt is the alias).</summary>
        public static void GetEntityQueryExpression(IList<EntitySearch> entitySearches, out string whereClause, List<ObjectParameter> parameters, string prefixParameter, string prefixIt)
        {
            whereClause = string.Empty;
            (entitySearches as List<EntitySearch> ?? new List<EntitySearch>(entitySearches ?? new EntitySearch[0])).GetEntityQueryExpression(ref whereClause, parameters, prefixParameter, prefixIt, parameters == null ? 0 : parameters.Count);
        }
    }
}

using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Federado.BM
{
    public partial class W_GEO_ENDERECO
    {
        /// <summary>
        /// The address view (country, state, municipality and postal code in one row) read through the context's
        /// W_GEO_ENDERECO set, filtered by a dynamic predicate over this class's properties. An empty predicate
        /// returns every row.
        /// </summary>
        public static IQueryable<W_GEO_ENDERECO> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            IQueryable<W_GEO_ENDERECO> query = ctx.Set<W_GEO_ENDERECO>();
            if (string.IsNullOrWhiteSpace(predicate))
                return query;

            var @params = new List<object>();
            predicate = predicate.ToDynamicLinqExpression(typeof(W_GEO_ENDERECO), parameters, @params);
            return query.Where(predicate, @params.ToArray());
        }
    }
}

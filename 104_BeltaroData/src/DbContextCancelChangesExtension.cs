// For Opl.Estoque.Inventario (ColetaInventarioItemDomainService calls entity.ApplyChanges(DbContext, operation: ...)).
using System.Data.Entity;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Data
{
    public abstract partial class Entity
    {
        /// <summary>ApplyChanges without an original entity (same as ApplyChanges(context, null, operation)).</summary>
        public void ApplyChanges(DbContext context, ChangeOperation operation)
        {
            ApplyChanges(context, null, operation);
        }
    }
}

namespace Beltaro.Data
{
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using Beltaro.Tools;

    public static partial class DbContextExtensions
    {
        /// <summary>Entity SQL condition of the searches over the row alias sourceIdentifier ("it"), parameters added to parameters.</summary>
        public static void GetEntityQueryExpression(IEnumerable<EntitySearch> entitySearches, ref string whereClause, List<ObjectParameter> parameters, string sourceIdentifier)
        {
            GetEntityQueryExpression(new List<EntitySearch>(entitySearches), ref whereClause, parameters, "", sourceIdentifier, 0);
        }
    }
}

namespace Beltaro.Data
{
    using System.Data.Entity;
    using System.Linq;

    public static class DbContextCancelChangesExtension
    {
        /// <summary>Drops the pending changes of the context: added rows are detached, changed and deleted rows take back their original values.</summary>
        public static void CancelChanges(this DbContext context)
        {
            foreach (var entry in context.ChangeTracker.Entries().Where(e => e.State != EntityState.Unchanged && e.State != EntityState.Detached).ToList())
            {
                if (entry.State == EntityState.Added)
                    entry.State = EntityState.Detached;
                else
                {
                    entry.CurrentValues.SetValues(entry.OriginalValues);
                    entry.State = EntityState.Unchanged;
                }
            }
        }
    }
}

// Beltaro framework (Beltaro.Data), missing from the first commit: the form of ApplyChanges that the upsell sales summary's
// domain service (Loja.Cons01 ConsResumoVendasUpsell) calls with named arguments: entity.ApplyChanges(DbContext, op: ..., detail: parent).
using System.Data.Entity;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Data
{
    public partial class Entity
    {
        /// <summary>Applies the view with operation op, as the detail form of ApplyChanges does, with detail as the parent view (none for a root).</summary>
        public void ApplyChanges(DbContext context, ChangeOperation op, Entity detail)
        {
            ApplyChanges<Entity>(context, null, op, detail);
        }
    }
}

// Beltaro framework (Beltaro.Data), missing from the first commit: the form of ApplyChanges that the Loja.Caixa domain
// services call with a named detailOwner (the parent view of a composition detail, null for the root).
using System.Data.Entity;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Data
{
    public static class EntityDetailOwnerExtension
    {
        /// <summary>Applies the view as the detail form of ApplyChanges does, with detailOwner as the parent view (none for a root).</summary>
        public static void ApplyChanges(this Entity entity, DbContext context, Entity originalEntity, ChangeOperation operation, Entity detailOwner)
        {
            entity.ApplyChanges<Entity>(context, originalEntity, operation, detailOwner);
        }
    }
}

// Beltaro framework (Beltaro.Data), missing from the first commit: the form of ApplyChanges that the
// Operacional.Compra services (SugestaoCompras) call with a named parent (the view a detail is saved under).
using System.Data.Entity;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Data
{
    public static class EntityParentExtension
    {
        /// <summary>Applies the detail view under its parent view, as the detail form of ApplyChanges does.</summary>
        public static void ApplyChanges(this Entity entity, DbContext context, Entity originalEntity, ChangeOperation operation, object parent)
        {
            entity.ApplyChanges<Entity>(context, originalEntity, operation, parent as Entity);
        }
    }
}

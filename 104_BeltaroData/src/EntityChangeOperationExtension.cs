// Beltaro framework (Beltaro.Data), missing from the first commit: the form of ApplyChanges that the Adm.NF domain
// services call with a named changeOperation and no original entity.
using System.Data.Entity;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Data
{
    public static class EntityChangeOperationExtension
    {
        /// <summary>Applies the view to the context as Entity.ApplyChanges does, for the given operation.</summary>
        public static void ApplyChanges(this Entity entity, DbContext context, Entity originalEntity = null, ChangeOperation changeOperation = ChangeOperation.None)
        {
            entity.ApplyChanges(context, originalEntity, changeOperation);
        }
    }
}

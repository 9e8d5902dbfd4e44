// Beltaro framework (Beltaro.Data), missing from the first commit: the detail form of Entity.ApplyChanges as the
// services of Opl.Estoque.Consulta call it, naming the parent view (entity.ApplyChanges(DbContext, null, op, entityPar: parent)).
using System.Data.Entity;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Data
{
    public abstract partial class Entity
    {
        /// <summary>Applies this detail view under its parent view, as ApplyChanges(context, original, operation, parentEntity) does.</summary>
        public void ApplyChanges(DbContext context, Entity originalEntity, ChangeOperation operation, object entityPar)
        {
            ApplyChanges<Entity>(context, originalEntity, operation, entityPar as Entity);
        }
    }
}

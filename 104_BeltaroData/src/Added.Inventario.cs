// Added for Opl.Estoque.Inventario (ColetaInventarioItemDomainService calls entity.ApplyChanges(DbContext, operation: ...)).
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

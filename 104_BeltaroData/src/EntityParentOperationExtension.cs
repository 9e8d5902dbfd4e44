// Beltaro framework (Beltaro.Data), missing from the first commit: the form of ApplyChanges that the ConsultaIntegracaoCaixaLoja
// domain service calls with the operation under changeOperationParent and the parent view of a composition detail under entityTo.
using System.Data.Entity;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Data
{
    public static class EntityParentOperationExtension
    {
        /// <summary>Applies the view with the given operation, as the detail form of ApplyChanges does, with entityTo as the parent view (none for a root).</summary>
        public static void ApplyChanges(this Entity entity, DbContext context, ChangeOperation changeOperationParent, Entity entityTo = null)
        {
            entity.ApplyChanges<Entity>(context, null, changeOperationParent, entityTo);
        }
    }
}

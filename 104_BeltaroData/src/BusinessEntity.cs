// Beltaro framework (Beltaro.Data), missing from the first commit: the named-argument form of GetEntityQueryExpression and
// BusinessEntity.StringToObject, as the look-ups of the stock statement service (Opl.Estoque.Consulta) call them.
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using Beltaro.Tools;

namespace Beltaro.Data
{
    public static partial class DbContextExtensions
    {
        /// <summary>
        /// GetEntityQueryExpression(searches:, expression: ref, parameters:, parmsKey:). The parameters are numbered after those
        /// already in the list, so parmsKey (every caller passes "") adds nothing to their names.
        /// </summary>
        public static void GetEntityQueryExpression(List<EntitySearch> searches, ref string expression, List<ObjectParameter> parameters, string parmsKey)
        {
            searches.GetEntityQueryExpression(ref expression, parameters);
        }
    }

    /// <summary>Reads a serialized property value (the look-ups' single-property filter), as SerializationManager does.</summary>
    public static class BusinessEntity
    {
        public static object StringToObject(string serializedValue)
        {
            return SerializationManager<object>.StringToObject(serializedValue);
        }
    }
}

namespace Beltaro.Data
{
    public static class EntityApplyChangesExtension
    {
        /// <summary>
        /// ApplyChanges(context, operation:, parentEntity:) of a view with no original values (a new or removed row), as the
        /// stock statement service calls it; the positional form with these types is Entity's own (op, detail) member.
        /// </summary>
        public static void ApplyChanges(this Entity entity, System.Data.Entity.DbContext context, System.ServiceModel.DomainServices.Server.ChangeOperation operation, Entity parentEntity)
        {
            entity.ApplyChanges<Entity>(context, null, operation, parentEntity);
        }
    }
}

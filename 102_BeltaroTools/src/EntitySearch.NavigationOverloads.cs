using System.Collections.Generic;
namespace Beltaro.Tools.Enums
{
    /// <summary>The system (application) a parameter or a user's environment is read for, numbered like
    /// UserServiceHelper.SiglaSistemaTipo.</summary>
    public enum Module : byte
    {
        ADMINISTRATIVO = 2,
        OPERACIONAL = 3
    }
}

namespace Beltaro.Tools
{
    public static partial class ObjectExtension
    {
        /// <summary>The opposite of IsNullOrEmpty: a value that is not null, DBNull, blank, an empty collection or a value type's default (0, an empty Guid) other than false.</summary>
        public static bool IsNotNullOrEmpty(this object value)
        {
            return !value.IsNullOrEmpty();
        }
    }
}

namespace Beltaro.Tools
{
    public partial class EntitySearch
    {
        /// <summary>
        /// The search of a parent composition run against one of its child tables, as the five-argument form; the other
        /// views of the composition (<paramref name="compositionTypes"/>) publish no data key of that table, so their
        /// fields are left out like any field the parent composition does not publish.
        /// </summary>
        public static List<EntitySearch> ReplaceParentCompositionDataKey(List<EntitySearch> entitySearches, string parentEntityName, string entityName, string parentNavigation, System.Type parentCompositionType, params System.Type[] compositionTypes)
        {
            return ReplaceParentCompositionDataKey(entitySearches, parentEntityName, entityName, parentNavigation, parentCompositionType);
        }
    }
}

namespace Beltaro.Tools
{
    public partial class EntitySearch
    {
        /// <summary>
        /// Reads a client search for bvType, as ParseFromJEntitySearch(bvType, jEntitySearch) does. With navigationProperties
        /// the search may name fields of related entities; the client search holds its fields as they are, so all are read.
        /// </summary>
        public static string ParseFromJEntitySearch(System.Type bvType, string jEntitySearch, bool? navigationProperties)
        {
            return ParseFromJEntitySearch(bvType, jEntitySearch);
        }
    }
}

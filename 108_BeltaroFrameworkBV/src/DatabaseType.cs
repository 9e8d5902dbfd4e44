// Beltaro framework (Beltaro.Framework.BV), missing from the first commit: the database kinds that Opl.Estoque.Consulta's
// repositories pass to BusinessUserServiceHelper.GetEnvironmentInfo to build their model contexts.
using System.Collections.Generic;

namespace Beltaro.Framework.BV
{
    /// <summary>The application databases. Values inferred from 030's repository (Administrativo 2, Operacional 3).</summary>
    public enum DatabaseType
    {
        Administrativo = 2,
        Operacional = 3
    }

    public static partial class BusinessUserServiceHelper
    {
        /// <summary>The environment information for a context of that database.</summary>
        public static Dictionary<string, string> GetEnvironmentInfo(DatabaseType databaseType, Dictionary<string, string> headers = null)
        {
            return GetEnvironmentInfo((int)databaseType, headers);
        }
    }
}

// Beltaro framework (Beltaro.Framework.BV), missing from the first commit: the environment information for the application a
// repository links to (the Operacional or the Administrativo database).
using System.Collections.Generic;

namespace Beltaro.Framework.BV
{
    /// <summary>The applications (databases) a business view may open a context of.</summary>
    public enum AppLinkedOption
    {
        Operacional = 1,
        Administrativo = 2
    }

    public static partial class BusinessUserServiceHelper
    {
        /// <summary>The environment information of the linked application.</summary>
        public static Dictionary<string, string> GetEnvironmentInfo(AppLinkedOption application, Dictionary<string, string> headers = null)
        {
            return GetEnvironmentInfo((int)application, headers);
        }
    }
}

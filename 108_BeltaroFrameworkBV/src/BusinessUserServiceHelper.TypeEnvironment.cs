using System.Collections.Generic;
using Beltaro.Tools.Constants;

namespace Beltaro.Framework.BV
{
    public static partial class BusinessUserServiceHelper
    {
        /// <summary>The environment information for a context of that database environment (numbered as the enum).</summary>
        public static Dictionary<string, string> GetEnvironmentInfo(TypeEnvironment environment, Dictionary<string, string> headers = null)
        {
            return GetEnvironmentInfo((int)environment, headers);
        }
    }
}

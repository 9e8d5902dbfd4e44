// Beltaro framework (Beltaro.Framework.BV), missing from the first commit: the environment information (the caller's
// headers) that business views hand to the model contexts they open themselves.
using System.Collections.Generic;
using Beltaro.Business.Tools;

namespace Beltaro.Framework.BV
{
    public static partial class BusinessUserServiceHelper
    {
        /// <summary>See <see cref="UserServiceHelper.GetEnvironmentInfo"/>.</summary>
        public static Dictionary<string, string> GetEnvironmentInfo(int environment, Dictionary<string, string> headers = null)
        {
            return UserServiceHelper.GetEnvironmentInfo(environment, headers);
        }
    }
}

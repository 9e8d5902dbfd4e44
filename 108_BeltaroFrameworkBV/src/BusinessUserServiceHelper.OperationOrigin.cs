// Beltaro framework (Beltaro.Framework.BV), missing from the first commit: the environment information for an operation origin.
using System.Collections.Generic;
using Beltaro.Business.Tools;

namespace Beltaro.Framework.BV
{
    public static partial class BusinessUserServiceHelper
    {
        /// <summary>The environment information of the origin's application.</summary>
        public static Dictionary<string, string> GetEnvironmentInfo(BeltaroOperationOrigem origin, Dictionary<string, string> headers = null)
        {
            return GetEnvironmentInfo((int)origin, headers);
        }
    }
}

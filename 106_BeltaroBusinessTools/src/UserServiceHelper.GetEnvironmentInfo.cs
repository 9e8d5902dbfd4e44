// Beltaro framework (Beltaro.Business.Tools), missing from the first commit: the caller's headers without an
// environment (application database) chosen, for helpers that only need to identify the user (GetCurrentUserUid).
using System;
using System.Collections.Generic;

namespace Beltaro.Business.Tools
{
    public static partial class UserServiceHelper
    {
        /// <summary>The current request's headers (a copy), as <see cref="GetEnvironmentInfo(int, Dictionary{string, string})"/> gives them with no headers over them.</summary>
        public static Dictionary<string, string> GetEnvironmentInfo()
        {
            return new Dictionary<string, string>(ServiceHelperHeaders(), StringComparer.OrdinalIgnoreCase);
        }
    }
}

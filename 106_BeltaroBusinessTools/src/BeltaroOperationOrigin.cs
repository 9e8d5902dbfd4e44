// Beltaro framework (Beltaro.Business.Tools), missing from the first commit: the origin of an operation (the integration
// or application that runs it), which selects the application whose parameters and environment it uses.
using System.Collections.Generic;

namespace Beltaro.Business.Tools
{
    /// <summary>An integration's origin, numbered as the application (Aplicativo) it runs in: Zenratix runs in the operational one.</summary>
    public enum BeltaroOperationOrigin
    {
        Zenratix = 3
    }

    /// <summary>The origin of a request made by the program itself, numbered as the application whose environment it uses: UX is the operational one.</summary>
    public enum BeltaroOperationOrigem
    {
        Ux = 3
    }

    public static partial class BeltaroParameters
    {
        /// <summary>The parameter as <see cref="GetParameter{T}(string, Dictionary{string, string}, int)"/> gives it for the origin's application.</summary>
        public static T GetParameter<T>(string name, Dictionary<string, string> tenantVariations, BeltaroOperationOrigin origin)
        {
            return GetParameter<T>(name, tenantVariations, (int)origin);
        }
    }
}

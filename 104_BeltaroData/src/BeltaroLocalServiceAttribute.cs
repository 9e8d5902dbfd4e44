// Beltaro framework (Beltaro.Data), a member the Adm.Regra.Federado module's controllers use: the mark that names a
// lookup action after the domain service query it serves locally ("<module namespace>.<query method>").
using System;

namespace Beltaro.Data.LookUp
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class BeltaroLocalServiceAttribute : Attribute
    {
        public BeltaroLocalServiceAttribute(string serviceName) { ServiceName = serviceName; }

        /// <summary>The domain service query the action answers with.</summary>
        public string ServiceName { get; private set; }
    }
}

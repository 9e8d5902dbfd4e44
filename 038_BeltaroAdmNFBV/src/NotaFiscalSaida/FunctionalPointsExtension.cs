// GetFunctionalPoints with its first argument named isParentComposition, as the outbound invoice screen's service calls it;
// declared in the screen's namespace so that the positional (bool, bool) calls elsewhere keep binding to ObjectExtension's.
using System;
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    public static class FunctionalPointsExtension
    {
        /// <summary>
        /// The same as ObjectExtension.GetFunctionalPoints(type, recursiveCall, forceGetAll): isParentComposition is
        /// its recursiveCall (inferred from the name: a parent composition's own columns without its parent's again).
        /// </summary>
        public static List<PropertyDefinitions> GetFunctionalPoints(this Type type, bool isParentComposition, bool forceAll)
        {
            return ObjectExtension.GetFunctionalPoints(type, isParentComposition, forceAll);
        }
    }
}

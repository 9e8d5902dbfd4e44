/*
 * Returns true when the type exactly equals any listed type; derived types don't match and an
 * empty list gives false.
 */
using System;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.Controllers
{
    public static class TypeExtension
    {
        public static bool InList(this Type value, params Type[] list)
        {
            foreach (Type child in list) if (value == child) return true;

            return false;
        }
    }
}

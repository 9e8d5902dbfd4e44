/*
 * Trims leading and trailing whitespace from the string properties of an object in place, using
 * reflection.
 */
using System;
using System.Linq;
using System.Reflection;

namespace Beltaro.Opl.Integracao.Zenratix.BV.Util
{
    public class Auxiliar
    {
        public void RemoverEspacos(object obj)
        {
            var props = obj.GetType().GetProperties().Where(p => p.PropertyType == typeof(String));

            foreach (var prop in props)
            {
                var val = (string)prop.GetValue(obj, null);
                // Null values are left unchanged.
                if (val != null)
                    prop.SetValue(obj, val.Trim(), null);
            }
        }
    }
}

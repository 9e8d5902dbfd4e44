/*
 * Expands one placeholder in a SqlCommand's text into a numbered parameter per value. For example,
 * @ids with [7, 9] adds @ids0=7 and @ids1=9 and rewrites the text to @ids0, @ids1.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Beltaro.Operacional.PedidoLoja.BV.Repository
{
    public static class Extensions
    {
        public static void AddArrayParameters<T>(this SqlCommand cmd, string name, IEnumerable<T> values)
        {
            // A name given without the @ prefix gets one, so "ids" and "@ids" behave alike.
            name = name.StartsWith("@") ? name : "@" + name;
            var paramNames = string.Join(", ", values.Select((value, i) =>
            {
                var paramName = name + i;
                cmd.Parameters.AddWithValue(paramName, value);
                return paramName;
            }));
            cmd.CommandText = cmd.CommandText.Replace(name, paramNames);
        }
    }
}

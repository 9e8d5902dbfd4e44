/*
 * Serializes a sequence of objects to CSV bytes. The public properties of the given type, minus
 * those named in the removal list, become a header of display names followed by one row per
 * object, and the text is encoded as ISO-8859-1.
 */
using Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Factory;
using Beltaro.Opl.Estoque.Consulta.BV.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Beltaro.Opl.Estoque.Consulta.BV.Common.ExportacaoRelatorio.Utils
{
    public class Conversor
    {
        /// <summary>
        /// Each item in dados is read through the properties of classe, so it must be of that type
        /// or a subtype. An empty sequence yields only the header line.
        /// </summary>
        public static byte[] GeraBytesArquivoCsv(IEnumerable<object> dados, Type classe, string separador, List<string> camposRemover, char caracterCasaDecimal = ',')
        {
            var retorno = new StringBuilder();

            var properties = classe.GetProperties();
            foreach (var property in properties.Where(x => !camposRemover.Contains(x.Name)))
            {
                // The header text is the descriptor's DisplayName, which is the
                // DisplayNameAttribute value when present and otherwise the property name. Every
                // cell, including the last, is followed by the separator.
                retorno.Append(TypeDescriptor.GetProperties(classe)[property.Name].DisplayName);
                retorno.Append(separador);
            }

            retorno.AppendLine();

            // pt-BR makes N2 use a dot for thousands and a comma for decimals, so 1234.5 becomes
            // 1.234,50.
            var ci = new System.Globalization.CultureInfo("pt-BR");

            foreach (var linha in dados)
            {
                foreach (var property in properties.Where(x => !camposRemover.Contains(x.Name)))
                {
                    Type pType = property.PropertyType;

                    //check for a nullable type
                    if (pType.IsGenericType
                        && (pType.GetGenericTypeDefinition() == typeof(Nullable<>))
                        && pType.GetGenericArguments()[0] == typeof(decimal))
                    {
                        // Only nullable decimal takes this branch, and a null leaves the cell
                        // empty. Nullable double or float fall through to the plain Append below.
                        var value = property.GetValue(linha);
                        if (value != null)
                            retorno.Append(string.Format(ci, "{0:N2}", value));

                    }
                    else if (pType == typeof(decimal) || pType == typeof(double) || pType == typeof(float))
                    {
                        var value = property.GetValue(linha);
                        retorno.Append(string.Format(ci, "{0:N2}", value));
                    }
                    else
                    {
                        retorno.Append(property.GetValue(linha));
                    }

                    retorno.Append(separador);
                }

                retorno.AppendLine();
            }

            // Characters Latin-1 cannot represent are replaced by the encoder rather than raising
            // an error.
            var bytesArquivo = Encoding.GetEncoding("ISO-8859-1").GetBytes(retorno.ToString());

            return bytesArquivo;
        }
    }
}

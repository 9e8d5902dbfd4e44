/*
 * Turns a parameterized DbCommand into one SQL string with each parameter's value written inline
 * as a literal. The value is chosen from the parameter's DbType, then put in place of the
 * parameter name in the command text. The command itself is not changed; only the returned string
 * carries the values.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.Controllers
{
    public static class DbCommandExtension
    {
        /// <summary>
        /// Works on a copy of CommandText and handles parameters one at a time, so each replacement
        /// sees the text left by the earlier ones.
        /// </summary>
        public static string ParseCommand(this DbCommand instance)
        {
            string value = instance.CommandText;
            try
            {
                // Longer names go first so a short name never eats part of a longer one: with @ID
                // and @ID_LOJA, replacing @ID first would turn @ID_LOJA into a value followed by
                // _LOJA.
                foreach (var parameter in instance.Parameters.OfType<DbParameter>().OrderByDescending(it => it.ParameterName.Length))
                {
                    // Both a null reference and DBNull become the bare keyword NULL, with no
                    // quotes and no type formatting.
                    if (parameter.Value == null || parameter.Value == DBNull.Value)
                    {
                        value = value.Replace(parameter.ParameterName, "NULL");
                        continue;
                    }

                    string formattedValue;
                    switch (parameter.DbType)
                    {
                        case DbType.Guid:
                        case DbType.String:
                        case DbType.Time:
                        case DbType.AnsiString:
                        case DbType.AnsiStringFixedLength:
                        case DbType.StringFixedLength:
                        case DbType.Xml:
                            // Text-like types are wrapped in single quotes and inner quotes are
                            // doubled, so it's becomes 'it''s'.
                            formattedValue = "'" + parameter.Value.ToString().Replace("'", "''") + "'";
                            break;
                        case DbType.Date:
                            // The cast needs the value to be a DateTime; any other type throws
                            // InvalidCastException here. Only the date part is kept, for example
                            // '2020-03-07'.
                            formattedValue = "'" + ((DateTime)parameter.Value).ToString("yyyy-MM-dd").Replace("'", "''") + "'";
                            break;
                        case DbType.DateTime:
                            formattedValue = "'" + ((DateTime)parameter.Value).ToString("yyyy-MM-dd HH:mm:ss").Replace("'", "''") + "'";
                            break;
                        case DbType.DateTime2:
                            formattedValue = "'" + ((DateTime)parameter.Value).ToString("yyyy-MM-dd HH:mm:ss").Replace("'", "''") + "'";
                            break;
                        case DbType.DateTimeOffset:
                            // Accepts either a DateTimeOffset or a DateTime and writes seven
                            // fractional-second digits; the offset is not written.
                            formattedValue = "'" + (parameter.Value is DateTimeOffset ? ((DateTimeOffset)parameter.Value).ToString("yyyy-MM-dd HH:mm:ss.fffffff") : ((DateTime)parameter.Value).ToString("yyyy-MM-dd HH:mm:ss.fffffff")).Replace("'", "''") + "'";
                            break;
                        case DbType.Boolean:
                            // Booleans become 1 or 0 without quotes.
                            formattedValue = (bool)parameter.Value == true ? "1" : "0";
                            break;
                        case DbType.Currency:
                        case DbType.Decimal:
                            // The invariant culture keeps '.' as the decimal separator whatever
                            // the server culture, so 1.5 never comes out as 1,5.
                            formattedValue = ((decimal)parameter.Value).ToString(CultureInfo.InvariantCulture);
                            break;
                        case DbType.Double:
                            formattedValue = ((double)parameter.Value).ToString(CultureInfo.InvariantCulture);
                            break;
                        default:
                            // Any other type is written unquoted through the invariant culture;
                            // quotes are still doubled.
                            formattedValue = Convert.ToString(parameter.Value, CultureInfo.InvariantCulture).Replace("'", "''");
                            break;
                    }

                    // Line breaks in the value become spaces, so a value never spans lines in the
                    // output.
                    formattedValue = formattedValue.Replace('\n'.ToString(), " ").Replace('\r'.ToString(), " ");

                    // Context patterns are tried in this order and only the first match is used
                    // for the targeted replacement. A match counts only when the pattern is found
                    // after position 0.
                    if (value.IndexOf(parameter.ParameterName + ",") > 0)
                    {
                        value = value.Replace(parameter.ParameterName + ",", formattedValue + ",");
                    }
                    else if (value.IndexOf(parameter.ParameterName + ")") > 0)
                    {
                        value = value.Replace(parameter.ParameterName + ")", formattedValue + ")");
                    }
                    else if (value.IndexOf(" = " + parameter.ParameterName + " AND ") > 0)
                    {
                        value = value.Replace(" = " + parameter.ParameterName + " AND ", " = " + formattedValue + " AND ");
                    }
                    else if (value.IndexOf(" = " + parameter.ParameterName + ",") > 0)
                    {
                        value = value.Replace(" = " + parameter.ParameterName + ",", " = " + formattedValue + ",");
                    }
                    else if (value.IndexOf(" = " + parameter.ParameterName) > 0)
                    {
                        value = value.Replace(" = " + parameter.ParameterName, " = " + formattedValue);
                    }
                    else
                    {
                        value = value.Replace(parameter.ParameterName, formattedValue);
                    }

                    // After the targeted replacement, any remaining bare occurrence of the name
                    // anywhere in the text is also replaced.
                    value = value.Replace(parameter.ParameterName, formattedValue);
                }
            }
            catch
            {
                // Errors such as invalid casts reach the caller unchanged.
                throw;
            }

            return value;
        }
    }
}

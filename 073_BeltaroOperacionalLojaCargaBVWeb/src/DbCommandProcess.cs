/*
 * Turns a parameterised DbCommand into plain SQL text by replacing each parameter name in
 * CommandText with its value written as a SQL literal. ExecuteParseCommand does the work and keeps
 * the text, the current value and the parameter list in instance fields that it resets at the
 * start of each call. One instance can parse many commands one after another, but calls sharing an
 * instance must not overlap.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.Controllers
{
    public class DbCommandProcess
    {
        #region Variaveis da classe

        /// <summary>
        /// Text being rewritten; each parameter replacement updates it, and it is returned at the
        /// end of the call.
        /// </summary>
        private string _ParsedCommand;
        private string _ParmValue;
        /// <summary>
        /// Reused list, cleared at the start of every call.
        /// </summary>
        private List<DbParameter> _DbParameters = new List<DbParameter>();

        #endregion

        #region Métodos internos

        public string ExecuteParseCommand(DbCommand instance)
        {
            _ParsedCommand = instance.CommandText;
            _ParmValue = String.Empty;

            _DbParameters.Clear();
            // Sorted by name length, longest first: with @Id and @IdLoja, @IdLoja goes first,
            // because replacing @Id first would leave the text Loja stuck after the value.
            _DbParameters.AddRange(instance.Parameters.OfType<DbParameter>().OrderByDescending(it => it.ParameterName.Length));

            _DbParameters.ForEach(parameter =>
            {
                // A CLR null or DBNull.Value becomes NULL.
                if (parameter.Value == null || parameter.Value is DBNull)
                {
                    _ParsedCommand = _ParsedCommand.Replace(parameter.ParameterName, "NULL");
                }
                else
                {
                    // Each DbType maps to a literal form; the casts expect the value's runtime
                    // type to match, for example Decimal expects a decimal, and a mismatch throws.
                    switch (parameter.DbType)
                    {
                        case DbType.AnsiString:
                        case DbType.Guid:
                        case DbType.String:
                        case DbType.Time:
                        case DbType.AnsiStringFixedLength:
                        case DbType.StringFixedLength:
                        case DbType.Xml:
                            // Strings, Guids, Time and Xml are quoted, with single quotes doubled:
                            // it's becomes 'it''s'.
                            _ParmValue = "'" + parameter.Value.ToString().Replace("'", "''") + "'";
                            break;
                        case DbType.Date:
                            _ParmValue = "'" + ((DateTime)parameter.Value).ToString("yyyy-MM-dd").Replace("'", "''") + "'";
                            break;
                        case DbType.DateTime:
                            // DateTime and DateTime2 drop fractional seconds; only DateTimeOffset
                            // keeps seven fractional digits.
                            _ParmValue = "'" + ((DateTime)parameter.Value).ToString("yyyy-MM-dd HH:mm:ss").Replace("'", "''") + "'";
                            break;
                        case DbType.DateTime2:
                            _ParmValue = "'" + ((DateTime)parameter.Value).ToString("yyyy-MM-dd HH:mm:ss").Replace("'", "''") + "'";
                            break;
                        case DbType.DateTimeOffset:
                            _ParmValue = "'" + (parameter.Value is DateTimeOffset ? ((DateTimeOffset)parameter.Value).ToString("yyyy-MM-dd HH:mm:ss.fffffff") : ((DateTime)parameter.Value).ToString("yyyy-MM-dd HH:mm:ss.fffffff")).Replace("'", "''") + "'";
                            break;
                        case DbType.Boolean:
                            // Booleans become 1 or 0.
                            _ParmValue = ((bool)parameter.Value ? "1" : "0");
                            break;
                        case DbType.Currency:
                        case DbType.Decimal:
                            // Invariant culture keeps a dot as the decimal separator, so 12.5 is
                            // never written as 12,5.
                            _ParmValue = ((decimal)parameter.Value).ToString(CultureInfo.InvariantCulture);
                            break;
                        case DbType.Double:
                            _ParmValue = ((double)parameter.Value).ToString(CultureInfo.InvariantCulture);
                            break;
                        default:
                            // Other types, such as integers, are written unquoted through an
                            // invariant-culture conversion.
                            _ParmValue = Convert.ToString(parameter.Value, CultureInfo.InvariantCulture).Replace("'", "''");
                            break;
                    }

                    // Line feeds and carriage returns become spaces, so the statement stays on a
                    // single line.
                    _ParmValue = _ParmValue.Replace(((char)10).ToString(), " ").Replace(((char)13).ToString(), " ");

                    // Context-specific patterns are tried first, and IndexOf greater than 0
                    // ignores a match at the very start of the text; occurrences in other
                    // contexts are then replaced as plain text.
                    if (_ParsedCommand.IndexOf(parameter.ParameterName + ",") > 0)
                        _ParsedCommand = _ParsedCommand.Replace(parameter.ParameterName + ",", _ParmValue + ",");
                    else if (_ParsedCommand.IndexOf(parameter.ParameterName + ")") > 0)
                        _ParsedCommand = _ParsedCommand.Replace(parameter.ParameterName + ")", _ParmValue + ")");
                    else if (_ParsedCommand.IndexOf(" = " + parameter.ParameterName + " AND ") > 0)
                        _ParsedCommand = _ParsedCommand.Replace(" = " + parameter.ParameterName + " AND ", " = " + _ParmValue + " AND ");
                    else if (_ParsedCommand.IndexOf(" = " + parameter.ParameterName + ",") > 0)
                        _ParsedCommand = _ParsedCommand.Replace(" = " + parameter.ParameterName + ",", " = " + _ParmValue + ",");
                    else if (_ParsedCommand.IndexOf(" = " + parameter.ParameterName) > 0)
                        _ParsedCommand = _ParsedCommand.Replace(" = " + parameter.ParameterName, " = " + _ParmValue);
                    else
                        _ParsedCommand = _ParsedCommand.Replace(parameter.ParameterName, _ParmValue);

                    _ParsedCommand = _ParsedCommand.Replace(parameter.ParameterName, _ParmValue);
                }
            });

            // Returns the field that the next call overwrites; the returned string itself does not
            // change.
            return _ParsedCommand;
        }

        #endregion
    }
}

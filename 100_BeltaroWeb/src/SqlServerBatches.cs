// T-SQL batches that declare variables, which SQLite lacks: hand-written SQL declares variables (DECLARE @v type [= value],
// ...), sets them (SET @v = value; SELECT @v = expression, ... [FROM ...]), branches on them (IF condition statement
// [ELSE statement], BEGIN ... END blocks), raises errors (RAISERROR(message, severity, state)) and reads them in its other
// statements. The SQLite stand-in runs such a batch here, statement by statement, on the command's connection and
// transaction: a variable is a parameter of each statement that names it, holding its value as its declared type (a
// decimal rounded to its scale); SQLite computes the values, conditions and assigned expressions (as a SELECT of them; an
// assigning SELECT that finds no row leaves the variables as they were). The batch's last statement, when it stands at the
// batch's top level and sets no variable, is left to the command, so that its rows are the command's. An error raised
// with a severity above 10 stops the batch there (SQL Server runs the rest of the batch and reports the error with its
// results). Statements are split where T-SQL starts one: at a ';' or at a statement's first keyword at the top level.
// A batch of several INSERT, UPDATE and DELETE statements (which T-SQL runs with no ';' between them, SQLite not at all)
// runs here the same way.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Beltaro.Web
{
    public sealed class SqlServerBatches
    {
        private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant | RegexOptions.Singleline;

        private static readonly Regex Declares = new Regex(@"\bDECLARE\s+@", Options);
        private static readonly Regex Changes = new Regex(@"\b(?:INSERT|UPDATE|DELETE)\b", Options);
        private static readonly Regex Declaration = new Regex(@"^\s*@(?<name>\w+)\s+(?:AS\s+)?(?<type>\w+)\s*(?:\(\s*\w+\s*(?:,\s*(?<scale>\d+)\s*)?\))?\s*(?:=\s*(?<value>.+?))?\s*$", Options);
        private static readonly Regex Assignment = new Regex(@"^\s*@(?<name>\w+)\s*=(?!=)\s*(?<value>.+?)\s*$", Options);
        private static readonly Regex Names = new Regex(@"@(\w+)", Options);

        private static readonly HashSet<string> Starts = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "DECLARE", "SET", "SELECT", "IF", "ELSE", "BEGIN", "END", "RAISERROR", "UPDATE", "DELETE", "INSERT", "EXEC", "EXECUTE",
            "CREATE", "DROP", "TRUNCATE",
        };

        private sealed class Variable
        {
            public string Type;
            public int Scale;
            public object Value;
        }

        private readonly DbCommand command;
        private readonly List<string> statements;
        private readonly Dictionary<string, Variable> variables = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);

        private SqlServerBatches(DbCommand command, List<string> statements)
        {
            this.command = command;
            this.statements = statements;
        }

        /// <summary>
        /// Runs a batch that declares variables (or of several changes) and leaves the command its last statement (null when none is left);
        /// false when the command is no such batch, which leaves it as it was.
        /// </summary>
        public static bool Run(DbCommand command, out string rest)
        {
            rest = command.CommandText;
            if (command.Connection == null || !Declares.IsMatch(rest) && Changes.Matches(rest).Count < 2)
                return false;
            var statements = Statements(rest);
            if (!statements.Any(s => Keyword(s) == "DECLARE") && (statements.Count < 2 || !statements.All(s => Keyword(s) == "INSERT" || Keyword(s) == "UPDATE" || Keyword(s) == "DELETE")))
                return false;
            var batch = new SqlServerBatches(command, statements);
            var last = statements.Count - 1;
            var keyword = Keyword(statements[last]);
            var left = !Control(keyword) && keyword != "DECLARE" && keyword != "SET" && !(keyword == "SELECT" && Assignments(statements[last]) != null)
                && (last == 0 || Keyword(statements[last - 1]) != "IF" && Keyword(statements[last - 1]) != "ELSE");
            for (var i = 0; i < (left ? last : statements.Count);)
                i = batch.Execute(i, true);
            if (!left)
            {
                rest = null;
                return true;
            }
            rest = command.CommandText = statements[last];
            batch.Bind(command);
            return true;
        }

        private static bool Control(string keyword) => keyword == "IF" || keyword == "ELSE" || keyword == "BEGIN" || keyword == "END" || keyword == "RAISERROR";

        private static string Keyword(string statement) => Regex.Match(statement, @"^\s*(\w+)").Groups[1].Value.ToUpperInvariant();

        /// <summary>Runs the statement at the index (when it is to run) with the statements it governs; the index after them.</summary>
        private int Execute(int index, bool run)
        {
            var statement = statements[index];
            var keyword = Keyword(statement);
            var text = statement.Substring(keyword.Length).Trim();
            switch (keyword)
            {
                case "IF":
                    var condition = run && Convert.ToInt64(Scalar("SELECT CASE WHEN (" + text + ") THEN 1 ELSE 0 END")) == 1;
                    var next = Execute(index + 1, run && condition);
                    return next < statements.Count && Keyword(statements[next]) == "ELSE" ? Execute(next + 1, run && !condition) : next;
                case "BEGIN":
                    var end = index + 1;
                    while (Keyword(statements[end]) != "END")
                        end = Execute(end, run);
                    return end + 1;
                case "DECLARE":
                    foreach (var item in Split(text))
                    {
                        var declaration = Declaration.Match(item);
                        if (!declaration.Success)
                            throw new NotSupportedException("The SQLite stand-in does not declare " + item.Trim());
                        var type = declaration.Groups["type"].Value.ToUpperInvariant();
                        var variable = variables[declaration.Groups["name"].Value] = new Variable
                        {
                            Type = type,
                            Scale = declaration.Groups["scale"].Success ? int.Parse(declaration.Groups["scale"].Value) : type.EndsWith("MONEY") ? 4 : 0,
                        };
                        if (run && declaration.Groups["value"].Success)
                            variable.Value = Typed(variable, Scalar("SELECT " + declaration.Groups["value"].Value));
                    }
                    break;
                case "SET" when Assignment.Match(text) is Match set && set.Success:
                    if (run)
                        Assign(set.Groups["name"].Value, Scalar("SELECT " + set.Groups["value"].Value));
                    break;
                case "SELECT" when Assignments(statement) is List<Match> assignments:
                    if (run)
                        using (var select = Command("SELECT " + string.Join(", ", assignments.Select(a => a.Groups["value"].Value)) + " " + text.Substring(From(text))))
                        using (var reader = select.ExecuteReader())
                            while (reader.Read())
                                for (var i = 0; i < assignments.Count; i++)
                                    Assign(assignments[i].Groups["name"].Value, reader.GetValue(i));
                    break;
                case "RAISERROR":
                    var arguments = Split(text.Substring(text.IndexOf('(') + 1, text.LastIndexOf(')') - text.IndexOf('(') - 1));
                    if (!run)
                        break;
                    using (var raise = Command("SELECT " + arguments[0] + ", " + arguments[1]))
                    using (var reader = raise.ExecuteReader())
                        if (reader.Read() && Convert.ToInt64(reader.GetValue(1)) > 10)
                            throw new SQLiteException(SQLiteErrorCode.Error, Convert.ToString(reader.GetValue(0), CultureInfo.InvariantCulture));
                    break;
                default:
                    if (run)
                        using (var plain = Command(statement))
                            plain.ExecuteNonQuery();
                    break;
            }
            return index + 1;
        }

        /// <summary>The items of a SELECT that assigns variables (each "@v = expression"), or null for a SELECT of rows.</summary>
        private static List<Match> Assignments(string statement)
        {
            var text = statement.Substring(6);
            var items = Split(text.Substring(0, From(text))).Select(i => Assignment.Match(i)).ToList();
            return items.All(i => i.Success) ? items : null;
        }

        private void Assign(string name, object value)
        {
            if (!variables.TryGetValue(name, out var variable))
                throw new ArgumentException("Must declare the scalar variable \"@" + name + "\".");
            variable.Value = Typed(variable, value);
        }

        private object Scalar(string sql)
        {
            using (var scalar = Command(sql))
            {
                var value = scalar.ExecuteScalar();
                return value is DBNull ? null : value;
            }
        }

        /// <summary>A command of the batch's connection and transaction that runs the SQL, with the parameters it names.</summary>
        private DbCommand Command(string sql)
        {
            var statement = command.Connection.CreateCommand();
            statement.Transaction = command.Transaction;
            statement.CommandTimeout = command.CommandTimeout;
            statement.CommandText = sql;
            Bind(statement);
            SqlServerStatements.Rewrite(statement);
            return statement;
        }

        /// <summary>Adds the parameters that the statement names and lacks: the variables and the batch command's own parameters.</summary>
        private void Bind(DbCommand statement)
        {
            foreach (var name in Names.Matches(statement.CommandText).Cast<Match>().Select(m => m.Groups[1].Value).Distinct(StringComparer.OrdinalIgnoreCase).ToList())
            {
                if (statement.Parameters.Cast<DbParameter>().Any(p => Same(p, name)))
                    continue;
                var own = command.Parameters.Cast<DbParameter>().FirstOrDefault(p => Same(p, name));
                if (!variables.TryGetValue(name, out var variable) && own == null)
                    continue;
                var parameter = statement.CreateParameter();
                parameter.ParameterName = "@" + name;
                if (variable == null)
                    parameter.DbType = own.DbType;
                parameter.Value = variable != null ? variable.Value ?? DBNull.Value : own.Value;
                statement.Parameters.Add(parameter);
            }
        }

        private static bool Same(DbParameter parameter, string name) => string.Equals(parameter.ParameterName.TrimStart('@', ':', '$'), name, StringComparison.OrdinalIgnoreCase);

        /// <summary>The value as the variable's type holds it.</summary>
        private static object Typed(Variable variable, object value)
        {
            if (value == null || value is DBNull)
                return null;
            var invariant = CultureInfo.InvariantCulture;
            switch (variable.Type)
            {
                case "BIT":
                    return value is string text && !decimal.TryParse(text, NumberStyles.Any, invariant, out _) ? bool.Parse(text) : Convert.ToDecimal(value, invariant) != 0;
                case "TINYINT":
                case "SMALLINT":
                case "INT":
                case "BIGINT":
                    return (long)Math.Truncate(Convert.ToDecimal(value, invariant));
                case "DECIMAL":
                case "NUMERIC":
                case "MONEY":
                case "SMALLMONEY":
                    return Math.Round(Convert.ToDecimal(value, invariant), variable.Scale, MidpointRounding.AwayFromZero);
                case "FLOAT":
                case "REAL":
                    return Convert.ToDouble(value, invariant);
                case "DATE":
                    return SqlServerDates.Date(value).Value.Date;
                case "DATETIME":
                case "DATETIME2":
                case "SMALLDATETIME":
                    return SqlServerDates.Date(value).Value;
                case "UNIQUEIDENTIFIER":
                    return value is Guid ? value : value is byte[] bytes ? new Guid(bytes) : Guid.Parse(Convert.ToString(value, invariant));
                default:
                    return Convert.ToString(value, invariant);
            }
        }

        /// <summary>The index of the text's top-level FROM, or its length.</summary>
        private static int From(string text) =>
            TopLevel(text).Where(w => w.Value.Equals("FROM", StringComparison.OrdinalIgnoreCase)).Select(w => w.Key).DefaultIfEmpty(text.Length).First();

        /// <summary>The text's items, split at its top-level commas.</summary>
        private static List<string> Split(string text)
        {
            var items = new List<string>();
            var start = 0;
            foreach (var comma in TopLevel(text).Where(w => w.Value == ","))
            {
                items.Add(text.Substring(start, comma.Key - start));
                start = comma.Key + 1;
            }
            items.Add(text.Substring(start));
            return items;
        }

        /// <summary>The batch's statements, split at each ';' and each top-level keyword that starts a statement.</summary>
        private static List<string> Statements(string sql)
        {
            var statements = new List<string>();
            int start = 0, cases = 0;
            string first = null, previous = null;
            var selected = false;
            foreach (var word in TopLevel(sql))
            {
                var w = word.Value.ToUpperInvariant();
                var split = w == ";";
                if (w == "CASE")
                    cases++;
                else if (w == "END" && cases > 0)
                    cases--;
                else if (cases == 0 && Starts.Contains(w))
                    split = w == "SET" ? Regex.IsMatch(sql.Substring(word.Key + 3), @"^\s*@")
                        : w != "SELECT" || previous != "UNION" && previous != "ALL" && previous != "EXCEPT" && previous != "INTERSECT" && !(first == "INSERT" && !selected);
                if (split)
                {
                    if (sql.Substring(start, word.Key - start).Trim().Length > 0)
                        statements.Add(sql.Substring(start, word.Key - start).Trim());
                    start = w == ";" ? word.Key + 1 : word.Key;
                    first = w == ";" ? null : w;
                    selected = false;
                }
                else if (first == null && w != ",")
                    first = w;
                else if (w == "SELECT" || w == "VALUES")
                    selected = true;
                previous = w;
            }
            if (sql.Substring(start).Trim().Length > 0)
                statements.Add(sql.Substring(start).Trim());
            return statements;
        }

        /// <summary>The words, ';' and ',' of the text at its top level: outside parentheses, quoted text and names, and comments.</summary>
        private static IEnumerable<KeyValuePair<int, string>> TopLevel(string sql)
        {
            var depth = 0;
            for (var i = 0; i < sql.Length; i++)
            {
                var c = sql[i];
                int end;
                if (c == '\'' || c == '"' || c == '[')
                    i = (end = sql.IndexOf(c == '[' ? ']' : c, i + 1)) < 0 ? sql.Length : end;
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                    i = (end = sql.IndexOf('\n', i)) < 0 ? sql.Length : end;
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                    i = (end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal)) < 0 ? sql.Length : end + 1;
                else if (c == '(')
                    depth++;
                else if (c == ')')
                    depth--;
                else if (depth == 0 && (c == ';' || c == ','))
                    yield return new KeyValuePair<int, string>(i, c.ToString());
                else if (depth == 0 && (char.IsLetter(c) || c == '_' || c == '@' || c == '#') && (i == 0 || !Word(sql[i - 1]) && sql[i - 1] != '.'))
                {
                    for (end = i + 1; end < sql.Length && Word(sql[end]); end++)
                    {
                    }
                    yield return new KeyValuePair<int, string>(i, sql.Substring(i, end - i));
                    i = end - 1;
                }
            }
        }

        private static bool Word(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$';
    }
}

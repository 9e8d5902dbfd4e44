// The SQL Server statements that the SQLite stand-in reads otherwise: the contexts open each connection with SQL Server's
// "SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED", which runs as SQLite's own switch to dirty reads, and hand-written
// SQL names tables with their schema (LX_LJV.LJV_VENDEDOR), which the provider drops from the models' tables as well, and
// gives them table hints (WITH (NOLOCK), WITH (UPDLOCK, HOLDLOCK)), which SQLite has no use for: its reads are dirty
// already, and a write locks the whole database file until its transaction ends. Its select lists name
// columns as "Alias = expression", which SQLite reads as "expression AS Alias"; ISNULL and GETDATE are SQLite functions
// (ISNULL, a keyword of SQLite's, is called by its quoted name), and so is the databases' dbo.getlocaldate(), which no part
// declares (the local date and time, as GETDATE). A text literal in SQL Server's unseparated date form ('yyyyMMdd', with a
// time or not), which SQL Server reads as that date, is written as the provider writes dates.
// EF groups by the constants of a key as literals, and SQLite takes an integer literal there for a column number: it groups
// by the constant as a cast instead.
// CONVERT(type, x) runs as CAST(x AS type), and CONVERT(type, date, 103) as the date's text dd/mm/yyyy; SELECT TOP n as
// the select's LIMIT n, and OFFSET n ROWS FETCH NEXT m ROWS ONLY as LIMIT m OFFSET n; DATEADD and DATEDIFF are SQLite functions
// (their date part, a keyword in T-SQL, is handed to them as text), over the dates as the provider stores them (text) or as
// SQL Server reads numbers and bare times (days and times from 1900-01-01).
// SQL Server joins binary values with +, which SQLite adds as numbers: a column plus a parameter that holds bytes runs as
// their concatenation, kept binary.
// A + next to a text literal joins texts, as T-SQL's + does, and runs as SQLite's ||.
// A value compared with the text 'TRUE' or 'FALSE' is compared with the bit 1 or 0, as SQL Server converts that text.
// CAST(x AS DATE) runs as EF's TruncateTime (the date at midnight, which compares with dates as SQL Server compares a date
// with a datetime); SCOPE_IDENTITY() as SQLite's last_insert_rowid(); NEXT VALUE FOR a sequence takes the sequence's next
// number (SqlServerSequences) as a parameter. SQLite reads no T-SQL UPDATE ... FROM (whose FROM clause names the updated
// table by its alias): "UPDATE alias SET col = expr, ... FROM tables [WHERE cond]" runs as an UPDATE of the aliased table
// that takes each value from a subquery over the same tables and condition, correlated by row id, on the rows that those
// tables and condition give.
// Batches of application-lock statements run in SqlServerAppLocks, batches that declare variables (or of several INSERT,
// UPDATE and DELETE statements) in SqlServerBatches.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Beltaro.Web
{
    public class SqlServerStatements : DbCommandInterceptor
    {
        private static readonly Regex Schema = new Regex(@"(?<![\w.\]])\[?(?:LX_[A-Za-z]+|dbo)\]?\.(?=\[?[A-Za-z_])", RegexOptions.IgnoreCase);

        private static readonly Regex NoLock = new Regex(@"\s*(?:WITH\s*)?\(\s*(?:NOLOCK|UPDLOCK\s*,\s*HOLDLOCK)\s*\)", RegexOptions.IgnoreCase);

        static SqlServerStatements()
        {
            SQLiteFunction.RegisterFunction(typeof(SqlServerDateAdd));
            SQLiteFunction.RegisterFunction(typeof(SqlServerDateDiff));
        }

        public override void NonQueryExecuting(DbCommand command, DbCommandInterceptionContext<int> interceptionContext)
        {
            if (OnSqlite(command)
                && string.Equals(command.CommandText.Trim(), "SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED", StringComparison.OrdinalIgnoreCase))
                command.CommandText = "PRAGMA read_uncommitted = 1";
            else if (!Translate(command))
                interceptionContext.Result = -1;
        }

        public override void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext)
        {
            if (!Translate(command))
                command.CommandText = "SELECT NULL WHERE 0";
        }

        public override void ScalarExecuting(DbCommand command, DbCommandInterceptionContext<object> interceptionContext)
        {
            if (!Translate(command))
                interceptionContext.Result = null;
        }

        private static bool OnSqlite(DbCommand command) => command.Connection != null && SqlServerParameters.Store(command.Connection) is SQLiteConnection;

        /// <summary>Rewrites the command for SQLite; false when nothing is left to run (a batch that its runner ran whole).</summary>
        private static bool Translate(DbCommand command)
        {
            if (!OnSqlite(command))
                return true;
            if (SqlServerAppLocks.Run(command, out var rest) || SqlServerBatches.Run(command, out rest))
            {
                if (rest == null)
                    return false;
                command.CommandText = rest;
            }
            Rewrite(command);
            return true;
        }

        /// <summary>Rewrites one statement (or a batch of plain statements) for SQLite.</summary>
        internal static void Rewrite(DbCommand command)
        {
            command.CommandText = SqlServerSequences.Next(command, Dates(Schema.Replace(command.CommandText, "")));
            var sql = TextPlus.Replace(ScopeIdentity.Replace(NoLock.Replace(command.CommandText, ""), "last_insert_rowid()"), JoinTexts);
            sql = BitText.Replace(sql, m => InText(sql, m.Index) ? m.Value : string.Equals(m.Groups[1].Value, "TRUE", StringComparison.OrdinalIgnoreCase) ? "1" : "0");
            command.CommandText = UpdateFroms(GroupByConstants(SelectAliases(Top(CastDates(Converts(DateParts(IsNull(OffsetFetch.Replace(sql, "LIMIT $2 OFFSET $1")))))))));
            foreach (DbParameter parameter in command.Parameters)
                if (parameter.Value is byte[])
                    command.CommandText = Regex.Replace(command.CommandText, @"([\w.\[\]]+)\s*\+\s*(@" + Regex.Escape(parameter.ParameterName.TrimStart('@')) + @")\b", "CAST($1 || $2 AS BLOB)");
        }

        /// <summary>The text 'TRUE' or 'FALSE' compared with a value, which SQL Server converts to the bit 1 or 0 (SQLite compares text with the stored 1 or 0).</summary>
        private static readonly Regex BitText = new Regex(@"(?<==\s*)'(TRUE|FALSE)'", RegexOptions.IgnoreCase);

        private static readonly Regex UnseparatedDate = new Regex(@"'(\d{8}(?: \d{2}:\d{2}(?::\d{2}(?:\.\d{3})?)?)?)'");

        private static readonly string[] UnseparatedForms = { "yyyyMMdd", "yyyyMMdd HH:mm", "yyyyMMdd HH:mm:ss", "yyyyMMdd HH:mm:ss.fff" };

        /// <summary>Rewrites each text literal that is a date in SQL Server's unseparated form as the provider writes dates.</summary>
        private static string Dates(string sql) => UnseparatedDate.Replace(sql, m => !InText(sql, m.Index)
            && DateTime.TryParseExact(m.Groups[1].Value, UnseparatedForms, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date) ? "'" + SqlServerDates.Text(date) + "'" : m.Value);

        /// <summary>A text literal (with the + after it), or a + before a text literal: T-SQL joins texts with +.</summary>
        private static readonly Regex TextPlus = new Regex(@"('(?:[^']|'')*')(\s*\+)?|\+(?=\s*')");

        private static string JoinTexts(Match m) => !m.Groups[1].Success ? "||" : m.Groups[2].Success ? m.Groups[1].Value + " ||" : m.Value;

        private static readonly Regex ScopeIdentity = new Regex(@"\bSCOPE_IDENTITY\s*\(\s*\)", RegexOptions.IgnoreCase);

        private static readonly Regex Select = new Regex(@"\bSELECT\b(\s+DISTINCT\b)?", RegexOptions.IgnoreCase);

        private static readonly Regex Alias = new Regex(@"^(\s*)(\[?[A-Za-z_]\w*\]?)\s*=(?!=)\s*(.+?)(\s*)$", RegexOptions.Singleline);

        /// <summary>Rewrites each "Alias = expression" item of the select lists (up to their FROM) as "expression AS Alias".</summary>
        private static string SelectAliases(string sql)
        {
            var result = new StringBuilder();
            var done = 0;
            foreach (Match select in Select.Matches(sql))
            {
                var start = select.Index + select.Length;
                if (start <= done || InText(sql, select.Index))
                    continue;
                var items = new List<string>();
                int depth = 0, item = start, end = start;
                for (; end < sql.Length; end++)
                {
                    var c = sql[end];
                    if (c == '\'')
                        end = sql.IndexOf('\'', end + 1) < 0 ? sql.Length - 1 : sql.IndexOf('\'', end + 1);
                    else if (c == '(')
                        depth++;
                    else if (c == ')' && --depth < 0)
                        break;
                    else if (depth == 0 && c == ',')
                    {
                        items.Add(sql.Substring(item, end - item));
                        item = end + 1;
                    }
                    else if (depth == 0 && string.Compare(sql, end, "FROM", 0, 4, StringComparison.OrdinalIgnoreCase) == 0
                        && (end == 0 || !char.IsLetterOrDigit(sql[end - 1])) && (end + 4 >= sql.Length || !char.IsLetterOrDigit(sql[end + 4]) && sql[end + 4] != '_'))
                        break;
                }
                items.Add(sql.Substring(item, end - item));
                result.Append(sql, done, start - done).Append(string.Join(",", items.Select(i => Alias.Replace(i, "$1$3 AS $2$4"))));
                done = end;
            }
            return done == 0 ? sql : result.Append(sql, done, sql.Length - done).ToString();
        }

        private static readonly Regex GroupByInteger = new Regex(@"(\bGROUP\s+BY\s+|,\s*)(-?\d+)(?=\s*(?:,|\)|$|\b(?:HAVING|ORDER|LIMIT|UNION|EXCEPT|INTERSECT)\b))", RegexOptions.IgnoreCase);

        private static readonly Regex GroupBy = new Regex(@"\bGROUP\s+BY\b", RegexOptions.IgnoreCase);

        /// <summary>Rewrites each integer literal of the GROUP BY lists as "CAST(n AS INTEGER)".</summary>
        private static string GroupByConstants(string sql)
        {
            var result = new StringBuilder();
            var done = 0;
            foreach (Match group in GroupBy.Matches(sql))
            {
                if (group.Index < done || InText(sql, group.Index))
                    continue;
                int depth = 0, end = group.Index + group.Length;
                for (; end < sql.Length; end++)
                {
                    var c = sql[end];
                    if (c == '\'')
                        end = sql.IndexOf('\'', end + 1) < 0 ? sql.Length - 1 : sql.IndexOf('\'', end + 1);
                    else if (c == '(')
                        depth++;
                    else if (c == ')' && --depth < 0)
                        break;
                    else if (depth == 0 && Regex.IsMatch(sql.Substring(end, Math.Min(10, sql.Length - end)), @"^(?:HAVING|ORDER|LIMIT|UNION|EXCEPT|INTERSECT)\b", RegexOptions.IgnoreCase)
                        && !char.IsLetterOrDigit(sql[end - 1]) && sql[end - 1] != '_')
                        break;
                }
                var list = sql.Substring(group.Index, end - group.Index);
                result.Append(sql, done, group.Index - done).Append(GroupByInteger.Replace(list, m => InText(list, m.Groups[2].Index) ? m.Value : m.Groups[1].Value + "CAST(" + m.Groups[2].Value + " AS INTEGER)"));
                done = end;
            }
            return done == 0 ? sql : result.Append(sql, done, sql.Length - done).ToString();
        }

        private static bool InText(string sql, int index) => sql.Take(index).Count(c => c == '\'') % 2 == 1;

        /// <summary>The index of the parenthesis that closes the scope open at <paramref name="start"/> (or of a ';' at its
        /// level, or the length), skipping quoted text; the top-level commas on the way.</summary>
        private static int ScopeEnd(string sql, int start, List<int> commas = null)
        {
            var depth = 0;
            for (var end = start; end < sql.Length; end++)
            {
                var c = sql[end];
                if (c == '\'')
                    end = sql.IndexOf('\'', end + 1) < 0 ? sql.Length - 1 : sql.IndexOf('\'', end + 1);
                else if (c == '(')
                    depth++;
                else if (c == ')' && --depth < 0 || c == ';' && depth == 0)
                    return end;
                else if (c == ',' && depth == 0)
                    commas?.Add(end);
            }
            return sql.Length;
        }

        private static readonly Regex ConvertCall = new Regex(@"\bCONVERT\s*\(", RegexOptions.IgnoreCase);

        /// <summary>Rewrites each CONVERT(type, expression) as CAST(expression AS type), and CONVERT(type, date, 103) as strftime('%d/%m/%Y', date), the inner ones first.</summary>
        private static string Converts(string sql)
        {
            foreach (var convert in ConvertCall.Matches(sql).Cast<Match>().Reverse())
            {
                if (InText(sql, convert.Index))
                    continue;
                var start = convert.Index + convert.Length;
                var commas = new List<int>();
                var end = ScopeEnd(sql, start, commas);
                var dayMonthYear = commas.Count == 2 && sql.Substring(commas[1] + 1, end - commas[1] - 1).Trim() == "103";
                if ((commas.Count != 1 && !dayMonthYear) || end >= sql.Length || sql[end] != ')')
                    continue;
                var value = sql.Substring(commas[0] + 1, (dayMonthYear ? commas[1] : end) - commas[0] - 1).Trim();
                sql = sql.Substring(0, convert.Index) + (dayMonthYear ? "strftime('%d/%m/%Y', " + value + ")"
                    : "CAST(" + value + " AS " + sql.Substring(start, commas[0] - start).Trim() + ")") + sql.Substring(end + 1);
            }
            return sql;
        }

        private static readonly Regex CastCall = new Regex(@"\bCAST\s*\(", RegexOptions.IgnoreCase);

        private static readonly Regex AsDate = new Regex(@"\s+AS\s+DATE\s*$", RegexOptions.IgnoreCase);

        /// <summary>Rewrites each CAST(expression AS DATE) as TruncateTime(expression).</summary>
        private static string CastDates(string sql)
        {
            foreach (var cast in CastCall.Matches(sql).Cast<Match>().Reverse())
            {
                var start = cast.Index + cast.Length;
                var end = ScopeEnd(sql, start);
                Match date;
                if (InText(sql, cast.Index) || end >= sql.Length || sql[end] != ')' || !(date = AsDate.Match(sql.Substring(start, end - start))).Success)
                    continue;
                sql = sql.Substring(0, cast.Index) + "TruncateTime(" + sql.Substring(start, date.Index) + ")" + sql.Substring(end + 1);
            }
            return sql;
        }

        private static readonly Regex UpdateAlias = new Regex(@"\bUPDATE\s+\[?(\w+)\]?\s+SET\b", RegexOptions.IgnoreCase);

        private static readonly Regex Assignment = new Regex(@"^\s*(?:\[?\w+\]?\.)?(\[?\w+\]?)\s*=\s*(.+?)\s*$", RegexOptions.Singleline);

        /// <summary>
        /// Rewrites each "UPDATE alias SET col = expr, ... FROM tables [WHERE cond]" whose alias names a table of its FROM
        /// clause as "UPDATE table SET col = (SELECT expr FROM tables WHERE cond AND alias.rowid = table.rowid), ... WHERE
        /// rowid IN (SELECT alias.rowid FROM tables WHERE cond)". Inside the subqueries the table's own name, which the
        /// alias hides there, is the updated row's.
        /// </summary>
        private static string UpdateFroms(string sql)
        {
            foreach (var update in UpdateAlias.Matches(sql).Cast<Match>().Reverse())
            {
                var set = update.Index + update.Length;
                var end = ScopeEnd(sql, set);
                var from = TopLevel(sql, set, end, "FROM");
                if (InText(sql, update.Index) || from < 0)
                    continue;
                var where = TopLevel(sql, from, end, "WHERE");
                var tables = sql.Substring(from + 4, (where < 0 ? end : where) - from - 4).Trim();
                var condition = where < 0 ? "1" : sql.Substring(where + 5, end - where - 5).Trim();
                var alias = update.Groups[1].Value;
                var table = Regex.Match(tables, @"(?:^|\bJOIN\s+|,\s*)\[?(\w+)\]?\s+(?:AS\s+)?\[?" + alias + @"\]?(?![\w.])", RegexOptions.IgnoreCase);
                if (!table.Success)
                    continue;
                var name = table.Groups[1].Value;
                var list = sql.Substring(set, from - set);
                var commas = new List<int>();
                ScopeEnd(list, 0, commas);
                var bounds = new[] { -1 }.Concat(commas).Concat(new[] { list.Length }).ToList();
                var values = bounds.Skip(1).Select((b, i) => Assignment.Match(list.Substring(bounds[i] + 1, b - bounds[i] - 1))).ToList();
                if (values.Any(v => !v.Success))
                    continue;
                var rows = $" FROM {tables} WHERE ({condition})";
                sql = sql.Substring(0, update.Index) + $"UPDATE {name} SET "
                    + string.Join(", ", values.Select(v => $"{v.Groups[1].Value} = (SELECT {v.Groups[2].Value}{rows} AND {alias}.rowid = {name}.rowid)"))
                    + $" WHERE rowid IN (SELECT {alias}.rowid{rows})" + sql.Substring(end);
            }
            return sql;
        }

        /// <summary>The index of the keyword at the top level (outside parentheses and quoted text) between start and end, or -1.</summary>
        private static int TopLevel(string sql, int start, int end, string keyword) =>
            Regex.Matches(sql.Substring(start, end - start), @"\b" + keyword + @"\b", RegexOptions.IgnoreCase).Cast<Match>()
                .Select(m => start + m.Index).Where(i => Depth(sql, start, i) == 0 && !InText(sql, i)).DefaultIfEmpty(-1).First();

        /// <summary>T-SQL's "OFFSET n ROWS FETCH NEXT m ROWS ONLY" (n a number or parameter, in parentheses or not), SQLite's "LIMIT m OFFSET n".</summary>
        private static readonly Regex OffsetFetch = new Regex(@"\bOFFSET\s*\(?\s*(\d+|@\w+)\s*\)?\s*ROWS\s+FETCH\s+NEXT\s+(\d+|@\w+)\s+ROWS\s+ONLY\b", RegexOptions.IgnoreCase);

        private static readonly Regex SelectTop = new Regex(@"\b(SELECT(?:\s+DISTINCT)?)\s+TOP\s*(?:\(\s*(\d+|@\w+)\s*\)|(\d+|@\w+))", RegexOptions.IgnoreCase);

        private static readonly Regex Compound = new Regex(@"\b(?:UNION|EXCEPT|INTERSECT)\b", RegexOptions.IgnoreCase);

        /// <summary>
        /// Rewrites each SELECT TOP n as SELECT with LIMIT n at the end of its select (before the parenthesis that closes
        /// it or the end of the statement), the inner ones first; a TOP member of a UNION is limited in a subquery of its own.
        /// </summary>
        private static string Top(string sql)
        {
            foreach (var top in SelectTop.Matches(sql).Cast<Match>().Reverse())
            {
                if (InText(sql, top.Index))
                    continue;
                var limit = top.Groups[2].Success ? top.Groups[2].Value : top.Groups[3].Value;
                var rest = top.Index + top.Length;
                var end = ScopeEnd(sql, rest);
                var compound = Compound.Matches(sql.Substring(rest, end - rest)).Cast<Match>()
                    .FirstOrDefault(m => !InText(sql, rest + m.Index) && Depth(sql, rest, rest + m.Index) == 0);
                if (compound != null)
                    end = rest + compound.Index;
                var select = top.Groups[1].Value + sql.Substring(rest, end - rest).TrimEnd() + " LIMIT " + limit;
                sql = sql.Substring(0, top.Index) + (compound != null ? "SELECT * FROM (" + select + ") " : select + " ") + sql.Substring(end);
            }
            return sql;
        }

        /// <summary>The parenthesis depth at <paramref name="index"/>, counted from <paramref name="start"/> outside quoted text.</summary>
        private static int Depth(string sql, int start, int index)
        {
            var depth = 0;
            for (var i = start; i < index; i++)
            {
                if (sql[i] == '\'')
                    i = sql.IndexOf('\'', i + 1) < 0 ? index : sql.IndexOf('\'', i + 1);
                else if (sql[i] == '(')
                    depth++;
                else if (sql[i] == ')')
                    depth--;
            }
            return depth;
        }

        private static readonly Regex IsNullCall = new Regex(@"(?<![\w""\[\]])ISNULL(?=\s*\()", RegexOptions.IgnoreCase);

        /// <summary>Calls ISNULL by its quoted name: unquoted, SQLite reads it as its postfix operator (x ISNULL).</summary>
        private static string IsNull(string sql) => IsNullCall.Replace(sql, m => InText(sql, m.Index) ? m.Value : "\"ISNULL\"");

        private static readonly Regex DatePart = new Regex(@"\b(DATEADD|DATEDIFF)\s*\(\s*([A-Za-z]+)\s*,", RegexOptions.IgnoreCase);

        /// <summary>Hands the date part of DATEADD and DATEDIFF (a T-SQL keyword) to the functions as text.</summary>
        private static string DateParts(string sql) =>
            DatePart.Replace(sql, m => InText(sql, m.Index) ? m.Value : m.Groups[1].Value + "('" + m.Groups[2].Value + "',");
    }

    /// <summary>The T-SQL date parts (with their abbreviations) and SQL Server's reading of the values SQLite hands over.</summary>
    internal static class SqlServerDates
    {
        private static readonly Dictionary<string, string> Parts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "yy", "year" }, { "yyyy", "year" }, { "qq", "quarter" }, { "q", "quarter" }, { "mm", "month" }, { "m", "month" },
            { "dy", "dayofyear" }, { "y", "dayofyear" }, { "dd", "day" }, { "d", "day" }, { "wk", "week" }, { "ww", "week" },
            { "dw", "weekday" }, { "w", "weekday" }, { "hh", "hour" }, { "mi", "minute" }, { "n", "minute" }, { "ss", "second" },
            { "s", "second" }, { "ms", "millisecond" },
        };

        private static readonly DateTime Zero = new DateTime(1900, 1, 1);

        public static string Part(object part)
        {
            var name = Convert.ToString(part, CultureInfo.InvariantCulture);
            return Parts.TryGetValue(name, out var full) ? full : name.ToLowerInvariant();
        }

        /// <summary>The value as SQL Server reads a date: text as written (a bare time on 1900-01-01), a number as days from 1900-01-01.</summary>
        public static DateTime? Date(object value)
        {
            switch (value)
            {
                case null:
                case DBNull _:
                    return null;
                case DateTime date:
                    return date;
                case string text:
                    var parsed = DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces | DateTimeStyles.NoCurrentDateDefault);
                    return parsed.Year == 1 ? Zero.Add(parsed.TimeOfDay) : parsed;
                default:
                    return Zero.AddDays(Convert.ToDouble(value, CultureInfo.InvariantCulture));
            }
        }

        /// <summary>The date as the provider writes dates (ISO 8601 text).</summary>
        public static string Text(DateTime date) => date.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture);
    }

    [SQLiteFunction(Name = "DATEADD", Arguments = 3, FuncType = FunctionType.Scalar)]
    public class SqlServerDateAdd : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            var date = SqlServerDates.Date(args[2]);
            if (date == null || args[1] == null || args[1] is DBNull)
                return null;
            var number = (int)Math.Truncate(Convert.ToDouble(args[1], CultureInfo.InvariantCulture));
            var value = date.Value;
            switch (SqlServerDates.Part(args[0]))
            {
                case "year": value = value.AddYears(number); break;
                case "quarter": value = value.AddMonths(3 * number); break;
                case "month": value = value.AddMonths(number); break;
                case "dayofyear": case "day": case "weekday": value = value.AddDays(number); break;
                case "week": value = value.AddDays(7 * number); break;
                case "hour": value = value.AddHours(number); break;
                case "minute": value = value.AddMinutes(number); break;
                case "second": value = value.AddSeconds(number); break;
                case "millisecond": value = value.AddMilliseconds(number); break;
                default: throw new ArgumentException("DATEADD: unknown date part " + args[0]);
            }
            return SqlServerDates.Text(value);
        }
    }

    /// <summary>DATEDIFF(part, start, end): the number of part boundaries crossed from start to end, as SQL Server counts them.</summary>
    [SQLiteFunction(Name = "DATEDIFF", Arguments = 3, FuncType = FunctionType.Scalar)]
    public class SqlServerDateDiff : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            var start = SqlServerDates.Date(args[1]);
            var end = SqlServerDates.Date(args[2]);
            if (start == null || end == null)
                return null;
            DateTime s = start.Value, e = end.Value;
            switch (SqlServerDates.Part(args[0]))
            {
                case "year": return (long)(e.Year - s.Year);
                case "quarter": return (long)(e.Year * 4 + (e.Month - 1) / 3 - s.Year * 4 - (s.Month - 1) / 3);
                case "month": return (long)(e.Year * 12 + e.Month - s.Year * 12 - s.Month);
                case "week": return (long)(e.Date.AddDays(-(int)e.DayOfWeek) - s.Date.AddDays(-(int)s.DayOfWeek)).Days / 7;
                case "dayofyear": case "day": case "weekday": return Boundaries(s, e, TimeSpan.TicksPerDay);
                case "hour": return Boundaries(s, e, TimeSpan.TicksPerHour);
                case "minute": return Boundaries(s, e, TimeSpan.TicksPerMinute);
                case "second": return Boundaries(s, e, TimeSpan.TicksPerSecond);
                case "millisecond": return Boundaries(s, e, TimeSpan.TicksPerMillisecond);
                default: throw new ArgumentException("DATEDIFF: unknown date part " + args[0]);
            }
        }

        private static long Boundaries(DateTime start, DateTime end, long unit) => end.Ticks / unit - start.Ticks / unit;
    }

    [SQLiteFunction(Name = "ISNULL", Arguments = 2, FuncType = FunctionType.Scalar)]
    public class SqlServerIsNull : SQLiteFunction
    {
        public override object Invoke(object[] args) => args[0] == null || args[0] is DBNull ? args[1] : args[0];
    }

    [SQLiteFunction(Name = "GETDATE", Arguments = 0, FuncType = FunctionType.Scalar)]
    [SQLiteFunction(Name = "getlocaldate", Arguments = 0, FuncType = FunctionType.Scalar)]
    public class SqlServerGetDate : SQLiteFunction
    {
        public override object Invoke(object[] args) => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
    }
}

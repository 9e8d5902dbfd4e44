// The SQL Server statements that the SQLite stand-in reads otherwise: the contexts open each connection with SQL Server's
// "SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED", which runs as SQLite's own switch to dirty reads, and hand-written
// SQL names tables with their schema (LX_LJV.LJV_VENDEDOR), which the provider drops from the models' tables as well, and
// gives them table hints (WITH (NOLOCK)), which SQLite has no use for: its reads are dirty already. Its select lists name
// columns as "Alias = expression", which SQLite reads as "expression AS Alias"; ISNULL and GETDATE are SQLite functions.
// EF groups by the constants of a key as literals, and SQLite takes an integer literal there for a column number: it groups
// by the constant as a cast instead.
// Batches of application-lock statements run in SqlServerAppLocks.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Beltaro.Web
{
    public class SqlServerStatements : DbCommandInterceptor
    {
        private static readonly Regex Schema = new Regex(@"(?<![\w.\]])\[?(?:LX_[A-Za-z]+|dbo)\]?\.(?=\[?[A-Za-z_])", RegexOptions.IgnoreCase);

        private static readonly Regex NoLock = new Regex(@"\s*(?:WITH\s*)?\(\s*NOLOCK\s*\)", RegexOptions.IgnoreCase);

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

        /// <summary>Rewrites the command for SQLite; false when nothing is left to run (a batch of application-lock statements only).</summary>
        private static bool Translate(DbCommand command)
        {
            if (!OnSqlite(command))
                return true;
            if (SqlServerAppLocks.Run(command, out var rest))
            {
                if (rest == null)
                    return false;
                command.CommandText = rest;
            }
            command.CommandText = GroupByConstants(SelectAliases(NoLock.Replace(Schema.Replace(command.CommandText, ""), "")));
            return true;
        }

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
    }

    [SQLiteFunction(Name = "ISNULL", Arguments = 2, FuncType = FunctionType.Scalar)]
    public class SqlServerIsNull : SQLiteFunction
    {
        public override object Invoke(object[] args) => args[0] == null || args[0] is DBNull ? args[1] : args[0];
    }

    [SQLiteFunction(Name = "GETDATE", Arguments = 0, FuncType = FunctionType.Scalar)]
    public class SqlServerGetDate : SQLiteFunction
    {
        public override object Invoke(object[] args) => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
    }
}

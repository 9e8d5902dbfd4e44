// SQL Server's sequences, which SQLite lacks: hand-written SQL takes keys with "SELECT NEXT VALUE FOR [LX_LJV].[X_SEQ]".
// The SQLite stand-in keeps each sequence's last number in a table of the database file ("SQLSERVER_SEQUENCE", created when
// a sequence is first used), so the numbers go on across connections; the expression runs as a parameter that holds the
// sequence's next number. A sequence counts from 1 by 1 (inferred: no file shows the sequences' definitions). The number
// is taken in the command's transaction (or one of its own, so that no other connection takes the same number): a rolled-back
// transaction gives it back, where SQL Server would skip it.
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;

namespace Beltaro.Web
{
    public static class SqlServerSequences
    {
        private static readonly Regex NextValue = new Regex(@"\bNEXT\s+VALUE\s+FOR\s+\[?(\w+)\]?", RegexOptions.IgnoreCase);

        private const string Take =
            "CREATE TABLE IF NOT EXISTS \"SQLSERVER_SEQUENCE\" (\"NAME\" varchar NOT NULL PRIMARY KEY, \"CURRENT_VALUE\" bigint NOT NULL);"
            + " INSERT OR IGNORE INTO \"SQLSERVER_SEQUENCE\" (\"NAME\", \"CURRENT_VALUE\") VALUES (@name, 0);"
            + " UPDATE \"SQLSERVER_SEQUENCE\" SET \"CURRENT_VALUE\" = \"CURRENT_VALUE\" + 1 WHERE \"NAME\" = @name;"
            + " SELECT \"CURRENT_VALUE\" FROM \"SQLSERVER_SEQUENCE\" WHERE \"NAME\" = @name";

        /// <summary>The statement with each NEXT VALUE FOR (its schema already dropped) as a parameter that holds the sequence's next number.</summary>
        public static string Next(DbCommand command, string sql)
        {
            foreach (var next in NextValue.Matches(sql).Cast<Match>().Reverse())
            {
                if (sql.Take(next.Index).Count(c => c == '\'') % 2 == 1)
                    continue;
                var parameter = command.CreateParameter();
                parameter.ParameterName = "@sequence" + command.Parameters.Count;
                parameter.Value = Value(command, next.Groups[1].Value.ToUpperInvariant());
                command.Parameters.Add(parameter);
                sql = sql.Substring(0, next.Index) + parameter.ParameterName + sql.Substring(next.Index + next.Length);
            }
            return sql;
        }

        private static long Value(DbCommand command, string name)
        {
            using (var own = command.Transaction == null ? command.Connection.BeginTransaction() : null)
            using (var take = command.Connection.CreateCommand())
            {
                take.Transaction = command.Transaction ?? own;
                take.CommandText = Take;
                var parameter = take.CreateParameter();
                parameter.ParameterName = "@name";
                parameter.Value = name;
                take.Parameters.Add(parameter);
                var value = (long)take.ExecuteScalar();
                own?.Commit();
                return value;
            }
        }
    }
}

// The SQL Server statements that the SQLite stand-in reads otherwise: the contexts open each connection with SQL Server's
// "SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED", which runs as SQLite's own switch to dirty reads, and hand-written
// SQL names tables with their schema (LX_LJV.LJV_VENDEDOR), which the provider drops from the models' tables as well, and
// gives them table hints (WITH (NOLOCK)), which SQLite has no use for: its reads are dirty already.
using System;
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;
using System.Data.SQLite;
using System.Text.RegularExpressions;

namespace Beltaro.Web
{
    public class SqlServerStatements : DbCommandInterceptor
    {
        private static readonly Regex Schema = new Regex(@"(?<![\w.\]])\[?(?:LX_[A-Za-z]+|dbo)\]?\.(?=\[?[A-Za-z_])", RegexOptions.IgnoreCase);

        private static readonly Regex NoLock = new Regex(@"\s*(?:WITH\s*)?\(\s*NOLOCK\s*\)", RegexOptions.IgnoreCase);

        public override void NonQueryExecuting(DbCommand command, DbCommandInterceptionContext<int> interceptionContext)
        {
            if (command.Connection is SQLiteConnection
                && string.Equals(command.CommandText.Trim(), "SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED", StringComparison.OrdinalIgnoreCase))
                command.CommandText = "PRAGMA read_uncommitted = 1";
            else
                DropSchemas(command);
        }

        public override void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext) => DropSchemas(command);

        public override void ScalarExecuting(DbCommand command, DbCommandInterceptionContext<object> interceptionContext) => DropSchemas(command);

        private static void DropSchemas(DbCommand command)
        {
            if (command.Connection is SQLiteConnection)
                command.CommandText = NoLock.Replace(Schema.Replace(command.CommandText, ""), "");
        }
    }
}

// The contexts open each connection with SQL Server's "SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED", which the
// SQLite stand-in does not know: on a SQLite connection it runs as SQLite's own switch to dirty reads.
using System;
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;
using System.Data.SQLite;

namespace Beltaro.Web
{
    public class SqlServerStatements : DbCommandInterceptor
    {
        public override void NonQueryExecuting(DbCommand command, DbCommandInterceptionContext<int> interceptionContext)
        {
            if (command.Connection is SQLiteConnection
                && string.Equals(command.CommandText.Trim(), "SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED", StringComparison.OrdinalIgnoreCase))
                command.CommandText = "PRAGMA read_uncommitted = 1";
        }
    }
}

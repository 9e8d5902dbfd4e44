// The dirty-read switch of the program's EF contexts: SQL Server's "SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED"
// runs on each open of the context's connection outside a transaction scope (inside a scope the scope's isolation level
// applies), through EF's command interceptors, as the context's own commands do.
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure.Interception;

namespace Beltaro.Tools
{
    public static class DbContextIsolation
    {
        public static void ReadUncommittedOnEachOpen(DbContext context)
        {
            context.Database.Connection.StateChange += (sender, e) =>
            {
                if (e.CurrentState != ConnectionState.Open || System.Transactions.Transaction.Current != null)
                    return;
                using (DbCommand command = ((DbConnection)sender).CreateCommand())
                {
                    command.CommandText = "SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED";
                    DbInterception.Dispatch.Command.NonQuery(command, new DbCommandInterceptionContext().WithDbContext(context));
                }
            };
        }
    }
}

/*
 * Configures Entity Framework migrations for BeltaroAdministrativo: schema changes apply
 * automatically, but only when no data loss results, and SqlClient SQL is generated by
 * SqlMigrator.
 */
namespace Beltaro.Administrativo.BM.Migrations
{
    using System.Data.Entity;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Sql;

    internal sealed class Configuration : DbMigrationsConfiguration<BeltaroAdministrativo>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = true;
            AutomaticMigrationDataLossAllowed = false;

            SetSqlGenerator("System.Data.SqlClient", new SqlMigrator());
        }
    }
}

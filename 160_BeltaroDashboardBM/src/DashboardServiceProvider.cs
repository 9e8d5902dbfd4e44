using System.Data.Entity;

namespace Beltaro.Dashboard.BM
{
    /// <summary>
    /// Model context of the dashboards: the users' saved card layouts. The table lives in the operational database,
    /// next to TCS_USUARIO, so the context opens the operational connection.
    /// </summary>
    public class DashboardServiceProvider : DbContext
    {
        static DashboardServiceProvider()
        {
            // The table is mapped to an existing database: no initializer creates or checks the schema.
            Database.SetInitializer<DashboardServiceProvider>(null);
        }

        public DashboardServiceProvider() : this("name=connBeltaroOperacional") { }

        public DashboardServiceProvider(string nameOrConnectionString) : base(nameOrConnectionString) { }

        public virtual DbSet<TCS_USUARIO_PREFERENCIAS> TCS_USUARIO_PREFERENCIAS { get; set; }
    }
}

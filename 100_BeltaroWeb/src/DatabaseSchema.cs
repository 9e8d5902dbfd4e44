using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Linq;

namespace Beltaro.Web
{
    /// <summary>
    /// Creates the tables of a context's EF model that its database lacks: the SQLite provider that stands in for
    /// SQL Server creates none itself. The schema part of a table name is dropped, as the provider does.
    /// </summary>
    public static class DatabaseSchema
    {
        public static void CreateMissingTables(DbContext context)
        {
            var workspace = ((IObjectContextAdapter)context).ObjectContext.MetadataWorkspace;
            var container = workspace.GetItems<EntityContainer>(DataSpace.SSpace).Single();
            var created = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var set in container.BaseEntitySets.OfType<EntitySet>().Where(s => s.DefiningQuery == null))
            {
                var table = set.Table ?? set.Name;
                if (!created.Add(table))
                    continue;
                var identity = set.ElementType.KeyMembers.Count == 1 && ((EdmProperty)set.ElementType.KeyMembers[0]).IsStoreGeneratedIdentity;
                // A single INTEGER key is SQLite's row id, which numbers new rows as SQL Server's identity does; a
                // store-generated uniqueidentifier key gets a random one, as SQL Server's NEWID() default gives. SQLite
                // takes only numbers in a type's parentheses: SQL Server's varchar(max) is declared varchar.
                var columns = set.ElementType.Properties.Select(p => $"\"{p.Name}\" {(identity && p.Name == set.ElementType.KeyMembers[0].Name ? IdentityType(p) : p.TypeUsage.EdmType.Name.Replace("(max)", ""))}{(p.Nullable ? "" : " NOT NULL")}");
                var keys = string.Join(", ", set.ElementType.KeyMembers.Select(k => $"\"{k.Name}\""));
                context.Database.ExecuteSqlCommand($"CREATE TABLE IF NOT EXISTS \"{table}\" ({string.Join(", ", columns)}, PRIMARY KEY ({keys}))");
            }
        }

        private static string IdentityType(EdmProperty key) =>
            key.TypeUsage.EdmType.Name == "uniqueidentifier" ? "uniqueidentifier DEFAULT (randomblob(16))" : "INTEGER";
    }
}

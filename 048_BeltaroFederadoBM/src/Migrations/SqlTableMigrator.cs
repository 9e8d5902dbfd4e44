using System;
using System.Collections.Generic;
using System.Data.Entity.Migrations.Model;
using System.Linq;

namespace Beltaro.Federado.BM.Migrations
{
    /// <summary>
    /// Per-table settings that SqlMigrator layers on the Entity Framework migration operations. Keys are
    /// "schema.table" (PrimaryKeys, Views, Indexes' Table) or "schema.table.column" (Defauls, Nullables); a foreign
    /// key entry is keyed by the referenced "schema.table.column" followed by the referencing "schema.table.column"
    /// and holds "constraint name,cascade delete".
    /// </summary>
    internal sealed class SqlTableMigrator
    {
        public List<CreateIndexOperation> Indexes { get; } = new List<CreateIndexOperation>();
        public Dictionary<string, string> PrimaryKeys { get; } = new Dictionary<string, string>();
        public Dictionary<string, string> Defauls { get; } = new Dictionary<string, string>();
        public List<string> Nullables { get; } = new List<string>();
        public Dictionary<string, string> Fks { get; } = new Dictionary<string, string>();
        public List<string> Views { get; } = new List<string>();

        /// <summary>
        /// Gives a registered foreign key its constraint name and cascade-delete flag. Keys made of several columns
        /// join the column names with ".". An unregistered key is left as Entity Framework built it.
        /// </summary>
        public void AdjustFK(AddForeignKeyOperation addForeignKeyOperation)
        {
            var key = addForeignKeyOperation.PrincipalTable + "." + string.Join(".", addForeignKeyOperation.PrincipalColumns)
                + "." + addForeignKeyOperation.DependentTable + "." + string.Join(".", addForeignKeyOperation.DependentColumns);

            string value;
            if (!Fks.TryGetValue(key, out value))
                return;

            var parts = value.Split(',');
            addForeignKeyOperation.Name = parts[0].Trim();
            if (parts.Length > 1)
                addForeignKeyOperation.CascadeDelete = string.Equals(parts[1].Trim(), "true", StringComparison.OrdinalIgnoreCase);
        }
    }
}

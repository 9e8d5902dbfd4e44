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
    /// SQL Server creates none itself. The schema part of a table name is dropped, as the provider does. The tables and
    /// columns that the first commit's hand-written SQL reads or writes and no EF model holds are created with the tables
    /// of the context whose database that SQL reads, with the columns that SQL uses.
    /// </summary>
    public static class DatabaseSchema
    {
        /// <summary>The tables that no model holds, by the context whose database holds them (SQL Server's type names, as the models').</summary>
        private static readonly Dictionary<string, string[]> Tables = new Dictionary<string, string[]>
        {
            ["Beltaro.Operacional.BM.BeltaroOperacional"] = new[]
            {
                // 078 PedidoLoja: the external guid (VALOR_ANTIGO) of a store order and of its items, payments and deliveries,
                // and their ids (VALOR_NOVO); the orders that the PDV sends (CriaPedidoUX), numbered as they are inserted.
                "LJV_PEDIDO_GUID (VALOR_ANTIGO uniqueidentifier NOT NULL, VALOR_NOVO bigint NOT NULL)",
                "LJV_PEDIDO_ITEM_GUID (VALOR_ANTIGO uniqueidentifier NOT NULL, VALOR_NOVO bigint NOT NULL)",
                "LJV_PEDIDO_PGTO_GUID (VALOR_ANTIGO uniqueidentifier NOT NULL, VALOR_NOVO bigint NOT NULL)",
                "LJV_PEDIDO_ENTREGA_GUID (VALOR_ANTIGO uniqueidentifier NOT NULL, VALOR_NOVO bigint NOT NULL)",
                "LJV_INTEGRACAO_PEDIDO_PDV (ID_INTEGRACAO_PEDIDO_PDV INTEGER PRIMARY KEY, ID_BELTARO int, ID_GPECON int, DATA_RECEBIMENTO datetime, "
                    + "DATA_PROCESSAMENTO datetime, JSON_DOCUMENTO varchar, MENSAGEM varchar, LX_STATUS_INTEGRACAO tinyint, CHAVE_HASH varchar)",
            },
        };

        /// <summary>The columns that a model's table lacks ("TABLE.COLUMN type"), by context.</summary>
        private static readonly Dictionary<string, string[]> Columns = new Dictionary<string, string[]>
        {
            // 037 GestaoLGPD (VerificarDadosForaPrazoLegal): the other parties already checked for the legal term.
            ["Beltaro.Operacional.BM.BeltaroOperacional"] = new[] { "TBC_PFJ.INDICA_LGPD_DOCUMENTO_VERIFICADO_PRAZO_LEGAL bit" },
        };

        /// <summary>
        /// The defaults of model columns ("TABLE.COLUMN") that the first commit's hand-written INSERTs leave out, which SQL
        /// Server's tables fill (063's stock calculation slips): a new slip's document status is 1 (059's new StkRomaneio),
        /// its NF not generated, and an item's added management cost 0 (as 044's new invoice item).
        /// </summary>
        private static readonly Dictionary<string, string> Defaults = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["STK_ROMANEIO.LX_STATUS_DOCUMENTO"] = "1",
            ["STK_ROMANEIO.INDICA_NF_GERA"] = "0",
            ["STK_ROMANEIO_ITEM.VALOR_ADICIONAL_CM_GERENCIAL"] = "0",
        };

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
                // A single INTEGER key is SQLite's row id; AUTOINCREMENT numbers new rows as SQL Server's identity does,
                // never again giving the number of a deleted row. A store-generated uniqueidentifier key gets a random
                // one, as SQL Server's NEWID() default gives. SQLite takes only numbers in a type's parentheses: SQL
                // Server's varchar(max) is declared varchar.
                var columns = set.ElementType.Properties.Select(p => $"\"{p.Name}\" {(identity && p.Name == set.ElementType.KeyMembers[0].Name ? IdentityType(p) : p.TypeUsage.EdmType.Name.Replace("(max)", ""))}{(p.Nullable ? "" : " NOT NULL")}{(Defaults.TryGetValue(table + "." + p.Name, out var value) ? " DEFAULT " + value : "")}");
                var keys = string.Join(", ", set.ElementType.KeyMembers.Select(k => $"\"{k.Name}\""));
                var rowId = identity && ((EdmProperty)set.ElementType.KeyMembers[0]).TypeUsage.EdmType.Name != "uniqueidentifier";
                context.Database.ExecuteSqlCommand($"CREATE TABLE IF NOT EXISTS \"{table}\" ({string.Join(", ", columns)}{(rowId ? "" : $", PRIMARY KEY ({keys})")})");
            }
            if (Tables.TryGetValue(context.GetType().FullName, out var tables))
                foreach (var table in tables)
                    context.Database.ExecuteSqlCommand("CREATE TABLE IF NOT EXISTS " + table);
            if (Columns.TryGetValue(context.GetType().FullName, out var added))
                foreach (var column in added.Select(c => c.Split('.', ' ')))
                    if (context.Database.SqlQuery<long>("SELECT COUNT(*) FROM pragma_table_info(@p0) WHERE name = @p1", column[0], column[1]).Single() == 0)
                        context.Database.ExecuteSqlCommand($"ALTER TABLE \"{column[0]}\" ADD COLUMN \"{column[1]}\" {column[2]}");
        }

        private static string IdentityType(EdmProperty key) =>
            key.TypeUsage.EdmType.Name == "uniqueidentifier" ? "uniqueidentifier DEFAULT (randomblob(16))" : "INTEGER PRIMARY KEY AUTOINCREMENT";
    }
}

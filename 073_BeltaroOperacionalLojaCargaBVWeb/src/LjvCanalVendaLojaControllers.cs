/*
 * Maps sales-channel rows to table LJV_CANAL_VENDA_LOJA. It declares three columns, fills command
 * parameters in that same order from an LjvCanalVendaLoja record, and builds the SQL Server query
 * that reads active channels for a tenant, group and store.
 */
using Beltaro.Operacional.Loja.Carga.BV.Loja;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.Controllers
{
    public class LjvCanalVendaLojaControllers : EntityBase
    {
        public LjvCanalVendaLojaControllers()
            : base()
        {
            this.DbName = "";
            this.TableName = "LJV_CANAL_VENDA_LOJA";
        }

        public LjvCanalVendaLojaControllers(DatabaseWebAPIController databaseWebAPI, System.Data.SQLite.SQLiteConnection conn, System.Data.Common.DbCommand cmdInsert, System.Data.Common.DbCommand cmdUpdate, System.Data.Common.DbCommand cmdDelete, System.Data.Common.DbCommand cmdOther)
            : base(databaseWebAPI, conn, cmdInsert, cmdUpdate, cmdDelete, cmdOther)
        {
            this.DbName = "";
            this.TableName = "LJV_CANAL_VENDA_LOJA";
        }

        /// <summary>
        /// Column order is the parameter order used by SetParametersValue: key 0, description 1,
        /// inactive flag 2.
        /// </summary>
        public override void SetColumns()
        {
            this.Columns = new List<ColumnBase>();

            this.Columns.Add(new ColumnBase { ColumnName = "ID_CANAL_VENDA_LOJA", IsPrimaryKey = true });
			this.Columns.Add(new ColumnBase { ColumnName = "DESC_CANAL_VENDA", IsPrimaryKey = false });
            this.Columns.Add(new ColumnBase { ColumnName = "INATIVO", IsPrimaryKey = false });
        }

        /// <summary>
        /// A source that is not an LjvCanalVendaLoja becomes null through the cast and fails on the
        /// first property read.
        /// </summary>
        public override void SetParametersValue(DbCommand cmd, object source)
        {
            LjvCanalVendaLoja data = source as LjvCanalVendaLoja;

            cmd.Parameters[0].Value = data.IdCanalVendaLoja;
            cmd.Parameters[1].Value = DatabaseWebAPI.NullOrTrimEnd(data.DescCanalVenda);
            cmd.Parameters[2].Value = data.Inativo;
        }

        public string GetSqlCommand()
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("SELECT\tIdCanalVendaLoja = A.ID_CANAL_VENDA_LOJA");
			sql.AppendLine("\t\t\t, DescCanalVenda = A.DESC_CANAL_VENDA");
			// Takes the authorization row's flag when one exists, otherwise the channel's own
			// flag.
			sql.AppendLine("\t\t\t, Inativo = COALESCE(B.INATIVO, A.INATIVO)");
            sql.AppendLine("\tFROM\tLX_LJV.LJV_CANAL_VENDA_LOJA A");
            // The WHERE clause tests B.INATIVO and B.ID_GPECON, so only channels that have a
            // matching authorization row come back.
            sql.AppendLine("\t\t\tLEFT JOIN LX_LJV.LJV_CANAL_VENDA_LOJA_AUTORIZACAO B ON ");
            sql.AppendLine("\t\t\t\t(");
            sql.AppendLine("\t\t\t\t\tB.ID_CANAL_VENDA_LOJA = A.ID_CANAL_VENDA_LOJA");

            sql.AppendLine("\t\t\t\t\tAND B.ID_BELTARO = A.ID_BELTARO");

            sql.AppendLine("\t\t\t\t)");
			sql.AppendLine("\tWHERE\tA.ID_BELTARO = @ID_BELTARO");
			// Besides being active, a channel must have STATUS 1.
			sql.AppendLine("\t\t\tAND A.STATUS = 1");
			sql.AppendLine("\t\t\tAND A.INATIVO = 0");
			sql.AppendLine("\t\t\tAND B.INATIVO = 0");
			sql.AppendLine("\t\t\tAND (B.ID_GPECON = @ID_GPECON)");
			// An authorization with a NULL store applies to every store of the group.
			sql.AppendLine("\t\t\tAND (B.ID_LOJA IS NULL OR B.ID_LOJA = @ID_LOJA)");

            return sql.ToString();
        }
    }
}

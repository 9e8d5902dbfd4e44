/*
 * Maps transaction-intermediary rows to table LJV_INTERMEDIADOR. Data comes from
 * TbcIntermediadorTransacao records: SetParametersValue writes them into five positional
 * parameters in the order SetColumns declares. GetSqlCommand reads intermediaries whose branch
 * links match a tenant, group filter, branch and store, with NULL link fields acting as wildcards.
 */
using System.Collections.Generic;


using System.Text;

using System.Data.Common;



using Beltaro.Operacional.Loja.Carga.BV.Loja;

using Beltaro.Operacional.Loja.Carga.BV.Intermediador;



namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.Controllers
{
    /// <summary>
    /// The entity's column names differ from the source record's names: ID_INTERMEDIADOR is filled
    /// from IdIntermediadorTransacao and INTERMEDIADOR from NomeIntermediador.
    /// </summary>
    public class LjvIntermediadorControllers : EntityBase
    {
        public LjvIntermediadorControllers()

            : base()

        {

            this.DbName = "";

            this.TableName = "LJV_INTERMEDIADOR";

        }



        public LjvIntermediadorControllers(DatabaseWebAPIController databaseWebAPI, System.Data.SQLite.SQLiteConnection conn, System.Data.Common.DbCommand cmdInsert, System.Data.Common.DbCommand cmdUpdate, System.Data.Common.DbCommand cmdDelete, System.Data.Common.DbCommand cmdOther)

            : base(databaseWebAPI, conn, cmdInsert, cmdUpdate, cmdDelete, cmdOther)

        {

            this.DbName = "";

            this.TableName = "LJV_INTERMEDIADOR";

        }



        /// <summary>
        /// Order sets the parameter indices 0 to 4 used in SetParametersValue; keep both in step.
        /// </summary>
        public override void SetColumns()

        {

            this.Columns = new List<ColumnBase>();



            this.Columns.Add(new ColumnBase { ColumnName = "ID_INTERMEDIADOR", IsPrimaryKey = true });

            this.Columns.Add(new ColumnBase { ColumnName = "INTERMEDIADOR", IsPrimaryKey = false });

            this.Columns.Add(new ColumnBase { ColumnName = "ID_CAD_INTERMEDIADOR", IsPrimaryKey = false });

            this.Columns.Add(new ColumnBase { ColumnName = "CNPJ_INTERMEDIADOR", IsPrimaryKey = false });

            this.Columns.Add(new ColumnBase { ColumnName = "INATIVO", IsPrimaryKey = false });

        }



        public override void SetParametersValue(DbCommand cmd, object source)

        {

            // A source of another type becomes null here and fails on the first property read.
            TbcIntermediadorTransacao data = source as TbcIntermediadorTransacao;



            cmd.Parameters[0].Value = data.IdIntermediadorTransacao;

            // Only the name passes through NotNullOrEmpty as well as NullOrTrimEnd; the other text
            // columns use NullOrTrimEnd alone.
            cmd.Parameters[1].Value = DatabaseWebAPI.NotNullOrEmpty(DatabaseWebAPI.NullOrTrimEnd(data.NomeIntermediador));

            cmd.Parameters[2].Value = DatabaseWebAPI.NullOrTrimEnd(data.IdCadIntermediador);

            cmd.Parameters[3].Value = DatabaseWebAPI.NullOrTrimEnd(data.CnpjIntermediador);

            cmd.Parameters[4].Value = data.Inativo;

        }



        public string GetSqlCommand()

        {
            StringBuilder sql = new StringBuilder();



            // DISTINCT collapses an intermediary that links to several matching branch rows into
            // one result.
            sql.AppendLine("SELECT\t\tDISTINCT A.ID_INTERMEDIADOR_TRANSACAO AS IdIntermediadorTransacao");

            sql.AppendLine("            , A.NOME_INTERMEDIADOR AS NomeIntermediador");

            sql.AppendLine("            , A.ID_CAD_INTERMEDIADOR AS IdCadIntermediador");

            sql.AppendLine("            , A.CNPJ_INTERMEDIADOR AS CnpjIntermediador");

            sql.AppendLine("            , A.INATIVO AS Inativo");

            sql.AppendLine("    FROM    LX_TBC.TBC_INTERMEDIADOR_TRANSACAO A");

            // INNER JOIN: an intermediary with no branch link row is never returned.
            sql.AppendLine("            INNER JOIN LX_TBC.TBC_INTERMEDIADOR_TRANSACAO_FILIAL B ON");

            sql.AppendLine("              (");

            sql.AppendLine("                  B.ID_INTERMEDIADOR_TRANSACAO = A.ID_INTERMEDIADOR_TRANSACAO");

            sql.AppendLine("                  AND B.ID_BELTARO = A.ID_BELTARO");

            sql.AppendLine("              )");

            sql.AppendLine("    WHERE   A.ID_BELTARO = @ID_BELTARO");

            sql.AppendLine("            AND A.INATIVO = 0");

            sql.AppendLine("            AND B.INATIVO = 0");

            // Each NULL link field matches any value. A link with group NULL, branch 3 and store
            // NULL matches every group and store for branch 3.
            sql.AppendLine("            AND (B.ID_GPECON_FILTRO = @ID_GPECON_FILTRO OR B.ID_GPECON_FILTRO IS NULL)");

            sql.AppendLine("            AND (B.ID_FILIAL_PFJ = @ID_FILIAL_PFJ OR B.ID_FILIAL_PFJ IS NULL)");

            sql.AppendLine("            AND (B.ID_LOJA = @ID_LOJA OR B.ID_LOJA IS NULL)");



            return sql.ToString();

        }

    }
}

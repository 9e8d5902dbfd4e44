/*
 * Builds the SQL for one table from its Columns list: CREATE TABLE text, and INSERT, UPDATE and
 * DELETE statements written into four reusable commands that get a connection and one parameter
 * per column, named @ColumnName. Subclasses fill Columns in SetColumns and put values into
 * parameters through the SetParametersValue hooks. FullDatabase and Changeset run SetColumns
 * before the statement builders, because each builder writes no text while Columns is null.
 * IsFullDatabase switches INSERT between an unqualified table with positional "?" markers and a
 * DbName-qualified table with named @Column markers.
 */
using Beltaro.Operacional.Loja.Carga.BV.WebAPI.Controllers;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.Controllers
{
    /// <summary>
    /// Passed to SetParameters to name a column subset: every column, key columns only, or non-key
    /// columns only.
    /// </summary>
    public enum ColumnType
    {
        All,
        PrimayKey,
        NotPrimaryKey
    }

    public abstract class EntityBase
    {
        public DatabaseWebAPIController DatabaseWebAPI { get; set; }

        /// <summary>
        /// Backing field for Conn, so that setting a connection can also switch the database mode.
        /// </summary>
        private SQLiteConnection _Conn;
        public String DbName { get; set; }
        public String TableName { get; set; }
        public List<ColumnBase> Columns { get; set; }
        public List<String> Constraints { get; set; }
        public List<String> Indexes { get; set; }
        public Boolean IsFullDatabase { get; set; }
        public SQLiteConnection Conn
        {
            get { return _Conn; }
            set
            {
                // Giving a connection turns on full-database mode and clearing it turns the mode
                // off; the constructor then overwrites this flag with the controller's own value.
                IsFullDatabase = value != null;
                _Conn = value;
            }
        }

        public DbCommand CmdInsert { get; set; }
        public DbCommand CmdUpdate { get; set; }
        public DbCommand CmdDelete { get; set; }
        /// <summary>
        /// Only receives a connection from SetOther; no SQL is written into it here.
        /// </summary>
        public DbCommand CmdOther { get; set; }

        /// <summary>
        /// Creates four SQLite commands with no text, connection or parameters; no SQL is built
        /// until FullDatabase, Changeset or the Set methods are called.
        /// </summary>
        public EntityBase()
        {
            CmdInsert = new SQLiteCommand();
            CmdUpdate = new SQLiteCommand();
            CmdDelete = new SQLiteCommand();
            CmdOther = new SQLiteCommand();
        }

        public EntityBase(DatabaseWebAPIController databaseWebAPI, SQLiteConnection conn, DbCommand cmdInsert, DbCommand cmdUpdate, DbCommand cmdDelete, DbCommand cmdOther)
        {
            DatabaseWebAPI = databaseWebAPI;
            Conn = conn;
            CmdInsert = cmdInsert;
            CmdUpdate = cmdUpdate;
            CmdDelete = cmdDelete;
            CmdOther = cmdOther;
            // Runs after Conn is set, so the controller's flag replaces the value the Conn setter
            // derived from the connection.
            IsFullDatabase = databaseWebAPI.IsFullDatabase;

            SetInsert();
            SetUpdate();
            SetDelete();
            SetOther();
            SetColumns();
        }

        public virtual void FullDatabase()
        {
            SetColumns();
            SetInsert();
            SetUpdate();
            SetDelete();
            SetOther();
        }

        /// <summary>
        /// Takes the same steps as FullDatabase; a subclass can override either one to set up that
        /// mode differently.
        /// </summary>
        public virtual void Changeset()
        {
            SetColumns();
            SetInsert();
            SetUpdate();
            SetDelete();
            SetOther();
        }

        public virtual void SetColumns()
        {

        }

        public virtual void SetParametersValue(DbCommand cmd, dynamic source)
        {

        }

        public virtual void SetParametersValueRegras(DbCommand cmd, dynamic source)
        {

        }

        /// <summary>
        /// Builds CREATE TABLE text, or returns an empty string when TableName is empty or there
        /// are no columns; when TableName is set, Columns must not be null. Example: TableName T,
        /// columns Id INTEGER (key) and Name TEXT (not null) give "CREATE TABLE T ( \r\n\t[Id]
        /// INTEGER PRIMARY KEY NULL, \r\n\t[Name] TEXT NOT NULL\r\n);\r\n\r\n".
        /// </summary>
        public virtual String GetDDL()
        {
            var ddl = String.Empty;
            if (!String.IsNullOrEmpty(TableName) && Columns.Count() > 0)
            {
                ddl = string.Format("CREATE TABLE {0} ( \r\n\t", TableName);
                ddl += String.Join(", \r\n\t", Columns
                        .Select(sl => String.Format("[{0}] {1}{2}{3}{4}{5}",
                                                    sl.ColumnName,
                                                    sl.ColumnType,
                                                    sl.IsPrimaryKey && Columns.Count(c => c.IsPrimaryKey) == 1 ? " PRIMARY KEY" : "",
                                                    sl.IsAutoIncrement ? " AUTOINCREMENT" : "",
                                                    sl.IsNotNull ? " NOT NULL" : " NULL",
                                                    !String.IsNullOrEmpty(sl.DefaultValue) ? String.Format(" DEFAULT {0}", sl.DefaultValue) : "")
                 .ToString()));


                // A key of several columns is written as one table constraint: a table takes one PRIMARY KEY.
                ddl += Columns.Count(c => c.IsPrimaryKey) > 1 ? String.Format(", \r\n\tPRIMARY KEY ({0})", String.Join(", ", Columns.Where(c => c.IsPrimaryKey).Select(c => "[" + c.ColumnName + "]"))) : "";
                // Adds the separator only when constraints follow, so an empty list leaves no
                // trailing comma after the last column.
                ddl += Constraints != null && Constraints.Count > 0 ? ", \r\n\t" : "";
                ddl += String.Join(", \r\n\t", Constraints ?? new List<String>()).ToString();
                ddl += "\r\n);\r\n\r\n";
                // Index statements come after the closing parenthesis of the table, joined by
                // semicolons and blank lines.
                ddl += String.Join(";\r\n\r\n", Indexes ?? new List<String>()).ToString();
            }

            return ddl;
        }

        internal void SetInsert()
        {
            if (Columns != null && CmdInsert != null)
            {

                var sqlInsert = new StringBuilder();
                sqlInsert.Append((IsFullDatabase || String.IsNullOrEmpty(DbName))
                                    ? String.Format("INSERT INTO {0}", TableName)
                                    : String.Format("INSERT INTO {0}.{1}", DbName, TableName));
                sqlInsert.Append(" (");
                sqlInsert.Append(String.Join(" ,", Columns.Select(qr => qr.ColumnName)));
                sqlInsert.Append(") ");
                sqlInsert.Append("VALUES (");
                sqlInsert.Append(IsFullDatabase == true
                                    ? String.Join(",", Columns.Select(qr => "?"))
                                    : String.Join(",", Columns.Select(qr => String.Format("@{0}", qr.ColumnName))));
                sqlInsert.Append(")");

                //Grava commando para Insert
                CmdInsert.CommandText = sqlInsert.ToString();
            }

            // A command that already has a connection keeps it; Conn is attached only to a command
            // that has none.
            if (CmdInsert != null && CmdInsert.Connection == null && Conn != null)
                CmdInsert.Connection = Conn;

            SetParameters(CmdInsert, ColumnType.All);

        }
        internal void SetUpdate()
        {
            if (Columns != null && CmdUpdate != null)
            {
                var sqlUpdate = new StringBuilder();
                sqlUpdate.Append(String.IsNullOrEmpty(DbName)
                                    ? String.Format("UPDATE {0}", TableName)
                                    : String.Format("UPDATE {0}.{1}", DbName, TableName));

                sqlUpdate.Append(" SET ");
                sqlUpdate.Append(String.Join(", ", GetColunmsUpdate(false)));
                sqlUpdate.Append(" WHERE ");
                sqlUpdate.Append(String.Join(" And ", GetColunmsUpdate(true)));

                //Grava commando para Update
                CmdUpdate.CommandText = sqlUpdate.ToString();
            }

            if (CmdUpdate != null && CmdUpdate.Connection == null && Conn != null)
                CmdUpdate.Connection = Conn;

            SetParameters(CmdUpdate, ColumnType.All);
        }
        internal void SetDelete()
        {
            if (Columns != null && CmdDelete != null)
            {
                var sqlDelete = new StringBuilder();
                sqlDelete.Append(String.IsNullOrEmpty(DbName)
                                    ? String.Format("DELETE FROM {0}", TableName)
                                    : String.Format("DELETE FROM {0}.{1}", DbName, TableName));
                sqlDelete.Append(" WHERE ");
                sqlDelete.Append(String.Join(" And ", GetColunmsUpdate(true)));

                //Grava commando para remover todos os registros
                CmdDelete.CommandText = sqlDelete.ToString();
            }

            if (CmdDelete != null && CmdDelete.Connection == null && Conn != null)
                CmdDelete.Connection = Conn;

            SetParameters(CmdDelete, ColumnType.PrimayKey);
        }

        /// <summary>
        /// Only attaches Conn to CmdOther; its SQL text is not set here.
        /// </summary>
        internal void SetOther()
        {
            if (CmdOther != null && CmdOther.Connection == null && Conn != null)
                CmdOther.Connection = Conn;
        }

        internal void SetParameters(DbCommand cmd, ColumnType columnType)
        {
            if (Columns != null && cmd != null)
            {
                List<ColumnBase> queryColumns = null;

                //Seleciona as colunas conforme o tipo necessário
                switch (columnType)
                {
                    case ColumnType.All:
                        queryColumns = Columns.ToList();
                        break;
                    case ColumnType.PrimayKey:
                        queryColumns = Columns.Where(qr => qr.IsPrimaryKey).ToList();
                        break;
                    case ColumnType.NotPrimaryKey:
                        queryColumns = Columns.Where(qr => !qr.IsPrimaryKey).ToList();
                        break;
                }

                //Verifica o tipo de banco para ser utilizado. Full utiliza o próprio comando para criar o parâmetro do tipo do banco (SqlServer, SQLite, etc...)
                if (IsFullDatabase)
                {
                    // CreateParameter makes a parameter of the command's own provider type, named
                    // after its column so @Column placeholders bind by name; "?" markers bind them
                    // by position, one per column in Columns order.
                    cmd.Parameters.Clear();
                    foreach (ColumnBase entityBase in Columns)
                    {
                        var parameter = cmd.CreateParameter();
                        parameter.ParameterName = string.Format("@{0}", entityBase.ColumnName);
                        cmd.Parameters.Add(parameter);
                    }
                }
                else
                {
                    // Outside full-database mode the parameters are SQLiteParameter objects, which
                    // match the @Column markers in the INSERT text by name.
                    cmd.Parameters.Clear();
                    foreach (ColumnBase entityBase in Columns)
                        cmd.Parameters.Add(new SQLiteParameter() { ParameterName = string.Format("@{0}", entityBase.ColumnName) });

                }
            }
        }

        internal List<String> GetColunmsUpdate(Boolean isPrimaryKey)
        {
            var colsSql = new List<String>();
            foreach (ColumnBase data in Columns.Where(qr => qr.IsPrimaryKey == isPrimaryKey))
                colsSql.Add(string.Format("{0} = @{1}", data.ColumnName, data.ColumnName));

            return colsSql;
        }

        internal List<String> GetRegrasFiscais()
        {
            var DropTables = new List<String>();

            return DropTables;
        }
    }

}

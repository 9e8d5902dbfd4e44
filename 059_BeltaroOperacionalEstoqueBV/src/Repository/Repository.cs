/*
 * Extends the base repository with generic add, delete, edit, find and list operations over
 * DbContext.Set<T>(). Each write is saved at once. It also resolves the application database
 * connection string at runtime. GetSqlConnection passes a fixed connection name to
 * GetConnectionAppDb, which reads the portal connection string from configuration. It then asks
 * the portal tables for the server string tied to the current Beltaro id, environment and that
 * connection name.
 */
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.Repository.Interfaces;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;

namespace Beltaro.Operacional.Estoque.BV.Repository
{
    public class Repository<T> : Repository, IRepository<T> where T : class
    {
        /// <summary>
        /// Método para adicionar entidade de forma genérica
        /// </summary>
        /// <param name="entity"></param>
        public void Add(T entity)
        {
            DbContext.Set<T>().Add(entity);
            DbContext.SaveBaseChanges();
        }

        /// <summary>
        /// Método para deletar entidade de forma genérica
        /// </summary>
        /// <param name="entity"></param>
        public void Delete(T entity)
        {
            DbContext.Set<T>().Remove(entity);
            DbContext.SaveBaseChanges();
        }

        /// <summary>
        /// Método para editar entidade de forma genérica
        /// </summary>
        /// <param name="entity"></param>
        public void Edit(T entity)
        {
            // Marking the entity Modified attaches it if needed and makes SaveBaseChanges write
            // every mapped column, not only the ones changed.
            DbContext.Entry(entity).State = EntityState.Modified;
            DbContext.SaveBaseChanges();
        }

        /// <summary>
        /// Método para retornar entidade pelo GUID de forma genérica
        /// </summary>
        public T GetByGuid(T Guid)
        {
            // Find takes key values, so the key values are read from the entity passed here; the
            // tracked instance is returned without a query if the context already holds it.
            var keyNames = ((IObjectContextAdapter)DbContext).ObjectContext.CreateObjectSet<T>().EntitySet.ElementType.KeyMembers.Select(k => k.Name);
            // Each key property is read by name, in the model's key-member order, which is the
            // order Find expects its values.
            var keyValues = keyNames.Select(n => typeof(T).GetProperty(n).GetValue(Guid)).ToArray();
            return DbContext.Set<T>().Find(keyValues);
        }

        /// <summary>
        /// Método para retornar entidade pelo ID de forma genérica
        /// </summary>
        public T GetById(int id)
        {
            // Passing one int to Find fits only entity types whose key is a single int column.
            return DbContext.Set<T>().Find(id);
        }

        /// <summary>
        /// Método para listar entidade de forma genérica
        /// </summary>
        public IEnumerable<T> List()
        {
            // The set is enumerated lazily, so the query runs when the caller iterates, not here.
            return DbContext.Set<T>().AsEnumerable();
        }

        /// <summary>
        /// Método para listar entidade obedecendo um filtro específico de forma genérica
        /// </summary>
        public IEnumerable<T> List(Expression<Func<T, bool>> predicate)
        {
            // Since predicate is an expression, Where is translated to SQL and the filter runs in
            // the database.
            return DbContext.Set<T>().Where(predicate).AsEnumerable();
        }

        /// <summary>
        /// Método que retorna a conexão que o código deve usar com o Banco de dados
        /// </summary>
        /// <returns>String de conexão</returns>
        public string GetSqlConnection()
        {
            string connection = string.Empty;
            connection = GetConnectionAppDb("connBeltaroOperacional");
            return connection;
        }

        private string GetConnectionAppDb(string conn)
        {
            string connection = string.Empty;

            string dataBaseName = GetPortalSqlDatabaseName();

            // A null from either helper stays null here and is sent as DBNull below.
            string environmentId = Beltaro.Business.Tools.UserServiceHelper.GetCurrentEnvironmentId()?.ToString();
            string BeltaroId = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdBeltaro(conn)?.ToString();

            connection = string.Empty;

            try
            {

                // The lookup goes from the Beltaro environment to its non-development application,
                // then its app, that app's entry for the named connection, the environment's link
                // to it, and finally the server's connection string.
                string sql = @"
                            SELECT TOP 1 TBS.STRING_CONEXAO 
                                FROM LX_TCS.TCS_AMBIENTE TA
	                            JOIN LX_TCS.TCS_APLICACAO TAPCAO
		                            ON TAPCAO.ID_APLICACAO = TA.ID_APLICACAO
                                        AND TA.ID_BELTARO = @idBeltaro
		                                AND TAPCAO.EM_DESENVOLVIMENTO = 0
	                            JOIN LX_TCS.TCS_APLICATIVO TAPVO
		                            ON TAPVO.ID_TCS_APLICATIVO = TAPCAO.ID_TCS_APLICATIVO
	                            JOIN LX_TCS.TCS_APLICATIVO_CONEXAO TAPC
		                            ON TAPC.ID_TCS_APLICATIVO = TAPVO.ID_TCS_APLICATIVO
			                            AND TAPC.ID_CONEXAO_DB = (SELECT ID_CONEXAO_DB FROM LX_TCS.TCS_CONEXAO_DB WHERE NOME_CONEXAO = @nomeConexao)
	                            JOIN LX_TCS.TCS_AMBIENTE_CONEXAO TAMC
		                            ON TAMC.ID_TCS_APLICATIVO_CONEXAO = TAPC.ID_TCS_APLICATIVO_CONEXAO 
			                            AND TAMC.ID_TCS_AMBIENTE = @idAmbiente
	                            JOIN LX_TCS.TCS_BANCO_SERVIDOR TBS
		                            ON TBS.ID_TCS_BANCO_SERVIDOR = TAMC.ID_TCS_BANCO_SERVIDOR
                ";

                using (SqlConnection connPortal = new SqlConnection(GetPortalSqlConnection()))
                {
                    SqlCommand command = new SqlCommand(sql, connPortal);
                    command.Parameters.AddWithValue("@idBeltaro", (object)BeltaroId ?? DBNull.Value);
                    command.Parameters.AddWithValue("@nomeConexao", (object)conn ?? DBNull.Value);
                    command.Parameters.AddWithValue("@idAmbiente", (object)environmentId ?? DBNull.Value);

                    try
                    {
                        connPortal.Open();

                        SqlDataReader reader = command.ExecuteReader();
                        // TOP 1 allows at most one row. With no row the method returns an empty
                        // string.
                        while (reader.Read())
                        {
                            connection = reader[0] != DBNull.Value ? reader[0].ToString().Trim() : string.Empty;
                        }
                        reader.Close();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return connection;
        }

        public string GetPortalSqlConnection()
        {
            string sqlConnection = string.Empty;
            // A missing FrameworkAutorizacao entry gives null through the ?. operator.
            sqlConnection = ConfigurationManager.ConnectionStrings["FrameworkAutorizacao"]?.ConnectionString;
            return sqlConnection;
        }

        public string GetPortalSqlDatabaseName()
        {
            string sqlDatabaseName = string.Empty;
            string find = "Initial Catalog=";
            string stop = ";";

            sqlDatabaseName = ConfigurationManager.ConnectionStrings["FrameworkAutorizacao"]?.ConnectionString;

            // The catalog name runs from after "Initial Catalog=" to the next ";". Example:
            // "Initial Catalog=Estoque;" gives start 16 and end 23, so the result is "Estoque".
            var intIndex = sqlDatabaseName.IndexOf(find) + find.Length;
            var intIndex2 = sqlDatabaseName.IndexOf(stop, intIndex);

            if (stop == "") return sqlDatabaseName.Substring(intIndex);
            // When no ";" follows the catalog, IndexOf returns -1, the difference is negative, and
            // an empty string comes back.
            if (intIndex2 - intIndex >= 0)
                return sqlDatabaseName.Substring(intIndex, intIndex2 - intIndex);

            return string.Empty;
        }
    }
}

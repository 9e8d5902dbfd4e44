/*
 * Generic repository over the operational Entity Framework context. Add, Delete and Edit change
 * the set for T and save at once through SaveBaseChanges, and the lookups and lists read from the
 * same lazily built context. It also resolves connection strings. The portal connection comes from
 * the configuration file, and its database name is cut out of that string. The application
 * connection is looked up in the portal database by environment and Beltaro ids.
 */
namespace Beltaro.CadastroBase.BV.Repository
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.Entity.Core.Objects;
    using System.Linq.Expressions;
    using Beltaro.Operacional.BM;
    using Beltaro.Business.Tools;
    using Entities = System.Data.Entity;
    using Interface = Operacional.ClienteVarejo.BV.Repository.Interfaces;

    /// <summary>
    /// Repositorio Generico
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class Repository<T> : Repository, Interface.IRepository<T> where T : class
    {
        /// <summary>
        /// Cria um registro 
        /// </summary>
        /// <param name="entity"></param>
        public void Add(T entity)
        {
            DbContextOperacional.Set<T>().Add(entity);
            DbContextOperacional.SaveBaseChanges();
        }

        /// <summary>
        /// Remove um registro do repositório
        /// </summary>
        /// <param name="entity"></param>
        public void Delete(T entity)
        {
            DbContextOperacional.Set<T>().Remove(entity);
            DbContextOperacional.SaveBaseChanges();
        }

        /// <summary>
        /// Edita um registro do repositório
        /// </summary>
        /// <param name="entity"></param>
        public void Edit(T entity)
        {
            // Marking the entity Modified attaches it if it is not tracked, and the save then
            // writes all its mapped columns, not only the changed ones.
            DbContextOperacional.Entry(entity).State = Entities.EntityState.Modified;
            DbContextOperacional.SaveBaseChanges();
        }

        /// <summary>
        /// Busca por Guid
        /// </summary>
        /// <param name="Guid"></param>
        /// <returns></returns>
        public T GetByGuid(T Guid)
        {
            // Find takes key values, so the key values are read from the entity passed here; it
            // looks in the context's tracked entities before querying, and returns null when no row
            // has that key.
            var keyNames = ((Entities.Infrastructure.IObjectContextAdapter)DbContextOperacional).ObjectContext.CreateObjectSet<T>().EntitySet.ElementType.KeyMembers.Select(k => k.Name);
            // Key values are read by reflection from the passed entity, in the order of the entity
            // set's key members, which is the order Find expects for a composite key.
            var keyValues = keyNames.Select(n => typeof(T).GetProperty(n).GetValue(Guid)).ToArray();
            return DbContextOperacional.Set<T>().Find(keyValues);
        }

        /// <summary>
        /// Busca por Id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public T GetById(int id)
        {
            // Find with a single int matches only when T has one key of type int; it returns null
            // when no row has that key.
            return DbContextOperacional.Set<T>().Find(id);
        }

        /// <summary>
        /// Retorna uma lista de registros do repositório
        /// </summary>
        /// <returns></returns>
        public IEnumerable<T> List()
        {
            // No filter is applied, so enumerating the result loads every row of the table. The
            // query runs when the result is enumerated, not here.
            return DbContextOperacional.Set<T>().AsEnumerable();
        }

        /// <summary>
        /// Retorna uma lista de registros do repositório
        /// </summary>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public IEnumerable<T> List(Expression<Func<T, bool>> predicate)
        {
            // Where is applied to the IQueryable before AsEnumerable, so the predicate is
            // translated into SQL and the filtering happens in the database.
            return DbContextOperacional.Set<T>().Where(predicate).AsEnumerable();
        }

        /// <summary>
        /// Retorna uri de conexão do portal
        /// </summary>
        /// <returns></returns>
        public string GetSqlConnection()
        {
            string appStr = string.Empty;
            // The name passed is used twice: as the connection entry sought in the portal
            // database, and as the argument for reading the current Beltaro id.
            appStr = GetConnectionAppDb("connBeltaroOperacional");
            return appStr;
        }

        /// <summary>
        /// Retorna a conexão do portal FrameworkAutorizacao
        /// </summary>
        /// <returns>Connection string</returns>
        public string GetPortalSqlConnection()
        {
            string appStr = string.Empty;
            // The null-conditional operator yields null instead of throwing when the
            // FrameworkAutorizacao entry is not configured.
            appStr = System.Configuration.ConfigurationManager.ConnectionStrings["FrameworkAutorizacao"]?.ConnectionString;
            return appStr;
        }

        /// <summary>
        /// Retorna o nome da base de dados da conexao FrameworkAutorizacao
        /// </summary>
        /// <returns></returns>
        public string GetPortalSqlDatabaseName()
        {
            string appStr = string.Empty;

            string preTagNameBaseDados = "Initial Catalog=";
            string posTagNameBaseDados = ";";
            appStr = System.Configuration.ConfigurationManager.ConnectionStrings["FrameworkAutorizacao"]?.ConnectionString;
            // Example: for "Data Source=s;Initial Catalog=Portal;User ID=u", inicio points just
            // past the equals sign and fim at the next semicolon, giving "Portal". If the catalog
            // is the last item with no semicolon after it, fim is -1. The difference is then
            // negative and an empty string is returned.
            int inicio = appStr.IndexOf(preTagNameBaseDados) + preTagNameBaseDados.Length;
            int fim = appStr.IndexOf(posTagNameBaseDados, inicio);

            if (posTagNameBaseDados == "") return appStr.Substring(inicio);
            else if ((fim - inicio) < 0) return string.Empty;
            else return appStr.Substring(inicio, fim - inicio);

        }

        /// <summary>
        /// Retorna uri de conexão do aplicativo
        /// </summary>
        /// <returns></returns>
        private string GetConnectionAppDb(string conn)
        {
            string nomeBase = GetPortalSqlDatabaseName();
            string idAmbiente, idBeltaro, strConexao;

            // Both ids come from UserServiceHelper. A missing id becomes null here and is sent as
            // DBNull below.
            int? idAtual = UserServiceHelper.GetCurrentEnvironmentId();
            idAmbiente = idAtual.HasValue ? idAtual.Value.ToString() : null;
            idAtual = UserServiceHelper.GetCurrentIdBeltaro(conn);
            idBeltaro = idAtual.HasValue ? idAtual.Value.ToString() : null;
            strConexao = string.Empty;

            try
            {
                #region QUERY
                // Returns the connection string of the database server assigned to the named
                // connection, for the application linked to this Beltaro id and this environment.
                // Applications still in development are skipped, and TOP 1 limits the result to
                // one row.
                string q = @"
                            SELECT TOP 1 TBS.STRING_CONEXAO 
                                FROM LX_TCS.TCS_AMBIENTE TA
	                            JOIN LX_TCS.TCS_APLICACAO TAPCAO
		                            ON TAPCAO.ID_APLICACAO = TA.ID_APLICACAO
                                        AND TA.ID_BELTARO = @IdBeltaro
		                                AND TAPCAO.EM_DESENVOLVIMENTO = 0
	                            JOIN LX_TCS.TCS_APLICATIVO TAPVO (noLock)
		                            ON TAPVO.ID_TCS_APLICATIVO = TAPCAO.ID_TCS_APLICATIVO
	                            JOIN LX_TCS.TCS_APLICATIVO_CONEXAO TAPC (noLock)
		                            ON TAPC.ID_TCS_APLICATIVO = TAPVO.ID_TCS_APLICATIVO
			                            AND TAPC.ID_CONEXAO_DB = (SELECT ID_CONEXAO_DB FROM LX_TCS.TCS_CONEXAO_DB WHERE NOME_CONEXAO = @NomeConexao)
	                            JOIN LX_TCS.TCS_AMBIENTE_CONEXAO TAMC (noLock)
		                            ON TAMC.ID_TCS_APLICATIVO_CONEXAO = TAPC.ID_TCS_APLICATIVO_CONEXAO 
			                            AND TAMC.ID_TCS_AMBIENTE = @IdAmbiente
	                            JOIN LX_TCS.TCS_BANCO_SERVIDOR TBS (noLock)
		                            ON TBS.ID_TCS_BANCO_SERVIDOR = TAMC.ID_TCS_BANCO_SERVIDOR
                ";
                #endregion QUERY
                using (var con = new System.Data.SqlClient.SqlConnection(GetPortalSqlConnection()))
                {
                    var cmd = new System.Data.SqlClient.SqlCommand(q, con);
                    cmd.Parameters.AddWithValue("@IdBeltaro", (object)idBeltaro ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@NomeConexao", (object)conn ?? DBNull.Value);
                    // Under the default ANSI_NULLS setting an equality test against NULL matches
                    // no row, so a missing id leads to no result.
                    cmd.Parameters.AddWithValue("@IdAmbiente", (object)idAmbiente ?? DBNull.Value);
                    try
                    {
                        con.Open();
                        System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            // The value is trimmed. A NULL column, or no row at all, leaves
                            // strConexao as the empty string returned below.
                            strConexao = reader[0] != DBNull.Value ? reader[0].ToString().Trim() : string.Empty;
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

            return strConexao;
        }


    }
}

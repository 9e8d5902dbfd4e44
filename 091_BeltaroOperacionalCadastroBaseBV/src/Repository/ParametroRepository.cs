/*
 * Reads authorization parameters with raw ADO.NET queries instead of the Entity Framework context.
 * ObterParametro finds one parameter definition by title and application id on the portal
 * connection. ObterParametroValor then takes that definition's id and lists its values for one
 * idBeltaro on the operational connection. Both methods map columns by name, substitute defaults
 * for database nulls, and wrap any failure in an Exception whose message names the method.
 */
using Beltaro.Operacional.CadastroBase.BV.DomainsApp;
using Beltaro.Operacional.CadastroBase.BV.Repository.Interfaces;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Beltaro.Operacional.CadastroBase.BV.Repository
{
    public class ParametroRepository : Repository, IParametroRepository
    {
        public TcsParametroAutorizacao ObterParametro(string tituloParametro, int idTcsAplicativo)
        {
            // If no row matches, this fresh instance is returned rather than null, so callers
            // receive an object with default property values.
            TcsParametroAutorizacao param = new TcsParametroAutorizacao();
            // TOP 1 limits the result to one row, and only the passed title is lowercased before
            // comparison, not the stored column.
            string exec = @"
                            SELECT TOP 1 * 
                            FROM LX_TCS.TCS_PARAMETRO_AUTORIZACAO (NOLOCK)
                            WHERE TITULO_PARAMETRO = LOWER(@tituloParametro)
                            AND ID_TCS_APLICATIVO = @idTcsAplicativo
                            ";

            using (SqlConnection conn = new SqlConnection(GetSqlConnectionPortal()))
            {
                SqlCommand comm = new SqlCommand(exec, conn);
                try
                {
                    // An empty title or a non-positive id is sent as SQL NULL. Under SQL Server's
                    // default ANSI_NULLS behaviour, "= NULL" never matches, so for example
                    // idTcsAplicativo 0 returns the default instance.
                    if (string.IsNullOrEmpty(tituloParametro))
                        comm.Parameters.Add("@tituloParametro", System.Data.SqlDbType.NVarChar).Value = DBNull.Value;
                    else
                        comm.Parameters.Add("@tituloParametro", System.Data.SqlDbType.NVarChar).Value = tituloParametro;

                    if (idTcsAplicativo <= 0)
                        comm.Parameters.Add("@idTcsAplicativo", System.Data.SqlDbType.Int).Value = DBNull.Value;
                    else
                        comm.Parameters.Add("@idTcsAplicativo", System.Data.SqlDbType.Int).Value = idTcsAplicativo;

                    conn.Open();
                    SqlDataReader dr = comm.ExecuteReader();

                    // Each row overwrites param, but TOP 1 means the loop runs at most once.
                    while (dr.Read())
                    {
                        param = new TcsParametroAutorizacao()
                        {
                            IdParametro = dr["ID_PARAMETRO"] != DBNull.Value ? Convert.ToInt64(dr["ID_PARAMETRO"]) : 0,
                            TituloParametro = dr["TITULO_PARAMETRO"] != DBNull.Value ? Convert.ToString(dr["TITULO_PARAMETRO"]) : null,
                            DescParametro = dr["DESC_PARAMETRO"] != DBNull.Value ? Convert.ToString(dr["DESC_PARAMETRO"]) : null,
                            PermiteVariacaoPorEntidade = dr["PERMITE_VARIACAO_POR_ENTIDADE"] != DBNull.Value ? Convert.ToBoolean(dr["PERMITE_VARIACAO_POR_ENTIDADE"]) : false
                        };
                    }
                }
                catch (Exception ex)
                {
                    // Only the original message survives, prefixed with the method name, so
                    // callers can tell which query failed.
                    throw new Exception("Ocorreu um erro em ObterParametro: " + ex.Message);
                }
                finally
                {
                    // Close runs on both the success path and the rethrow path. The using block
                    // disposes the connection afterwards as well.
                    conn.Close();
                    comm = null;
                }
            }

            return param;
        }

        /// <summary>
        /// Uses GetSqlConnection, the operational database, while ObterParametro reads from the
        /// portal database.
        /// </summary>
        public List<TcsParametroValor> ObterParametroValor(long IdParametro, int idBeltaro)
        {
            List<TcsParametroValor> param = new List<TcsParametroValor>();
            string exec = @"
                         SELECT * FROM LX_TCS.TCS_PARAMETRO_VALOR (NOLOCK) 
                         WHERE 
                            ID_PARAMETRO = @idParametro 
                            AND ID_BELTARO = @idBeltaro
                        ";

            using (SqlConnection conn = new SqlConnection(GetSqlConnection()))
            {
                SqlCommand comm = new SqlCommand(exec, conn);
                try
                {
                    // An IdParametro of 0, such as the one on a not-found ObterParametro result,
                    // becomes NULL and yields an empty list.
                    if (IdParametro <= 0)
                        comm.Parameters.Add("@idParametro", System.Data.SqlDbType.BigInt).Value = DBNull.Value;
                    else
                        comm.Parameters.Add("@idParametro", System.Data.SqlDbType.BigInt).Value = IdParametro;

                    if (idBeltaro <= 0)
                        comm.Parameters.Add("@idBeltaro", System.Data.SqlDbType.Int).Value = DBNull.Value;
                    else
                        comm.Parameters.Add("@idBeltaro", System.Data.SqlDbType.Int).Value = idBeltaro;
                    
                    conn.Open();
                    SqlDataReader dr = comm.ExecuteReader();

                    while (dr.Read())
                    {
                        // Every matching row is added, including rows with INATIVO set, so
                        // inactive values are not filtered out here.
                        param.Add(new TcsParametroValor()
                        {
                            IdParametro = dr["ID_PARAMETRO"] != DBNull.Value ? Convert.ToInt64(dr["ID_PARAMETRO"]) : 0,
                            IdParametroValor = dr["ID_PARAMETRO_VALOR"] != DBNull.Value ? Convert.ToInt64(dr["ID_PARAMETRO_VALOR"]) : 0,
                            ValorParametro = dr["VALOR_PARAMETRO"] != DBNull.Value ? Convert.ToString(dr["VALOR_PARAMETRO"]) : null,
                            Inativo = dr["INATIVO"] != DBNull.Value ? Convert.ToBoolean(dr["INATIVO"]) : false,
                            ChaveSelecao = dr["CHAVE_SELECAO"] != DBNull.Value ? Convert.ToString(dr["CHAVE_SELECAO"]) : null,
                            PossuiVariacao = dr["POSSUI_VARIACAO"] != DBNull.Value ? Convert.ToBoolean(dr["POSSUI_VARIACAO"]) : false
                        });
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Ocorreu um erro em ObterParametroValor: " + ex.Message);
                }
                finally
                {
                    conn.Close();
                    comm = null;
                }
            }

            return param;
        }
    }
}

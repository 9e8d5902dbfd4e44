/*
 * Reads authorization parameters and their values with ADO.NET commands instead of the Entity
 * Framework context. ObterParametro finds a parameter definition by title and application on the
 * portal connection. ObterParametroValor filters TCS_PARAMETRO_VALOR by the same ID_PARAMETRO
 * column that ObterParametro returns as IdParametro, together with an ID_BELTARO. Both methods
 * send zero or negative ids as NULL, and ObterParametro also sends an empty title as NULL; NULL
 * matches no row, so the result is an empty object or list rather than an error.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Data;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Beltaro.Adm.NF.BV.DomainApp;

namespace Beltaro.Adm.NF.BV.Repository
{
    public class ParametroRepository : Repository, IParametroRepository
    {
        /// <summary>
        /// Returns a new, empty TcsParametroAutorizacao with IdParametro 0 when no row matches,
        /// never null.
        /// </summary>
        public TcsParametroAutorizacao ObterParametro(string tituloParametro, int idTcsAplicativo)
        {
            TcsParametroAutorizacao objParam = new TcsParametroAutorizacao();
            // LOWER is applied to the argument, not to the column, so a stored title matches only
            // if it equals the lowercased input under the column's collation. TOP 1 keeps at most
            // one row, and NOLOCK reads without shared locks, so it can see uncommitted data.
            string strConsulta = @"
                            SELECT TOP 1 * 
                            FROM LX_TCS.TCS_PARAMETRO_AUTORIZACAO (NOLOCK)
                            WHERE TITULO_PARAMETRO = LOWER(@tituloParametro)
                            AND ID_TCS_APLICATIVO = @idTcsAplicativo
                            ";
            using (SqlConnection conn = new SqlConnection(base.GetSqlConnectionPortal()))
            {
                SqlCommand cmd = new SqlCommand(strConsulta, conn);
                try
                {
                    // A null or empty title becomes DBNull; since "= NULL" is never true in SQL,
                    // the query then returns no row.
                    if (string.IsNullOrEmpty(tituloParametro)) cmd.Parameters.Add("@tituloParametro", System.Data.SqlDbType.NVarChar).Value = DBNull.Value; else cmd.Parameters.Add("@tituloParametro", System.Data.SqlDbType.NVarChar).Value = tituloParametro;
                    if (idTcsAplicativo <= 0) cmd.Parameters.Add("@idTcsAplicativo", System.Data.SqlDbType.Int).Value = DBNull.Value; else cmd.Parameters.Add("@idTcsAplicativo", System.Data.SqlDbType.Int).Value = idTcsAplicativo;
                 
                    conn.Open();                    
                    
                    SqlDataReader objReader = cmd.ExecuteReader();

                    // Because of TOP 1, the loop body runs at most once.
                    while (objReader.Read())
                    {
                        // Each column falls back when it is NULL: 0 for the id, null for text and
                        // false for the flag.
                        objParam = new TcsParametroAutorizacao
                        {
                            IdParametro = objReader["ID_PARAMETRO"] != DBNull.Value ? Convert.ToInt64(objReader["ID_PARAMETRO"]) : 0,
                            TituloParametro = objReader["TITULO_PARAMETRO"] != DBNull.Value ? Convert.ToString(objReader["TITULO_PARAMETRO"]) : null,
                            DescParametro = objReader["DESC_PARAMETRO"] != DBNull.Value ? Convert.ToString(objReader["DESC_PARAMETRO"]) : null,
                            PermiteVariacaoPorEntidade = objReader["PERMITE_VARIACAO_POR_ENTIDADE"] != DBNull.Value ? Convert.ToBoolean(objReader["PERMITE_VARIACAO_POR_ENTIDADE"]) : false
                        };
                    }
                }
                catch (Exception ex)
                {
                    // Only ex.Message is kept; the original exception and its stack trace are not
                    // attached.
                    throw new Exception("Ocorreu um erro em ObterParametro: " + ex.Message);
                }
                finally
                {
                    conn.Close();
                    cmd = null;
                }
            }
            return objParam;
        }


        /// <summary>
        /// Reads all values of a parameter for one ID_BELTARO through the regular connection, not
        /// the portal one used by ObterParametro.
        /// </summary>
        public List<TcsParametroValor> ObterParametroValor(long IdParametro, int idBeltaro)
        {
            List<TcsParametroValor> objVal = new List<TcsParametroValor>();

            // There is no filter on INATIVO, so inactive values are returned too, with Inativo
            // set.
            string strconsulta = @"
                         SELECT * FROM LX_TCS.TCS_PARAMETRO_VALOR (NOLOCK) 
                         WHERE 
                            ID_PARAMETRO = @idParametro 
                            AND ID_BELTARO = @idBeltaro
                        ";

            using (SqlConnection conn = new SqlConnection(base.GetSqlConnection()))
            {
                SqlCommand cmd = new SqlCommand(strconsulta, conn);
                try
                {
                    // Zero or negative ids become NULL, so the query returns no rows and the
                    // method returns an empty list, never null.
                    if (IdParametro <= 0) cmd.Parameters.Add("@idParametro", System.Data.SqlDbType.BigInt).Value = DBNull.Value; else cmd.Parameters.Add("@idParametro", System.Data.SqlDbType.BigInt).Value = IdParametro;
                    if (idBeltaro <= 0) cmd.Parameters.Add("@idBeltaro", System.Data.SqlDbType.Int).Value = DBNull.Value; else cmd.Parameters.Add("@idBeltaro", System.Data.SqlDbType.Int).Value = idBeltaro;

                    conn.Open();

                    SqlDataReader objReader = cmd.ExecuteReader();

                    while (objReader.Read())
                    {
                        // NULL columns map to 0, null or false, as in ObterParametro; for example,
                        // a NULL POSSUI_VARIACAO gives PossuiVariacao false.
                        objVal.Add(new TcsParametroValor { 
                            IdParametro = objReader["ID_PARAMETRO"] != DBNull.Value ? Convert.ToInt64(objReader["ID_PARAMETRO"]) : 0,
                            IdParametroValor = objReader["ID_PARAMETRO_VALOR"] != DBNull.Value ? Convert.ToInt64(objReader["ID_PARAMETRO_VALOR"]) : 0,
                            ValorParametro = objReader["VALOR_PARAMETRO"] != DBNull.Value ? Convert.ToString(objReader["VALOR_PARAMETRO"]) : null,
                            Inativo = objReader["INATIVO"] != DBNull.Value ? Convert.ToBoolean(objReader["INATIVO"]) : false,
                            ChaveSelecao = objReader["CHAVE_SELECAO"] != DBNull.Value ? Convert.ToString(objReader["CHAVE_SELECAO"]) : null,
                            PossuiVariacao = objReader["POSSUI_VARIACAO"] != DBNull.Value ? Convert.ToBoolean(objReader["POSSUI_VARIACAO"]) : false
                        });
                    }
                }
                catch (Exception ex)
                {
                    // As in ObterParametro, only the original message text survives in the new
                    // exception.
                    throw new Exception("Ocorreu um erro em ObterParametroValor: " + ex.Message);
                }
                finally
                {
                    conn.Close();
                    cmd = null;
                }
            }

            return objVal;
        }
    }
}

/*
 * Reads parameter values and parameter authorization records from LX_TCS tables through ADO.NET
 * and maps each row into domain objects, using fixed defaults for NULL columns. Both classes
 * derive from Repository and take their connection strings from it. The value repository uses
 * GetSqlConnection, and the authorization repository uses GetSqlConnectionPortal. Each method
 * opens its own connection, binds typed parameters (SQL NULL for non-positive ids or an empty
 * title), runs a NOLOCK select and wraps any failure in a new Exception.
 */
using Beltaro.Administrativo.BM.DomainApp;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Beltaro.Administrativo.BM.Repository
{
    /// <summary>
    /// Serves rows of TCS_PARAMETRO_VALOR filtered by ID_PARAMETRO and ID_BELTARO. Both methods
    /// share the same filter and column mapping and differ only in returning every match or just
    /// one.
    /// </summary>
    public class TCSParametroValorRepository : Repository, Contracts.ITCSParametroValorRepository
    {
        /// <summary>
        /// Returns every matching row, or an empty list (never null) when nothing matches.
        /// </summary>
        public List<TcsParametroValor> ObterListaParametroValor(long IdParametro, int idBeltaro)
        {
            List<TcsParametroValor> lstTcsParametroValor = new List<TcsParametroValor>();

            // NOLOCK lets the read proceed without waiting on other sessions' locks, so
            // uncommitted rows can be returned.
            var sql = @"
                         SELECT * FROM LX_TCS.TCS_PARAMETRO_VALOR (NOLOCK) 
                         WHERE 
                            ID_PARAMETRO = @idParametro 
                            AND ID_BELTARO = @idBeltaro
                        ";

            using (var cnn = new SqlConnection(GetSqlConnection()))
            {
                var command = new SqlCommand(sql, cnn);

                try
                {
                    // A zero or negative id is bound as SQL NULL rather than as the number:
                    // IdParametro = 0 sends NULL for @idParametro, and idBeltaro = -1 sends NULL
                    // for @idBeltaro.
                    if (IdParametro > 0) command.Parameters.Add("@idParametro", System.Data.SqlDbType.BigInt).Value = IdParametro;
                    else command.Parameters.Add("@idParametro", System.Data.SqlDbType.BigInt).Value = DBNull.Value;
                    if (idBeltaro > 0) command.Parameters.Add("@idBeltaro", System.Data.SqlDbType.Int).Value = idBeltaro;
                    else command.Parameters.Add("@idBeltaro", System.Data.SqlDbType.Int).Value = DBNull.Value;


                    // The connection opens only after both parameters are bound, so a failure to
                    // open is also caught and rewrapped below.
                    cnn.Open();

                    var reader = command.ExecuteReader();

                    while (reader.Read())
                    {
                        // Each NULL column maps to a fixed default: 0 for the ids, null for the
                        // strings and false for Inativo and PossuiVariacao. A row with NULL
                        // INATIVO therefore reads as Inativo = false.
                        lstTcsParametroValor.Add(new TcsParametroValor()
                        {
                            IdParametro = reader["ID_PARAMETRO"] != DBNull.Value ? Convert.ToInt64(reader["ID_PARAMETRO"]) : 0,
                            IdParametroValor = reader["ID_PARAMETRO_VALOR"] != DBNull.Value ? Convert.ToInt64(reader["ID_PARAMETRO_VALOR"]) : 0,
                            ValorParametro = reader["VALOR_PARAMETRO"] != DBNull.Value ? Convert.ToString(reader["VALOR_PARAMETRO"]) : null,
                            Inativo = reader["INATIVO"] != DBNull.Value ? Convert.ToBoolean(reader["INATIVO"]) : false,
                            ChaveSelecao = reader["CHAVE_SELECAO"] != DBNull.Value ? Convert.ToString(reader["CHAVE_SELECAO"]) : null,
                            PossuiVariacao = reader["POSSUI_VARIACAO"] != DBNull.Value ? Convert.ToBoolean(reader["POSSUI_VARIACAO"]) : false
                        });
                    }

                }
                catch (Exception ex)
                {
                    // The new exception keeps only the original message text; the original
                    // exception is not attached as its inner exception.
                    throw new Exception("Ocorreu um erro em ObterParametroValor: " + ex.Message);
                }
                finally
                {
                    // Runs on success and on failure. The using block then disposes the same
                    // connection again.
                    cnn.Close();
                    command = null;
                }

            }

            return lstTcsParametroValor;

        }

        /// <summary>
        /// Returns a single row. When no row matches, it returns the empty TcsParametroValor
        /// created below rather than null, so callers see IdParametroValor = 0 and ValorParametro =
        /// null.
        /// </summary>
        public TcsParametroValor ObterParametroValor(long IdParametro, int idBeltaro)
        {
            TcsParametroValor tcsParametroValor = new TcsParametroValor();

            // The query sets no order, so when several rows match, any one of them may come back.
            var sql = @"
                         SELECT TOP 1 * FROM LX_TCS.TCS_PARAMETRO_VALOR (NOLOCK) 
                         WHERE 
                            ID_PARAMETRO = @idParametro 
                            AND ID_BELTARO = @idBeltaro
                        ";

            using (var cnn = new SqlConnection(GetSqlConnection()))
            {
                var command = new SqlCommand(sql, cnn);

                try
                {
                    if (IdParametro > 0) command.Parameters.Add("@idParametro", System.Data.SqlDbType.BigInt).Value = IdParametro;
                    else command.Parameters.Add("@idParametro", System.Data.SqlDbType.BigInt).Value = DBNull.Value;
                    if (idBeltaro > 0) command.Parameters.Add("@idBeltaro", System.Data.SqlDbType.Int).Value = idBeltaro;
                    else command.Parameters.Add("@idBeltaro", System.Data.SqlDbType.Int).Value = DBNull.Value;


                    cnn.Open();

                    var reader = command.ExecuteReader();

                    // TOP 1 limits this loop to at most one pass, which replaces the default
                    // object with the row read.
                    while (reader.Read())
                    {
                        tcsParametroValor = new TcsParametroValor()
                        {
                            IdParametro = reader["ID_PARAMETRO"] != DBNull.Value ? Convert.ToInt64(reader["ID_PARAMETRO"]) : 0,
                            IdParametroValor = reader["ID_PARAMETRO_VALOR"] != DBNull.Value ? Convert.ToInt64(reader["ID_PARAMETRO_VALOR"]) : 0,
                            ValorParametro = reader["VALOR_PARAMETRO"] != DBNull.Value ? Convert.ToString(reader["VALOR_PARAMETRO"]) : null,
                            Inativo = reader["INATIVO"] != DBNull.Value ? Convert.ToBoolean(reader["INATIVO"]) : false,
                            ChaveSelecao = reader["CHAVE_SELECAO"] != DBNull.Value ? Convert.ToString(reader["CHAVE_SELECAO"]) : null,
                            PossuiVariacao = reader["POSSUI_VARIACAO"] != DBNull.Value ? Convert.ToBoolean(reader["POSSUI_VARIACAO"]) : false
                        };
                    }

                }
                catch (Exception ex)
                {
                    // Wraps the failure the same way as in the list method, keeping only the
                    // message text.
                    throw new Exception("Ocorreu um erro em ObterParametroValor: " + ex.Message);
                }
                finally
                {
                    cnn.Close();
                    command = null;
                }

            }

            return tcsParametroValor;

        }
    }

    /// <summary>
    /// Looks up a parameter's definition in TCS_PARAMETRO_AUTORIZACAO by title and application id,
    /// using the portal connection string instead of GetSqlConnection.
    /// </summary>
    public class TCSParametroAutorizacaoRepository : Repository, Contracts.ITCSParametroAutorizacaoRepository
    {
        public TcsParametroAutorizacao ObterParametro(string tituloParametro, int idTcsAplicativo)
        {

            TcsParametroAutorizacao tcsParametroAutorizacao = new TcsParametroAutorizacao();

            // LOWER applies only to the argument, so "Limite" is compared as "limite". Whether
            // stored titles with uppercase letters still match depends on the column's collation.
            var sql = @"
                            SELECT TOP 1 * 
                            FROM LX_TCS.TCS_PARAMETRO_AUTORIZACAO (NOLOCK)
                            WHERE TITULO_PARAMETRO = LOWER(@tituloParametro)
                            AND ID_TCS_APLICATIVO = @idTcsAplicativo
                            ";
            using (var cnn = new SqlConnection(GetSqlConnectionPortal()))
            {
                var command = new SqlCommand(sql, cnn);

                try
                {
                    // A null or empty title binds SQL NULL. No size is given for NVarChar, so
                    // SqlClient takes the size from the value.
                    if (string.IsNullOrEmpty(tituloParametro)) command.Parameters.Add("@tituloParametro", System.Data.SqlDbType.NVarChar).Value = DBNull.Value;
                    else command.Parameters.Add("@tituloParametro", System.Data.SqlDbType.NVarChar).Value = tituloParametro;

                    // Applies the same rule as the id parameters above: a zero or negative
                    // application id is sent as NULL.
                    if (idTcsAplicativo > 0) command.Parameters.Add("@idTcsAplicativo", System.Data.SqlDbType.Int).Value = idTcsAplicativo;
                    else command.Parameters.Add("@idTcsAplicativo", System.Data.SqlDbType.Int).Value = DBNull.Value;


                    cnn.Open();

                    var reader = command.ExecuteReader();

                    // Reads at most one row because of TOP 1. With no match, the default
                    // TcsParametroAutorizacao (IdParametro 0, null strings, false flag) is
                    // returned rather than null.
                    while (reader.Read())
                    {
                        tcsParametroAutorizacao = new TcsParametroAutorizacao()
                        {
                            IdParametro = reader["ID_PARAMETRO"] != DBNull.Value ? Convert.ToInt64(reader["ID_PARAMETRO"]) : 0,
                            TituloParametro = reader["TITULO_PARAMETRO"] != DBNull.Value ? Convert.ToString(reader["TITULO_PARAMETRO"]) : null,
                            DescParametro = reader["DESC_PARAMETRO"] != DBNull.Value ? Convert.ToString(reader["DESC_PARAMETRO"]) : null,
                            PermiteVariacaoPorEntidade = reader["PERMITE_VARIACAO_POR_ENTIDADE"] != DBNull.Value ? Convert.ToBoolean(reader["PERMITE_VARIACAO_POR_ENTIDADE"]) : false
                        };
                    }

                }
                catch (Exception ex)
                {
                    // Only the message text of the original error is carried into the new
                    // exception.
                    throw new Exception("Ocorreu um erro em ObterParametro: " + ex.Message);
                }
                finally
                {
                    // The connection is closed whether the read succeeded or the exception above
                    // was thrown.
                    cnn.Close();
                    command = null;
                }

            }

            return tcsParametroAutorizacao;
        }
    }
}

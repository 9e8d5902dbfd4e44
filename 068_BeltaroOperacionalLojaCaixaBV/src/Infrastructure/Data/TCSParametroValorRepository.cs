/*
 * Reads parameter values from LX_TCS.TCS_PARAMETRO_VALOR, mostly through DatabaseOpl and, in the
 * last two methods, through raw SqlConnection objects built from the base class connection
 * strings. The id-based overloads return a TCSParametroValor whose ValorParametro is set only when
 * a non-empty value is found. ValorParametro chains three queries: it resolves the parameter id by
 * title in a named portal database, asks the main connection for its current database name, and
 * then reads the value from that database over the portal connection. GetValorParametro reads a
 * value directly from an id and a Beltaro id.
 */
using Beltaro.Operacional.Loja.Caixa.BV.DomainEntities.Entities;
using Beltaro.Operacional.Loja.Caixa.BV.DomainEntities.Interfaces;
using Beltaro.Operacional.Loja.Caixa.BV.Infrastructure.Common;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Beltaro.Operacional.Loja.Caixa.BV.Infrastructure.Data
{
    public class TCSParametroValorRepository : Repository, ITCSParametroValorRepository
    {
        public TCSParametroValor SelecionarTCSParametroValorPorIDParametro(long idParametro, int idGpecon)
        {
            try
            {
                // The instance is returned even when no row matches, so callers get an object with
                // ValorParametro at its default rather than null.
                var tcsParametroValor = new TCSParametroValor();

                var query = string.Format(@" SELECT VALOR_PARAMETRO FROM LX_TCS.TCS_PARAMETRO_VALOR (NOLOCK) 
                                WHERE ID_PARAMETRO = {0} AND ID_BELTARO = {1}", idParametro, idGpecon);

                // There is no ORDER BY, so if several rows match, which value comes first is up to
                // the server.
                var valorParametro = DatabaseOpl.SqlQuery<string>(query).FirstOrDefault();

                if (!string.IsNullOrEmpty(valorParametro))
                    tcsParametroValor.ValorParametro = valorParametro;

                return tcsParametroValor;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        public TCSParametroValor SelecionarTCSParametroValorPorIDParametro(long idParametro)
        {
            try
            {
                var tcsParametroValor = new TCSParametroValor();

                // Rows for ID_BELTARO 1 are sorted last, so a value for any other id is preferred
                // and the value for 1 is used only when no other row exists.
                var query = string.Format(@"SELECT VALOR_PARAMETRO FROM LX_TCS.TCS_PARAMETRO_VALOR (NOLOCK) WHERE ID_PARAMETRO = {0} ORDER BY CASE WHEN ID_BELTARO = 1 THEN 2 ELSE 1 END", idParametro);

                var valorParametro = DatabaseOpl.SqlQuery<string>(query).FirstOrDefault();

                // An empty stored value is treated like a missing row and leaves ValorParametro
                // unset.
                if (!string.IsNullOrEmpty(valorParametro))
                    tcsParametroValor.ValorParametro = valorParametro;

                return tcsParametroValor;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public List<TCSParametroValor> SelecionarTCSParametroValorPorIDParametro(List<long> idParametro, int? idBeltaro = null)
        {
            try
            {
                var tcsParametroValor = new List<TCSParametroValor>();

                var parametros = idParametro.Select((id, i) => (object)new SqlParameter("@idParametro" + i, id)).ToList();
                // The parameter is typed Int so DBNull can be sent; isnull(@idBeltaro, ID_BELTARO)
                // then compares the column to itself, so a null idBeltaro matches rows for every
                // Beltaro id.
                parametros.Add(new SqlParameter("@idBeltaro", System.Data.SqlDbType.Int) { Value = (object)idBeltaro ?? DBNull.Value });
                var query = @"SELECT VALOR_PARAMETRO FROM LX_TCS.TCS_PARAMETRO_VALOR (NOLOCK) WHERE ID_PARAMETRO IN (" + string.Join(", ", idParametro.Select((id, i) => "@idParametro" + i)) + ") and ID_BELTARO = isnull(@idBeltaro, ID_BELTARO)";

                var valorParametro = DatabaseOpl.SqlQuery<string>(query, parametros.ToArray()).ToList();

                return tcsParametroValor;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public string ValorParametro(string nomeParametro, string databasePortal, int tcsAplicativo, int idBeltaro)
        {
            // Nothing is queried, and an empty string is returned, unless the main connection
            // string and databasePortal are non-empty and tcsAplicativo is positive.
            string databaseConnection = GetSqlConnection();
            string resultado = string.Empty;
            string databaseParametro = string.Empty;
            if (!string.IsNullOrEmpty(databaseConnection) && !string.IsNullOrEmpty(databasePortal) && tcsAplicativo > 0)
            {

                // The database name is bracket-quoted with any ] doubled, so a name such as a]b
                // becomes [a]]b] and stays a single identifier.
                var queryIdParametro =
                    @"
		                SELECT TOP 1
                            [ID_PARAMETRO]
                        FROM
                            [" + databasePortal.Replace("]", "]]") + @"].[LX_TCS].[TCS_PARAMETRO_AUTORIZACAO] 
		                WHERE 
                            TITULO_PARAMETRO = @nomeParametro
                    ";

                using (SqlConnection query = new SqlConnection(databaseConnection))
                {
                    SqlCommand consulta = new SqlCommand(queryIdParametro, query);
                    consulta.Parameters.AddWithValue("@nomeParametro", (object)nomeParametro ?? string.Empty);
                    try
                    {
                        query.Open();

                        SqlDataReader reader = consulta.ExecuteReader();
                        // With TOP 1 there is at most one row; non-null values are kept as text in
                        // resultado for the next step.
                        while (reader.Read())
                        {
                            if (!Object.Equals(DBNull.Value, reader[0]))
                                resultado = reader[0].ToString();
                        }
                        reader.Close();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }

                // The later steps run only when an id was found, so an unknown title returns an
                // empty string.
                if (!string.IsNullOrEmpty(resultado))
                {
                    using (SqlConnection query = new SqlConnection(databaseConnection))
                    {
                        // Asks the main connection which database it is using; that name qualifies
                        // the value table in the final query.
                        SqlCommand consulta = new SqlCommand("SELECT DB_NAME() AS [Current_Database]", query);
                        try
                        {
                            query.Open();

                            SqlDataReader reader = consulta.ExecuteReader();
                            while (reader.Read())
                            {
                                if (!Object.Equals(DBNull.Value, reader[0]))
                                    databaseParametro = reader[0].ToString();
                            }
                            reader.Close();
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }

                    if (!string.IsNullOrEmpty(databaseParametro))
                    {
                        // The id (held as text) and idBeltaro are formatted into the query, e.g.
                        // id 42 and Beltaro 7 give "ID_PARAMETRO = 42 and ID_BELTARO = 7".
                        var queryValorParametro = string.Format(
                            @" SELECT TOP 1 VALOR_PARAMETRO FROM [{0}].[LX_TCS].[TCS_PARAMETRO_VALOR] where ID_PARAMETRO = {1} and ID_BELTARO = {2}", databaseParametro, resultado, idBeltaro);

                        // resultado is cleared so that, when no value row exists, the method
                        // returns an empty string instead of the id found above.
                        resultado = string.Empty;

                        // This query runs over the portal connection but targets the table in the
                        // database named by DB_NAME() on the main connection.
                        using (SqlConnection query = new SqlConnection(GetSqlConnectionPortal()))
                        {
                            SqlCommand consulta = new SqlCommand(queryValorParametro, query);
                            try
                            {
                                query.Open();

                                SqlDataReader reader = consulta.ExecuteReader();
                                while (reader.Read())
                                {
                                    if (!Object.Equals(DBNull.Value, reader[0]))
                                        resultado = reader[0].ToString();
                                }
                                reader.Close();
                            }
                            catch (Exception ex)
                            {
                                throw ex;
                            }
                        }
                    }
                }
            }
            return resultado;
        }

        public string GetValorParametro(long? idParametro, long idBeltaro)
        {
            // A lifted comparison with a null long? is false, so null, 0 and negative ids return
            // an empty string without touching the database.
            if (idParametro > 0)
            {
                var queryValorParametro = string.Format(@" SELECT TOP 1 VALOR_PARAMETRO FROM [LX_TCS].[TCS_PARAMETRO_VALOR] (nolock) where ID_PARAMETRO = {0} AND ID_BELTARO = {1}", idParametro, idBeltaro);
                var resultado = string.Empty;
                using (SqlConnection query = new SqlConnection(GetSqlConnection()))
                {
                    SqlCommand consulta = new SqlCommand(queryValorParametro, query);
                    try
                    {
                        query.Open();

                        SqlDataReader reader = consulta.ExecuteReader();
                        // Each row overwrites resultado, so the last row read wins, and a DBNull
                        // value becomes an empty string.
                        while (reader.Read())
                            resultado = reader[0] != (object)DBNull.Value ? reader[0].ToString() : string.Empty;
                        reader.Close();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
                return resultado;
            }
            else
                return string.Empty;
        }
    }
}

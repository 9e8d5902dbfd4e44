/*
 * Reads tax rules that carry complementary legal text for invoices. Rule ids can come as a
 * comma-separated string, which is run through ADO.NET against the connBeltaroOperacional
 * connection, or as a list of nullable longs, which is run through the Entity Framework context.
 * The string path turns the ids into numbered SQL parameters plus an optional tenant parameter.
 * The list path returns null instead of an empty list when nothing matches.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Contexts;

namespace Beltaro.Adm.NF.BV.Repository
{
    public class RegraImpostoRepository : Repository, IRegraImpostoRepository
    {
        public List<LCF_IMPOSTO_REGRA> getImpostoRegraByIdImpostoRegraList(string idImpostoRegraList, int? idBeltaro)
        {
            List<LCF_IMPOSTO_REGRA> impostoRegraTextoLegal = new List<LCF_IMPOSTO_REGRA>();

            List<long> ids = new List<long>();
            // Each comma piece is trimmed of spaces and single quotes, and pieces that are not
            // valid longs are dropped. Example: "'12', '34',x" gives ids 12 and 34, and a null
            // string gives none.
            foreach (string item in (idImpostoRegraList ?? string.Empty).Split(','))
            {
                long id;
                if (long.TryParse(item.Trim().Trim('\'').Trim(), out id))
                    ids.Add(id);
            }
            // For ids 12 and 34 this builds "@id0, @id1"; with no ids it becomes NULL, and IN
            // (NULL) matches no rows, so the method returns an empty list.
            string idsParametros = ids.Count > 0 ? string.Join(", ", ids.Select((valor, indice) => "@id" + indice)) : "NULL";

            // A null @idBeltaro turns off the tenant filter on ID_BELTARO_LOCAL, and rows with
            // null legal text are excluded.
            string query = @"    
                        -- declare @idBeltaro int = NULL 

                        SELECT 
                            ID_IMPOSTO_REGRA,  
                            TEXTO_LEGAL_COMPLEMENTAR_NF
                        FROM 
                            LX_LCF.LCF_IMPOSTO_REGRA (NOLOCK)
                        WHERE 
                            ((@idBeltaro IS NOT NULL AND ID_BELTARO_LOCAL = @idBeltaro) OR (@idBeltaro is null)) 
                            AND ID_IMPOSTO_REGRA IN (" + idsParametros + @") AND TEXTO_LEGAL_COMPLEMENTAR_NF IS NOT NULL";
            using (var sqlConnection = new System.Data.SqlClient.SqlConnection(this.GetSqlConnection()))
            {
                System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand(query, sqlConnection);

                try
                {
                    // The parameter is always declared, even when null, because the SQL text
                    // refers to @idBeltaro in both cases.
                    if (idBeltaro == null)
                        sqlCommand.Parameters.Add("@idBeltaro", System.Data.SqlDbType.Int).Value = DBNull.Value;
                    else
                        sqlCommand.Parameters.Add("@idBeltaro", System.Data.SqlDbType.Int).Value = idBeltaro;

                    // Parameter names match the placeholders built above by position, and each is
                    // typed as BigInt.
                    for (int i = 0; i < ids.Count; i++)
                        sqlCommand.Parameters.Add("@id" + i, System.Data.SqlDbType.BigInt).Value = ids[i];

                    sqlConnection.Open();

                    var reader = sqlCommand.ExecuteReader();

                    while (reader.Read())
                    {
                        // Only the id and the legal text are filled. A null id maps to 0 and null
                        // text to an empty string, although the WHERE already excludes null text;
                        // the text is trimmed.
                        impostoRegraTextoLegal.Add(new LCF_IMPOSTO_REGRA
                        {
                            ID_IMPOSTO_REGRA = (reader["ID_IMPOSTO_REGRA"] != System.DBNull.Value ? System.Convert.ToInt64(reader["ID_IMPOSTO_REGRA"]) : 0),
                            TEXTO_LEGAL_COMPLEMENTAR_NF = (reader["TEXTO_LEGAL_COMPLEMENTAR_NF"] != System.DBNull.Value ? reader["TEXTO_LEGAL_COMPLEMENTAR_NF"].ToString().Trim() : string.Empty)
                        }
                        );
                    }
                }
                catch (Exception ex)
                {
                    // Wraps any failure in a plain Exception that carries only the original
                    // message.
                    throw new Exception("Ocorreu um erro em getImpostoRegraByIdImpostoRegraList: " + ex.Message);
                }
                finally
                {
                    sqlConnection.Close();
                    sqlCommand = null;

                }
            }
            return impostoRegraTextoLegal;
        }

        public List<LCF_IMPOSTO_REGRA> getImpostoRegraByIdImpostoRegraListLong(List<long?> idImpostoRegraList, int? idBeltaro)
        {
            try
            {
                // This overload ignores idBeltaro and filters only by rule id and non-null legal
                // text.
                var regras = DbContext.LCF_IMPOSTO_REGRA.Where(x => idImpostoRegraList.Contains(x.ID_IMPOSTO_REGRA) && x.TEXTO_LEGAL_COMPLEMENTAR_NF != null).ToList();

                // Callers get null, not an empty list, when no rule matches.
                return (regras != null && regras.Count > 0) ? regras : null;
            }
            catch (Exception ex)
            {
                throw new Exception("Ocorreu um erro em getImpostoRegraByIdImpostoRegraListLong: " + ex.Message);
            }
            finally
            {
                if (DbContext?.Database?.Connection != null)
                    DbContext.Database.Connection.Close();

                // The context is not disposed here; only its connection is closed and the field
                // cleared, so the next access builds a new context.
                DbContext = null;
            }
        }
    }
}

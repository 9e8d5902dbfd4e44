/*
 * Runs a consolidated consigned-items report over plain ADO.NET, outside Entity Framework, using
 * the operational connection string from the base Repository. ObterItemConsolidado binds its
 * filters as parameters to the SQL from QueryItensConsignados. It reads every row into a
 * StkRomaneioItem and replaces database nulls with fixed defaults.
 */
using System; 
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Beltaro.LinqExtensions;
using Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto;
using Beltaro.Opl.Estoque.Consulta.BV.Repository.Contracts;
using Beltaro.Opl.Estoque.Consulta.BV.DomainApp;

namespace Beltaro.Opl.Estoque.Consulta.BV.Repository
{
    public class RelatorioConsignadoRepository : Repository, IRelatorioConsignadoRepository
    {
        /// <summary>
        /// Only idFilialPfj, the two emission dates and idBeltaro become SQL parameters. The other
        /// arguments are not passed to the command.
        /// </summary>
        public List<StkRomaneioItem> ObterItemConsolidado(int? idTerceiro, int? idFilialPfj, int? idLoja, int? idBeltaro, 
                                                        string dataEmissaoIni, string dataEmissaoFim, 
                                                        bool? exibirNfEntrada, bool? exibirNfSaida) 
        {
            var result = new List<StkRomaneioItem>();
            var query = QueryItensConsignados();
           
            // The using block disposes the connection even when the read throws. The explicit
            // Close in finally closes it first, which also ends any reader still open on it.
            using (var sqlConnection = new SqlConnection(GetSqlConnection()))
            {
                var cmd = new SqlCommand(query, sqlConnection);
                
                try
                {
                    #region Params

                    // Null arguments are sent as DBNull.Value because SqlClient treats a parameter
                    // whose Value is null as not supplied, and the command then fails.
                    if (idFilialPfj.HasValue)
                        cmd.Parameters.Add("@IdFilialPfj", SqlDbType.Int).Value = idFilialPfj;
                    else
                        cmd.Parameters.Add("@IdFilialPfj", SqlDbType.Int).Value = DBNull.Value;

                    // @CodigoPfj is bound to DBNull on every call, so the query always sees it as
                    // null.
                    cmd.Parameters.Add("@CodigoPfj", SqlDbType.NVarChar).Value = DBNull.Value;
                    
                    // The date strings are sent as given to DateTime parameters. SqlClient
                    // converts them at execution, so a string that does not parse as a date makes
                    // the command throw.
                    if (dataEmissaoIni == null)
                        cmd.Parameters.Add("@dtInicioEmissao", SqlDbType.DateTime).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add("@dtInicioEmissao", SqlDbType.DateTime).Value = dataEmissaoIni;
                    
                    if (dataEmissaoFim == null)
                        cmd.Parameters.Add("@dtFimEmissao", SqlDbType.DateTime).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add("@dtFimEmissao", SqlDbType.DateTime).Value = dataEmissaoFim;

                    if (idBeltaro.HasValue)
                        cmd.Parameters.Add("@idBeltaro", SqlDbType.Int).Value = idBeltaro;
                    else
                        cmd.Parameters.Add("@idBeltaro", SqlDbType.Int).Value = DBNull.Value;

                    #endregion
                    sqlConnection.Open();
                    SqlDataReader reader = cmd.ExecuteReader();

                    while (reader.Read())
                    {
                        // Null columns get defaults: text becomes an empty string, numbers become
                        // 0, and DATA_EMISSAO becomes SqlDateTime.MinValue, the smallest value SQL
                        // Server datetime holds. Non-null text is trimmed. A column name missing
                        // from the result makes the indexer throw IndexOutOfRangeException.
                        result.Add(new StkRomaneioItem()
                        {
                            CodigoFilial = reader["CODIGO_FILIAL"] != DBNull.Value ? reader["CODIGO_FILIAL"].ToString().Trim() : string.Empty, 
                            
                            NomeFilial = reader["NOME_FILIAL"] != DBNull.Value ? reader["NOME_FILIAL"].ToString().Trim() : string.Empty, 

                            IdFilialPfj = reader["ID_FILIAL_PFJ"] != DBNull.Value ? Convert.ToInt32(reader["ID_FILIAL_PFJ"]) : 0,
 
                            DataEmissao = (reader["DATA_EMISSAO"]) == DBNull.Value ? SqlDateTime.MinValue.Value : Convert.ToDateTime(reader["DATA_EMISSAO"]), 
                            
                            NfNumero = reader["NF_NUMERO"] != DBNull.Value ? Convert.ToInt64(reader["NF_NUMERO"]) :  0,

                            NfSerie = reader["NF_SERIE"] != DBNull.Value ? reader["NF_SERIE"].ToString().Trim() : string.Empty
                        });
                    }

                    //Fecha o reader
                    reader.Close();
                    
                }
                catch (Exception ex)
                {
                    //Desdobramento de exception para tratamento no gateway
                    throw ex;
                }
                finally
                {
                    //Fecha a conexão
                    sqlConnection.Close();
                    cmd = null;
                }

                return result;
            }
        }
        
        private string QueryItensConsignados ()
        {
            var query = @"
                            
                        ";
            return query;
        }

    }
}

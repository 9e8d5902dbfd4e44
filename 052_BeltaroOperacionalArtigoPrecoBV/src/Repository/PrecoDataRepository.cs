/*
 * Reads markdown prices for a list of SKUs straight from SQL Server with ADO.NET, taking only the
 * connection string from the base Repository. ConsultaPrecoRemarcacaoSku asks queryBuscaPreco for
 * the SQL text with the SKU ids already written into an IN list. It then binds the store, price
 * table, Beltaro, group and date parameters, runs the reader and maps each row to a
 * PrecoRemarcacao. The query joins each SKU markdown item to a grouped subquery holding the latest
 * DATA_CRIACAO per Beltaro, ID_FILIAL_PFJ, store, price table, SKU and smaller SKU. No state is
 * kept between calls, and each call opens and closes its own connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Operacional.ArtigoPreco.BV.Models;
using System.Data.SqlClient;
using Beltaro.Operacional.ArtigoPreco.BV.Repository.Interfaces;

namespace Beltaro.Operacional.ArtigoPreco.BV.Repository
{
    /// <summary>
    /// The methods here never read DbContext, so the Entity Framework context and its 180-second
    /// timeout play no part in these queries.
    /// </summary>
    public class PrecoDataRepository : Repository, IPrecoDataRepository
    {
        #region[Métodos]


        /// <summary>
        /// Returns the active, successfully processed markdown price in force on dataPreco for each
        /// SKU in idSku, taking only the most recently created markdown per SKU, smaller SKU, store
        /// and price table. Ids of zero or less are sent as NULL, and since the query compares them
        /// with "=", a NULL filter matches no rows rather than widening the search.
        /// </summary>
        public List<PrecoRemarcacao> ConsultaPrecoRemarcacaoSku(int idLoja, int idTabPreco, DateTime dataPreco, int idBeltaro, int idGpcon, List<int> idSku)
        {
            // Stays empty, not null, when no row matches, so callers get a list in every case that
            // does not throw.
            List<PrecoRemarcacao> listaPreco = new List<PrecoRemarcacao>();

            // A null idSku makes Select throw ArgumentNullException before any connection is
            // built.
            var cod_sku = string.Join(",", idSku.Select(x => x.ToString()).ToArray());

            // idSku must hold at least one id, because the ids go into the SQL text as IN (...)
            // and an empty list leaves IN (), which SQL Server rejects when the command runs.
            string sql = queryBuscaPreco(idSku);


            // The connection string is read again on every call, and the using block disposes the
            // connection once the list is returned or an exception leaves the block.
            using (SqlConnection conexao = new SqlConnection(GetSqlConnection()))
            {
                // CommandTimeout is left at the SqlCommand default of 30 seconds.
                SqlCommand cmd = new SqlCommand(sql, conexao);
                
                try
                {
                    // Example: with idLoja = 0, @id_loja is NULL. The join to the subquery has an
                    // IS NULL branch for the store, but the outer WHERE still requires
                    // remarc.ID_LOJA = @id_loja, so every row is filtered out.
                    if (idLoja > 0) cmd.Parameters.Add("@id_loja", System.Data.SqlDbType.Int).Value = idLoja; 
                    else cmd.Parameters.Add("@id_loja", System.Data.SqlDbType.Int).Value = System.DBNull.Value;                    

                    if (idTabPreco > 0)  cmd.Parameters.Add("@id_tab_preco", System.Data.SqlDbType.Int).Value = idTabPreco;
                    else cmd.Parameters.Add("@id_tab_preco", System.Data.SqlDbType.Int).Value = System.DBNull.Value;

                    if (idBeltaro > 0) cmd.Parameters.Add("@id_beltaro", System.Data.SqlDbType.Int).Value = idBeltaro;
                    else cmd.Parameters.Add("@id_beltaro", System.Data.SqlDbType.Int).Value = System.DBNull.Value;

                    // The value from idGpcon is bound under the name @id_gpecon, the spelling the
                    // SQL text uses.
                    if (idGpcon > 0) cmd.Parameters.Add("@id_gpecon", System.Data.SqlDbType.Int).Value = idGpcon;
                    else cmd.Parameters.Add("@id_gpecon", System.Data.SqlDbType.Int).Value = System.DBNull.Value;

                    // Both ends of the validity window are inclusive, so a markdown whose start
                    // and end both equal dataPreco still counts. The time part of dataPreco takes
                    // part in the comparison as well.
                    cmd.Parameters.Add("@data_preco", System.Data.SqlDbType.DateTime).Value = dataPreco;

                    // The connection opens only after all the parameters are set, so a failure
                    // while building the command never holds an open connection.
                    conexao.Open();

                    // The reader is closed explicitly after the loop. If a row fails to convert,
                    // the exception leaves the loop and the finally block closes the connection.
                    System.Data.SqlClient.SqlDataReader leitor = cmd.ExecuteReader();

                    // Each row yields one PrecoRemarcacao.
                    while (leitor.Read())
                    {
                        // A NULL PRECO becomes 0, a NULL start date becomes DateTime.MinValue and
                        // a NULL end date becomes DateTime.MaxValue, so an open-ended markdown
                        // reads as valid forever. ID_SKU, ID_ARTIGO, INATIVO and
                        // LX_TIPO_REMARCACAO are converted with no DBNull check, and Convert
                        // throws InvalidCastException on DBNull. Inativo always comes out false,
                        // because the query keeps only rows with INATIVO = 0.
                        listaPreco.Add(new PrecoRemarcacao() {
                            Preco = leitor["PRECO"] != DBNull.Value ? Convert.ToDecimal(leitor["PRECO"]) : 0,                            
                            DataInicioVigencia = leitor["DATA_INI_VIGE"] != DBNull.Value ? Convert.ToDateTime(leitor["DATA_INI_VIGE"]) : (DateTime?)DateTime.MinValue,
                            DataFimVigencia = leitor["DATA_FIM_VIGE"] != DBNull.Value ? Convert.ToDateTime(leitor["DATA_FIM_VIGE"]) : (DateTime?)DateTime.MaxValue,
                            IdSku = Convert.ToInt32(leitor["ID_SKU"]),
                            IdArtigo = Convert.ToInt32(leitor["ID_ARTIGO"]),
                            Inativo = Convert.ToBoolean(leitor["INATIVO"]),
                            LxTipoRemarcacao = Convert.ToByte(leitor["LX_TIPO_REMARCACAO"])
                        
                        });
                    }

                    leitor.Close();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    // Runs on success and failure alike, so the connection is closed before the
                    // using block disposes it.
                    conexao.Close();
                    cmd = null;
                }

                // The query has no ORDER BY, so rows arrive in whatever order SQL Server returns.
                // One SKU can appear more than once when two of its markdowns share the latest
                // DATA_CRIACAO, since the subquery joins back on equality with that maximum.
                return listaPreco;
            }

        }

        /// <summary>
        /// Builds the whole SELECT text. Only the SKU list is written in as text; every other value
        /// stays a parameter that ConsultaPrecoRemarcacaoSku binds.
        /// </summary>
        private string queryBuscaPreco(List<int> idSku)
        {
            // Example: idSku = {10, 25, 31} becomes the text 10,25,31 inside IN (...). The ids are
            // int, so the text holds only digits, minus signs and commas.
            var sku = string.Join(",", idSku.Select(x => x.ToString()).ToArray());

            // The status, inactive and validity filters appear in both the inner and outer query
            // so that the newest record chosen is itself one that is in force on @data_preco.
            // Removing them from either side would let a newer but expired or unprocessed markdown
            // hide the valid one.
            string SQL = @"
					--DECLARE @ID_LOJA INT = 142
                    --DECLARE @ID_BELTARO INT = 1
                    --DECLARE @ID_GPECON INT = 4
                    --DECLARE @ID_TAB_PRECO INT = 205

	                SELECT 
		                PRDSKUREMARC.ID_PRD_SKU_REMARCACAO AS ID_PRD_SKU_REMARCACAO, 
						REMARC.DATA_INI_VIGENCIA AS DATA_INI_VIGE,
						REMARC.DATA_FIM_VIGENCIA AS DATA_FIM_VIGE,
						REMARC.INATIVO AS INATIVO,
		                REMARC.ID_LOJA AS ID_LOJA, 
		                PRDSKUREMARC.ID_ARTIGO AS ID_ARTIGO, 
		                SKUPROD.COD_SKU AS COD_SKU, 
		                SKUPROD.DESC_SKU AS DESC_SKU, 
		                SKUPROD.ID_SKU AS ID_SKU, 
		                PRDSKUREMARC.PRECO_ORIGINAL AS PRECO_ORIGINAL, 
		                PRDSKUREMARC.PRECO AS PRECO,
                        REMARC.LX_TIPO_REMARCACAO
	                FROM LX_PRD.PRD_SKU_REMARCACAO PRDSKUREMARC (NOLOCK) -- AS SKUPRECHIST
	                INNER JOIN LX_PRD.PRD_REMARCACAO REMARC (NOLOCK)  ON PRDSKUREMARC.ID_REMARCACAO = REMARC.ID_REMARCACAO
	                INNER JOIN LX_TBC.TBC_FILIAL AS TBCFILIAL (NOLOCK)  ON REMARC.ID_FILIAL_PFJ = TBCFILIAL.ID_FILIAL_PFJ
	                INNER JOIN LX_PRD.PRD_TABELA_PRECO AS TABPRECO (NOLOCK) ON REMARC.ID_TAB_PRECO = TABPRECO.ID_TAB_PRECO
	                INNER JOIN LX_PRD.PRD_TABELA_PRECO_GRUPO AS TABPRECOGRUPO (NOLOCK) ON TABPRECO.ID_GRUPO_TAB_PRECO = TABPRECOGRUPO.ID_GRUPO_TAB_PRECO
	                INNER JOIN 
	                (		
		                SELECT 
			                REMARC2.ID_BELTARO AS ID_BELTARO, 
			                REMARC2.ID_TAB_PRECO AS ID_TAB_PRECO, 
			                REMARC2.ID_FILIAL_PFJ AS ID_FILIAL_PFJ, 
			                REMARC2.ID_LOJA AS ID_LOJA, 
			                PRDSKUREMARC2.ID_SKU AS ID_SKU, 
			                PRDSKUREMARC2.ID_SKU_MENOR AS ID_SKU_MENOR, 
			                MAX(REMARC2.DATA_CRIACAO) AS MAX_DATA_SKU_PRECO -- MAX(REMARC2.DATA_SKU_PRECO) AS MAX_DATA_SKU_PRECO
			                --FROM LX_PRD.PRD_SKU_PRECO_HISTORICO AS HIST
		                FROM LX_PRD.PRD_SKU_REMARCACAO PRDSKUREMARC2 (NOLOCK) -- AS SKUPRECHIST
			                INNER JOIN LX_PRD.PRD_REMARCACAO REMARC2 (NOLOCK) ON PRDSKUREMARC2.ID_REMARCACAO = REMARC2.ID_REMARCACAO
			                INNER JOIN LX_TBC.TBC_FILIAL AS FILIAL (NOLOCK) ON REMARC2.ID_FILIAL_PFJ = FILIAL.ID_FILIAL_PFJ
			                INNER JOIN LX_PRD.PRD_TABELA_PRECO AS PRECO (NOLOCK) ON REMARC2.ID_TAB_PRECO = PRECO.ID_TAB_PRECO
			                INNER JOIN LX_PRD.PRD_TABELA_PRECO_GRUPO AS PRECOGRUPO (NOLOCK) ON PRECO.ID_GRUPO_TAB_PRECO = PRECOGRUPO.ID_GRUPO_TAB_PRECO
		                WHERE (REMARC2.ID_BELTARO = @ID_BELTARO) 
			                AND (FILIAL.ID_GPECON = @ID_GPECON) 
			                AND (REMARC2.ID_LOJA = @ID_LOJA) 
			                AND (REMARC2.ID_TAB_PRECO = @ID_TAB_PRECO) 
			                AND ((@ID_BELTARO = @ID_GPECON) OR ((@ID_BELTARO IS NULL) AND (@ID_GPECON IS NULL)) OR (PRECOGRUPO.ID_GPECON = @ID_BELTARO) OR (1 = 0) OR (PRECOGRUPO.ID_GPECON = @ID_GPECON) OR (1 = 0)) 
			                AND ((@ID_BELTARO = @ID_GPECON) OR ((@ID_BELTARO IS NULL) AND (@ID_GPECON IS NULL)) OR (PRECOGRUPO.ID_GPECON = @ID_BELTARO) OR (1 = 0) OR (PRECOGRUPO.ID_GPECON = @ID_GPECON) OR (1 = 0)) 
							AND (REMARC2.LX_STATUS_PROCESSO = 2)											-- PROCESSADO COM SUCESSO
							AND REMARC2.INATIVO = 0															-- REMARCACAO ATIVA
							AND REMARC2.ID_TAB_PRECO = @ID_TAB_PRECO										-- TABELA DE PRECO SELECIONADA
							AND REMARC2.DATA_INI_VIGENCIA <= @data_preco										-- DATA FIM VIGENCIA MENOR OU IGUAL A DATA DA CONSULTA
							AND ((REMARC2.DATA_FIM_VIGENCIA >= @data_preco) OR (REMARC2.DATA_FIM_VIGENCIA IS NULL))			-- DATA FIM VIGENCIA MAIOR OU IGUAL A DATA DA CONSULTA
				            
		                GROUP BY 
			                REMARC2.ID_BELTARO
			                , REMARC2.ID_TAB_PRECO
			                , REMARC2.ID_FILIAL_PFJ
			                , REMARC2.ID_LOJA
			                , PRDSKUREMARC2.ID_SKU
			                , PRDSKUREMARC2.ID_SKU_MENOR
		                ) AS SKUPRECHISTAGRUP 
			                ON (PRDSKUREMARC.ID_BELTARO = SKUPRECHISTAGRUP.ID_BELTARO
		                ) 
		                AND (REMARC.ID_FILIAL_PFJ = SKUPRECHISTAGRUP.ID_FILIAL_PFJ) 
		                AND (REMARC.ID_TAB_PRECO = SKUPRECHISTAGRUP.ID_TAB_PRECO) 
		                AND (PRDSKUREMARC.ID_SKU = SKUPRECHISTAGRUP.ID_SKU) 
		                AND (PRDSKUREMARC.ID_SKU_MENOR = SKUPRECHISTAGRUP.ID_SKU_MENOR) 
		                AND ((REMARC.ID_LOJA = SKUPRECHISTAGRUP.ID_LOJA) OR ((REMARC.ID_LOJA IS NULL) AND (SKUPRECHISTAGRUP.ID_LOJA IS NULL))) 
		                AND (REMARC.DATA_CRIACAO = SKUPRECHISTAGRUP.MAX_DATA_SKU_PRECO) 
						AND (REMARC.LX_STATUS_PROCESSO = 2)												-- PROCESSADO COM SUCESSO
						AND REMARC.INATIVO = 0															-- REMARCACAO ATIVA
						AND REMARC.ID_TAB_PRECO = @ID_TAB_PRECO											-- TABELA DE PRECO SELECIONADA
						AND REMARC.DATA_INI_VIGENCIA <= @data_preco										-- DATA FIM VIGENCIA MENOR OU IGUAL A DATA DA CONSULTA
						AND ((REMARC.DATA_FIM_VIGENCIA >= @data_preco) OR (REMARC.DATA_FIM_VIGENCIA IS NULL))			-- DATA FIM VIGENCIA MAIOR OU IGUAL A DATA DA CONSULTA

		                INNER JOIN LX_PRD.PRD_SKU_PRODUTO AS SKUPROD ON PRDSKUREMARC.ID_SKU = SKUPROD.ID_SKU
		                LEFT OUTER JOIN LX_LJV.LJV_LOJA AS LOJA ON REMARC.ID_LOJA = LOJA.ID_LOJA
		                LEFT OUTER JOIN LX_TBC.TBC_GRUPO_ECONOMICO AS GRUPOECONOMICO ON LOJA.ID_GPECON = GRUPOECONOMICO.ID_GPECON
		                INNER JOIN LX_PRD.PRD_SKU_REMARCACAO AS SKUREMARCACAO ON PRDSKUREMARC.ID_PRD_SKU_REMARCACAO = SKUREMARCACAO.ID_PRD_SKU_REMARCACAO
	                WHERE 
		                (skuProd.ID_SKU IN (" + sku + @")) 
		                AND (remarc.ID_BELTARO = @id_beltaro) 
		                AND (tbcFilial.ID_GPECON = @id_gpecon) 
		                AND (remarc.ID_LOJA = @id_loja) 
		                AND (remarc.ID_TAB_PRECO = @id_tab_preco) 
		                AND ((@id_beltaro = @id_gpecon) 
			                OR ((@id_beltaro IS NULL) AND (@id_gpecon IS NULL)) 
			                OR (tabPrecoGrupo.ID_GPECON = @id_beltaro) 
			                OR (1 = 0) 
			                OR (tabPrecoGrupo.ID_GPECON = @id_gpecon) 
			                OR (1 = 0))
            ";

            // In the outer WHERE, the bracketed OR group passes every row when @id_beltaro equals
            // @id_gpecon, for example when both are 1. With 1 and 4 it keeps only rows whose
            // price-table group has ID_GPECON 1 or 4. The (1 = 0) terms are always false and
            // change nothing. Of two markdowns in force for SKU 10 created at different times,
            // only the later one's row is returned.
            return SQL;
        }
        #endregion
    }
}

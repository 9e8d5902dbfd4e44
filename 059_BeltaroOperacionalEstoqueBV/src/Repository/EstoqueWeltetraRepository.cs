/*
 * Reads and writes Weltetra stock-send data through raw ADO.NET commands, each opening its own
 * connection from GetSqlConnection. ObterEstoqueWeltetra returns a filtered, optionally paged
 * stock snapshot per active store and SKU. ObterDataUltimaRequisicao and
 * AtualizarDataUltimaRequisicao read and write one date kept as text in a parameter value row
 * titled CONTROLE_DATA_WELTETRA, joined through a table in the database named by
 * GetPortalSqlDatabaseName. CargaForcadaNoControleDeAlteracoes and LimparControleDeAlteracoes add
 * and remove CONTROLE_ALTERACAO_UX rows for finalized romaneio items using the same filters, so
 * calling Limpar before Carga queues those items again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BM = Beltaro.Operacional.BM;
using DA = Beltaro.Operacional.Estoque.BV.DomainApp;
using DM = Beltaro.Operacional.BM.Domains;

namespace Beltaro.Operacional.Estoque.BV.Repository
{
    /// <summary>
    /// Repositorio EstoqueWeltetra
    /// </summary>
    public class EstoqueWeltetraRepository : Repository<DA.EstoqueWeltetra>, Interfaces.IEstoqueWeltetraRepository
    {
        /// <summary>
        /// Obtém uma lista com os resultados do envio do ESTOQUE WELTETRA
        /// </summary>
        /// <param name="idBeltaro"></param>
        /// <param name="idGpecon"></param>
        /// <param name="idSku"></param>
        /// <param name="idDeposito"></param>
        /// <param name="codLoja"></param>
        /// <param name="pageNumber">página</param>
        /// <param name="pageSize">registros por página</param>
        /// <returns></returns>
        public List<DA.EstoqueWeltetra> ObterEstoqueWeltetra(int? idBeltaro = null, int? idGpecon = null, int? idSku = null, int? idDeposito = null, string codLoja = null, int? pageNumber = null, int? pageSize = null)
        {
            // The list stays empty when no row matches, and it is returned empty rather than null.
            List<DA.EstoqueWeltetra> list = new List<DA.EstoqueWeltetra>();

            // A null or non-positive page number falls back to 1: with pageNumber null, the lifted
            // comparison null > 0 is false, so _pageNumber becomes 1.
            int? _pageNumber = ((pageNumber > 0) ? pageNumber : 1);
            // A null or non-positive page size falls back to 1. If a caller passes pageSize 0 with
            // a page number, each page then holds one row.
            int? _pageSize = ((pageSize > 0) ? pageSize : 1);

            // The paging clause is added only when both values are supplied, and SQL Server needs
            // the ORDER BY above for OFFSET. Example: pageNumber 3, pageSize 50 gives (3 - 1) * 50
            // = 100, so "OFFSET 100 ROWS FETCH NEXT 50 ROWS ONLY". If either value is missing, {0}
            // becomes empty and all matching rows come back.
            string paginacao = (pageSize.HasValue && pageNumber.HasValue) ? string.Format("OFFSET {0} ROWS FETCH NEXT {1} ROWS ONLY", (_pageNumber - 1) * _pageSize, _pageSize) : null;

            try
            {
                #region cmdExecute
                // Null filters match every active store and active SKU. TOTAL_RECORDS is computed
                // before OFFSET, so each row holds the count of the unpaged set.
                string cmd = string.Format(@"select
	                    GPECON.ID_GPECON
	                    , LJ.COD_LOJA
	                    , LJ.DESC_LOJA
	                    , SKU.COD_SKU
	                    , STK.QTDE_ESTOQUE
	                    , STK.QTDE_ENTRADA_PENDENTE
	                    , STK.QTDE_SAIDA_PENDENTE
	                    , GETDATE() as DATA_ENVIO
                        , COUNT(1) OVER () AS TOTAL_RECORDS
                        --,* 
                        from LX_TBC.TBC_FILIAL as FL(NOLOCK)
                        join LX_LJV.LJV_LOJA as LJ (NOLOCK)
	                        on FL.ID_BELTARO = LJ.ID_BELTARO and FL.CODIGO_FILIAL = LJ.COD_LOJA
                        join LX_TBC.TBC_GRUPO_ECONOMICO as GPECON (NOLOCK)
	                        on GPECON.ID_BELTARO = FL.ID_BELTARO and GPECON.ID_GPECON = FL.ID_GPECON
                        join LX_STK.STK_SALDO_SKU as STK (NOLOCK)
	                        on LJ.ID_BELTARO = STK.ID_BELTARO and LJ.ID_STK_DEPOSITO = STK.ID_STK_DEPOSITO
                        join LX_PRD.PRD_SKU_PRODUTO as SKU (NOLOCK)
	                        on SKU.ID_BELTARO = STK.ID_BELTARO and SKU.ID_SKU = STK.ID_SKU
                        Where LJ.INATIVO = 0
                        and SKU.INATIVO = 0
                        and LJ.ID_BELTARO = ISNULL(@ID_BELTARO, LJ.ID_BELTARO)
                        and GPECON.ID_GPECON = ISNULL(@ID_GPECON, GPECON.ID_GPECON)
                        and STK.ID_SKU = ISNULL(@ID_SKU, STK.ID_SKU)
                        and STK.ID_STK_DEPOSITO = ISNULL(@ID_DEPOSITO, STK.ID_STK_DEPOSITO)
                        and LJ.COD_LOJA = ISNULL(@COD_LOJA, LJ.COD_LOJA)
                        ORDER BY LJ.ID_BELTARO, LJ.COD_LOJA, STK.ID_STK_DEPOSITO, STK.ID_SKU, LJ.ID_LOJA, STK.ID_STK_SALDO_SKU
                        {0}
                        
                ", paginacao);
                #endregion

                // Both using blocks dispose the command and close the connection, even when
                // reading throws.
                using (SqlConnection Conn = new SqlConnection(GetSqlConnection()))
                using (SqlCommand Comm = new SqlCommand(cmd, Conn))
                {
                    // A null filter is sent as DBNull, so ISNULL(@X, column) compares the column
                    // with itself. Because of that, the filter drops out of the WHERE clause.
                    Comm.Parameters.Add("@ID_BELTARO", SqlDbType.Int).Value = (object)idBeltaro ?? DBNull.Value;
                    Comm.Parameters.Add("@ID_GPECON", SqlDbType.Int).Value = (object)idGpecon ?? DBNull.Value;
                    Comm.Parameters.Add("@ID_SKU", SqlDbType.Int).Value = (object)idSku ?? DBNull.Value;
                    Comm.Parameters.Add("@ID_DEPOSITO", SqlDbType.Int).Value = (object)idDeposito ?? DBNull.Value;
                    // The store code is declared as varchar(8000), and the query trims nothing. A
                    // code with padding differs from LJ.COD_LOJA and matches no row.
                    Comm.Parameters.Add("@COD_LOJA", SqlDbType.VarChar, 8000).Value = (object)codLoja ?? DBNull.Value;

                    Conn.Open();

                    // Columns are read by position, not by name, so the mapping below depends on
                    // the select-list order.
                    SqlDataReader myReader = Comm.ExecuteReader();

                    while (myReader.Read())
                    {
                        // Ordinals 0 (ID_GPECON) and 2 (DESC_LOJA) are selected but never read.
                        // Inserting or reordering a column in the SELECT shifts every index here.
                        // Null codes become empty strings, null quantities become 0, and a null
                        // date becomes SqlDateTime.MinValue. Data holds the server's GETDATE at
                        // query time, not the stock timestamp.
                        list.Add(new DA.EstoqueWeltetra()
                        {
                            CodLoja = (myReader[1] != DBNull.Value) ? myReader[1].ToString().Trim() : string.Empty,
                            CodSku = (myReader[3] != DBNull.Value) ? myReader[3].ToString().Trim() : string.Empty,
                            QuantidadeEstoque = (myReader[4] != DBNull.Value) ? Convert.ToInt32(myReader[4]) : 0,
                            QtdeEntradaPendente = (myReader[5] != DBNull.Value) ? Convert.ToInt32(myReader[5]) : 0,
                            QtdeSaidaPendente = (myReader[6] != DBNull.Value) ? Convert.ToInt32(myReader[6]) : 0,
                            Data = (myReader[7] == DBNull.Value) ? System.Data.SqlTypes.SqlDateTime.MinValue.Value : Convert.ToDateTime(myReader[7]),
                            TotalRecord = (myReader[8] != DBNull.Value) ? Convert.ToInt32(myReader[8]) : 0
                        });
                    }

                    //CLOSE READER
                    myReader.Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // With paging, each item's TotalRecord is the full unpaged count, so a caller can
            // compute the page count from any element.
            return list;
        }

        /// <summary>
        /// Obtem a data da ultima requisição
        /// </summary>
        /// <param name="idBeltaro"></param>
        /// <returns></returns>
        public DateTime ObterDataUltimaRequisicao(int? idBeltaro = null)
        {
            // SqlDateTime.MinValue is the result when idBeltaro is null or no active parameter row
            // exists.
            DateTime result = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
            // No query runs without an idBeltaro, so a null id always yields the minimum date.
            if (idBeltaro != null)
            {
                // The database name goes inside brackets in the SQL text. The authorization table
                // lives in that database, and the value table is read from the connection's
                // default database.
                string _porta_sql_database_name = GetPortalSqlDatabaseName();
                // The title is wrapped in single quotes so it lands in the SQL as a string
                // literal.
                string _titulo_parametro = "'" + "CONTROLE_DATA_WELTETRA" + "'";
                try
                {
                    // TOP 1 limits the result to at most one row. ID_BELTARO and INATIVO are
                    // unqualified, so SQL Server resolves each to whichever joined table has the
                    // column.
                    string cmd = $@"
                            SELECT 
                                TOP 1 PV.VALOR_PARAMETRO 
                             FROM LX_TCS.TCS_PARAMETRO_VALOR PV
                                JOIN [{_porta_sql_database_name}].LX_TCS.TCS_PARAMETRO_AUTORIZACAO PA
                                    ON PV.ID_PARAMETRO = PA.ID_PARAMETRO
                                WHERE PA.TITULO_PARAMETRO = {_titulo_parametro}
                                    AND ID_BELTARO = {idBeltaro}
                                    AND INATIVO = 0
                ";
                    using (SqlConnection Conn = new SqlConnection(GetSqlConnection()))
                    using (SqlCommand Comm = new SqlCommand(cmd, Conn))
                    {
                        Conn.Open();

                        SqlDataReader myReader = Comm.ExecuteReader();
                        // The loop runs at most once. VALOR_PARAMETRO is stored as text, and
                        // Convert.ToDateTime parses it with the current culture. A text that does
                        // not parse as a date throws FormatException, which propagates to the
                        // caller.
                        while (myReader.Read())
                        {
                            result = (myReader[0] == DBNull.Value) ? System.Data.SqlTypes.SqlDateTime.MinValue.Value : Convert.ToDateTime(myReader[0]);
                        }

                        //CLOSE READER
                        myReader.Close();
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            return result;
        }

        /// <summary>
        /// Atualiza a data da ultima requisição
        /// </summary>
        /// <param name="idBeltaro"></param>
        /// <param name="data"></param>
        public void AtualizarDataUltimaRequisicao(int idBeltaro, DateTime? data = null)
        {
            // Uses the same cross-database join as ObterDataUltimaRequisicao, so both methods
            // address the same parameter row.
            string _porta_sql_database_name = GetPortalSqlDatabaseName();
            string _titulo_parametro = "'" + "CONTROLE_DATA_WELTETRA" + "'";
            // With no date, the server writes GETDATE in style 121, 23 characters "yyyy-mm-dd
            // hh:mi:ss.mmm". A supplied date is formatted in the matching layout with milliseconds
            // and quoted as a literal, so the read method can parse either form.
            string dataAtualziacao = (data == null) ? "CONVERT(CHAR(23), GETDATE(), 121)" : "'" + data?.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'";
            try
            {
                // This only updates existing rows. If no active parameter row matches the title
                // and idBeltaro, nothing is written and no error is raised.
                string cmd = string.Format(@"
                            UPDATE PV
                                SET VALOR_PARAMETRO = {0}
                             FROM LX_TCS.TCS_PARAMETRO_VALOR PV
                                JOIN [{1}].LX_TCS.TCS_PARAMETRO_AUTORIZACAO PA
                                    ON PV.ID_PARAMETRO = PA.ID_PARAMETRO
                                WHERE PA.TITULO_PARAMETRO = {2}
                                    AND ID_BELTARO = {3}
                                    AND INATIVO = 0
                ", dataAtualziacao, _porta_sql_database_name, _titulo_parametro, idBeltaro);
                using (SqlConnection Conn = new SqlConnection(GetSqlConnection()))
                using (SqlCommand Comm = new SqlCommand(cmd, Conn))
                {
                    Conn.Open();

                    // The affected-row count is discarded, so the caller cannot tell whether a row
                    // was updated.
                    Comm.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Insere dados na tabela CONTROLE_ALTERACAO_UX para o envio Weltetra
        /// </summary>
        /// <param name="idBeltaro"></param>
        /// <param name="idGpecon"></param>
        /// <param name="idSku"></param>
        /// <param name="idDeposito"></param>
        /// <param name="codLoja"></param>
        public void CargaForcadaNoControleDeAlteracoes(int? idBeltaro = null, int? idGpecon = null, int? idSku = null, int? idDeposito = null, string codLoja = null)
        {
            // Each id becomes either the SQL keyword NULL or a quoted literal. With NULL, the
            // ISNULL(…, column) test below compares the column with itself and matches every row.
            string _idBeltaro = (idBeltaro == null) ? "NULL" : "'" + idBeltaro.ToString() + "'";
            string _idGpecon = (idGpecon == null) ? "NULL" : "'" + idGpecon.ToString() + "'";
            string _idSku = (idSku == null) ? "NULL" : "'" + idSku.ToString() + "'";
            string _idDeposito = (idDeposito == null) ? "NULL" : "'" + idDeposito.ToString() + "'";
            try
            {
                #region cmdExecute
                // The INSERT lists no target columns, so the five values (item id, schema, table
                // name, 'I', GETDATE) must follow the column order of CONTROLE_ALTERACAO_UX. Only
                // items whose romaneio has the stock-finalized status are taken. The LEFT JOIN
                // with IS NULL skips items already recorded for LX_STK.STK_ROMANEIO_ITEM, so
                // running the method twice adds nothing new. GROUP BY collapses join rows that
                // share all grouped values.
                string cmd = $@"
                                INSERT INTO DBO.CONTROLE_ALTERACAO_UX
                                SELECT 
	                                ITEM.ID_STK_ROMANEIO_ITEM
	                                , 'LX_STK'
	                                , 'STK_ROMANEIO_ITEM'
	                                , 'I'
	                                , GETDATE()
                                FROM
	                                LX_STK.STK_ROMANEIO_ITEM ITEM (NOLOCK)
		                                JOIN LX_STK.STK_ROMANEIO RO (NOLOCK) 
                                            ON RO.ID_STK_ROMANEIO = ITEM.ID_STK_ROMANEIO
		                                JOIN LX_PRD.PRD_SKU_PRODUTO PRODUTO (NOLOCK) 
                                            ON PRODUTO.ID_SKU = ITEM.ID_SKU
		                                JOIN LX_STK.STK_DEPOSITO DEPOSITO (NOLOCK) 
                                            ON ITEM.ID_STK_DEPOSITO = DEPOSITO.ID_STK_DEPOSITO
		                                JOIN LX_LJV.LJV_LOJA LOJA (NOLOCK) 
			                                ON RO.ID_LOJA = LOJA.ID_LOJA	
		                                LEFT JOIN DBO.CONTROLE_ALTERACAO_UX CAUX (NOLOCK)
			                                ON CAUX.IDENTITY_ID_TABELA = ITEM.ID_STK_ROMANEIO_ITEM
                                                AND CAUX.TABELA_SCHEMA = 'LX_STK'
                                                AND CAUX.TABELA_NOME = 'STK_ROMANEIO_ITEM'
                                WHERE
                                    1=1
	                                AND RO.ID_BELTARO = ISNULL({_idBeltaro}, RO.ID_BELTARO)
				                    AND RO.LX_STATUS_ROMANEIO = '{DM.LX_STATUS_ROMANEIO.EstoqueFinalizado.Value}'
				                    AND RO.ID_GPECON = ISNULL({_idGpecon}, RO.ID_GPECON)
                                    AND ITEM.ID_SKU = ISNULL({_idSku}, ITEM.ID_SKU)
				                    AND LOJA.COD_LOJA = ISNULL(@COD_LOJA, LOJA.COD_LOJA)
				                    AND ITEM.ID_STK_DEPOSITO = ISNULL({_idDeposito}, ITEM.ID_STK_DEPOSITO)    
	                                AND CAUX.IDENTITY_ID_TABELA IS NULL
                                GROUP BY
	                                ITEM.ID_STK_ROMANEIO_ITEM				                   
	                                , RO.DATA_STK_MOV
	                                , PRODUTO.COD_SKU
	                                , DEPOSITO.COD_DEPOSITO
	                                , LOJA.COD_LOJA
	                                , LOJA.DESC_LOJA 
	                                , RO.LX_STATUS_ROMANEIO 
                                ";
                #endregion

                using (SqlConnection Conn = new SqlConnection(GetSqlConnection()))
                using (SqlCommand Comm = new SqlCommand(cmd, Conn))
                {
                    // Only the store code goes in as a command parameter. A null code is sent as
                    // DBNull, so the COD_LOJA filter matches any store.
                    Comm.Parameters.Add("@COD_LOJA", SqlDbType.VarChar, 8000).Value = (object)codLoja ?? DBNull.Value;

                    Conn.Open();

                    // The number of inserted rows is not returned to the caller.
                    Comm.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes the CONTROLE_ALTERACAO_UX rows for the finalized romaneio items selected by the
        /// same filters as CargaForcadaNoControleDeAlteracoes. Because the load skips items that
        /// already exist, clearing first lets the load queue those items again.
        /// </summary>
        public void LimparControleDeAlteracoes(int? idBeltaro = null, int? idGpecon = null, int? idSku = null, int? idDeposito = null, string codLoja = null)
        {
            string _idBeltaro = (idBeltaro == null) ? "NULL" : "'" + idBeltaro.ToString() + "'";
            string _idGpecon = (idGpecon == null) ? "NULL" : "'" + idGpecon.ToString() + "'";
            string _idSku = (idSku == null) ? "NULL" : "'" + idSku.ToString() + "'";
            string _idDeposito = (idDeposito == null) ? "NULL" : "'" + idDeposito.ToString() + "'";
            try
            {
                #region cmdExecute
                // DELETE CAUX removes only control rows. The joined stock, product, deposit and
                // store tables select which items apply but are not changed. Here the schema and
                // table-name checks sit in WHERE, unlike the load's LEFT JOIN. Through the inner
                // join, an item with no control row is left alone.
                string cmd = $@"
                                DELETE CAUX
                                FROM
	                                LX_STK.STK_ROMANEIO_ITEM ITEM (NOLOCK)
		                                JOIN LX_STK.STK_ROMANEIO RO (NOLOCK) 
                                            ON RO.ID_STK_ROMANEIO = ITEM.ID_STK_ROMANEIO
		                                JOIN LX_PRD.PRD_SKU_PRODUTO PRODUTO (NOLOCK) 
                                            ON PRODUTO.ID_SKU = ITEM.ID_SKU
		                                JOIN LX_STK.STK_DEPOSITO DEPOSITO (NOLOCK) 
                                            ON ITEM.ID_STK_DEPOSITO = DEPOSITO.ID_STK_DEPOSITO
		                                JOIN LX_LJV.LJV_LOJA LOJA (NOLOCK) 
			                                ON RO.ID_LOJA = LOJA.ID_LOJA	
		                                JOIN DBO.CONTROLE_ALTERACAO_UX CAUX
			                                ON CAUX.IDENTITY_ID_TABELA = ITEM.ID_STK_ROMANEIO_ITEM
                                WHERE
                                    1=1
	                                AND RO.ID_BELTARO = ISNULL({_idBeltaro}, RO.ID_BELTARO)
				                    AND RO.LX_STATUS_ROMANEIO = '{DM.LX_STATUS_ROMANEIO.EstoqueFinalizado.Value}'
				                    AND RO.ID_GPECON = ISNULL({_idGpecon}, RO.ID_GPECON)
                                    AND ITEM.ID_SKU = ISNULL({_idSku}, ITEM.ID_SKU)
				                    AND LOJA.COD_LOJA = ISNULL(@COD_LOJA, LOJA.COD_LOJA)
				                    AND ITEM.ID_STK_DEPOSITO = ISNULL({_idDeposito}, ITEM.ID_STK_DEPOSITO)    
	                                AND CAUX.TABELA_SCHEMA = 'LX_STK'
                                    AND CAUX.TABELA_NOME = 'STK_ROMANEIO_ITEM'
                                ";
                #endregion

                using (SqlConnection Conn = new SqlConnection(GetSqlConnection()))
                using (SqlCommand Comm = new SqlCommand(cmd, Conn))
                {
                    // The store-code filter works as in the load: a null code is sent as DBNull
                    // and matches every store.
                    Comm.Parameters.Add("@COD_LOJA", SqlDbType.VarChar, 8000).Value = (object)codLoja ?? DBNull.Value;

                    Conn.Open();

                    // Deleting zero rows is not an error, and the removed-row count is discarded.
                    Comm.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

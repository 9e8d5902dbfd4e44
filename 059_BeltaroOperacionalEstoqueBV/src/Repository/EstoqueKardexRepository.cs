/*
 * Reads a stock movement ledger from SQL Server and maintains the state that controls which
 * movements it returns. ObterEstoqueKardex returns finalized romaneio item movements with a
 * running balance per SKU, but only for items that have a row in DBO.CONTROLE_ALTERACAO_UX whose
 * ULTIMA_ATUALIZACAO is on or after a cutoff date. ObterDataUltimaRequisicao and
 * AtualizarDataUltimaRequisicao read and write that cutoff as the CONTROLE_DATA_KARDEX parameter
 * value. CargaForcadaNoControleDeAlteracoes and LimparControleDeAlteracoes add or remove control
 * rows using the same filters, so they decide which items the ledger query can see at all. Each
 * method opens and disposes its own connection, and the class keeps no state between calls.
 */
using Beltaro.Operacional.Estoque.BV.DomainApp;
using Beltaro.Operacional.Estoque.BV.Repository.Interfaces;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Beltaro.Operacional.BM.Domains;

namespace Beltaro.Operacional.Estoque.BV.Repository
{
    /// <summary>
    /// Data access for the ledger, built on the generic Repository base, which supplies
    /// GetSqlConnection and GetPortalSqlDatabaseName.
    /// </summary>
    public class EstoqueKardexRepository : Repository<EstoqueKardex>, IEstoqueKardexRepository
    {
        /// <summary>
        /// Builds one SQL statement from the optional filters, runs it, and maps each row to an
        /// EstoqueKardex. Every filter left null is ignored. Paging applies only when pageNumber
        /// and pageSize are both given. The date cutoff comes from ObterDataUltimaRequisicao, so a
        /// null idBeltaro also removes the date restriction.
        /// </summary>
        public List<EstoqueKardex> ObterEstoqueKardex(int? idBeltaro = null, int? idGpecon = null, int? idSku = null, int? idDeposito = null, string codLoja = null, int? pageNumber = null, int? pageSize = null)
        {
            List<EstoqueKardex> lista = new List<EstoqueKardex>();

            // A null value stays null. A positive value is kept, and zero or a negative value
            // becomes 1. With null, the comparison pageNumber > 0 is false and the null check is
            // true, so the result is null. For example, pageNumber 0 becomes page 1 and pageNumber
            // -3 also becomes page 1.
            int? page            = pageNumber > 0 || pageNumber == null ? pageNumber : 1;    
            int? pagesize        = pageSize > 0 || pageSize == null ? pageSize : 1;          
            // Without idBeltaro this returns SqlDateTime.MinValue, which sits below any stored
            // datetime, so the ULTIMA_ATUALIZACAO condition filters nothing out.
            DateTime dataRequisicao = ObterDataUltimaRequisicao(idBeltaro);

            // A null filter becomes the literal NULL, so ISNULL(NULL, column) compares the column
            // with itself and the condition holds for any non-null column value. A rows whose
            // column is NULL never matches, because NULL = NULL is not true in SQL. A supplied id
            // becomes a quoted literal, which SQL Server converts to the column's type.
            string idBeltaroFilter = idBeltaro == null ? "NULL" : "'" + idBeltaro.ToString() + "'";
            string idGpeconFilter = idGpecon == null ? "NULL" : "'" + idGpecon.ToString() + "'";
            string idSkuFilter = idSku == null ? "NULL" : "'" + idSku.ToString() + "'";
            string idDepositoFilter = idDeposito == null ? "NULL" : "'" + idDeposito.ToString() + "'";
            // The store code is sent as the @COD_LOJA parameter instead of being inlined. The
            // parameter is added only when codLoja is not null; otherwise the literal NULL
            // disables the filter.
            string codLojaFilter = codLoja == null ? "NULL" : "@COD_LOJA";

            // The raw arguments decide whether paging applies, and the normalized values decide
            // its size. For example, pageNumber 3 and pageSize 50 give OFFSET 100 ROWS FETCH NEXT
            // 50 ROWS ONLY. pageNumber 2 with pageSize 0 gives OFFSET 1 ROWS FETCH NEXT 1 ROWS
            // ONLY. If either argument is null, the string is null and the whole result is
            // returned. OFFSET depends on the ORDER BY at the end of the query.
            string pagTsqlString = (pageSize != null && pageNumber != null) ? string.Format("OFFSET {0} ROWS FETCH NEXT {1} ROWS ONLY", (page-1) * pagesize, pagesize) : null;
            
            try         
            {
                // The innermost query produces one row per item and attendance. Its quantity is
                // the attendance item quantity, or the romaneio quantity when there is none,
                // multiplied by LX_FATOR_STK_MOV_QTDE, so the factor sets the sign of the
                // movement. Its date prefers the attendance start time over the romaneio movement
                // date. The inner join to CAUX limits the result to items that have a
                // change-control row. The windowed SUM builds a cumulative SALDO_QTDE_ITEM per SKU
                // in date order over all filtered rows, before OFFSET is applied, so the balances
                // on page 2 already include the page 1 movements. The balance starts at zero at
                // the earliest movement that passes the cutoff. The cutoff is written as yyyyMMdd
                // HH:mm:ss, which drops milliseconds, and SQL Server reads that unseparated form
                // the same way whatever its language setting.
                string sqlString = @"
                    SELECT 
	                    DATA_MOVIMENTACAO
	                    , COD_SKU
	                    , COD_DEPOSITO
	                    , COD_LOJA
	                    , DESC_LOJA 
	                    , LX_STATUS_ROMANEIO 
	                    , LX_TIPO_OPERACAO
	                    , OPERACAO_FINALIDADE
	                    , NUMERO_ROMANEIO
	                    , QTDE_ITEM
	                    , NOTA_FISCAL
	                    , NUMERO_DOCUMENTO
	                    , SALDO_QTDE_ITEM 
                    FROM (
		                    SELECT 
			                    MAIN_QUERY.*
			                    , SUM(QTDE_ITEM) OVER (PARTITION BY COD_SKU ORDER BY DATA_MOVIMENTACAO ROWS UNBOUNDED PRECEDING) AS SALDO_QTDE_ITEM
		                    FROM
		                    (
			                    SELECT 
				                    ITEM.ID_STK_ROMANEIO_ITEM
				                    , CAST(COALESCE(ATD.HORA_INICIO, RO.DATA_STK_MOV) AS datetime2) AS DATA_MOVIMENTACAO
				                    , PRODUTO.COD_SKU
				                    , DEPOSITO.COD_DEPOSITO
				                    , LOJA.COD_LOJA
				                    , LOJA.DESC_LOJA 
				                    , RO.LX_STATUS_ROMANEIO 
				                    , OPR.LX_TIPO_OPERACAO
				                    , OPR.DESC_OPERACAO_FINALIDADE AS OPERACAO_FINALIDADE
				                    , RO.NUMERO_ROMANEIO
				                    , SUM(ISNULL(ATDI.QTDE_ITEM, ITEM.QTDE_ROMANEIO_ITEM) * ITEM.LX_FATOR_STK_MOV_QTDE) AS QTDE_ITEM
				                    , ISNULL(NFR.NF_NUMERO, 0) AS NOTA_FISCAL
				                    , ECF.COO AS NUMERO_DOCUMENTO
				                    , ATD.ID_ATENDIMENTO
			                    FROM
				                    LX_STK.STK_ROMANEIO_ITEM ITEM (NOLOCK)
				                        JOIN LX_STK.STK_ROMANEIO RO (NOLOCK) 
                                            ON RO.ID_STK_ROMANEIO = ITEM.ID_STK_ROMANEIO
                                        JOIN DBO.CONTROLE_ALTERACAO_UX CAUX (NOLOCK)
                                            ON CAUX.IDENTITY_ID_TABELA = ITEM.ID_STK_ROMANEIO_ITEM
				                        JOIN LX_PRD.PRD_SKU_PRODUTO PRODUTO (NOLOCK) 
                                            ON PRODUTO.ID_SKU = ITEM.ID_SKU
				                        JOIN LX_STK.STK_DEPOSITO DEPOSITO (NOLOCK) 
                                            ON ITEM.ID_STK_DEPOSITO = DEPOSITO.ID_STK_DEPOSITO
				                        JOIN LX_LJV.LJV_LOJA LOJA (NOLOCK) ON 
                                            RO.ID_LOJA = LOJA.ID_LOJA
				                        LEFT JOIN LX_STK.STK_ROMANEIO_NF NFR (NOLOCK) 
                                            ON NFR.ID_STK_ROMANEIO = RO.ID_STK_ROMANEIO
				                        LEFT JOIN LX_LCF.LCF_OPERACAO_FINALIDADE OPR (NOLOCK) 
                                            ON OPR.ID_OPERACAO_FINALIDADE = RO.ID_OPERACAO_FINALIDADE
				                        LEFT JOIN LX_LJV.LJV_ATENDIMENTO_ITEM ATDI (NOLOCK) 
                                            ON ATDI.ID_STK_ROMANEIO_ITEM = ITEM.ID_STK_ROMANEIO_ITEM
				                        LEFT JOIN LX_LJV.LJV_ATENDIMENTO ATD (NOLOCK) 
                                            ON ATD.ID_ATENDIMENTO = ATDI.ID_ATENDIMENTO
				                        LEFT JOIN LX_LJV.LJV_ECF_OPERACAO ECF (NOLOCK) 
                                            ON ECF.ID_ECF_OPERACAO = ATD.ID_ECF_OPERACAO
			                    WHERE
                                    1=1
				                    AND RO.ID_BELTARO = ISNULL(" + idBeltaroFilter + @", RO.ID_BELTARO)
				                    AND RO.LX_STATUS_ROMANEIO = '" + LX_STATUS_ROMANEIO.EstoqueFinalizado.Value + @"'
				                    AND RO.ID_GPECON = ISNULL(" + idGpeconFilter + @", RO.ID_GPECON)
                                    AND ITEM.ID_SKU = ISNULL(" + idSkuFilter + @", ITEM.ID_SKU)
				                    AND LOJA.COD_LOJA = ISNULL(" + codLojaFilter + @", LOJA.COD_LOJA)
				                    AND ITEM.ID_STK_DEPOSITO = ISNULL(" + idDepositoFilter + @", ITEM.ID_STK_DEPOSITO)
                                    AND CAUX.ULTIMA_ATUALIZACAO >= '" + dataRequisicao.ToString("yyyyMMdd HH:mm:ss")  + @"'
                                    AND CAUX.TABELA_SCHEMA = 'LX_STK'
                                    AND CAUX.TABELA_NOME = 'STK_ROMANEIO_ITEM'
			                    GROUP BY
				                    ITEM.ID_STK_ROMANEIO_ITEM
				                    , ATD.HORA_INICIO
				                    , RO.DATA_STK_MOV
				                    , PRODUTO.COD_SKU
				                    , DEPOSITO.COD_DEPOSITO
				                    , LOJA.COD_LOJA
				                    , LOJA.DESC_LOJA 
				                    , RO.LX_STATUS_ROMANEIO 
				                    , OPR.LX_TIPO_OPERACAO
				                    , OPR.DESC_OPERACAO_FINALIDADE
				                    , RO.NUMERO_ROMANEIO
				                    , NFR.NF_NUMERO
				                    , ECF.COO
				                    , ATD.ID_ATENDIMENTO
		                    ) MAIN_QUERY
	                    ) GROUP_QUERY
                    GROUP BY 
	                    ID_STK_ROMANEIO_ITEM
	                    , DATA_MOVIMENTACAO
	                    , COD_SKU
	                    , COD_DEPOSITO
	                    , COD_LOJA
	                    , DESC_LOJA 
	                    , LX_STATUS_ROMANEIO 
	                    , LX_TIPO_OPERACAO
	                    , OPERACAO_FINALIDADE
	                    , NUMERO_ROMANEIO
	                    , QTDE_ITEM
	                    , NOTA_FISCAL
	                    , NUMERO_DOCUMENTO
	                    , ID_ATENDIMENTO
	                    , SALDO_QTDE_ITEM
                    ORDER BY COD_SKU, DATA_MOVIMENTACAO
                    "+pagTsqlString+ @"
                ";

                // Each call opens a new connection from GetSqlConnection, and the using block
                // closes it even when the query throws.
                using (SqlConnection conn = new SqlConnection(GetSqlConnection()))
                {
                    using (SqlCommand cmd = new SqlCommand(sqlString, conn))
                    {
                        // This must match codLojaFilter. The SQL refers to @COD_LOJA only when
                        // codLoja is not null, so the parameter is added only then.
                        if (codLoja != null)
                            cmd.Parameters.AddWithValue("@COD_LOJA", codLoja);

                        try
                        {
                            // Open Connection
                            conn.Open();

                            //Execute reader
                            SqlDataReader reader = cmd.ExecuteReader();
                            // Column positions 0 to 12 follow the order of the outer SELECT list,
                            // so reordering or inserting SELECT columns shifts every mapping
                            // below.
                            while (reader.Read())
                            {
                                // A NULL column becomes a neutral default: SqlDateTime.MinValue
                                // for the date, an empty string for text, and zero for numbers.
                                // Text values are trimmed to remove padding from fixed-width
                                // columns. NOTA_FISCAL is already replaced by 0 in SQL when no
                                // invoice is joined.
                                lista.Add(new EstoqueKardex
                                {
                                    DataMovimentacao = reader[0] == DBNull.Value ? SqlDateTime.MinValue.Value : Convert.ToDateTime(reader[0])
                                    , CodSku = reader[1] != DBNull.Value ? reader[1].ToString().Trim() : string.Empty
                                    , CodDeposito = reader[2] != DBNull.Value ? reader[2].ToString().Trim() : string.Empty
                                    , CodLoja = reader[3] != DBNull.Value ? reader[3].ToString().Trim() : string.Empty
                                    , DescLoja = reader[4] != DBNull.Value ? reader[4].ToString().Trim() : string.Empty
                                    , LxStatusRomaneio = reader[5] != DBNull.Value ? Convert.ToInt32(reader[5]) : 0 
                                    , LxTipoOperacao = reader[6] != DBNull.Value ? Convert.ToByte(reader[6]) : (byte)0 
                                    , OperacaoFinalidade = reader[7] != DBNull.Value ? reader[7].ToString().Trim() : string.Empty  
                                    , NumeroRomaneio = reader[8] != DBNull.Value ? Convert.ToInt32(reader[8]) : 0 
                                    , QtdItem = reader[9] != DBNull.Value ? Convert.ToDecimal(reader[9]) : 0  
                                    , NotaFiscal = reader[10] != DBNull.Value ? Convert.ToInt64(reader[10]) : 0 
                                    , NumeroDocumento = reader[11] != DBNull.Value ? Convert.ToInt32(reader[11]) : 0 
                                    , SaldoQtdeItem = reader[12] != DBNull.Value ? Convert.ToDecimal(reader[12]) : 0 
                                });

                            }

                            // The reader is closed only on the success path; if an exception is
                            // thrown, disposing the connection releases it.
                            reader.Close();

                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Returns an empty list when no row matches, or when the page offset is past the last
            // row.
            return lista;
        }
        /// <summary>
        /// Returns the cutoff date stored for idBeltaro. It returns SqlDateTime.MinValue when
        /// idBeltaro is null, when no active parameter row exists, or when the stored value is
        /// NULL. The stored text is parsed with Convert.ToDateTime, so a value that cannot be
        /// parsed as a date throws.
        /// </summary>
        public DateTime ObterDataUltimaRequisicao(int? idBeltaro = null)
        {
            DateTime lista = SqlDateTime.MinValue.Value;

            if(idBeltaro != null)
            {
                // The portal database name is wrapped in brackets and used as the first part of a
                // three-part name, so the parameter definitions are read from that database while
                // the values come from the current one.
                string portalName = GetPortalSqlDatabaseName();
                // The parameter title is inlined as a quoted SQL string literal.
                string valueName = "'" + "CONTROLE_DATA_KARDEX" + "'" ;

                try
                {
                    string sqlString = string.Format(@"
                            SELECT 
                                TOP 1 PV.VALOR_PARAMETRO 
                             FROM LX_TCS.TCS_PARAMETRO_VALOR PV
                                JOIN [{0}].LX_TCS.TCS_PARAMETRO_AUTORIZACAO PA
                                    ON PV.ID_PARAMETRO = PA.ID_PARAMETRO
                                WHERE PA.TITULO_PARAMETRO = {1}
                                    AND ID_BELTARO = {2}
                                    AND INATIVO = 0
                ", portalName, valueName, idBeltaro);

                    using (SqlConnection conn = new SqlConnection(GetSqlConnection()))
                    {
                        using (SqlCommand cmd = new SqlCommand(sqlString, conn))
                        {
                            try
                            {
                                // Open Connection
                                conn.Open();

                                //Execute reader
                                SqlDataReader reader = cmd.ExecuteReader();
                                // TOP 1 yields at most one row. The loop leaves lista at its
                                // default when no row comes back.
                                while (reader.Read())
                                {
                                    lista = reader[0] == DBNull.Value ? SqlDateTime.MinValue.Value : Convert.ToDateTime(reader[0]);

                                }

                                // Closed only on success; the enclosing using blocks dispose the
                                // connection either way.
                                reader.Close();

                            }
                            catch (Exception ex)
                            {
                                throw ex;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            return lista;
        }
        /// <summary>
        /// Writes the cutoff that later ObterEstoqueKardex calls use for this idBeltaro. With no
        /// date given, the database server's current time is stored. The UPDATE changes every
        /// active matching row. If no parameter row exists, nothing is written and no error is
        /// raised.
        /// </summary>
        public void AtualizarDataUltimaRequisicao(int idBeltaro, DateTime? data = null)
        {
            string portalName = GetPortalSqlDatabaseName();
            string valueName = "'" + "CONTROLE_DATA_KARDEX" + "'" ;
            // Both branches produce the same 23-character text layout, yyyy-mm-dd hh:mi:ss.mmm.
            // Style 121 of CONVERT gives that layout for GETDATE(), and the format string
            // reproduces it for a supplied date. Values written either way can therefore be parsed
            // back by ObterDataUltimaRequisicao. When data is null, the server clock is used
            // rather than the application's clock.
            string value = data == null ? "CONVERT(CHAR(23), GETDATE(), 121)" : "'" + data.Value.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'";

            try
            {
                // VALOR_PARAMETRO receives either the CONVERT expression, which SQL Server
                // evaluates, or a quoted literal.
                string sqlString = string.Format(@"
                            UPDATE PV
                                SET VALOR_PARAMETRO = {0}
                             FROM LX_TCS.TCS_PARAMETRO_VALOR PV
                                JOIN [{1}].LX_TCS.TCS_PARAMETRO_AUTORIZACAO PA
                                    ON PV.ID_PARAMETRO = PA.ID_PARAMETRO
                                WHERE PA.TITULO_PARAMETRO = {2}
                                    AND ID_BELTARO = {3}
                                    AND INATIVO = 0
                ", value, portalName, valueName, idBeltaro);

                using (SqlConnection conn = new SqlConnection(GetSqlConnection()))
                {
                    using (SqlCommand cmd = new SqlCommand(sqlString, conn))
                    {
                        try
                        {
                            // Open Connection
                            conn.Open();

                            // The affected row count is not checked.
                            cmd.ExecuteNonQuery();

                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Adds a change-control row for each finalized romaneio item that matches the filters and
        /// has no LX_STK.STK_ROMANEIO_ITEM control row yet. Those items then pass the CAUX join in
        /// ObterEstoqueKardex. Calling it again with the same filters inserts nothing new, because
        /// existing entries are excluded.
        /// </summary>
        public void CargaForcadaNoControleDeAlteracoes(int? idBeltaro = null, int? idGpecon = null, int? idSku = null, int? idDeposito = null, string codLoja = null)
        {
            // Filters are built the same way as in ObterEstoqueKardex, with literal NULL meaning
            // the filter is disabled and @COD_LOJA used for the store.
            string idBeltaroFilter = idBeltaro == null ? "NULL" : "'" + idBeltaro.ToString() + "'";
            string idGpreconFilter = idGpecon == null ? "NULL" : "'" + idGpecon.ToString() + "'";
            string idSkuFilter = idSku == null ? "NULL" : "'" + idSku.ToString() + "'";
            string idDepositoFilter = idDeposito == null ? "NULL" : "'" + idDeposito.ToString() + "'";
            string codLojaFilter = codLoja == null ? "NULL" : "@COD_LOJA";

            try
            {
                // The LEFT JOIN with CAUX.IDENTITY_ID_TABELA IS NULL keeps only items that have no
                // matching control row. The GROUP BY starts with ITEM.ID_STK_ROMANEIO_ITEM, so
                // each item is inserted once. The INSERT has no column list, so the five selected
                // values must follow the column order of CONTROLE_ALTERACAO_UX. The fifth value is
                // the server's GETDATE().
                string sqlString = @"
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
	                                AND RO.ID_BELTARO = ISNULL(" + idBeltaroFilter + @", RO.ID_BELTARO)
				                    AND RO.LX_STATUS_ROMANEIO = '" + LX_STATUS_ROMANEIO.EstoqueFinalizado.Value + @"'
				                    AND RO.ID_GPECON = ISNULL(" + idGpreconFilter + @", RO.ID_GPECON)
                                    AND ITEM.ID_SKU = ISNULL(" + idSkuFilter + @", ITEM.ID_SKU)
				                    AND LOJA.COD_LOJA = ISNULL(" + codLojaFilter + @", LOJA.COD_LOJA)
				                    AND ITEM.ID_STK_DEPOSITO = ISNULL(" + idDepositoFilter + @", ITEM.ID_STK_DEPOSITO)    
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

                using (SqlConnection conn = new SqlConnection(GetSqlConnection()))
                {
                    using (SqlCommand cmd = new SqlCommand(sqlString, conn))
                    {
                        // Added only when the SQL text refers to @COD_LOJA, as in the other
                        // methods.
                        if (codLoja != null)
                            cmd.Parameters.AddWithValue("@COD_LOJA", codLoja);

                        try
                        {
                            // Open Connection
                            conn.Open();

                            // Runs as one statement, so the rows are inserted together in a single
                            // INSERT.
                            cmd.ExecuteNonQuery();

                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Deletes the LX_STK.STK_ROMANEIO_ITEM control rows for finalized items that match the
        /// filters. After this, ObterEstoqueKardex returns none of those items until
        /// CargaForcadaNoControleDeAlteracoes inserts them again. Null filters widen the delete to
        /// every finalized item that passes the other conditions.
        /// </summary>
        public void LimparControleDeAlteracoes(int? idBeltaro = null, int? idGpecon = null, int? idSku = null, int? idDeposito = null, string codLoja = null)
        {
            string idBeltaroFilter = idBeltaro == null ? "NULL" : "'" + idBeltaro.ToString() + "'";
            string idGpreconFilter = idGpecon == null ? "NULL" : "'" + idGpecon.ToString() + "'";
            string idSkuFilter = idSku == null ? "NULL" : "'" + idSku.ToString() + "'";
            string idDepositoFilter = idDeposito == null ? "NULL" : "'" + idDeposito.ToString() + "'";
            string codLojaFilter = codLoja == null ? "NULL" : "@COD_LOJA";

            try
            {
                // Here the join to CAUX matches on the item id only, and the schema and table name
                // are checked in WHERE. Control rows for other tables that share the same id value
                // are therefore kept.
                string sqlString = @"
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
	                                AND RO.ID_BELTARO = ISNULL(" + idBeltaroFilter + @", RO.ID_BELTARO)
				                    AND RO.LX_STATUS_ROMANEIO = '" + LX_STATUS_ROMANEIO.EstoqueFinalizado.Value + @"'
				                    AND RO.ID_GPECON = ISNULL(" + idGpreconFilter + @", RO.ID_GPECON)
                                    AND ITEM.ID_SKU = ISNULL(" + idSkuFilter + @", ITEM.ID_SKU)
				                    AND LOJA.COD_LOJA = ISNULL(" + codLojaFilter + @", LOJA.COD_LOJA)
				                    AND ITEM.ID_STK_DEPOSITO = ISNULL(" + idDepositoFilter + @", ITEM.ID_STK_DEPOSITO)    
	                                AND CAUX.TABELA_SCHEMA = 'LX_STK'
                                    AND CAUX.TABELA_NOME = 'STK_ROMANEIO_ITEM'
                                ";

                // A new connection is opened per call, so the delete runs in its own implicit
                // transaction.
                using (SqlConnection conn = new SqlConnection(GetSqlConnection()))
                {
                    using (SqlCommand cmd = new SqlCommand(sqlString, conn))
                    {
                        // Matches codLojaFilter: @COD_LOJA appears in the SQL only when a store
                        // code is given.
                        if (codLoja != null)
                            cmd.Parameters.AddWithValue("@COD_LOJA", codLoja);

                        try
                        {
                            // Open Connection
                            conn.Open();

                            // The number of deleted rows is not returned to the caller.
                            cmd.ExecuteNonQuery();

                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

/*
 * Reads and updates rows of the inbound invoice item table, LX_LNF.LNF_NOTA_FISCAL_ITEM_ENTRADA,
 * through the inherited DbContext, using both Entity Framework queries and raw SQL. The listing
 * method is the exception: it opens its own ADO.NET connection, binds optional filters as
 * parameters and runs a UNION ALL query that covers both received invoices and in-transit invoices
 * not yet received. It then maps each row to LnfNotaFiscalEntrada. The update methods wrap their
 * statements in ReadCommitted transactions, roll back on failure and rethrow a new exception.
 * Several methods clear the inherited DbContext reference in finally, whether they succeed or
 * throw.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Adm.NF.BV.MercadoriaEmTransito;

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

using System.Data.Entity;

namespace Beltaro.Adm.NF.BV.Repository
{
    /// <summary>
    /// Repository for inbound invoice items; DbContext and GetSqlConnection come from the
    /// Repository base class.
    /// </summary>
    public class NotaFiscalItemEntradaRepository : Repository, INotaFiscalItemEntradaRepository
    {
        /// <summary>
        /// Obtem os itens de uma Nota Fiscal de Entrada
        /// </summary>
        /// <param name="idNFEntrada"></param>
        /// <returns></returns>
        public List<LNF_NOTA_FISCAL_ITEM_ENTRADA> ObterItensNotaEntradaPorIdNotaEntrada(long idNFEntrada)
        {
            try
            {
                // Only positive ids are queried; zero or a negative id returns null, not an empty
                // list, so callers must handle both null and empty.
                if (idNFEntrada > 0)
                {
                    // Equals on the long key is translated by Entity Framework into an equality
                    // filter on ID_NOTA_FISCAL_ENTRADA.
                    var query = DbContext.LNF_NOTA_FISCAL_ITEM_ENTRADA
                               .Where(x => x.ID_NOTA_FISCAL_ENTRADA.Equals(idNFEntrada));

                    // ToList runs the query now, while DbContext is still set; deferring it would
                    // run after the finally block has cleared the context.
                    return query.ToList();
                }
                return null;
            }
            catch (Exception ex)
            {

                throw ex;
            }
            finally
            {
                // Runs on success, on the id <= 0 path and on exceptions alike, dropping this
                // instance's context reference each time.
                DbContext = null;
            }

        }



        /// <summary>
        /// Sets only ID_CLASSIF_FISCAL on the row whose key is ID_NOTA_FISCAL_ITEM_ENTRADA, and
        /// always returns null rather than the updated item.
        /// </summary>
        public LNF_NOTA_FISCAL_ITEM_ENTRADA AtualizaNCMItemNotaEntrada(LNF_NOTA_FISCAL_ITEM_ENTRADA itemEntrada)
        {
            try
            {
                var sql = "UPDATE LX_LNF.LNF_NOTA_FISCAL_ITEM_ENTRADA SET ID_CLASSIF_FISCAL = {0} WHERE ID_NOTA_FISCAL_ITEM_ENTRADA = {1}";
                // Entity Framework turns the {0}/{1} placeholders into SQL parameters, so the
                // values are not spliced into the text; there is no explicit transaction, so the
                // single UPDATE commits on its own.
                DbContext.Database.ExecuteSqlCommand(sql, itemEntrada.ID_CLASSIF_FISCAL, itemEntrada.ID_NOTA_FISCAL_ITEM_ENTRADA);
            }
            catch (Exception ex)
            {
                // The whole exception, including its type and stack text, is appended to the
                // message through string concatenation.
                throw new Exception("Não foi possivel salvar as alterações de NCM. " + ex);
            }
            finally
            {
                DbContext = null;
            }
            return null;
        }

        /// <summary>
        /// Builds the invoice-and-transit listing; each optional filter is sent as DBNull when
        /// absent, and the SQL then treats that filter as "match all".
        /// </summary>
        public List<LnfNotaFiscalEntrada> ObterNotaFiscalItemEntradaEItemTransito(bool? exibirNfPendentes, int? idFilialPfj, string codigoFilial, long? idNotaFiscalTransito,
                                                                                  long? idNotaFiscalEntrada, string codigoPfj, int? lxStatusRecebimento,
                                                                                  int? nfNumero = null, DateTime? DataEmissaoInicio = null, DateTime? DataEmissaoFim = null,
                                                                                  int? IdBeltaro = null, string nfSerie = null, string razaoSocialNomeCompleto = null, int? idPfjRemetente = null, int? diasMercTrans = null)
        {

            var lstNotaEntrada = new List<LnfNotaFiscalEntrada>();

            // The SQL text has no parameter declarations, so every @name it uses must be added to
            // cmd below, or execution fails.
            var query = QueryNotaEntradaETransito();

            // The connection uses the connection string from the base class, not the EF context,
            // so this read runs outside any transaction opened on DbContext.
            using (var conn = new SqlConnection(GetSqlConnection()))
            {
                var cmd = new SqlCommand(query, conn);

                try
                {
                    // Each pair below sends either DBNull or the value; strings count as absent
                    // when null or empty, so "" behaves like null.
                    if (!exibirNfPendentes.HasValue)
                        cmd.Parameters.Add("@exibirNfPendentes", SqlDbType.Bit).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add("@exibirNfPendentes", SqlDbType.Bit).Value = exibirNfPendentes;

                    if (!idFilialPfj.HasValue)
                        cmd.Parameters.Add("@IdFilialPfj", SqlDbType.Int).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add("@IdFilialPfj", SqlDbType.Int).Value = idFilialPfj;

                    if (string.IsNullOrEmpty(codigoFilial))
                        cmd.Parameters.Add("@CodigoFilial", SqlDbType.NVarChar).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add("@CodigoFilial", SqlDbType.NVarChar).Value = codigoFilial;

                    if (!idNotaFiscalEntrada.HasValue)
                        cmd.Parameters.Add("@IdNotaFiscalEntrada", SqlDbType.BigInt).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add("@IdNotaFiscalEntrada", SqlDbType.BigInt).Value = idNotaFiscalEntrada;

                    // @CodigoPfj is always bound to DBNull here, so the CODIGO_PFJ condition in
                    // both halves of the query passes every row.
                    cmd.Parameters.Add("@CodigoPfj", SqlDbType.NVarChar).Value = DBNull.Value;

                    
                    // Bound as TinyInt, so the value must fit 0 to 255; the SQL labels status
                    // values 1 through 9.
                    if (!lxStatusRecebimento.HasValue)
                        cmd.Parameters.Add("@LxStatusRecebimento", SqlDbType.TinyInt).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add("@LxStatusRecebimento", SqlDbType.TinyInt).Value = lxStatusRecebimento;

                    // An int is bound to a BigInt parameter, matching the NF_NUMERO comparison in
                    // both halves.
                    if (!nfNumero.HasValue)
                        cmd.Parameters.Add("@nfNumero", SqlDbType.BigInt).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add("@nfNumero", SqlDbType.BigInt).Value = nfNumero;

                    // When this is null, the SQL replaces it with a date counted back from the
                    // current server time by @DiasMercTrans days.
                    if (!DataEmissaoInicio.HasValue)
                        cmd.Parameters.Add("@dtInicioEmissao", SqlDbType.DateTime).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add("@dtInicioEmissao", SqlDbType.DateTime).Value = DataEmissaoInicio;

                    // With no end date, only the lower bound on DATA_EMISSAO applies.
                    if (!DataEmissaoFim.HasValue)
                        cmd.Parameters.Add("@dtFimEmissao", SqlDbType.DateTime).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add("@dtFimEmissao", SqlDbType.DateTime).Value = DataEmissaoFim;

                    if (!IdBeltaro.HasValue)
                        cmd.Parameters.Add("@idBeltaro", SqlDbType.Int).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add("@idBeltaro", SqlDbType.Int).Value = IdBeltaro;

                    if (string.IsNullOrEmpty(nfSerie))
                        cmd.Parameters.Add("@NfSerie", SqlDbType.VarChar).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add("@NfSerie", SqlDbType.VarChar).Value = nfSerie;

                    if (string.IsNullOrEmpty(razaoSocialNomeCompleto))
                        cmd.Parameters.Add("@RazaoSocialNomeCompleto", SqlDbType.VarChar).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add("@RazaoSocialNomeCompleto", SqlDbType.VarChar).Value = razaoSocialNomeCompleto;

                    if (!idPfjRemetente.HasValue)
                        cmd.Parameters.Add("@IdPfjRemetente", SqlDbType.Int).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add("@IdPfjRemetente", SqlDbType.Int).Value = idPfjRemetente;

                    // Zero and null both end up as 30 days inside the SQL.
                    if(!diasMercTrans.HasValue)
                        cmd.Parameters.Add("@DiasMercTrans", SqlDbType.Int).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add("@DiasMercTrans", SqlDbType.Int).Value = diasMercTrans;

                    // The connection opens only after all parameters are bound; ExecuteReader
                    // needs an open connection.
                    conn.Open();
                    SqlDataReader reader = cmd.ExecuteReader();

                    // One object is added per result row, so an invoice with several items appears
                    // once per item, and the same invoice can appear in both halves of the union.
                    while (reader.Read())
                    {
                        // Columns take their names from the first SELECT of the UNION ALL, so the
                        // transit half's VALOR_ITEM alias is still read here as VALOR_UNITARIO.
                        // Nulls map to empty strings, zero or false; a null DATA_EMISSAO maps to
                        // SqlDateTime.MinValue, which is 1753-01-01.
                        lstNotaEntrada.Add(
                            new LnfNotaFiscalEntrada()
                            {
                                CodigoFilial = reader["CODIGO_FILIAL"] != DBNull.Value ? reader["CODIGO_FILIAL"].ToString().Trim() : string.Empty,
                                NomeFilial = reader["NOME_FILIAL"] != DBNull.Value ? reader["NOME_FILIAL"].ToString().Trim() : string.Empty,
                                IdFilialPfj = reader["ID_FILIAL_PFJ"] != DBNull.Value ? Convert.ToInt32(reader["ID_FILIAL_PFJ"]) : 0,
                                RazaoSocialNomeCompleto = reader["RAZAO_SOCIAL_NOME_COMPLETO"] != DBNull.Value ? reader["RAZAO_SOCIAL_NOME_COMPLETO"].ToString().Trim() : string.Empty,
                                DataEmissao = reader["DATA_EMISSAO"] == DBNull.Value ? System.Data.SqlTypes.SqlDateTime.MinValue.Value : Convert.ToDateTime(reader["DATA_EMISSAO"]),
                                IdNotaFiscalEntrada = reader["ID_NOTA_FISCAL_ENTRADA"] != DBNull.Value ? Convert.ToInt64(reader["ID_NOTA_FISCAL_ENTRADA"]) : 0,
                                LxStatusRecebimento = reader["LX_STATUS_RECEBIMENTO"] != DBNull.Value ? Convert.ToByte(reader["LX_STATUS_RECEBIMENTO"]) : Convert.ToByte(0),
                                LxStatusRecebimentoName = reader["LxStatusRecebimentoName"] != DBNull.Value ? reader["LxStatusRecebimentoName"].ToString().Trim() : string.Empty,
                                NfDanfeChave = reader["NF_DANFE_CHAVE"] != DBNull.Value ? reader["NF_DANFE_CHAVE"].ToString().Trim() : string.Empty,
                                NfNumero = reader["NF_NUMERO"] != DBNull.Value ? Convert.ToInt64(reader["NF_NUMERO"]) : 0,
                                NfSerie = reader["NF_SERIE"] != DBNull.Value ? reader["NF_SERIE"].ToString().Trim() : string.Empty,
                                QtdeItem = reader["QTDE_ITEM"] != DBNull.Value ? Convert.ToDecimal(reader["QTDE_ITEM"]) : 0,
                                ValorItem = reader["VALOR_UNITARIO"] != DBNull.Value ? Convert.ToDecimal(reader["VALOR_UNITARIO"]) : 0,
                                ValorItemOriginal = reader["VALOR_ITEM_ORIGINAL"] != DBNull.Value ? Convert.ToDecimal(reader["VALOR_ITEM_ORIGINAL"]) : 0,
                                ValorTotalNf = reader["VALOR_TOTAL_NF"] != DBNull.Value ? Convert.ToDecimal(reader["VALOR_TOTAL_NF"]) : 0,
                                CodSku = reader["COD_ITEM_FISCAL"] != DBNull.Value ? reader["COD_ITEM_FISCAL"].ToString().Trim() : string.Empty,
                                DescSku = reader["DESC_ITEM_FISCAL"] != DBNull.Value ? reader["DESC_ITEM_FISCAL"].ToString().Trim() : string.Empty,
                                CodigoPfj = reader["CODIGO_PFJ"] != DBNull.Value ? reader["CODIGO_PFJ"].ToString().Trim() : string.Empty,
                                ExibirNfPendentes = reader["Pendentes"] != DBNull.Value ? Convert.ToBoolean(reader["Pendentes"]) : Convert.ToBoolean(0),
                            });
                    }

                    // Closing the reader before the finally block lets conn.Close run with no open
                    // reader on it.
                    reader.Close();
                }
                catch (Exception ex)
                {

                    throw ex;
                }
                finally
                {
                    // The using block disposes the connection as well, so this Close and the
                    // dispose both run on exit.
                    conn.Close();
                    cmd = null;
                }

                // The list is returned after the finally block; when no rows match, it is empty,
                // never null.
                return lstNotaEntrada;
            }
        }


        private string QueryNotaEntradaETransito()
        {
            // Worked default: @DiasMercTrans null or 0 becomes 30, and a null start date becomes
            // GETDATE() minus 30 days (datetime minus int subtracts days). Dates are compared as
            // style 121 strings, "yyyy-mm-dd hh:mi:ss.mmm", which sort in time order, so
            // "2023-01-05 00:00:00.000" >= "2023-01-04 23:59:59.000" holds.
            var sql = @"
                        --declare @exibirNfPendentes bit = null --1
                        --declare @IdFilialPfj int = 1274 --1211
                        --declare @CodigoFilial nvarchar(150) = null --'1'
                        --declare @IdNotaFiscalEntrada bigint = null
                        --declare @CodigoPfj nvarchar(50) = null --'12345678000199'--NULL --'FR125'
                        --declare @LxStatusRecebimento tinyint = null --3
                        --declare @nfNumero bigint = NULL -- 1166
                        --declare @NfSerie varchar(5) =  null
                        --declare @dtInicioEmissao datetime = null
                        --declare @dtFimEmissao datetime = null --'2022-12-2 18:06:11.00
                        --declare @idBeltaro int = NULL
                        --declare @RazaoSocialNomeCompleto varchar(150) = null
                        --declare @IdPfjRemetente int = null
                        --declare @DiasMercTrans int = null

                        IF @DiasMercTrans = 0 OR @DiasMercTrans IS NULL
                            SET @DiasMercTrans = 30

                        IF @dtInicioEmissao IS NULL 
                            SET @dtInicioEmissao = GETDATE() -@DiasMercTrans
                        
                        SELECT DISTINCT 
							CASE WHEN LX_STATUS_RECEBIMENTO <> 3 THEN 1 ELSE 0 END AS Pendentes,
                            PFJ.CODIGO_PFJ,
                            FI.CODIGO_FILIAL,
                            FI.NOME_FILIAL,
                            FI.ID_FILIAL_PFJ,
                            PFJ.RAZAO_SOCIAL_NOME_COMPLETO,
                            NF_ENTRADA.DATA_EMISSAO,
                            NF_ENTRADA.ID_NOTA_FISCAL_ENTRADA,
                            NF_ENTRADA.LX_STATUS_RECEBIMENTO,
                            CASE  
                                WHEN LX_STATUS_RECEBIMENTO = 5 THEN 'NF Cancelada'
                                WHEN LX_STATUS_RECEBIMENTO = 4 THEN 'Erro no Vínculo com o Pedido de Compra'
                                WHEN LX_STATUS_RECEBIMENTO = 2 THEN 'Erro nos Dados Cadastrais'
                                WHEN LX_STATUS_RECEBIMENTO = 3 THEN 'Processo Finalizado'
                                WHEN LX_STATUS_RECEBIMENTO = 1 THEN 'Pendente de Análise'
                                WHEN LX_STATUS_RECEBIMENTO = 8 THEN 'Pendente de Vínculo de SKU'
                                WHEN LX_STATUS_RECEBIMENTO = 7 THEN 'Problema na Integridade do XML'
                                WHEN LX_STATUS_RECEBIMENTO = 6 THEN 'NF Recusada'
                                WHEN LX_STATUS_RECEBIMENTO = 9 THEN 'Em Transito'
                            END LxStatusRecebimentoName,
                            NF_ENTRADA.NF_DANFE_CHAVE,
                            NF_ENTRADA.NF_NUMERO,
                            NF_ENTRADA.NF_SERIE,
                            NF_ITEM_ENTRADA.QTDE_ITEM,
                            NF_ITEM_ENTRADA.VALOR_UNITARIO,
                            NF_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL,
                            NF_ENTRADA.VALOR_TOTAL_NF,
                            NF_ITEM_ENTRADA.COD_ITEM_FISCAL,
                            NF_ITEM_ENTRADA.DESC_ITEM_FISCAL
                        FROM 
                            LX_LNF.LNF_NOTA_FISCAL_ENTRADA NF_ENTRADA (NOLOCK)
                            JOIN LX_LNF.LNF_NOTA_FISCAL_ITEM_ENTRADA NF_ITEM_ENTRADA (NOLOCK)
                                ON NF_ENTRADA.ID_NOTA_FISCAL_ENTRADA = NF_ITEM_ENTRADA.ID_NOTA_FISCAL_ENTRADA
                            LEFT JOIN LX_TBC.TBC_FILIAL FI (NOLOCK)
                                ON FI.ID_FILIAL_PFJ = NF_ENTRADA.ID_FILIAL_PFJ
                            LEFT JOIN LX_TBC.TBC_PFJ PFJ (NOLOCK)
                                ON NF_ENTRADA.ID_PFJ_EMISSOR = PFJ.ID_PFJ
                        WHERE
                            NF_ENTRADA.ID_BELTARO = ISNULL(@idBeltaro, NF_ENTRADA.ID_BELTARO)
                            AND (((NF_ENTRADA.LX_STATUS_RECEBIMENTO <> 3 or NF_ENTRADA.LX_STATUS_RECEBIMENTO is null) and @exibirNfPendentes = 1) or @exibirNfPendentes is null)
                            AND ((@LxStatusRecebimento IS NOT NULL AND NF_ENTRADA.LX_STATUS_RECEBIMENTO = @LxStatusRecebimento) OR @LxStatusRecebimento IS NULL)
                            AND ((@IdNotaFiscalEntrada IS NOT NULL AND NF_ENTRADA.ID_NOTA_FISCAL_ENTRADA = @IdNotaFiscalEntrada) OR @IdNotaFiscalEntrada IS NULL)
                            AND ((@IdFilialPfj IS NOT NULL AND FI.ID_FILIAL_PFJ = @IdFilialPfj) OR @IdFilialPfj IS NULL)
                            AND ((@CodigoFilial IS NOT NULL AND FI.CODIGO_FILIAL = @CodigoFilial) OR @CodigoFilial IS NULL)
                            AND ((@CodigoPfj IS NOT NULL AND PFJ.CODIGO_PFJ = @CodigoPfj) OR @CodigoPfj IS NULL)
                            AND ((@IdPfjRemetente IS NOT NULL AND PFJ.ID_PFJ = @IdPfjRemetente) OR @IdPfjRemetente IS NULL)
                            AND NF_ENTRADA.NF_NUMERO = ISNULL(@nfNumero, NF_ENTRADA.NF_NUMERO) -- esta retirando apenas um registro, validar depois
                            AND NF_ENTRADA.NF_SERIE = ISNULL(@NfSerie, NF_ENTRADA.NF_SERIE)
                            AND PFJ.RAZAO_SOCIAL_NOME_COMPLETO = ISNULL(@RazaoSocialNomeCompleto, PFJ.RAZAO_SOCIAL_NOME_COMPLETO)
                            AND NF_ENTRADA.INDICA_NF_PROPRIA <> 1
                            AND (
                                    (@dtFimEmissao IS NULL AND (CONVERT(varchar, NF_ENTRADA.DATA_EMISSAO, 121) >= CONVERT(varchar, @dtInicioEmissao, 121)))
                                    OR 
                                    (@dtFimEmissao IS NOT NULL AND (
                                        CONVERT(varchar, NF_ENTRADA.DATA_EMISSAO, 121) >= CONVERT(varchar, @dtInicioEmissao, 121) AND 
                                        CONVERT(varchar, NF_ENTRADA.DATA_EMISSAO, 121) <= CONVERT(varchar, @dtFimEmissao, 121)
                                    ))
                                )
                   UNION ALL

                        SELECT DISTINCT 
                            1 AS Pendentes,
                            PFJ.CODIGO_PFJ,
                            FI.CODIGO_FILIAL,
                            FI.NOME_FILIAL,
                            FI.ID_FILIAL_PFJ,
                            PFJ.RAZAO_SOCIAL_NOME_COMPLETO,
                            NF_TRANSITO.DATA_EMISSAO,
                            NF_TRANSITO.ID_NOTA_FISCAL_ENTRADA,
                            9 AS LX_STATUS_RECEBIMENTO,
                            'Em Transito' AS LxStatusRecebimentoName,
                            NF_TRANSITO.NF_DANFE_CHAVE,
                            NF_TRANSITO.NF_NUMERO,
                            NF_TRANSITO.NF_SERIE,
                            NF_ITEM_TRANSITO.QTDE_ITEM_TRANSITO    QTDE_ITEM,
                            NF_ITEM_TRANSITO.VALOR_UNITARIO       VALOR_ITEM,
                            NF_ITEM_TRANSITO.VALOR_TOTAL VALOR_ITEM_ORIGINAL,
                            0 VALOR_TOTAL_NF,
                            ITEM.COD_ITEM_FISCAL,
                            ITEM.DESC_ITEM_FISCAL
                            
                        FROM 
                            LX_LNF.LNF_NOTA_FISCAL_TRANSITO NF_TRANSITO (NOLOCK)
                            JOIN LX_LNF.LNF_NOTA_FISCAL_TRANSITO_ITEM NF_ITEM_TRANSITO (NOLOCK)
                                ON NF_TRANSITO.ID_NOTA_FISCAL_TRANSITO = NF_ITEM_TRANSITO.ID_NOTA_FISCAL_TRANSITO
                            LEFT JOIN LX_TBC.TBC_FILIAL FI  (NOLOCK)
                                ON FI.ID_FILIAL_PFJ = NF_TRANSITO.ID_FILIAL_PFJ_DESTINO
                            LEFT JOIN LX_TBC.TBC_PFJ PFJ (NOLOCK)
                                ON NF_TRANSITO.ID_PFJ_REMETENTE = PFJ.ID_PFJ
                            LEFT JOIN LX_PRD.PRD_ITEM_FISCAL ITEM 
                                ON ITEM.ID_ITEM_FISCAL = NF_ITEM_TRANSITO.ID_ITEM_FISCAL
                            LEFT JOIN LX_LNF.LNF_NOTA_FISCAL_ENTRADA NE 
                                ON NE.NF_DANFE_CHAVE = NF_TRANSITO.NF_DANFE_CHAVE
                        WHERE
                            NF_TRANSITO.ID_BELTARO = ISNULL(@idBeltaro, NF_TRANSITO.ID_BELTARO)
                            AND ((NF_TRANSITO.STATUS_NF <> 3 OR NF_TRANSITO.STATUS_NF IS NULL) AND (@exibirNfPendentes = 1) or @exibirNfPendentes is null)
                            AND ((@LxStatusRecebimento is null)  or (9 = @LxStatusRecebimento))
                            AND (NF_TRANSITO.ID_NOTA_FISCAL_ENTRADA IS NULL)
                            AND ((@IdFilialPfj IS NOT NULL AND FI.ID_FILIAL_PFJ = @IdFilialPfj) OR @IdFilialPfj IS NULL)
                            AND ((@CodigoFilial IS NOT NULL AND FI.CODIGO_FILIAL = @CodigoFilial) OR @CodigoFilial IS NULL)
                            AND ((@IdNotaFiscalEntrada IS NOT NULL AND NF_TRANSITO.ID_NOTA_FISCAL_ENTRADA = @IdNotaFiscalEntrada) OR @IdNotaFiscalEntrada IS NULL)
                            AND ((@CodigoPfj IS NOT NULL AND PFJ.CODIGO_PFJ = @CodigoPfj) OR @CodigoPfj IS NULL)
                            AND ((@IdPfjRemetente IS NOT NULL AND PFJ.ID_PFJ = @IdPfjRemetente) OR @IdPfjRemetente IS NULL)
                            AND NF_TRANSITO.REGISTRO_INTEGRADO = 0
                            AND NF_TRANSITO.NF_NUMERO = ISNULL(@nfNumero, NF_TRANSITO.NF_NUMERO) -- esta retirando apenas um registro, validar depois
                            AND NF_TRANSITO.NF_SERIE = ISNULL(@NfSerie, NF_TRANSITO.NF_SERIE)
                            AND PFJ.RAZAO_SOCIAL_NOME_COMPLETO = ISNULL(@RazaoSocialNomeCompleto, PFJ.RAZAO_SOCIAL_NOME_COMPLETO)
                            AND (
                                    (@dtFimEmissao IS NULL AND (CONVERT(varchar, NF_TRANSITO.DATA_EMISSAO, 121)  >= CONVERT(varchar, @dtInicioEmissao, 121)))
                                    OR 
                                    (@dtFimEmissao IS NOT NULL AND (
                                        CONVERT(varchar, NF_TRANSITO.DATA_EMISSAO, 121) >= CONVERT(varchar, @dtInicioEmissao, 121) AND 
                                        CONVERT(varchar, NF_TRANSITO.DATA_EMISSAO, 121) <= CONVERT(varchar, @dtFimEmissao, 121)
                                    ))
                                )
                            AND NE.ID_NOTA_FISCAL_ENTRADA IS  NULL
                  ";

            // Only the text is returned; the caller binds all 15 parameters.
            return sql;
        }

        /// <summary>
        /// Applies each item's ID_CLASSIF_FISCAL in one transaction, so either every UPDATE commits
        /// or none does. A null or empty list does nothing and returns an empty string. Success
        /// also returns an empty string, and this method does not clear DbContext.
        /// </summary>
        public string AtualizaNCMItemNotaEntrada(List<LNF_NOTA_FISCAL_ITEM_ENTRADA> itemEntrada)
        {
            if (itemEntrada != null && itemEntrada.Count > 0)
            {
                // ReadCommitted is set on the context's connection; every ExecuteSqlCommand below
                // runs inside this transaction.
                using (var transaction = DbContext.Database.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    try
                    {
                        // Items are updated one statement at a time, in list order. An item whose
                        // key matches no row updates nothing and raises no error.
                        foreach (var item in itemEntrada)
                        {
                            var sql = "UPDATE LX_LNF.LNF_NOTA_FISCAL_ITEM_ENTRADA SET ID_CLASSIF_FISCAL = {0} WHERE ID_NOTA_FISCAL_ITEM_ENTRADA = {1}";
                            DbContext.Database.ExecuteSqlCommand(sql, item.ID_CLASSIF_FISCAL, item.ID_NOTA_FISCAL_ITEM_ENTRADA);
                        }
                        // Commit happens only after every item's UPDATE has succeeded.
                        transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        // Rollback undoes the UPDATEs already run for earlier items in the list.
                        transaction.Rollback();
                        // Only ex.Message is kept; the original exception is not attached as the
                        // inner exception.
                        throw new System.Exception("Houve um em AtualizaNCMItemNotaEntrada, " + ex.Message);
                    }
                    finally
                    {
                    }
                }
            }
            // Returned both when the list is empty and after a successful commit, so the two cases
            // are not told apart.
            return string.Empty;
        }

        /// <summary>
        /// Clears the purchase-order links from every item of one entry invoice and from the
        /// romaneio rows tied to those items. Both UPDATEs run in a single transaction.
        /// </summary>
        public void RemoveVinculoPedidoNFNaTabelaDeItemEItemRomaneio(int idNfEntrada)
        {
            using (var transaction = DbContext.Database.BeginTransaction(IsolationLevel.ReadCommitted))
            {
                try
                {
                    // Nulls the four order-link columns on every item whose ID_NOTA_FISCAL_ENTRADA
                    // equals idNfEntrada; if no item matches, nothing changes.
                    string sqlItemNfEntrada = @"UPDATE LX_LNF.LNF_NOTA_FISCAL_ITEM_ENTRADA
                                    SET 
                                       NUMERO_PEDIDO = NULL,
                                       NUMERO_PEDIDO_ITEM = NULL,
                                       EX_ID_GALRALIO_PEDIDO_ITEM = NULL,
                                       EX_ID_BELTARO_PEDIDO_ITEM = NULL
                                    WHERE ID_NOTA_FISCAL_ENTRADA = {0};";

                    DbContext.Database.ExecuteSqlCommand(sqlItemNfEntrada, idNfEntrada);

                    // The romaneio rows are found through a join on the item table by invoice id.
                    // The first UPDATE does not change ID_NOTA_FISCAL_ENTRADA, so this join still
                    // finds the same items.
                    string sqlRomaneio = @"	UPDATE LX_LNF.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO
                                        SET EX_ID_GALRALIO_PEDIDO_ITEM = NULL
                                        FROM LX_LNF.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO AS ROM
                                        JOIN LX_LNF.LNF_NOTA_FISCAL_ITEM_ENTRADA AS ITEM
                                            ON ROM.ID_NOTA_FISCAL_ITEM_ENTRADA = ITEM.ID_NOTA_FISCAL_ITEM_ENTRADA
                                        WHERE ITEM.ID_NOTA_FISCAL_ENTRADA = {0};";

                    DbContext.Database.ExecuteSqlCommand(sqlRomaneio, idNfEntrada);



                    // Commit happens only after both UPDATEs succeed, so items and romaneio rows
                    // are never left half unlinked by this method.
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    // The message text repeats the name of the NCM method rather than this one;
                    // only ex.Message is carried over.
                    throw new System.Exception("Houve um em AtualizaNCMItemNotaEntrada, " + ex.Message);
                }
                finally
                {
                    // The context reference is dropped after the transaction has been committed or
                    // rolled back.
                    DbContext = null;
                }
            }
        }

        /// <summary>
        /// Buscar a NotaFiscalItemEntrada pelo ID de item
        /// </summary>
        /// <param name="idItemEntrada"></param>
        /// <returns></returns>
        public LNF_NOTA_FISCAL_ITEM_ENTRADA buscaItemNotaEntradaPorIDItem(int idItemEntrada)
        {
            try
            {
                // This new instance is replaced by the query result on the next step, so it is
                // never returned.
                var itemEntrada = new LNF_NOTA_FISCAL_ITEM_ENTRADA();

                // Include eagerly loads the parent LNF_NOTA_FISCAL_ENTRADA in the same query, so
                // it is available on the returned item.
                var query = DbContext.LNF_NOTA_FISCAL_ITEM_ENTRADA.Include(item => item.LNF_NOTA_FISCAL_ENTRADA);
                // Returns null when no item has this key; the primary-key match yields at most one
                // row.
                itemEntrada = query.FirstOrDefault(item => item.ID_NOTA_FISCAL_ITEM_ENTRADA == idItemEntrada);

                return itemEntrada;
            }
            catch (Exception ex)
            {
                // The original exception is reduced to its message text; this method leaves
                // DbContext set.
                throw new System.Exception("Ocorreu um erro em 'buscaItemNotaEntradaPorIDItem'. Erro: " + ex.Message.ToString());
            }
            finally { }
        }

        /// <summary>
        /// Sets ID_OPERACAO_FINALIDADE on one item through raw SQL and returns a fixed success
        /// message. It does not return an updated entity.
        /// </summary>
        public string AtualizaOperacaoFinalidadeDoItemEntrada(int idItemNF, int idOperacaoFinalidade)
        {
            using (var transaction = DbContext.Database.BeginTransaction(IsolationLevel.ReadCommitted))
            {
                try
                {
                    string sql = @"UPDATE LX_LNF.LNF_NOTA_FISCAL_ITEM_ENTRADA
                                    SET ID_OPERACAO_FINALIDADE = {0}
                                    WHERE ID_NOTA_FISCAL_ITEM_ENTRADA = {1}";

                    // The values are passed in the order {0} = idOperacaoFinalidade, {1} =
                    // idItemNF, which is the reverse of the parameter order in the method
                    // signature.
                    DbContext.Database.ExecuteSqlCommand(sql, idOperacaoFinalidade, idItemNF);
                    // Commit runs before the return, so the success text is returned only after
                    // the change is committed.
                    transaction.Commit();
                    return "Atualizado com sucesso";
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    throw new System.Exception("Ocorreu um erro em 'AtualizaOperacaoFinalidadeDoItemEntrada'. Erro: " + ex.Message.ToString());
                }
                finally
                {
                    // Runs after the return value is computed and also on failure.
                    DbContext = null;
                }
            }
        }


        /// <summary>
        /// Atualizar a operação finalidade do item entrada
        /// </summary>
        /// <param name="item"></param>
        public void AtualizaOperacaoFinalidadeDoItemEntrada(LNF_NOTA_FISCAL_ITEM_ENTRADA item)
        {
            using (var transaction = DbContext.Database.BeginTransaction(IsolationLevel.ReadCommitted))
            {
                try
                {
                    // Validation is turned off because the stub entity below has only three
                    // properties set, and required properties left at their defaults would
                    // otherwise fail validation in SaveChanges.
                    DbContext.Configuration.ValidateOnSaveEnabled = false;

                    // A new stub is built rather than attaching item, so the caller's object is
                    // not tracked by this context and its other property values are not sent.
                    var ss = new LNF_NOTA_FISCAL_ITEM_ENTRADA { ID_NOTA_FISCAL_ITEM_ENTRADA = item.ID_NOTA_FISCAL_ITEM_ENTRADA, ID_OPERACAO_FINALIDADE = item.ID_OPERACAO_FINALIDADE, ID_CFOP_ENTRADA = item.ID_CFOP_ENTRADA };

                    // Attach marks the stub as Unchanged under its key. If the context already
                    // tracks an entity with the same key, Attach throws and the catch rolls back.
                    DbContext.LNF_NOTA_FISCAL_ITEM_ENTRADA.Attach(ss);


                    // Only these two properties are flagged, so SaveChanges issues an UPDATE that
                    // sets just these two columns for this key.
                    DbContext.Entry(ss).Property(x => x.ID_OPERACAO_FINALIDADE).IsModified = true;
                    DbContext.Entry(ss).Property(x => x.ID_CFOP_ENTRADA).IsModified = true;

                    // SaveChanges runs inside the explicit transaction, so nothing persists until
                    // Commit.
                    DbContext.SaveChanges();


                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    // Unlike the other methods, the original exception is kept as the inner
                    // exception.
                    throw new System.Exception("Ocorreu um erro em 'AtualizaOperacaoFinalidadeDoItemEntrada'. Erro: " + ex.Message, ex);
                }
                finally
                {
                    // Validation is turned back on before the context reference is dropped, so a
                    // context shared elsewhere gets its setting back even when the update fails.
                    DbContext.Configuration.ValidateOnSaveEnabled = true;
                    DbContext = null;
                }
            }
        }
    }
}

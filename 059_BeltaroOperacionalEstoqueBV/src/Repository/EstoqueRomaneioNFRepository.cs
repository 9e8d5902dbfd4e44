/*
 * Two data operations on romaneio invoices, each clearing DbContext on exit. The first reads
 * invoice header rows for a set of romaneio item ids with raw SQL. Those rows come back with no
 * related data, so it fills each row's person record and romaneio item list from two batched
 * follow-up queries. The second deletes an outbound invoice and all rows that depend on it. It
 * then returns the linked romaneio and its invoice row to a pending state, all in one transaction.
 */
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.Repository.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Beltaro.Operacional.Estoque.BV.Repository
{
    public class EstoqueRomaneioNFRepository : Repository, IEstoqueRomaneioNFRepository
    {
        /// <summary>
        /// The ids in idSkus are matched against ID_STK_ROMANEIO_ITEM. The result is an empty list
        /// when none are given.
        /// </summary>
        public List<STK_ROMANEIO_NF> ListarRomaneioNFPorIdStkRomaneioItem(List<long> idSkus)
        {
            List<STK_ROMANEIO_NF> lista = new List<STK_ROMANEIO_NF>();
            // Turns the ids into a comma list for the IN clause, e.g. [10, 20, 35] becomes
            // "10,20,35". Because they are longs, the text holds only digits and minus signs.
            string idStkRomaneioItem = string.Join(",", idSkus.Select(x => x.ToString()).ToArray());
            try
            {
                if (idSkus.Count > 0)
                {
                    // The query starts from the items and left joins the invoice table. A romaneio
                    // with no invoice row still gives a row with null invoice columns. Each
                    // requested item gives one row per invoice of its romaneio, so two items of
                    // the same romaneio repeat that invoice. NOLOCK reads without taking shared
                    // locks and may see uncommitted rows.
                    string query =
                        $@"
                        SELECT 
                           RF.NF_NUMERO
                           , RF.NF_SERIE
                           , RF.NF_DANFE_CHAVE
                           , RF.ID_BELTARO
                           , RF.ID_PFJ
                           , RF.ID_CRM_PFJ
                           , RF.ID_TRANSPORTADORA
                           , RF.ID_CONDICAO_PAGAMENTO
                           , RF.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL
                           , RF.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL
                           , RF.EX_ID_NOTA_FISCAL_SAIDA
                           , RF.EX_ID_NOTA_FISCAL_ENTRADA
                           , RF.ID_INTERMEDIADOR_TRANSACAO
                           , RF.DATA_EMISSAO
                           , RF.LX_MODALIDADE_FRETE
                           , RF.NATUREZA_OPERACAO
                           , RF.INDICA_CONSUMO_FINAL
                           , RF.VALOR_FRETE
                           , RF.VALOR_SEGURO
                           , RF.VALOR_DESPESA
                           , RF.VALOR_DESCONTO_NF
                           , RF.VALOR_ACRESCIMO_NF
                           , RF.QTDE_VOLUMES
                           , RF.ESPECIE_VOLUMES
                           , RF.NUMERO_VOLUMES
                           , RF.MARCA_VOLUMES
                           , RF.NR_AVISO_RECEBTO
                           , RF.INDICA_EMISSAO_AGRUPADA
                           , RF.LOCAL_EMBARQUE
                           , RF.LOCAL_DESPACHO
                           , RF.ID_UF_EMBARQUE
                           , RF.LX_INDICADOR_INTERMEDIADOR
                           , RF.LX_STATUS_NFE
                           , RF.OBS_NOTA_FISCAL
                           , RF.UF_PLACA_VEICULO
                           , RF.PLACA_VEICULO
                           , LX_TIPO_EMISSAO
                           , LX_INDICADOR_PRESENCA
                           , ROMA.ID_STK_ROMANEIO
                           , RI.ID_STK_ROMANEIO_ITEM
                           , RF.DATA_PREV_ENTREGA
                        FROM 
                            LX_STK.STK_ROMANEIO_ITEM RI (NOLOCK)
                            INNER JOIN LX_STK.STK_ROMANEIO ROMA (NOLOCK) ON RI.ID_STK_ROMANEIO = ROMA.ID_STK_ROMANEIO
                            LEFT JOIN LX_STK.STK_ROMANEIO_NF RF (NOLOCK) ON RF.ID_STK_ROMANEIO = ROMA.ID_STK_ROMANEIO
                        WHERE
                            RI.ID_STK_ROMANEIO_ITEM in ({idStkRomaneioItem})
                    ";
                    // SqlQuery maps columns to properties by name and returns entities the context
                    // does not track. No navigation property is loaded, which is why the loop
                    // below fills them by hand.
                    lista = DbContext.Database.SqlQuery<STK_ROMANEIO_NF>(query).ToList();

                    if (lista != null && lista.Count > 0)
                    {
                        // Distinct person ids let all person records be read in one IN query
                        // instead of one query per row.
                        var idspjs = lista.Where(s => s.ID_PFJ != null)
                                         .Select(x => x.ID_PFJ)
                                         .Distinct()
                                         .ToList();

                        // Romaneio ids are collected the same way, skipping non-positive ones, so
                        // all their items come from a single query.
                        var idsRomaneio = lista.Where(s => s.ID_STK_ROMANEIO > 0)
                                                      .Select(x => x.ID_STK_ROMANEIO)
                                                      .Distinct()
                                                      .ToList();

                        List<TBC_PFJ> pfjs = DbContext.TBC_PFJ.Where(p => idspjs.Contains(p.ID_PFJ)).ToList();

                        List<STK_ROMANEIO_ITEM> stkRomaneioItens = DbContext.STK_ROMANEIO_ITEM.Where(p => idsRomaneio.Contains(p.ID_STK_ROMANEIO)).ToList();

                        foreach (var item in lista)
                        {
                            // A row with no matching person, such as one whose ID_PFJ is null from
                            // the left join, keeps TBC_PFJ null.
                            item.TBC_PFJ = pfjs.Where(s => s.ID_PFJ == item.ID_PFJ).FirstOrDefault();
                            // The romaneio is a new object holding only its id, not a row read
                            // from the database. Its item list holds every item of that romaneio,
                            // not just the requested ones. Example: asking for item 7 of romaneio
                            // 3, which has items 7, 8 and 9, attaches all three.
                            item.STK_ROMANEIO = new STK_ROMANEIO() { ID_STK_ROMANEIO = item.ID_STK_ROMANEIO };
                            item.STK_ROMANEIO.STK_ROMANEIO_ITEM_LISTA = stkRomaneioItens.Where(x => x.ID_STK_ROMANEIO == item.ID_STK_ROMANEIO).ToList();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DbContext = null;
                throw ex;
            }
            finally
            {
                // Runs on every exit, so DbContext is null after both success and failure.
                DbContext = null;
            }

            return lista;
        }

        /// <summary>
        /// Returns true once the script commits. It returns false when the script or the commit
        /// fails, since those errors are rolled back and not rethrown. Only failures outside that
        /// inner block, such as opening the transaction, reach the outer catch and are rethrown.
        /// </summary>
        public bool RemoverNotaFiscalEspelho(long idNotaFiscalSaida)
        {
            bool result = false;

            try
            {
                // The id is written into the batch as a number. Child tables go before their
                // parents: item-level tables before invoice items, parcels before invoice bills,
                // original-tax rows before item taxes, and items before the invoice. The romaneio
                // id is read before the update clears EX_ID_NOTA_FISCAL_SAIDA, since the lookup
                // would match nothing afterwards. If no invoice row matches, @ROMANEIO stays 0. If
                // several match, only one romaneio gets status 1 and document status 10.
                string script = string.Format(@"
                    DECLARE @NFSAIDA BIGINT = 0, @ROMANEIO BIGINT = 0;

                    SELECT @NFSAIDA = {0};

                    DELETE FROM [LX_LNF].[LNF_NOTA_FISCAL_SAIDA_ATENDIMENTO] 
                          WHERE ID_NOTA_FISCAL_SAIDA = @NFSAIDA;


                    DELETE FROM [LX_LNF].[LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO] 
                          WHERE ID_NOTA_FISCAL_ITEM_SAIDA IN(SELECT ID_NOTA_FISCAL_ITEM_SAIDA 
											                     FROM LX_LNF.LNF_NOTA_FISCAL_ITEM_SAIDA 
											                    WHERE ID_NOTA_FISCAL_SAIDA = @NFSAIDA);

                    DELETE FROM [LX_LNF].[LNF_NOTA_FISCAL_SAIDA_ROMANEIO] 
                          WHERE ID_NOTA_FISCAL_SAIDA = @NFSAIDA;

                    DELETE FROM [LX_LNF].[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO] 
                          WHERE ID_NOTA_FISCAL_ITEM_SAIDA IN(SELECT ID_NOTA_FISCAL_ITEM_SAIDA 
											                     FROM LX_LNF.LNF_NOTA_FISCAL_ITEM_SAIDA 
											                    WHERE ID_NOTA_FISCAL_SAIDA = @NFSAIDA);

                    DELETE FROM [LX_LNF].[LNF_NOTA_FISCAL_ITEM_RASTRO] 
                          WHERE ID_NOTA_FISCAL_ITEM_SAIDA IN(SELECT ID_NOTA_FISCAL_ITEM_SAIDA 
											                     FROM LX_LNF.LNF_NOTA_FISCAL_ITEM_SAIDA 
											                    WHERE ID_NOTA_FISCAL_SAIDA = @NFSAIDA);

                    DELETE FROM [LX_LNF].[LNF_NOTA_FISCAL_ITEM_RELACIONADA] 
                          WHERE ID_NOTA_FISCAL_ITEM_SAIDA IN(SELECT ID_NOTA_FISCAL_ITEM_SAIDA 
											                     FROM LX_LNF.LNF_NOTA_FISCAL_ITEM_SAIDA 
											                    WHERE ID_NOTA_FISCAL_SAIDA = @NFSAIDA);

                    DELETE FROM [LX_LNF].[LNF_NOTA_FISCAL_SAIDA_PARCELA] 
                          WHERE ID_NOTA_FISCAL_FATURA IN (SELECT ID_NOTA_FISCAL_FATURA 
									                        FROM LX_LNF.LNF_NOTA_FISCAL_SAIDA_FATURA 
									                       WHERE ID_NOTA_FISCAL_SAIDA = @NFSAIDA);

                    DELETE FROM LX_LNF.LNF_NOTA_FISCAL_LOG 
                          WHERE ID_NOTA_FISCAL_SAIDA = @NFSAIDA;

                    DELETE FROM LX_LNF.LNF_NOTA_FISCAL_SAIDA_FATURA 
                          WHERE ID_NOTA_FISCAL_SAIDA = @NFSAIDA;

                    DELETE FROM LX_LNF.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG 
	                      WHERE ID_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO IN(SELECT ID_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO 
													                     FROM LX_LNF.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO 
													                    WHERE ID_NOTA_FISCAL_ITEM_SAIDA IN ( SELECT ID_NOTA_FISCAL_ITEM_SAIDA 
																							                     FROM LX_LNF.LNF_NOTA_FISCAL_ITEM_SAIDA 
																							                    WHERE ID_NOTA_FISCAL_SAIDA = @NFSAIDA));

                    DELETE FROM LX_LNF.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO 
	                      WHERE ID_NOTA_FISCAL_ITEM_SAIDA IN (SELECT ID_NOTA_FISCAL_ITEM_SAIDA 
										                          FROM LX_LNF.LNF_NOTA_FISCAL_ITEM_SAIDA 
											                     WHERE ID_NOTA_FISCAL_SAIDA = @NFSAIDA);

                    DELETE FROM  LX_MVD.MVD_DOCUMENTO_MOV_RESUMO_NF
                          WHERE ID_NOTA_FISCAL_SAIDA = @NFSAIDA;

                    DELETE FROM LX_LNF.LNF_NOTA_FISCAL_ITEM_SAIDA 
                          WHERE ID_NOTA_FISCAL_SAIDA = @NFSAIDA;

                    DELETE FROM LX_LNF.LNF_NOTA_FISCAL_SAIDA 
                          WHERE ID_NOTA_FISCAL_SAIDA = @NFSAIDA;

                    SELECT 
                        @ROMANEIO = ID_STK_ROMANEIO 
                    FROM LX_STK.STK_ROMANEIO_NF (NOLOCK) 
                    WHERE 
                        EX_ID_NOTA_FISCAL_SAIDA = @NFSAIDA

                    UPDATE LX_STK.STK_ROMANEIO_NF  
                            SET NATUREZA_OPERACAO = NULL,
                                OBS_NOTA_FISCAL = NULL,
                                LX_STATUS_NFE = 18,
                                NF_NUMERO = NULL, 
                                NR_AVISO_RECEBTO = NULL,
                                NF_DANFE_CHAVE = NULL,
                                EX_ID_NOTA_FISCAL_SAIDA = NULL,
                                EX_ID_NOTA_FISCAL_ENTRADA = NULL,
                                DATA_EMISSAO = NULL
                    WHERE 
                        EX_ID_NOTA_FISCAL_SAIDA = @NFSAIDA;

                    UPDATE LX_STK.STK_ROMANEIO  
                            SET LX_STATUS_ROMANEIO = 1, 
                                LX_STATUS_DOCUMENTO = 10
                    WHERE 
                        ID_STK_ROMANEIO = @ROMANEIO;", idNotaFiscalSaida);

                // One transaction covers the whole batch, so a failing statement cannot leave only
                // part of the invoice deleted.
                using (var trans = DbContext.Database.BeginTransaction())
                {
                    try
                    {
                        int retorno = DbContext.Database.ExecuteSqlCommand(script);
                        trans.Commit();
                        result = true;
                    }
                    catch
                    {
                        // The error is swallowed here, so result stays false.
                        trans.Rollback();
                    }
                }
            }
            catch (Exception ex)
            {
                DbContext = null;
                throw ex;
            }
            finally
            {
                DbContext = null;
            }

            return result;
        }
    }
}

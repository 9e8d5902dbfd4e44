/*
 * Builds and runs SQL Server report queries over stock movements, SKU prices and store payments,
 * and maps the rows onto the Relatorio response types through the inherited DbContextOpl. The
 * stock report Relatorio0 comes in two overloads. The first computes opening and closing
 * quantities inside a single query with CTEs. The second runs a lighter movement query, then calls
 * PosicaoEstoque once per boundary date and joins those positions in memory on SKU id and trimmed
 * store code. The payment reports add optional filters as bound parameters, while the stock
 * queries write request values and caller-supplied code lists directly into the SQL text.
 */
using Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Request;
using Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Response;
using Beltaro.Opl.Estoque.Consulta.BV.Repository.Contracts;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace Beltaro.Opl.Estoque.Consulta.BV.Repository
{
    /// <summary>
    /// Holds no fields of its own. Each method builds its SQL from its arguments and, for a missing
    /// end date, the current clock. Mapped queries go through DbContextOpl, and PosicaoEstoque
    /// reads through a connection string from GetSqlConnection; both members come from Repository.
    /// </summary>
    public class ExportacaoRelatorioRepository : Repository, IExportacaoRelatorioRepository
    {        
        /// <summary>
        /// Returns one row per company, store and SKU, which is the ROW_NUMBER partition. Each row
        /// holds opening stock, purchases, sales, returns, other outflows, other inflows and
        /// closing stock, each with quantity, unit value, total and total at price, plus average
        /// costs and first and last purchase dates. CodSkus, CodLoja, CodArtigo, CodFilial and
        /// CodTabelaPreco are pasted inside IN (...), so each must already be a comma-separated
        /// list of SQL values; null or empty drops that filter. A call with exactly these ten
        /// arguments binds here rather than to the overload taking semQtdeIniFim, because C#
        /// prefers the candidate that needs no default filled in.
        /// </summary>
        public IEnumerable<Relatorio0Response> ConsultaRelatorio(Relatorio0Request req, int idBeltaro, int idGpecon, int userId, string idsGpeconString, string CodSkus, string CodLoja, string CodArtigo, string CodFilial, string CodTabelaPreco)
        {
            // Failures while the text is formatted or the query object is created land in the
            // catch below. Reading the rows happens later, when the caller enumerates the returned
            // result.
            try
            {
                // The string.Format arguments fill 27 numbered slots. Slots {2}/{3} and {5}/{6}
                // carry the same request value, and {8} and {10} both carry idBeltaro, so the
                // DECLARE can test a value for zero and reuse it. Dates go in as quoted yyyyMMdd
                // HH:mm:ss.fff literals: a missing start becomes the fixed literal written below,
                // and a missing end becomes the current time. The semicolon after the DECLARE list
                // is needed because a WITH clause must begin a new T-SQL statement.
                var sql = string.Format(@"
                                    DECLARE
	                                    @DATA_INICIAL DATETIME = '{0}'
	                                    , @DATA_FINAL DATETIME = '{1}'
	                                    , @ID_SKU INT = CASE WHEN {2} = 0 THEN NULL ELSE {3} END
                                        , @ID_STK_DEPOSITO INT = NULL
	                                    , @ID_FILIAL_PFJ INT =  {4}
                                        , @ID_TAB_PRECO INT = CASE WHEN {5} = 0 THEN NULL ELSE {6} END
	                                    , @INCLUIR_PRODUTO_SEM_MOV BIT = {7}
	                                    , @ID_BELTARO INT = CASE WHEN {8} = 0 THEN {9} ELSE {10} END
                                        , @ID_LOJA INT = {11}
                                        , @ID_ARTIGO INT = {12}
                                        ;

	                                WITH ESTOQUE_INI AS (
		                                SELECT 
			                                RomaItem.ID_SKU
			                                , Loja.ID_LOJA
			                                --, RomaItem.ID_STK_DEPOSITO
			                                , SUM(CASE 
					                                WHEN RomaItem.ID_STK_ROMANEIO_ITEM IS NULL THEN CAST(0 AS DECIMAL(18))
					                                ELSE (RomaItem.QTDE_ROMANEIO_ITEM * CAST(RomaItem.LX_FATOR_STK_MOV_QTDE AS DECIMAL(19,0)))
				                                END) AS QtdeTotal
		                                FROM  
			                                LX_STK.STK_ROMANEIO_ITEM AS RomaItem  WITH(NOLOCK)
			                                INNER JOIN LX_STK.STK_ROMANEIO AS Romaneio  WITH(NOLOCK)
				                                ON RomaItem.ID_STK_ROMANEIO = Romaneio.ID_STK_ROMANEIO 
			                                INNER JOIN LX_STK.STK_DEPOSITO AS DEPOSITO  WITH(NOLOCK)
				                                ON RomaItem.ID_STK_DEPOSITO = DEPOSITO.ID_STK_DEPOSITO
											AND DEPOSITO.INATIVO = 0
			                                LEFT JOIN LX_LJV.LJV_LOJA AS Loja  WITH(NOLOCK)
				                                ON Deposito.ID_LOJA = Loja.ID_LOJA 
			                                LEFT JOIN LX_PRD.PRD_SKU_PRODUTO SKU WITH(NOLOCK)
				                                ON SKU.ID_SKU = RomaItem.ID_SKU
			                                LEFT JOIN LX_PRD.PRD_ARTIGO ARTIGO WITH(NOLOCK) 
				                                ON ARTIGO.ID_ARTIGO = SKU.ID_ARTIGO
		                                WHERE
                                            RomaItem.LX_STATUS_ROMANEIO = 3
                                            AND Romaneio.LX_STATUS_ROMANEIO = 3
                                            AND RomaItem.ID_SKU = ISNULL(@ID_SKU, RomaItem.ID_SKU)
				                                {13}
				                                AND Romaneio.ID_BELTARO = ISNULL(@ID_BELTARO, Romaneio.ID_BELTARO)
				                                AND Romaneio.ID_GPECON IN ({14}) 	
				                                AND Loja.ID_LOJA = ISNULL(@ID_LOJA, Loja.ID_LOJA)
				                                AND Romaneio.DATA_STK_MOV < @DATA_INICIAL
                                                AND Romaneio.ID_FILIAL_PFJ = ISNULL(@ID_FILIAL_PFJ, Romaneio.ID_FILIAL_PFJ)
                                                {15}
                                                AND ARTIGO.ID_ARTIGO = ISNULL(@ID_ARTIGO, ARTIGO.ID_ARTIGO)
				                                --AND RomaItem.ID_STK_DEPOSITO = 105
		                                GROUP BY
			                                RomaItem.ID_SKU
			                                , Loja.ID_LOJA
					), 
					ESTOQUE_FIM AS (
		                                SELECT 
			                                RomaItem.ID_SKU
			                                , Loja.ID_LOJA
			                                --, RomaItem.ID_STK_DEPOSITO
			                                , SUM(CASE 
					                                WHEN RomaItem.ID_STK_ROMANEIO_ITEM IS NULL THEN CAST(0 AS DECIMAL(18))
					                                ELSE (RomaItem.QTDE_ROMANEIO_ITEM * CAST(RomaItem.LX_FATOR_STK_MOV_QTDE AS DECIMAL(19,0)))
				                                END) AS QtdeTotal
		                                FROM  
			                                LX_STK.STK_ROMANEIO_ITEM AS RomaItem  WITH(NOLOCK)
			                                INNER JOIN LX_STK.STK_ROMANEIO AS Romaneio  WITH(NOLOCK)
				                                ON RomaItem.ID_STK_ROMANEIO = Romaneio.ID_STK_ROMANEIO 
			                                INNER JOIN LX_STK.STK_DEPOSITO AS DEPOSITO  WITH(NOLOCK)
				                                ON RomaItem.ID_STK_DEPOSITO = DEPOSITO.ID_STK_DEPOSITO
											AND DEPOSITO.INATIVO = 0
			                                LEFT JOIN LX_LJV.LJV_LOJA AS Loja  WITH(NOLOCK)
				                                ON Deposito.ID_LOJA = Loja.ID_LOJA 
			                                LEFT JOIN LX_PRD.PRD_SKU_PRODUTO SKU WITH(NOLOCK)
				                                ON SKU.ID_SKU = RomaItem.ID_SKU
			                                LEFT JOIN LX_PRD.PRD_ARTIGO ARTIGO WITH(NOLOCK) 
				                                ON ARTIGO.ID_ARTIGO = SKU.ID_ARTIGO
		                                WHERE
                                            RomaItem.LX_STATUS_ROMANEIO = 3
                                            AND Romaneio.LX_STATUS_ROMANEIO = 3
                                            AND RomaItem.ID_SKU = ISNULL(@ID_SKU, RomaItem.ID_SKU)
				                                {16}
				                                AND Romaneio.ID_BELTARO = ISNULL(@ID_BELTARO, Romaneio.ID_BELTARO)
				                                AND Romaneio.ID_GPECON IN ({17}) 	
				                                AND Loja.ID_LOJA = ISNULL(@ID_LOJA, Loja.ID_LOJA)
				                                AND Romaneio.DATA_STK_MOV < @DATA_FINAL
                                                AND Romaneio.ID_FILIAL_PFJ = ISNULL(@ID_FILIAL_PFJ, Romaneio.ID_FILIAL_PFJ)
                                                {18}
                                                AND ARTIGO.ID_ARTIGO = ISNULL(@ID_ARTIGO, ARTIGO.ID_ARTIGO)
				                                --AND RomaItem.ID_STK_DEPOSITO = 105
		                                GROUP BY
			                                RomaItem.ID_SKU
			                                , Loja.ID_LOJA
					)


                                    SELECT {19}
		                                IdLoja = ID_LOJA
		                                , CodLoja = LTRIM(RTRIM(COD_LOJA))
		                                , DescLoja = LTRIM(RTRIM(DESC_LOJA))
		                                , IdSku = ID_SKU
		                                , CodSku = LTRIM(RTRIM(COD_SKU))
		                                , DescSku = LTRIM(RTRIM(DESC_SKU))
		                                --------------------------------------
		                                --------------------------------------
		                                , QtdeEstoqueInicial = CAST(QTDE_ESTOQUE_INICIAL AS INT)
		                                , CustoInicial = CAST(VALOR_UNITARIO_CUSTO_MEDIO_INICIAL AS DECIMAL(15,5))
		                                , ValorEstoqueInicial = CAST((QTDE_ESTOQUE_INICIAL * VALOR_UNITARIO_CUSTO_MEDIO_INICIAL) AS DECIMAL(15,5))
		                                , ValorEstoqueInicialPreco = CAST((QTDE_ESTOQUE_INICIAL * PRECO) AS DECIMAL(15,5))
		                                --------------------------------------
		                                --------------------------------------
		                                , QtdeComprada = CAST(QTDE_COMPRADA AS INT)
		                                , ValorUnitarioComprado = CAST(VALOR_UNITARIO_COMPRADO AS DECIMAL(15,5))
		                                , ValorComprado = CAST(VALOR_COMPRADO AS DECIMAL(15,5))
		                                , ValorCompradoPreco = CAST((QTDE_COMPRADA * PRECO) AS DECIMAL(15,5))
		                                --------------------------------------
		                                --------------------------------------
		                                , QtdeVendida = CAST(ABS(QTDE_VENDIDA) AS INT)
                                        , ValorUnitarioVenda = CAST(ABS(CASE WHEN QTDE_VENDIDA <> 0 THEN (VALOR_VENDA / QTDE_VENDIDA) ELSE 0 END) AS DECIMAL(15,5))
		                                , ValorVenda = CAST(VALOR_VENDA AS DECIMAL(15,5))
		                                , ValorVendaPreco = CAST((QTDE_VENDIDA * PRECO) AS DECIMAL(15,5))
		                                --------------------------------------
		                                --------------------------------------
		                                , QtdeDevolvida = CAST(QTDE_DEVOLVIDA AS INT)
		                                , ValorUnitarioDevolucao = CAST(VALOR_DEVOLUCAO_UNITARIO AS DECIMAL(15,5))
		                                , ValorDevolucao = CAST(VALOR_DEVOLUCAO AS DECIMAL(15,5))
		                                , ValorDevolucaoPreco = CAST((QTDE_DEVOLVIDA * PRECO) AS DECIMAL(15,5))
		                                --------------------------------------
		                                --------------------------------------
		                                , QtdeSaida = CAST(QTDE_SAIDA AS INT)
		                                , ValorUnitarioSaida = CAST(VALOR_SAIDA_UNITARIO AS DECIMAL(15,5))
		                                , ValorSaida = CAST(VALOR_SAIDA AS DECIMAL(15,5))
		                                , ValorSaidaPreco = CAST((QTDE_SAIDA * PRECO) AS DECIMAL(15,5))
		                                --------------------------------------
		                                --------------------------------------
		                                , QtdeEntrada = CAST(QTDE_ENTRADA AS INT)
		                                , ValorUnitarioEntrada = CAST(VALOR_ENTRADA_UNITARIO AS DECIMAL(15,5))
		                                , ValorEntrada = CAST(VALOR_ENTRADA AS DECIMAL(15,5))
		                                , ValorEntradaPreco = CAST((QTDE_ENTRADA * PRECO) AS DECIMAL(15,5))
		                                --------------------------------------
		                                --------------------------------------
		                                , QtdeEstoqueFinal = CAST(QTDE_ESTOQUE_FINAL AS INT)
		                                , CustoFinal = CAST(VALOR_UNITARIO_CUSTO_MEDIO_FINAL AS DECIMAL(15,5))
		                                , ValorEstoqueFinal = CAST((QTDE_ESTOQUE_FINAL * VALOR_UNITARIO_CUSTO_MEDIO_FINAL) AS DECIMAL(15,5))		
		                                , ValorEstoqueFinalPreco = CAST((QTDE_ESTOQUE_FINAL * PRECO) AS DECIMAL(15,5))
		                                --------------------------------------
		                                --------------------------------------
		                                , Preco = PRECO
		                                , DataPrimeiraCompra = PRIMEIRA_DATA_COMPRA
		                                , DataUltimaCompra = ULTIMA_DATA_COMPRA

                                    FROM
                                    (
                                        SELECT
		                                      ROW_NUMBER() OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU) AS RN
		                                      , LOJA.ID_LOJA
		                                      , LOJA.COD_LOJA
		                                      , LOJA.DESC_LOJA
		                                      , SUB_ROMANEIO.ID_SKU
		                                      , SUB_ROMANEIO.COD_SKU
		                                      , SUB_ROMANEIO.DESC_SKU
		                                      --------------------------------------
		                                      --------------------------------------
                                             , QTDE_ESTOQUE_INICIAL = ESTOQUE_INI.QtdeTotal
						 
		                                     -- , QTDE_ESTOQUE_INICIAL = SUM(CASE
								--		                         WHEN DATA_STK_MOV < @DATA_INICIAL
								--		                         THEN ISNULL((QTDE_ROMANEIO_ITEM * LX_FATOR_STK_MOV_QTDE), 0) 
								--		                         ELSE 0 
													   --                      END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)

		                                      , VALOR_UNITARIO_CUSTO_MEDIO_INICIAL = CASE
							                                                     WHEN DATA_CUSTO_INICAL <= @DATA_INICIAL
							                                                     THEN CUSTO_INICAL
							                                                     ELSE 0
							                                                     END
		                                      --------------------------------------
		                                      --------------------------------------
		                                      , QTDE_COMPRADA = SUM(CASE
											                                WHEN DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL 
											                                 AND ID_OPERACAO_FINALIDADE = '1000990'
											                                THEN ISNULL((QTDE_ROMANEIO_ITEM * LX_FATOR_STK_MOV_QTDE), 0)
											                                ELSE 0
												                            END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)
		                                      , VALOR_UNITARIO_COMPRADO = SUM(CASE
											                                  WHEN DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL
											                                     AND ID_OPERACAO_FINALIDADE = '1000990'
											                                  THEN ISNULL(CASE WHEN QTDE_ROMANEIO_ITEM = 0 THEN NULL ELSE (VALOR_ROMANEIO_ITEM / QTDE_ROMANEIO_ITEM) END, 0)
											                                  ELSE 0
											                              END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)
		                                      , VALOR_COMPRADO = SUM(CASE
												                         WHEN DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL
												                          AND ID_OPERACAO_FINALIDADE = '1000990'
												                         THEN ISNULL(VALOR_ROMANEIO_ITEM, 0)
												                         ELSE 0
												                         END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)
		                                      --------------------------------------
		                                      --------------------------------------

							  , QTDE_VENDIDA = SUM(CASE
						                                           WHEN DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL
									                                        AND ID_OPERACAO_FINALIDADE IN ('2000440', '2000520', '2000990', '2000999', '2198440', '2199990', '2199999')
						                                           THEN ISNULL((QTDE_ROMANEIO_ITEM * LX_FATOR_STK_MOV_QTDE),0)
						                                           ELSE 0
						                                       END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)

		                                      , VALOR_VENDA = SUM(CASE
						                                          WHEN DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL
							                                           AND ID_OPERACAO_FINALIDADE IN ('2000440', '2000520', '2000990', '2000999', '2198440', '2199990', '2199999')
						                                          THEN ISNULL(VALOR_ROMANEIO_ITEM,0)
						                                          ELSE 0
						                                      END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)
		                                      --------------------------------------
		                                      --------------------------------------
		                                      , QTDE_DEVOLVIDA = SUM(CASE
									                                             WHEN DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL
									                                          AND ID_OPERACAO_FINALIDADE IN ('1500999', '1500990')
									                                             THEN ISNULL((QTDE_ROMANEIO_ITEM * LX_FATOR_STK_MOV_QTDE),0)
									                                             ELSE 0
									                                         END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)
		                                      , VALOR_DEVOLUCAO_UNITARIO = SUM(CASE 
													                               WHEN DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL
														                              AND ID_OPERACAO_FINALIDADE IN ('1500999', '1500990')
														                              AND ISNULL(QTDE_ROMANEIO_ITEM,0) <> 0
													                               THEN (ISNULL(VALOR_ROMANEIO_ITEM,0) / ISNULL(QTDE_ROMANEIO_ITEM,0))
													                               ELSE 0
												                               END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)
		                                      , VALOR_DEVOLUCAO = SUM(CASE
									                                      WHEN DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL
										                                   AND ID_OPERACAO_FINALIDADE IN ('1500999', '1500990')
									                                      THEN ISNULL(VALOR_ROMANEIO_ITEM,0)
									                                      ELSE 0
									                                  END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)
		                                      --------------------------------------
		                                      --------------------------------------
		                                      , QTDE_SAIDA = SUM(CASE
						                                         WHEN DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL
										                              AND LX_FATOR_STK_MOV_QTDE = -1
							                                      AND ID_OPERACAO_FINALIDADE NOT IN ('2000440','2000520','2000990','2000999','2198440','2199990','2199999')
						                                         THEN ISNULL((QTDE_ROMANEIO_ITEM * LX_FATOR_STK_MOV_QTDE),0) 
						                                         ELSE 0
						                                     END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU) -- QTDE_OUTRAS_SAIDAS

		                                      , VALOR_SAIDA_UNITARIO = SUM(CASE 
													                           WHEN DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL
																				  AND LX_FATOR_STK_MOV_QTDE = -1
														                          AND ID_OPERACAO_FINALIDADE NOT IN ('2000440','2000520','2000990','2000999','2198440','2199990','2199999')
														                          AND ISNULL(QTDE_ROMANEIO_ITEM,0) <> 0
													                           THEN (ISNULL(VALOR_ROMANEIO_ITEM,0) / ISNULL(QTDE_ROMANEIO_ITEM,0))
													                           ELSE 0
												                           END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)
		                                      , VALOR_SAIDA = SUM(CASE
						                                          WHEN DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL
										                           AND LX_FATOR_STK_MOV_QTDE = -1
							                                       AND ID_OPERACAO_FINALIDADE NOT IN ('2000440','2000520','2000990','2000999','2198440','2199990','2199999')
						                                          THEN ISNULL(VALOR_ROMANEIO_ITEM,0)
						                                          ELSE 0
						                                      END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)
		                                      --------------------------------------
		                                      --------------------------------------
		                                      , QTDE_ENTRADA = SUM(CASE
						                                           WHEN DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL
												                        AND LX_FATOR_STK_MOV_QTDE = 1
									                                    AND ID_OPERACAO_FINALIDADE NOT IN ('1500999','1000990','1500990')
						                                           THEN ISNULL((QTDE_ROMANEIO_ITEM * LX_FATOR_STK_MOV_QTDE),0)
						                                           ELSE 0
						                                       END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)

		                                      , VALOR_ENTRADA_UNITARIO = SUM(CASE 
													                             WHEN DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL
																					AND LX_FATOR_STK_MOV_QTDE = 1
														                            AND ID_OPERACAO_FINALIDADE NOT IN ('1500999','1000990','1500990')
														                            AND ISNULL(QTDE_ROMANEIO_ITEM,0) <> 0
													                             THEN (ISNULL(VALOR_ROMANEIO_ITEM,0) / ISNULL(QTDE_ROMANEIO_ITEM,0))
													                             ELSE 0
												                             END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)
		                                      , VALOR_ENTRADA = SUM(CASE
						                                            WHEN DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL
											                         AND LX_FATOR_STK_MOV_QTDE = 1
								                                     AND ID_OPERACAO_FINALIDADE NOT IN ('1500999','1000990','1500990')
						                                            THEN ISNULL(VALOR_ROMANEIO_ITEM,0)
						                                            ELSE 0
						                                        END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)
		                                      --------------------------------------
		                                      --------------------------------------
                                              , QTDE_ESTOQUE_FINAL = ESTOQUE_FIM.QtdeTotal
                                              --, QTDE_ESTOQUE_FINAL = SUM(CASE
							 			        --	                           WHEN DATA_STK_MOV <= @DATA_FINAL
							 			        --	                           THEN ISNULL((QTDE_ROMANEIO_ITEM * LX_FATOR_STK_MOV_QTDE), 0)
							 			        --	                           ELSE 0
							 			        --	                       END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)

		                                      , VALOR_UNITARIO_CUSTO_MEDIO_FINAL = CASE
							                                                       WHEN DATA_CUSTO_FINAL <= @DATA_FINAL
							                                                       THEN CUSTO_FINAL
							                                                       ELSE 0
							                                                   END
		                                      --------------------------------------
		                                      --------------------------------------
		                                      , PRECO
		                                      , PRIMEIRA_DATA_COMPRA = MIN(CASE
						                                           WHEN SUB_ROMANEIO.ID_OPERACAO_FINALIDADE = '1000990'
						                                           THEN SUB_ROMANEIO.DATA_STK_MOV
						                                           ELSE NULL
						                                           END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)

		                                      , ULTIMA_DATA_COMPRA = MAX(CASE
						                                         WHEN SUB_ROMANEIO.ID_OPERACAO_FINALIDADE = '1000990'
						                                         THEN SUB_ROMANEIO.DATA_STK_MOV
						                                         ELSE NULL
						                                         END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)
                                          
	                                          FROM
		                                          LX_LJV.LJV_LOJA LOJA WITH(NOLOCK)
		                                          JOIN 
			                                          LX_TBC.TBC_FILIAL FILIAL WITH(NOLOCK)
				                                          ON FILIAL.ID_FILIAL_PFJ = LOJA.ID_FILIAL_PFJ 
                                                          {20}
                                                          {21}
                                                  LEFT JOIN
			                                          LX_TCS.TCS_USUARIO_FILIAL UF WITH(NOLOCK)  
				                                          ON UF.ID_USUARIO = {22}
		                                          LEFT JOIN
		                                          (
			                                          SELECT
				                                          RO.ID_BELTARO
				                                          , RO.ID_STK_ROMANEIO
				                                          , RO.ID_FILIAL_PFJ
				                                          , RO.ID_LOJA
				                                          , RO.ID_OPERACAO_FINALIDADE
				                                          , RO.LX_STATUS_ROMANEIO AS LX_STATUS_ROMANEIO_CABECALHO
				                                          , RO.DATA_STK_MOV
				                                          , RO.DATA_ROMANEIO
				                                          , RI.ID_STK_ROMANEIO_ITEM
				                                          , RI.ID_STK_DEPOSITO		
				                                          , SKU.ID_SKU
				                                          , RI.ID_STK_CUSTO
				                                          , RI.LX_STATUS_ROMANEIO AS LX_STATUS_ROMANEIO_ITEM
				                                          , RI.LX_FATOR_STK_MOV_QTDE
				                                          , RI.LX_FATOR_STK_MOV_VALOR
				                                          , RI.QTDE_ROMANEIO_ITEM
				                                          , RI.VALOR_ROMANEIO_ITEM
				                                          , CUSTO_INICAL.CUSTO_MEDIO AS CUSTO_INICAL
				                                          , CUSTO_FINAL.CUSTO_MEDIO AS CUSTO_FINAL
				                                          , CUSTO_INICAL.DATA_CUSTO AS DATA_CUSTO_INICAL
				                                          , CUSTO_FINAL.DATA_CUSTO AS DATA_CUSTO_FINAL
				                                          , SKU.COD_SKU
				                                          , SKU.DESC_SKU
				                                          , ISNULL(PRECO.PRECO, 0) AS PRECO
			                                          FROM 
				                                          LX_PRD.PRD_SKU_PRODUTO SKU WITH(NOLOCK)
				                                          LEFT JOIN
					                                          LX_STK.STK_ROMANEIO_ITEM RI WITH(NOLOCK)
						                                          ON RI.ID_SKU = SKU.ID_SKU
				                                          LEFT JOIN
					                                          LX_STK.STK_ROMANEIO RO WITH(NOLOCK)
						                                          ON RO.ID_STK_ROMANEIO = RI.ID_STK_ROMANEIO		
				                                          JOIN
					                                          LX_PRD.PRD_ARTIGO ARTIGO WITH(NOLOCK)
						                                          ON ARTIGO.ID_ARTIGO = SKU.ID_ARTIGO
				                                          LEFT JOIN 
					                                          LX_STK.STK_CUSTO CUSTO_INICAL WITH(NOLOCK)
						                                          ON 
							                                          CUSTO_INICAL.ID_STK_CUSTO = (
								                                          SELECT MAX(CT.ID_STK_CUSTO)
										                                          FROM LX_STK.STK_CUSTO CT WITH(NOLOCK)
										                                          WHERE CT.DATA_CUSTO <= @DATA_INICIAL
										  	                                        AND CT.ID_SKU = RI.ID_SKU  
										  	                                        AND CT.ID_FILIAL_PFJ = RO.ID_FILIAL_PFJ
										                                          GROUP BY ID_SKU, ID_FILIAL_PFJ
							                                          )
				                                          LEFT JOIN 
					                                          LX_STK.STK_CUSTO CUSTO_FINAL WITH(NOLOCK)
						                                          ON 
							                                          CUSTO_FINAL.ID_STK_CUSTO = (
								                                          SELECT MAX(CT.ID_STK_CUSTO)
										                                          FROM LX_STK.STK_CUSTO CT WITH(NOLOCK)
										                                          WHERE CT.DATA_CUSTO <= @DATA_FINAL
										  	                                        AND CT.ID_SKU = RI.ID_SKU  
										  	                                        AND CT.ID_FILIAL_PFJ = RO.ID_FILIAL_PFJ
										                                          GROUP BY ID_SKU, ID_FILIAL_PFJ
							                                          )
				                                          LEFT JOIN
					                                          LX_PRD.PRD_SKU_PRECO PRECO WITH(NOLOCK)
						                                          ON
							                                          PRECO.ID_TAB_PRECO = ISNULL(@ID_TAB_PRECO, RO.ID_TAB_PRECO)
                                                                      
							                                          AND PRECO.ID_SKU = RI.ID_SKU
							                                          AND PRECO.ID_LOJA = RO.ID_LOJA
                                                          LEFT JOIN 
                                                              LX_PRD.PRD_TABELA_PRECO TAB_PRECO WITH(NOLOCK)
								                                 ON
									                                PRECO.ID_TAB_PRECO = TAB_PRECO.ID_TAB_PRECO
				                                          WHERE 
					                                            RO.LX_STATUS_ROMANEIO = 3
					                                            AND RI.LX_STATUS_ROMANEIO = 3
                                                                AND RO.DATA_STK_MOV > (@DATA_INICIAL - 1)
                                                                {23}
					                                            AND RI.ID_SKU = ISNULL(@ID_SKU, RI.ID_SKU)
                                                                {24}
                                                                AND ARTIGO.ID_ARTIGO = ISNULL(@ID_ARTIGO, ARTIGO.ID_ARTIGO)
                                                                {25}
					                                            AND RI.ID_STK_DEPOSITO = ISNULL(@ID_STK_DEPOSITO, RI.ID_STK_DEPOSITO)
					                                            AND RO.ID_FILIAL_PFJ = ISNULL(@ID_FILIAL_PFJ, RO.ID_FILIAL_PFJ)
										                        AND RO.ID_LOJA = ISNULL(@ID_LOJA, RO.ID_LOJA)
										                        AND RO.ID_BELTARO = ISNULL(@ID_BELTARO, RO.ID_BELTARO)
					                                            AND RO.ID_GPECON IN ({26}) 					  
		                                          ) SUB_ROMANEIO
			                                          ON SUB_ROMANEIO.ID_LOJA = LOJA.ID_LOJA	
		                                  
		                                          LEFT JOIN
			                                          LX_STK.STK_DEPOSITO DEPOSITO WITH(NOLOCK)
				                                          ON
					                                          DEPOSITO.ID_FILIAL_PFJ = FILIAL.ID_FILIAL_PFJ
					                                          AND DEPOSITO.ID_STK_DEPOSITO = SUB_ROMANEIO.ID_STK_DEPOSITO
                                            	  
                                                  LEFT JOIN ESTOQUE_INI
										                on ESTOQUE_INI.ID_SKU = SUB_ROMANEIO.ID_SKU AND ESTOQUE_INI.ID_LOJA = LOJA.ID_LOJA
								  LEFT JOIN ESTOQUE_FIM
										                on ESTOQUE_FIM.ID_SKU = SUB_ROMANEIO.ID_SKU AND ESTOQUE_FIM.ID_LOJA = LOJA.ID_LOJA

		                                          WHERE
                                                    (@INCLUIR_PRODUTO_SEM_MOV = 0 AND SUB_ROMANEIO.DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL) OR (ISNULL(@INCLUIR_PRODUTO_SEM_MOV, 1) = 1)
                                                    AND SUB_ROMANEIO.ID_FILIAL_PFJ = ISNULL(@ID_FILIAL_PFJ, SUB_ROMANEIO.ID_FILIAL_PFJ)
                                                    
                                    ) SUB
                                        WHERE
	                                        RN = 1",
                                        req.DataEstoqueIni?.ToString("yyyyMMdd HH:mm:ss.fff") ?? "19000101 00:00:00.000"
                                        , req.DataEstoqueFim?.ToString("yyyyMMdd HH:mm:ss.fff") ?? DateTime.Now.ToString("yyyyMMdd HH:mm:ss.fff")
                                        , req.IdSku ?? 0
                                        , req.IdSku ?? 0
                                        , (req.IdFilialPfj != null && req.IdFilialPfj > 0) ? req.IdFilialPfj.ToString() : "NULL"
                                        , req.IdTabPreco ?? 0
                                        , req.IdTabPreco ?? 0
                                        , Convert.ToInt32(req.IndicaSemMovimentacao ?? false)
                                        , idBeltaro
                                        , idGpecon
                                        , idBeltaro
                                        , string.Format("{0}", req.IdLoja != null ? req.IdLoja.ToString() : "NULL")
                                        , string.Format("{0}", req.IdArtigo != null && req.IdArtigo != 0 ? req.IdArtigo.ToString() : "NULL")
                                        , !string.IsNullOrEmpty(CodSkus) ? "AND ((@ID_SKU IS NULL AND SKU.COD_SKU IN (" + CodSkus + ")) OR @ID_SKU IS NOT NULL)" : ""
                                        , idsGpeconString ?? "Romaneio.ID_GPECON"
                                        , !string.IsNullOrEmpty(CodArtigo) ? "AND ((@ID_ARTIGO IS NULL AND ARTIGO.COD_ARTIGO IN (" + CodArtigo + ")) OR @ID_ARTIGO IS NOT NULL)" : ""
                                        , !string.IsNullOrEmpty(CodSkus) ? "AND ((@ID_SKU IS NULL AND SKU.COD_SKU IN (" + CodSkus + ")) OR @ID_SKU IS NOT NULL)" : ""
                                        , idsGpeconString ?? "Romaneio.ID_GPECON"
                                        , !string.IsNullOrEmpty(CodArtigo) ? "AND ((@ID_ARTIGO IS NULL AND ARTIGO.COD_ARTIGO IN (" + CodArtigo + ")) OR @ID_ARTIGO IS NOT NULL)" : ""
                                        , (req.QtdeRegistrosQuery != null && req.QtdeRegistrosQuery >= 0) ? "TOP " + string.Format("{0}", req.QtdeRegistrosQuery) : ""
                                        , !string.IsNullOrEmpty(CodLoja) ? "AND LOJA.COD_LOJA IN (" + CodLoja + ")" : ""
                                        , !string.IsNullOrEmpty(CodFilial) ? "AND FILIAL.CODIGO_FILIAL IN (" + CodFilial + ")" : ""
                                        , userId
                                        , !string.IsNullOrEmpty(CodTabelaPreco) ? "AND ((@ID_TAB_PRECO IS NULL AND PRECO.ID_TAB_PRECO IN (" + CodTabelaPreco + ")) OR @ID_TAB_PRECO IS NOT NULL)" : ""
                                        , !string.IsNullOrEmpty(CodSkus) ? "AND ((@ID_SKU IS NULL AND SKU.COD_SKU IN (" + CodSkus + ")) OR @ID_SKU IS NOT NULL)" : ""
                                        , !string.IsNullOrEmpty(CodArtigo) ? "AND ((@ID_ARTIGO IS NULL AND ARTIGO.COD_ARTIGO IN (" + CodArtigo + ")) OR @ID_ARTIGO IS NOT NULL)" : ""
                                        , idsGpeconString ?? "RO.ID_GPECON"
                    );

                // The main query starts from every store joined to its filial and left-joins
                // SUB_ROMANEIO. That subquery brings each SKU with its romaneio items and headers
                // dated later than @DATA_INICIAL minus one day; subtracting 1 from a DATETIME
                // moves it back a whole day. For each boundary it adds the cost row with the
                // highest ID_STK_CUSTO dated on or before that boundary for the same SKU and
                // filial. It also adds the price from @ID_TAB_PRECO or, when that is NULL, from
                // the romaneio's own table, with a missing price read as 0. Its WHERE tests on RO
                // and RI columns drop SKUs that have no qualifying item.
                var retorno = DbContextOpl.Database.SqlQuery<Relatorio0Response>(sql);
                // Unlike the other overloads, this result is returned without ToList, so the SQL
                // runs when the caller enumerates it and any database error surfaces there,
                // outside this try block.
                return retorno;
            }
            catch (Exception ex)
            {
                // Wraps the failure in a plain Exception whose message is the Portuguese text
                // followed by the full ex.ToString(), stack trace included. The original is not
                // attached as InnerException.
                throw new Exception("Não foi possível consultar o relatório. " + ex);
            }
        }

        public IEnumerable<Relatorio1Response> ConsultaRelatorio(Relatorio1Request req)
        {
            // The ToList below reads every row before returning, so errors raised while the
            // procedure runs are also caught here.
            try
            {
                // Holds at most one bound parameter, @COD_SKU. The date, price table and store are
                // written into the EXEC text itself.
                var parameters = new List<SqlParameter>();

                // The date goes in as a quoted yyyy-MM-dd string for the current day, while
                // IdTabPreco and IdLoja are appended unquoted and so must print as plain numbers.
                // For example, table 5 and store 12 produce @idTabPreco = 5, @idLoja = 12.
                var sql = "EXEC [LX_PRD].[PRD_SKU_PRECO_LOJA] @data = '" + DateTime.Now.ToString("yyyy-MM-dd") +
                    "', @idTabPreco = " + req.IdTabPreco.ToString() + ", @idLoja = " + req.IdLoja.ToString();

                // Only a positive IdSku adds the SKU argument; null or 0 sends no @codSku at all.
                if (req.IdSku != null && req.IdSku > 0)
                {
                    // Binds the procedure argument @codSku to the local parameter @COD_SKU. Its
                    // value, added next, is req.CodSku turned into text.
                    sql += ", @codSku = @COD_SKU";
                    parameters.Add(new SqlParameter("@COD_SKU", req.CodSku.ToString()));
                }

                // This check and the next are complementary: true appends @exibeSemPreco = 1,
                // while false or null appends 0, so exactly one flag is always sent.
                if (req.IndicaSemPreco != null && req.IndicaSemPreco == true)
                    sql += ", @exibeSemPreco = 1";

                if (req.IndicaSemPreco == null || req.IndicaSemPreco == false)
                    sql += ", @exibeSemPreco = 0";

                // Ends the EXEC statement. With no SKU and IndicaSemPreco true, the finished text
                // reads EXEC [LX_PRD].[PRD_SKU_PRECO_LOJA] @data = 'today', @idTabPreco = 5,
                // @idLoja = 12, @exibeSemPreco = 1;
                sql += ";";

                // ToList reads every row inside the try, so procedure and mapping errors are
                // wrapped below. The procedure's result columns must match the Relatorio1Response
                // property names for the values to be filled.
                var response = DbContextOpl.Database.SqlQuery<Relatorio1Response>(sql, parameters.ToArray()).ToList();
                return response;
            }
            catch (Exception ex)
            {
                // Uses the same wrapping as the first report: Portuguese text plus ex.ToString(),
                // with no InnerException.
                throw new Exception("Não foi possível consultar o relatório. " + ex);
            }
        }

        /// <summary>
        /// Summarizes payments of non-cancelled attendances per filial, store, day, payment type,
        /// card administrator and installment count. It adds the payment values and counts payment
        /// rows for a date range, with an optional filial id or list of filial codes. Every request
        /// value reaches SQL through a SqlParameter.
        /// </summary>
        public IEnumerable<Relatorio2Response> ConsultaRelatorio(Relatorio2Request req)
        {
            try
            {
                // The base query joins attendance headers to their payments, payment types, filial
                // and store, with the card administrator optional. Type ids 1 and 7 are labelled
                // CARTAO DE CREDITO and 4 and 9 CARTAO DE DEBITO. For those four ids
                // Administradora shows the administrator description, which is NULL when no
                // administrator row matches; any other type repeats its own description. Cancelled
                // attendances, zero payments, attendance types other than '1' and payment
                // descriptions equal to Troca are excluded.
                var sqlBuilder = new StringBuilder(@"
                SELECT 
                    D.NOME_FILIAL AS NomeFilial,
                    F.DESC_LOJA   AS DescLoja,
                    CONVERT(varchar, CAST(A.DATA_ATENDIMENTO AS date), 103) AS Data,
                    CASE 
                        WHEN C.LX_ID_TIPO_PGTO IN (1, 7) THEN 'CARTAO DE CREDITO'
                        WHEN C.LX_ID_TIPO_PGTO IN (4, 9) THEN 'CARTAO DE DEBITO'
                        ELSE C.DESC_TIPO_PGTO
                    END AS DescricaoPagamento,
                    CASE 
                        WHEN C.LX_ID_TIPO_PGTO NOT IN (1, 4, 7, 9) THEN C.DESC_TIPO_PGTO
                        ELSE E.DESC_ADM_CARTAO
                    END AS Administradora,
                    B.PARCELAS_CARTAO AS ParcelasCartao,
                    SUM(B.VALOR) AS Valor,
                    COUNT(B.VALOR) AS VendasDistintas
                FROM LX_LJV.LJV_ATENDIMENTO A WITH(NOLOCK)
                JOIN LX_LJV.LJV_ATENDIMENTO_PGTO B WITH(NOLOCK)
                    ON A.ID_ATENDIMENTO = B.ID_ATENDIMENTO
                JOIN LX_LJV.LJV_TIPO_PGTO C WITH(NOLOCK)
                    ON B.LX_ID_TIPO_PGTO = C.LX_ID_TIPO_PGTO
                JOIN LX_TBC.TBC_FILIAL D WITH(NOLOCK)
                    ON A.ID_FILIAL_PFJ = D.ID_FILIAL_PFJ
                LEFT JOIN LX_LJV.LJV_ADM_CARTAO E WITH(NOLOCK)
                    ON B.ID_ADM_CARTAO = E.ID_ADM_CARTAO
                JOIN LX_LJV.LJV_LOJA F WITH(NOLOCK)
                    ON F.ID_LOJA = A.ID_LOJA
                WHERE 
                    A.ATENDIMENTO_CANCELADO = 'FALSE'
                    AND B.VALOR <> 0
                    AND A.LX_TIPO_ATENDIMENTO = '1'
                    AND C.DESC_TIPO_PGTO NOT IN ('Troca')
                    AND CAST(A.DATA_ATENDIMENTO AS date) BETWEEN @DATA_INI AND @DATA_FIM
                ");

                // The two date parameters are always added because the base WHERE always
                // references @DATA_INI and @DATA_FIM. Each optional filter adds its parameter only
                // together with its SQL.
                var parameters = new List<SqlParameter>();

                // datas
                parameters.Add(new SqlParameter("@DATA_INI", req.DataAtendimentoIni?.Date));
                // Both bounds are truncated to the day and compared with CAST(DATA_ATENDIMENTO AS
                // date). BETWEEN includes both ends, so equal start and end dates select that
                // whole day.
                parameters.Add(new SqlParameter("@DATA_FIM", req.DataAtendimentoFim?.Date));

                // idFilialPfj
                if (req.IdFilialPfj.HasValue && req.IdFilialPfj.Value > 0)
                {
                    // Appended on its own line after the base WHERE, so it joins the existing
                    // conditions with AND. A null, zero or negative IdFilialPfj adds nothing.
                    sqlBuilder.AppendLine("    AND A.ID_FILIAL_PFJ = @ID_FILIAL_PFJ");
                    parameters.Add(new SqlParameter("@ID_FILIAL_PFJ", req.IdFilialPfj.Value));
                }

                // Each filial code becomes its own numbered parameter, so the IN list holds only
                // parameter names. For example, codes " 01", null and "02 " yield IN (@CODFIL0,
                // @CODFIL1, @CODFIL2) with values 01, an empty string and 02.
                if (req.CodFilial != null && req.CodFilial.Length > 0)
                {
                    var filParams = new List<string>();
                    for (int i = 0; i < req.CodFilial.Length; i++)
                    {
                        var name = string.Format("@CODFIL{0}", i);
                        filParams.Add(name);
                        parameters.Add(new SqlParameter(name, (req.CodFilial[i] ?? string.Empty).Trim()));
                    }
                    if (filParams.Count > 0)
                    {
                        // Only written when at least one parameter name was collected, so the IN
                        // list is never empty.
                        sqlBuilder.AppendLine("    AND D.CODIGO_FILIAL IN (" + string.Join(", ", filParams) + ")");
                    }
                }

                // GROUP BY lists the raw type id and description rather than the derived label, so
                // credit types 1 and 7 stay separate rows that both read CARTAO DE CREDITO. ORDER
                // BY can use the output alias DescricaoPagamento, which places those rows next to
                // each other. VendasDistintas counts payment rows, so one attendance paid twice
                // with the same type, administrator and installments counts 2.
                sqlBuilder.AppendLine(@"
                GROUP BY 
                    D.NOME_FILIAL, 
                    F.DESC_LOJA,
                    C.DESC_TIPO_PGTO,  
                    C.LX_ID_TIPO_PGTO, 
                    E.DESC_ADM_CARTAO, 
                    B.PARCELAS_CARTAO,  
                    CAST(A.DATA_ATENDIMENTO AS date)
                ORDER BY 
                    D.NOME_FILIAL, 
                    F.DESC_LOJA,
                    DescricaoPagamento, 
                    E.DESC_ADM_CARTAO, 
                    B.PARCELAS_CARTAO
                ");

                var sql = sqlBuilder.ToString();

                // ToList runs the query inside the try. The parameter array carries the two dates
                // plus whatever filial parameters were added above.
                var response = DbContextOpl.Database.SqlQuery<Relatorio2Response>(sql, parameters.ToArray()).ToList();
                return response;
            }
            catch (Exception ex)
            {
                // Keeps the original exception as InnerException and adds only its Message to the
                // text, unlike the stock report handlers.
                throw new Exception("Não foi possível consultar o relatório 2. " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Produces the same payment summary as the Relatorio2 query with one difference, for
        /// payment type 8. Its ParcelasCartao becomes the number of payment rows in the group, and
        /// VendasDistintas becomes the number of distinct attendances. Other types keep the
        /// installment count and the payment-row count.
        /// </summary>
        public IEnumerable<Relatorio3Response> ConsultaRelatorio(Relatorio3Request req)
        {
            try
            {
                // PARCELAS_CARTAO is in the GROUP BY, so the CASE may mix that column with
                // aggregates. For example, type 8 payment rows from attendances A, A and B on one
                // day, with equal administrator and installments, form one group with
                // ParcelasCartao 3 and VendasDistintas 2. A card type with the same rows would
                // show its installment value and 3.
                var sqlBuilder = new StringBuilder(@"
                SELECT 
                    D.NOME_FILIAL AS NomeFilial,
                    F.DESC_LOJA   AS DescLoja,
                    CONVERT(varchar, CAST(A.DATA_ATENDIMENTO AS date), 103) AS Data,
                    CASE 
                        WHEN C.LX_ID_TIPO_PGTO IN (1, 7) THEN 'CARTAO DE CREDITO'
                        WHEN C.LX_ID_TIPO_PGTO IN (4, 9) THEN 'CARTAO DE DEBITO'
                        ELSE C.DESC_TIPO_PGTO
                    END AS DescricaoPagamento,
                    CASE 
                        WHEN C.LX_ID_TIPO_PGTO NOT IN (1, 4, 7, 9) THEN C.DESC_TIPO_PGTO
                        ELSE E.DESC_ADM_CARTAO
                    END AS Administradora,
                    CASE 
                        WHEN C.LX_ID_TIPO_PGTO = 8 THEN COUNT(B.ID_ATENDIMENTO)
                        ELSE B.PARCELAS_CARTAO
                    END AS ParcelasCartao,
                    SUM(B.VALOR) AS Valor,
                    CASE 
                        WHEN C.LX_ID_TIPO_PGTO = 8 THEN COUNT(DISTINCT B.ID_ATENDIMENTO)
                        ELSE COUNT(B.VALOR)
                    END AS VendasDistintas
                FROM LX_LJV.LJV_ATENDIMENTO A WITH(NOLOCK)
                JOIN LX_LJV.LJV_ATENDIMENTO_PGTO B WITH(NOLOCK)
                    ON A.ID_ATENDIMENTO = B.ID_ATENDIMENTO
                JOIN LX_LJV.LJV_TIPO_PGTO C WITH(NOLOCK)
                    ON B.LX_ID_TIPO_PGTO = C.LX_ID_TIPO_PGTO
                JOIN LX_TBC.TBC_FILIAL D WITH(NOLOCK)
                    ON A.ID_FILIAL_PFJ = D.ID_FILIAL_PFJ
                LEFT JOIN LX_LJV.LJV_ADM_CARTAO E WITH(NOLOCK)
                    ON B.ID_ADM_CARTAO = E.ID_ADM_CARTAO
                JOIN LX_LJV.LJV_LOJA F WITH(NOLOCK)
                    ON F.ID_LOJA = A.ID_LOJA
                WHERE 
                    A.ATENDIMENTO_CANCELADO = 'FALSE'
                    AND B.VALOR <> 0
                    AND A.LX_TIPO_ATENDIMENTO = '1'
                    AND C.DESC_TIPO_PGTO NOT IN ('Troca')
                    AND CAST(A.DATA_ATENDIMENTO AS date) BETWEEN @DATA_INI AND @DATA_FIM
                ");

                var parameters = new List<SqlParameter>();

                // datas
                parameters.Add(new SqlParameter("@DATA_INI", req.DataAtendimentoIni?.Date));
                // As in Relatorio2, both bounds are reduced to dates and included by BETWEEN.
                parameters.Add(new SqlParameter("@DATA_FIM", req.DataAtendimentoFim?.Date));

                // idFilialPfj
                if (req.IdFilialPfj.HasValue && req.IdFilialPfj.Value > 0)
                {
                    sqlBuilder.AppendLine("    AND A.ID_FILIAL_PFJ = @ID_FILIAL_PFJ");
                    parameters.Add(new SqlParameter("@ID_FILIAL_PFJ", req.IdFilialPfj.Value));
                }

                // Numbered parameters stand in for each trimmed filial code, and a null code is
                // sent as an empty string.
                if (req.CodFilial != null && req.CodFilial.Length > 0)
                {
                    var filParams = new List<string>();
                    for (int i = 0; i < req.CodFilial.Length; i++)
                    {
                        var name = string.Format("@CODFIL{0}", i);
                        filParams.Add(name);
                        parameters.Add(new SqlParameter(name, (req.CodFilial[i] ?? string.Empty).Trim()));
                    }
                    if (filParams.Count > 0)
                    {
                        sqlBuilder.AppendLine("    AND D.CODIGO_FILIAL IN (" + string.Join(", ", filParams) + ")");
                    }
                }

                // Grouping by PARCELAS_CARTAO still splits type 8 payments with different
                // installment values into separate rows, and each row gets its own counts.
                sqlBuilder.AppendLine(@"
                GROUP BY 
                    D.NOME_FILIAL, 
                    F.DESC_LOJA,
                    C.DESC_TIPO_PGTO,  
                    C.LX_ID_TIPO_PGTO, 
                    E.DESC_ADM_CARTAO, 
                    B.PARCELAS_CARTAO,  
                    CAST(A.DATA_ATENDIMENTO AS date)
                ORDER BY 
                    D.NOME_FILIAL, 
                    F.DESC_LOJA,
                    DescricaoPagamento, 
                    E.DESC_ADM_CARTAO, 
                    B.PARCELAS_CARTAO");

                var sql = sqlBuilder.ToString();

                // Materializes inside the try, so SQL and mapping errors are wrapped below with a
                // message that names report 3.
                var response = DbContextOpl.Database.SqlQuery<Relatorio3Response>(sql, parameters.ToArray()).ToList();
                return response;
            }
            catch (Exception ex)
            {
                throw new Exception("Não foi possível consultar o relatório 3. " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Produces the same row shape as the first overload in two stages. A movement query first
        /// leaves the opening and closing quantities at 0 and exposes the average unit costs
        /// separately. Two PosicaoEstoque calls then supply the quantities, which are merged in
        /// memory. Because semQtdeIniFim has a default, a ten-argument call resolves to the other
        /// overload, and reaching this one takes an explicit eleventh argument.
        /// </summary>
        public IEnumerable<Relatorio0Response> ConsultaRelatorio(Relatorio0Request req, int idBeltaro, int idGpecon, int userId, string idsGpeconString, string CodSkus, string CodLoja, string CodArtigo, string CodFilial, string CodTabelaPreco, bool semQtdeIniFim = true)
        {
            // retorno stays null unless the movement query returns rows, so an empty report
            // reaches the caller as null, not as an empty sequence.
            try
            {
                // duas buscas: uma que traz informacoes como custo, compra, venda, preco e tudo relacionado aos LX_STK.STK_ROMANEIO_ITEM no periodo inicial e final
                // outra que traz qtde entre periodo inicial e final.
                IEnumerable<Relatorio0Response> retorno = null;
                // This SQL repeats the first overload's movement query without the ESTOQUE_INI and
                // ESTOQUE_FIM CTEs and their joins. QTDE_ESTOQUE_INICIAL and QTDE_ESTOQUE_FINAL
                // are fixed at 0, so every stock quantity and stock value column computed here is
                // 0 and is rebuilt after the query. No WITH clause follows, so the DECLARE list
                // needs no closing semicolon.
                var sql = string.Format(@"
                                    DECLARE
	                                    @DATA_INICIAL DATETIME = '{0}'
	                                    , @DATA_FINAL DATETIME = '{1}'
	                                    , @ID_SKU INT = CASE WHEN {2} = 0 THEN NULL ELSE {3} END
                                        , @ID_STK_DEPOSITO INT = NULL
	                                    , @ID_FILIAL_PFJ INT =  {4}
                                        , @ID_TAB_PRECO INT = CASE WHEN {5} = 0 THEN NULL ELSE {6} END
	                                    , @INCLUIR_PRODUTO_SEM_MOV BIT = {7}
	                                    , @ID_BELTARO INT = CASE WHEN {8} = 0 THEN {9} ELSE {10} END
                                        , @ID_LOJA INT = {11}
                                        , @ID_ARTIGO INT = {12}
                                        

                                    SELECT {13}
		                                IdLoja = ID_LOJA
		                                , CodLoja = LTRIM(RTRIM(COD_LOJA))
		                                , DescLoja = LTRIM(RTRIM(DESC_LOJA))
		                                , IdSku = ID_SKU
		                                , CodSku = LTRIM(RTRIM(COD_SKU))
		                                , DescSku = LTRIM(RTRIM(DESC_SKU))
		                                --------------------------------------
		                                --------------------------------------
		                                , QtdeEstoqueInicial = CAST(QTDE_ESTOQUE_INICIAL AS INT)
		                                , CustoInicial = CAST(VALOR_UNITARIO_CUSTO_MEDIO_INICIAL AS DECIMAL(15,5))
		                                , ValorEstoqueInicial = CAST((QTDE_ESTOQUE_INICIAL * VALOR_UNITARIO_CUSTO_MEDIO_INICIAL) AS DECIMAL(15,5))
		                                , ValorEstoqueInicialPreco = CAST((QTDE_ESTOQUE_INICIAL * PRECO) AS DECIMAL(15,5))
                                        , ValorUnitarioCustoMedioInicial = CAST(VALOR_UNITARIO_CUSTO_MEDIO_INICIAL AS DECIMAL(15,5))  -- não deve aparecer no relatorio final
		                                --------------------------------------
		                                --------------------------------------
		                                , QtdeComprada = CAST(QTDE_COMPRADA AS INT)
		                                , ValorUnitarioComprado = CAST(VALOR_UNITARIO_COMPRADO AS DECIMAL(15,5))
		                                , ValorComprado = CAST(VALOR_COMPRADO AS DECIMAL(15,5))
		                                , ValorCompradoPreco = CAST((QTDE_COMPRADA * PRECO) AS DECIMAL(15,5))
		                                --------------------------------------
		                                --------------------------------------
		                                , QtdeVendida = CAST(ABS(QTDE_VENDIDA) AS INT)
                                        , ValorUnitarioVenda = CAST(ABS(CASE WHEN QTDE_VENDIDA <> 0 THEN (VALOR_VENDA / QTDE_VENDIDA) ELSE 0 END) AS DECIMAL(15,5))
		                                , ValorVenda = CAST(VALOR_VENDA AS DECIMAL(15,5))
		                                , ValorVendaPreco = CAST((QTDE_VENDIDA * PRECO) AS DECIMAL(15,5))
		                                --------------------------------------
		                                --------------------------------------
		                                , QtdeDevolvida = CAST(QTDE_DEVOLVIDA AS INT)
		                                , ValorUnitarioDevolucao = CAST(VALOR_DEVOLUCAO_UNITARIO AS DECIMAL(15,5))
		                                , ValorDevolucao = CAST(VALOR_DEVOLUCAO AS DECIMAL(15,5))
		                                , ValorDevolucaoPreco = CAST((QTDE_DEVOLVIDA * PRECO) AS DECIMAL(15,5))
		                                --------------------------------------
		                                --------------------------------------
		                                , QtdeSaida = CAST(QTDE_SAIDA AS INT)
		                                , ValorUnitarioSaida = CAST(VALOR_SAIDA_UNITARIO AS DECIMAL(15,5))
		                                , ValorSaida = CAST(VALOR_SAIDA AS DECIMAL(15,5))
		                                , ValorSaidaPreco = CAST((QTDE_SAIDA * PRECO) AS DECIMAL(15,5))
		                                --------------------------------------
		                                --------------------------------------
		                                , QtdeEntrada = CAST(QTDE_ENTRADA AS INT)
		                                , ValorUnitarioEntrada = CAST(VALOR_ENTRADA_UNITARIO AS DECIMAL(15,5))
		                                , ValorEntrada = CAST(VALOR_ENTRADA AS DECIMAL(15,5))
		                                , ValorEntradaPreco = CAST((QTDE_ENTRADA * PRECO) AS DECIMAL(15,5))
		                                --------------------------------------
		                                --------------------------------------
		                                , QtdeEstoqueFinal = CAST(QTDE_ESTOQUE_FINAL AS INT)
		                                , CustoFinal = CAST(VALOR_UNITARIO_CUSTO_MEDIO_FINAL AS DECIMAL(15,5))
		                                , ValorEstoqueFinal = CAST((QTDE_ESTOQUE_FINAL * VALOR_UNITARIO_CUSTO_MEDIO_FINAL) AS DECIMAL(15,5))		
		                                , ValorEstoqueFinalPreco = CAST((QTDE_ESTOQUE_FINAL * PRECO) AS DECIMAL(15,5))
                                        , ValorUnitarioCustoMedioFinal = CAST(VALOR_UNITARIO_CUSTO_MEDIO_FINAL AS DECIMAL(15,5)) -- não deve aparecer no relatorio final
		                                --------------------------------------
		                                --------------------------------------
		                                , Preco = PRECO
		                                , DataPrimeiraCompra = PRIMEIRA_DATA_COMPRA
		                                , DataUltimaCompra = ULTIMA_DATA_COMPRA

                                    FROM
                                    (
                                        SELECT
		                                      ROW_NUMBER() OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU) AS RN
		                                      , LOJA.ID_LOJA
		                                      , LOJA.COD_LOJA
		                                      , LOJA.DESC_LOJA
		                                      , SUB_ROMANEIO.ID_SKU
		                                      , SUB_ROMANEIO.COD_SKU
		                                      , SUB_ROMANEIO.DESC_SKU
		                                      --------------------------------------
		                                      --------------------------------------
                                             , QTDE_ESTOQUE_INICIAL = 0 
						 
		                                     -- , QTDE_ESTOQUE_INICIAL = ESTOQUE_INI.QtdeTotal
		                                     -- , QTDE_ESTOQUE_INICIAL = SUM(CASE
								--		                         WHEN DATA_STK_MOV < @DATA_INICIAL
								--		                         THEN ISNULL((QTDE_ROMANEIO_ITEM * LX_FATOR_STK_MOV_QTDE), 0) 
								--		                         ELSE 0 
													   --                      END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)

		                                      , VALOR_UNITARIO_CUSTO_MEDIO_INICIAL = CASE
							                                                     WHEN DATA_CUSTO_INICAL <= @DATA_INICIAL
							                                                     THEN CUSTO_INICAL
							                                                     ELSE 0
							                                                     END
		                                      --------------------------------------
		                                      --------------------------------------
		                                      , QTDE_COMPRADA = SUM(CASE
											                                WHEN DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL 
											                                 AND ID_OPERACAO_FINALIDADE = '1000990'
											                                THEN ISNULL((QTDE_ROMANEIO_ITEM * LX_FATOR_STK_MOV_QTDE), 0)
											                                ELSE 0
												                            END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)
		                                      , VALOR_UNITARIO_COMPRADO = SUM(CASE
											                                  WHEN DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL
											                                     AND ID_OPERACAO_FINALIDADE = '1000990'
											                                  THEN ISNULL(CASE WHEN QTDE_ROMANEIO_ITEM = 0 THEN NULL ELSE (VALOR_ROMANEIO_ITEM / QTDE_ROMANEIO_ITEM) END, 0)
											                                  ELSE 0
											                              END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)
		                                      , VALOR_COMPRADO = SUM(CASE
												                         WHEN DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL
												                          AND ID_OPERACAO_FINALIDADE = '1000990'
												                         THEN ISNULL(VALOR_ROMANEIO_ITEM, 0)
												                         ELSE 0
												                         END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)
		                                      --------------------------------------
		                                      --------------------------------------

							  , QTDE_VENDIDA = SUM(CASE
						                                           WHEN DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL
									                                        AND ID_OPERACAO_FINALIDADE IN ('2000440', '2000520', '2000990', '2000999', '2198440', '2199990', '2199999')
						                                           THEN ISNULL((QTDE_ROMANEIO_ITEM * LX_FATOR_STK_MOV_QTDE),0)
						                                           ELSE 0
						                                       END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)

		                                      , VALOR_VENDA = SUM(CASE
						                                          WHEN DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL
							                                           AND ID_OPERACAO_FINALIDADE IN ('2000440', '2000520', '2000990', '2000999', '2198440', '2199990', '2199999')
						                                          THEN ISNULL(VALOR_ROMANEIO_ITEM,0)
						                                          ELSE 0
						                                      END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)
		                                      --------------------------------------
		                                      --------------------------------------
		                                      , QTDE_DEVOLVIDA = SUM(CASE
									                                             WHEN DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL
									                                          AND ID_OPERACAO_FINALIDADE IN ('1500999', '1500990')
									                                             THEN ISNULL((QTDE_ROMANEIO_ITEM * LX_FATOR_STK_MOV_QTDE),0)
									                                             ELSE 0
									                                         END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)
		                                      , VALOR_DEVOLUCAO_UNITARIO = SUM(CASE 
													                               WHEN DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL
														                              AND ID_OPERACAO_FINALIDADE IN ('1500999', '1500990')
														                              AND ISNULL(QTDE_ROMANEIO_ITEM,0) <> 0
													                               THEN (ISNULL(VALOR_ROMANEIO_ITEM,0) / ISNULL(QTDE_ROMANEIO_ITEM,0))
													                               ELSE 0
												                               END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)
		                                      , VALOR_DEVOLUCAO = SUM(CASE
									                                      WHEN DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL
										                                   AND ID_OPERACAO_FINALIDADE IN ('1500999', '1500990')
									                                      THEN ISNULL(VALOR_ROMANEIO_ITEM,0)
									                                      ELSE 0
									                                  END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)
		                                      --------------------------------------
		                                      --------------------------------------
		                                      , QTDE_SAIDA = SUM(CASE
						                                         WHEN DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL
										                              AND LX_FATOR_STK_MOV_QTDE = -1
							                                      AND ID_OPERACAO_FINALIDADE NOT IN ('2000440','2000520','2000990','2000999','2198440','2199990','2199999')
						                                         THEN ISNULL((QTDE_ROMANEIO_ITEM * LX_FATOR_STK_MOV_QTDE),0) 
						                                         ELSE 0
						                                     END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU) -- QTDE_OUTRAS_SAIDAS

		                                      , VALOR_SAIDA_UNITARIO = SUM(CASE 
													                           WHEN DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL
																				  AND LX_FATOR_STK_MOV_QTDE = -1
														                          AND ID_OPERACAO_FINALIDADE NOT IN ('2000440','2000520','2000990','2000999','2198440','2199990','2199999')
														                          AND ISNULL(QTDE_ROMANEIO_ITEM,0) <> 0
													                           THEN (ISNULL(VALOR_ROMANEIO_ITEM,0) / ISNULL(QTDE_ROMANEIO_ITEM,0))
													                           ELSE 0
												                           END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)
		                                      , VALOR_SAIDA = SUM(CASE
						                                          WHEN DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL
										                           AND LX_FATOR_STK_MOV_QTDE = -1
							                                       AND ID_OPERACAO_FINALIDADE NOT IN ('2000440','2000520','2000990','2000999','2198440','2199990','2199999')
						                                          THEN ISNULL(VALOR_ROMANEIO_ITEM,0)
						                                          ELSE 0
						                                      END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)
		                                      --------------------------------------
		                                      --------------------------------------
		                                      , QTDE_ENTRADA = SUM(CASE
						                                           WHEN DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL
												                        AND LX_FATOR_STK_MOV_QTDE = 1
									                                    AND ID_OPERACAO_FINALIDADE NOT IN ('1500999','1000990','1500990')
						                                           THEN ISNULL((QTDE_ROMANEIO_ITEM * LX_FATOR_STK_MOV_QTDE),0)
						                                           ELSE 0
						                                       END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)

		                                      , VALOR_ENTRADA_UNITARIO = SUM(CASE 
													                             WHEN DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL
																					AND LX_FATOR_STK_MOV_QTDE = 1
														                            AND ID_OPERACAO_FINALIDADE NOT IN ('1500999','1000990','1500990')
														                            AND ISNULL(QTDE_ROMANEIO_ITEM,0) <> 0
													                             THEN (ISNULL(VALOR_ROMANEIO_ITEM,0) / ISNULL(QTDE_ROMANEIO_ITEM,0))
													                             ELSE 0
												                             END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)
		                                      , VALOR_ENTRADA = SUM(CASE
						                                            WHEN DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL
											                         AND LX_FATOR_STK_MOV_QTDE = 1
								                                     AND ID_OPERACAO_FINALIDADE NOT IN ('1500999','1000990','1500990')
						                                            THEN ISNULL(VALOR_ROMANEIO_ITEM,0)
						                                            ELSE 0
						                                        END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)
		                                      --------------------------------------
		                                      --------------------------------------
                                              , QTDE_ESTOQUE_FINAL = 0
                                              -- , QTDE_ESTOQUE_FINAL = ESTOQUE_FIM.QtdeTotal
                                              --, QTDE_ESTOQUE_FINAL = SUM(CASE
							 			        --	                           WHEN DATA_STK_MOV <= @DATA_FINAL
							 			        --	                           THEN ISNULL((QTDE_ROMANEIO_ITEM * LX_FATOR_STK_MOV_QTDE), 0)
							 			        --	                           ELSE 0
							 			        --	                       END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)

		                                      , VALOR_UNITARIO_CUSTO_MEDIO_FINAL = CASE
							                                                       WHEN DATA_CUSTO_FINAL <= @DATA_FINAL
							                                                       THEN CUSTO_FINAL
							                                                       ELSE 0
							                                                   END
		                                      --------------------------------------
		                                      --------------------------------------
		                                      , PRECO
		                                      , PRIMEIRA_DATA_COMPRA = MIN(CASE
						                                           WHEN SUB_ROMANEIO.ID_OPERACAO_FINALIDADE = '1000990'
						                                           THEN SUB_ROMANEIO.DATA_STK_MOV
						                                           ELSE NULL
						                                           END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)

		                                      , ULTIMA_DATA_COMPRA = MAX(CASE
						                                         WHEN SUB_ROMANEIO.ID_OPERACAO_FINALIDADE = '1000990'
						                                         THEN SUB_ROMANEIO.DATA_STK_MOV
						                                         ELSE NULL
						                                         END) OVER (PARTITION BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU ORDER BY LOJA.ID_BELTARO, LOJA.ID_LOJA, SUB_ROMANEIO.ID_SKU)
                                          
	                                          FROM
		                                          LX_LJV.LJV_LOJA LOJA WITH(NOLOCK)
		                                          JOIN 
			                                          LX_TBC.TBC_FILIAL FILIAL WITH(NOLOCK)
				                                          ON FILIAL.ID_FILIAL_PFJ = LOJA.ID_FILIAL_PFJ 
                                                          {14}
                                                          {15}
                                                  LEFT JOIN
			                                          LX_TCS.TCS_USUARIO_FILIAL UF WITH(NOLOCK)  
				                                          ON UF.ID_USUARIO = {16}
		                                          LEFT JOIN
		                                          (
			                                          SELECT
				                                          RO.ID_BELTARO
				                                          , RO.ID_STK_ROMANEIO
				                                          , RO.ID_FILIAL_PFJ
				                                          , RO.ID_LOJA
				                                          , RO.ID_OPERACAO_FINALIDADE
				                                          , RO.LX_STATUS_ROMANEIO AS LX_STATUS_ROMANEIO_CABECALHO
				                                          , RO.DATA_STK_MOV
				                                          , RO.DATA_ROMANEIO
				                                          , RI.ID_STK_ROMANEIO_ITEM
				                                          , RI.ID_STK_DEPOSITO		
				                                          , SKU.ID_SKU
				                                          , RI.ID_STK_CUSTO
				                                          , RI.LX_STATUS_ROMANEIO AS LX_STATUS_ROMANEIO_ITEM
				                                          , RI.LX_FATOR_STK_MOV_QTDE
				                                          , RI.LX_FATOR_STK_MOV_VALOR
				                                          , RI.QTDE_ROMANEIO_ITEM
				                                          , RI.VALOR_ROMANEIO_ITEM
				                                          , CUSTO_INICAL.CUSTO_MEDIO AS CUSTO_INICAL
				                                          , CUSTO_FINAL.CUSTO_MEDIO AS CUSTO_FINAL
				                                          , CUSTO_INICAL.DATA_CUSTO AS DATA_CUSTO_INICAL
				                                          , CUSTO_FINAL.DATA_CUSTO AS DATA_CUSTO_FINAL
				                                          , SKU.COD_SKU
				                                          , SKU.DESC_SKU
				                                          , ISNULL(PRECO.PRECO, 0) AS PRECO
			                                          FROM 
				                                          LX_PRD.PRD_SKU_PRODUTO SKU WITH(NOLOCK)
				                                          LEFT JOIN
					                                          LX_STK.STK_ROMANEIO_ITEM RI WITH(NOLOCK)
						                                          ON RI.ID_SKU = SKU.ID_SKU
				                                          LEFT JOIN
					                                          LX_STK.STK_ROMANEIO RO WITH(NOLOCK)
						                                          ON RO.ID_STK_ROMANEIO = RI.ID_STK_ROMANEIO		
				                                          JOIN
					                                          LX_PRD.PRD_ARTIGO ARTIGO WITH(NOLOCK)
						                                          ON ARTIGO.ID_ARTIGO = SKU.ID_ARTIGO
				                                          LEFT JOIN 
					                                          LX_STK.STK_CUSTO CUSTO_INICAL WITH(NOLOCK)
						                                          ON 
							                                          CUSTO_INICAL.ID_STK_CUSTO = (
								                                          SELECT MAX(CT.ID_STK_CUSTO)
										                                          FROM LX_STK.STK_CUSTO CT WITH(NOLOCK)
										                                          WHERE CT.DATA_CUSTO <= @DATA_INICIAL
										  	                                        AND CT.ID_SKU = RI.ID_SKU  
										  	                                        AND CT.ID_FILIAL_PFJ = RO.ID_FILIAL_PFJ
										                                          GROUP BY ID_SKU, ID_FILIAL_PFJ
							                                          )
				                                          LEFT JOIN 
					                                          LX_STK.STK_CUSTO CUSTO_FINAL WITH(NOLOCK)
						                                          ON 
							                                          CUSTO_FINAL.ID_STK_CUSTO = (
								                                          SELECT MAX(CT.ID_STK_CUSTO)
										                                          FROM LX_STK.STK_CUSTO CT WITH(NOLOCK)
										                                          WHERE CT.DATA_CUSTO <= @DATA_FINAL
										  	                                        AND CT.ID_SKU = RI.ID_SKU  
										  	                                        AND CT.ID_FILIAL_PFJ = RO.ID_FILIAL_PFJ
										                                          GROUP BY ID_SKU, ID_FILIAL_PFJ
							                                          )
				                                          LEFT JOIN
					                                          LX_PRD.PRD_SKU_PRECO PRECO WITH(NOLOCK)
						                                          ON
							                                          PRECO.ID_TAB_PRECO = ISNULL(@ID_TAB_PRECO, RO.ID_TAB_PRECO)
                                                                      
							                                          AND PRECO.ID_SKU = RI.ID_SKU
							                                          AND PRECO.ID_LOJA = RO.ID_LOJA
                                                          LEFT JOIN 
                                                              LX_PRD.PRD_TABELA_PRECO TAB_PRECO WITH(NOLOCK)
								                                 ON
									                                PRECO.ID_TAB_PRECO = TAB_PRECO.ID_TAB_PRECO
				                                          WHERE 
					                                            RO.LX_STATUS_ROMANEIO = 3
					                                            AND RI.LX_STATUS_ROMANEIO = 3
                                                                AND RO.DATA_STK_MOV > (@DATA_INICIAL - 1)
                                                                {17}
					                                            AND RI.ID_SKU = ISNULL(@ID_SKU, RI.ID_SKU)
                                                                {18}
                                                                AND ARTIGO.ID_ARTIGO = ISNULL(@ID_ARTIGO, ARTIGO.ID_ARTIGO)
                                                                {19}
					                                            AND RI.ID_STK_DEPOSITO = ISNULL(@ID_STK_DEPOSITO, RI.ID_STK_DEPOSITO)
					                                            AND RO.ID_FILIAL_PFJ = ISNULL(@ID_FILIAL_PFJ, RO.ID_FILIAL_PFJ)
										                        AND RO.ID_LOJA = ISNULL(@ID_LOJA, RO.ID_LOJA)
										                        AND RO.ID_BELTARO = ISNULL(@ID_BELTARO, RO.ID_BELTARO)
					                                            AND RO.ID_GPECON IN ({20}) 					  
		                                          ) SUB_ROMANEIO
			                                          ON SUB_ROMANEIO.ID_LOJA = LOJA.ID_LOJA	
		                                  
		                                          LEFT JOIN
			                                          LX_STK.STK_DEPOSITO DEPOSITO WITH(NOLOCK)
				                                          ON
					                                          DEPOSITO.ID_FILIAL_PFJ = FILIAL.ID_FILIAL_PFJ
					                                          AND DEPOSITO.ID_STK_DEPOSITO = SUB_ROMANEIO.ID_STK_DEPOSITO
                                            	  
		                                          WHERE
                                                    (@INCLUIR_PRODUTO_SEM_MOV = 0 AND SUB_ROMANEIO.DATA_STK_MOV BETWEEN @DATA_INICIAL AND @DATA_FINAL) OR (ISNULL(@INCLUIR_PRODUTO_SEM_MOV, 1) = 1)
                                                    AND SUB_ROMANEIO.ID_FILIAL_PFJ = ISNULL(@ID_FILIAL_PFJ, SUB_ROMANEIO.ID_FILIAL_PFJ)
                                                    
                                    ) SUB
                                        WHERE
	                                        RN = 1",
                                        req.DataEstoqueIni?.ToString("yyyyMMdd HH:mm:ss.fff") ?? "19000101 00:00:00.000",
                                        req.DataEstoqueFim?.ToString("yyyyMMdd HH:mm:ss.fff") ?? DateTime.Now.ToString("yyyyMMdd HH:mm:ss.fff"),
                                        req.IdSku ?? 0,
                                        req.IdSku ?? 0,
                                        (req.IdFilialPfj != null && req.IdFilialPfj > 0) ? req.IdFilialPfj.ToString() : "NULL",
                                        req.IdTabPreco ?? 0,
                                        req.IdTabPreco ?? 0,
                                        Convert.ToInt32(req.IndicaSemMovimentacao ?? false),
                                        idBeltaro,
                                        idGpecon,
                                        idBeltaro,
                                        $"{(req.IdLoja != null ? req.IdLoja.ToString() : "NULL")}",
                                        $"{(req.IdArtigo != null && req.IdArtigo != 0 ? req.IdArtigo.ToString() : "NULL")}",
                                        (req.QtdeRegistrosQuery != null && req.QtdeRegistrosQuery >= 0) ? string.Format("TOP {0}", req.QtdeRegistrosQuery) : "",
                                        !string.IsNullOrEmpty(CodLoja) ? "AND LOJA.COD_LOJA IN (" + CodLoja + ")" : "",
                                        !string.IsNullOrEmpty(CodFilial) ? "AND FILIAL.CODIGO_FILIAL IN (" + CodFilial + ")" : "",
                                        userId,
                                        !string.IsNullOrEmpty(CodTabelaPreco) ? "AND ((@ID_TAB_PRECO IS NULL AND PRECO.ID_TAB_PRECO IN (" + CodTabelaPreco + ")) OR @ID_TAB_PRECO IS NOT NULL)" : "",
                                        !string.IsNullOrEmpty(CodSkus) ? "AND ((@ID_SKU IS NULL AND SKU.COD_SKU IN (" + CodSkus + ")) OR @ID_SKU IS NOT NULL)" : "",
                                        !string.IsNullOrEmpty(CodArtigo) ? "AND ((@ID_ARTIGO IS NULL AND ARTIGO.COD_ARTIGO IN (" + CodArtigo + ")) OR @ID_ARTIGO IS NOT NULL)" : "",
                                        idsGpeconString ?? "RO.ID_GPECON"
                    );

                // ToList materializes the movement rows now, so the count check and both joins
                // below work on an in-memory list.
                var qryRetorno = DbContextOpl.Database.SqlQuery<Relatorio0Response>(sql).ToList();


                // PosicaoEstoque runs only when there is at least one movement row; an empty
                // result skips both position queries.
                if (qryRetorno != null && qryRetorno.Count() > 0)
                {
                    // Opening positions: isInicial true sums movements strictly before
                    // @DATA_INICIAL. It uses the same SKU, article, GPECON, company, store id and
                    // filial id filters as the movement query.
                    var posIni = PosicaoEstoque(true, req, idBeltaro, idGpecon, userId, idsGpeconString, CodSkus, CodLoja, CodArtigo, CodFilial, CodTabelaPreco);
                    // Closing positions: isInicial false cuts at @DATA_FINAL, which is the current
                    // time when DataEstoqueFim is null. Each call opens its own connection, and
                    // the two calls run one after the other.
                    var posFim = PosicaoEstoque(false, req, idBeltaro, idGpecon, userId, idsGpeconString, CodSkus, CodLoja, CodArtigo, CodFilial, CodTabelaPreco);

                    // This is a left outer join in LINQ to Objects: join ... into plus
                    // DefaultIfEmpty keeps every movement row and gives a null pIni or pFim when
                    // no position has the same SKU id and store code. The key is an anonymous type
                    // compared by value. Both sides use trimmed store codes, LTRIM/RTRIM in SQL
                    // and Trim in PosicaoEstoque, so padding does not break matches.
                    var lst =
                        from r in qryRetorno
                        join pIni in posIni on new { r.IdSku, r.CodLoja } equals new { pIni.IdSku, pIni.CodLoja } into posIniGroup
                        from pIni in posIniGroup.DefaultIfEmpty()
                        join pFim in posFim on new { r.IdSku, r.CodLoja } equals new { pFim.IdSku, pFim.CodLoja } into posFimGroup
                        from pFim in posFimGroup.DefaultIfEmpty()
                        select new Relatorio0Response()
                        {
                            // Quantities come from the positions, and stock values are recomputed
                            // from them. An opening total of 12.0 with cost 7.5 and price 20 gives
                            // QtdeEstoqueInicial 12, ValorEstoqueInicial 90 and
                            // ValorEstoqueInicialPreco 240. The (int?) cast truncates toward zero,
                            // so 12.9 shows as 12 while the value columns still use 12.9. A
                            // missing position gives 0 for quantity and values, and the movement
                            // columns are copied from the SQL row as they are.
                            CodLoja = r.CodLoja,
                            DescLoja = r.DescLoja,
                            CodSku = r.CodSku,
                            DescSku = r.DescSku,
                            QtdeEstoqueInicial = (int?)(pIni != null ? pIni.QuatidadeTotal : 0),
                            CustoInicial = r.ValorUnitarioCustoMedioInicial,
                            ValorEstoqueInicial = (pIni != null ? pIni.QuatidadeTotal * r.ValorUnitarioCustoMedioInicial : 0),
                            ValorEstoqueInicialPreco = (pIni != null ? pIni.QuatidadeTotal * r.Preco : 0),
                            QtdeComprada = r.QtdeComprada,
                            ValorUnitarioComprado = r.ValorUnitarioComprado,
                            ValorCompradoPreco = r.ValorCompradoPreco,
                            ValorComprado = r.ValorComprado,
                            QtdeVendida = r.QtdeVendida,
                            ValorUnitarioVenda = r.ValorUnitarioVenda,
                            ValorVenda = r.ValorVenda,
                            ValorVendaPreco = r.ValorVendaPreco,
                            QtdeDevolvida = r.QtdeDevolvida,
                            ValorUnitarioDevolucao = r.ValorUnitarioDevolucao,
                            ValorDevolucao = r.ValorDevolucao,
                            ValorDevolucaoPreco = r.ValorDevolucaoPreco,
                            QtdeSaida = r.QtdeSaida,
                            ValorUnitarioSaida = r.ValorUnitarioSaida,
                            ValorSaida = r.ValorSaida,
                            ValorSaidaPreco = r.ValorSaidaPreco,
                            QtdeEntrada = r.QtdeEntrada,
                            ValorUnitarioEntrada = r.ValorUnitarioEntrada,
                            ValorEntrada = r.ValorEntrada,
                            ValorEntradaPreco = r.ValorEntradaPreco,
                            QtdeEstoqueFinal = (int?)(pFim != null ? pFim.QuatidadeTotal : 0),
                            CustoFinal = r.ValorUnitarioCustoMedioFinal,
                            ValorEstoqueFinal = (pFim != null ? pFim.QuatidadeTotal * r.ValorUnitarioCustoMedioFinal : 0),
                            ValorEstoqueFinalPreco = (pFim != null ? pFim.QuatidadeTotal * r.Preco : 0),
                            Preco = r.Preco,
                            DataPrimeiraCompra = r.DataPrimeiraCompra,
                            DataUltimaCompra = r.DataUltimaCompra
                        };

                    // The LINQ query is still deferred. Wrapping it as IQueryable over the
                    // in-memory lists means the merge runs when the caller enumerates it, after
                    // this method has returned.
                    retorno = lst.AsEnumerable().AsQueryable();
                }

                // Null when the movement query found no rows.
                return retorno;
            }
            catch (Exception ex)
            {
                // Uses the same wrapping as the first overload: Portuguese text plus
                // ex.ToString().
                throw new Exception("Não foi possível consultar o relatório. " + ex);
            }
        }

        /// <summary>
        /// Reads stock positions per SKU and store code, as the signed sum of item quantity times
        /// movement factor. When isInicial is true it counts movements strictly before the start
        /// date, otherwise strictly before the end date. The SKU, article, GPECON, company, store
        /// id and filial id filters are built the same way as in the report queries. It runs on its
        /// own SqlConnection and returns a fully read list.
        /// </summary>
        public IList<Beltaro.Opl.Estoque.Consulta.BV.DomainApp.PosicaoEstoque> PosicaoEstoque(bool isInicial, Relatorio0Request req, int idBeltaro, int idGpecon, int userId, string idsGpeconString, string CodSkus, string CodLoja, string CodArtigo, string CodFilial, string CodTabelaPreco)
        {
            // Any exception is rethrown as the same object, without the message wrapping that the
            // report methods add.
            try
            {
                // The DECLARE block fills slots {0} to {12} as the report queries do. {13} is the
                // SKU code fragment, {14} the GPECON list and {16} the article code fragment. {15}
                // is the only slot that depends on isInicial, and it holds the variable name
                // @DATA_INICIAL or @DATA_FINAL rather than a date literal.
                var sql = string.Format(@"
                                    DECLARE
	                                    @DATA_INICIAL DATETIME = '{0}'
	                                    , @DATA_FINAL DATETIME = '{1}'
	                                    , @ID_SKU INT = CASE WHEN {2} = 0 THEN NULL ELSE {3} END
                                        , @ID_STK_DEPOSITO INT = NULL
	                                    , @ID_FILIAL_PFJ INT =  {4}
                                        , @ID_TAB_PRECO INT = CASE WHEN {5} = 0 THEN NULL ELSE {6} END
	                                    , @INCLUIR_PRODUTO_SEM_MOV BIT = {7}
	                                    , @ID_BELTARO INT = CASE WHEN {8} = 0 THEN {9} ELSE {10} END
                                        , @ID_LOJA INT = {11}
                                        , @ID_ARTIGO INT = {12}
                                        ;

                                    WITH CTE AS (
                                        SELECT 
                                            RomaItem.ID_SKU,
                                            Loja.COD_LOJA,
                                            --RomaItem.ID_STK_DEPOSITO,
                                            ROW_NUMBER() OVER(PARTITION BY RomaItem.ID_SKU, Loja.COD_LOJA ORDER BY (SELECT NULL)) AS RowNumber,
                                            SUM(CASE 
                                                    WHEN RomaItem.ID_STK_ROMANEIO_ITEM IS NULL THEN CAST(0 AS DECIMAL(18))
                                                    ELSE (RomaItem.QTDE_ROMANEIO_ITEM * CAST(RomaItem.LX_FATOR_STK_MOV_QTDE AS DECIMAL(19,0)))
                                                END) AS QtdeTotal
                                        FROM  
                                            LX_STK.STK_ROMANEIO_ITEM AS RomaItem  WITH(NOLOCK)
                                            INNER JOIN LX_STK.STK_ROMANEIO AS Romaneio  WITH(NOLOCK)
                                                ON RomaItem.ID_STK_ROMANEIO = Romaneio.ID_STK_ROMANEIO 
                                            INNER JOIN LX_STK.STK_DEPOSITO AS DEPOSITO  WITH(NOLOCK)
                                                ON RomaItem.ID_STK_DEPOSITO = DEPOSITO.ID_STK_DEPOSITO
                                                AND DEPOSITO.INATIVO = 0
                                            LEFT JOIN LX_LJV.LJV_LOJA AS Loja  WITH(NOLOCK)
                                                ON Deposito.ID_LOJA = Loja.ID_LOJA 
                                            LEFT JOIN LX_PRD.PRD_SKU_PRODUTO SKU WITH(NOLOCK)
                                                ON SKU.ID_SKU = RomaItem.ID_SKU
                                            LEFT JOIN LX_PRD.PRD_ARTIGO ARTIGO WITH(NOLOCK) 
                                                ON ARTIGO.ID_ARTIGO = SKU.ID_ARTIGO
                                        WHERE
                                            RomaItem.LX_STATUS_ROMANEIO = 3
                                            AND Romaneio.LX_STATUS_ROMANEIO = 3
                                            AND RomaItem.ID_SKU = ISNULL(@ID_SKU, RomaItem.ID_SKU)
                                            {13}
                                            AND Romaneio.ID_BELTARO = ISNULL(@ID_BELTARO, Romaneio.ID_BELTARO)
                                            AND Romaneio.ID_GPECON IN ({14})     
                                            AND Loja.ID_LOJA = ISNULL(@ID_LOJA, Loja.ID_LOJA)
                                            AND Romaneio.DATA_STK_MOV < {15}
                                            AND Romaneio.ID_FILIAL_PFJ = ISNULL(@ID_FILIAL_PFJ, Romaneio.ID_FILIAL_PFJ)
                                            {16}
                                            AND ARTIGO.ID_ARTIGO = ISNULL(@ID_ARTIGO, ARTIGO.ID_ARTIGO)
                                            --AND RomaItem.ID_STK_DEPOSITO = 105
                                        GROUP BY
                                            RomaItem.ID_SKU,
                                            Loja.COD_LOJA
                                    )
                                    SELECT 
                                        ID_SKU,
                                        COD_LOJA,
                                        --ID_STK_DEPOSITO,
                                        QtdeTotal
                                    FROM 
                                        CTE
                                    WHERE 
                                        RowNumber = 1;
                             ",
                                        req.DataEstoqueIni?.ToString("yyyyMMdd HH:mm:ss.fff") ?? "19000101 00:00:00.000",
                                        req.DataEstoqueFim?.ToString("yyyyMMdd HH:mm:ss.fff") ?? DateTime.Now.ToString("yyyyMMdd HH:mm:ss.fff"),
                                        req.IdSku ?? 0,
                                        req.IdSku ?? 0,
                                        (req.IdFilialPfj != null && req.IdFilialPfj > 0) ? req.IdFilialPfj.ToString() : "NULL",
                                        req.IdTabPreco ?? 0,
                                        req.IdTabPreco ?? 0,
                                        Convert.ToInt32(req.IndicaSemMovimentacao ?? false),
                                        idBeltaro,
                                        idGpecon,
                                        idBeltaro,
                                        $"{(req.IdLoja != null ? req.IdLoja.ToString() : "NULL")}",
                                        $"{(req.IdArtigo != null && req.IdArtigo != 0 ? req.IdArtigo.ToString() : "NULL")}",
                                        !string.IsNullOrEmpty(CodSkus) ? "AND ((@ID_SKU IS NULL AND SKU.COD_SKU IN (" + CodSkus + ")) OR @ID_SKU IS NOT NULL)" : "",
                                        idsGpeconString ?? "Romaneio.ID_GPECON",
                                        $"{(isInicial ? "@DATA_INICIAL" : "@DATA_FINAL")}",
                                        !string.IsNullOrEmpty(CodArtigo) ? "AND ((@ID_ARTIGO IS NULL AND ARTIGO.COD_ARTIGO IN (" + CodArtigo + ")) OR @ID_ARTIGO IS NOT NULL)" : ""
                    );

                // Filled one row at a time from the reader, and left empty when no movement
                // precedes the cutoff.
                var result = new List<Beltaro.Opl.Estoque.Consulta.BV.DomainApp.PosicaoEstoque>();

                // The using blocks close the reader, command and connection even when reading
                // throws.
                using (var connection = new SqlConnection(GetSqlConnection()))
                {
                    connection.Open();

                    using (var command = new SqlCommand(sql, connection))
                    {
                        // CommandTimeout is in seconds, so 1500 lets the aggregation run up to 25
                        // minutes before the command fails.
                        command.CommandTimeout = 1500;

                        using (var reader = command.ExecuteReader())
                        {
                            // Read advances one row at a time and returns false after the last
                            // row, which ends the loop.
                            while (reader.Read())
                            {
                                // Columns are found by name through GetOrdinal. GetInt32 and
                                // GetString throw on a NULL ID_SKU or COD_LOJA, and GetDecimal
                                // needs QtdeTotal to arrive as DECIMAL, which the CAST inside the
                                // SUM provides. The store code is trimmed so it matches the
                                // LTRIM/RTRIM codes of the movement query in the in-memory join.
                                var p = new Beltaro.Opl.Estoque.Consulta.BV.DomainApp.PosicaoEstoque()
                                {
                                    IdSku = reader.GetInt32(reader.GetOrdinal("ID_SKU")),
                                    CodLoja = reader.GetString(reader.GetOrdinal("COD_LOJA")).Trim(),
                                    QuatidadeTotal = reader.GetDecimal(reader.GetOrdinal("QtdeTotal"))
                                };
                                result.Add(p);
                            }
                        }
                    }
                }
                // Returns the materialized list; the connection is already closed at this point.
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

/*
 * Builds one formatted SQL Server query that reports store attendances line by line. It includes
 * only attendances with status 3 that are not cancelled. The inner query joins attendance items to
 * store, branch, seller, product, barcode and cost tables. It sums sale and return quantities and
 * values per group and adds window totals that repeat on every row. The outer query joins costs as
 * of the earliest and latest attendance dates, plus same-day stock movements, to derive cost of
 * goods sold, markup, ticket counts, average ticket and items per ticket. Only the integer
 * arguments and an optional group fragment are spliced in, and the text is returned without being
 * run.
 */
using System;
using System.Data.Entity;

namespace Beltaro.Operacional.Loja.Cons01.BV.Queries
{
    public static partial class MainQuery
    {
        /// <summary>
        /// Builds the store sales report query for one company (idBeltaro), limited to the branches
        /// linked to userId, and to one group when idGpecon differs from idBeltaro. The result is a
        /// SQL text, not an executed command. It still holds the literal token #SUBS_WHERE_CLAUSE#
        /// inside the inner WHERE, so the caller must replace it with further AND conditions, or
        /// with an empty string, before the text can run. All three arguments are ints written
        /// straight into the text by String.Format. Any future string argument would need its own
        /// quoting and escaping, because this method adds none.
        /// </summary>
        public static string GetMainQueryUpsell(int idBeltaro, int idGpecon, int userId)
        {
            // Starts empty so that, when there is no group narrowing, placeholder {2} formats to
            // nothing and the inner WHERE goes straight from the branch condition to
            // #SUBS_WHERE_CLAUSE#. The variable is never null, so String.Format always has a value
            // for {2}.
            string strWhereCustomFilterGpecon = "";

            // Passing the company id as the group id is how a caller asks for every group of the
            // company. Any other value narrows the report to that one group. For example,
            // idBeltaro 5 with idGpecon 5 means no group filter, while idBeltaro 5 with idGpecon 7
            // adds AND A.ID_GPECON = 7.
            if (idGpecon != idBeltaro)
            {
                // The fragment begins with AND because it is appended after the fixed inner WHERE
                // conditions. It uses alias A, the attendance table, which exists only inside the
                // inner query, so it must stay at placeholder {2} there. The filter applies before
                // grouping, so the window totals computed in the inner query also cover only that
                // group's rows.
                strWhereCustomFilterGpecon = string.Format(@"AND A.ID_GPECON = {0}", idGpecon);
            }

            // The verbatim text goes through String.Format: {0} is userId in the user-branch join,
            // {1} is idBeltaro and {2} is the group fragment. Any literal brace added to the SQL
            // must be doubled, or Format throws FormatException. Every row shares the single
            // ID_BELTARO from {1}, so each OVER (ORDER BY ID_BELTARO) window treats all rows as
            // peers and gives the grand total on every row. Tickets are upsell plus sale minus
            // return counts, each taken where RN_AT = 1. For example, 10 sales, 2 upsells and 3
            // returns give 9 tickets, and a net total of 900 gives an average ticket of 100; zero
            // tickets give 0.
            String query = String.Format(@"
                        SELECT 
	                        ID_BELTARO = SUB.ID_BELTARO,
	                        DATA_ATENDIMENTO,
	                        HORA_INICIO,
	                        ID_ATENDIMENTO,
	                        ID_GPECON = SUB.ID_GPECON,
	                        LX_TIPO_ATENDIMENTO,
	                        NUMERO_ATENDIMENTO,
	                        COD_ATRIBUTO,
	                        DESC_ATRIBUTO,
	                        CODIGO_PFJ,
	                        ID_CRM_PFJ,
	                        NOME_CLIENTE,
	                        INDICA_KIT,
	                        COD_CANAL_VENDA,
	                        DESC_CANAL_VENDA,
	                        ID_LJV_CANAL_VENDA,
	                        CODIGO_FILIAL, 
	                        SUB.ID_FILIAL_PFJ,
	                        NOME_FILIAL,
	                        COD_LOJA,
	                        DESC_LOJA,
	                        ID_BANDEIRA_REDE,
	                        ID_LOJA,
	                        COD_OPERADOR,
	                        ID_OPERADOR,
	                        NOME_OPERADOR,
	                        COD_SKU,
	                        DESC_SKU,
	                        ID_SKU = SUB.ID_SKU,
	                        COD_KIT, 
	                        DESC_KIT,
	                        ID_KIT,	 
	                        COD_VENDEDOR,	 
	                        ID_VENDEDOR,	
	                        NOME_VENDEDOR,	
	                        LX_TIPO_ITEM,
	                        QTDE_ITEM_VENDA,
                            QTDE_ITEM_VENDA_PDT_COM_CUSTO = CASE WHEN SUB.CUSTO_MEDIO <> 0 THEN QTDE_ITEM_VENDA ELSE 0 END,
	                        QTDE_ITEM_VENDA_VOLUME,
							QTDE_ITEM_VENDA_VOLUME_PDT_COM_CUSTO = CASE WHEN SUB.CUSTO_MEDIO <> 0 THEN QTDE_ITEM_VENDA_VOLUME ELSE 0 END,
							QTDE_ITEM_DEVOLUCAO,
							QTDE_ITEM_DEVOLUCAO_VOLUME,
	                        QTDE_ITEM_VENDA_MENOS_DEVOLUCAO,
                            QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME,
	                        QTDE_ITEM_CARTAO_PRESENTE,
	                        QTDE_ITEM_VALE_OMNI,
                            VALOR_FRETE,
	                        VALOR_BRUTO_VENDA,
	                        VALOR_DESCONTO_SUBTOTAL_RATEIO,
	                        VALOR_DESCONTO_ITEM,
	                        VALOR_LIQUIDO_VENDA,
                            VALOR_LIQUIDO_VENDA_PDT_COM_CUSTO = CASE WHEN SUB.CUSTO_MEDIO <> 0 THEN VALOR_LIQUIDO_VENDA ELSE 0 END,
	                        VALOR_CARTAO_PRESENTE,
	                        VALOR_VALE_OMNI,
	                        VALOR_DEVOLUCAO,
	                        VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO,
							QTDE_SHOWROOMING,
                            VALOR_SHOWROOMING,
                            VALOR_BRUTO_SHOWROOMING,
                            VALOR_DESCONTO_SHOWROOMING,
                            OUTROS_VALORES = VALOR_OUTROS,

                            ISNULL(SUB.CUSTO_MEDIO, 0) VALOR_CUSTO_MEDIO_UNITARIO,

	                        INDICA_VENDA_A_GRANEL,	                        
			
                            CONVERT(NUMERIC(38,6), CONVERT(NUMERIC(14,2), CASE WHEN 
									SUM(CASE WHEN RI.QTDE_ROMANEIO_ITEM <> 0 AND (RI.ID_OPERACAO_FINALIDADE IN ('1000990')) THEN CONVERT(NUMERIC(18,6), CONVERT(NUMERIC(14,2), (CASE WHEN RI.VALOR_ROMANEIO_ITEM > 0 THEN RI.LX_FATOR_STK_MOV_QTDE * (RI.VALOR_ROMANEIO_ITEM / RI.QTDE_ROMANEIO_ITEM)ELSE 0 END))) ELSE 0 END) <= 0
									OR SUM(CASE WHEN RI.QTDE_ROMANEIO_ITEM <> 0 AND (RI.ID_OPERACAO_FINALIDADE IN ('1000990')) THEN CONVERT(NUMERIC(18,6), CONVERT(NUMERIC(14,2), (CASE WHEN RI.VALOR_ROMANEIO_ITEM > 0 THEN RI.LX_FATOR_STK_MOV_QTDE * (RI.VALOR_ROMANEIO_ITEM / RI.QTDE_ROMANEIO_ITEM)ELSE 0 END))) ELSE 0 END) + ISNULL(AVG(CUI.CUSTO_MEDIO), 0) = ISNULL(AVG(CUF.CUSTO_MEDIO), 0)
									THEN ISNULL(AVG(CASE WHEN CUF.CUSTO_MEDIO IS NOT NULL AND CUF.CUSTO_MEDIO > 0 THEN CUF.CUSTO_MEDIO 
															WHEN SUB.CUSTO_MEDIO IS NOT NULL AND SUB.CUSTO_MEDIO > 0  THEN SUB.CUSTO_MEDIO
															WHEN CUI.CUSTO_MEDIO IS NOT NULL AND CUI.CUSTO_MEDIO > 0  THEN CUI.CUSTO_MEDIO
															ELSE 0 END), 0)
									WHEN SUM(CASE WHEN RI.ID_OPERACAO_FINALIDADE IN ('2199990') AND (CUI.CUSTO_MEDIO IS NULL OR CUI.CUSTO_MEDIO = 0) THEN 0 END) = 0 THEN ISNULL(AVG(CASE WHEN CUF.CUSTO_MEDIO IS NOT NULL AND CUF.CUSTO_MEDIO > 0 THEN CUF.CUSTO_MEDIO 
																																	WHEN SUB.CUSTO_MEDIO IS NOT NULL AND SUB.CUSTO_MEDIO > 0  THEN SUB.CUSTO_MEDIO
																																	WHEN CUI.CUSTO_MEDIO IS NOT NULL AND CUI.CUSTO_MEDIO > 0  THEN CUI.CUSTO_MEDIO
																																	ELSE 0 END), 0) 
									ELSE ABS(
											AVG (CASE WHEN RI.ID_OPERACAO_FINALIDADE IN ('4999950', '3100990', '4100990') AND RA.INDICA_INVENTARIO_INICIAL = 1 AND (CUI.CUSTO_MEDIO IS NULL OR CUI.CUSTO_MEDIO = 0) THEN CONVERT(NUMERIC(18,6), CONVERT(NUMERIC(14,2), (CASE WHEN RI.VALOR_ROMANEIO_ITEM > 0 AND RI.QTDE_ROMANEIO_ITEM <> 0 THEN RI.LX_FATOR_STK_MOV_QTDE * (RI.VALOR_ROMANEIO_ITEM / RI.QTDE_ROMANEIO_ITEM)ELSE 0 END)))
												WHEN RI.ID_OPERACAO_FINALIDADE IN ('1000990') AND (CUI.CUSTO_MEDIO IS NULL OR CUI.CUSTO_MEDIO = 0) AND RI.QTDE_ROMANEIO_ITEM > 0 THEN CONVERT(NUMERIC(18,6), CONVERT(NUMERIC(14,2), (RI.LX_FATOR_STK_MOV_QTDE * (RI.VALOR_ROMANEIO_ITEM / RI.QTDE_ROMANEIO_ITEM))))
												WHEN CUI.CUSTO_MEDIO IS NOT NULL AND CUI.CUSTO_MEDIO > 0 THEN CUI.CUSTO_MEDIO
												ELSE 0
												END) +
											SUM(
												CASE WHEN RI.QTDE_ROMANEIO_ITEM <> 0 AND RI.LX_FATOR_STK_MOV_QTDE > 0 AND RI.ID_OPERACAO_FINALIDADE NOT IN ('2500990','25009901','1500990','1500999', '4999950', '3100990', '4100990') THEN CONVERT(NUMERIC(18,6), CONVERT(NUMERIC(14,2), (CASE WHEN RI.VALOR_ROMANEIO_ITEM > 0 THEN RI.LX_FATOR_STK_MOV_QTDE * (RI.VALOR_ROMANEIO_ITEM / RI.QTDE_ROMANEIO_ITEM)ELSE 0 END)))
														ELSE 0 END
											) - 
											AVG(
											CASE WHEN ISNULL(CUF.CUSTO_MEDIO, 0) > 0 THEN CUF.CUSTO_MEDIO
													WHEN ISNULL(SUB.CUSTO_MEDIO, 0) > 0 THEN SUB.CUSTO_MEDIO
													ELSE ISNULL(CUI.CUSTO_MEDIO, 0) 
											END
											))
								END))					
                                AS CUSTO_MERCADORIA_VENDIDA,

	                        CAST(0 AS NUMERIC(38,6)) AS CMV_POR_MERCADORIA,	
	                        CAST(0 AS NUMERIC(38,6)) AS CMV_POR_MERCADORIA_COMPLETO,
	                        CAST(0 AS NUMERIC(38,6)) AS CMV_POR_SALDO_MONETARIO,
	                        
                            MARKUP = CASE WHEN 
											 ISNULL(SUB.CUSTO_MEDIO, 0) > 0 THEN
                                    (CASE WHEN SUM(CASE WHEN LX_TIPO_ITEM IN (1, 3, 14) THEN VOLUME /* QTDE_ITEM */ ELSE 0 END) <> 0 THEN
                                        SUM((((PRECO_BRUTO_ITEM - ISNULL(DESCONTO_ITEM,0)) * QTDE_ITEM) - ISNULL(VALOR_DESCONTO_SUBTOTAL_RATEIO, 0)))
				                        /
				                        SUM(CASE WHEN LX_TIPO_ITEM IN (1, 3, 14) THEN QTDE_ITEM ELSE 0 END)
			                        ELSE
				                        0
			                        END)
			                        / 
									CASE WHEN
			                        ISNULL(SUB.CUSTO_MEDIO, 0) > 0 THEN SUB.CUSTO_MEDIO ELSE null END
									  
		                        ELSE 
			                        0
		                        END,
	                        
                            QTDE_CUPOM_VENDA = SUM(CASE WHEN LX_TIPO_ATENDIMENTO = 1 AND RN_AT = 1 AND LX_TIPO_ITEM IN (1, 3, 14) THEN 1 ELSE 0 END) OVER (PARTITION BY SUB.ID_BELTARO, SUB.ID_ATENDIMENTO, SUB.LX_TIPO_ITEM, RN_AT ORDER BY SUB.ID_BELTARO),
	                        QTDE_CUPOM_DEVOLUCAO = SUM(CASE WHEN LX_TIPO_ATENDIMENTO = 2 AND RN_AT = 1 AND LX_TIPO_ITEM IN (1, 3, 14) THEN 1 ELSE 0 END) OVER (PARTITION BY SUB.ID_BELTARO, SUB.ID_ATENDIMENTO, SUB.LX_TIPO_ITEM, RN_AT ORDER BY SUB.ID_BELTARO),
	                        QTDE_UPSELLS = SUM(CASE WHEN INDICA_UP_SELL = 1 AND RN_AT = 1 AND LX_TIPO_ITEM IN (1, 3, 14) THEN 1 ELSE 0 END) OVER (PARTITION BY SUB.ID_BELTARO, SUB.ID_ATENDIMENTO, SUB.LX_TIPO_ITEM, RN_AT ORDER BY SUB.ID_BELTARO),
                            
                            QTDE_TICKETS = SUM(CASE WHEN INDICA_UP_SELL = 1 AND RN_AT = 1 AND LX_TIPO_ITEM IN (1, 3, 14) THEN 1 ELSE 0 END) OVER (ORDER BY SUB.ID_BELTARO)
                                            + SUM(CASE WHEN LX_TIPO_ATENDIMENTO = 1 AND RN_AT = 1 AND LX_TIPO_ITEM IN (1, 3, 14) THEN 1 ELSE 0 END) OVER (ORDER BY SUB.ID_BELTARO)
                                            - SUM(CASE WHEN LX_TIPO_ATENDIMENTO = 2 AND RN_AT = 1 AND LX_TIPO_ITEM IN (1, 3, 14) THEN 1 ELSE 0 END) OVER (ORDER BY SUB.ID_BELTARO),
                            
                            VALOR_BRUTO_VENDA_TOTAL,
	                        QTDE_ITEM_VENDA_MENOS_DEVOLUCAO_TOTAL,
	                        VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL,
	                        VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO_TOTAL,
	                       
                            QTDE_TICKET_MEDIO_TOTAL = 
                                            CASE WHEN (
                                                        SUM(CASE WHEN INDICA_UP_SELL = 1 AND RN_AT = 1 AND LX_TIPO_ITEM IN (1, 3, 14) THEN 1 ELSE 0 END) OVER (ORDER BY SUB.ID_BELTARO)
                                                        + SUM(CASE WHEN LX_TIPO_ATENDIMENTO = 1 AND RN_AT = 1 AND LX_TIPO_ITEM IN (1, 3, 14) THEN 1 ELSE 0 END) OVER (ORDER BY SUB.ID_BELTARO)
                                                        - SUM(CASE WHEN LX_TIPO_ATENDIMENTO = 2 AND RN_AT = 1 AND LX_TIPO_ITEM IN (1, 3, 14) THEN 1 ELSE 0 END) OVER (ORDER BY SUB.ID_BELTARO)
                                                      ) = 0
                                            THEN 0 
                                            ELSE (
                                                    VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO_TOTAL
                                                    /
                                                    (
                                                        SUM(CASE WHEN INDICA_UP_SELL = 1 AND RN_AT = 1 AND LX_TIPO_ITEM IN (1, 3, 14) THEN 1 ELSE 0 END) OVER (ORDER BY SUB.ID_BELTARO)
                                                        + SUM(CASE WHEN LX_TIPO_ATENDIMENTO = 1 AND RN_AT = 1 AND LX_TIPO_ITEM IN (1, 3, 14) THEN 1 ELSE 0 END) OVER (ORDER BY SUB.ID_BELTARO)
                                                        - SUM(CASE WHEN LX_TIPO_ATENDIMENTO = 2 AND RN_AT = 1 AND LX_TIPO_ITEM IN (1, 3, 14) THEN 1 ELSE 0 END) OVER (ORDER BY SUB.ID_BELTARO)
                                                    )
                                                 )
                                       END,

	                        PA_TOTAL = 
                                            CASE WHEN (
                                                        SUM(CASE WHEN INDICA_UP_SELL = 1 AND RN_AT = 1 AND LX_TIPO_ITEM IN (1, 3, 14) THEN 1 ELSE 0 END) OVER (ORDER BY SUB.ID_BELTARO)
                                                        + SUM(CASE WHEN LX_TIPO_ATENDIMENTO = 1 AND RN_AT = 1 AND LX_TIPO_ITEM IN (1, 3, 14) THEN 1 ELSE 0 END) OVER (ORDER BY SUB.ID_BELTARO)
                                                        - SUM(CASE WHEN LX_TIPO_ATENDIMENTO = 2 AND RN_AT = 1 AND LX_TIPO_ITEM IN (1, 3, 14) THEN 1 ELSE 0 END) OVER (ORDER BY SUB.ID_BELTARO)
                                                      ) = 0
                                            THEN 0 
                                            ELSE (
                                                    QTDE_ITEM_VENDA_MENOS_DEVOLUCAO_TOTAL
                                                    /
                                                    (
                                                        SUM(CASE WHEN INDICA_UP_SELL = 1 AND RN_AT = 1 AND LX_TIPO_ITEM IN (1, 3, 14) THEN 1 ELSE 0 END) OVER (ORDER BY SUB.ID_BELTARO)
                                                        + SUM(CASE WHEN LX_TIPO_ATENDIMENTO = 1 AND RN_AT = 1 AND LX_TIPO_ITEM IN (1, 3, 14) THEN 1 ELSE 0 END) OVER (ORDER BY SUB.ID_BELTARO)
                                                        - SUM(CASE WHEN LX_TIPO_ATENDIMENTO = 2 AND RN_AT = 1 AND LX_TIPO_ITEM IN (1, 3, 14) THEN 1 ELSE 0 END) OVER (ORDER BY SUB.ID_BELTARO)
                                                    )
                                                 )
                                       END,
                            
							INDICA_UP_SELL = CAST(CASE WHEN INDICA_UP_SELL = 1 AND RN_AT = 1 AND LX_TIPO_ITEM IN (1, 3, 14) THEN 1 ELSE 0 END AS BIT)

                        FROM (
	                        SELECT
		                    A.ID_BELTARO,
		                    A.DATA_ATENDIMENTO,
		                    MENOR_DATA_ATENDIMENTO = MIN(A.DATA_ATENDIMENTO) OVER (ORDER BY A.ID_BELTARO),
		                    MAIOR_DATA_ATENDIMENTO = MAX(DATEADD(DAY, DATEDIFF(DAY, 0, A.DATA_ATENDIMENTO), '23:59:59.000')) OVER (ORDER BY A.ID_BELTARO),
		                    A.HORA_INICIO,
		                    A.ID_ATENDIMENTO,
		                    A.ID_GPECON, 
		                    A.LX_TIPO_ATENDIMENTO,
		                    A.NUMERO_ATENDIMENTO,
                            CAST(CASE WHEN A.INDICA_UP_SELL = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) THEN 1 ELSE 0 END AS BIT) AS INDICA_UP_SELL,
		                    ATRIB.COD_ATRIBUTO, 
		                    ATRIB.DESC_ATRIBUTO,
		                    C.CODIGO_PFJ, 
		                    C.ID_CRM_PFJ,
		                    C.NOME_CLIENTE,
		                    CV.COD_CANAL_VENDA, 
		                    CV.DESC_CANAL_VENDA,
		                    CV.ID_LJV_CANAL_VENDA, 
		                    F.CODIGO_FILIAL, 
		                    F.ID_FILIAL_PFJ, 
		                    F.NOME_FILIAL, 
		                    CASE WHEN I.ID_SKU_SOLICITADO IS NULL THEN CONVERT(BIT, 0) ELSE CONVERT(BIT, 1) END AS INDICA_KIT,
		                    L.COD_LOJA, 
		                    L.DESC_LOJA, 
		                    L.ID_BANDEIRA_REDE, 
		                    L.ID_LOJA, 
		                    OP.COD_VENDEDOR COD_OPERADOR, 
		                    OP.ID_VENDEDOR ID_OPERADOR, 
		                    OP.NOME_VENDEDOR NOME_OPERADOR,
		                    COD_SKU = ISNULL(P.COD_SKU, ISNULL(SKU_PDI.COD_SKU, SKU_BAR.COD_SKU)),
		                    DESC_SKU = ISNULL(P.DESC_SKU, ISNULL(SKU_PDI.DESC_SKU, SKU_BAR.DESC_SKU)), 
		                    ID_SKU = ISNULL(P.ID_SKU, ISNULL(SKU_PDI.ID_SKU, SKU_BAR.ID_SKU)), 
		                    PAKIT.COD_ARTIGO COD_KIT, 
		                    PAKIT.DESC_ARTIGO DESC_KIT, 
		                    PAKIT.ID_ARTIGO ID_KIT, 
		                    V.COD_VENDEDOR, 
		                    V.ID_VENDEDOR, 
		                    V.NOME_VENDEDOR,
		                    I.LX_TIPO_ITEM,
							CAST(I.VOLUME AS DECIMAL(15,2)) AS VOLUME,
		                    I.QTDE_ITEM,
		                    I.PRECO_BRUTO_ITEM,
		                    I.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,
		                    I.DESCONTO_ITEM,
                            I.VALOR_FRETE,
		                    CU.CUSTO_MEDIO,
		                    ISNULL(UM.VENDA_A_GRANEL, 0) AS INDICA_VENDA_A_GRANEL,
		                    MAX(CU.DATA_CUSTO) DATA_CUSTO,
		                    VALOR_BRUTO_VENDA_TOTAL = SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) THEN I.PRECO_BRUTO_ITEM * QTDE_ITEM ELSE 0 END) OVER (ORDER BY A.ID_BELTARO),
		                    QTDE_ITEM_VENDA_MENOS_DEVOLUCAO_TOTAL = SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) THEN CAST(VOLUME AS DECIMAL(15,2)) /* QTDE_ITEM */ ELSE 0 END - CASE WHEN A.LX_TIPO_ATENDIMENTO = 2 AND I.LX_TIPO_ITEM IN (1, 3, 14) THEN CAST(VOLUME AS DECIMAL(15,2)) /* QTDE_ITEM */ ELSE 0 END) OVER (ORDER BY A.ID_BELTARO),
		                    VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL = SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) THEN (((I.PRECO_BRUTO_ITEM - ISNULL(I.DESCONTO_ITEM,0)) * QTDE_ITEM) + ISNULL(I.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,0) - ISNULL(I.VALOR_DESCONTO_SUBTOTAL_RATEIO, 0)) ELSE 0 END) OVER (ORDER BY A.ID_BELTARO),
		                    VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO_TOTAL = SUM((CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) THEN (((I.PRECO_BRUTO_ITEM - ISNULL(I.DESCONTO_ITEM,0)) * QTDE_ITEM) + ISNULL(I.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,0) - ISNULL(I.VALOR_DESCONTO_SUBTOTAL_RATEIO, 0)) ELSE 0 END) - (CASE WHEN A.LX_TIPO_ATENDIMENTO = 2 AND I.LX_TIPO_ITEM IN (1, 3, 14) THEN (((I.PRECO_BRUTO_ITEM - ISNULL(I.DESCONTO_ITEM,0)) * QTDE_ITEM) + ISNULL(I.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,0) - ISNULL(I.VALOR_DESCONTO_SUBTOTAL_RATEIO, 0)) ELSE 0 END)) OVER (ORDER BY A.ID_BELTARO),
		                    QTDE_ITEM_VENDA = CAST(SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) THEN QTDE_ITEM ELSE 0 END) AS NUMERIC(38, 6)),
							QTDE_ITEM_VENDA_VOLUME = CAST(SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) THEN CAST(VOLUME AS DECIMAL(15,2)) ELSE 0 END) AS NUMERIC(38, 6)),
		                    QTDE_ITEM_DEVOLUCAO = CAST(SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 2 AND I.LX_TIPO_ITEM IN (1, 3, 14) THEN QTDE_ITEM ELSE 0 END) AS NUMERIC(38, 6)),
							QTDE_ITEM_DEVOLUCAO_VOLUME = CAST(SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 2 AND I.LX_TIPO_ITEM IN (1, 3, 14) THEN CAST(VOLUME AS DECIMAL(15,2)) ELSE 0 END) AS NUMERIC(38, 6)),
		                    QTDE_ITEM_VENDA_MENOS_DEVOLUCAO = CAST(SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) THEN QTDE_ITEM ELSE 0 END - CASE WHEN A.LX_TIPO_ATENDIMENTO = 2 AND I.LX_TIPO_ITEM IN (1, 3, 14) THEN QTDE_ITEM ELSE 0 END) AS NUMERIC(38, 6)),
		                    QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME = CAST(SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) THEN VOLUME ELSE 0 END - CASE WHEN A.LX_TIPO_ATENDIMENTO = 2 AND I.LX_TIPO_ITEM IN (1, 3, 14) THEN CAST(VOLUME AS DECIMAL(15,2)) ELSE 0 END) AS NUMERIC(38, 6)),
                                QTDE_ITEM_CARTAO_PRESENTE = CAST(SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM = 4 THEN QTDE_ITEM ELSE 0 END) AS NUMERIC(38, 6)),
		                    QTDE_ITEM_VALE_OMNI = CAST(SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM = 13 THEN CAST(VOLUME AS DECIMAL(15,2)) /* QTDE_ITEM */ ELSE 0 END) AS NUMERIC(38, 6)),
		                    VALOR_BRUTO_VENDA = CAST(SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) THEN I.PRECO_BRUTO_ITEM * QTDE_ITEM ELSE 0 END) AS NUMERIC(38, 6)),
		                    VALOR_DESCONTO_SUBTOTAL_RATEIO = CAST(SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) THEN ISNULL(I.VALOR_DESCONTO_SUBTOTAL_RATEIO, 0) - ISNULL(I.VALOR_ACRESCIMO_SUBTOTAL_RATEIO, 0) ELSE 0 END) AS NUMERIC(38, 6)),
		                    VALOR_DESCONTO_ITEM = CAST(SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) THEN ISNULL(I.DESCONTO_ITEM,0) * QTDE_ITEM ELSE 0 END) AS NUMERIC(38, 6)),
		                    VALOR_LIQUIDO_VENDA = CAST(SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) THEN (((I.PRECO_BRUTO_ITEM - ISNULL(I.DESCONTO_ITEM,0)) * QTDE_ITEM) + ISNULL(I.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,0) - ISNULL(I.VALOR_DESCONTO_SUBTOTAL_RATEIO, 0)) ELSE 0 END) AS NUMERIC(38, 6)),
		                    VALOR_CARTAO_PRESENTE = CAST(SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM = 4 THEN I.PRECO_BRUTO_ITEM * QTDE_ITEM ELSE 0 END) AS NUMERIC(38, 6)),
		                    VALOR_VALE_OMNI = CAST(SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM = 13 THEN I.PRECO_BRUTO_ITEM * QTDE_ITEM ELSE 0 END) AS NUMERIC(38, 6)),
		                    VALOR_DEVOLUCAO = CAST(SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 2 AND I.LX_TIPO_ITEM IN (1, 3, 14) THEN (((I.PRECO_BRUTO_ITEM - ISNULL(I.DESCONTO_ITEM,0)) * QTDE_ITEM) + ISNULL(I.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,0) - ISNULL(I.VALOR_DESCONTO_SUBTOTAL_RATEIO, 0)) ELSE 0 END) AS NUMERIC(38, 6)),
		                    VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO = CAST(SUM((CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) THEN (((I.PRECO_BRUTO_ITEM - ISNULL(I.DESCONTO_ITEM,0)) * QTDE_ITEM) + ISNULL(I.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,0) - ISNULL(I.VALOR_DESCONTO_SUBTOTAL_RATEIO, 0)) ELSE 0 END) - (CASE WHEN A.LX_TIPO_ATENDIMENTO = 2 AND I.LX_TIPO_ITEM IN (1, 3, 14) THEN (((I.PRECO_BRUTO_ITEM - ISNULL(I.DESCONTO_ITEM,0)) * QTDE_ITEM) + ISNULL(I.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,0) - ISNULL(I.VALOR_DESCONTO_SUBTOTAL_RATEIO, 0)) ELSE 0 END)) AS NUMERIC(38, 6)),
		                    QTDE_SHOWROOMING = SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (8, 9, 10, 11) THEN QTDE_ITEM ELSE 0 END),
							VALOR_SHOWROOMING = CAST(SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (8, 9, 10, 11) THEN (((I.PRECO_BRUTO_ITEM - ISNULL(I.DESCONTO_ITEM,0)) * QTDE_ITEM) + ISNULL(I.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,0) - ISNULL(I.VALOR_DESCONTO_SUBTOTAL_RATEIO, 0)) ELSE 0 END) AS NUMERIC(38, 6)),
                            VALOR_BRUTO_SHOWROOMING = SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (8, 9, 10, 11) THEN I.PRECO_BRUTO_ITEM * QTDE_ITEM   ELSE 0 END),
                            VALOR_DESCONTO_SHOWROOMING = SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (8, 9, 10, 11) THEN ISNULL(I.DESCONTO_ITEM,0) * QTDE_ITEM ELSE 0 END),
                            VALOR_OUTROS = CAST(SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (2, 5, 6, 7, 12) THEN I.PRECO_BRUTO_ITEM * QTDE_ITEM ELSE 0 END) AS NUMERIC(38, 6)),
							ROW_NUMBER() OVER (PARTITION BY A.ID_BELTARO, A.ID_ATENDIMENTO, I.LX_TIPO_ITEM ORDER BY A.ID_BELTARO, A.ID_ATENDIMENTO, I.LX_TIPO_ITEM) RN_AT

		                    FROM LX_LJV.LJV_ATENDIMENTO A WITH(NOLOCK)
			                    INNER JOIN LX_LJV.LJV_ATENDIMENTO_ITEM I WITH(NOLOCK) ON A.ID_ATENDIMENTO = I.ID_ATENDIMENTO
			                    INNER JOIN LX_LJV.LJV_LOJA L WITH(NOLOCK) ON A.ID_LOJA = L.ID_LOJA
			                    LEFT JOIN LX_TBC.TBC_FILIAL F WITH(NOLOCK) ON F.ID_FILIAL_PFJ = L.ID_FILIAL_PFJ
			                    LEFT JOIN LX_LJV.LJV_CANAL_VENDA CV WITH(NOLOCK) ON CV.ID_LJV_CANAL_VENDA = L.ID_LJV_CANAL_VENDA
			                    LEFT JOIN LX_LJV.LJV_CAIXA_CTRL CC WITH(NOLOCK) ON CC.ID_CAIXA_CTRL = A.ID_CAIXA_CTRL
			                    LEFT JOIN LX_LJV.LJV_VENDEDOR OP WITH(NOLOCK) ON OP.ID_VENDEDOR = CC.ID_OPERADOR_CAIXA
			                    LEFT JOIN LX_CRM.CRM_PFJ C WITH(NOLOCK) ON C.ID_CRM_PFJ = A.ID_CRM_PFJ	
			                    LEFT JOIN LX_LJV.LJV_ATENDIMENTO_ITEM_VENDEDOR IV WITH(NOLOCK) ON IV.ID_ATENDIMENTO_ITEM = I.ID_ATENDIMENTO_ITEM
			                    LEFT JOIN LX_LJV.LJV_ATENDIMENTO_VENDEDOR AV WITH(NOLOCK) ON AV.ID_ATENDIMENTO_VENDEDOR = IV.ID_ATENDIMENTO_VENDEDOR
			                    LEFT JOIN LX_LJV.LJV_ATENDIMENTO_VENDEDOR AV2 WITH(NOLOCK) ON AV2.ID_ATENDIMENTO = A.ID_ATENDIMENTO AND NOT EXISTS (SELECT 1 FROM LX_LJV.LJV_ATENDIMENTO_ITEM_VENDEDOR IV1 WITH(NOLOCK) WHERE IV1.ID_ATENDIMENTO_VENDEDOR = AV2.ID_ATENDIMENTO_VENDEDOR)
			                    LEFT JOIN LX_LJV.LJV_VENDEDOR V WITH(NOLOCK) ON V.ID_VENDEDOR = ISNULL(AV.ID_VENDEDOR, AV2.ID_VENDEDOR)
			                    LEFT JOIN LX_PRD.PRD_SKU_PRODUTO P WITH(NOLOCK) ON P.ID_SKU = I.ID_SKU OR P.ID_SKU = I.ID_SKU_EXTERNO
			                    LEFT JOIN LX_PRD.PRD_ARTIGO PA WITH(NOLOCK) ON PA.ID_ARTIGO = P.ID_ARTIGO	
			                    LEFT JOIN LX_PRD.PRD_SKU_PRODUTO PKIT WITH(NOLOCK) ON PKIT.ID_SKU = I.ID_SKU_SOLICITADO
			                    LEFT JOIN LX_PRD.PRD_ARTIGO PAKIT WITH(NOLOCK) ON PAKIT.ID_ARTIGO = PKIT.ID_ARTIGO
			                    LEFT JOIN LX_PRD.PRD_MERCADOLOGICO M WITH(NOLOCK) ON PA.ID_PRD_MERCADOLOGICO = M.ID_PRD_MERCADOLOGICO
			                    LEFT JOIN LX_TCS.TCS_ATRIBUTO ATRIB WITH(NOLOCK) ON ATRIB.ID_ATRIBUTO = M.ID_ATRIBUTO_01	
			                    LEFT JOIN LX_TBC.TBC_UNIDADE_MEDIDA UM WITH(NOLOCK) ON UM.ID_UNIDADE_MEDIDA = PA.ID_UNIDADE_MEDIDA
                                LEFT JOIN LX_TCS.TCS_USUARIO_FILIAL UF ON UF.ID_USUARIO = {0}
			                    LEFT JOIN LX_STK.STK_CUSTO CU WITH(NOLOCK)
				                    ON CU.ID_STK_CUSTO = (
										SELECT TOP 1 ID_STK_CUSTO FROM LX_STK.STK_CUSTO C WITH(NOLOCK)
										WHERE C.ID_SKU = P.ID_SKU  
											AND C.ID_FILIAL_PFJ = A.ID_FILIAL_PFJ
											AND C.DATA_CUSTO = (
												SELECT TOP 1 MAX(CT.DATA_CUSTO)
												FROM LX_STK.STK_CUSTO CT WITH(NOLOCK)
												WHERE CT.DATA_CUSTO <= DATEADD(DAY, DATEDIFF(DAY, 0, A.DATA_ATENDIMENTO), '23:59:59.000')
													AND CT.ID_SKU = P.ID_SKU  
													AND CT.ID_FILIAL_PFJ = A.ID_FILIAL_PFJ
												GROUP BY ID_SKU, ID_FILIAL_PFJ
											)
									)
								LEFT JOIN LX_LJV.LJV_PEDIDO_ITEM PDI WITH(NOLOCK)
									ON PDI.ID_PEDIDO = I.ID_PEDIDO 
                                    AND PDI.ID_SKU = P.ID_SKU 
                                    AND I.ID_SKU IS NULL 
                                    AND I.LX_TIPO_ITEM = PDI.LX_TIPO_ITEM
								LEFT JOIN LX_PRD.PRD_SKU_PRODUTO SKU_PDI WITH(NOLOCK)
									ON SKU_PDI.ID_SKU = PDI.ID_SKU
								LEFT JOIN 
									(
										SELECT	ID_BELTARO,
												MAX(ID_SKU_CODIGO_BARRA) ID_SKU_CODIGO_BARRA,
												ID_SKU,CODIGO_BARRA,
												INDICA_ALTERNATIVO,
												INATIVO,
												INDICA_GTIN_FISCAL,
												LX_TIPO_CODIGO_BARRA 
										FROM LX_PRD.PRD_SKU_CODIGO_BARRA WITH(NOLOCK)
											WHERE INATIVO = 0
										GROUP BY 
											ID_BELTARO,											
												ID_SKU,CODIGO_BARRA,
												INDICA_ALTERNATIVO,
												INATIVO,
												INDICA_GTIN_FISCAL,
												LX_TIPO_CODIGO_BARRA 
									) CB
									ON CB.CODIGO_BARRA = I.CODIGO_BARRA AND CB.ID_SKU = P.ID_SKU
								LEFT JOIN LX_PRD.PRD_SKU_PRODUTO SKU_BAR WITH(NOLOCK)
									ON SKU_BAR.ID_SKU = CB.ID_SKU	
                            
		                        WHERE A.ATENDIMENTO_CANCELADO = 0 
			                        AND I.ITEM_CANCELADO = 0 
			                        AND A.LX_STATUS_ATENDIMENTO = 3
			                        AND A.ID_BELTARO = {1}
                                    AND L.ID_FILIAL_PFJ = ISNULL(UF.ID_FILIAL_PFJ ,L.ID_FILIAL_PFJ)
                                    {2}
                                    #SUBS_WHERE_CLAUSE#

		                        GROUP BY 
			                        A.ID_BELTARO,
			                        A.DATA_ATENDIMENTO,
			                        A.HORA_INICIO,
			                        A.ID_ATENDIMENTO,
			                        A.ID_GPECON, 
			                        A.LX_TIPO_ATENDIMENTO,
			                        A.NUMERO_ATENDIMENTO,
                                    A.INDICA_UP_SELL,
			                        ATRIB.COD_ATRIBUTO, 
			                        ATRIB.DESC_ATRIBUTO,
			                        C.CODIGO_PFJ, 
			                        C.ID_CRM_PFJ,
			                        C.NOME_CLIENTE,
			                        CU.CUSTO_MEDIO,
			                        CV.COD_CANAL_VENDA, 
			                        CV.DESC_CANAL_VENDA,
			                        CV.ID_LJV_CANAL_VENDA, 
			                        F.CODIGO_FILIAL, 
			                        F.ID_FILIAL_PFJ, 
			                        F.NOME_FILIAL, 
			                        I.ID_SKU_SOLICITADO,
			                        L.COD_LOJA, 
			                        L.DESC_LOJA, 
			                        L.ID_BANDEIRA_REDE, 
			                        L.ID_LOJA, 
			                        OP.COD_VENDEDOR, 
			                        OP.ID_VENDEDOR, 
			                        OP.NOME_VENDEDOR,
			                        P.COD_SKU, 
									SKU_PDI.COD_SKU,
									SKU_BAR.COD_SKU,
			                        P.DESC_SKU,
									SKU_PDI.DESC_SKU,
									SKU_BAR.DESC_SKU,
			                        P.ID_SKU, 
									SKU_PDI.ID_SKU,
									SKU_BAR.ID_SKU,
			                        PAKIT.COD_ARTIGO, 
			                        PAKIT.DESC_ARTIGO, 
			                        PAKIT.ID_ARTIGO, 
			                        UM.VENDA_A_GRANEL,
			                        V.COD_VENDEDOR, 
			                        V.ID_VENDEDOR, 
			                        V.NOME_VENDEDOR,
			                        I.LX_TIPO_ITEM,
			                        I.VOLUME,
									I.QTDE_ITEM,
			                        I.PRECO_BRUTO_ITEM,
			                        I.VALOR_DESCONTO_SUBTOTAL_RATEIO,
			                        I.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,
			                        I.DESCONTO_ITEM,
                                    I.VALOR_FRETE,
			                        CU.CUSTO_MEDIO,
			                        I.ID_ATENDIMENTO_ITEM,
                                    IV.ID_ATENDIMENTO_VENDEDOR
                        ) SUB
			                        LEFT JOIN LX_STK.STK_CUSTO CUI WITH(NOLOCK)
				                        ON CUI.ID_STK_CUSTO = (
					                        SELECT TOP 1 C.ID_STK_CUSTO
					                        FROM LX_STK.STK_CUSTO C WITH(NOLOCK)
					                        WHERE C.ID_SKU = SUB.ID_SKU 
						                        AND C.ID_FILIAL_PFJ = SUB.ID_FILIAL_PFJ
						                        AND C.DATA_CUSTO <= MENOR_DATA_ATENDIMENTO
												AND C.ID_BELTARO = SUB.ID_BELTARO
											GROUP BY C.ID_STK_CUSTO, C.DATA_CUSTO
											ORDER BY C.DATA_CUSTO DESC, C.ID_STK_CUSTO DESC
				                        )
			                        LEFT JOIN LX_STK.STK_CUSTO CUF WITH(NOLOCK)
				                        ON CUF.ID_STK_CUSTO = (
					                        SELECT TOP 1 C.ID_STK_CUSTO
					                        FROM LX_STK.STK_CUSTO C WITH(NOLOCK)
					                        WHERE C.ID_SKU = SUB.ID_SKU 
						                        AND C.ID_FILIAL_PFJ = SUB.ID_FILIAL_PFJ
						                        AND C.DATA_CUSTO <= MAIOR_DATA_ATENDIMENTO
												AND C.ID_BELTARO = SUB.ID_BELTARO
											GROUP BY C.ID_STK_CUSTO, C.DATA_CUSTO
											ORDER BY C.DATA_CUSTO DESC, C.ID_STK_CUSTO DESC
				                        )
									LEFT JOIN 
									(
										SELECT R.ID_STK_ROMANEIO, R.ID_BELTARO, R.ID_FILIAL_PFJ, R.ID_GPECON, R.ID_OPERACAO_FINALIDADE, RI.ID_SKU, 
											RI.QTDE_ROMANEIO_ITEM, RI.LX_FATOR_STK_MOV_QTDE, RI.VALOR_ROMANEIO_ITEM, RI.LX_FATOR_STK_MOV_VALOR, R.DATA_STK_MOV 
											FROM LX_STK.STK_ROMANEIO R WITH(NOLOCK)
											JOIN LX_STK.STK_ROMANEIO_ITEM RI WITH(NOLOCK)
											ON R.ID_STK_ROMANEIO = RI.ID_STK_ROMANEIO
											WHERE R.LX_STATUS_ROMANEIO = 3
									) AS RI
										ON RI.ID_FILIAL_PFJ = SUB.ID_FILIAL_PFJ AND RI.ID_SKU = SUB.ID_SKU AND RI.ID_BELTARO = SUB.ID_BELTARO AND RI.ID_GPECON = SUB.ID_GPECON
										AND DATA_STK_MOV BETWEEN DATA_ATENDIMENTO AND DATEADD(DAY, DATEDIFF(DAY, 0, DATA_ATENDIMENTO), '23:59:59.000')
									LEFT JOIN LX_STK.STK_ROMANEIO_AJUSTE RA WITH(NOLOCK)
										ON RA.ID_STK_ROMANEIO = RI.ID_STK_ROMANEIO
                        GROUP BY 
	                        SUB.ID_BELTARO,
	                        DATA_ATENDIMENTO,
	                        HORA_INICIO,
	                        ID_ATENDIMENTO,
	                        SUB.ID_GPECON,
	                        LX_TIPO_ATENDIMENTO,
	                        NUMERO_ATENDIMENTO,
                            INDICA_UP_SELL,
	                        COD_ATRIBUTO,
	                        DESC_ATRIBUTO,
	                        CODIGO_PFJ,
	                        ID_CRM_PFJ,
	                        NOME_CLIENTE,
	                        INDICA_KIT,
	                        COD_CANAL_VENDA,
	                        DESC_CANAL_VENDA,
	                        ID_LJV_CANAL_VENDA,
	                        CODIGO_FILIAL, 
	                        SUB.ID_FILIAL_PFJ,
	                        NOME_FILIAL,
	                        COD_LOJA,
	                        DESC_LOJA,
	                        ID_BANDEIRA_REDE,
	                        ID_LOJA,
	                        COD_OPERADOR,
	                        ID_OPERADOR,
	                        NOME_OPERADOR,
	                        COD_SKU,
	                        DESC_SKU,
	                        SUB.ID_SKU,
	                        COD_KIT, 
	                        DESC_KIT,
	                        ID_KIT,	 
	                        COD_VENDEDOR,	 
	                        ID_VENDEDOR,	
	                        NOME_VENDEDOR,
	                        LX_TIPO_ITEM,
	                        SUB.CUSTO_MEDIO,
	                        CUI.CUSTO_MEDIO,
	                        CUF.CUSTO_MEDIO,
	                        INDICA_VENDA_A_GRANEL,
	                        VALOR_BRUTO_VENDA_TOTAL,
	                        QTDE_ITEM_VENDA_MENOS_DEVOLUCAO_TOTAL,
	                        VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL,
	                        VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO_TOTAL,
	                        QTDE_ITEM_VENDA,
							QTDE_ITEM_VENDA_VOLUME,
	                        QTDE_ITEM_DEVOLUCAO,
							QTDE_ITEM_DEVOLUCAO_VOLUME,
	                        QTDE_ITEM_VENDA_MENOS_DEVOLUCAO,
                            QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME,
	                        QTDE_ITEM_CARTAO_PRESENTE,
	                        QTDE_ITEM_VALE_OMNI,
                            VALOR_FRETE,
	                        VALOR_BRUTO_VENDA,
	                        VALOR_DESCONTO_SUBTOTAL_RATEIO,
	                        VALOR_DESCONTO_ITEM,
	                        VALOR_LIQUIDO_VENDA,
	                        VALOR_CARTAO_PRESENTE,
	                        VALOR_VALE_OMNI,
	                        VALOR_DEVOLUCAO,
	                        VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO,
							QTDE_SHOWROOMING,
							VALOR_SHOWROOMING,
                            VALOR_BRUTO_SHOWROOMING,
                            VALOR_DESCONTO_SHOWROOMING,
                            VALOR_OUTROS,
	                        RN_AT
                            ",
                                userId, idBeltaro, strWhereCustomFilterGpecon);
            // Returns the text as built, with #SUBS_WHERE_CLAUSE# left untouched inside the inner
            // WHERE, just before its GROUP BY. Replacement text must therefore begin with AND and
            // can refer only to inner aliases such as A, I, L or P. Conditions placed there also
            // shrink the window totals, because those totals are computed over the filtered inner
            // rows.
            return query;
        }
    }
}

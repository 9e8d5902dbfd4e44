/*
 * Builds the text of a two-level T-SQL report over LX_LJV.LJV_ATENDIMENTO and its items, summing
 * quantities and money by LX_TIPO_ATENDIMENTO and LX_TIPO_ITEM for each atendimento and
 * V.ID_VENDEDOR. The three integers are interpolated straight into the SQL: idBeltaro fixes
 * A.ID_BELTARO, idGpecon can narrow A.ID_GPECON, and userId limits stores through
 * LX_TCS.TCS_USUARIO_FILIAL. The inner SELECT joins, filters and aggregates item rows, then
 * numbers them with ROW_NUMBER. The outer SELECT regroups those rows and adds windowed counts and
 * a grand total. The #SUBS_WHERE_CLAUSE# token is returned as is, for further WHERE conditions.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.Queries
{
    public static partial class MainQuery
    {
        /// <summary>
        /// userId feeds a LEFT JOIN to TCS_USUARIO_FILIAL that is tied to no item column, so each
        /// item row is paired with every filial row of that user, and the WHERE keeps only pairs
        /// whose UF.ID_FILIAL_PFJ equals the store's L.ID_FILIAL_PFJ. A user with no rows there
        /// gets NULL from the join, ISNULL falls back to L.ID_FILIAL_PFJ itself, and every store
        /// with a filial passes. Example: a user linked to filiais 10 and 20 sees only items from
        /// stores of filial 10 or 20.
        /// </summary>
        public static string GetMainQueryVendedor(int idBeltaro, int idGpecon, int userId)
        {
            // An empty string leaves the group unrestricted, which happens when idGpecon equals
            // idBeltaro, so passing the same value for both reports all groups of that id.
            string gpecon = "";
            
            if (idGpecon != idBeltaro)
            {
                // With idBeltaro 5 and idGpecon 7 the fragment is "AND A.ID_GPECON = 7"; it starts
                // with AND because it is spliced after the other conditions of the inner WHERE.
                gpecon = $"AND A.ID_GPECON = {idGpecon}";
            }

            // V.ID_VENDEDOR comes from ISNULL(AV.ID_VENDEDOR, AV2.ID_VENDEDOR): an item linked
            // through LJV_ATENDIMENTO_ITEM_VENDEDOR takes that AV row, otherwise AV2 supplies
            // LJV_ATENDIMENTO_VENDEDOR rows of the same atendimento that have no item links at
            // all. ID_SKU takes the first non-null of P, SKU_PDI and SKU_BAR, in that order, with
            // P matched on either I.ID_SKU or I.ID_SKU_EXTERNO.
            string mainQueryVendedor = $@"
                        SELECT	                        
	                        DATA_ATENDIMENTO,
	                        ID_ATENDIMENTO,
	                        LX_TIPO_ATENDIMENTO,
                            COD_VENDEDOR,
	                        NOME_VENDEDOR,
                            COD_LOJA,
							DESC_LOJA,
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
                            OUTROS_VALORES = VALOR_OUTROS,	                        
                            QTDE_CUPOM_VENDA = SUM(CASE WHEN LX_TIPO_ATENDIMENTO = 1 AND RN_VEND = 1 AND LX_TIPO_ITEM IN (1, 3, 14) THEN 1 ELSE 0 END) OVER (PARTITION BY SUB.ID_BELTARO, SUB.ID_ATENDIMENTO, SUB.ID_VENDEDOR, SUB.LX_TIPO_ITEM, RN_AT ORDER BY SUB.ID_BELTARO),
                            QTDE_CUPOM_DEVOLUCAO = SUM(CASE WHEN LX_TIPO_ATENDIMENTO = 2 AND RN_AT = 1 AND LX_TIPO_ITEM IN (1, 3, 14) THEN 1 ELSE 0 END) OVER (PARTITION BY SUB.ID_BELTARO, SUB.ID_ATENDIMENTO, SUB.ID_VENDEDOR, SUB.LX_TIPO_ITEM, RN_AT ORDER BY SUB.ID_BELTARO),
	                        VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL = MAX(VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL) OVER (ORDER BY SUB.ID_BELTARO)
                        FROM (
	                        SELECT
		                    A.ID_BELTARO,
		                    A.DATA_ATENDIMENTO,
							MENOR_DATA_ATENDIMENTO = MIN(A.DATA_ATENDIMENTO) OVER (ORDER BY A.ID_BELTARO),
		                    MAIOR_DATA_ATENDIMENTO = MAX(DATEADD(DAY, DATEDIFF(DAY, 0, A.DATA_ATENDIMENTO), '23:59:59.000')) OVER (ORDER BY A.ID_BELTARO),
		                    A.ID_ATENDIMENTO,	
							A.ID_GPECON,
		                    A.LX_TIPO_ATENDIMENTO,
							F.ID_FILIAL_PFJ, 
							ID_SKU = ISNULL(P.ID_SKU, ISNULL(SKU_PDI.ID_SKU, SKU_BAR.ID_SKU)), 
		                    V.ID_VENDEDOR,
                            V.COD_VENDEDOR,
		                    V.NOME_VENDEDOR,
                            L.COD_LOJA,
							L.DESC_LOJA,
		                    I.LX_TIPO_ITEM,	
                            VALOR_FRETE = CAST(SUM(I.VALOR_FRETE) AS NUMERIC(38, 6)),
		                    VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL = SUM(SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) THEN (((I.PRECO_BRUTO_ITEM - ISNULL(I.DESCONTO_ITEM,0)) * QTDE_ITEM) + ISNULL(I.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,0) - ISNULL(I.VALOR_DESCONTO_SUBTOTAL_RATEIO, 0)) ELSE 0 END)) OVER (ORDER BY A.ID_BELTARO, A.ID_ATENDIMENTO, AV.ID_ATENDIMENTO_VENDEDOR, V.ID_VENDEDOR),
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
                            ROW_NUMBER() OVER (PARTITION BY A.ID_BELTARO, A.ID_ATENDIMENTO, V.ID_VENDEDOR ORDER BY A.ID_BELTARO, A.ID_ATENDIMENTO, V.ID_VENDEDOR, I.LX_TIPO_ITEM) RN_VEND, 
                            ROW_NUMBER() OVER (PARTITION BY A.ID_BELTARO, A.ID_ATENDIMENTO, I.LX_TIPO_ITEM ORDER BY A.ID_BELTARO, A.ID_ATENDIMENTO, I.LX_TIPO_ITEM) RN_AT                                

		                    FROM LX_LJV.LJV_ATENDIMENTO A WITH(NOLOCK)
			                    INNER JOIN LX_LJV.LJV_ATENDIMENTO_ITEM I WITH(NOLOCK) ON A.ID_ATENDIMENTO = I.ID_ATENDIMENTO
			                    INNER JOIN LX_LJV.LJV_LOJA L WITH(NOLOCK) ON A.ID_LOJA = L.ID_LOJA
			                    LEFT JOIN LX_TBC.TBC_FILIAL F WITH(NOLOCK) ON F.ID_FILIAL_PFJ = L.ID_FILIAL_PFJ
			                    LEFT JOIN LX_LJV.LJV_ATENDIMENTO_ITEM_VENDEDOR IV WITH(NOLOCK) ON IV.ID_ATENDIMENTO_ITEM = I.ID_ATENDIMENTO_ITEM
			                    LEFT JOIN LX_LJV.LJV_ATENDIMENTO_VENDEDOR AV WITH(NOLOCK) ON AV.ID_ATENDIMENTO_VENDEDOR = IV.ID_ATENDIMENTO_VENDEDOR
			                    LEFT JOIN LX_LJV.LJV_ATENDIMENTO_VENDEDOR AV2 WITH(NOLOCK) ON AV2.ID_ATENDIMENTO = A.ID_ATENDIMENTO AND NOT EXISTS (SELECT 1 FROM LX_LJV.LJV_ATENDIMENTO_ITEM_VENDEDOR IV1 WITH(NOLOCK) WHERE IV1.ID_ATENDIMENTO_VENDEDOR = AV2.ID_ATENDIMENTO_VENDEDOR)
			                    LEFT JOIN LX_LJV.LJV_VENDEDOR V WITH(NOLOCK) ON V.ID_VENDEDOR = ISNULL(AV.ID_VENDEDOR, AV2.ID_VENDEDOR)		                    
                                LEFT JOIN LX_PRD.PRD_SKU_PRODUTO P WITH(NOLOCK) ON P.ID_SKU = I.ID_SKU OR P.ID_SKU = I.ID_SKU_EXTERNO
                                LEFT JOIN LX_TCS.TCS_USUARIO_FILIAL UF ON UF.ID_USUARIO = {userId}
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
			                        AND A.ID_BELTARO = {idBeltaro}
                                    AND L.ID_FILIAL_PFJ = ISNULL(UF.ID_FILIAL_PFJ ,L.ID_FILIAL_PFJ)
                                    {gpecon}
                                    #SUBS_WHERE_CLAUSE#

		                        GROUP BY 
			                        A.ID_BELTARO,
									A.ID_GPECON,
									A.ID_ATENDIMENTO,
			                        A.DATA_ATENDIMENTO,		                        
			                        A.LX_TIPO_ATENDIMENTO,
									F.ID_FILIAL_PFJ, 
									P.ID_SKU, 
									SKU_PDI.ID_SKU,
									SKU_BAR.ID_SKU,
			                        V.ID_VENDEDOR, 
                                    V.COD_VENDEDOR,
			                        V.NOME_VENDEDOR,
                                    L.COD_LOJA,
									L.DESC_LOJA,
			                        I.LX_TIPO_ITEM,
			                        I.VOLUME,
									I.QTDE_ITEM,
			                        I.PRECO_BRUTO_ITEM,
			                        I.VALOR_DESCONTO_SUBTOTAL_RATEIO,
			                        I.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,
			                        I.DESCONTO_ITEM,
									AV.ID_ATENDIMENTO_VENDEDOR
                        ) SUB			                        
                        GROUP BY 
	                        SUB.ID_BELTARO,
                            DATA_ATENDIMENTO,
                            ID_ATENDIMENTO,
                            LX_TIPO_ATENDIMENTO,
                            ID_VENDEDOR,
                            COD_VENDEDOR,
                            NOME_VENDEDOR,
                            COD_LOJA,
							DESC_LOJA,
                            LX_TIPO_ITEM,
							VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL,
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
                            RN_VEND,
                            RN_AT
                            ";

            // The returned text still holds #SUBS_WHERE_CLAUSE# inside the inner WHERE, which is
            // not valid T-SQL, so it has to be replaced by further AND conditions or by an empty
            // string before the query runs.
            return mainQueryVendedor;
        }
    }
}

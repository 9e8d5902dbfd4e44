/*
 * Builds, without running it, the SQL Server text of a report that totals quantities and values of
 * completed, non-cancelled attendances per attendance, salesperson and item type. It first picks
 * one of two derived tables that both stand in for LJV_ATENDIMENTO under the alias A, then an
 * optional company group condition. It places both, with the user and idBeltaro numbers, into one
 * string.Format template. The template has two levels: an inner SELECT groups item rows and
 * computes sums and row numbers, and an outer SELECT regroups them and adds windowed counts of
 * sale coupons, return coupons and upsells. Nothing is kept between calls, so each call builds its
 * text from its arguments alone.
 */
using System;

namespace Beltaro.Operacional.Loja.Cons01.BV.Queries
{
    public static partial class MainQuery
    {
        /// <summary>
        /// Returns the SQL text of the sales-by-salesperson report, with one row per attendance,
        /// salesperson and item type. idBeltaro limits attendances by A.ID_BELTARO. userId limits
        /// results to that user's branches in LX_TCS.TCS_USUARIO_FILIAL. idGpecon limits results to
        /// one company group unless it equals idBeltaro. The flag chooses how upsell exchanges are
        /// counted in item quantities.
        /// </summary>
        public static string GetMainQueryVendedorUpsell(Int32 idBeltaro, Int32 idGpecon, Int32 userId, Boolean parametroQtdeOrigemItemUpsellAbaVendedor)
        {
            // Stays empty unless the group filter is needed, and string.Format writes an empty
            // argument as nothing, so the template line holding {3} then carries only whitespace.
            // The condition this filter follows is L.ID_FILIAL_PFJ = ISNULL(UF.ID_FILIAL_PFJ,
            // L.ID_FILIAL_PFJ). When userId has no TCS_USUARIO_FILIAL rows, the LEFT JOIN yields
            // NULL and the ISNULL falls back to the store's own branch. The comparison then holds
            // for any store with a non-null branch, so no branch restriction applies.
            var subs_where_clause_idgpecon = "";
            // Receives the text of the derived table that replaces {0} after FROM. Both branches
            // below assign it, so the empty start value never reaches the template. Whichever text
            // is chosen must end with the alias A, since the joins, filters and sums of the
            // template all refer to A.
            var indica_parametro_qtde_org_item_ups = "";

            // When idGpecon equals idBeltaro no company group filter is added, and {3} becomes an
            // empty string. Otherwise the filter is appended after the branch filter with its own
            // leading AND, so it has to follow an existing condition.
            if (idGpecon != idBeltaro)
            {
                // A positive number is written as plain digits, so idGpecon 42 gives AND
                // A.ID_GPECON = 42. Example: idBeltaro 7 with idGpecon 42 keeps only attendances
                // of group 42 inside Beltaro 7, while idBeltaro 7 with idGpecon 7 adds nothing and
                // keeps every group of Beltaro 7.
                subs_where_clause_idgpecon = string.Format(@"AND A.ID_GPECON = {0}", idGpecon);
            }

            // The flag reaches the SQL only through the constant
            // INDICA_PARAMETRO_QTDE_ORG_ITEM_UPS column of A. In the inner SELECT, QTDE_ITEM_VENDA
            // and QTDE_ITEM_VENDA_VOLUME test it: at 0 they subtract return quantities, and at 1
            // they add sales only. Example: a return attendance (type 2) with one item of
            // QTDE_ITEM 1 and INDICA_SALDO_TROCA_NEGATIVO 0 gives QTDE_ITEM_VENDA -1 with the flag
            // off and 0 with it on. The _MENOS_DEVOLUCAO columns subtract returns either way. The
            // column also sits in the inner GROUP BY, which lets the CASE read it outside an
            // aggregate.
            if (parametroQtdeOrigemItemUpsellAbaVendedor)
            {
                // With the flag on, every LJV_ATENDIMENTO row passes through with
                // INDICA_SALDO_TROCA_NEGATIVO fixed at 0, so all filtering is left to the
                // template's WHERE. With a 0 marker, a sale item row counts its QTDE_ITEM and a
                // return item row counts its QTDE_ITEM in QTDE_ITEM_DEVOLUCAO. The marker value 1
                // comes only from the flag-off table. It makes a sale item row count 1 whatever
                // its quantity and a return item row count 0 in the quantity columns. The value
                // columns ignore the marker.
                indica_parametro_qtde_org_item_ups = @"(
								        SELECT
	                                            0 AS INDICA_SALDO_TROCA_NEGATIVO
                                                , CAST(1 AS BIT) AS INDICA_PARAMETRO_QTDE_ORG_ITEM_UPS
	                                            , ATEND_PERMITIDO.* 
                                            FROM 
	                                            LX_LJV.LJV_ATENDIMENTO ATEND_PERMITIDO WITH(NOLOCK)                                             
		                                        ) AS A";
            }
            else
            {
                // Flag off: upsell exchanges are netted. The inner NOT IN drops three kinds of
                // attendance. The first is non-cancelled type 2 attendances with a payment that
                // has no ID_ATENDIMENTO_PGTO_DESTINO. The second is type 2 attendances whose
                // payment points to a non-upsell sale. The third is those non-upsell sales
                // themselves, when they are not cancelled. Pairs that point to an upsell sale
                // (INDICA_UP_SELL = 1) are kept and reduced to one ATEND_UPSELL row per attendance. The return and
                // the sale of a pair each match through the IN on either id.
                // INDICA_SALDO_TROCA_NEGATIVO is 1 when the sale's quantity minus the return's
                // quantity is zero or less. Attendances outside any pair get 0 through the ISNULL.
                // Both branches must expose the alias A and the columns
                // INDICA_SALDO_TROCA_NEGATIVO and INDICA_PARAMETRO_QTDE_ORG_ITEM_UPS, because the
                // outer query reads them.
                indica_parametro_qtde_org_item_ups = @"(
									        SELECT
                                                ISNULL(ATEND_UPSELL.INDICA_SALDO_TROCA_NEGATIVO, 0) AS INDICA_SALDO_TROCA_NEGATIVO
                                                , CAST(0 AS BIT) AS INDICA_PARAMETRO_QTDE_ORG_ITEM_UPS
                                                , ATEND_PERMITIDO.* FROM
                                                (
	                                                SELECT ATEND.* 
	                                                FROM LX_LJV.LJV_ATENDIMENTO ATEND WITH(NOLOCK) 
	                                                WHERE ID_ATENDIMENTO NOT IN (							
									    
		                                                SELECT ATD.ID_ATENDIMENTO 
		                                                FROM LX_LJV.LJV_ATENDIMENTO ATD WITH(NOLOCK)
			                                                JOIN LX_LJV.LJV_ATENDIMENTO_PGTO PGTO WITH(NOLOCK)
			                                                ON ATD.ID_ATENDIMENTO = PGTO.ID_ATENDIMENTO
		                                                WHERE PGTO.ID_ATENDIMENTO_PGTO_DESTINO IS NULL
			                                                AND ATD.LX_TIPO_ATENDIMENTO = 2
			                                                AND ATD.ATENDIMENTO_CANCELADO = 0

		                                                UNION

		                                                SELECT 
			                                                ATD_DEV.ID_ATENDIMENTO
		                                                FROM LX_LJV.LJV_ATENDIMENTO AS ATD_DEV WITH(NOLOCK)
			                                                JOIN LX_LJV.LJV_ATENDIMENTO_PGTO AS PGTO_DEV WITH(NOLOCK)
				                                                ON ATD_DEV.ID_ATENDIMENTO = PGTO_DEV.ID_ATENDIMENTO				
			                                                JOIN LX_LJV.LJV_ATENDIMENTO_PGTO AS PGTO_VEN WITH(NOLOCK)
				                                                ON PGTO_VEN.ID_ATENDIMENTO_PGTO = PGTO_DEV.ID_ATENDIMENTO_PGTO_DESTINO	 
			                                                JOIN LX_LJV.LJV_ATENDIMENTO AS ATD_VEN WITH(NOLOCK)
				                                                ON ATD_VEN.ID_ATENDIMENTO = PGTO_VEN.ID_ATENDIMENTO
		                                                WHERE 
			                                                ATD_DEV.LX_TIPO_ATENDIMENTO = 2
			                                                AND ATD_DEV.ATENDIMENTO_CANCELADO = 0
			                                                AND ATD_VEN.INDICA_UP_SELL = 0

                                                        UNION

		                                                SELECT 
			                                                ATD_VEN.ID_ATENDIMENTO
		                                                FROM LX_LJV.LJV_ATENDIMENTO AS ATD_DEV WITH(NOLOCK)
			                                                JOIN LX_LJV.LJV_ATENDIMENTO_PGTO AS PGTO_DEV WITH(NOLOCK)
				                                                ON ATD_DEV.ID_ATENDIMENTO = PGTO_DEV.ID_ATENDIMENTO				
			                                                JOIN LX_LJV.LJV_ATENDIMENTO_PGTO AS PGTO_VEN WITH(NOLOCK)
				                                                ON PGTO_VEN.ID_ATENDIMENTO_PGTO = PGTO_DEV.ID_ATENDIMENTO_PGTO_DESTINO	 
			                                                JOIN LX_LJV.LJV_ATENDIMENTO AS ATD_VEN WITH(NOLOCK)
				                                                ON ATD_VEN.ID_ATENDIMENTO = PGTO_VEN.ID_ATENDIMENTO
		                                                WHERE 
                                                            ATD_DEV.LX_TIPO_ATENDIMENTO = 2
			                                                AND ATD_VEN.ATENDIMENTO_CANCELADO = 0
			                                                AND ATD_VEN.INDICA_UP_SELL = 0
	                                                )
                                                ) AS ATEND_PERMITIDO
                                                LEFT JOIN
	                                            (
		                                            SELECT ATEND_UPSELL_ID.ID_ATENDIMENTO, CAST(MAX(CAST(ATEND_UPSELL_PAR.INDICA_SALDO_TROCA_NEGATIVO AS INT)) AS BIT) AS INDICA_SALDO_TROCA_NEGATIVO
		                                            FROM
	                                            (
		                                            SELECT 
			                                            ATD_DEV.ID_ATENDIMENTO AS ID_ATENDIMENTO_DEV,
			                                            ATD_VEN.ID_ATENDIMENTO AS ID_ATENDIMENTO_VEN,
		
			                                            CAST(
				                                            CASE WHEN
					                                            SUM(ATD_VEN.QTDE_MERCADORIA_SERVICO) - SUM(ATD_DEV.QTDE_MERCADORIA_SERVICO) 
					                                            OVER (PARTITION BY ATD_VEN.ID_ATENDIMENTO, PGTO_VEN.ID_ATENDIMENTO_PGTO ORDER BY ATD_VEN.ID_ATENDIMENTO) 
					                                            <= 0
				                                            THEN 1
				                                            ELSE 0
				                                            END AS BIT
			                                            ) AS INDICA_SALDO_TROCA_NEGATIVO

		                                            FROM LX_LJV.LJV_ATENDIMENTO AS ATD_DEV WITH(NOLOCK)
			                                            JOIN LX_LJV.LJV_ATENDIMENTO_PGTO AS PGTO_DEV WITH(NOLOCK)
				                                            ON ATD_DEV.ID_ATENDIMENTO = PGTO_DEV.ID_ATENDIMENTO				
			                                            JOIN LX_LJV.LJV_ATENDIMENTO_PGTO AS PGTO_VEN WITH(NOLOCK)
				                                            ON PGTO_VEN.ID_ATENDIMENTO_PGTO = PGTO_DEV.ID_ATENDIMENTO_PGTO_DESTINO	 
			                                            JOIN LX_LJV.LJV_ATENDIMENTO AS ATD_VEN WITH(NOLOCK)
				                                            ON ATD_VEN.ID_ATENDIMENTO = PGTO_VEN.ID_ATENDIMENTO
		                                            WHERE 
			                                            ATD_DEV.LX_TIPO_ATENDIMENTO = 2
			                                            AND ATD_DEV.ATENDIMENTO_CANCELADO = 0
                                                        AND ATD_VEN.ATENDIMENTO_CANCELADO = 0
			                                            AND ATD_VEN.INDICA_UP_SELL = 1
		                                            GROUP BY
			                                            ATD_DEV.ID_ATENDIMENTO,
			                                            ATD_VEN.ID_ATENDIMENTO,
			                                            ATD_VEN.QTDE_MERCADORIA_SERVICO,
			                                            ATD_DEV.QTDE_MERCADORIA_SERVICO,
			                                            PGTO_VEN.ID_ATENDIMENTO_PGTO
	                                            ) AS ATEND_UPSELL_PAR
	                                            JOIN LX_LJV.LJV_ATENDIMENTO AS ATEND_UPSELL_ID WITH(NOLOCK)
		                                            ON ATEND_UPSELL_ID.ID_ATENDIMENTO IN (ATEND_UPSELL_PAR.ID_ATENDIMENTO_DEV, ATEND_UPSELL_PAR.ID_ATENDIMENTO_VEN)
	                                            GROUP BY ATEND_UPSELL_ID.ID_ATENDIMENTO
	                                            ) AS ATEND_UPSELL
	                                            ON ATEND_PERMITIDO.ID_ATENDIMENTO = ATEND_UPSELL.ID_ATENDIMENTO
		                                        ) AS A";
            }

            // Placeholders: {0} is the derived table aliased A, {1} the user id, {2} idBeltaro and
            // {3} the optional group filter. Because string.Format parses the whole template, any
            // literal brace added to the SQL must be written doubled, or the call throws
            // FormatException. The #SUBS_WHERE_CLAUSE# token is not a format item and stays in the
            // returned text as written. It is not valid SQL, so it has to be replaced before the
            // text is run.
            var MainSqlStr = string.Format(
                    @"
                        SELECT	                        
	                        DATA_ATENDIMENTO,
	                        ID_ATENDIMENTO,
	                        LX_TIPO_ATENDIMENTO,
                            COD_VENDEDOR,
	                        NOME_VENDEDOR,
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
	                        QTDE_UPSELLS = SUM(CASE WHEN INDICA_UP_SELL = 1 AND RN_AT = 1 AND LX_TIPO_ITEM IN (1, 3, 14) THEN 1 ELSE 0 END) OVER (PARTITION BY SUB.ID_BELTARO, SUB.ID_ATENDIMENTO, SUB.LX_TIPO_ITEM, RN_AT ORDER BY SUB.ID_BELTARO),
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
			                    I.LX_TIPO_ITEM,	
                                VALOR_FRETE = CAST(SUM(I.VALOR_FRETE) AS NUMERIC(38, 6)),
                                CAST(CASE WHEN A.INDICA_UP_SELL = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) THEN 1 ELSE 0 END AS BIT) AS INDICA_UP_SELL,
			                    VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL = SUM(SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) THEN (((I.PRECO_BRUTO_ITEM - ISNULL(I.DESCONTO_ITEM,0)) * QTDE_ITEM) + ISNULL(I.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,0) - ISNULL(I.VALOR_DESCONTO_SUBTOTAL_RATEIO, 0)) ELSE 0 END)) OVER (ORDER BY A.ID_BELTARO, A.ID_ATENDIMENTO, AV.ID_ATENDIMENTO_VENDEDOR, V.ID_VENDEDOR),
			                    QTDE_ITEM_VENDA = 
                                        CASE WHEN INDICA_PARAMETRO_QTDE_ORG_ITEM_UPS = 0 THEN
                                            CAST(SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) AND A.INDICA_SALDO_TROCA_NEGATIVO = 0 THEN QTDE_ITEM ELSE (CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) AND A.INDICA_SALDO_TROCA_NEGATIVO = 1 THEN 1 ELSE 0 END) END - CASE WHEN A.LX_TIPO_ATENDIMENTO = 2 AND I.LX_TIPO_ITEM IN (1, 3, 14) AND A.INDICA_SALDO_TROCA_NEGATIVO = 0 THEN QTDE_ITEM ELSE 0 END) AS NUMERIC(38, 6))
                                        ELSE
                                            CAST(SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) AND A.INDICA_SALDO_TROCA_NEGATIVO = 0 THEN QTDE_ITEM ELSE (CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) AND A.INDICA_SALDO_TROCA_NEGATIVO = 1 THEN 1 ELSE 0 END) END) AS NUMERIC(38, 6))
								        END,
                                QTDE_ITEM_VENDA_VOLUME = 
                                        CASE WHEN INDICA_PARAMETRO_QTDE_ORG_ITEM_UPS = 0 THEN
                                            CAST(SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) AND A.INDICA_SALDO_TROCA_NEGATIVO = 0 THEN VOLUME ELSE (CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) AND A.INDICA_SALDO_TROCA_NEGATIVO = 1 THEN 1 ELSE 0 END) END - CASE WHEN A.LX_TIPO_ATENDIMENTO = 2 AND I.LX_TIPO_ITEM IN (1, 3, 14) AND A.INDICA_SALDO_TROCA_NEGATIVO = 0 THEN CAST(VOLUME AS DECIMAL(15,2)) ELSE 0 END) AS NUMERIC(38, 6))
                                        ELSE
                                            CAST(SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) AND A.INDICA_SALDO_TROCA_NEGATIVO = 0 THEN CAST(VOLUME AS DECIMAL(15,2)) ELSE (CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) AND A.INDICA_SALDO_TROCA_NEGATIVO = 1 THEN 1 ELSE 0 END) END) AS NUMERIC(38, 6))
                                        END,
			                    QTDE_ITEM_DEVOLUCAO = CAST(SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 2 AND I.LX_TIPO_ITEM IN (1, 3, 14) AND A.INDICA_SALDO_TROCA_NEGATIVO = 0 THEN QTDE_ITEM ELSE 0 END) AS NUMERIC(38, 6)),
								QTDE_ITEM_DEVOLUCAO_VOLUME = CAST(SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 2 AND I.LX_TIPO_ITEM IN (1, 3, 14) AND A.INDICA_SALDO_TROCA_NEGATIVO = 0 THEN CAST(VOLUME AS DECIMAL(15,2)) ELSE 0 END) AS NUMERIC(38, 6)),
			                    QTDE_ITEM_VENDA_MENOS_DEVOLUCAO = CAST(SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) AND A.INDICA_SALDO_TROCA_NEGATIVO = 0 THEN QTDE_ITEM ELSE (CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) AND A.INDICA_SALDO_TROCA_NEGATIVO = 1 THEN 1 ELSE 0 END) END - CASE WHEN A.LX_TIPO_ATENDIMENTO = 2 AND I.LX_TIPO_ITEM IN (1, 3, 14) AND A.INDICA_SALDO_TROCA_NEGATIVO = 0 THEN QTDE_ITEM ELSE 0 END) AS NUMERIC(38, 6)),
			                    QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME = CAST(SUM(CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) AND A.INDICA_SALDO_TROCA_NEGATIVO = 0 THEN VOLUME ELSE (CASE WHEN A.LX_TIPO_ATENDIMENTO = 1 AND I.LX_TIPO_ITEM IN (1, 3, 14) AND A.INDICA_SALDO_TROCA_NEGATIVO = 1 THEN 1 ELSE 0 END) END - CASE WHEN A.LX_TIPO_ATENDIMENTO = 2 AND I.LX_TIPO_ITEM IN (1, 3, 14) AND A.INDICA_SALDO_TROCA_NEGATIVO = 0 THEN CAST(VOLUME AS DECIMAL(15,2)) ELSE 0 END) AS NUMERIC(38, 6)),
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

		                    FROM {0}
			                    INNER JOIN LX_LJV.LJV_ATENDIMENTO_ITEM I WITH(NOLOCK) ON A.ID_ATENDIMENTO = I.ID_ATENDIMENTO
			                    INNER JOIN LX_LJV.LJV_LOJA L WITH(NOLOCK) ON A.ID_LOJA = L.ID_LOJA
			                    LEFT JOIN LX_TBC.TBC_FILIAL F WITH(NOLOCK) ON F.ID_FILIAL_PFJ = L.ID_FILIAL_PFJ
			                    LEFT JOIN LX_LJV.LJV_ATENDIMENTO_ITEM_VENDEDOR IV WITH(NOLOCK) ON IV.ID_ATENDIMENTO_ITEM = I.ID_ATENDIMENTO_ITEM
			                    LEFT JOIN LX_LJV.LJV_ATENDIMENTO_VENDEDOR AV WITH(NOLOCK) ON AV.ID_ATENDIMENTO_VENDEDOR = IV.ID_ATENDIMENTO_VENDEDOR
			                    LEFT JOIN LX_LJV.LJV_ATENDIMENTO_VENDEDOR AV2 WITH(NOLOCK) ON AV2.ID_ATENDIMENTO = A.ID_ATENDIMENTO AND NOT EXISTS (SELECT 1 FROM LX_LJV.LJV_ATENDIMENTO_ITEM_VENDEDOR IV1 WITH(NOLOCK) WHERE IV1.ID_ATENDIMENTO_VENDEDOR = AV2.ID_ATENDIMENTO_VENDEDOR)
			                    LEFT JOIN LX_LJV.LJV_VENDEDOR V WITH(NOLOCK) ON V.ID_VENDEDOR = ISNULL(AV.ID_VENDEDOR, AV2.ID_VENDEDOR)		                    
                                LEFT JOIN LX_PRD.PRD_SKU_PRODUTO P WITH(NOLOCK) ON P.ID_SKU = I.ID_SKU OR P.ID_SKU = I.ID_SKU_EXTERNO
                                LEFT JOIN LX_TCS.TCS_USUARIO_FILIAL UF ON UF.ID_USUARIO = {1}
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
			                        AND A.ID_BELTARO = {2}
                                    AND L.ID_FILIAL_PFJ = ISNULL(UF.ID_FILIAL_PFJ ,L.ID_FILIAL_PFJ)
                                    {3}
                                    #SUBS_WHERE_CLAUSE#

		                        GROUP BY 
			                        A.ID_BELTARO,
									A.ID_GPECON,
									A.ID_ATENDIMENTO,
			                        A.DATA_ATENDIMENTO,			                        
			                        A.LX_TIPO_ATENDIMENTO,
                                    A.INDICA_UP_SELL,
									F.ID_FILIAL_PFJ, 
									P.ID_SKU, 
									SKU_PDI.ID_SKU,
									SKU_BAR.ID_SKU,
			                        V.ID_VENDEDOR,
                                    V.COD_VENDEDOR,
			                        V.NOME_VENDEDOR,			                        
			                        I.LX_TIPO_ITEM,
			                        I.VOLUME,
									I.QTDE_ITEM,
			                        I.PRECO_BRUTO_ITEM,
			                        I.VALOR_DESCONTO_SUBTOTAL_RATEIO,
			                        I.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,
			                        I.DESCONTO_ITEM,
									AV.ID_ATENDIMENTO_VENDEDOR,
                                    INDICA_PARAMETRO_QTDE_ORG_ITEM_UPS
                        ) SUB	                        		                        
                        GROUP BY 
	                        SUB.ID_BELTARO,
                            DATA_ATENDIMENTO,
                            ID_ATENDIMENTO,
                            LX_TIPO_ATENDIMENTO,
                            INDICA_UP_SELL,
                            ID_VENDEDOR,
                            COD_VENDEDOR,
                            NOME_VENDEDOR,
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
                            ",
				    indica_parametro_qtde_org_item_ups, userId, idBeltaro, subs_where_clause_idgpecon);
            // In the inner SELECT the salesperson comes from the item's own
            // ATENDIMENTO_ITEM_VENDEDOR link, or else from an attendance salesperson that has no
            // item links. ID_SKU falls back from the product SKU to the order item SKU and then to
            // the barcode SKU. VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL is a running sum of net
            // sale value, and the outer MAX puts the largest running value on each row. That value
            // is the grand total when no row's net value is negative. MAIOR_DATA_ATENDIMENTO moves
            // each date to 23:59:59 of its day before taking the maximum.
            return MainSqlStr;
        }


    }
}

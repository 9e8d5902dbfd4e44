/*
 * Builds a month-end stock inventory listing for one store by running a single raw SQL query on
 * the Entity Framework context passed to the constructor and mapping each row onto SPED.
 * InventarioSPED derives a month window from the given date, writes the dates, the operational id
 * and the economic-group id into the query text, binds the store code as a SQL parameter, and
 * returns rows ordered by SKU, store and fiscal classification. Rows for items sent out under
 * purpose 2300400 and not yet returned get counting group 2 and their shipped quantity; all other
 * rows use the store's positive stock balance.
 */
using Beltaro.Business.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;

namespace Beltaro.Administrativo.BM.Rules.ObrigacaoFiscal
{
    /// <summary>
    /// InventarioSPED runs its query on contexto, which the caller supplies; contextoOperacional is
    /// created by the constructor.
    /// </summary>
    public class RegraObrigacaoFiscal
    {
        /// <summary>
        /// Administrative EF context the inventory query runs on; SqlQuery&lt;SPED&gt; maps result
        /// columns to SPED by name, so column aliases in the query must match SPED's properties.
        /// </summary>
        BeltaroAdministrativo contexto = null;
        /// <summary>
        /// Operational context built per instance in the constructor rather than passed in.
        /// </summary>
        Beltaro.Operacional.BM.BeltaroOperacional contextoOperacional = null;

        /// <summary>
        /// contexto is stored without checks; a null here only fails later, when InventarioSPED
        /// casts and uses it, and then surfaces as the wrapped Exception.
        /// </summary>
        public RegraObrigacaoFiscal(BeltaroAdministrativo contexto)
        {
            // The same instance serves every call, so the 1500-second CommandTimeout set by
            // InventarioSPED stays on this context for any later command that uses it.
            this.contexto = contexto;
            // A new operational context is made for each RegraObrigacaoFiscal, independent of the
            // administrative one passed in.
            contextoOperacional = new Beltaro.Operacional.BM.BeltaroOperacional();
        }

        /// <summary>
        /// idGpecon filters ROMANEIO.ID_GPECON, codLoja is trimmed and compared with the trimmed
        /// LOJA.COD_LOJA, and data sets both the last day of every window and the month whose first
        /// day starts them. A null codLoja throws on Trim inside the try, so it also reaches the
        /// caller as the wrapped Exception.
        /// </summary>
        public List<SPED> InventarioSPED(int idGpecon, string codLoja, DateTime data)
        {
            // Starts empty; because the catch rethrows, callers only ever see this replaced by the
            // query result, which is an empty list when no rows match.
            List<SPED> retorno = new List<SPED>();
            // Every failure below, whether reading the ids, setting the timeout or running the
            // query, is caught once and rethrown with the same prefix.
            try
            {
                // The admin id is looked up but the query filters ROMANEIO.ID_BELTARO by the
                // operational id; the two connections can hold different ids.
                int? idBeltaroAdm = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroAdministrativo", 2, null);
                // Written straight into the query text as the ROMANEIO.ID_BELTARO filter
                // (placeholder 13), which also drives the joins to the derived tables keyed on
                // ID_BELTARO.
                int? idBeltaroOperacional = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");
                // Midnight on the first day of data's month: for data on the 15th, dataInicial is
                // the 1st of that month. The cost lookup starts here, but every movement filter
                // applies DATEADD(MONTH,-1, ...) in SQL, so movements are taken from the 1st of
                // the previous month.
                DateTime dataInicial = new DateTime(data.Year, data.Month, 1);
                // Keeps the caller's date; each window closes at 23:59:59 of that day, and only
                // the date part is formatted, so any time of day in data is ignored. Placeholder
                // 0, shown as DATA_INVENTARIO, uses dd/MM/yyyy; all other date placeholders use
                // yyyy-MM-dd.
                DateTime dataFinal = data;

                // DADOS_TERCEIRO marks each unreturned 2300400 item and maps partner flags to TIPO
                // (supplier only 1, transporter only 4, client only, none or any other mix 2);
                // ESTOQUE_TERCEIRO sums those quantities per branch, SKU and partner, dropping
                // pairs with a fully returned item in the window; CUSTO_PERIODO keeps cost rows at
                // the latest DATA_CUSTO inside the month; SALDO sums positive balances per store
                // and is inner-joined, so SKUs without positive stock there drop out. Example:
                // balance 10 at average cost 2.5 gives VLR_TOT and VLR_IR 25; 3 units out to a
                // partner give 7.5.
                var sql = string.Format(@"
                SELECT 
	                FILIAL.ID_GPECON AS COD_EMPRESA, --LX_TBC.TBC_GRUPO_ECONOMICO.ID_GPECON
	                LTRIM(RTRIM(LOJA.COD_LOJA)) AS COD_ESTAB, --LX_LJV.LJV_LOJA.COD_LOJA
	                '{0}' AS DATA_INVENTARIO, --CONVERT(VARCHAR, GETDATE(), 103) DDMMYYYY (A data de geração será a definida na geração da API, sendo a data, a quantidade do estoque e o custo unitário vigente na data de geração, sendo essa data a ultimo dia de cada mês ou de evento especial (encerramento de empresa, cisão, fusão))
	                CASE WHEN DADOS_TERCEIRO.CNPJ_CPF IS NOT NULL AND ESTOQUE_TERCEIRO.COD_SKU IS NOT NULL THEN 2 ELSE 1 END AS GRUPO_CONTAGEM, --Preencher = 1 ou = 2. 1 e 2, 2 para estoque em poder de terceiros (exemlo envio para demonstração) - Na tabela de Romaneio, deveremos identificar os produtos que possuem notas com operação finalidade 2300400 remessa para demostração e que possuem saldo a retornar pendente. Quando identificar algum produto nestas regras enviar 2. Caso contrário, enviar 1
	                CLASSIFICA_FISCAL.COD_CLASSIF_FISCAL AS COD_NBM, --LX_LCF.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL (NCM / Claissificação Fiscal - Buscar o ID da classificação fiscal na tabela PRD_SKU_PRODUTO e carregar o código da classificação fiscal )
	                FINALIDADE.DESC_FINALIDADE AS IND_PRODUTO, --LX_LCF.LCF_FINALIDADE.DESC_FINALIDADE (Enviar o texto da finalidade do cadastro de SKU (Mercadoria para revenda, embalagem etc). Buscar o ID_FINALIDADE da tabela PRD_SKU_PRODUTO e passar ao descrição da finalidade)
	                PRODUTO.COD_SKU AS COD_PRODUTO, --PRD_SKU_PRODUTO.COD_ SKU
	                UNIDADE_MEDIDA.NOME_UNIDADE AS COD_UND_PADRAO, --LX_TBC.TBC_UNIDADE_MEDIDA.NOME_UNIDADE (PRD_ARTIGO.ID_UNIDADE_MEDIDA buscar o id da unidade de medida e preencher com o nome da unidade da tabela acima)
	                LTRIM(RTRIM(LOJA.COD_LOJA)) AS COD_ALMOX, --LX_LJV.LJV_LOJA.COD_LOJA
	                NULL AS COD_CUSTO,
	                FINALIDADE.DESC_FINALIDADE AS COD_NAT_ESTOQUE, --LX_LCF.LCF_FINALIDADE.DESC_FINALIDADE (Enviar o texto da finalidade do cadastro de SKU (Mercadoria para revenda, embalagem etc))
	                UNIDADE_MEDIDA.NOME_UNIDADE AS COD_MEDIDA, --LX_TBC.TBC_UNIDADE_MEDIDA.NOME_UNIDADE (PRD_SKU_PRODUTO unidade de medida peça, unidade)
	                CASE WHEN DADOS_TERCEIRO.CNPJ_CPF IS NOT NULL AND ESTOQUE_TERCEIRO.COD_SKU IS NOT NULL THEN ESTOQUE_TERCEIRO.QTDE_ROMANEIO_ITEM ELSE ISNULL(SALDO.QTDE_ESTOQUE, 0) END AS QUANTIDADE, --Saldo de Estoque no final do período - Pode utilizar a proc da tela Consulta Saldo Estoque na data para buscar a quantidade no final do periodo
	                CASE WHEN DADOS_TERCEIRO.CNPJ_CPF IS NOT NULL AND ESTOQUE_TERCEIRO.COD_SKU IS NOT NULL THEN ESTOQUE_TERCEIRO.QTDE_ROMANEIO_ITEM * ISNULL(CUSTO_PERIODO.CUSTO_MEDIO, 0) ELSE ISNULL(SALDO.QTDE_ESTOQUE, 0) * ISNULL(CUSTO_PERIODO.CUSTO_MEDIO, 0) END AS VLR_TOT, --ISNULL(SALDO.QTDE_ESTOQUE, 0) * ISNULL(CUSTO_PERIODO.CUSTO_MEDIO, 0) AS VLR_TOT, --ISNULL(CUSTO_PERIODO.VALOR_SALDO, 0) AS VLR_TOT, --LX_STK.STK_CUSTO.VALOR_SALDO (Custo Médio Produto Total - Buscar o custo medio total no final do período)
	                ISNULL(CUSTO_PERIODO.CUSTO_MEDIO, 0) AS VLR_UNIT, --LX_STK.STK_CUSTO.CUSTO_MEDIO (Custo Médio Unitário no final do periodo)
	                NULL AS OBSERVACAO,
	                NULL AS VLR_ICMS,
	                NULL AS COD_CONTA,
	                NULL AS IND_DEB_CRE,
	                NULL AS DESCRICAO_RIPI,
	                NULL AS VLR_ICMS_MEDIO,
	                NULL AS VLR_ICMSS_MEDIO,
	                NULL AS INSC_ESTADUAL,
	                CAST(DADOS_TERCEIRO.TIPO AS VARCHAR) AS IND_FIS_JUR, --Buscar as de notas de remessa para demonstração, identicar o destinatário e Buscar do cadastro do Terceiro - Na tabela LX_TBC.TBC_PFJ existem os campos INDICA_CLIENTE_LOJA, INDICA_FORNECEDOR, INDICATRANSPORTADORA e INDICA_FILIAL. Caso todos estjam como 0 (zero, enviar 2 cliente), caso tenha mais de um marcado, enviar cliente também
	                CAST(DADOS_TERCEIRO.CNPJ_CPF AS VARCHAR) AS COD_FIS_JUR, --CNPJ ou CPF da pessoa ou empresa que recebeu a mercadoria em demonstração (Terceiro) - Buscar as de notas de remessa para demonstração na tabela LNF_NOTA_FISCAL e identificar qual a finalidade da operação, identicar o destinatário e Buscar do cadastro do Terceiro - Na tabela LX_TBC.TBC_PFJ.CNPJ_CPF
	                NULL AS VLR_BASE_ICMS,
	                NULL AS VLR_BASE_ISENTO,
	                NULL AS VLR_BASE_OUTRAS,
	                NULL AS VLR_BASE_ICMSS,
	                NULL AS COD_OBSERVACAO,
	                NULL AS VLR_CUSTO_DCA,
	                NULL AS IND_PRODUTO_RASTRO,
	                NULL AS COD_PRODUTO_RASTRO,
	                NULL AS VLR_IPI,
	                NULL AS VLR_PIS,
	                NULL AS VLR_COFINS,
	                NULL AS VLR_TRIB_NC,
	                NULL AS COD_SITUACAO_A,
	                NULL AS COD_SITUACAO_B,
	                1 AS IND_MOT_INV, --Enviar 1
	                NULL AS IND_SIT_TRIB,
	                CASE WHEN DADOS_TERCEIRO.CNPJ_CPF IS NOT NULL AND ESTOQUE_TERCEIRO.COD_SKU IS NOT NULL THEN ISNULL(CUSTO_PERIODO.CUSTO_MEDIO, 0) * ESTOQUE_TERCEIRO.QTDE_ROMANEIO_ITEM ELSE ISNULL(SALDO.QTDE_ESTOQUE, 0) * ISNULL(CUSTO_PERIODO.CUSTO_MEDIO, 0) END AS VLR_IR, --CUSTO_PERIODO.VALOR_SALDO * SALDO.QTDE_ESTOQUE AS VLR_IR, --LX_STK.STK_CUSTO.VALOR_SALDO (Valor total do Inventário: Valor x Quantidade total - Informar o custo médio total do produto no final do período)
	                NULL AS VLR_BASE_ICMSS_MEDIO,
	                NULL AS VLR_FCP_MEDIO
                FROM LX_STK.STK_ROMANEIO ROMANEIO
                INNER JOIN LX_STK.STK_ROMANEIO_ITEM ROMANEIO_ITEM ON ROMANEIO.ID_STK_ROMANEIO = ROMANEIO_ITEM.ID_STK_ROMANEIO
                INNER JOIN LX_TBC.TBC_FILIAL FILIAL ON FILIAL.ID_FILIAL_PFJ = ROMANEIO.ID_FILIAL_PFJ
                INNER JOIN LX_LJV.LJV_LOJA LOJA ON LOJA.ID_FILIAL_PFJ = FILIAL.ID_FILIAL_PFJ
                INNER JOIN LX_PRD.PRD_SKU_PRODUTO PRODUTO ON PRODUTO.ID_SKU = ROMANEIO_ITEM.ID_SKU
                INNER JOIN LX_LCF.LCF_FINALIDADE FINALIDADE ON FINALIDADE.ID_FINALIDADE = PRODUTO.ID_FINALIDADE
                INNER JOIN LX_PRD.PRD_ARTIGO ARTIGO ON ARTIGO.ID_ARTIGO = PRODUTO.ID_ARTIGO
                INNER JOIN LX_TBC.TBC_UNIDADE_MEDIDA UNIDADE_MEDIDA ON UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA = ARTIGO.ID_UNIDADE_MEDIDA
                INNER JOIN LX_LCF.LCF_CLASSIFICACAO_FISCAL CLASSIFICA_FISCAL ON CLASSIFICA_FISCAL.ID_CLASSIF_FISCAL = PRODUTO.ID_CLASSIF_FISCAL
                LEFT JOIN (
	                SELECT ROMANEIO.ID_BELTARO, ROMANEIO.ID_GPECON, ROMANEIO_ITEM.ID_SKU, ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM, ROMANEIO_ITEM.DATA_STK_MOV, PFJ.ID_PFJ, PFJ.CNPJ_CPF, ROMANEIO.ID_FILIAL_PFJ,
	                CASE 
	                 WHEN PFJ.INDICA_CLIENTE_LOJA = 0 AND PFJ.INDICA_FILIAL = 0 AND PFJ.INDICA_FORNECEDOR = 1 AND PFJ.INDICA_TRANSPORTADORA = 0  THEN 1
	                 WHEN PFJ.INDICA_CLIENTE_LOJA = 1 AND PFJ.INDICA_FILIAL = 0 AND PFJ.INDICA_FORNECEDOR = 0 AND PFJ.INDICA_TRANSPORTADORA = 0 THEN 2
	                 WHEN PFJ.INDICA_CLIENTE_LOJA = 0 AND PFJ.INDICA_FILIAL = 0 AND PFJ.INDICA_FORNECEDOR = 0 AND PFJ.INDICA_TRANSPORTADORA = 0 THEN 2
	                 WHEN PFJ.INDICA_CLIENTE_LOJA = 0 AND PFJ.INDICA_FILIAL = 0 AND PFJ.INDICA_FORNECEDOR = 0 AND PFJ.INDICA_TRANSPORTADORA = 1  THEN 4
	                 ELSE 2
	                END AS TIPO
	                FROM LX_STK.STK_ROMANEIO ROMANEIO
	                INNER JOIN LX_STK.STK_ROMANEIO_ITEM ROMANEIO_ITEM ON ROMANEIO.ID_STK_ROMANEIO = ROMANEIO_ITEM.ID_STK_ROMANEIO
	                INNER JOIN LX_STK.STK_ROMANEIO_NF ROMANEIO_NF ON ROMANEIO_NF.ID_STK_ROMANEIO = ROMANEIO.ID_STK_ROMANEIO
	                INNER JOIN LX_TBC.TBC_PFJ PFJ ON PFJ.ID_PFJ = ROMANEIO_NF.ID_PFJ
	                WHERE ROMANEIO.ID_OPERACAO_FINALIDADE = 2300400
	                AND ISNULL(ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO, 0) = 0
	                AND ROMANEIO_ITEM.DATA_STK_MOV >= DATEADD(MONTH,-1,'{1} 00:00:00')
	                AND ROMANEIO_ITEM.DATA_STK_MOV <= '{2} 23:59:59'
                ) DADOS_TERCEIRO ON DADOS_TERCEIRO.ID_BELTARO = ROMANEIO.ID_BELTARO AND DADOS_TERCEIRO.ID_GPECON = ROMANEIO.ID_GPECON AND DADOS_TERCEIRO.ID_SKU = PRODUTO.ID_SKU AND DADOS_TERCEIRO.ID_FILIAL_PFJ = ROMANEIO.ID_FILIAL_PFJ AND DADOS_TERCEIRO.ID_STK_ROMANEIO_ITEM = ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM
                LEFT JOIN (
	                SELECT ROMANEIO.ID_BELTARO, ROMANEIO.ID_GPECON, ROMANEIO.ID_FILIAL_PFJ, PRODUTO.ID_SKU, PRODUTO.COD_SKU, SUM(ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM) AS QTDE_ROMANEIO_ITEM, PFJ.ID_PFJ, PFJ.CNPJ_CPF
	                FROM LX_STK.STK_ROMANEIO ROMANEIO
	                INNER JOIN LX_STK.STK_ROMANEIO_ITEM ROMANEIO_ITEM ON ROMANEIO.ID_STK_ROMANEIO = ROMANEIO_ITEM.ID_STK_ROMANEIO
	                INNER JOIN LX_PRD.PRD_SKU_PRODUTO PRODUTO ON PRODUTO.ID_SKU = ROMANEIO_ITEM.ID_SKU
	                INNER JOIN LX_STK.STK_ROMANEIO_NF ROMANEIO_NF ON ROMANEIO_NF.ID_STK_ROMANEIO = ROMANEIO.ID_STK_ROMANEIO
	                INNER JOIN LX_TBC.TBC_PFJ PFJ ON PFJ.ID_PFJ = ROMANEIO_NF.ID_PFJ
	                WHERE ROMANEIO.ID_OPERACAO_FINALIDADE = 2300400
	                AND ISNULL(ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO, 0) = 0
	                AND ROMANEIO_ITEM.DATA_STK_MOV >= DATEADD(MONTH,-1,'{3} 00:00:00')
                    AND ROMANEIO_ITEM.DATA_STK_MOV <= '{4} 23:59:59'
	                AND NOT EXISTS (
		                SELECT 1 
		                FROM LX_STK.STK_ROMANEIO E_ROMANEIO
		                INNER JOIN LX_STK.STK_ROMANEIO_ITEM E_ROMANEIO_ITEM ON E_ROMANEIO.ID_STK_ROMANEIO = E_ROMANEIO_ITEM.ID_STK_ROMANEIO
		                INNER JOIN LX_PRD.PRD_SKU_PRODUTO E_PRODUTO ON E_PRODUTO.ID_SKU = E_ROMANEIO_ITEM.ID_SKU
		                INNER JOIN LX_STK.STK_ROMANEIO_NF E_ROMANEIO_NF ON E_ROMANEIO_NF.ID_STK_ROMANEIO = E_ROMANEIO.ID_STK_ROMANEIO
		                INNER JOIN LX_TBC.TBC_PFJ E_PFJ ON E_PFJ.ID_PFJ = E_ROMANEIO_NF.ID_PFJ
		                WHERE E_ROMANEIO.ID_OPERACAO_FINALIDADE = 2300400
		                AND E_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = ISNULL(E_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO, 0)
		                AND E_ROMANEIO_ITEM.DATA_STK_MOV >= DATEADD(MONTH,-1,'{5} 00:00:00')
		                AND E_ROMANEIO_ITEM.DATA_STK_MOV <= '{6} 23:59:59'
		                AND E_PRODUTO.ID_SKU = PRODUTO.ID_SKU
		                AND E_PFJ.ID_PFJ = PFJ.ID_PFJ
	                )
	                GROUP BY ROMANEIO.ID_BELTARO, ROMANEIO.ID_GPECON, ROMANEIO.ID_FILIAL_PFJ, PRODUTO.ID_SKU, PRODUTO.COD_SKU, PFJ.ID_PFJ, PFJ.CNPJ_CPF
                ) ESTOQUE_TERCEIRO ON ESTOQUE_TERCEIRO.ID_BELTARO = ROMANEIO.ID_BELTARO AND ESTOQUE_TERCEIRO.ID_GPECON = ROMANEIO.ID_GPECON AND ESTOQUE_TERCEIRO.ID_SKU = PRODUTO.ID_SKU AND ESTOQUE_TERCEIRO.ID_FILIAL_PFJ = ROMANEIO.ID_FILIAL_PFJ AND ESTOQUE_TERCEIRO.ID_PFJ = DADOS_TERCEIRO.ID_PFJ
                LEFT JOIN (
	                SELECT CUSTO.ID_BELTARO, MAX(CUSTO.DATA_CUSTO) DATA_CUSTO, CUSTO.VALOR_SALDO, CUSTO.CUSTO_MEDIO, CUSTO.ID_SKU, CUSTO.ID_FILIAL_PFJ
	                FROM LX_STK.STK_CUSTO CUSTO
	                INNER JOIN (
		                SELECT CUSTO.ID_BELTARO, MAX(CUSTO.DATA_CUSTO) AS DATA_CUSTO, CUSTO.ID_SKU, CUSTO.ID_FILIAL_PFJ
		                FROM LX_STK.STK_CUSTO CUSTO
		                WHERE CUSTO.DATA_CUSTO >= '{7} 00:00:00'
		                AND CUSTO.DATA_CUSTO <= '{8} 23:59:59'
		                GROUP BY CUSTO.ID_BELTARO, CUSTO.ID_SKU, CUSTO.ID_FILIAL_PFJ
	                ) AS C ON C.DATA_CUSTO = CUSTO.DATA_CUSTO AND C.ID_SKU = CUSTO.ID_SKU AND C.ID_BELTARO = CUSTO.ID_BELTARO AND C.ID_FILIAL_PFJ = CUSTO.ID_FILIAL_PFJ
	                WHERE CUSTO.DATA_CUSTO >= '{9} 00:00:00'
	                AND CUSTO.DATA_CUSTO <= '{10} 23:59:59'
	                GROUP BY CUSTO.ID_BELTARO, CUSTO.VALOR_SALDO, CUSTO.CUSTO_MEDIO, CUSTO.ID_SKU, CUSTO.ID_FILIAL_PFJ
                ) CUSTO_PERIODO ON CUSTO_PERIODO.ID_BELTARO = ROMANEIO.ID_BELTARO AND CUSTO_PERIODO.ID_SKU = PRODUTO.ID_SKU AND CUSTO_PERIODO.ID_FILIAL_PFJ = FILIAL.ID_FILIAL_PFJ
                INNER JOIN (
	                SELECT SALDO.ID_BELTARO, SALDO.ID_SKU, DEPOSITO.ID_LOJA, DEPOSITO.ID_FILIAL_PFJ, SUM(SALDO.QTDE_ESTOQUE) QTDE_ESTOQUE
	                FROM LX_STK.STK_SALDO_SKU SALDO
	                INNER JOIN LX_STK.STK_DEPOSITO DEPOSITO ON DEPOSITO.ID_BELTARO = SALDO.ID_BELTARO AND DEPOSITO.ID_STK_DEPOSITO = SALDO.ID_STK_DEPOSITO
	                WHERE SALDO.QTDE_ESTOQUE > 0
	                GROUP BY SALDO.ID_BELTARO, SALDO.ID_SKU, DEPOSITO.ID_LOJA, DEPOSITO.ID_FILIAL_PFJ
                ) SALDO ON SALDO.ID_BELTARO = ROMANEIO.ID_BELTARO AND SALDO.ID_SKU = PRODUTO.ID_SKU AND SALDO.ID_FILIAL_PFJ = FILIAL.ID_FILIAL_PFJ AND SALDO.ID_LOJA = LOJA.ID_LOJA
                WHERE ROMANEIO_ITEM.DATA_STK_MOV >= DATEADD(MONTH,-1,'{11} 00:00:00')
                AND ROMANEIO_ITEM.DATA_STK_MOV <= '{12} 23:59:59'
                AND LTRIM(RTRIM(LOJA.COD_LOJA)) = @codLoja
                AND ROMANEIO.ID_BELTARO = {13}
                AND ROMANEIO.ID_GPECON = {14}
                GROUP BY
	                FILIAL.ID_GPECON,
	                LOJA.COD_LOJA,
	                CLASSIFICA_FISCAL.COD_CLASSIF_FISCAL,
	                FINALIDADE.DESC_FINALIDADE,
	                PRODUTO.COD_SKU,
	                UNIDADE_MEDIDA.NOME_UNIDADE,
	                SALDO.QTDE_ESTOQUE,
	                CUSTO_PERIODO.VALOR_SALDO,
	                CUSTO_PERIODO.CUSTO_MEDIO,
	                DADOS_TERCEIRO.TIPO,
	                DADOS_TERCEIRO.CNPJ_CPF,
	                ESTOQUE_TERCEIRO.COD_SKU,
	                ESTOQUE_TERCEIRO.QTDE_ROMANEIO_ITEM
                ORDER BY PRODUTO.COD_SKU, LOJA.COD_LOJA, CLASSIFICA_FISCAL.COD_CLASSIF_FISCAL
            ", dataFinal.ToString("dd/MM/yyyy"), dataInicial.ToString("yyyy-MM-dd"), dataFinal.ToString("yyyy-MM-dd"), dataInicial.ToString("yyyy-MM-dd"), dataFinal.ToString("yyyy-MM-dd"), dataInicial.ToString("yyyy-MM-dd"), dataFinal.ToString("yyyy-MM-dd"), dataInicial.ToString("yyyy-MM-dd"), dataFinal.ToString("yyyy-MM-dd"), dataInicial.ToString("yyyy-MM-dd"), dataFinal.ToString("yyyy-MM-dd"), dataInicial.ToString("yyyy-MM-dd"), dataFinal.ToString("yyyy-MM-dd"), idBeltaroOperacional, idGpecon);

                ((IObjectContextAdapter)contexto).ObjectContext.CommandTimeout = 1500;
                // Runs after the context timeout is raised to 1500 seconds (25 minutes); only the
                // store code is passed as a SqlParameter, while dates and ids are already in the
                // text. The final GROUP BY collapses rows repeated across several romaneio items
                // of one SKU into one row per distinct set of output values.
                retorno = contexto.Database.SqlQuery<SPED>(sql, new SqlParameter("@codLoja", codLoja.Trim())).ToList();
            }
            catch (Exception ex)
            {
                // The rethrown Exception carries only text: the inner exception's message when
                // there is one, otherwise the outer message; the original exception, its type and
                // its stack trace are not attached.
                throw new Exception("InventarioSPED - ERRO: " + (ex.InnerException?.Message ?? ex.Message));
            }
            // Reached only on success; the list holds one SPED per grouped row in ORDER BY order,
            // or none.
            return retorno;
        }
    }
}

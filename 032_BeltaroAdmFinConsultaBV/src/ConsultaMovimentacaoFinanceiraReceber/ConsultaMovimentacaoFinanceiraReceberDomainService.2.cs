/*
 * Assembles a list of strings of the form "FinMovimentacaoFinanceiraReceber|token" from a fixed
 * part plus a part switched on by configuration. The fixed part is fourteen property names, each
 * followed by a value token, and it is emitted on every call. Then the disabled-filtering list for
 * FIN_RECEBER_ANALITICO is read once through GetEDM and tested key by key. Each key found adds its
 * PascalCase property name followed by the key itself. The method keeps no fields and builds a new
 * list on each call, so its result depends only on that configured array.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.Data;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    public partial class ConsultaMovimentacaoFinanceiraReceberDomainService : DomainService, IDataServiceContext
    {

        /*INICIO CODIGO DESENVOLVEDOR*/
        private List<string> GetExcludedFilters()
        {
            // A new list is built on every call and handed to the caller, so nothing here is
            // shared between calls. List<string> keeps insertion order and accepts repeated
            // strings, which matters because several identical value entries are added below.
            List<string> excludedFilters = new List<string>();

            // Fixed entries come in pairs: the property name first, then a value token on the next
            // Add. Both halves carry the same entity prefix and a vertical bar. These fourteen
            // pairs are added whatever the configuration says, so an empty disabled list still
            // yields 28 entries.
            excludedFilters.Add("FinMovimentacaoFinanceiraReceber|Adquirente");
            // The token null follows seven of the fixed properties: Adquirente, Bandeira,
            // DescTipoPgto, IdCentroResultado, IdCodTefBandeira, LxCodTefRede and LxIdTipoPgto.
            // Each of those pairs adds the identical string
            // "FinMovimentacaoFinanceiraReceber|null" again, so it appears seven times in the
            // result.
            excludedFilters.Add("FinMovimentacaoFinanceiraReceber|null");

            // Agrupador is the first property paired with the token 0. The same token follows the
            // four ValorTotal properties further down, giving five copies of the
            // "FinMovimentacaoFinanceiraReceber|0" entry.
            excludedFilters.Add("FinMovimentacaoFinanceiraReceber|Agrupador");
            excludedFilters.Add("FinMovimentacaoFinanceiraReceber|0");

            excludedFilters.Add("FinMovimentacaoFinanceiraReceber|Bandeira");
            excludedFilters.Add("FinMovimentacaoFinanceiraReceber|null");

            // Positions in the fixed part never move, because every pair takes two consecutive
            // slots. Adquirente is at index 0 and its token at 1, Agrupador at 2 and 3, Bandeira
            // at 4 and 5, and DescTipoPgto at 6 with its token at 7.
            excludedFilters.Add("FinMovimentacaoFinanceiraReceber|DescTipoPgto");
            excludedFilters.Add("FinMovimentacaoFinanceiraReceber|null");

            // IdCentroResultado is a different name from the configurable CentroResultado entry
            // below. No property name appears in both the fixed part and the configurable part, so
            // configuring a key never duplicates a fixed property name.
            excludedFilters.Add("FinMovimentacaoFinanceiraReceber|IdCentroResultado");
            excludedFilters.Add("FinMovimentacaoFinanceiraReceber|null");

            excludedFilters.Add("FinMovimentacaoFinanceiraReceber|IdCodTefBandeira");
            excludedFilters.Add("FinMovimentacaoFinanceiraReceber|null");

            // IndicaNaoCancelado is the only fixed property paired with the token true, and that
            // is the only boolean-looking token in the whole list.
            excludedFilters.Add("FinMovimentacaoFinanceiraReceber|IndicaNaoCancelado");
            excludedFilters.Add("FinMovimentacaoFinanceiraReceber|true");

            excludedFilters.Add("FinMovimentacaoFinanceiraReceber|LxCodTefRede");
            excludedFilters.Add("FinMovimentacaoFinanceiraReceber|null");

            excludedFilters.Add("FinMovimentacaoFinanceiraReceber|LxIdTipoPgto");
            excludedFilters.Add("FinMovimentacaoFinanceiraReceber|null");

            // TotalQTParcelas is paired with a token made of two single quotes, unlike the null, 0
            // and true tokens used elsewhere. Anything that compares against this entry has to use
            // exactly that two-quote text.
            excludedFilters.Add("FinMovimentacaoFinanceiraReceber|TotalQTParcelas");
            excludedFilters.Add("FinMovimentacaoFinanceiraReceber|''");

            // The last four fixed pairs are the ValorTotal amounts, each followed by the token 0.
            // With them the fixed part ends at index 27, so the first configured entry, if there
            // is one, lands at index 28.
            excludedFilters.Add("FinMovimentacaoFinanceiraReceber|ValorTotalAberto");
            excludedFilters.Add("FinMovimentacaoFinanceiraReceber|0");

            excludedFilters.Add("FinMovimentacaoFinanceiraReceber|ValorTotalBaixado");
            excludedFilters.Add("FinMovimentacaoFinanceiraReceber|0");

            excludedFilters.Add("FinMovimentacaoFinanceiraReceber|ValorTotalDoc");
            excludedFilters.Add("FinMovimentacaoFinanceiraReceber|0");

            excludedFilters.Add("FinMovimentacaoFinanceiraReceber|ValorTotalLiquido");
            excludedFilters.Add("FinMovimentacaoFinanceiraReceber|0");

            // The configured array for FIN_RECEBER_ANALITICO is fetched once and reused for every
            // test below, so all 82 checks consult the same array. Its elements are compared
            // against full keys of the form FIN_RECEBER_ANALITICO.COLUMN, which is the exact text
            // each block looks for.
            string[] filteringDisabledList = this.GetEDM().GetFilteringDisabledList("FIN_RECEBER_ANALITICO");

            // With an empty array every Contains below would be false anyway. This guard only
            // skips the 82 lookups, and the method then returns just the 28 fixed entries.
            if (filteringDisabledList.Length > 0)
            {
                // All 82 blocks have the same shape. LINQ Contains tests each array element with
                // default string equality, which is exact and case-sensitive, so a lower-case key
                // or one with extra spaces would not match. Each test scans the array from its
                // start, so the total work is about 82 times the array length.
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.CENTRO_RESULTADO"))
                {
                    // A match adds two entries behind the same entity prefix: first the property
                    // name in PascalCase, then the raw configuration key on the next line. The $
                    // prefix has no placeholders here, so each string is a plain constant.
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|CentroResultado");
                    // Example: if the configured array holds only
                    // "FIN_RECEBER_ANALITICO.CENTRO_RESULTADO", the result has 30 entries.
                    // "FinMovimentacaoFinanceiraReceber|CentroResultado" is at index 28 and
                    // "FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.CENTRO_RESULTADO" is
                    // at index 29.
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.CENTRO_RESULTADO");
                }
                // The blocks are independent if statements, not else-if, so every configured key
                // is honoured. The three CHEQUE_ keys here and below can all match in one call,
                // which adds six entries in block order.
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.CHEQUE_AGENCIA"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|ChequeAgencia");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.CHEQUE_AGENCIA");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.CHEQUE_BANCO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|ChequeBanco");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.CHEQUE_BANCO");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.CHEQUE_CONTA_CORRENTE"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|ChequeContaCorrente");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.CHEQUE_CONTA_CORRENTE");
                }
                // Each property name is the key without its FIN_RECEBER_ANALITICO. prefix, with
                // each underscore-separated word capitalised and joined. CMC7 becomes Cmc7 and
                // CODIGO_CLIENTE becomes CodigoCliente. These names are written out by hand, so a
                // new block has to follow the same spelling by hand.
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.CMC7"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|Cmc7");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.CMC7");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.CODIGO_CLIENTE"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|CodigoCliente");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.CODIGO_CLIENTE");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.CODIGO_CONTA_CAIXA_CORRENTE"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|CodigoContaCaixaCorrente");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.CODIGO_CONTA_CAIXA_CORRENTE");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.CODIGO_CONTA_RECEITA"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|CodigoContaReceita");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.CODIGO_CONTA_RECEITA");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.CODIGO_FILIAL"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|CodigoFilial");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.CODIGO_FILIAL");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.CODIGO_MATRIZ_CONTABIL"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|CodigoMatrizContabil");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.CODIGO_MATRIZ_CONTABIL");
                }
                // COMPETENCIA_ATE and COMPETENCIA_DE are separate keys that are tested
                // independently. When both are configured, CompetenciaAte and its key come before
                // CompetenciaDe and its key, because output order follows block order.
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.COMPETENCIA_ATE"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|CompetenciaAte");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.COMPETENCIA_ATE");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.COMPETENCIA_DE"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|CompetenciaDe");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.COMPETENCIA_DE");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.CV_CARTAO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|CvCartao");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.CV_CARTAO");
                }
                // DATA_COMPETENCIA is its own key, separate from COMPETENCIA_ATE and
                // COMPETENCIA_DE. Configuring one of these three adds nothing for the other two.
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.DATA_COMPETENCIA"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|DataCompetencia");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.DATA_COMPETENCIA");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.DATA_RECEBIMENTO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|DataRecebimento");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.DATA_RECEBIMENTO");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.DATA_REFERENCIA"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|DataReferencia");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.DATA_REFERENCIA");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.DATA_RETROATIVA"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|DataRetroativa");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.DATA_RETROATIVA");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.DESC_ALINEA_CHEQUE"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|DescAlineaCheque");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.DESC_ALINEA_CHEQUE");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.DESC_OPERACAO_FINALIDADE"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|DescOperacaoFinalidade");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.DESC_OPERACAO_FINALIDADE");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.DESCRICAO_CONTA_CAIXA_CORRENTE"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|DescricaoContaCaixaCorrente");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.DESCRICAO_CONTA_CAIXA_CORRENTE");
                }
                // The key here is matched exactly as spelled, DESCRICAO_CONTA_RECEIRA, and the
                // emitted name is DescricaoContaReceira. A configured key with different letters
                // would not be found.
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.DESCRICAO_CONTA_RECEIRA"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|DescricaoContaReceira");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.DESCRICAO_CONTA_RECEIRA");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.DIAS_PRORROGADOS"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|DiasProrrogados");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.DIAS_PRORROGADOS");
                }
                // Contains compares whole array elements, not substrings. The key EMISSAO
                // therefore matches only itself and not EMISSAO_ATE or EMISSAO_DE. A configured
                // array holding all three adds six entries: Emissao, EmissaoAte and EmissaoDe,
                // each followed by its own key.
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.EMISSAO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|Emissao");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.EMISSAO");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.EMISSAO_ATE"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|EmissaoAte");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.EMISSAO_ATE");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.EMISSAO_DE"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|EmissaoDe");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.EMISSAO_DE");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.FATURA"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|Fatura");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.FATURA");
                }
                // The ID_ keys each add an Id-prefixed property name, such as IdAdmCartao. They
                // are separate from the fixed IdCentroResultado and IdCodTefBandeira entries,
                // which are emitted regardless of configuration.
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.ID_ADM_CARTAO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|IdAdmCartao");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.ID_ADM_CARTAO");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.ID_CLIENTE"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|IdCliente");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.ID_CLIENTE");
                }
                // IdContaCaixaCorrente, CodigoContaCaixaCorrente and DescricaoContaCaixaCorrente
                // come from three separate keys. Each is added only when its own key is present in
                // the configured array.
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.ID_CONTA_CAIXA_CORRENTE"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|IdContaCaixaCorrente");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.ID_CONTA_CAIXA_CORRENTE");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.ID_CONTA_RECEITA"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|IdContaReceita");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.ID_CONTA_RECEITA");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.ID_DOCUMENTO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|IdDocumento");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.ID_DOCUMENTO");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.ID_DOCUMENTO_PARCELA"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|IdDocumentoParcela");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.ID_DOCUMENTO_PARCELA");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.ID_FILIAL_PFJ"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|IdFilialPfj");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.ID_FILIAL_PFJ");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.ID_FIN_ALINEA_CHEQUE"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|IdFinAlineaCheque");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.ID_FIN_ALINEA_CHEQUE");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.ID_MATRIZ_CONTABIL"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|IdMatrizContabil");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.ID_MATRIZ_CONTABIL");
                }
                // ID_MOVIMENTO and ID_MOVIMENTO_BAIXA are distinct whole keys. Configuring only
                // ID_MOVIMENTO_BAIXA adds IdMovimentoBaixa and its key but not IdMovimento.
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.ID_MOVIMENTO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|IdMovimento");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.ID_MOVIMENTO");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.ID_MOVIMENTO_BAIXA"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|IdMovimentoBaixa");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.ID_MOVIMENTO_BAIXA");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.ID_OPERACAO_FINALIDADE"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|IdOperacaoFinalidade");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.ID_OPERACAO_FINALIDADE");
                }
                // The INDICA_ keys add IndicaBaixado through IndicaEmDia. None of them affects the
                // fixed IndicaNaoCancelado pair, which stays in the list even if every INDICA_ key
                // is configured.
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.INDICA_BAIXADO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|IndicaBaixado");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.INDICA_BAIXADO");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.INDICA_CANCELADO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|IndicaCancelado");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.INDICA_CANCELADO");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.INDICA_DEVOLVIDO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|IndicaDevolvido");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.INDICA_DEVOLVIDO");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.INDICA_EM_ABERTO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|IndicaEmAberto");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.INDICA_EM_ABERTO");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.INDICA_EM_ATRASO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|IndicaEmAtraso");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.INDICA_EM_ATRASO");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.INDICA_EM_DIA"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|IndicaEmDia");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.INDICA_EM_DIA");
                }
                // LX_STATUS_DOC, LX_TIPO and LX_TIPO_CARTAO are distinct whole-string keys.
                // LX_TIPO does not pull in LX_TIPO_CARTAO, and each one adds only its own two
                // entries.
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.LX_STATUS_DOC"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|LxStatusDoc");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.LX_STATUS_DOC");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.LX_TIPO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|LxTipo");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.LX_TIPO");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.LX_TIPO_CARTAO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|LxTipoCartao");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.LX_TIPO_CARTAO");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.MATRIZ_CONTABIL"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|MatrizContabil");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.MATRIZ_CONTABIL");
                }
                // NOME_CLIENTE and NOME_FILIAL are checked on their own, apart from the
                // CODIGO_CLIENTE, ID_CLIENTE, CODIGO_FILIAL and ID_FILIAL_PFJ keys tested earlier.
                // Each one adds only the pair for its own key.
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.NOME_CLIENTE"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|NomeCliente");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.NOME_CLIENTE");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.NOME_FILIAL"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|NomeFilial");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.NOME_FILIAL");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.NR_APROVACAO_CARTAO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|NrAprovacaoCartao");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.NR_APROVACAO_CARTAO");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.NR_DEVOLUCOES"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|NrDevolucoes");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.NR_DEVOLUCOES");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.NR_DOCUMENTO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|NrDocumento");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.NR_DOCUMENTO");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.NUMERO_ATENDIMENTO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|NumeroAtendimento");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.NUMERO_ATENDIMENTO");
                }
                // PARCELA and QTDE_TOTAL_PARCELA add Parcela and QtdeTotalParcela. Neither is the
                // fixed TotalQTParcelas entry with its quoted token, which is present in every
                // result.
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.PARCELA"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|Parcela");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.PARCELA");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.QTDE_TOTAL_PARCELA"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|QtdeTotalParcela");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.QTDE_TOTAL_PARCELA");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.RECEBIMENTO_ATE"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|RecebimentoAte");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.RECEBIMENTO_ATE");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.RECEBIMENTO_DE"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|RecebimentoDe");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.RECEBIMENTO_DE");
                }
                // The four SALDO_ keys each add one Saldo-prefixed name and their key. Configuring
                // all four adds eight entries in this order: acrescimo, desconto, juros, multa.
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.SALDO_ACRESCIMO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|SaldoAcrescimo");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.SALDO_ACRESCIMO");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.SALDO_DESCONTO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|SaldoDesconto");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.SALDO_DESCONTO");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.SALDO_JUROS"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|SaldoJuros");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.SALDO_JUROS");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.SALDO_MULTA"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|SaldoMulta");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.SALDO_MULTA");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.SERIE"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|Serie");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.SERIE");
                }
                // TAXA_ADMINISTRACAO_CARTAO and TAXA_ADMINISTRACAO_PERCENTUAL share a prefix.
                // Because matches are on whole strings, they are turned off one at a time.
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.TAXA_ADMINISTRACAO_CARTAO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|TaxaAdministracaoCartao");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.TAXA_ADMINISTRACAO_CARTAO");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.TAXA_ADMINISTRACAO_PERCENTUAL"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|TaxaAdministracaoPercentual");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.TAXA_ADMINISTRACAO_PERCENTUAL");
                }
                // Nine TOTAL_ keys follow, each adding its own Total-prefixed name. The endings of
                // MULTA_EFETIVADA and MULTA_GERADA carry into TotalMultaEfetivada and
                // TotalMultaGerada, so the configured keys must use exactly those endings.
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.TOTAL_ACRESCIMO_EFETIVADO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|TotalAcrescimoEfetivado");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.TOTAL_ACRESCIMO_EFETIVADO");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.TOTAL_ACRESCIMO_GERADO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|TotalAcrescimoGerado");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.TOTAL_ACRESCIMO_GERADO");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.TOTAL_DESCONTO_EFETIVADO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|TotalDescontoEfetivado");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.TOTAL_DESCONTO_EFETIVADO");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.TOTAL_DESCONTO_GERADO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|TotalDescontoGerado");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.TOTAL_DESCONTO_GERADO");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.TOTAL_JUROS_EFETIVADO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|TotalJurosEfetivado");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.TOTAL_JUROS_EFETIVADO");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.TOTAL_JUROS_GERADO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|TotalJurosGerado");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.TOTAL_JUROS_GERADO");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.TOTAL_MULTA_EFETIVADA"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|TotalMultaEfetivada");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.TOTAL_MULTA_EFETIVADA");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.TOTAL_MULTA_GERADA"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|TotalMultaGerada");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.TOTAL_MULTA_GERADA");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.TOTAL_VALOR_MOV"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|TotalValorMov");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.TOTAL_VALOR_MOV");
                }
                // VALOR_EM_ABERTO, VALOR_LIQUIDO and VALOR_ORIGINAL add ValorEmAberto,
                // ValorLiquido and ValorOriginal. These differ from the fixed ValorTotalAberto and
                // ValorTotalLiquido entries, which stay in the list whatever is configured.
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.VALOR_EM_ABERTO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|ValorEmAberto");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.VALOR_EM_ABERTO");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.VALOR_LIQUIDO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|ValorLiquido");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.VALOR_LIQUIDO");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.VALOR_ORIGINAL"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|ValorOriginal");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.VALOR_ORIGINAL");
                }
                // VENCIMENTO, VENCIMENTO_ATE, VENCIMENTO_DE and VENCIMENTO_REAL are four whole
                // keys. As with EMISSAO, the bare VENCIMENTO key does not match its longer
                // relatives.
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.VENCIMENTO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|Vencimento");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.VENCIMENTO");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.VENCIMENTO_ATE"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|VencimentoAte");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.VENCIMENTO_ATE");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.VENCIMENTO_DE"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|VencimentoDe");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.VENCIMENTO_DE");
                }
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.VENCIMENTO_REAL"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|VencimentoReal");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.VENCIMENTO_REAL");
                }
                // VISAO_RATEIO is the last block, so when it is configured its two entries are the
                // final elements. With every one of the 82 keys configured, the list reaches 28
                // plus 164, which is 192 entries.
                if (filteringDisabledList.Contains("FIN_RECEBER_ANALITICO.VISAO_RATEIO"))
                {
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|VisaoRateio");
                    excludedFilters.Add($"FinMovimentacaoFinanceiraReceber|FIN_RECEBER_ANALITICO.VISAO_RATEIO");
                }
            }
            // The caller receives this list with the fixed entries first and the configured
            // entries after them in block order. Repeated strings are kept as added, so Count can
            // exceed the number of distinct entries.
            return excludedFilters;
        }
        /*FIM CODIGO DESENVOLVEDOR*/
    }
}

#pragma warning restore 1591

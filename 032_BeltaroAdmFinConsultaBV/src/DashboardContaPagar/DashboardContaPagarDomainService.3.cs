/*
 * Builds the filter-exclusion list for FinPagarAnalitico and exposes several query entry points
 * that all end in the two string-based search methods, GetFinPagarAnaliticoByEntitySearch and
 * GetFinPagarAnaliticoByEntitySearchNoAssociations. A search definition reaches those methods in
 * one of two ways: it is stored in the web cache under a Guid and read back later, or it is built
 * from an example entity and serialized on the spot. The Guid path depends on call order:
 * AddEntitySearchId must store the definition before either ById query runs, and
 * RemoveEntitySearchId ends that availability. Every public method here carries [Ignore()], so
 * none of them is exposed as a domain operation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar
{
    public partial class DashboardContaPagarDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// Returns strings of the form "EntityName|member". Six fixed entries always come first.
        /// After them, each FIN_PAGAR_ANALITICO column that the model marks as filtering-disabled
        /// adds a pair of entries. The result therefore has at least 6 entries and at most 134 (6
        /// fixed plus 2 for each of the 64 checked columns).
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // This is a plain List, so entries keep the order of the Add calls and repeated
            // strings are not collapsed.
            List<string> exclusions = new List<string>();

            // The three id members are excluded whatever the model says; none of them is among the
            // configured columns checked below.
            exclusions.Add("FinPagarAnalitico|IdTituloPagar");
            // The same "FinPagarAnalitico|0" string follows each of the three id entries, so it
            // appears three times in the returned list.
            exclusions.Add("FinPagarAnalitico|0");

            exclusions.Add("FinPagarAnalitico|IdChequePagar");
            exclusions.Add("FinPagarAnalitico|0");

            exclusions.Add("FinPagarAnalitico|IdAvisoCredito");
            exclusions.Add("FinPagarAnalitico|0");


            // Entries are compared below as whole "TABLE.COLUMN" strings, so a column is only
            // recognised if the model returns it qualified with the FIN_PAGAR_ANALITICO prefix.
            string[] excludedfields = this.GetEDM().GetFilteringDisabledList("FIN_PAGAR_ANALITICO");
            // When the model disables nothing, every check is skipped and the caller receives only
            // the six fixed entries.
            if (excludedfields.Length > 0)
            {
                // Enumerable.Contains on a string array uses ordinal, case-sensitive equality. For
                // example, "fin_pagar_analitico.cmc7" would not match and would add nothing.
                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.CMC7"))
                {
                    // Each disabled column is excluded in two spellings: the entity property name
                    // and the qualified column name. For example, "FIN_PAGAR_ANALITICO.CMC7"
                    // produces "FinPagarAnalitico|Cmc7" and
                    // "FinPagarAnalitico|FIN_PAGAR_ANALITICO.CMC7".
                    exclusions.Add("FinPagarAnalitico|Cmc7");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.CMC7");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.CODIGO_CLIENTE"))
                {
                    exclusions.Add("FinPagarAnalitico|CodigoCliente");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.CODIGO_CLIENTE");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.CODIGO_CONTA_CAIXA_CORRENTE"))
                {
                    exclusions.Add("FinPagarAnalitico|CodigoContaCaixaCorrente");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.CODIGO_CONTA_CAIXA_CORRENTE");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.CODIGO_CONTA_DESPESA"))
                {
                    exclusions.Add("FinPagarAnalitico|CodigoContaDespesa");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.CODIGO_CONTA_DESPESA");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.CODIGO_FILIAL"))
                {
                    exclusions.Add("FinPagarAnalitico|CodigoFilial");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.CODIGO_FILIAL");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.CODIGO_MATRIZ_CONTABIL"))
                {
                    exclusions.Add("FinPagarAnalitico|CodigoMatrizContabil");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.CODIGO_MATRIZ_CONTABIL");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.CV_CARTAO"))
                {
                    exclusions.Add("FinPagarAnalitico|CvCartao");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.CV_CARTAO");
                }

                // Each check runs once, so a column listed twice in the array still adds only one
                // pair of entries.
                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.DATA_PAGAMENTO"))
                {
                    exclusions.Add("FinPagarAnalitico|DataPagamento");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.DATA_PAGAMENTO");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.DATA_REFERENCIA"))
                {
                    exclusions.Add("FinPagarAnalitico|DataReferencia");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.DATA_REFERENCIA");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.DATA_RETROATIVA"))
                {
                    exclusions.Add("FinPagarAnalitico|DataRetroativa");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.DATA_RETROATIVA");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.DESC_ALINEA_CHEQUE"))
                {
                    exclusions.Add("FinPagarAnalitico|DescAlineaCheque");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.DESC_ALINEA_CHEQUE");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.DESC_OPERACAO_FINALIDADE"))
                {
                    exclusions.Add("FinPagarAnalitico|DescOperacaoFinalidade");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.DESC_OPERACAO_FINALIDADE");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.DESCRICAO_CONTA_CAIXA_CORRENTE"))
                {
                    exclusions.Add("FinPagarAnalitico|DescricaoContaCaixaCorrente");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.DESCRICAO_CONTA_CAIXA_CORRENTE");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.DESCRICAO_CONTA_DESPESA"))
                {
                    exclusions.Add("FinPagarAnalitico|DescricaoContaDespesa");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.DESCRICAO_CONTA_DESPESA");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.DIAS_PRORROGADOS"))
                {
                    exclusions.Add("FinPagarAnalitico|DiasProrrogados");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.DIAS_PRORROGADOS");
                }

                // EMISSAO, EMISSAO_ATE and EMISSAO_DE are matched as separate strings. Disabling
                // only EMISSAO leaves the De/Ate range members filterable, and the reverse also
                // holds.
                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.EMISSAO"))
                {
                    exclusions.Add("FinPagarAnalitico|Emissao");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.EMISSAO");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.EMISSAO_ATE"))
                {
                    exclusions.Add("FinPagarAnalitico|EmissaoAte");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.EMISSAO_ATE");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.EMISSAO_DE"))
                {
                    exclusions.Add("FinPagarAnalitico|EmissaoDe");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.EMISSAO_DE");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.FATURA"))
                {
                    exclusions.Add("FinPagarAnalitico|Fatura");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.FATURA");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.FAVORECIDO_AGENCIA"))
                {
                    exclusions.Add("FinPagarAnalitico|FavorecidoAgencia");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.FAVORECIDO_AGENCIA");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.FAVORECIDO_BANCO"))
                {
                    exclusions.Add("FinPagarAnalitico|FavorecidoBanco");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.FAVORECIDO_BANCO");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.FAVORECIDO_CNPJ_CPF"))
                {
                    exclusions.Add("FinPagarAnalitico|FavorecidoCnpjCpf");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.FAVORECIDO_CNPJ_CPF");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.FAVORECIDO_CONTA_CORRENTE"))
                {
                    exclusions.Add("FinPagarAnalitico|FavorecidoContaCorrente");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.FAVORECIDO_CONTA_CORRENTE");
                }

                // The id checks from here on act only on configuration. A column the array names
                // but no block checks, such as ID_TITULO_PAGAR, adds nothing here beyond the fixed
                // entries above.
                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.ID_CLIENTE"))
                {
                    exclusions.Add("FinPagarAnalitico|IdCliente");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.ID_CLIENTE");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.ID_CONTA_CAIXA_CORRENTE"))
                {
                    exclusions.Add("FinPagarAnalitico|IdContaCaixaCorrente");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.ID_CONTA_CAIXA_CORRENTE");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.ID_CONTA_DESPESA"))
                {
                    exclusions.Add("FinPagarAnalitico|IdContaDespesa");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.ID_CONTA_DESPESA");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.ID_DOCUMENTO"))
                {
                    exclusions.Add("FinPagarAnalitico|IdDocumento");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.ID_DOCUMENTO");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.ID_DOCUMENTO_PARCELA"))
                {
                    exclusions.Add("FinPagarAnalitico|IdDocumentoParcela");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.ID_DOCUMENTO_PARCELA");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.ID_FILIAL_PFJ"))
                {
                    exclusions.Add("FinPagarAnalitico|IdFilialPfj");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.ID_FILIAL_PFJ");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.ID_FIN_ALINEA_CHEQUE"))
                {
                    exclusions.Add("FinPagarAnalitico|IdFinAlineaCheque");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.ID_FIN_ALINEA_CHEQUE");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.ID_MATRIZ_CONTABIL"))
                {
                    exclusions.Add("FinPagarAnalitico|IdMatrizContabil");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.ID_MATRIZ_CONTABIL");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.ID_OPERACAO_FINALIDADE"))
                {
                    exclusions.Add("FinPagarAnalitico|IdOperacaoFinalidade");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.ID_OPERACAO_FINALIDADE");
                }

                // The Indica* flags are independent. Disabling one of them leaves the others
                // untouched.
                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.INDICA_BAIXADO"))
                {
                    exclusions.Add("FinPagarAnalitico|IndicaBaixado");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.INDICA_BAIXADO");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.INDICA_CANCELADO"))
                {
                    exclusions.Add("FinPagarAnalitico|IndicaCancelado");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.INDICA_CANCELADO");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.INDICA_DEVOLVIDO"))
                {
                    exclusions.Add("FinPagarAnalitico|IndicaDevolvido");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.INDICA_DEVOLVIDO");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.INDICA_EM_ABERTO"))
                {
                    exclusions.Add("FinPagarAnalitico|IndicaEmAberto");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.INDICA_EM_ABERTO");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.INDICA_EM_ATRASO"))
                {
                    exclusions.Add("FinPagarAnalitico|IndicaEmAtraso");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.INDICA_EM_ATRASO");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.INDICA_EM_DIA"))
                {
                    exclusions.Add("FinPagarAnalitico|IndicaEmDia");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.INDICA_EM_DIA");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.LX_STATUS_DOC"))
                {
                    exclusions.Add("FinPagarAnalitico|LxStatusDoc");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.LX_STATUS_DOC");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.LX_TIPO"))
                {
                    exclusions.Add("FinPagarAnalitico|LxTipo");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.LX_TIPO");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.MATRIZ_CONTABIL"))
                {
                    exclusions.Add("FinPagarAnalitico|MatrizContabil");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.MATRIZ_CONTABIL");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.NOME_CLIENTE"))
                {
                    exclusions.Add("FinPagarAnalitico|NomeCliente");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.NOME_CLIENTE");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.NOME_FILIAL"))
                {
                    exclusions.Add("FinPagarAnalitico|NomeFilial");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.NOME_FILIAL");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.NR_APROVACAO_CARTAO"))
                {
                    exclusions.Add("FinPagarAnalitico|NrAprovacaoCartao");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.NR_APROVACAO_CARTAO");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.NR_DEVOLUCOES"))
                {
                    exclusions.Add("FinPagarAnalitico|NrDevolucoes");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.NR_DEVOLUCOES");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.NR_DOCUMENTO"))
                {
                    exclusions.Add("FinPagarAnalitico|NrDocumento");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.NR_DOCUMENTO");
                }

                // PAGAMENTO_ATE and PAGAMENTO_DE are separate columns from DATA_PAGAMENTO, so each
                // needs its own entry in the disabled list.
                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.PAGAMENTO_ATE"))
                {
                    exclusions.Add("FinPagarAnalitico|PagamentoAte");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.PAGAMENTO_ATE");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.PAGAMENTO_DE"))
                {
                    exclusions.Add("FinPagarAnalitico|PagamentoDe");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.PAGAMENTO_DE");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.PARCELA"))
                {
                    exclusions.Add("FinPagarAnalitico|Parcela");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.PARCELA");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.QTDE_TOTAL_PARCELA"))
                {
                    exclusions.Add("FinPagarAnalitico|QtdeTotalParcela");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.QTDE_TOTAL_PARCELA");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.SALDO_ACRESCIMO"))
                {
                    exclusions.Add("FinPagarAnalitico|SaldoAcrescimo");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.SALDO_ACRESCIMO");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.SALDO_DESCONTO"))
                {
                    exclusions.Add("FinPagarAnalitico|SaldoDesconto");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.SALDO_DESCONTO");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.SALDO_JUROS"))
                {
                    exclusions.Add("FinPagarAnalitico|SaldoJuros");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.SALDO_JUROS");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.SALDO_MULTA"))
                {
                    exclusions.Add("FinPagarAnalitico|SaldoMulta");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.SALDO_MULTA");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.SERIE"))
                {
                    exclusions.Add("FinPagarAnalitico|Serie");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.SERIE");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.TAXA_ADMINISTRACAO_CARTAO"))
                {
                    exclusions.Add("FinPagarAnalitico|TaxaAdministracaoCartao");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.TAXA_ADMINISTRACAO_CARTAO");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.TAXA_ADMINISTRACAO_PERCENTUAL"))
                {
                    exclusions.Add("FinPagarAnalitico|TaxaAdministracaoPercentual");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.TAXA_ADMINISTRACAO_PERCENTUAL");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.TOTAL_VALOR_MOV"))
                {
                    exclusions.Add("FinPagarAnalitico|TotalValorMov");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.TOTAL_VALOR_MOV");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.VALOR_EM_ABERTO"))
                {
                    exclusions.Add("FinPagarAnalitico|ValorEmAberto");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.VALOR_EM_ABERTO");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.VALOR_ORIGINAL"))
                {
                    exclusions.Add("FinPagarAnalitico|ValorOriginal");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.VALOR_ORIGINAL");
                }

                // VENCIMENTO, VENCIMENTO_ATE, VENCIMENTO_DE and VENCIMENTO_REAL are four distinct
                // exact matches. None of them implies another.
                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.VENCIMENTO"))
                {
                    exclusions.Add("FinPagarAnalitico|Vencimento");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.VENCIMENTO");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.VENCIMENTO_ATE"))
                {
                    exclusions.Add("FinPagarAnalitico|VencimentoAte");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.VENCIMENTO_ATE");
                }

                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.VENCIMENTO_DE"))
                {
                    exclusions.Add("FinPagarAnalitico|VencimentoDe");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.VENCIMENTO_DE");
                }

                // This is the last configured column. A new FIN_PAGAR_ANALITICO column is only
                // excluded if a block for it is added to this sequence.
                if (excludedfields.Contains("FIN_PAGAR_ANALITICO.VENCIMENTO_REAL"))
                {
                    exclusions.Add("FinPagarAnalitico|VencimentoReal");
                    exclusions.Add("FinPagarAnalitico|FIN_PAGAR_ANALITICO.VENCIMENTO_REAL");
                }
            }

            // The list is newly built on every call, so a caller can modify it without affecting
            // later calls.
            return exclusions;
        }

        /// <summary>
        /// Stores a serialized search definition so that a later call can run it by Guid alone
        /// instead of resending the whole definition.
        /// </summary>
        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The key is Guid.ToString() in its default format. RemoveEntitySearchId and both ById
            // queries build the key the same way, so they address the same cache entry.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // After removal, a ById query with this Guid reads no string and passes null on to the
            // search method.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Ignore()]
        public IQueryable<FinPagarAnalitico> GetFinPagarAnaliticoByEntitySearchId(Guid entitySearchId)
        {
            // The `as string` cast yields null both when the key is absent and when the cached
            // value is not a string. No check follows, so null goes straight to the search method.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            // Delegates to the full search method, the same target that
            // GetFinPagarAnaliticoByExample uses, so both paths produce identical query results
            // for identical definitions.
            return this.GetFinPagarAnaliticoByEntitySearch(entitySearch);
        }

        [Ignore()]
        public IQueryable<FinPagarAnalitico> GetFinPagarAnaliticoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // This mirrors the ById query above, with the same key and null behaviour, but
            // delegates to the NoAssociations search variant.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetFinPagarAnaliticoByEntitySearchNoAssociations(entitySearch);
        }

        [Ignore()]
        public IQueryable<FinPagarAnalitico> GetFinPagarAnaliticoByExample(FinPagarAnalitico entity)
        {
            // Builds the search criteria from the values held in the example entity. The result is
            // typed as List<EntitySearch>, as the serializer's generic argument requires.
            var search = EntitySearch.ReadQueryFromEntityObject(entity);
            // The criteria are serialized to a string so they can go through the same string-based
            // entry point as cached definitions. The web cache is not used on this path.
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);

            // The string is used immediately and never stored, so no Guid exists for this search
            // and there is nothing to remove afterwards.
            return this.GetFinPagarAnaliticoByEntitySearch(entitySearch);
        }

        [Ignore()]
        public IQueryable<FinPagarAnalitico> GetFinPagarAnaliticoByExampleNoAssociations(FinPagarAnalitico entity)
        {
            // This is the same conversion as in GetFinPagarAnaliticoByExample. The two methods
            // differ only in which search method they finally call.
            var search = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);

            // Calls the NoAssociations variant, matching how
            // GetFinPagarAnaliticoByEntitySearchIdNoAssociations pairs with its full counterpart.
            return this.GetFinPagarAnaliticoByEntitySearchNoAssociations(entitySearch);
        }
    }
}

/*
 * Builds the exclusion list for FinReceberAnalitico filtering and offers entry points that turn a
 * search definition into a FinReceberAnalitico query. The definition reaches
 * GetFinReceberAnaliticoByEntitySearch, or its NoAssociations counterpart, by one of two routes.
 * It is either read from the web cache, where AddEntitySearchId stored it under the Guid's string
 * form, or built by serializing an example entity into a List<EntitySearch> string. The Guid-keyed
 * readers therefore need AddEntitySearchId to have run with the same Guid, and
 * RemoveEntitySearchId not to have run since. The exclusion list joins fixed entries with pairs
 * taken from the columns the EDM reports as filtering-disabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.Dashboard
{
    public partial class DashboardDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
		#region ReceberAnalitico
        /// <summary>
        /// Returns a flat list of strings, each prefixed with "FinReceberAnalitico|", that goes in
        /// pairs: a property name followed by either "0" or the column name it was built from. The
        /// list is rebuilt on every call, so a change in the disabled-filter configuration shows up
        /// on the next call with nothing to invalidate here.
        /// </summary>
        private System.Collections.Generic.List<string> GetExcludedFilters() {
			System.Collections.Generic.List<string> result = new System.Collections.Generic.List<string>();

			// The four identifier properties are excluded on every call, each followed by the
			// "FinReceberAnalitico|0" entry instead of a column name. The list therefore starts
			// with these eight entries, four of them identical, even when no column is disabled.
			result.Add("FinReceberAnalitico|IdTituloReceber");
			result.Add("FinReceberAnalitico|0");

			result.Add("FinReceberAnalitico|IdChequeReceber");
			result.Add("FinReceberAnalitico|0");

			result.Add("FinReceberAnalitico|IdAvisoDebito");
			result.Add("FinReceberAnalitico|0");

			result.Add("FinReceberAnalitico|IdReceberCartao");
			result.Add("FinReceberAnalitico|0");
			// Gets the FIN_RECEBER_ANALITICO columns whose filtering is disabled. The checks below
			// compare against this array with Enumerable.Contains, which uses default string
			// equality. That comparison is ordinal and case-sensitive, so only an exact
			// "TABLE.COLUMN" text such as "FIN_RECEBER_ANALITICO.SERIE" matches.
			string[] disabled = this.GetEDM().GetFilteringDisabledList("FIN_RECEBER_ANALITICO");
			// When no column is disabled, every per-column check is skipped and the result holds
			// only the eight fixed entries.
			if (disabled.Length > 0) {
				// Each disabled column that a branch tests adds two entries in a fixed order:
				// first the entity property name, then the column name, both prefixed with the
				// entity name. Example: if disabled holds "FIN_RECEBER_ANALITICO.CMC7", the list
				// gains "FinReceberAnalitico|Cmc7" followed by
				// "FinReceberAnalitico|FIN_RECEBER_ANALITICO.CMC7". A disabled name that no branch
				// tests adds nothing, so a new column needs its own branch here before it can be
				// excluded.
				if (disabled.Contains("FIN_RECEBER_ANALITICO.CHEQUE_AGENCIA")) {
					result.Add("FinReceberAnalitico|ChequeAgencia");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.CHEQUE_AGENCIA");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.CHEQUE_BANCO")) {
					result.Add("FinReceberAnalitico|ChequeBanco");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.CHEQUE_BANCO");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.CHEQUE_CONTA_CORRENTE")) {
					result.Add("FinReceberAnalitico|ChequeContaCorrente");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.CHEQUE_CONTA_CORRENTE");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.CMC7")) {
					result.Add("FinReceberAnalitico|Cmc7");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.CMC7");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.CODIGO_CLIENTE")) {
					result.Add("FinReceberAnalitico|CodigoCliente");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.CODIGO_CLIENTE");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.CODIGO_CONTA_CAIXA_CORRENTE")) {
					result.Add("FinReceberAnalitico|CodigoContaCaixaCorrente");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.CODIGO_CONTA_CAIXA_CORRENTE");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.CODIGO_CONTA_RECEITA")) {
					result.Add("FinReceberAnalitico|CodigoContaReceita");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.CODIGO_CONTA_RECEITA");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.CODIGO_FILIAL")) {
					result.Add("FinReceberAnalitico|CodigoFilial");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.CODIGO_FILIAL");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.CV_CARTAO")) {
					result.Add("FinReceberAnalitico|CvCartao");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.CV_CARTAO");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.DATA_REFERENCIA")) {
					result.Add("FinReceberAnalitico|DataReferencia");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.DATA_REFERENCIA");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.DATA_RETROATIVA")) {
					result.Add("FinReceberAnalitico|DataRetroativa");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.DATA_RETROATIVA");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.DESC_ALINEA_CHEQUE")) {
					result.Add("FinReceberAnalitico|DescAlineaCheque");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.DESC_ALINEA_CHEQUE");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.DESC_OPERACAO_FINALIDADE")) {
					result.Add("FinReceberAnalitico|DescOperacaoFinalidade");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.DESC_OPERACAO_FINALIDADE");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.DESCRICAO_CONTA_CAIXA_CORRENTE")) {
					result.Add("FinReceberAnalitico|DescricaoContaCaixaCorrente");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.DESCRICAO_CONTA_CAIXA_CORRENTE");
				}
				// As with every branch, the column text compared here must be identical to what
				// the EDM reports, and the property text must match the entity property as
				// spelled. Changing either string on one side alone silently stops this column
				// from being excluded.
				if (disabled.Contains("FIN_RECEBER_ANALITICO.DESCRICAO_CONTA_RECEIRA")) {
					result.Add("FinReceberAnalitico|DescricaoContaReceira");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.DESCRICAO_CONTA_RECEIRA");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.DIAS_PRORROGADOS")) {
					result.Add("FinReceberAnalitico|DiasProrrogados");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.DIAS_PRORROGADOS");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.EMISSAO")) {
					result.Add("FinReceberAnalitico|Emissao");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.EMISSAO");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.FATURA")) {
					result.Add("FinReceberAnalitico|Fatura");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.FATURA");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.ID_CLIENTE")) {
					result.Add("FinReceberAnalitico|IdCliente");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.ID_CLIENTE");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.ID_CONTA_CAIXA_CORRENTE")) {
					result.Add("FinReceberAnalitico|IdContaCaixaCorrente");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.ID_CONTA_CAIXA_CORRENTE");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.ID_CONTA_RECEITA")) {
					result.Add("FinReceberAnalitico|IdContaReceita");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.ID_CONTA_RECEITA");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.ID_DOCUMENTO")) {
					result.Add("FinReceberAnalitico|IdDocumento");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.ID_DOCUMENTO");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.ID_DOCUMENTO_PARCELA")) {
					result.Add("FinReceberAnalitico|IdDocumentoParcela");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.ID_DOCUMENTO_PARCELA");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.ID_FILIAL_PFJ")) {
					result.Add("FinReceberAnalitico|IdFilialPfj");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.ID_FILIAL_PFJ");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.ID_FIN_ALINEA_CHEQUE")) {
					result.Add("FinReceberAnalitico|IdFinAlineaCheque");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.ID_FIN_ALINEA_CHEQUE");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.ID_OPERACAO_FINALIDADE")) {
					result.Add("FinReceberAnalitico|IdOperacaoFinalidade");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.ID_OPERACAO_FINALIDADE");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.INDICA_BAIXADO")) {
					result.Add("FinReceberAnalitico|IndicaBaixado");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.INDICA_BAIXADO");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.INDICA_CANCELADO")) {
					result.Add("FinReceberAnalitico|IndicaCancelado");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.INDICA_CANCELADO");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.INDICA_DEVOLVIDO")) {
					result.Add("FinReceberAnalitico|IndicaDevolvido");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.INDICA_DEVOLVIDO");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.INDICA_EM_ABERTO")) {
					result.Add("FinReceberAnalitico|IndicaEmAberto");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.INDICA_EM_ABERTO");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.INDICA_EM_ATRASO")) {
					result.Add("FinReceberAnalitico|IndicaEmAtraso");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.INDICA_EM_ATRASO");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.INDICA_EM_DIA")) {
					result.Add("FinReceberAnalitico|IndicaEmDia");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.INDICA_EM_DIA");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.LX_TIPO")) {
					result.Add("FinReceberAnalitico|LxTipo");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.LX_TIPO");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.NOME_CLIENTE")) {
					result.Add("FinReceberAnalitico|NomeCliente");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.NOME_CLIENTE");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.NOME_FILIAL")) {
					result.Add("FinReceberAnalitico|NomeFilial");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.NOME_FILIAL");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.NR_APROVACAO_CARTAO")) {
					result.Add("FinReceberAnalitico|NrAprovacaoCartao");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.NR_APROVACAO_CARTAO");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.NR_DEVOLUCOES")) {
					result.Add("FinReceberAnalitico|NrDevolucoes");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.NR_DEVOLUCOES");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.NR_DOCUMENTO")) {
					result.Add("FinReceberAnalitico|NrDocumento");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.NR_DOCUMENTO");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.PARCELA")) {
					result.Add("FinReceberAnalitico|Parcela");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.PARCELA");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.QTDE_TOTAL_PARCELA")) {
					result.Add("FinReceberAnalitico|QtdeTotalParcela");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.QTDE_TOTAL_PARCELA");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.SALDO_ACRESCIMO")) {
					result.Add("FinReceberAnalitico|SaldoAcrescimo");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.SALDO_ACRESCIMO");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.SALDO_DESCONTO")) {
					result.Add("FinReceberAnalitico|SaldoDesconto");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.SALDO_DESCONTO");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.SALDO_JUROS")) {
					result.Add("FinReceberAnalitico|SaldoJuros");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.SALDO_JUROS");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.SALDO_MULTA")) {
					result.Add("FinReceberAnalitico|SaldoMulta");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.SALDO_MULTA");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.SERIE")) {
					result.Add("FinReceberAnalitico|Serie");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.SERIE");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.TAXA_ADMINISTRACAO_CARTAO")) {
					result.Add("FinReceberAnalitico|TaxaAdministracaoCartao");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.TAXA_ADMINISTRACAO_CARTAO");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.TAXA_ADMINISTRACAO_PERCENTUAL")) {
					result.Add("FinReceberAnalitico|TaxaAdministracaoPercentual");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.TAXA_ADMINISTRACAO_PERCENTUAL");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.TOTAL_VALOR_MOV")) {
					result.Add("FinReceberAnalitico|TotalValorMov");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.TOTAL_VALOR_MOV");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.VALOR_EM_ABERTO")) {
					result.Add("FinReceberAnalitico|ValorEmAberto");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.VALOR_EM_ABERTO");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.VALOR_ORIGINAL")) {
					result.Add("FinReceberAnalitico|ValorOriginal");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.VALOR_ORIGINAL");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.VENCIMENTO")) {
					result.Add("FinReceberAnalitico|Vencimento");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.VENCIMENTO");
				}
				if (disabled.Contains("FIN_RECEBER_ANALITICO.VENCIMENTO_REAL")) {
					result.Add("FinReceberAnalitico|VencimentoReal");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.VENCIMENTO_REAL");
				}
				// Pairs are appended in the order of these checks, not in the order of the
				// disabled array. This last branch, when it matches, therefore always supplies the
				// final pair of the list.
				if (disabled.Contains("FIN_RECEBER_ANALITICO.LX_STATUS_DOC")) {
					result.Add("FinReceberAnalitico|LxStatusDoc");
					result.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.LX_STATUS_DOC");
				}
			}
			// No deduplication happens, so the count is always 8 plus 2 per matched column.
			// Example: three matched disabled columns give 8 + 3 × 2 = 14 entries.
			return result;
        }
        /// <summary>
        /// Este método adiciona uma nova consulta no cache para ser pesquisada. Feito um install-DomainServiceClass, ele pode
        /// ser chamado com o parametro entitySearchId nos outros metodos GetEntityQuery que possuem a EntityQuery como IQuerable.
        /// </summary>
        /// <param name="entitySearchId">Código da EntitySearch que está pesquisada.</param>
        /// <param name="searchDefinition">Filtros da EntitySearch em XML</param>
        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the definition under entitySearchId.ToString(). The Guid-keyed readers build
            // their key the same way, so passing the same Guid to
            // GetFinReceberAnaliticoByEntitySearchId or its NoAssociations variant reads this
            // definition back.
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }

        /// <summary>
        /// Este método remove uma consulta no cache. Isto é usado normalmente no OnCancel do form
        /// ou mesmo para limpeza ao sair de um form.
        /// </summary>
        /// <param name="entitySearchId">Código da EntitySearch para ser removida.</param>
        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Builds the key exactly as AddEntitySearchId does, so the Guid passed here must be
            // the one used when the definition was added for this call to reach that entry.
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }

        /// <summary>
        /// Retorna todas as instâncias do FinReceberAnalitico que atendam ao filtro informado.
        /// Este método é chamado durante a inicialização de forms de
        /// navegação e pesquisa. Pode ser usado para filtros dinâmicos (quando o relationshipName aponta para outra pesquisa).
        /// </summary>
        /// <param name="entitySearchId">O identificador da pesquisa que serve como chave para a listagem existente no WebCache.</param>
        /// <returns>IQueryable&lt;FinReceberAnalitico&gt;.</returns>
        [Ignore()]
        public IQueryable<FinReceberAnalitico> GetFinReceberAnaliticoByEntitySearchId(System.Guid entitySearchId)
        {
            // The "as string" cast yields null instead of throwing when the cached value is not a
            // string. A value cached under this key with another type therefore reaches the search
            // method as null. For a Guid that was never added or was removed, the outcome depends
            // on what GetWebCache returns for an absent key.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            // This method only resolves the Guid to its stored definition; the query itself is
            // built by GetFinReceberAnaliticoByEntitySearch, with an empty string as the second
            // argument.
            return GetFinReceberAnaliticoByEntitySearch(searchDefinition, "");
        }

        /// <summary>
        /// Retorna todas as instâncias do FinReceberAnalitico que atendam ao filtro informado SEM considerar
        /// filtros e joins adicionais por associações. Este método é chamado durante a inicialização de forms de
        /// navegação e pesquisa. Pode ser usado para filtros dinâmicos (quando o relationshipName aponta para outra pesquisa).
        /// </summary>
        /// <param name="entitySearchId">O identificador da pesquisa que serve como chave para a listagem existente no WebCache.</param>
        /// <returns>IQueryable&lt;FinReceberAnalitico&gt;.</returns>
        [Ignore()]
        public IQueryable<FinReceberAnalitico> GetFinReceberAnaliticoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // Performs the same cache lookup and cast as GetFinReceberAnaliticoByEntitySearchId,
            // with the same null result when the cached value is not a string.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            // Passes the same empty second argument, so the two Guid entry points differ only in
            // which query builder receives the definition.
            return GetFinReceberAnaliticoByEntitySearchNoAssociations(searchDefinition, "");
        }

        /// <summary>
        /// Retorna todas as instâncias do FinReceberAnalitico que atendam ao filtro informado.
        /// Este método é chamado durante a inicialização de forms de
        /// navegação e pesquisa. Pode ser usado para filtros dinâmicos (quando o relationshipName aponta para outra pesquisa).
        /// </summary>
        /// <param name="entity">A entidade com o filtro informado.</param>
        /// <returns>IQueryable&lt;FinReceberAnalitico&gt;.</returns>
        [Ignore()]
        public IQueryable<FinReceberAnalitico> GetFinReceberAnaliticoByExample(FinReceberAnalitico entity)
        {
            // Turns the example entity into a list of EntitySearch conditions. Which property
            // values become conditions is decided inside ReadQueryFromEntityObject, not here.
            List<EntitySearch> query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializes the conditions into a string, the same parameter type the cached route
            // passes. Example-based and Guid-based searches then share one path through
            // GetFinReceberAnaliticoByEntitySearch.
            string sEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            // Nothing is written to the web cache on this route. The serialized definition exists
            // only for this call, so there is no Guid to remove afterwards.
            return GetFinReceberAnaliticoByEntitySearch(sEntitySearch, "");
        }

        /// <summary>
        /// Retorna todas as instâncias do FinReceberAnalitico que atendam ao filtro informado SEM considerar
        /// filtros e joins adicionais por associações. Este método é chamado durante a inicialização de forms de
        /// navegação e pesquisa. Pode ser usado para filtros dinâmicos (quando o relationshipName aponta para outra pesquisa).
        /// </summary>
        /// <param name="entity">A entidade com o filtro informado.</param>
        /// <returns>IQueryable&lt;FinReceberAnalitico&gt;.</returns>
        [Ignore()]
        public IQueryable<FinReceberAnalitico> GetFinReceberAnaliticoByExampleNoAssociations(FinReceberAnalitico entity)
        {
            // Mirrors GetFinReceberAnaliticoByExample step for step, building the same condition
            // list from the entity.
            List<EntitySearch> query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializes the conditions exactly as the associated variant does, so both
            // example-based methods hand an identical definition string to their query builder.
            string sEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            // Only this final call differs from GetFinReceberAnaliticoByExample: it passes the
            // definition to the NoAssociations query builder, again with an empty string as the
            // second argument.
            return GetFinReceberAnaliticoByEntitySearchNoAssociations(sEntitySearch, "");
        }
		#endregion ReceberAnalitico
	}
}

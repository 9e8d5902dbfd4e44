/*
 * Provides the economic group projection, the set of excluded filter entries for the tax rule
 * scenario, and the web-cache handling of saved searches. GetTbcGrupoEconomicoNoAssociations runs
 * an authorization check at most once per service instance, using the shared IsSecure flag, then
 * returns a deferred two-column projection. GetExcludedFilters builds "Entity|value" pairs: a
 * fixed block first, then pairs for each column that the EDM reports as filtering-disabled. The
 * entity-search methods store a search definition under a Guid key, read it back with the same key
 * form, and pass it to the matching ByEntitySearch query with an empty second argument.
 * AddEntitySearchId must run before any ByEntitySearchId call for that Guid, or the lookup will
 * find no definition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    /// <summary>
    ///  Esta classe contém a implementação da lógica de negócios que implementa o acesso a
    ///  dados necessária para o cenário RegraImpostoLocal na aplicação Adm.CadastroBase.
    /// </summary>
    public partial class RegraImpostoLocalDomainService : DomainService, IDataServiceContext
    {

        #region Métodos para obter StjList

        /// <summary>
        ///  Esta função retorna um objeto contendo os dados da entidade "TbcGrupoEconomico" para o cenário RegraImpostoLocal.
        /// </summary>

		[TbcGrupoEconomicoQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoNoAssociations()
        {
		    
            // The explicit check runs only while IsSecure is false, and only if one of three
            // things holds: there is no AuthorizationContext, there is no current operation, or
            // the current operation has a different name. For example, with IsSecure false and a
            // current operation named "GetLcfImpostoRegra", the names differ and the check runs.
            // With a matching operation name and a non-null AuthorizationContext, it is skipped.
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetTbcGrupoEconomicoNoAssociations")))
            {
                // A new attribute instance authorizes against this service. Any result other than
                // Allowed stops the call with a DomainException carrying that result's message,
                // before any query is built.
                var result = new TbcGrupoEconomicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                // Setting the flag makes later calls on the same instance skip the check,
                // including calls from other methods that test IsSecure. Nothing here resets it.
                IsSecure = true;
            }
			// The Select is deferred: nothing is read from the database until the caller
			// enumerates. Only DESC_GRUPO_ECONOMICO and ID_GPECON are copied, so every other
			// member of each returned TbcGrupoEconomico keeps its default value. The authorization
			// above happens when this method is called, not when the query is enumerated.
			return DbContext.TBC_GRUPO_ECONOMICO.Select((entity0) => new TbcGrupoEconomico()
			{
				DescGrupoEconomico = entity0.DESC_GRUPO_ECONOMICO,
				IdGpecon = entity0.ID_GPECON
			}
			);
        }

        #endregion

        #region Métodos para filtragem complexa

        /// <summary>
        /// Each entry is "EntityName|text". Entries are always added two at a time: first the
        /// property name, then the expression or literal that stands for it. A consumer reading the
        /// list relies on this order, so a pair must never be split or reordered. The list can hold
        /// duplicates, such as "LcfImpostoRegra|''" and "LcfImpostoRegra|null", and
        /// List&lt;string&gt; keeps every copy.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // A new list is built on every call. No result is cached, so each call queries the EDM
            // again for the filtering-disabled columns.
            var result = new List<string>();
    
            // These LcfImpostoRegra pairs are added unconditionally, whatever the EDM reports.
            // Their second elements are either literals ('', null, false) or dotted column paths.
            result.Add("LcfImpostoRegra|CodBandeiraRede"); // LCF_IMPOSTO_REGRA.EX_ID_BANDEIRA_REDE
            result.Add("LcfImpostoRegra|''"); // Manual
            result.Add("LcfImpostoRegra|CodFornecedor"); // LCF_IMPOSTO_REGRA.EX_ID_PFJ_FORNECEDOR
            result.Add("LcfImpostoRegra|''"); // Manual
            result.Add("LcfImpostoRegra|CodItemFiscalProdutivo"); // LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.LCF_IMPOSTO_REGRA_LOCAL.EX_ID_ITEM_FISCAL
            result.Add("LcfImpostoRegra|''"); // Manual
            // ControleAlteracaoEntidade is the only fixed entry paired with the literal false
            // rather than '', null or a column path.
            result.Add("LcfImpostoRegra|ControleAlteracaoEntidade"); // LCF_IMPOSTO_REGRA.CONTROLE_ALTERACAO_ENTIDADE
            result.Add("LcfImpostoRegra|false"); // Manual
            // Here the second element is a full column path through a related table, not a
            // literal. The same form appears for DescEnquadramentoLegal, IdFormula, LxEntradaSaida
            // and LxModalidadeBase.
            result.Add("LcfImpostoRegra|DescAgrupadorRegraProduto"); // LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA
            result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA"); // Manual
            result.Add("LcfImpostoRegra|DescBandeiraRede"); // LCF_IMPOSTO_REGRA.EX_ID_BANDEIRA_REDE
            result.Add("LcfImpostoRegra|''"); // Manual
            result.Add("LcfImpostoRegra|DescEnquadramentoLegal"); // LCF_IMPOSTO_REGRA.LCF_ENQUADRAMENTO_LEGAL.DESC_ENQUADRAMENTO_LEGAL
            result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.LCF_ENQUADRAMENTO_LEGAL.DESC_ENQUADRAMENTO_LEGAL"); // Manual
            result.Add("LcfImpostoRegra|DescGrupoEconomico"); // TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO
            result.Add("LcfImpostoRegra|''"); // Manual
            result.Add("LcfImpostoRegra|DescItemFiscalProdutivo"); // LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.LCF_IMPOSTO_REGRA_LOCAL.EX_ID_ITEM_FISCAL
            result.Add("LcfImpostoRegra|''"); // Manual
            result.Add("LcfImpostoRegra|DescSistemaIntegracao"); // LCF_IMPOSTO_REGRA.LCF_SISTEMA_INTEGRACAO.DESC_SISTEMA_INTEGRACAO
            result.Add("LcfImpostoRegra|''"); // Manual
            result.Add("LcfImpostoRegra|Fornecedor"); // LCF_IMPOSTO_REGRA.EX_ID_PFJ_FORNECEDOR
            result.Add("LcfImpostoRegra|''"); // Manual
            result.Add("LcfImpostoRegra|IdFormula"); // LCF_IMPOSTO_REGRA.LCF_FORMULA.ID_FORMULA
            result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.LCF_FORMULA.ID_FORMULA"); // Manual
            result.Add("LcfImpostoRegra|IdGpecon"); // LCF_IMPOSTO_REGRA.ID_BELTARO_LOCAL, LCF_IMPOSTO_REGRA.TBC_GRUPO_ECONOMICO.ID_GPECON
            // This is the expression paired with IdGpecon. A rule with no ID_BELTARO_LOCAL gets
            // -999 instead of null, so a filter on this field compares integers. For example, a
            // null local gives -999 and a local of 12 gives 12. Any filter value of -999 therefore
            // also matches rules without a local.
            result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.ID_BELTARO_LOCAL  is null ? -999 : (int)LCF_IMPOSTO_REGRA.ID_BELTARO_LOCAL"); // Manual
            // IdImpostoRegraExterno, IdSistemaIntegracao, LxClassificacaoRegraImposto and
            // LxSituacaoRegra are all paired with the literal null.
            result.Add("LcfImpostoRegra|IdImpostoRegraExterno"); // LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_EXTERNO.ID_IMPOSTO_REGRA_EXTERNO
            result.Add("LcfImpostoRegra|null"); // Manual
            result.Add("LcfImpostoRegra|IdSistemaIntegracao"); // LCF_IMPOSTO_REGRA.ID_SISTEMA_INTEGRACAO
            result.Add("LcfImpostoRegra|null"); // Manual
            result.Add("LcfImpostoRegra|LxClassificacaoRegraImposto"); // LCF_IMPOSTO_REGRA.LCF_FORMULA.LX_CLASSIFICACAO_REGRA_IMPOSTO
            result.Add("LcfImpostoRegra|null"); // Manual
            result.Add("LcfImpostoRegra|LxEntradaSaida"); // LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.LX_ENTRADA_SAIDA
            result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.LX_ENTRADA_SAIDA"); // Manual
            result.Add("LcfImpostoRegra|LxModalidadeBase"); // LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.LX_MODALIDADE_BASE
            result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.LX_MODALIDADE_BASE"); // Manual
            result.Add("LcfImpostoRegra|LxSituacaoRegra"); // LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_OPERACAO.LX_SITUACAO_REGRA
            result.Add("LcfImpostoRegra|null"); // Manual
            // PontuacaoGeral is paired with a computed expression rather than a single column.
            result.Add("LcfImpostoRegra|PontuacaoGeral"); // LCF_IMPOSTO_REGRA.PONTUACAO, LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.PONTUACAO_COMPLEMENTAR
            // The complementary score counts as 0 when it is null. For example, PONTUACAO 10 with
            // a null PONTUACAO_COMPLEMENTAR gives 10, and with PONTUACAO_COMPLEMENTAR 5 it gives
            // 15.
            result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.PONTUACAO + (LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.PONTUACAO_COMPLEMENTAR  is null ? 0 : LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.PONTUACAO_COMPLEMENTAR)"); // Manual
            result.Add("LcfImpostoRegra|UFBeneficioFiscal"); // LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_OPERACAO.LX_UF_BENEFICIO_FISCAL
            result.Add("LcfImpostoRegra|''"); // Manual
    
            // The EDM returns the filtering-disabled columns of LCF_IMPOSTO_REGRA as
            // "TABLE.COLUMN" strings. Contains is the LINQ array search with default string
            // equality, so each name must match exactly, including case.
            var entityClassList0 = GetEDM().GetFilteringDisabledList("LCF_IMPOSTO_REGRA");
    
            // The Length test only skips the checks below. With an empty array, none of them would
            // match anyway, and the result would be the same.
            if (entityClassList0.Length > 0)
            {
                // Every block below follows one pattern: if the column is disabled, add the
                // property name, then the bare column path as its expression. A column missing
                // from the EDM list adds nothing.
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO"))
                {
                    result.Add("LcfImpostoRegra|AliquotaImposto"); // LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO"); // Manual
                }
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO_REGULAR"))
                {
                    result.Add("LcfImpostoRegra|AliquotaImpostoRegular"); // LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO_REGULAR
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO_REGULAR"); // Manual
                }
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.COD_CEST_FINAL"))
                {
                    result.Add("LcfImpostoRegra|CodCestFinal"); // LCF_IMPOSTO_REGRA.COD_CEST_FINAL
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.COD_CEST_FINAL"); // Manual
                }
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.COD_CEST_INICIAL"))
                {
                    result.Add("LcfImpostoRegra|CodCestInicial"); // LCF_IMPOSTO_REGRA.COD_CEST_INICIAL
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.COD_CEST_INICIAL"); // Manual
                }
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_FINAL"))
                {
                    result.Add("LcfImpostoRegra|CodClassifFiscalFinal"); // LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_FINAL
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_FINAL"); // Manual
                }
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_INICIAL"))
                {
                    result.Add("LcfImpostoRegra|CodClassifFiscalInicial"); // LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_INICIAL
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_INICIAL"); // Manual
                }
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.DESC_CEST_FINAL"))
                {
                    result.Add("LcfImpostoRegra|DescCestFinal"); // LCF_IMPOSTO_REGRA.DESC_CEST_FINAL
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.DESC_CEST_FINAL"); // Manual
                }
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.DESC_CEST_INICIAL"))
                {
                    result.Add("LcfImpostoRegra|DescCestInicial"); // LCF_IMPOSTO_REGRA.DESC_CEST_INICIAL
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.DESC_CEST_INICIAL"); // Manual
                }
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA"))
                {
                    result.Add("LcfImpostoRegra|DescImpostoRegra"); // LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA"); // Manual
                }
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA"))
                {
                    result.Add("LcfImpostoRegra|IdImpostoRegra"); // LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA"); // Manual
                }
                // IdBeltaroLocal is paired here with the raw ID_BELTARO_LOCAL column. The fixed
                // IdGpecon entry maps the same column through the -999 substitution, so the two
                // properties filter differently.
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.ID_BELTARO_LOCAL"))
                {
                    result.Add("LcfImpostoRegra|IdBeltaroLocal"); // LCF_IMPOSTO_REGRA.ID_BELTARO_LOCAL
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.ID_BELTARO_LOCAL"); // Manual
                }
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.INATIVO"))
                {
                    result.Add("LcfImpostoRegra|Inativo"); // LCF_IMPOSTO_REGRA.INATIVO
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.INATIVO"); // Manual
                }
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.INDICA_COMPARTILHAR"))
                {
                    result.Add("LcfImpostoRegra|IndicaCompartilhar"); // LCF_IMPOSTO_REGRA.INDICA_COMPARTILHAR
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.INDICA_COMPARTILHAR"); // Manual
                }
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.INDICA_CONSUMO_FINAL"))
                {
                    result.Add("LcfImpostoRegra|IndicaConsumoFinal"); // LCF_IMPOSTO_REGRA.INDICA_CONSUMO_FINAL
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.INDICA_CONSUMO_FINAL"); // Manual
                }
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.INDICA_LISTA_NCM"))
                {
                    result.Add("LcfImpostoRegra|IndicaListaNcm"); // LCF_IMPOSTO_REGRA.INDICA_LISTA_NCM
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.INDICA_LISTA_NCM"); // Manual
                }
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.INDICA_OPERACAO_INTERESTADUAL"))
                {
                    result.Add("LcfImpostoRegra|IndicaOperacaoInterestadual"); // LCF_IMPOSTO_REGRA.INDICA_OPERACAO_INTERESTADUAL
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.INDICA_OPERACAO_INTERESTADUAL"); // Manual
                }
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.LX_INCIDENCIA"))
                {
                    result.Add("LcfImpostoRegra|LxIncidencia"); // LCF_IMPOSTO_REGRA.LX_INCIDENCIA
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.LX_INCIDENCIA"); // Manual
                }
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.LX_INDICADOR_PRESENCA"))
                {
                    result.Add("LcfImpostoRegra|LxIndicadorPresenca"); // LCF_IMPOSTO_REGRA.LX_INDICADOR_PRESENCA
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.LX_INDICADOR_PRESENCA"); // Manual
                }
                // Pontuacao is the raw PONTUACAO column, unlike the fixed PontuacaoGeral entry,
                // which adds the complementary score.
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.PONTUACAO"))
                {
                    result.Add("LcfImpostoRegra|Pontuacao"); // LCF_IMPOSTO_REGRA.PONTUACAO
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.PONTUACAO"); // Manual
                }
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.PORC_DIFERIMENTO"))
                {
                    result.Add("LcfImpostoRegra|PorcDiferimento"); // LCF_IMPOSTO_REGRA.PORC_DIFERIMENTO
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.PORC_DIFERIMENTO"); // Manual
                }
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA"))
                {
                    result.Add("LcfImpostoRegra|PorcMargemAgregada"); // LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA"); // Manual
                }
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.PORC_PAGAMENTO"))
                {
                    result.Add("LcfImpostoRegra|PorcPagamento"); // LCF_IMPOSTO_REGRA.PORC_PAGAMENTO
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.PORC_PAGAMENTO"); // Manual
                }
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.PORC_RECUPERACAO"))
                {
                    result.Add("LcfImpostoRegra|PorcRecuperacao"); // LCF_IMPOSTO_REGRA.PORC_RECUPERACAO
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.PORC_RECUPERACAO"); // Manual
                }
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.PORC_REDUCAO_ALIQUOTA"))
                {
                    result.Add("LcfImpostoRegra|PorcReducaoAliquota"); // LCF_IMPOSTO_REGRA.PORC_REDUCAO_ALIQUOTA
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.PORC_REDUCAO_ALIQUOTA"); // Manual
                }
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.PORC_REDUCAO_ALIQUOTA_REGULAR"))
                {
                    result.Add("LcfImpostoRegra|PorcReducaoAliquotaRegular"); // LCF_IMPOSTO_REGRA.PORC_REDUCAO_ALIQUOTA_REGULAR
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.PORC_REDUCAO_ALIQUOTA_REGULAR"); // Manual
                }
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.PORC_REDUCAO_BASE"))
                {
                    result.Add("LcfImpostoRegra|PorcReducaoBase"); // LCF_IMPOSTO_REGRA.PORC_REDUCAO_BASE
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.PORC_REDUCAO_BASE"); // Manual
                }
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.PORC_RETENCAO"))
                {
                    result.Add("LcfImpostoRegra|PorcRetencao"); // LCF_IMPOSTO_REGRA.PORC_RETENCAO
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.PORC_RETENCAO"); // Manual
                }
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.TEXTO_LEGAL_COMPLEMENTAR_NF"))
                {
                    result.Add("LcfImpostoRegra|TextoLegalComplementarNf"); // LCF_IMPOSTO_REGRA.TEXTO_LEGAL_COMPLEMENTAR_NF
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.TEXTO_LEGAL_COMPLEMENTAR_NF"); // Manual
                }
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.VALOR_ALIQUOTA"))
                {
                    result.Add("LcfImpostoRegra|ValorAliquota"); // LCF_IMPOSTO_REGRA.VALOR_ALIQUOTA
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.VALOR_ALIQUOTA"); // Manual
                }
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.VIGENCIA_ATE"))
                {
                    result.Add("LcfImpostoRegra|VigenciaAte"); // LCF_IMPOSTO_REGRA.VIGENCIA_ATE
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.VIGENCIA_ATE"); // Manual
                }
                if (entityClassList0.Contains("LCF_IMPOSTO_REGRA.VIGENCIA_DE"))
                {
                    result.Add("LcfImpostoRegra|VigenciaDe"); // LCF_IMPOSTO_REGRA.VIGENCIA_DE
                    result.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.VIGENCIA_DE"); // Manual
                }
            }
    
            // LCF_IMPOSTO_REGRA_LOCAL is checked the same way, but its pairs use the entity prefix
            // LcfImpostoRegraLocal. They therefore do not collide with the LcfImpostoRegra entries
            // for related columns such as EX_ID_ITEM_FISCAL.
            var entityClassList1 = GetEDM().GetFilteringDisabledList("LCF_IMPOSTO_REGRA_LOCAL");
    
            if (entityClassList1.Length > 0)
            {
                if (entityClassList1.Contains("LCF_IMPOSTO_REGRA_LOCAL.ID_IMPOSTO_REGRA"))
                {
                    result.Add("LcfImpostoRegraLocal|IdImpostoRegra"); // LCF_IMPOSTO_REGRA_LOCAL.ID_IMPOSTO_REGRA
                    result.Add("LcfImpostoRegraLocal|LCF_IMPOSTO_REGRA_LOCAL.ID_IMPOSTO_REGRA"); // Manual
                }
                if (entityClassList1.Contains("LCF_IMPOSTO_REGRA_LOCAL.PONTUACAO_COMPLEMENTAR"))
                {
                    result.Add("LcfImpostoRegraLocal|PontuacaoComplementar"); // LCF_IMPOSTO_REGRA_LOCAL.PONTUACAO_COMPLEMENTAR
                    result.Add("LcfImpostoRegraLocal|LCF_IMPOSTO_REGRA_LOCAL.PONTUACAO_COMPLEMENTAR"); // Manual
                }
                if (entityClassList1.Contains("LCF_IMPOSTO_REGRA_LOCAL.EX_ID_PFJ_FORNECEDOR"))
                {
                    result.Add("LcfImpostoRegraLocal|ExIdPfjFornecedor"); // LCF_IMPOSTO_REGRA_LOCAL.EX_ID_PFJ_FORNECEDOR
                    result.Add("LcfImpostoRegraLocal|LCF_IMPOSTO_REGRA_LOCAL.EX_ID_PFJ_FORNECEDOR"); // Manual
                }
                if (entityClassList1.Contains("LCF_IMPOSTO_REGRA_LOCAL.EX_ID_ITEM_FISCAL"))
                {
                    result.Add("LcfImpostoRegraLocal|ExIdItemFiscal"); // LCF_IMPOSTO_REGRA_LOCAL.EX_ID_ITEM_FISCAL
                    result.Add("LcfImpostoRegraLocal|LCF_IMPOSTO_REGRA_LOCAL.EX_ID_ITEM_FISCAL"); // Manual
                }
                if (entityClassList1.Contains("LCF_IMPOSTO_REGRA_LOCAL.EX_ID_BANDEIRA_REDE"))
                {
                    result.Add("LcfImpostoRegraLocal|ExIdBandeiraRede"); // LCF_IMPOSTO_REGRA_LOCAL.EX_ID_BANDEIRA_REDE
                    result.Add("LcfImpostoRegraLocal|LCF_IMPOSTO_REGRA_LOCAL.EX_ID_BANDEIRA_REDE"); // Manual
                }
            }
    
            // The authorization-record table adds pairs only under the LcfImpostoRegraAutoriza
            // prefix, for its id, acceptance type and user columns.
            var entityClassList2 = GetEDM().GetFilteringDisabledList("LCF_IMPOSTO_REGRA_AUTORIZA");
    
            if (entityClassList2.Length > 0)
            {
                if (entityClassList2.Contains("LCF_IMPOSTO_REGRA_AUTORIZA.ID_LCF_IMPOSTO_REGRA_AUTORIZA"))
                {
                    result.Add("LcfImpostoRegraAutoriza|IdLcfImpostoRegraAutoriza"); // LCF_IMPOSTO_REGRA_AUTORIZA.ID_LCF_IMPOSTO_REGRA_AUTORIZA
                    result.Add("LcfImpostoRegraAutoriza|LCF_IMPOSTO_REGRA_AUTORIZA.ID_LCF_IMPOSTO_REGRA_AUTORIZA"); // Manual
                }
                if (entityClassList2.Contains("LCF_IMPOSTO_REGRA_AUTORIZA.LX_TIPO_ACEITE"))
                {
                    result.Add("LcfImpostoRegraAutoriza|LxTipoAceite"); // LCF_IMPOSTO_REGRA_AUTORIZA.LX_TIPO_ACEITE
                    result.Add("LcfImpostoRegraAutoriza|LCF_IMPOSTO_REGRA_AUTORIZA.LX_TIPO_ACEITE"); // Manual
                }
                if (entityClassList2.Contains("LCF_IMPOSTO_REGRA_AUTORIZA.ID_USUARIO"))
                {
                    result.Add("LcfImpostoRegraAutoriza|IdUsuario"); // LCF_IMPOSTO_REGRA_AUTORIZA.ID_USUARIO
                    result.Add("LcfImpostoRegraAutoriza|LCF_IMPOSTO_REGRA_AUTORIZA.ID_USUARIO"); // Manual
                }
            }
    
            // TBC_GRUPO_ECONOMICO pairs use the TbcGrupoEconomico prefix. The fixed
            // "LcfImpostoRegra|DescGrupoEconomico" entry above is separate, so a disabled
            // DESC_GRUPO_ECONOMICO can appear under both prefixes.
            var entityClassList3 = GetEDM().GetFilteringDisabledList("TBC_GRUPO_ECONOMICO");
    
            if (entityClassList3.Length > 0)
            {
                if (entityClassList3.Contains("TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO"))
                {
                    result.Add("TbcGrupoEconomico|DescGrupoEconomico"); // TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO
                    result.Add("TbcGrupoEconomico|TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO"); // Manual
                }
                if (entityClassList3.Contains("TBC_GRUPO_ECONOMICO.ID_GPECON"))
                {
                    result.Add("TbcGrupoEconomico|IdGpecon"); // TBC_GRUPO_ECONOMICO.ID_GPECON
                    result.Add("TbcGrupoEconomico|TBC_GRUPO_ECONOMICO.ID_GPECON"); // Manual
                }
            }
    
            // NCM range columns add pairs under the LcfImpostoRegraNcm prefix. They are
            // independent of the same-named COD_CLASSIF_FISCAL columns on LCF_IMPOSTO_REGRA.
            var entityClassList4 = GetEDM().GetFilteringDisabledList("LCF_IMPOSTO_REGRA_NCM");
    
            if (entityClassList4.Length > 0)
            {
                if (entityClassList4.Contains("LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_FINAL"))
                {
                    result.Add("LcfImpostoRegraNcm|CodClassifFiscalFinal"); // LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_FINAL
                    result.Add("LcfImpostoRegraNcm|LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_FINAL"); // Manual
                }
                if (entityClassList4.Contains("LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_INICIAL"))
                {
                    result.Add("LcfImpostoRegraNcm|CodClassifFiscalInicial"); // LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_INICIAL
                    result.Add("LcfImpostoRegraNcm|LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_INICIAL"); // Manual
                }
                if (entityClassList4.Contains("LCF_IMPOSTO_REGRA_NCM.ID_IMPOSTO_REGRA_NCM"))
                {
                    result.Add("LcfImpostoRegraNcm|IdImpostoRegraNcm"); // LCF_IMPOSTO_REGRA_NCM.ID_IMPOSTO_REGRA_NCM
                    result.Add("LcfImpostoRegraNcm|LCF_IMPOSTO_REGRA_NCM.ID_IMPOSTO_REGRA_NCM"); // Manual
                }
                if (entityClassList4.Contains("LCF_IMPOSTO_REGRA_NCM.PONTUACAO_COMPLEMENTAR_NCM"))
                {
                    result.Add("LcfImpostoRegraNcm|PontuacaoComplementarNcm"); // LCF_IMPOSTO_REGRA_NCM.PONTUACAO_COMPLEMENTAR_NCM
                    result.Add("LcfImpostoRegraNcm|LCF_IMPOSTO_REGRA_NCM.PONTUACAO_COMPLEMENTAR_NCM"); // Manual
                }
            }
    
            // LCF_IMPOSTO_REGRA_OPERACAO is checked only for its id column. LX_SITUACAO_REGRA and
            // LX_UF_BENEFICIO_FISCAL from that table already appear in the fixed block under the
            // LcfImpostoRegra prefix.
            var entityClassList5 = GetEDM().GetFilteringDisabledList("LCF_IMPOSTO_REGRA_OPERACAO");
    
            if (entityClassList5.Length > 0)
            {
                if (entityClassList5.Contains("LCF_IMPOSTO_REGRA_OPERACAO.ID_IMPOSTO_REGRA_OPERACAO"))
                {
                    result.Add("LcfImpostoRegraOperacao|IdImpostoRegraOperacao"); // LCF_IMPOSTO_REGRA_OPERACAO.ID_IMPOSTO_REGRA_OPERACAO
                    result.Add("LcfImpostoRegraOperacao|LCF_IMPOSTO_REGRA_OPERACAO.ID_IMPOSTO_REGRA_OPERACAO"); // Manual
                }
            }
    
            // The order of the result is the fixed block first, then the tables in the order they
            // were queried above, each in its own column order.
            return result;
        }
        #endregion

        #region Métodos de filtragem em DTO

        /// <summary>
        /// IgnoreAttribute keeps WCF RIA Services from exposing this method as a domain operation,
        /// so only server-side code calls it. The definition is stored so that a later
        /// ByEntitySearchId call can fetch it by Guid.
        /// </summary>
        [IgnoreAttribute]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The key is the Guid's default string form. The Get and Remove calls below use the
            // same form, so the keys match. Adding again with the same Guid goes through
            // AddWebCache for the same key.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

		[IgnoreAttribute]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // After removal, ByEntitySearchId calls with this Guid get whatever GetWebCache
            // returns for an absent key. In that case the definition passed on will be null,
            // unless the cache gives a string.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

		/// <summary>
		/// Reading does not remove the entry, so the same Guid can be used for several queries
		/// until RemoveEntitySearchId is called.
		/// </summary>
		[IgnoreAttribute]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByEntitySearchId(Guid entitySearchId)
        {
            // The "as" cast yields null instead of throwing when the cached object is missing or
            // not a string. The ByEntitySearch method then receives a null definition.
            string searchDefinition = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);

		    // The empty string is always passed as the second argument. The query built by
		    // GetLcfImpostoRegraByEntitySearch is returned without being enumerated.
		    return this.GetLcfImpostoRegraByEntitySearch(searchDefinition, "");
        }

		/// <summary>
		/// This method follows the same lookup-then-delegate steps, but returns
		/// LcfImpostoRegraLocal rows through GetLcfImpostoRegraLocalByEntitySearch.
		/// </summary>
		[IgnoreAttribute]
        public IQueryable<LcfImpostoRegraLocal> GetLcfImpostoRegraLocalByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);

		    return this.GetLcfImpostoRegraLocalByEntitySearch(searchDefinition, "");
        }

		/// <summary>
		/// The same cached definition can serve several entity types: any of these methods accepts
		/// the Guid and passes the identical string on.
		/// </summary>
		[IgnoreAttribute]
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);

		    return this.GetLcfImpostoRegraAutorizaByEntitySearch(searchDefinition, "");
        }

		/// <summary>
		/// The economic group search goes through GetTbcGrupoEconomicoByEntitySearch, not the
		/// authorized projection method above. Any authorization therefore depends on that method.
		/// </summary>
		[IgnoreAttribute]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);

		    return this.GetTbcGrupoEconomicoByEntitySearch(searchDefinition, "");
        }

		/// <summary>
		/// The NCM range search reads the cached definition and delegates it to
		/// GetLcfImpostoRegraNcmByEntitySearch.
		/// </summary>
		[IgnoreAttribute]
        public IQueryable<LcfImpostoRegraNcm> GetLcfImpostoRegraNcmByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);

		    return this.GetLcfImpostoRegraNcmByEntitySearch(searchDefinition, "");
        }

		/// <summary>
		/// The operation-level rule search reads the cached definition and delegates it to
		/// GetLcfImpostoRegraOperacaoByEntitySearch.
		/// </summary>
		[IgnoreAttribute]
        public IQueryable<LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacaoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);

		    return this.GetLcfImpostoRegraOperacaoByEntitySearch(searchDefinition, "");
        }

		/// <summary>
		/// This variant hands the definition to GetLcfImpostoRegraByEntitySearchNoAssociations
		/// instead of the full GetLcfImpostoRegraByEntitySearch. The same Guid can feed either
		/// form.
		/// </summary>
		[IgnoreAttribute]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);

		    return this.GetLcfImpostoRegraByEntitySearchNoAssociations(searchDefinition, "");
        }

		/// <summary>
		/// This is the NoAssociations counterpart for LcfImpostoRegraLocal. The lookup and the
		/// empty second argument are identical to the other entity-search methods.
		/// </summary>
		[IgnoreAttribute]
        public IQueryable<LcfImpostoRegraLocal> GetLcfImpostoRegraLocalByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);

		    return this.GetLcfImpostoRegraLocalByEntitySearchNoAssociations(searchDefinition, "");
        }

        #endregion
    }
}

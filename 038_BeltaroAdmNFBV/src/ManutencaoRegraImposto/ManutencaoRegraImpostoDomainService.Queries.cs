/*
 * Serves tax-rule approval rows to clients. Four public query methods, each carrying the same
 * custom authorization attribute, call one private builder. The builder checks authorization when
 * needed, turns the serialized searches into an Entity SQL filter with parameters, and projects
 * each matching LCF_IMPOSTO_REGRA_AUTORIZA row onto its rule's ids, codes and descriptions. The
 * two NoAssociations methods build exactly the same query as their counterparts; only the
 * operation name handed to the builder differs. The IsSecure flag, once set by a passed check,
 * lets later builds on the same service instance skip the check.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto
{
    public partial class ManutencaoRegraImpostoDomainService
    {
        /// <summary>
        /// Only this method is marked as a side-effect-free query; the other three carry Ignore and
        /// are reachable only by calling them from code.
        /// </summary>
        [LcfImpostoRegraAutorizaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutoriza()
        {
            // Passes no serialized search and an empty j-expression, so the only filters applied
            // are the excluded filters the builder adds.
            return GetLcfImpostoRegraAutorizaByEntitySearch(null, "");
        }

        [LcfImpostoRegraAutorizaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaNoAssociations()
        {
            // Returns the same rows and the same projection as GetLcfImpostoRegraAutoriza; the
            // NoAssociations name changes only the operation string given to the authorization
            // check.
            return GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(null, "");
        }

        [LcfImpostoRegraAutorizaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaByEntitySearch(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // The string must match this method's own name. If the method is renamed and the
            // string is not, the builder's skip never applies and the explicit check runs on every
            // call.
            return QueryLcfImpostoRegraAutoriza("GetLcfImpostoRegraAutorizaByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LcfImpostoRegraAutorizaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // Same rule as above: the literal has to track the method name for the operation match
            // in the builder to hold.
            return QueryLcfImpostoRegraAutoriza("GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// The rule approvals of the search: the Entity SQL of the view's data keys (and of the j-expression) over
        /// LCF_IMPOSTO_REGRA_AUTORIZA, projected onto the view with the tax rule it approves and the rule's references.
        /// </summary>
        private IQueryable<LcfImpostoRegraAutoriza> QueryLcfImpostoRegraAutoriza(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            // The explicit check is skipped when IsSecure is already set, or when the running
            // operation is the one named here. Trace: a call to GetLcfImpostoRegraAutoriza reaches
            // here with operation GetLcfImpostoRegraAutorizaByEntitySearch while the context names
            // GetLcfImpostoRegraAutoriza. The names differ, so the attribute is evaluated here. A
            // missing context or operation also forces the check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                var authorizationResult = new LcfImpostoRegraAutorizaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A denied result throws with the result's message and leaves IsSecure false, so
                // the next build on this instance checks again.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // Set only after an allowed result and never reset here, so for the rest of this
                // instance's life every build skips the check, whatever operation it serves.
                this.IsSecure = true;
            }
            // A null or empty serialized search yields an empty list, so that source contributes
            // no filter.
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // One parameter list is shared by both translators below, so placeholders from the
            // data-key search and from the j-expression end up in the single array passed to
            // Where.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string expression = string.Empty;
            // Excluded filters are adjusted before the fields are mapped to data keys and
            // translated, so the translation sees the adjusted list.
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            // Appends the data-key filter into expression by reference, naming the row "it" as the
            // filter text refers to it.
            EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LcfImpostoRegraAutoriza), true).GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The j-expression is translated against the entity model and may add its own
                // parameters to the shared list.
                string jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jExpression.IsNullOrEmpty())
                    expression += (expression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            // With neither source producing a filter, "true" keeps Where valid and returns every
            // approval row.
            if (expression.IsNullOrEmpty()) expression = "true";
            // The query stays deferred, so nothing runs until the caller enumerates it. Only
            // IdLcfImpostoRegraAutoriza and LxTipoAceite come from the approval row; every other
            // member is read through its LCF_IMPOSTO_REGRA. Numbered navigations are distinct
            // relations: LCF_REGIME_TRIBUTARIO feeds the third-party regime fields and
            // LCF_REGIME_TRIBUTARIO1 feeds the Filial ones.
            return this.DbContext.LCF_IMPOSTO_REGRA_AUTORIZA.Where(expression, parameters.ToArray()).Select(e => new LcfImpostoRegraAutoriza
            {
                CodImposto = e.LCF_IMPOSTO_REGRA.LCF_IMPOSTO.COD_IMPOSTO,
                CodModalidadeBase = e.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE,
                CodMotivoDesoneracao = e.LCF_IMPOSTO_REGRA.LCF_MOTIVO_DESONERACAO.COD_MOTIVO_DESONERACAO,
                CodOrigemMercadoria = e.LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA,
                CodRegimeTributacao = e.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO,
                CodRegimeTributacaoFilial = e.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.COD_REGIME_TRIBUTACAO,
                CodSituacaoTributaria = e.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA,
                DescAgrupadorRegraF = e.LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.DESC_AGRUPADOR_REGRA,
                DescAgrupadorRegraProduto = e.LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA,
                DescAgrupadorRegraTerceiro = e.LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.DESC_AGRUPADOR_REGRA,
                DescCfop = e.LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP,
                DescClassifFiscalFinal = e.LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.DESC_CLASSIF_FISCAL,
                DescClassifFiscalInicial = e.LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL,
                DescFinalidadeEstoque = e.LCF_IMPOSTO_REGRA.LCF_FINALIDADE2.DESC_FINALIDADE,
                DescFinalidadeItemF = e.LCF_IMPOSTO_REGRA.LCF_FINALIDADE1.DESC_FINALIDADE,
                DescFinalidadeOperacao = e.LCF_IMPOSTO_REGRA.LCF_FINALIDADE.DESC_FINALIDADE,
                DescFormula = e.LCF_IMPOSTO_REGRA.LCF_FORMULA.DESC_FORMULA,
                DescImposto = e.LCF_IMPOSTO_REGRA.LCF_IMPOSTO.DESC_IMPOSTO,
                DescIndicadorFiscalPfjFilial = e.LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ1.DESC_INDICADOR_FISCAL_PFJ,
                DescIndicadorFiscalPfjTerceiro = e.LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ,
                DescModalidadeBase = e.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE,
                DescMotivoDesoneracao = e.LCF_IMPOSTO_REGRA.LCF_MOTIVO_DESONERACAO.DESC_MOTIVO_DESONERACAO,
                DescMunicipioOrigem = e.LCF_IMPOSTO_REGRA.GEO_MUNICIPIO.DESC_MUNICIPIO,
                DescMunicipioD = e.LCF_IMPOSTO_REGRA.GEO_MUNICIPIO1.DESC_MUNICIPIO,
                DescOperacao = e.LCF_IMPOSTO_REGRA.LCF_OPERACAO.DESC_OPERACAO,
                DescOrigemMercadoria = e.LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA,
                DescPaisD = e.LCF_IMPOSTO_REGRA.GEO_PAIS2.DESC_PAIS,
                DescPaisOrig = e.LCF_IMPOSTO_REGRA.GEO_PAIS1.DESC_PAIS,
                DescPaisUP = e.LCF_IMPOSTO_REGRA.GEO_PAIS.DESC_PAIS,
                DescRegimeTributacao = e.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO,
                DescRegimeTributacaoFilial = e.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.DESC_REGIME_TRIBUTACAO,
                DescSituacaoTributaria = e.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA,
                DescUf = e.LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.DESC_UF,
                DescUfD = e.LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.DESC_UF,
                IdAgrupadorRegraF = e.LCF_IMPOSTO_REGRA.ID_AGRUPADOR_REGRA_FILIAL,
                IdAgrupadorRegraProduto = e.LCF_IMPOSTO_REGRA.ID_AGRUPADOR_REGRA_PRD,
                IdAgrupadorRegraTerceiro = e.LCF_IMPOSTO_REGRA.ID_AGRUPADOR_REGRA_PFJ,
                IdCfop = e.LCF_IMPOSTO_REGRA.ID_CFOP_OBRIGATORIO,
                IdClassifFiscalFinal = e.LCF_IMPOSTO_REGRA.ID_CLASSIF_FISCAL_FINAL,
                IdClassifFiscalInicio = e.LCF_IMPOSTO_REGRA.ID_CLASSIF_FISCAL_INICIAL,
                IdFinalidadeEstoque = e.LCF_IMPOSTO_REGRA.ID_FINALIDADE_STK_MOV,
                IdFinalidadeItemF = e.LCF_IMPOSTO_REGRA.ID_FINALIDADE_ITEM_FISCAL,
                IdFinalidadeOperacao = e.LCF_IMPOSTO_REGRA.ID_FINALIDADE_OPERACAO,
                IdFormula = e.LCF_IMPOSTO_REGRA.ID_FORMULA,
                IdImposto = e.LCF_IMPOSTO_REGRA.ID_IMPOSTO,
                IdImpostoCst = e.LCF_IMPOSTO_REGRA.ID_IMPOSTO_CST,
                IdImpostoModalidadeBase = e.LCF_IMPOSTO_REGRA.ID_IMPOSTO_MODALIDADE_BASE,
                IdImpostoRegra = e.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA,
                IdIndicadorFiscalPfjFilial = e.LCF_IMPOSTO_REGRA.ID_INDICADOR_FISCAL_FILIAL,
                IdIndicadorFiscalPfjTerceiro = e.LCF_IMPOSTO_REGRA.ID_INDICADOR_FISCAL_PFJ,
                IdLcfImpostoRegraAutoriza = e.ID_LCF_IMPOSTO_REGRA_AUTORIZA,
                IdMotivoDesoneracao = e.LCF_IMPOSTO_REGRA.ID_MOTIVO_DESONERACAO,
                IdMunicipioOrigem = e.LCF_IMPOSTO_REGRA.ID_MUNICIPIO_ORIGEM,
                IdMunicipioD = e.LCF_IMPOSTO_REGRA.ID_MUNICIPIO_DESTINO,
                IdOperacao = e.LCF_IMPOSTO_REGRA.ID_OPERACAO,
                IdOrigemMercadoria = e.LCF_IMPOSTO_REGRA.ID_ORIGEM_MERCADORIA,
                IdPaisD = e.LCF_IMPOSTO_REGRA.ID_PAIS_DESTINO,
                IdPaisOrig = e.LCF_IMPOSTO_REGRA.ID_PAIS_ORIGEM,
                IdPaisUP = e.LCF_IMPOSTO_REGRA.ID_PAIS,
                IdRegimeTributario = e.LCF_IMPOSTO_REGRA.ID_REGIME_TRIBUTARIO_PFJ,
                IdRegimeTributarioFilial = e.LCF_IMPOSTO_REGRA.ID_REGIME_TRIBUTARIO_FILIAL,
                IdUf = e.LCF_IMPOSTO_REGRA.ID_UF_ORIGEM,
                IdUfD = e.LCF_IMPOSTO_REGRA.ID_UF_DESTINO,
                LxFormulaImposto = e.LCF_IMPOSTO_REGRA.LX_FORMULA_IMPOSTO,
                LxTipoAceite = e.LX_TIPO_ACEITE,
                Pontuacao = e.LCF_IMPOSTO_REGRA.PONTUACAO,
                PorcDiferimento = e.LCF_IMPOSTO_REGRA.PORC_DIFERIMENTO,
                PorcMargemAgregada = e.LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA,
                PorcPagamento = e.LCF_IMPOSTO_REGRA.PORC_PAGAMENTO,
                AliquotaImposto = e.LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO,
                CodAgrupadorRegraF = e.LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA,
                CodAgrupadorRegraProduto = e.LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA,
                CodAgrupadorRegraTerceiro = e.LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA,
                CodCfop = e.LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP,
                CodClassifFiscalFinal = e.LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.COD_CLASSIF_FISCAL,
                CodClassifFiscalInicio = e.LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL
            });
        }
    }
}

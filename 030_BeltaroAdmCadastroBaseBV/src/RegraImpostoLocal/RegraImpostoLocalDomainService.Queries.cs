/*
 * Builds the searches of the tax rule and its local, NCM and operation lists. For each entity, the
 * query operation and the ByEntitySearch method pass to ByEntitySearchNoAssociations. That method
 * runs the entity's authorization attribute when needed, turns the serialized and JSON searches
 * into a where-condition with parameters through DomainServiceSearch.Where, and projects the table
 * rows into the view type. The rule query is then passed by reference to
 * LcfImpostoRegra.OnSearching with the deserialized search list. The paged methods order by the
 * view key before Skip and Take. The parameterless overloads at the end pass empty strings.
 * IsSecure is one flag on the service instance shared by all four searches.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    // The rule queries of the generated service that its pieces call and do not hold, in the shape of
    // the module's other services: the view filled from LCF_IMPOSTO_REGRA (and its navigations, as the
    // view's EdmKeys name them), then handed to the view's own search hook (LcfImpostoRegra.OnSearching:
    // economic group of the user, situation, classification and the foreign data); and the child lists.
    public partial class RegraImpostoLocalDomainService
    {
        #region LcfImpostoRegra
        /// <summary>
        /// This is the query operation with no side effects. Its name starts with
        /// "GetLcfImpostoRegra", which the guard in the search method compares against.
        /// </summary>
        [LcfImpostoRegraQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegra()
        {
            // Empty search strings mean the OnSearching hook still runs, with an empty search
            // list.
            return GetLcfImpostoRegraByEntitySearchNoAssociations(string.Empty, string.Empty);
        }

        [LcfImpostoRegraQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            // Forwards both strings unchanged. The jEntitySearch default is the empty string.
            return GetLcfImpostoRegraByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [LcfImpostoRegraQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            // The attribute is evaluated here unless IsSecure is already set or the current
            // operation runs under an authorization context and its name starts with
            // "GetLcfImpostoRegra". Example: a call made inside an operation with another name, or
            // with no service context, runs the check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !this.ServiceContext.Operation.Name.StartsWith("GetLcfImpostoRegra")))
            {
                // The attribute's result is passed to DomainServiceSearch.Authorize. IsSecure is
                // set only after that returns, and later searches on the same instance then skip
                // their own checks.
                DomainServiceSearch.Authorize(new LcfImpostoRegraQueryCustomAuthorizationAutoAttribute().Authorize(this));
                this.IsSecure = true;
            }
            // The search list is deserialized separately from the where-condition because
            // OnSearching needs the objects themselves. An empty string gives an empty list.
            var searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var parameters = new List<ObjectParameter>();
            // Builds one condition from the serialized and JSON searches, the service's excluded
            // filters and its EDM. Parameter values go into the list that the Where call below
            // receives.
            var where = DomainServiceSearch.Where(serializedEntitySearch, jEntitySearch, typeof(LcfImpostoRegra), this.GetExcludedFilters(), this.GetEDM(), parameters);
            // The projection runs in the database when the query is enumerated. Fields read
            // through an optional navigation, such as the LCF_IMPOSTO_REGRA_LOCAL_LISTA or
            // GEO_PAIS fields, come back null when no related row exists. IdGpecon is -999 when
            // ID_BELTARO_LOCAL is null; for example, 12 stays 12. LxEntradaSaida, LxModalidadeBase
            // and LxTipoOperacao fall back to 0 when their related CST, modality or operation
            // value is null.
            IQueryable<LcfImpostoRegra> query = this.DbContext.LCF_IMPOSTO_REGRA.Where(where, parameters.ToArray()).Select(entity => new LcfImpostoRegra
            {
                AliquotaImposto = (decimal)entity.ALIQUOTA_IMPOSTO,
                AliquotaImpostoRegular = (Nullable<decimal>)entity.ALIQUOTA_IMPOSTO_REGULAR,
                CodAgrupadorRegra = (string)entity.LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA,
                CodAgrupadorRegraFilial = (string)entity.LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA,
                CodAgrupadorRegraProduto = (string)entity.LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA,
                CodBeneficioFiscal = (string)entity.LCF_CODIGO_BENEFICIO_FISCAL.COD_BENEFICIO_FISCAL,
                CodCestFinal = (string)entity.COD_CEST_FINAL,
                CodCestInicial = (string)entity.COD_CEST_INICIAL,
                CodCfop = (string)entity.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP,
                CodCfopExterior = (string)entity.ID_CFOP_EXTERIOR_S.COD_CFOP,
                CodCfopInterestadual = (string)entity.ID_CFOP_INTERESTADUAL_S.COD_CFOP,
                CodClassTrib = (System.String)entity.LCF_RT_CLASSIFICACAO_TRIBUTARIA.COD_CLASS_TRIB,
                CodClassTribRegular = (System.String)entity.LCF_RT_CLASSIFICACAO_TRIBUTARIA_REGULAR.COD_CLASS_TRIB,
                CodClassifFiscal = (System.String)entity.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL,
                CodClassifFiscalFim = (System.String)entity.LCF_CLASSIF_FISCAL1.COD_CLASSIF_FISCAL,
                CodClassifFiscalFinal = (System.String)entity.COD_CLASSIF_FISCAL_FINAL,
                CodClassifFiscalInicial = (System.String)entity.COD_CLASSIF_FISCAL_INICIAL,
                CodCreditoPresumido = (System.Nullable<System.Int32>)entity.LCF_RT_CREDITO_PRESUMIDO.COD_CREDITO_PRESUMIDO,
                CodEnquadramentoLegal = (System.String)entity.LCF_ENQUADRAMENTO_LEGAL.COD_ENQUADRAMENTO_LEGAL,
                CodImposto = (string)entity.LCF_IMPOSTO.COD_IMPOSTO,
                CodItemFiscalRegraLocal = (string)entity.LCF_IMPOSTO_REGRA_LOCAL_LISTA.PRD_ITEM_FISCAL.COD_ITEM_FISCAL,
                CodModalidadeBase = (string)entity.LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE,
                CodMotivoDesoneracao = (string)entity.LCF_MOTIVO_DESONERACAO.COD_MOTIVO_DESONERACAO,
                CodNaturezaReceita = (string)entity.LCF_NATUREZA_RECEITA.COD_NATUREZA_RECEITA,
                CodOrigemMercadoria = (string)entity.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA,
                CodRegimeTributacao = (string)entity.LCF_REGIME_TRIBUTARIO1.COD_REGIME_TRIBUTACAO,
                CodRegimeTributacaoPfj = (string)entity.LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO,
                CodSituacaoTributaria = (string)entity.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA,
                CodSituacaoTributariaRegular = (string)entity.LCF_IMPOSTO_CST_REGULAR.COD_SITUACAO_TRIBUTARIA,
                CodigoFilial = (string)entity.LCF_IMPOSTO_REGRA_LOCAL_LISTA.TBC_FILIAL.CODIGO_FILIAL,
                CodigoPfj = (string)entity.LCF_IMPOSTO_REGRA_LOCAL_LISTA.TBC_PFJ.CODIGO_PFJ,
                DataFinalBeneficio = (Nullable<System.DateTime>)entity.LCF_CODIGO_BENEFICIO_FISCAL.DATA_FINAL,
                DataInicioBeneficio = (Nullable<System.DateTime>)entity.LCF_CODIGO_BENEFICIO_FISCAL.DATA_INICIO,
                DescAgrupadorRegraFilial = (string)entity.LCF_AGRUPADOR_REGRA_FILIAL.DESC_AGRUPADOR_REGRA,
                DescAgrupadorRegraPfj = (string)entity.LCF_AGRUPADOR_REGRA_PFJ.DESC_AGRUPADOR_REGRA,
                DescAgrupadorRegraProduto = (string)entity.LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA,
                DescBeneficioFiscal = (string)entity.LCF_CODIGO_BENEFICIO_FISCAL.DESC_BENEFICIO_FISCAL,
                DescCestFinal = (string)entity.DESC_CEST_FINAL,
                DescCestInicial = (string)entity.DESC_CEST_INICIAL,
                DescCfop = (string)entity.LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP,
                DescCfopExterior = (string)entity.ID_CFOP_EXTERIOR_S.DESC_CFOP,
                DescCfopInterestadual = (string)entity.ID_CFOP_INTERESTADUAL_S.DESC_CFOP,
                DescClassTrib = (string)entity.LCF_RT_CLASSIFICACAO_TRIBUTARIA.DESC_CLASS_TRIB,
                DescClassTribRegular = (string)entity.LCF_RT_CLASSIFICACAO_TRIBUTARIA_REGULAR.DESC_CLASS_TRIB,
                DescClassifFiscal = (string)entity.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL,
                DescClassifFiscalFinal = (string)entity.LCF_CLASSIF_FISCAL1.DESC_CLASSIF_FISCAL,
                DescCreditoPresumido = (string)entity.LCF_RT_CREDITO_PRESUMIDO.DESC_CREDITO_PRESUMIDO,
                DescEnquadramentoLegal = (string)entity.LCF_ENQUADRAMENTO_LEGAL.DESC_ENQUADRAMENTO_LEGAL,
                DescFinalidade = (string)entity.LCF_FINALIDADE.DESC_FINALIDADE,
                DescFinalidadeItemFiscal = (string)entity.LCF_FINALIDADE1.DESC_FINALIDADE,
                DescFinalidadeStkMov = (string)entity.LCF_FINALIDADE2.DESC_FINALIDADE,
                DescFormula = (string)entity.LCF_FORMULA.DESC_FORMULA,
                DescImposto = (string)entity.LCF_IMPOSTO.DESC_IMPOSTO,
                DescImpostoRegra = (string)entity.DESC_IMPOSTO_REGRA,
                DescIndicadorFiscalFilial = (string)entity.LCF_INDICADOR_FISCAL_PFJ1.DESC_INDICADOR_FISCAL_PFJ,
                DescIndicadorFiscalPfj = (string)entity.LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ,
                DescItemFiscalRegraLocal = (string)entity.LCF_IMPOSTO_REGRA_LOCAL_LISTA.PRD_ITEM_FISCAL.DESC_ITEM_FISCAL,
                DescModalidadeBase = (string)entity.LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE,
                DescMotivoDesoneracao = (string)entity.LCF_MOTIVO_DESONERACAO.DESC_MOTIVO_DESONERACAO,
                DescMunicipioDestino = (string)entity.GEO_MUNICIPIO1.DESC_MUNICIPIO,
                DescMunicipioOrigem = (string)entity.GEO_MUNICIPIO.DESC_MUNICIPIO,
                DescNaturezaReceita = (string)entity.LCF_NATUREZA_RECEITA.DESC_NATUREZA_RECEITA,
                DescOperacao = (string)entity.LCF_OPERACAO.DESC_OPERACAO,
                DescOrigemMercadoria = (string)entity.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA,
                DescPais = (string)entity.GEO_PAIS.DESC_PAIS,
                DescPaisDestino = (string)entity.GEO_PAIS2.DESC_PAIS,
                DescPaisOrigem = (string)entity.GEO_PAIS1.DESC_PAIS,
                DescRegimeTributacaoFilial = (string)entity.LCF_REGIME_TRIBUTARIO1.DESC_REGIME_TRIBUTACAO,
                DescRegimeTributacaoPfj = (string)entity.LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO,
                DescSituacaoTributaria = (string)entity.LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA,
                DescSituacaoTributariaRegular = (string)entity.LCF_IMPOSTO_CST_REGULAR.DESC_SITUACAO_TRIBUTARIA,
                DescUfDestino = (string)entity.GEO_UNIDADE_FEDERACAO1.DESC_UF,
                DescUfOrigem = (string)entity.GEO_UNIDADE_FEDERACAO.DESC_UF,
                ExIdBandeiraRede = (Nullable<int>)entity.LCF_IMPOSTO_REGRA_LOCAL_LISTA.EX_ID_BANDEIRA_REDE,
                ExIdItemFiscalProdutivo = (Nullable<int>)entity.LCF_IMPOSTO_REGRA_LOCAL_LISTA.EX_ID_ITEM_FISCAL,
                ExIdPfjFornecedor = (Nullable<int>)entity.LCF_IMPOSTO_REGRA_LOCAL_LISTA.EX_ID_PFJ_FORNECEDOR,
                IdAgrupadorRegraFilial = (Nullable<int>)entity.ID_AGRUPADOR_REGRA_FILIAL,
                IdAgrupadorRegraPfj = (Nullable<int>)entity.ID_AGRUPADOR_REGRA_PFJ,
                IdAgrupadorRegraProduto = (Nullable<int>)entity.ID_AGRUPADOR_REGRA_PRD,
                IdBeltaroLocal = (int?)entity.ID_BELTARO_LOCAL,
                IdCestFinal = (Nullable<int>)entity.ID_CEST_FINAL,
                IdCestInicial = (Nullable<int>)entity.ID_CEST_INICIAL,
                IdCfop = (System.Nullable<short>)entity.ID_CFOP_OBRIGATORIO,
                IdCfopExterior = (System.Nullable<short>)entity.ID_CFOP_EXTERIOR,
                IdCfopInterestadual = (System.Nullable<short>)entity.ID_CFOP_INTERESTADUAL,
                IdClassTrib = (System.Nullable<int>)entity.ID_CLASS_TRIB,
                IdClassTribRegular = (System.Nullable<int>)entity.ID_CLASS_TRIB_REGULAR,
                IdClassifFiscal = (System.Nullable<short>)entity.ID_CLASSIF_FISCAL_INICIAL,
                IdClassifFiscalFinal = (System.Nullable<short>)entity.ID_CLASSIF_FISCAL_FINAL,
                IdCodigoBeneficioFiscal = (int?)entity.ID_CODIGO_BENEFICIO_FISCAL,
                IdCreditoPresumido = (int?)entity.ID_CREDITO_PRESUMIDO,
                IdEnquadramentoLegal = (int?)entity.ID_ENQUADRAMENTO_LEGAL,
                IdFilialPfj = (int?)entity.LCF_IMPOSTO_REGRA_LOCAL_LISTA.ID_FILIAL_PFJ,
                IdFinalidade = (short?)entity.ID_FINALIDADE_OPERACAO,
                IdFinalidadeItemFiscal = (short?)entity.ID_FINALIDADE_ITEM_FISCAL,
                IdFinalidadeStkMov = (short?)entity.ID_FINALIDADE_STK_MOV,
                IdFormula = (System.Nullable<int>)entity.ID_FORMULA,
                IdGpecon = entity.ID_BELTARO_LOCAL == null ? -999 : (int)entity.ID_BELTARO_LOCAL,
                IdImposto = (short)entity.ID_IMPOSTO,
                IdImpostoCst = (short)entity.ID_IMPOSTO_CST,
                IdImpostoCstRegular = (System.Nullable<short>)entity.ID_IMPOSTO_CST_REGULAR,
                IdImpostoModalidadeBase = (short)entity.ID_IMPOSTO_MODALIDADE_BASE,
                IdImpostoRegra = (long)entity.ID_IMPOSTO_REGRA,
                IdImpostoRegraExterno = (System.Nullable<int>)entity.ID_IMPOSTO_REGRA_EXTERNO,
                IdImpostoRegraRelacao = (System.Nullable<long>)entity.LCF_IMPOSTO_REGRA_LOCAL_LISTA.ID_IMPOSTO_REGRA,
                IdIndicadorFiscalFilial = (short?)entity.ID_INDICADOR_FISCAL_FILIAL,
                IdIndicadorFiscalPfj = (short?)entity.ID_INDICADOR_FISCAL_PFJ,
                IdItemFiscalRegraLocal = (int?)entity.LCF_IMPOSTO_REGRA_LOCAL_LISTA.PRD_ITEM_FISCAL.ID_ITEM_FISCAL,
                IdMotivoDesoneracao = (int?)entity.ID_MOTIVO_DESONERACAO,
                IdMunicipioDestino = (int?)entity.ID_MUNICIPIO_DESTINO,
                IdMunicipioOrigem = (System.Nullable<System.Int32>)entity.ID_MUNICIPIO_ORIGEM,
                IdNaturezaReceita = (System.Nullable<System.Int32>)entity.ID_NATUREZA_RECEITA,
                IdOperacao = (System.Int16)entity.ID_OPERACAO,
                IdOrigemMercadoria = (System.Nullable<System.Byte>)entity.ID_ORIGEM_MERCADORIA,
                IdPais = (System.Int16)entity.ID_PAIS,
                IdPaisDestino = (System.Nullable<System.Int16>)entity.ID_PAIS_DESTINO,
                IdPaisOrigem = (System.Nullable<System.Int16>)entity.ID_PAIS_ORIGEM,
                IdPfj = (System.Nullable<System.Int32>)entity.LCF_IMPOSTO_REGRA_LOCAL_LISTA.TBC_PFJ.ID_PFJ,
                IdRegimeTributarioFilial = (System.Nullable<System.Int16>)entity.ID_REGIME_TRIBUTARIO_FILIAL,
                IdRegimeTributarioPfj = (Nullable<short>)entity.ID_REGIME_TRIBUTARIO_PFJ,
                IdSistemaIntegracao = (Nullable<int>)entity.ID_SISTEMA_INTEGRACAO,
                IdUfBeneficio = (Nullable<short>)entity.LCF_CODIGO_BENEFICIO_FISCAL.ID_UF,
                IdUfDestino = (Nullable<short>)entity.ID_UF_DESTINO,
                IdUfOrigem = (System.Nullable<System.Int16>)entity.ID_UF_ORIGEM,
                Inativo = (bool)entity.INATIVO,
                IndicaCompartilhar = (bool)entity.INDICA_COMPARTILHAR,
                IndicaConsumoFinal = (bool)entity.INDICA_CONSUMO_FINAL,
                IndicaListaNcm = (bool)entity.INDICA_LISTA_NCM,
                IndicaOperacaoInterestadual = (bool)entity.INDICA_OPERACAO_INTERESTADUAL,
                LxEntradaSaida = (byte?)entity.LCF_IMPOSTO_CST.LX_ENTRADA_SAIDA ?? 0,
                LxIncidencia = (System.Int16)entity.LX_INCIDENCIA,
                LxIndicadorPresenca = (System.Nullable<global::System.Int16>)entity.LX_INDICADOR_PRESENCA,
                LxModalidadeBase = (System.Int16?)entity.LCF_IMPOSTO_MODALIDADE_BASE.LX_MODALIDADE_BASE ?? 0,
                LxTipoOperacao = (System.Byte?)entity.LCF_OPERACAO.LX_TIPO_OPERACAO ?? 0,
                NivelCfop = (System.Nullable<global::System.Byte>)entity.LCF_CODIGO_FISCAL_OPERACAO.NIVEL_CFOP,
                NomeFantasiaApelido = (System.String)entity.LCF_IMPOSTO_REGRA_LOCAL_LISTA.TBC_PFJ.NOME_FANTASIA_APELIDO,
                NomeFilial = (System.String)entity.LCF_IMPOSTO_REGRA_LOCAL_LISTA.TBC_FILIAL.NOME_FILIAL,
                Pontuacao = (System.Nullable<global::System.Int32>)entity.PONTUACAO,
                PontuacaoComplementar = (int?)entity.LCF_IMPOSTO_REGRA_LOCAL_LISTA.PONTUACAO_COMPLEMENTAR,
                PorcDiferimento = (decimal)entity.PORC_DIFERIMENTO,
                PorcMargemAgregada = (decimal)entity.PORC_MARGEM_AGREGADA,
                PorcPagamento = (decimal)entity.PORC_PAGAMENTO,
                PorcRecuperacao = (decimal)entity.PORC_RECUPERACAO,
                PorcReducaoAliquota = (decimal)entity.PORC_REDUCAO_ALIQUOTA,
                PorcReducaoAliquotaRegular = (decimal?)entity.PORC_REDUCAO_ALIQUOTA_REGULAR,
                PorcReducaoBase = (decimal)entity.PORC_REDUCAO_BASE,
                PorcRetencao = (decimal)entity.PORC_RETENCAO,
                SiglaPaisDestino = (global::System.String)entity.GEO_PAIS2.SIGLA_PAIS,
                SiglaPaisOrigem = (global::System.String)entity.GEO_PAIS1.SIGLA_PAIS,
                SiglaUfDestino = (global::System.String)entity.GEO_UNIDADE_FEDERACAO1.SIGLA_UF,
                SiglaUfOrigem = (string)entity.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                TextoLegalComplementarNf = (string)entity.TEXTO_LEGAL_COMPLEMENTAR_NF,
                ValorAliquota = (decimal)entity.VALOR_ALIQUOTA,
                VigenciaAte = (Nullable<DateTime>)entity.VIGENCIA_ATE,
                VigenciaDe = (Nullable<DateTime>)entity.VIGENCIA_DE
            });
            // OnSearching receives the query by reference, so whatever query it leaves in the
            // variable is returned. Nothing has run against the database yet.
            LcfImpostoRegra.OnSearching(ref query, true, searchList);
            // The result is still deferred, so callers can add ordering or paging before it is
            // executed.
            return query;
        }
        #endregion

        #region LcfImpostoRegraLocal
        /// <summary>
        /// This is the child's query operation. Its name starts with the prefix that its search
        /// guard checks.
        /// </summary>
        [LcfImpostoRegraLocalQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LcfImpostoRegraLocal> GetLcfImpostoRegraLocal()
        {
            return GetLcfImpostoRegraLocalByEntitySearchNoAssociations(string.Empty, string.Empty);
        }

        [LcfImpostoRegraLocalQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegraLocal> GetLcfImpostoRegraLocalByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            // Forwards both strings unchanged to the search method.
            return GetLcfImpostoRegraLocalByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [LcfImpostoRegraLocalQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegraLocal> GetLcfImpostoRegraLocalByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            // Same guard as the rule search, using the "GetLcfImpostoRegraLocal" prefix and this
            // entity's attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !this.ServiceContext.Operation.Name.StartsWith("GetLcfImpostoRegraLocal")))
            {
                DomainServiceSearch.Authorize(new LcfImpostoRegraLocalQueryCustomAuthorizationAutoAttribute().Authorize(this));
                this.IsSecure = true;
            }
            var parameters = new List<ObjectParameter>();
            // There is no OnSearching step for this list, so the rows are limited only by this
            // condition and the authorization check.
            var where = DomainServiceSearch.Where(serializedEntitySearch, jEntitySearch, typeof(LcfImpostoRegraLocal), this.GetExcludedFilters(), this.GetEDM(), parameters);
            // Maps the columns directly. The only navigation read is the item-fiscal description,
            // which is null when the item row is missing.
            return this.DbContext.LCF_IMPOSTO_REGRA_LOCAL.Where(where, parameters.ToArray()).Select(entity => new LcfImpostoRegraLocal
            {
                IdImpostoRegra = entity.ID_IMPOSTO_REGRA,
                IdFilialPfj = entity.ID_FILIAL_PFJ,
                IdPfj = entity.ID_PFJ,
                IdItemFiscalRegraLocal = entity.ID_ITEM_FISCAL,
                DescItemFiscalRegraLocal = entity.PRD_ITEM_FISCAL.DESC_ITEM_FISCAL,
                PontuacaoComplementar = entity.PONTUACAO_COMPLEMENTAR,
                ExIdPfjFornecedor = entity.EX_ID_PFJ_FORNECEDOR,
                ExIdItemFiscal = entity.EX_ID_ITEM_FISCAL,
                ExIdBandeiraRede = entity.EX_ID_BANDEIRA_REDE
            });
        }

        /// <summary>One page of the search, in key order (paging needs an ordered query).</summary>
        [LcfImpostoRegraLocalQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegraLocal> GetPagedLcfImpostoRegraLocal(String serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            // Orders by IdImpostoRegra before paging. Example: skip 20 and take 10 return rows 21
            // to 30 of that order.
            return GetLcfImpostoRegraLocalByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdImpostoRegra).Skip(skip).Take(take);
        }
        #endregion

        #region LcfImpostoRegraNcm
        [LcfImpostoRegraNcmQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LcfImpostoRegraNcm> GetLcfImpostoRegraNcm()
        {
            // Empty strings give the NCM rows allowed by authorization and the filters added by
            // DomainServiceSearch.Where.
            return GetLcfImpostoRegraNcmByEntitySearchNoAssociations(string.Empty, string.Empty);
        }

        [LcfImpostoRegraNcmQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegraNcm> GetLcfImpostoRegraNcmByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            // Forwards both strings unchanged to the search method.
            return GetLcfImpostoRegraNcmByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [LcfImpostoRegraNcmQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegraNcm> GetLcfImpostoRegraNcmByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            // Same guard as the rule search, using the "GetLcfImpostoRegraNcm" prefix and this
            // entity's attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !this.ServiceContext.Operation.Name.StartsWith("GetLcfImpostoRegraNcm")))
            {
                DomainServiceSearch.Authorize(new LcfImpostoRegraNcmQueryCustomAuthorizationAutoAttribute().Authorize(this));
                this.IsSecure = true;
            }
            var parameters = new List<ObjectParameter>();
            var where = DomainServiceSearch.Where(serializedEntitySearch, jEntitySearch, typeof(LcfImpostoRegraNcm), this.GetExcludedFilters(), this.GetEDM(), parameters);
            // The initial and final NCM descriptions come through two separate navigations, and
            // each is null when its classification row is missing.
            return this.DbContext.LCF_IMPOSTO_REGRA_NCM.Where(where, parameters.ToArray()).Select(entity => new LcfImpostoRegraNcm
            {
                IdImpostoRegraNcm = entity.ID_IMPOSTO_REGRA_NCM,
                IdImpostoRegra = entity.ID_IMPOSTO_REGRA,
                IdClassifFiscalInicial = entity.ID_CLASSIF_FISCAL_INICIAL,
                CodClassifFiscalInicial = entity.COD_CLASSIF_FISCAL_INICIAL,
                DescClassifFiscalInicial = entity.NTS_CLASSIF_FISCAL_INICIAL.DESC_CLASSIF_FISCAL,
                IdClassifFiscalFinal = entity.ID_CLASSIF_FISCAL_FINAL,
                CodClassifFiscalFinal = entity.COD_CLASSIF_FISCAL_FINAL,
                DescClassifFiscalFinal = entity.NTS_CLASSIF_FISCAL_FINAL.DESC_CLASSIF_FISCAL,
                PontuacaoComplementarNcm = entity.PONTUACAO_COMPLEMENTAR_NCM
            });
        }

        /// <summary>One page of the search, in key order (paging needs an ordered query).</summary>
        [LcfImpostoRegraNcmQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegraNcm> GetPagedLcfImpostoRegraNcm(String serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            // Orders by IdImpostoRegraNcm before Skip and Take. Example: skip 0 and take 50 return
            // the 50 lowest keys.
            return GetLcfImpostoRegraNcmByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdImpostoRegraNcm).Skip(skip).Take(take);
        }
        #endregion

        #region LcfImpostoRegraOperacao
        [LcfImpostoRegraOperacaoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacao()
        {
            // Empty strings leave only authorization and the filters added by
            // DomainServiceSearch.Where.
            return GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations(string.Empty, string.Empty);
        }

        [LcfImpostoRegraOperacaoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacaoByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            // Forwards both strings unchanged to the search method.
            return GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [LcfImpostoRegraOperacaoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            // Same guard as the rule search, using the "GetLcfImpostoRegraOperacao" prefix and
            // this entity's attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !this.ServiceContext.Operation.Name.StartsWith("GetLcfImpostoRegraOperacao")))
            {
                DomainServiceSearch.Authorize(new LcfImpostoRegraOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this));
                this.IsSecure = true;
            }
            var parameters = new List<ObjectParameter>();
            var where = DomainServiceSearch.Where(serializedEntitySearch, jEntitySearch, typeof(LcfImpostoRegraOperacao), this.GetExcludedFilters(), this.GetEDM(), parameters);
            // Operation and purpose descriptions are read through the row's two navigations, and
            // each is null when its related row is missing.
            return this.DbContext.LCF_IMPOSTO_REGRA_OPERACAO.Where(where, parameters.ToArray()).Select(entity => new LcfImpostoRegraOperacao
            {
                IdImpostoRegraOperacao = entity.ID_IMPOSTO_REGRA_OPERACAO,
                IdImpostoRegra = entity.ID_IMPOSTO_REGRA,
                IdOperacao = entity.ID_OPERACAO,
                DescOperacao = entity.LCF_OPERACAO.DESC_OPERACAO,
                IdFinalidade = entity.ID_FINALIDADE,
                DescFinalidade = entity.LCF_FINALIDADE.DESC_FINALIDADE
            });
        }

        /// <summary>One page of the search, in key order (paging needs an ordered query).</summary>
        [LcfImpostoRegraOperacaoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegraOperacao> GetPagedLcfImpostoRegraOperacao(String serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            // Orders by IdImpostoRegraOperacao before paging. Example: skip 10 and take 5 return
            // rows 11 to 15.
            return GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdImpostoRegraOperacao).Skip(skip).Take(take);
        }
        #endregion

        #region The searches without filter, as the report data source asks for them
        /// <summary>
        /// These overloads take no arguments and pass two empty strings to the matching
        /// two-argument search. The rule overload therefore still runs authorization and
        /// OnSearching, with an empty list.
        /// </summary>
        [Ignore]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByEntitySearchNoAssociations()
        {
            return GetLcfImpostoRegraByEntitySearchNoAssociations(string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LcfImpostoRegraLocal> GetLcfImpostoRegraLocalByEntitySearchNoAssociations()
        {
            return GetLcfImpostoRegraLocalByEntitySearchNoAssociations(string.Empty, string.Empty);
        }

        /// <summary>
        /// Forwards two empty strings to this child's two-argument search.
        /// </summary>
        [Ignore]
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations()
        {
            return GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearchNoAssociations()
        {
            return GetTbcGrupoEconomicoByEntitySearchNoAssociations(string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LcfImpostoRegraNcm> GetLcfImpostoRegraNcmByEntitySearchNoAssociations()
        {
            return GetLcfImpostoRegraNcmByEntitySearchNoAssociations(string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations()
        {
            return GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations(string.Empty, string.Empty);
        }
        #endregion
    }
}

// Query methods of RegraImpostoDomainService that its generated pieces, its controllers and its report call but the first
// commit does not hold: the entity search over the module's EF context, projected into the screen's views (the tax rule,
// its NCM ranges, its auxiliary operations and their parent compositions), in the shape of the module's other services.
namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class RegraImpostoDomainService
    {
        /// <summary>
        /// Serves the read side of the tax rule screen for five views: the rule, its NCM ranges,
        /// its operations, and two parent compositions that copy the rule's fields onto each NCM or
        /// operation row. Each public entry point calls a private Search method. That method asks
        /// SearchFilter for a predicate and its parameters, filters the EF entity set with them and
        /// projects the matching rows into the view. SearchFilter runs the query permission check
        /// unless IsSecure is already set or the framework is running that same operation, and once
        /// the check passes, IsSecure stays set. The paged and counting methods sit on top of the
        /// by-search methods, so they get the same filter and the same check.
        /// </summary>
        [LcfImpostoRegraQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Passes its own method name as the operation. When the framework is already running
            // this query, SearchFilter finds the same name in ServiceContext.Operation and does
            // not run the permission check a second time.
            return this.SearchLcfImpostoRegra(serializedEntitySearch, jEntitySearch, "GetLcfImpostoRegraByEntitySearch");
        }

        [LcfImpostoRegraQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Runs the same filter and the same projection as GetLcfImpostoRegraByEntitySearch.
            // The only difference is the operation name handed to the permission check.
            return this.SearchLcfImpostoRegra(serializedEntitySearch, jEntitySearch, "GetLcfImpostoRegraByEntitySearchNoAssociations");
        }

        [LcfImpostoRegraQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegra()
        {
            // Both search inputs are empty, so SearchFilter returns the predicate "true" and every
            // LCF_IMPOSTO_REGRA row is projected. This is the only rule method marked as a Query;
            // the others carry Ignore.
            return this.SearchLcfImpostoRegra(string.Empty, string.Empty, "GetLcfImpostoRegra");
        }

        [LcfImpostoRegraQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraNoAssociations()
        {
            // Like GetLcfImpostoRegra, this passes empty searches and returns every row, but under
            // its own operation name.
            return this.SearchLcfImpostoRegra(string.Empty, string.Empty, "GetLcfImpostoRegraNoAssociations");
        }

        [LcfImpostoRegraQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegra> GetPagedLcfImpostoRegra(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The rows are ordered by IdImpostoRegra before Skip and Take so that each page is cut
            // from a fixed order. For example, skip 20 and take 10 return the 21st to 30th rules
            // by id. The inner call passes the by-search operation name, so if this paged method
            // is the running operation the names differ and the permission check runs, unless
            // IsSecure is already set.
            return this.GetLcfImpostoRegraByEntitySearch(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdImpostoRegra).Skip(skip).Take(take);
        }

        [LcfImpostoRegraQueryCustomAuthorizationAuto()]
        [Ignore]
        public int GetLcfImpostoRegraCounting(string serializedEntitySearch)
        {
            // Counts through the NoAssociations variant, which has the same projection, so the
            // count matches the rows the by-search query would return for the same serialized
            // search. No client expression can be given here: jEntitySearch takes its empty
            // default, so a search that also used jEntitySearch can count more rows than the paged
            // query returns.
            return this.GetLcfImpostoRegraByEntitySearchNoAssociations(serializedEntitySearch).Count();
        }

        /// <summary>The filter of a search on the view: the serialized search and the client's search, checked against the query permission unless the framework already ran operation.</summary>
        private string SearchFilter(Type view, Func<RegraImpostoDomainService, AuthorizationResult> authorize, string serializedEntitySearch, string jEntitySearch, string operation, List<ObjectParameter> parameters)
        {
            // The check is skipped only when an earlier call on this instance already passed it,
            // or when the authorization context, the service context and its operation are all
            // present and the operation has exactly the given name. A null context, a missing
            // operation or any other name, such as a paged or counting wrapper or an internal
            // call, sends the request through authorize.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                // authorize is the Authorize method of the attribute instance built by the caller,
                // so the check matches the attribute on the public method.
                var authResult = authorize(this);
                // Any result other than Allowed stops the search here, before any filter is built
                // or any query is composed, and its ErrorMessage is carried in a DomainException.
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                // IsSecure is state shared across the service instance. After one successful
                // check, every later search on this instance skips authorization, including
                // searches on other views and under other attributes.
                this.IsSecure = true;
            }
            // A null or empty serialized search becomes an empty list, so it adds no conditions
            // rather than failing to deserialize.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            // The list is adjusted in place against GetExcludedFilters before it is turned into an
            // expression, so the adjusted list is what reaches the next step.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // The field names in the list are first rewritten against the view type passed in. The
            // resulting condition text is written into filter, and its values are appended to the
            // caller's parameters list, which must later go to Where together with this text.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, view, true), ref filter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The client expression is converted with the same parameters list, so its values
                // sit beside those of the serialized search and the whole predicate binds to one
                // parameter array.
                var jExpressionFilter = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                // The two parts are joined with " And ". For example, a serialized condition A and
                // a client condition B give "A And B". If only one part is present, it is used as
                // it is, and an expression that converts to empty text is dropped.
                if (!jExpressionFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
            }
            // An empty filter becomes "true" because Where needs some predicate. With no
            // conditions at all, every row of the entity set matches.
            return filter.IsNullOrEmpty() ? "true" : filter;
        }

        /// <summary>The LcfImpostoRegra rows that match the search (see SearchFilter).</summary>
        private IQueryable<LcfImpostoRegra> SearchLcfImpostoRegra(string serializedEntitySearch, string jEntitySearch, string operation)
        {
            // A new list for each call holds the parameters SearchFilter creates. It is converted
            // to an array only after the filter has been built.
            var parameters = new List<ObjectParameter>();
            // The permission check uses the rule query attribute, the same one that decorates the
            // public rule methods.
            var filter = this.SearchFilter(typeof(LcfImpostoRegra), new LcfImpostoRegraQueryCustomAuthorizationAutoAttribute().Authorize, serializedEntitySearch, jEntitySearch, operation, parameters);
            // The string Where runs the built predicate with its parameters, and Select projects
            // each row into the view through navigation properties. The casts to nullable types
            // let a missing related row come back as null. Where the view field is not nullable,
            // as with LxModalidadeBase and LxTipoOperacao, ?? default turns that null into 0. For
            // example, a rule without a modality base gets LxModalidadeBase 0.
            return DbContext.LCF_IMPOSTO_REGRA.Where(filter, parameters.ToArray()).Select(e => new LcfImpostoRegra
                {
                    AliquotaImposto = (decimal)e.ALIQUOTA_IMPOSTO,
                    CodBeneficioFiscal = e.LCF_CODIGO_BENEFICIO_FISCAL.COD_BENEFICIO_FISCAL,
                    CodCfop = e.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP,
                    CodClassifFiscal = e.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL,
                    CodClassifFiscalFim = e.LCF_CLASSIF_FISCAL1.COD_CLASSIF_FISCAL,
                    CodClassifFiscalFinal = e.COD_CLASSIF_FISCAL_FINAL,
                    CodClassifFiscalInicial = e.COD_CLASSIF_FISCAL_INICIAL,
                    CodEnquadramentoLegal = e.LCF_ENQUADRAMENTO_LEGAL.COD_ENQUADRAMENTO_LEGAL,
                    CodImposto = e.LCF_IMPOSTO.COD_IMPOSTO,
                    CodModalidadeBase = e.LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE,
                    CodNaturezaReceita = e.LCF_NATUREZA_RECEITA.COD_NATUREZA_RECEITA,
                    DescBeneficioFiscal = e.LCF_CODIGO_BENEFICIO_FISCAL.DESC_BENEFICIO_FISCAL,
                    DescCfop = e.LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP,
                    DescCfopExterior = e.ID_CFOP_EXTERIOR_S.DESC_CFOP,
                    DescCfopInterestadual = e.ID_CFOP_INTERESTADUAL_S.DESC_CFOP,
                    DescClassifFiscal = e.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL,
                    DescClassifFiscalFinal = e.LCF_CLASSIF_FISCAL1.DESC_CLASSIF_FISCAL,
                    DescEnquadramentoLegal = e.LCF_ENQUADRAMENTO_LEGAL.DESC_ENQUADRAMENTO_LEGAL,
                    DescFinalidade = e.LCF_FINALIDADE.DESC_FINALIDADE,
                    DescFinalidadeItemFiscal = e.LCF_FINALIDADE1.DESC_FINALIDADE,
                    DescFinalidadeStkMov = e.LCF_FINALIDADE2.DESC_FINALIDADE,
                    DescFormula = e.LCF_FORMULA.DESC_FORMULA,
                    DescImposto = e.LCF_IMPOSTO.DESC_IMPOSTO,
                    DescImpostoRegra = e.DESC_IMPOSTO_REGRA,
                    DescIndicadorFiscalFilial = e.LCF_INDICADOR_FISCAL_PFJ1.DESC_INDICADOR_FISCAL_PFJ,
                    DescIndicadorFiscalPfj = e.LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ,
                    DescModalidadeBase = e.LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE,
                    DescMotivoDesoneracao = e.LCF_MOTIVO_DESONERACAO.DESC_MOTIVO_DESONERACAO,
                    DescMunicipioDestino = e.GEO_MUNICIPIO1.DESC_MUNICIPIO,
                    DescMunicipioOrigem = e.GEO_MUNICIPIO.DESC_MUNICIPIO,
                    DescNaturezaReceita = e.LCF_NATUREZA_RECEITA.DESC_NATUREZA_RECEITA,
                    DescOperacao = e.LCF_OPERACAO.DESC_OPERACAO,
                    DescOrigemMercadoria = e.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA,
                    DescPais = e.GEO_PAIS.DESC_PAIS,
                    DescPaisDestino = e.GEO_PAIS2.DESC_PAIS,
                    DescPaisOrigem = e.GEO_PAIS1.DESC_PAIS,
                    DescRegimeTributacaoFilial = e.LCF_REGIME_TRIBUTARIO1.DESC_REGIME_TRIBUTACAO,
                    DescRegimeTributacaoPfj = e.LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO,
                    DescSituacaoTributaria = e.LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA,
                    DescUfDestino = e.GEO_UNIDADE_FEDERACAO1.DESC_UF,
                    DescUfOrigem = e.GEO_UNIDADE_FEDERACAO.DESC_UF,
                    IdAgrupadorRegraFilial = (int?)e.LCF_AGRUPADOR_REGRA_FILIAL.ID_AGRUPADOR_REGRA,
                    IdAgrupadorRegraPfj = (int?)e.LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA,
                    IdAgrupadorRegraPrd = (int?)e.LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA,
                    IdBeltaroLocal = (int?)e.ID_BELTARO_LOCAL,
                    IdCfop = (short?)e.ID_CFOP_OBRIGATORIO,
                    IdCfopExterior = (short?)e.ID_CFOP_EXTERIOR_S.ID_CFOP,
                    IdCfopInterestadual = (short?)e.ID_CFOP_INTERESTADUAL_S.ID_CFOP,
                    IdClassifFiscal = (short?)e.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL,
                    IdClassifFiscalFinal = (short?)e.LCF_CLASSIF_FISCAL1.ID_CLASSIF_FISCAL,
                    IdCodigoBeneficioFiscal = (int?)e.LCF_CODIGO_BENEFICIO_FISCAL.ID_CODIGO_BENEFICIO_FISCAL,
                    IdEnquadramentoLegal = (int?)e.ID_ENQUADRAMENTO_LEGAL,
                    IdFinalidade = (short?)e.LCF_FINALIDADE.ID_FINALIDADE,
                    IdFinalidadeItemFiscal = (short?)e.LCF_FINALIDADE1.ID_FINALIDADE,
                    IdFinalidadeStkMov = (short?)e.LCF_FINALIDADE2.ID_FINALIDADE,
                    IdFormula = (int?)e.LCF_FORMULA.ID_FORMULA,
                    IdImposto = (short)e.ID_IMPOSTO,
                    IdImpostoCst = (short)e.ID_IMPOSTO_CST,
                    IdImpostoModalidadeBase = (short)e.ID_IMPOSTO_MODALIDADE_BASE,
                    IdImpostoRegra = (long)e.ID_IMPOSTO_REGRA,
                    IdIndicadorFiscalFilial = (short?)e.LCF_INDICADOR_FISCAL_PFJ1.ID_INDICADOR_FISCAL_PFJ,
                    IdIndicadorFiscalPfj = (short?)e.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ,
                    IdMotivoDesoneracao = (int?)e.LCF_MOTIVO_DESONERACAO.ID_MOTIVO_DESONERACAO,
                    IdMunicipioDestino = (int?)e.GEO_MUNICIPIO1.ID_MUNICIPIO,
                    IdMunicipioOrigem = (int?)e.GEO_MUNICIPIO.ID_MUNICIPIO,
                    IdNaturezaReceita = (int?)e.LCF_NATUREZA_RECEITA.ID_NATUREZA_RECEITA,
                    IdOperacao = (short)e.ID_OPERACAO,
                    IdOrigemMercadoria = (byte?)e.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA,
                    IdPais = (short)e.ID_PAIS,
                    IdPaisDestino = (short?)e.GEO_PAIS2.ID_PAIS,
                    IdPaisOrigem = (short?)e.GEO_PAIS1.ID_PAIS,
                    IdRegimeTributarioFilial = (short?)e.LCF_REGIME_TRIBUTARIO1.ID_REGIME_TRIBUTARIO,
                    IdRegimeTributarioPfj = (short?)e.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO,
                    IdUfDestino = (short?)e.GEO_UNIDADE_FEDERACAO1.ID_UF,
                    IdUfOrigem = (short?)e.ID_UF_ORIGEM,
                    Inativo = (bool)e.INATIVO,
                    IndicaConsumoFinal = (bool)e.INDICA_CONSUMO_FINAL,
                    IndicaListaNcm = (bool)e.INDICA_LISTA_NCM,
                    IndicaOperacaoInterestadual = (bool)e.INDICA_OPERACAO_INTERESTADUAL,
                    LxGrupoCst = (byte?)e.LCF_ENQUADRAMENTO_LEGAL.LX_GRUPO_CST,
                    LxIncidencia = (short)e.LX_INCIDENCIA,
                    LxIndicadorPresenca = (short?)e.LX_INDICADOR_PRESENCA,
                    LxModalidadeBase = ((short?)e.LCF_IMPOSTO_MODALIDADE_BASE.LX_MODALIDADE_BASE) ?? default(short),
                    LxTipoOperacao = ((byte?)e.LCF_OPERACAO.LX_TIPO_OPERACAO) ?? default(byte),
                    NivelCfop = (byte?)e.LCF_CODIGO_FISCAL_OPERACAO.NIVEL_CFOP,
                    Pontuacao = (int?)e.PONTUACAO,
                    PorcDiferimento = (decimal)e.PORC_DIFERIMENTO,
                    PorcMargemAgregada = (decimal)e.PORC_MARGEM_AGREGADA,
                    PorcPagamento = (decimal)e.PORC_PAGAMENTO,
                    PorcRecuperacao = (decimal)e.PORC_RECUPERACAO,
                    PorcReducaoBase = (decimal)e.PORC_REDUCAO_BASE,
                    PorcRetencao = (decimal)e.PORC_RETENCAO,
                    SiglaPais = e.GEO_PAIS.SIGLA_PAIS,
                    SiglaPaisDestino = e.GEO_PAIS2.SIGLA_PAIS,
                    SiglaPaisOrigem = e.GEO_PAIS1.SIGLA_PAIS,
                    SiglaUfDestino = e.GEO_UNIDADE_FEDERACAO1.SIGLA_UF,
                    SiglaUfOrigem = e.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                    TextoLegalComplementarNf = e.TEXTO_LEGAL_COMPLEMENTAR_NF,
                    ValorAliquota = (decimal)e.VALOR_ALIQUOTA,
                    VigenciaAte = (DateTime?)e.VIGENCIA_ATE,
                    VigenciaDe = (DateTime?)e.VIGENCIA_DE
                });
        }

        [LcfImpostoRegraQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegraNcm> GetLcfImpostoRegraNcmByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The NCM range queries are guarded by the rule query attribute, not by an attribute
            // of their own, so access to NCM rows follows the rule permission.
            return this.SearchLcfImpostoRegraNcm(serializedEntitySearch, jEntitySearch, "GetLcfImpostoRegraNcmByEntitySearch");
        }

        [LcfImpostoRegraQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegraNcm> GetLcfImpostoRegraNcmByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Runs the same filter and projection as the by-search NCM query; only the operation
            // name differs.
            return this.SearchLcfImpostoRegraNcm(serializedEntitySearch, jEntitySearch, "GetLcfImpostoRegraNcmByEntitySearchNoAssociations");
        }

        [LcfImpostoRegraQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LcfImpostoRegraNcm> GetLcfImpostoRegraNcm()
        {
            // The empty searches give the predicate "true", so every NCM range row is returned.
            // This is the NCM method marked as a Query.
            return this.SearchLcfImpostoRegraNcm(string.Empty, string.Empty, "GetLcfImpostoRegraNcm");
        }

        [LcfImpostoRegraQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegraNcm> GetLcfImpostoRegraNcmNoAssociations()
        {
            // Every NCM range row, under its own operation name for the permission check.
            return this.SearchLcfImpostoRegraNcm(string.Empty, string.Empty, "GetLcfImpostoRegraNcmNoAssociations");
        }

        [LcfImpostoRegraQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegraNcm> GetPagedLcfImpostoRegraNcm(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The rows are ordered by IdImpostoRegraNcm before Skip and Take, so pages follow id
            // order. For example, skip 0 and take 50 return the 50 lowest ids that match.
            return this.GetLcfImpostoRegraNcmByEntitySearch(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdImpostoRegraNcm).Skip(skip).Take(take);
        }

        [LcfImpostoRegraQueryCustomAuthorizationAuto()]
        [Ignore]
        public int GetLcfImpostoRegraNcmCounting(string serializedEntitySearch)
        {
            // Counts with only the serialized search, because jEntitySearch is left at its empty
            // default.
            return this.GetLcfImpostoRegraNcmByEntitySearchNoAssociations(serializedEntitySearch).Count();
        }

        /// <summary>The LcfImpostoRegraNcm rows that match the search (see SearchFilter).</summary>
        private IQueryable<LcfImpostoRegraNcm> SearchLcfImpostoRegraNcm(string serializedEntitySearch, string jEntitySearch, string operation)
        {
            // A fresh parameter list for this call only. SearchFilter fills it, and it goes to
            // Where as an array.
            var parameters = new List<ObjectParameter>();
            // The NCM view type drives the field name rewrite, while the check is the rule
            // attribute's Authorize.
            var filter = this.SearchFilter(typeof(LcfImpostoRegraNcm), new LcfImpostoRegraQueryCustomAuthorizationAutoAttribute().Authorize, serializedEntitySearch, jEntitySearch, operation, parameters);
            // Projects only the range's own columns and the ids and descriptions of its two NCM
            // ends and of its parent rule. When a related row is missing, ?? default turns a null
            // id into 0; for example, a range with no start NCM gets IdClassifFiscalInicial 0.
            return DbContext.LCF_IMPOSTO_REGRA_NCM.Where(filter, parameters.ToArray()).Select(e => new LcfImpostoRegraNcm
                {
                    CodClassifFiscalFinal = e.COD_CLASSIF_FISCAL_FINAL,
                    CodClassifFiscalInicial = e.COD_CLASSIF_FISCAL_INICIAL,
                    DescClassifFiscalFinal = e.NTS_CLASSIF_FISCAL_FINAL.DESC_CLASSIF_FISCAL,
                    DescClassifFiscalInicial = e.NTS_CLASSIF_FISCAL_INICIAL.DESC_CLASSIF_FISCAL,
                    IdClassifFiscalFinal = ((short?)e.NTS_CLASSIF_FISCAL_FINAL.ID_CLASSIF_FISCAL) ?? default(short),
                    IdClassifFiscalInicial = ((short?)e.NTS_CLASSIF_FISCAL_INICIAL.ID_CLASSIF_FISCAL) ?? default(short),
                    IdImpostoRegra = ((long?)e.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA) ?? default(long),
                    IdImpostoRegraNcm = (long)e.ID_IMPOSTO_REGRA_NCM,
                    PontuacaoComplementarNcm = (int?)e.PONTUACAO_COMPLEMENTAR_NCM
                });
        }

        [LcfImpostoRegraOperacaoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The operation queries use the operation query attribute, so their permission is
            // checked apart from that of the rule and NCM views.
            return this.SearchLcfImpostoRegraOperacao(serializedEntitySearch, jEntitySearch, "GetLcfImpostoRegraOperacaoByEntitySearch");
        }

        [LcfImpostoRegraOperacaoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Runs the same filter and projection as the by-search operation query, under another
            // operation name.
            return this.SearchLcfImpostoRegraOperacao(serializedEntitySearch, jEntitySearch, "GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations");
        }

        [LcfImpostoRegraOperacaoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacao()
        {
            // The empty searches match every operation row. This is the operation method marked as
            // a Query.
            return this.SearchLcfImpostoRegraOperacao(string.Empty, string.Empty, "GetLcfImpostoRegraOperacao");
        }

        [LcfImpostoRegraOperacaoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacaoNoAssociations()
        {
            // Every operation row, under its own operation name for the permission check.
            return this.SearchLcfImpostoRegraOperacao(string.Empty, string.Empty, "GetLcfImpostoRegraOperacaoNoAssociations");
        }

        [LcfImpostoRegraOperacaoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegraOperacao> GetPagedLcfImpostoRegraOperacao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The rows are ordered by IdImpostoRegraOperacao before Skip and Take, so consecutive
            // pages neither overlap nor skip rows while the data stays unchanged.
            return this.GetLcfImpostoRegraOperacaoByEntitySearch(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdImpostoRegraOperacao).Skip(skip).Take(take);
        }

        [LcfImpostoRegraOperacaoQueryCustomAuthorizationAuto()]
        [Ignore]
        public int GetLcfImpostoRegraOperacaoCounting(string serializedEntitySearch)
        {
            // The count applies the serialized search only; no client expression is passed.
            return this.GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations(serializedEntitySearch).Count();
        }

        /// <summary>The LcfImpostoRegraOperacao rows that match the search (see SearchFilter).</summary>
        private IQueryable<LcfImpostoRegraOperacao> SearchLcfImpostoRegraOperacao(string serializedEntitySearch, string jEntitySearch, string operation)
        {
            // A new parameter list that SearchFilter fills for this search alone.
            var parameters = new List<ObjectParameter>();
            // The operation view type and the operation attribute's Authorize go into the filter.
            var filter = this.SearchFilter(typeof(LcfImpostoRegraOperacao), new LcfImpostoRegraOperacaoQueryCustomAuthorizationAutoAttribute().Authorize, serializedEntitySearch, jEntitySearch, operation, parameters);
            // Each operation row gets its operation and purpose descriptions and the id of its
            // parent rule. A missing rule or operation gives 0 through ?? default, while
            // IdFinalidade stays null when there is no purpose.
            return DbContext.LCF_IMPOSTO_REGRA_OPERACAO.Where(filter, parameters.ToArray()).Select(e => new LcfImpostoRegraOperacao
                {
                    DescFinalidade = e.LCF_FINALIDADE.DESC_FINALIDADE,
                    DescOperacao = e.LCF_OPERACAO.DESC_OPERACAO,
                    IdFinalidade = (short?)e.LCF_FINALIDADE.ID_FINALIDADE,
                    IdImpostoRegra = ((long?)e.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA) ?? default(long),
                    IdImpostoRegraOperacao = (long)e.ID_IMPOSTO_REGRA_OPERACAO,
                    IdOperacao = ((short?)e.LCF_OPERACAO.ID_OPERACAO) ?? default(short)
                });
        }

        [LcfImpostoRegraQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegraNcmParentComposition> GetLcfImpostoRegraNcmParentCompositionByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Searches NCM range rows but returns them joined to the fields of their parent rule.
            // The rule attribute guards it, as it guards the plain NCM queries.
            return this.SearchLcfImpostoRegraNcmParentComposition(serializedEntitySearch, jEntitySearch, "GetLcfImpostoRegraNcmParentCompositionByEntitySearch");
        }

        [LcfImpostoRegraQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegraNcmParentComposition> GetLcfImpostoRegraNcmParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Runs the same filter and projection as the by-search composition query, under
            // another operation name.
            return this.SearchLcfImpostoRegraNcmParentComposition(serializedEntitySearch, jEntitySearch, "GetLcfImpostoRegraNcmParentCompositionByEntitySearchNoAssociations");
        }

        /// <summary>The LcfImpostoRegraNcmParentComposition rows that match the search (see SearchFilter).</summary>
        private IQueryable<LcfImpostoRegraNcmParentComposition> SearchLcfImpostoRegraNcmParentComposition(string serializedEntitySearch, string jEntitySearch, string operation)
        {
            // A parameter list owned by this call and filled by SearchFilter.
            var parameters = new List<ObjectParameter>();
            // The composition view type drives the field name rewrite, but the predicate is
            // applied to the NCM entity set below. Any field in the search must therefore resolve
            // from LCF_IMPOSTO_REGRA_NCM.
            var filter = this.SearchFilter(typeof(LcfImpostoRegraNcmParentComposition), new LcfImpostoRegraQueryCustomAuthorizationAutoAttribute().Authorize, serializedEntitySearch, jEntitySearch, operation, parameters);
            // The result has one item per NCM range. The parent rule's fields are read through
            // LCF_IMPOSTO_REGRA and repeated on each range of that rule, so a rule with three
            // ranges appears three times. LxIncidencia uses ?? default, so a range without a rule
            // gets 0 rather than null.
            return DbContext.LCF_IMPOSTO_REGRA_NCM.Where(filter, parameters.ToArray()).Select(e => new LcfImpostoRegraNcmParentComposition
                {
                    CodBeneficioFiscal = e.LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.COD_BENEFICIO_FISCAL,
                    CodClassifFiscalFinal = e.COD_CLASSIF_FISCAL_FINAL,
                    CodClassifFiscalInicial = e.COD_CLASSIF_FISCAL_INICIAL,
                    CodNaturezaReceita = e.LCF_IMPOSTO_REGRA.LCF_NATUREZA_RECEITA.COD_NATUREZA_RECEITA,
                    DescBeneficioFiscal = e.LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.DESC_BENEFICIO_FISCAL,
                    DescClassifFiscalFinal = e.NTS_CLASSIF_FISCAL_FINAL.DESC_CLASSIF_FISCAL,
                    DescClassifFiscalInicial = e.NTS_CLASSIF_FISCAL_INICIAL.DESC_CLASSIF_FISCAL,
                    DescImpostoRegra = e.LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA,
                    DescIndicadorFiscalFilial = e.LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ1.DESC_INDICADOR_FISCAL_PFJ,
                    DescIndicadorFiscalPfj = e.LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ,
                    DescModalidadeBase = e.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE,
                    DescMotivoDesoneracao = e.LCF_IMPOSTO_REGRA.LCF_MOTIVO_DESONERACAO.DESC_MOTIVO_DESONERACAO,
                    DescMunicipioDestino = e.LCF_IMPOSTO_REGRA.GEO_MUNICIPIO1.DESC_MUNICIPIO,
                    DescMunicipioOrigem = e.LCF_IMPOSTO_REGRA.GEO_MUNICIPIO.DESC_MUNICIPIO,
                    DescNaturezaReceita = e.LCF_IMPOSTO_REGRA.LCF_NATUREZA_RECEITA.DESC_NATUREZA_RECEITA,
                    DescOperacao = e.LCF_IMPOSTO_REGRA.LCF_OPERACAO.DESC_OPERACAO,
                    DescOrigemMercadoria = e.LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA,
                    DescPais = e.LCF_IMPOSTO_REGRA.GEO_PAIS.DESC_PAIS,
                    DescPaisDestino = e.LCF_IMPOSTO_REGRA.GEO_PAIS2.DESC_PAIS,
                    DescPaisOrigem = e.LCF_IMPOSTO_REGRA.GEO_PAIS1.DESC_PAIS,
                    DescRegimeTributacaoFilial = e.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.DESC_REGIME_TRIBUTACAO,
                    DescRegimeTributacaoPfj = e.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO,
                    IdClassifFiscalFinal = ((short?)e.NTS_CLASSIF_FISCAL_FINAL.ID_CLASSIF_FISCAL) ?? default(short),
                    IdClassifFiscalInicial = ((short?)e.NTS_CLASSIF_FISCAL_INICIAL.ID_CLASSIF_FISCAL) ?? default(short),
                    IdCodigoBeneficioFiscal = (int?)e.LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.ID_CODIGO_BENEFICIO_FISCAL,
                    IdImpostoRegra = ((long?)e.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA) ?? default(long),
                    IdImpostoRegraNcm = (long)e.ID_IMPOSTO_REGRA_NCM,
                    IdNaturezaReceita = (int?)e.LCF_IMPOSTO_REGRA.LCF_NATUREZA_RECEITA.ID_NATUREZA_RECEITA,
                    IndicaOperacaoInterestadual = (bool)e.LCF_IMPOSTO_REGRA.INDICA_OPERACAO_INTERESTADUAL,
                    LxGrupoCst = (byte?)e.LCF_IMPOSTO_REGRA.LCF_ENQUADRAMENTO_LEGAL.LX_GRUPO_CST,
                    LxIncidencia = ((short?)e.LCF_IMPOSTO_REGRA.LX_INCIDENCIA) ?? default(short),
                    LxIndicadorPresenca = (short?)e.LCF_IMPOSTO_REGRA.LX_INDICADOR_PRESENCA,
                    LxTipoOperacao = ((byte?)e.LCF_IMPOSTO_REGRA.LCF_OPERACAO.LX_TIPO_OPERACAO) ?? default(byte),
                    NivelCfop = (byte?)e.LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.NIVEL_CFOP,
                    Pontuacao = (int?)e.LCF_IMPOSTO_REGRA.PONTUACAO,
                    PontuacaoComplementarNcm = (int?)e.PONTUACAO_COMPLEMENTAR_NCM,
                    PorcDiferimento = (decimal)e.LCF_IMPOSTO_REGRA.PORC_DIFERIMENTO,
                    PorcMargemAgregada = (decimal)e.LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA,
                    PorcPagamento = (decimal)e.LCF_IMPOSTO_REGRA.PORC_PAGAMENTO,
                    PorcRecuperacao = (decimal)e.LCF_IMPOSTO_REGRA.PORC_RECUPERACAO,
                    PorcReducaoBase = (decimal)e.LCF_IMPOSTO_REGRA.PORC_REDUCAO_BASE,
                    PorcRetencao = (decimal)e.LCF_IMPOSTO_REGRA.PORC_RETENCAO,
                    SiglaPais = e.LCF_IMPOSTO_REGRA.GEO_PAIS.SIGLA_PAIS,
                    SiglaPaisDestino = e.LCF_IMPOSTO_REGRA.GEO_PAIS2.SIGLA_PAIS,
                    SiglaPaisOrigem = e.LCF_IMPOSTO_REGRA.GEO_PAIS1.SIGLA_PAIS,
                    SiglaUfDestino = e.LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.SIGLA_UF,
                    SiglaUfOrigem = e.LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                    TextoLegalComplementarNf = e.LCF_IMPOSTO_REGRA.TEXTO_LEGAL_COMPLEMENTAR_NF,
                    ValorAliquota = (decimal)e.LCF_IMPOSTO_REGRA.VALOR_ALIQUOTA,
                    VigenciaAte = (DateTime?)e.LCF_IMPOSTO_REGRA.VIGENCIA_ATE,
                    VigenciaDe = (DateTime?)e.LCF_IMPOSTO_REGRA.VIGENCIA_DE
                });
        }

        [LcfImpostoRegraOperacaoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegraOperacaoParentComposition> GetLcfImpostoRegraOperacaoParentCompositionByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Searches operation rows and returns them joined to their parent rule's fields. It
            // uses the operation attribute, as the plain operation queries do.
            return this.SearchLcfImpostoRegraOperacaoParentComposition(serializedEntitySearch, jEntitySearch, "GetLcfImpostoRegraOperacaoParentCompositionByEntitySearch");
        }

        [LcfImpostoRegraOperacaoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegraOperacaoParentComposition> GetLcfImpostoRegraOperacaoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Runs the same filter and projection as the by-search operation composition, with
            // only the operation name changed.
            return this.SearchLcfImpostoRegraOperacaoParentComposition(serializedEntitySearch, jEntitySearch, "GetLcfImpostoRegraOperacaoParentCompositionByEntitySearchNoAssociations");
        }

        /// <summary>The LcfImpostoRegraOperacaoParentComposition rows that match the search (see SearchFilter).</summary>
        private IQueryable<LcfImpostoRegraOperacaoParentComposition> SearchLcfImpostoRegraOperacaoParentComposition(string serializedEntitySearch, string jEntitySearch, string operation)
        {
            // A parameter list scoped to this call, filled by SearchFilter and then handed to
            // Where.
            var parameters = new List<ObjectParameter>();
            // The operation composition view type and the operation attribute's Authorize are
            // passed to SearchFilter.
            var filter = this.SearchFilter(typeof(LcfImpostoRegraOperacaoParentComposition), new LcfImpostoRegraOperacaoQueryCustomAuthorizationAutoAttribute().Authorize, serializedEntitySearch, jEntitySearch, operation, parameters);
            // The result has one item per operation row, with the parent rule's codes,
            // descriptions, percentages and dates read through LCF_IMPOSTO_REGRA. A rule linked to
            // two operations therefore appears twice, and each copy carries the same rule values.
            return DbContext.LCF_IMPOSTO_REGRA_OPERACAO.Where(filter, parameters.ToArray()).Select(e => new LcfImpostoRegraOperacaoParentComposition
                {
                    CodCfop = e.LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP,
                    CodCfopExterior = e.LCF_IMPOSTO_REGRA.ID_CFOP_EXTERIOR_S.COD_CFOP,
                    CodCfopInterestadual = e.LCF_IMPOSTO_REGRA.ID_CFOP_INTERESTADUAL_S.COD_CFOP,
                    CodClassifFiscal = e.LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL,
                    CodClassifFiscalFim = e.LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.COD_CLASSIF_FISCAL,
                    CodClassifFiscalFinal = e.LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_FINAL,
                    CodClassifFiscalInicial = e.LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_INICIAL,
                    CodEnquadramentoLegal = e.LCF_IMPOSTO_REGRA.LCF_ENQUADRAMENTO_LEGAL.COD_ENQUADRAMENTO_LEGAL,
                    CodImposto = e.LCF_IMPOSTO_REGRA.LCF_IMPOSTO.COD_IMPOSTO,
                    CodModalidadeBase = e.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE,
                    CodMotivoDesoneracao = e.LCF_IMPOSTO_REGRA.LCF_MOTIVO_DESONERACAO.COD_MOTIVO_DESONERACAO,
                    CodOrigemMercadoria = e.LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA,
                    CodRegimeTributacao = e.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.COD_REGIME_TRIBUTACAO,
                    CodRegimeTributacaoPfj = e.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO,
                    DescImpostoRegra = e.LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA,
                    DescIndicadorFiscalFilial = e.LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ1.DESC_INDICADOR_FISCAL_PFJ,
                    DescIndicadorFiscalPfj = e.LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ,
                    DescModalidadeBase = e.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE,
                    DescMotivoDesoneracao = e.LCF_IMPOSTO_REGRA.LCF_MOTIVO_DESONERACAO.DESC_MOTIVO_DESONERACAO,
                    DescMunicipioDestino = e.LCF_IMPOSTO_REGRA.GEO_MUNICIPIO1.DESC_MUNICIPIO,
                    DescMunicipioOrigem = e.LCF_IMPOSTO_REGRA.GEO_MUNICIPIO.DESC_MUNICIPIO,
                    DescOrigemMercadoria = e.LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA,
                    DescPais = e.LCF_IMPOSTO_REGRA.GEO_PAIS.DESC_PAIS,
                    DescPaisDestino = e.LCF_IMPOSTO_REGRA.GEO_PAIS2.DESC_PAIS,
                    DescPaisOrigem = e.LCF_IMPOSTO_REGRA.GEO_PAIS1.DESC_PAIS,
                    DescRegimeTributacaoFilial = e.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.DESC_REGIME_TRIBUTACAO,
                    DescRegimeTributacaoPfj = e.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO,
                    DescSituacaoTributaria = e.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA,
                    IdPaisDestino = (short?)e.LCF_IMPOSTO_REGRA.GEO_PAIS2.ID_PAIS,
                    IdPaisOrigem = (short?)e.LCF_IMPOSTO_REGRA.GEO_PAIS1.ID_PAIS,
                    IdRegimeTributarioFilial = (short?)e.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.ID_REGIME_TRIBUTARIO,
                    IdRegimeTributarioPfj = (short?)e.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO,
                    IdUfDestino = (short?)e.LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.ID_UF,
                    IdUfOrigem = (short?)e.LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.ID_UF,
                    Inativo = (bool)e.LCF_IMPOSTO_REGRA.INATIVO,
                    IndicaConsumoFinal = (bool)e.LCF_IMPOSTO_REGRA.INDICA_CONSUMO_FINAL,
                    IndicaListaNcm = (bool)e.LCF_IMPOSTO_REGRA.INDICA_LISTA_NCM,
                    LxGrupoCst = (byte?)e.LCF_IMPOSTO_REGRA.LCF_ENQUADRAMENTO_LEGAL.LX_GRUPO_CST,
                    LxIncidencia = (short)e.LCF_IMPOSTO_REGRA.LX_INCIDENCIA,
                    LxIndicadorPresenca = (short?)e.LCF_IMPOSTO_REGRA.LX_INDICADOR_PRESENCA,
                    LxModalidadeBase = ((short?)e.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.LX_MODALIDADE_BASE) ?? default(short),
                    LxTipoOperacao = ((byte?)e.LCF_IMPOSTO_REGRA.LCF_OPERACAO.LX_TIPO_OPERACAO) ?? default(byte),
                    NivelCfop = (byte?)e.LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.NIVEL_CFOP,
                    Pontuacao = (int?)e.LCF_IMPOSTO_REGRA.PONTUACAO,
                    PorcDiferimento = (decimal)e.LCF_IMPOSTO_REGRA.PORC_DIFERIMENTO,
                    PorcMargemAgregada = (decimal)e.LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA,
                    PorcPagamento = (decimal)e.LCF_IMPOSTO_REGRA.PORC_PAGAMENTO,
                    PorcRecuperacao = (decimal)e.LCF_IMPOSTO_REGRA.PORC_RECUPERACAO,
                    PorcReducaoBase = (decimal)e.LCF_IMPOSTO_REGRA.PORC_REDUCAO_BASE,
                    PorcRetencao = (decimal)e.LCF_IMPOSTO_REGRA.PORC_RETENCAO,
                    SiglaPais = e.LCF_IMPOSTO_REGRA.GEO_PAIS.SIGLA_PAIS,
                    SiglaPaisDestino = e.LCF_IMPOSTO_REGRA.GEO_PAIS2.SIGLA_PAIS,
                    SiglaPaisOrigem = e.LCF_IMPOSTO_REGRA.GEO_PAIS1.SIGLA_PAIS,
                    SiglaUfDestino = e.LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.SIGLA_UF,
                    SiglaUfOrigem = e.LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                    TextoLegalComplementarNf = e.LCF_IMPOSTO_REGRA.TEXTO_LEGAL_COMPLEMENTAR_NF,
                    ValorAliquota = (decimal)e.LCF_IMPOSTO_REGRA.VALOR_ALIQUOTA,
                    VigenciaAte = (DateTime?)e.LCF_IMPOSTO_REGRA.VIGENCIA_ATE
                });
        }
    }
}

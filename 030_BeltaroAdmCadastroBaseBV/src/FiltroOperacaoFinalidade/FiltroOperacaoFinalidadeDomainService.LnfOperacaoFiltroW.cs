/*
 * Queries the read-only LNF_OPERACAO_FILTRO_W view for the operation-purpose screen. Every public
 * query here ends in GetLnfOperacaoFiltroWByEntitySearchNoAssociations. That method checks
 * authorization once per service instance, builds an Entity SQL condition through
 * DomainServiceSearch.Where and projects each row onto LnfOperacaoFiltroW. The result stays an
 * IQueryable, so nothing runs against the database until the caller enumerates it or adds paging
 * or counting.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.LinqExtensions;

namespace Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade
{
    // The queries of the read-only view LNF_OPERACAO_FILTRO_W (operation purposes allowed to each economic group)
    // that the generated service's pieces do not hold.
    public partial class FiltroOperacaoFinalidadeDomainService
    {
        /// <summary>
        /// This is the only query here marked as a query operation; the [Ignore] ones below are
        /// server-side entry points. An empty search becomes the condition "true", so it returns
        /// every row.
        /// </summary>
        [LnfOperacaoFiltroWQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfOperacaoFiltroW> GetLnfOperacaoFiltroW()
        {
            return GetLnfOperacaoFiltroWByEntitySearchNoAssociations(string.Empty);
        }

        [LnfOperacaoFiltroWQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LnfOperacaoFiltroW> GetLnfOperacaoFiltroWNoAssociations()
        {
            return GetLnfOperacaoFiltroWByEntitySearchNoAssociations(string.Empty);
        }

        [LnfOperacaoFiltroWQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LnfOperacaoFiltroW> GetLnfOperacaoFiltroWByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetLnfOperacaoFiltroWByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [LnfOperacaoFiltroWQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LnfOperacaoFiltroW> GetLnfOperacaoFiltroWByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The check runs here unless it has already passed on this instance, or unless an
            // authorization context exists and the current service operation's name starts with
            // GetLnfOperacaoFiltroW, in which case the check is left to that operation.
            if (!IsSecure && (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !this.ServiceContext.Operation.Name.StartsWith("GetLnfOperacaoFiltroW")))
            {
                // Any result other than Allowed throws a DomainException with the result's
                // message. Setting IsSecure afterwards makes later queries on this instance skip
                // the check.
                DomainServiceSearch.Authorize(new LnfOperacaoFiltroWQueryCustomAuthorizationAutoAttribute().Authorize(this));
                IsSecure = true;
            }
            var parameters = new List<ObjectParameter>();
            // Where adds to parameters the values its condition refers to, so the same list must
            // be passed to the Where call below. The view type decides which FilterDataKey each
            // search field becomes.
            var where = DomainServiceSearch.Where(serializedEntitySearch, jEntitySearch, typeof(LnfOperacaoFiltroW), GetExcludedFilters(), GetEDM(), parameters);
            return DbContext.LNF_OPERACAO_FILTRO_W.Where(where, parameters.ToArray()).Select(entity => new LnfOperacaoFiltroW
            {
                IdGpecon = entity.ID_GPECON,
                IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE,
                IdOperacao = entity.ID_OPERACAO,
                IdFinalidade = entity.ID_FINALIDADE,
                IndicaComplementar = entity.INDICA_COMPLEMENTAR,
                LxFatorStkMovQtde = entity.LX_FATOR_STK_MOV_QTDE,
                LxFatorStkMovValor = entity.LX_FATOR_STK_MOV_VALOR,
                IndicaFinanceiro = entity.INDICA_FINANCEIRO,
                LxTipoOperacao = entity.LX_TIPO_OPERACAO,
                Inativo = entity.INATIVO,
                UiClasseNome = entity.UI_CLASSE_NOME,
                DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE,
                DescOperacao = entity.DESC_OPERACAO,
                InativoOperacao = entity.INATIVO_OPERACAO,
                DescOperacaoDetalhada = entity.DESC_OPERACAO_DETALHADA,
                DescFinalidade = entity.DESC_FINALIDADE,
                InativoFinalidade = entity.INATIVO_FINALIDADE,
                IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO,
                DescDocumentoTipo = entity.DESC_DOCUMENTO_TIPO,
                LxFinalidadeEmissaoNf = entity.LX_FINALIDADE_EMISSAO_NF,
                IndicaProduto = entity.INDICA_PRODUTO,
                IndicaItemFiscal = entity.INDICA_ITEM_FISCAL,
            });
        }
    }
}

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>
    /// NF25: the queries without associations that the outbound invoice controller calls: each authorizes under its own
    /// operation name (as the service's other NoAssociations queries do) and returns the rows of the view's search
    /// without associations and without a filter.
    /// </summary>
    public partial class NotaFiscalSaidaDomainService
    {
        private IQueryable<TView> NoAssociationsNF25<TView>(string operation, Func<AuthorizationResult> authorize, Func<IQueryable<TView>> query)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != operation))
            {
                var authorizationResult = authorize();
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            return query();
        }

        [LnfNotaFiscalPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamentoNoAssociations()
        {
            return NoAssociationsNF25("GetLnfNotaFiscalPagamentoNoAssociations", () => new LnfNotaFiscalPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this), () => GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(null, ""));
        }

        [LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoContNoAssociations()
        {
            return NoAssociationsNF25("GetLnfNotaFiscalObsFiscoContNoAssociations", () => new LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAutoAttribute().Authorize(this), () => GetLnfNotaFiscalObsFiscoCont());
        }

        [LnfRefPagamentoAntecipadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfRefPagamentoAntecipado> GetLnfRefPagamentoAntecipadoNoAssociations()
        {
            return NoAssociationsNF25("GetLnfRefPagamentoAntecipadoNoAssociations", () => new LnfRefPagamentoAntecipadoQueryCustomAuthorizationAutoAttribute().Authorize(this), () => GetLnfRefPagamentoAntecipadoByEntitySearchNoAssociations(null, ""));
        }

        [LnfNotaFiscalSaidaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaNoAssociations()
        {
            return NoAssociationsNF25("GetLnfNotaFiscalSaidaNoAssociations", () => new LnfNotaFiscalSaidaQueryCustomAuthorizationAutoAttribute().Authorize(this), () => GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(null, ""));
        }

        [LnfNotaFiscalItemSaidaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaNoAssociations()
        {
            return NoAssociationsNF25("GetLnfNotaFiscalItemSaidaNoAssociations", () => new LnfNotaFiscalItemSaidaQueryCustomAuthorizationAutoAttribute().Authorize(this), () => GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(null, ""));
        }

        [LnfNotaFiscalItemRelacionadaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionadaNoAssociations()
        {
            return NoAssociationsNF25("GetLnfNotaFiscalItemRelacionadaNoAssociations", () => new LnfNotaFiscalItemRelacionadaQueryCustomAuthorizationAutoAttribute().Authorize(this), () => GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(null, ""));
        }

        [LnfNotaFiscalItemSaidaImpostoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaidaImposto> GetLnfNotaFiscalItemSaidaImpostoNoAssociations()
        {
            return NoAssociationsNF25("GetLnfNotaFiscalItemSaidaImpostoNoAssociations", () => new LnfNotaFiscalItemSaidaImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this), () => GetLnfNotaFiscalItemSaidaImpostoByEntitySearchNoAssociations(null, ""));
        }

        [LnfNotaFiscalItemSaidaImpostoPorItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoPorItem> GetLnfNotaFiscalItemSaidaImpostoPorItemNoAssociations()
        {
            return NoAssociationsNF25("GetLnfNotaFiscalItemSaidaImpostoPorItemNoAssociations", () => new LnfNotaFiscalItemSaidaImpostoPorItemQueryCustomAuthorizationAutoAttribute().Authorize(this), () => GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearchNoAssociations(null, ""));
        }

        [LnfNotaFiscalCupomReferenciadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciadoNoAssociations()
        {
            return NoAssociationsNF25("GetLnfNotaFiscalCupomReferenciadoNoAssociations", () => new LnfNotaFiscalCupomReferenciadoQueryCustomAuthorizationAutoAttribute().Authorize(this), () => GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(null, ""));
        }

        [LnfNotaFiscalSaidaParcelaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalSaidaParcela> GetLnfNotaFiscalSaidaParcelaNoAssociations()
        {
            return NoAssociationsNF25("GetLnfNotaFiscalSaidaParcelaNoAssociations", () => new LnfNotaFiscalSaidaParcelaQueryCustomAuthorizationAutoAttribute().Authorize(this), () => GetLnfNotaFiscalSaidaParcelaByEntitySearchNoAssociations(null, ""));
        }

        [LnfNotaFiscalRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioNoAssociations()
        {
            return NoAssociationsNF25("GetLnfNotaFiscalRateioNoAssociations", () => new LnfNotaFiscalRateioQueryCustomAuthorizationAutoAttribute().Authorize(this), () => GetLnfNotaFiscalRateioByEntitySearchNoAssociations(null, ""));
        }

        [LnfNotaFiscalItemRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioNoAssociations()
        {
            return NoAssociationsNF25("GetLnfNotaFiscalItemRateioNoAssociations", () => new LnfNotaFiscalItemRateioQueryCustomAuthorizationAutoAttribute().Authorize(this), () => GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(null, ""));
        }

        [LnfNotaFiscalItemSaidaVeiculoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaidaVeiculo> GetLnfNotaFiscalItemSaidaVeiculoNoAssociations()
        {
            return NoAssociationsNF25("GetLnfNotaFiscalItemSaidaVeiculoNoAssociations", () => new LnfNotaFiscalItemSaidaVeiculoQueryCustomAuthorizationAutoAttribute().Authorize(this), () => GetLnfNotaFiscalItemSaidaVeiculoByEntitySearchNoAssociations(null, ""));
        }
    }
}

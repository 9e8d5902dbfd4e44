/*
 * Puts the unfiltered by-search queries behind a one-time authorization gate. Each public
 * `NoAssociations` method passes its own name, a callback that runs its entity's authorization
 * attribute, and a deferred call to the matching query. `QueryNoAssociations` checks `IsSecure`
 * and the service context to decide whether the callback must run before that query is built. A
 * successful check sets `IsSecure`, the same flag `QueryView` passes to the shared view query and
 * writes back. The inner query therefore starts from an authorized state.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>
    /// The queries without associations that the outbound invoice controller calls: each authorizes under its own
    /// operation name (as the service's other NoAssociations queries do) and returns the rows of the view's search
    /// without associations and without a filter.
    /// </summary>
    public partial class NotaFiscalSaidaDomainService
    {
        /// <summary>
        /// `operation` must equal the public method's name, because it is compared with
        /// `ServiceContext.Operation.Name`. `authorize` and `query` are delegates, so neither runs
        /// until the gate below reaches it.
        /// </summary>
        private IQueryable<TView> QueryNoAssociations<TView>(string operation, Func<AuthorizationResult> authorize, Func<IQueryable<TView>> query)
        {
            // The check runs only when `IsSecure` is false and the call is not running as this
            // very operation. That is the case when either context is missing, no operation is
            // set, or the names differ. For example, `IsSecure` false with `ServiceContext` null
            // runs the check. `IsSecure` false with `Operation.Name` equal to `operation` skips
            // it.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != operation))
            {
                // Any result other than `Allowed` throws `DomainException` with that result's
                // message. In that case the query is never built and `IsSecure` stays false.
                var authorizationResult = authorize();
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Set only after an `Allowed` result, and never cleared in this method. Every
                // later query on this service instance therefore sees the flag already true.
                IsSecure = true;
            }

            // Called after the gate, so the inner query's own `QueryView` call starts with the
            // updated `IsSecure`. Its operation name differs from this one, so `runsAsItself` is
            // false there.
            return query();
        }

        /// <summary>
        /// Passing `(null, "")` gives the inner query no serialized search and no JSON search, so
        /// it returns every payment row without a filter.
        /// </summary>
        [LnfNotaFiscalPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamentoNoAssociations()
        {
            return QueryNoAssociations("GetLnfNotaFiscalPagamentoNoAssociations", () => new LnfNotaFiscalPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this), () => GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(null, ""));
        }

        /// <summary>
        /// Takes its rows from `GetLnfNotaFiscalObsFiscoCont` instead of a by-search query.
        /// Whatever that query applies is what this method returns once the gate passes.
        /// </summary>
        [LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoContNoAssociations()
        {
            return QueryNoAssociations("GetLnfNotaFiscalObsFiscoContNoAssociations", () => new LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAutoAttribute().Authorize(this), () => GetLnfNotaFiscalObsFiscoCont());
        }

        [LnfRefPagamentoAntecipadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfRefPagamentoAntecipado> GetLnfRefPagamentoAntecipadoNoAssociations()
        {
            return QueryNoAssociations("GetLnfRefPagamentoAntecipadoNoAssociations", () => new LnfRefPagamentoAntecipadoQueryCustomAuthorizationAutoAttribute().Authorize(this), () => GetLnfRefPagamentoAntecipadoByEntitySearchNoAssociations(null, ""));
        }

        /// <summary>
        /// The invoice header wrapper. The inner
        /// `GetLnfNotaFiscalSaidaByEntitySearchNoAssociations` maps `PesoBruto` through `??
        /// default(decimal)`, so a null gross weight arrives as 0 here too.
        /// </summary>
        [LnfNotaFiscalSaidaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaNoAssociations()
        {
            return QueryNoAssociations("GetLnfNotaFiscalSaidaNoAssociations", () => new LnfNotaFiscalSaidaQueryCustomAuthorizationAutoAttribute().Authorize(this), () => GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(null, ""));
        }

        [LnfNotaFiscalItemSaidaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaNoAssociations()
        {
            return QueryNoAssociations("GetLnfNotaFiscalItemSaidaNoAssociations", () => new LnfNotaFiscalItemSaidaQueryCustomAuthorizationAutoAttribute().Authorize(this), () => GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(null, ""));
        }

        [LnfNotaFiscalItemRelacionadaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionadaNoAssociations()
        {
            return QueryNoAssociations("GetLnfNotaFiscalItemRelacionadaNoAssociations", () => new LnfNotaFiscalItemRelacionadaQueryCustomAuthorizationAutoAttribute().Authorize(this), () => GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(null, ""));
        }

        [LnfNotaFiscalItemSaidaImpostoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaidaImposto> GetLnfNotaFiscalItemSaidaImpostoNoAssociations()
        {
            // Item taxes come through the `GetLnfNotaFiscalItemSaidaImposto` view.
            // `GetLnfNotaFiscalItemSaidaImpostoPorItemNoAssociations` below reads the same table
            // through a projection that adds the item id.
            return QueryNoAssociations("GetLnfNotaFiscalItemSaidaImpostoNoAssociations", () => new LnfNotaFiscalItemSaidaImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this), () => GetLnfNotaFiscalItemSaidaImpostoByEntitySearchNoAssociations(null, ""));
        }

        [LnfNotaFiscalItemSaidaImpostoPorItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoPorItem> GetLnfNotaFiscalItemSaidaImpostoPorItemNoAssociations()
        {
            return QueryNoAssociations("GetLnfNotaFiscalItemSaidaImpostoPorItemNoAssociations", () => new LnfNotaFiscalItemSaidaImpostoPorItemQueryCustomAuthorizationAutoAttribute().Authorize(this), () => GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearchNoAssociations(null, ""));
        }

        [LnfNotaFiscalCupomReferenciadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciadoNoAssociations()
        {
            return QueryNoAssociations("GetLnfNotaFiscalCupomReferenciadoNoAssociations", () => new LnfNotaFiscalCupomReferenciadoQueryCustomAuthorizationAutoAttribute().Authorize(this), () => GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(null, ""));
        }

        [LnfNotaFiscalSaidaParcelaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalSaidaParcela> GetLnfNotaFiscalSaidaParcelaNoAssociations()
        {
            return QueryNoAssociations("GetLnfNotaFiscalSaidaParcelaNoAssociations", () => new LnfNotaFiscalSaidaParcelaQueryCustomAuthorizationAutoAttribute().Authorize(this), () => GetLnfNotaFiscalSaidaParcelaByEntitySearchNoAssociations(null, ""));
        }

        [LnfNotaFiscalRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioNoAssociations()
        {
            return QueryNoAssociations("GetLnfNotaFiscalRateioNoAssociations", () => new LnfNotaFiscalRateioQueryCustomAuthorizationAutoAttribute().Authorize(this), () => GetLnfNotaFiscalRateioByEntitySearchNoAssociations(null, ""));
        }

        [LnfNotaFiscalItemRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioNoAssociations()
        {
            return QueryNoAssociations("GetLnfNotaFiscalItemRateioNoAssociations", () => new LnfNotaFiscalItemRateioQueryCustomAuthorizationAutoAttribute().Authorize(this), () => GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(null, ""));
        }

        [LnfNotaFiscalItemSaidaVeiculoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaidaVeiculo> GetLnfNotaFiscalItemSaidaVeiculoNoAssociations()
        {
            // Like the others, this lambda is only stored until the gate passes, so an
            // authorization failure never touches the vehicle table.
            return QueryNoAssociations("GetLnfNotaFiscalItemSaidaVeiculoNoAssociations", () => new LnfNotaFiscalItemSaidaVeiculoQueryCustomAuthorizationAutoAttribute().Authorize(this), () => GetLnfNotaFiscalItemSaidaVeiculoByEntitySearchNoAssociations(null, ""));
        }
    }
}

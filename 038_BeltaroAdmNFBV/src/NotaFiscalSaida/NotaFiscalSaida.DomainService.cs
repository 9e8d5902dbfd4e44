namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;

    public partial class NotaFiscalSaidaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Retorna uma instância única da entidade LnfNotaFiscalSaida.
        /// </summary>
        /// <returns>
        /// Uma instância da entidade LnfNotaFiscalSaida.
        /// </returns>
        [Ignore]
        public IEnumerable<LnfNotaFiscalSaida> ClearLnfNotaFiscalSaida()
        {
            // Builds a template graph with exactly one blank element in every child collection, so
            // a client can read the full shape of an outbound invoice, including grandchildren,
            // without touching the database. The method is marked Ignore, so RIA Services does not
            // expose it as a query operation.
            var result = new List<LnfNotaFiscalSaida>();
            // The false argument selects a different constructor from the parameterless one used
            // for most children; the same form is kept for the item, the item cost split and the
            // invoice cost split.
            result.Add(new LnfNotaFiscalSaida(false));
            // Each navigation list is replaced with a concrete List before the casts that follow,
            // because those casts to List<T> would throw if the property held any other collection
            // type.
            result[0].LnfNotaFiscalItemSaidaList = new List<LnfNotaFiscalItemSaida>();
            ((List<LnfNotaFiscalItemSaida>)result[0].LnfNotaFiscalItemSaidaList).Add(new LnfNotaFiscalItemSaida(false));
            ((List<LnfNotaFiscalItemSaida>)result[0].LnfNotaFiscalItemSaidaList)[0].LnfNotaFiscalItemSaidaImpostoPorItemList = new List<LnfNotaFiscalItemSaidaImpostoPorItem>();
            ((List<LnfNotaFiscalItemSaidaImpostoPorItem>)((List<LnfNotaFiscalItemSaida>)result[0].LnfNotaFiscalItemSaidaList)[0].LnfNotaFiscalItemSaidaImpostoPorItemList).Add(new LnfNotaFiscalItemSaidaImpostoPorItem());
            ((List<LnfNotaFiscalItemSaida>)result[0].LnfNotaFiscalItemSaidaList)[0].LnfNotaFiscalItemSaidaVeiculoList = new List<LnfNotaFiscalItemSaidaVeiculo>();
            ((List<LnfNotaFiscalItemSaidaVeiculo>)((List<LnfNotaFiscalItemSaida>)result[0].LnfNotaFiscalItemSaidaList)[0].LnfNotaFiscalItemSaidaVeiculoList).Add(new LnfNotaFiscalItemSaidaVeiculo());
            ((List<LnfNotaFiscalItemSaida>)result[0].LnfNotaFiscalItemSaidaList)[0].LnfNotaFiscalItemRateioList = new List<LnfNotaFiscalItemRateio>();
            ((List<LnfNotaFiscalItemRateio>)((List<LnfNotaFiscalItemSaida>)result[0].LnfNotaFiscalItemSaidaList)[0].LnfNotaFiscalItemRateioList).Add(new LnfNotaFiscalItemRateio(false));
            ((List<LnfNotaFiscalItemSaida>)result[0].LnfNotaFiscalItemSaidaList)[0].LnfNotaFiscalItemObsFiscoContList = new List<LnfNotaFiscalItemObsFiscoCont>();
            ((List<LnfNotaFiscalItemObsFiscoCont>)((List<LnfNotaFiscalItemSaida>)result[0].LnfNotaFiscalItemSaidaList)[0].LnfNotaFiscalItemObsFiscoContList).Add(new LnfNotaFiscalItemObsFiscoCont());
            // Related-item children belong directly to the invoice, not to the item created above,
            // so they are attached to result[0].
            result[0].LnfNotaFiscalItemRelacionadaList = new List<LnfNotaFiscalItemRelacionada>();
            ((List<LnfNotaFiscalItemRelacionada>)result[0].LnfNotaFiscalItemRelacionadaList).Add(new LnfNotaFiscalItemRelacionada());
            // The related invoice gets one child item of its own, making this the second branch
            // that is two levels deep.
            result[0].LnfNotaFiscalRelacionadaList = new List<LnfNotaFiscalRelacionada>();
            ((List<LnfNotaFiscalRelacionada>)result[0].LnfNotaFiscalRelacionadaList).Add(new LnfNotaFiscalRelacionada());
            ((List<LnfNotaFiscalRelacionada>)result[0].LnfNotaFiscalRelacionadaList)[0].LnfNotaFiscalRelacionadaItensList = new List<LnfNotaFiscalRelacionadaItens>();
            ((List<LnfNotaFiscalRelacionadaItens>)((List<LnfNotaFiscalRelacionada>)result[0].LnfNotaFiscalRelacionadaList)[0].LnfNotaFiscalRelacionadaItensList).Add(new LnfNotaFiscalRelacionadaItens());
            // Both the per-invoice tax list and the grouped tax list get a blank entry, separate
            // from the per-item taxes nested under the item.
            result[0].LnfNotaFiscalItemSaidaImpostoList = new List<LnfNotaFiscalItemSaidaImposto>();
            ((List<LnfNotaFiscalItemSaidaImposto>)result[0].LnfNotaFiscalItemSaidaImpostoList).Add(new LnfNotaFiscalItemSaidaImposto());
            result[0].LnfNotaFiscalItemSaidaImpostoAgrupadoList = new List<LnfNotaFiscalItemSaidaImpostoAgrupado>();
            ((List<LnfNotaFiscalItemSaidaImpostoAgrupado>)result[0].LnfNotaFiscalItemSaidaImpostoAgrupadoList).Add(new LnfNotaFiscalItemSaidaImpostoAgrupado());
            result[0].LnfNotaFiscalCupomReferenciadoList = new List<LnfNotaFiscalCupomReferenciado>();
            ((List<LnfNotaFiscalCupomReferenciado>)result[0].LnfNotaFiscalCupomReferenciadoList).Add(new LnfNotaFiscalCupomReferenciado());
            result[0].LnfNotaFiscalSaidaParcelaList = new List<LnfNotaFiscalSaidaParcela>();
            ((List<LnfNotaFiscalSaidaParcela>)result[0].LnfNotaFiscalSaidaParcelaList).Add(new LnfNotaFiscalSaidaParcela());
            result[0].LnfNotaFiscalRateioList = new List<LnfNotaFiscalRateio>();
            ((List<LnfNotaFiscalRateio>)result[0].LnfNotaFiscalRateioList).Add(new LnfNotaFiscalRateio(false));
            result[0].LnfNotaFiscalPagamentoList = new List<LnfNotaFiscalPagamento>();
            ((List<LnfNotaFiscalPagamento>)result[0].LnfNotaFiscalPagamentoList).Add(new LnfNotaFiscalPagamento());
            result[0].LnfNotaFiscalObsFiscoContList = new List<LnfNotaFiscalObsFiscoCont>();
            ((List<LnfNotaFiscalObsFiscoCont>)result[0].LnfNotaFiscalObsFiscoContList).Add(new LnfNotaFiscalObsFiscoCont());
            result[0].LnfRefPagamentoAntecipadoList = new List<LnfRefPagamentoAntecipado>();
            ((List<LnfRefPagamentoAntecipado>)result[0].LnfRefPagamentoAntecipadoList).Add(new LnfRefPagamentoAntecipado());
            // The returned list always holds exactly one invoice; the nested collections each hold
            // one element.
            return result;
        }

        /// <summary>
        /// Retorna uma instância única da entidade LnfNotaFiscalItemSaida.
        /// </summary>
        /// <returns>
        /// Uma instância da entidade LnfNotaFiscalItemSaida.
        /// </returns>
        [Ignore]
        public IEnumerable<LnfNotaFiscalItemSaida> ClearLnfNotaFiscalItemSaida()
        {
            // Same item subtree as the one nested in the invoice template, for callers that need
            // only an item; it gets its own new instances and shares nothing with the invoice
            // template.
            var result = new List<LnfNotaFiscalItemSaida>();
            result.Add(new LnfNotaFiscalItemSaida(false));
            // Concrete lists are assigned before the casts so the cast to List<T> cannot fail.
            result[0].LnfNotaFiscalItemSaidaImpostoPorItemList = new List<LnfNotaFiscalItemSaidaImpostoPorItem>();
            ((List<LnfNotaFiscalItemSaidaImpostoPorItem>)result[0].LnfNotaFiscalItemSaidaImpostoPorItemList).Add(new LnfNotaFiscalItemSaidaImpostoPorItem());
            result[0].LnfNotaFiscalItemSaidaVeiculoList = new List<LnfNotaFiscalItemSaidaVeiculo>();
            ((List<LnfNotaFiscalItemSaidaVeiculo>)result[0].LnfNotaFiscalItemSaidaVeiculoList).Add(new LnfNotaFiscalItemSaidaVeiculo());
            result[0].LnfNotaFiscalItemRateioList = new List<LnfNotaFiscalItemRateio>();
            ((List<LnfNotaFiscalItemRateio>)result[0].LnfNotaFiscalItemRateioList).Add(new LnfNotaFiscalItemRateio(false));
            result[0].LnfNotaFiscalItemObsFiscoContList = new List<LnfNotaFiscalItemObsFiscoCont>();
            ((List<LnfNotaFiscalItemObsFiscoCont>)result[0].LnfNotaFiscalItemObsFiscoContList).Add(new LnfNotaFiscalItemObsFiscoCont());
            return result;
        }

        /// <summary>
        /// Retorna uma instância única da entidade LnfNotaFiscalItemSaidaImpostoPorItem.
        /// </summary>
        /// <returns>
        /// Uma instância da entidade LnfNotaFiscalItemSaidaImpostoPorItem.
        /// </returns>
        [Ignore]
        public IEnumerable<LnfNotaFiscalItemSaidaImpostoPorItem> ClearLnfNotaFiscalItemSaidaImpostoPorItem()
        {
            // Leaf templates return a one-element list with no children; the collection form
            // matches the other template methods.
            var result = new List<LnfNotaFiscalItemSaidaImpostoPorItem>();
            result.Add(new LnfNotaFiscalItemSaidaImpostoPorItem());
            return result;
        }

        /// <summary>
        /// Retorna uma instância única da entidade LnfNotaFiscalItemSaidaVeiculo.
        /// </summary>
        /// <returns>
        /// Uma instância da entidade LnfNotaFiscalItemSaidaVeiculo.
        /// </returns>
        [Ignore]
        public IEnumerable<LnfNotaFiscalItemSaidaVeiculo> ClearLnfNotaFiscalItemSaidaVeiculo()
        {
            var result = new List<LnfNotaFiscalItemSaidaVeiculo>();
            result.Add(new LnfNotaFiscalItemSaidaVeiculo());
            return result;
        }

        /// <summary>
        /// Retorna uma instância única da entidade LnfNotaFiscalItemRateio.
        /// </summary>
        /// <returns>
        /// Uma instância da entidade LnfNotaFiscalItemRateio.
        /// </returns>
        [Ignore]
        public IEnumerable<LnfNotaFiscalItemRateio> ClearLnfNotaFiscalItemRateio()
        {
            var result = new List<LnfNotaFiscalItemRateio>();
            // Uses the false constructor, as the invoice template does for this type.
            result.Add(new LnfNotaFiscalItemRateio(false));
            return result;
        }

        /// <summary>
        /// Retorna uma instância única da entidade LnfNotaFiscalItemObsFiscoCont.
        /// </summary>
        /// <returns>
        /// Uma instância da entidade LnfNotaFiscalItemObsFiscoCont.
        /// </returns>
        [Ignore]
        public IEnumerable<LnfNotaFiscalItemObsFiscoCont> ClearLnfNotaFiscalItemObsFiscoCont()
        {
            var result = new List<LnfNotaFiscalItemObsFiscoCont>();
            result.Add(new LnfNotaFiscalItemObsFiscoCont());
            return result;
        }

        /// <summary>
        /// Retorna uma instância única da entidade LnfNotaFiscalItemRelacionada.
        /// </summary>
        /// <returns>
        /// Uma instância da entidade LnfNotaFiscalItemRelacionada.
        /// </returns>
        [Ignore]
        public IEnumerable<LnfNotaFiscalItemRelacionada> ClearLnfNotaFiscalItemRelacionada()
        {
            var result = new List<LnfNotaFiscalItemRelacionada>();
            result.Add(new LnfNotaFiscalItemRelacionada());
            return result;
        }

        /// <summary>
        /// Retorna uma instância única da entidade LnfNotaFiscalRelacionada.
        /// </summary>
        /// <returns>
        /// Uma instância da entidade LnfNotaFiscalRelacionada.
        /// </returns>
        [Ignore]
        public IEnumerable<LnfNotaFiscalRelacionada> ClearLnfNotaFiscalRelacionada()
        {
            // The related invoice template also carries one blank related item, so its shape
            // matches the branch inside the invoice template.
            var result = new List<LnfNotaFiscalRelacionada>();
            result.Add(new LnfNotaFiscalRelacionada());
            result[0].LnfNotaFiscalRelacionadaItensList = new List<LnfNotaFiscalRelacionadaItens>();
            ((List<LnfNotaFiscalRelacionadaItens>)result[0].LnfNotaFiscalRelacionadaItensList).Add(new LnfNotaFiscalRelacionadaItens());
            return result;
        }

        /// <summary>
        /// Retorna uma instância única da entidade LnfNotaFiscalRelacionadaItens.
        /// </summary>
        /// <returns>
        /// Uma instância da entidade LnfNotaFiscalRelacionadaItens.
        /// </returns>
        [Ignore]
        public IEnumerable<LnfNotaFiscalRelacionadaItens> ClearLnfNotaFiscalRelacionadaItens()
        {
            var result = new List<LnfNotaFiscalRelacionadaItens>();
            result.Add(new LnfNotaFiscalRelacionadaItens());
            return result;
        }

        /// <summary>
        /// Retorna uma instância única da entidade LnfNotaFiscalItemSaidaImposto.
        /// </summary>
        /// <returns>
        /// Uma instância da entidade LnfNotaFiscalItemSaidaImposto.
        /// </returns>
        [Ignore]
        public IEnumerable<LnfNotaFiscalItemSaidaImposto> ClearLnfNotaFiscalItemSaidaImposto()
        {
            var result = new List<LnfNotaFiscalItemSaidaImposto>();
            result.Add(new LnfNotaFiscalItemSaidaImposto());
            return result;
        }

        /// <summary>
        /// Retorna uma instância única da entidade LnfNotaFiscalItemSaidaImpostoAgrupado.
        /// </summary>
        /// <returns>
        /// Uma instância da entidade LnfNotaFiscalItemSaidaImpostoAgrupado.
        /// </returns>
        [Ignore]
        public IEnumerable<LnfNotaFiscalItemSaidaImpostoAgrupado> ClearLnfNotaFiscalItemSaidaImpostoAgrupado()
        {
            var result = new List<LnfNotaFiscalItemSaidaImpostoAgrupado>();
            result.Add(new LnfNotaFiscalItemSaidaImpostoAgrupado());
            return result;
        }

        /// <summary>
        /// Retorna uma instância única da entidade LnfNotaFiscalCupomReferenciado.
        /// </summary>
        /// <returns>
        /// Uma instância da entidade LnfNotaFiscalCupomReferenciado.
        /// </returns>
        [Ignore]
        public IEnumerable<LnfNotaFiscalCupomReferenciado> ClearLnfNotaFiscalCupomReferenciado()
        {
            var result = new List<LnfNotaFiscalCupomReferenciado>();
            result.Add(new LnfNotaFiscalCupomReferenciado());
            return result;
        }

        /// <summary>
        /// Retorna uma instância única da entidade LnfNotaFiscalSaidaParcela.
        /// </summary>
        /// <returns>
        /// Uma instância da entidade LnfNotaFiscalSaidaParcela.
        /// </returns>
        [Ignore]
        public IEnumerable<LnfNotaFiscalSaidaParcela> ClearLnfNotaFiscalSaidaParcela()
        {
            var result = new List<LnfNotaFiscalSaidaParcela>();
            result.Add(new LnfNotaFiscalSaidaParcela());
            return result;
        }

        /// <summary>
        /// Retorna uma instância única da entidade LnfNotaFiscalRateio.
        /// </summary>
        /// <returns>
        /// Uma instância da entidade LnfNotaFiscalRateio.
        /// </returns>
        [Ignore]
        public IEnumerable<LnfNotaFiscalRateio> ClearLnfNotaFiscalRateio()
        {
            var result = new List<LnfNotaFiscalRateio>();
            // Uses the false constructor, matching the invoice-level cost split in the full
            // template.
            result.Add(new LnfNotaFiscalRateio(false));
            return result;
        }

        /// <summary>
        /// Retorna uma instância única da entidade LnfNotaFiscalPagamento.
        /// </summary>
        /// <returns>
        /// Uma instância da entidade LnfNotaFiscalPagamento.
        /// </returns>
        [Ignore]
        public IEnumerable<LnfNotaFiscalPagamento> ClearLnfNotaFiscalPagamento()
        {
            var result = new List<LnfNotaFiscalPagamento>();
            result.Add(new LnfNotaFiscalPagamento());
            return result;
        }

        /// <summary>
        /// Retorna uma instância única da entidade LnfNotaFiscalObsFiscoCont.
        /// </summary>
        /// <returns>
        /// Uma instância da entidade LnfNotaFiscalObsFiscoCont.
        /// </returns>
        [Ignore]
        public IEnumerable<LnfNotaFiscalObsFiscoCont> ClearLnfNotaFiscalObsFiscoCont()
        {
            var result = new List<LnfNotaFiscalObsFiscoCont>();
            result.Add(new LnfNotaFiscalObsFiscoCont());
            return result;
        }

        /// <summary>
        /// Retorna uma instância única da entidade LnfRefPagamentoAntecipado.
        /// </summary>
        /// <returns>
        /// Uma instância da entidade LnfRefPagamentoAntecipado.
        /// </returns>
        [Ignore]
        public IEnumerable<LnfRefPagamentoAntecipado> ClearLnfRefPagamentoAntecipado()
        {
            var result = new List<LnfRefPagamentoAntecipado>();
            result.Add(new LnfRefPagamentoAntecipado());
            return result;
        }

        /// <summary>
        /// Consulta dados baseados na entidade LnfNotaFiscalItemSaidaRomaneio.
        /// </summary>
        /// <returns>
        /// Retorna os dados da entidade LnfNotaFiscalItemSaidaRomaneio em formato IQueryable
        /// </returns>
        [LnfNotaFiscalItemSaidaRomaneioQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItemSaidaRomaneio> GetLnfNotaFiscalItemSaidaRomaneio()
        {
            // Run the attribute check by hand only when this call did not come through the RIA
            // pipeline as this named operation, that is, with no authorization context or when
            // invoked from other server code. When the framework routes the request itself, the
            // attribute on the method has already been evaluated, so checking again here is
            // skipped.
            if (!IsSecure && (null == this.AuthorizationContext || (null == this.ServiceContext || null == this.ServiceContext.Operation || (this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemSaidaRomaneio"))))
            {
                // A fresh attribute instance is created because the framework will not apply the
                // method's attribute on a direct in-process call; it is evaluated against this
                // service instance.
                System.ComponentModel.DataAnnotations.AuthorizationResult validationResult = new LnfNotaFiscalItemSaidaRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed aborts the query with a DomainException carrying
                // the attribute's message, so no query is built for a denied caller.
                if (validationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(validationResult.ErrorMessage);
                // Marking the service as secure after one successful check makes later direct
                // calls on the same instance skip the attribute, so a check only ever runs once
                // per service instance.
                this.IsSecure = true;
            }
            // The query is delegated to the entity's replacement search with only the context and
            // nulls for the other three arguments, so no filter is passed in here; callers compose
            // further operators on the returned IQueryable and nothing runs until it is
            // enumerated.
            IQueryable<LnfNotaFiscalItemSaidaRomaneio> resultSet = LnfNotaFiscalItemSaidaRomaneio.OnSearchingReplacement(this.DbContext, null, null, null)
            .Select(entity0 => entity0);
            return resultSet;
        }
    }
}

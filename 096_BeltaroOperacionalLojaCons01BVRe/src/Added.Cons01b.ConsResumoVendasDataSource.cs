namespace Beltaro.Operacional.Loja.Cons01.BV.Reports
{
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.Tools;
    using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas;

    /// <summary>
    /// Data source of the sales summary's reports (ConsResumoVendas), written like the upsell screen's
    /// ConsResumoVendasUpsellDataSource: the report's ObjectDataSource names the method of the tab it prints, which reads
    /// the tab through the screen's service; the service is made for the current request's caller unless one is set.
    /// </summary>
    public class ConsResumoVendasDataSource
    {
        public ConsResumoVendasDomainService _consResumoVendasContext;

        /// <summary>The rows of the tab "returns per cash operator" (report VResumoVendas_DevolucaoPorOperador).</summary>
        public IEnumerable<VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperador()
        {
            if (this._consResumoVendasContext == null) this._consResumoVendasContext = new ConsResumoVendasDomainService(ServiceHelper.GetHttpHeaders());
            return this._consResumoVendasContext.GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations(null, "").ToList();
        }
    }
}

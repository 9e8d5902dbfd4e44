/*
 * Pairs an IdNotaFiscalItemEntrada value with a NuemroSerie string; plain data holder.
 */
namespace Beltaro.Adm.NF.BV.DomainApp {
    using Beltaro.Tools;

    public class ItemNumeroSerie {

        public long IdNotaFiscalItemEntrada { get; set; }

        public string NuemroSerie { get; set; }
    }
}

/*
 * Flat row linking a romaneio item to a loja and SKU on a movement date. It holds the romaneio
 * quantity beside the item quantity, plus paid, surcharge and discount amounts. Only the three
 * money fields are nullable.
 */
using System;

namespace Beltaro.Operacional.Estoque.Calculo.BV.Model
{
    public class RomaneiosDivergentesDAOModel
    {
        public int IdLoja { get; set; }
        public string CodLoja { get; set; }
        public int IdSku { get; set; }
        public string CodSku { get; set; }
        public DateTime DataStkMov { get; set; }
        public long IdStkRomaneioItem { get; set; }
        public int QtdeRomaneioItem { get; set; }
        public int QtdeItem { get; set; }
        public decimal? ValorLiquidoPago { get; set; }
        public decimal? ValorAcrescimoSubtotalRateio { get; set; }
        public decimal? ValorDescontoSubtotalRateio { get; set; }
    }
}

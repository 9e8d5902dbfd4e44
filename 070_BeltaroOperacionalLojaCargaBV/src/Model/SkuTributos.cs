/*
 * Holds the state, federal and municipal tax rates for one SKU and tax record, together with a
 * key, a source and an optional start date.
 */
using System;

namespace Beltaro.Operacional.Loja.Carga.BV.Model
{
    public class SkuTributos
    {
        public decimal AliquotaEstadual { get; set; }
        public decimal AliquotaFederal { get; set; }
        public decimal AliquotaMunicipal { get; set; }
        public string Chave { get; set; }
        public DateTime? DataInicialVigencia { get; set; }
        public string Fonte { get; set; }
        public int ID_Sku { get; set; }
        public int ID_Tributo { get; set; }
    }
}

/*
 * Pairs a SKU id with a nullable item value, so a SKU may carry no value.
 */
using System;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
    public class ValorSkuRomaneioItem
    {
        public Int32 ID_SKU { get; set; }
        public decimal? VALOR_ITEM { get; set; }
    }
}

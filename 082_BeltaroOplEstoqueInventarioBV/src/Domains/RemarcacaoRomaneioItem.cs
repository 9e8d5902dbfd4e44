/*
 * Holds one row returned by BuscaRemarcacao: a SKU, its price table and price, a creation date, an
 * optional end-of-validity date and a row number.
 */
using System;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
    public class RemarcacaoRomaneioItem
    {
        public int ID_REMARCACAO { get; set; }
        public DateTime? DATA_FIM_VIGENCIA { get; set; }
        public Int32 ID_SKU { get; set; }
        public Int32 ID_TAB_PRECO { get; set; }
        public Decimal PRECO { get; set; }
        public DateTime DATA_CRIACAO { get; set; }
        public Int64 LINHA { get; set; }
    }
}

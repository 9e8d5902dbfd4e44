/*
 * Plain data carrier for one item line: ids for itself, its parent, SKU and deposit, plus a
 * quantity and three optional money amounts.
 */
namespace Beltaro.Operacional.Estoque.Calculo.BV.BLL
{
    public class STK_ROMANEIO_ITEM_AUX
    {
        public long ID_STK_ROMANEIO_ITEM { get; set; }
        public long ID_STK_ROMANEIO { get; set; }
        public int ID_SKU { get; set; }
        public int ID_STK_DEPOSITO { get; set; }
        public decimal QTDE_ROMANEIO_ITEM { get; set; }
        /// <summary>
        /// Nullable, unlike the quantity, so null means no value was set rather than zero.
        /// </summary>
        public decimal? VALOR_ROMANEIO_ITEM { get; set; }
        public decimal? VALOR_DESCONTO_ITEM { get; set; }
        public decimal? VALOR_ACRESCIMO_ITEM { get; set; }
    }
}

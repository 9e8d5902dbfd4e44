namespace Beltaro.Opl.Estoque.Inventario.BV.Rules
{
    /// <summary>
    /// Entidade auxiliar para composição da entidade Itens Romaneio
    /// </summary>
    class ITEM_ROMANEIO
    {
        public decimal QTDE_ROMANEIO_ITEM
        {
            get; set;
        }

        /// <summary>
        /// Nullable, so a missing value stays distinct from zero, unlike the required quantity.
        /// </summary>
        public decimal? VALOR_ROMANEIO_ITEM
        {
            get; set;
        }

        public decimal? QTDE_ROMANEIO_ITEM_RETORNADO
        {
            get; set;
        }
        public int ID_SKU { get; set; }

        /// <summary>
        /// True marks the item as an outgoing movement.
        /// </summary>
        public bool INDICA_SAIDA { get; set; }
    }
}

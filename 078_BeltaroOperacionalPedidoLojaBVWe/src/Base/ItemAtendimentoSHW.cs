namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base
{
    /// <summary>One attended item of a showrooming/OMS order: the sale item (LJV_ATENDIMENTO_ITEM) with its SKU code and the external order code.</summary>
    public class ItemAtendimentoSHW
    {
        public string COD_SKU { get; set; }
        public string COD_PEDIDO_EXTERNO { get; set; }
        public string CODIGO_BARRA { get; set; }
        public decimal QTDE_ITEM { get; set; }
        public decimal? PRECO_BRUTO_ITEM { get; set; }
        public decimal VALOR_ITEM { get; set; }
        public decimal? DESCONTO_ITEM { get; set; }
        public decimal VALOR_DESCONTO_SUBTOTAL_RATEIO { get; set; }
        public decimal? VALOR_LIQUIDO_PAGO { get; set; }
        public byte LX_TIPO_ITEM { get; set; }
        public decimal VALOR_FRETE_FULFILLMENT { get; set; }
    }
}

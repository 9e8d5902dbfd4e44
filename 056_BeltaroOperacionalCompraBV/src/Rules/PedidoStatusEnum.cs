// The order statuses the order-products screen's batch send names (BeltaroOperacionalCompraPedidoCompraProdutoController,
// EnviarFornecedorPedidoCompraProdutoLote).
namespace Beltaro.Operacional.Compra.BV.Rules.Enum
{
    public enum PedidoStatusEnum
    {
        // Inferred: the status the order screen's same batch send writes (EnviarFornecedorPedidoCompraLote sets 11).
        EnviaFornecedor = 11
    }
}

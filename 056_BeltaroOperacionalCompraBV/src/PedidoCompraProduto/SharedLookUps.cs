// The lookups this screen shares with another screen of the module: the screen's service, controller and lookup
// attributes name them in this namespace, so each is the other screen's class under this namespace.
namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    public class LookUpLjvLojaPedido : ConsultaPedidoCompra.LookUpLjvLojaPedido { }
    public class LookUpTbcFilialPedido : ConsultaPedidoCompra.LookUpTbcFilialPedido { }
}

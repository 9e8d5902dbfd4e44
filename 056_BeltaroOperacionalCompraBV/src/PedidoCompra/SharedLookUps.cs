// The lookups this screen shares with another screen of the module: the screen's service, controller and lookup
// attributes name them in this namespace, so each is the other screen's class under this namespace.
namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    public class LookUpLjvLojaPedido : ConsultaPedidoCompra.LookUpLjvLojaPedido { }
    public class LookUpTbcFilialPedido : ConsultaPedidoCompra.LookUpTbcFilialPedido { }
    public class LookUpLnfCondicaoPagamento : PedidoCompraProduto.LookUpLnfCondicaoPagamento { }
    public class LookUpPrdSkuProdutoHistorico : PedidoCompraProduto.LookUpPrdSkuProdutoHistorico { }
    public class LookUpLcfOperacaoFinalidade : PedidoCompraProduto.LookUpLcfOperacaoFinalidade { }
    public class LookUpGalralioPedidoAux : PedidoCompraProduto.LookUpGalralioPedidoAux { }
    public class LookUpLnfCondicaoPagamentoItem : PedidoCompraProduto.LookUpLnfCondicaoPagamentoItem { }
    public class LookUpPrdSkuProdutoItemDigitacao : PedidoCompraProduto.LookUpPrdSkuProdutoItemDigitacao { }
    public class LookUpLnfCondicaoPagamentoItemDigitacao : PedidoCompraProduto.LookUpLnfCondicaoPagamentoItemDigitacao { }
    public class LookUpPrdTabelaPreco : ConsultaPedidoCompra.LookUpPrdTabelaPreco { }
    public class LookUpTbcFornecedor : ConsultaPedidoCompra.LookUpTbcFornecedor { }
    public class LookUpGalralioPedidoStatus : ConsultaPedidoCompra.LookUpGalralioPedidoStatus { }
    public class LookUpMvdDocumentoTipo : PedidoCompraProduto.LookUpMvdDocumentoTipo { }
}

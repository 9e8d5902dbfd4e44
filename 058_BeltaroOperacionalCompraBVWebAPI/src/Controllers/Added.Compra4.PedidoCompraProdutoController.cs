// The order-products controller's repository over its domain service and views, as its piece .4 declares it; .4 stays out
// of the build (its file imports read into the order screen's views through Infrastructure and Rules.PedidoCompra).
using System;
using Beltaro.DataService;
using Beltaro.Operacional.Compra.BV.PedidoCompraProduto;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalCompraPedidoCompraProdutoController
    {
        private DataServiceRepository<PedidoCompraProdutoDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<PedidoCompraProdutoDomainService>(new Type[] {
                        typeof(BV.PedidoCompraProduto.CriticasSKU),
                        typeof(BV.PedidoCompraProduto.DigitacaoRapidaSKU),
                        typeof(BV.PedidoCompraProduto.GalralioPedido),
                        typeof(BV.PedidoCompraProduto.GalralioPedidoItem),
                        typeof(BV.PedidoCompraProduto.LogPedido),
                        typeof(BV.PedidoCompraProduto.LogPedidoItem),
                        typeof(BV.PedidoCompraProduto.LogPedidoItemMovimentacao),
                        typeof(BV.PedidoCompraProduto.LogPedidoMovimentacao),
                        typeof(BV.PedidoCompraProduto.MapaPedidoCompraProduto),
                        typeof(BV.PedidoCompraProduto.SimulacaoCondicaoPagamento),
                        typeof(BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas)
                    });
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        private DataServiceRepository<PedidoCompraProdutoDomainService> _repository = null;
    }
}

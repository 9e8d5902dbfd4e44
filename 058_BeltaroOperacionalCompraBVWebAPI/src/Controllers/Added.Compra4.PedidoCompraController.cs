// The order controller's repository over its domain service and views, as its piece .4 declares it; .4 stays out of the
// build (its file imports read through Infrastructure's CsvHelper and Rules.PedidoCompra, and it repeats the route prefix).
using Beltaro.DataService;
using Beltaro.Operacional.Compra.BV.PedidoCompra;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalCompraPedidoCompraController
    {
        private DataServiceRepository<PedidoCompraDomainService> _repository = null;

        private DataServiceRepository<PedidoCompraDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<PedidoCompraDomainService>(
                    typeof(CriticasSKU), typeof(DigitacaoRapidaSKU), typeof(GalralioPedido), typeof(GalralioPedidoItem), typeof(BV.PedidoCompra.LogPedido), typeof(LogPedidoItem), typeof(LogPedidoItemMovimentacao), typeof(LogPedidoMovimentacao), typeof(MapaPedidoCompra), typeof(SimulacaoCondicaoPagamento), typeof(SimulacaoCondicaoPamentoParcelas));
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
    }
}

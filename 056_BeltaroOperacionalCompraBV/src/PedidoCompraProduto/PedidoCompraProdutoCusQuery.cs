namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    using System.Data.Entity;
    using Beltaro.LinqExtensions;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System.Data.Entity.Core.Objects;
    using Beltaro.Data;
    using System.ComponentModel.Composition;
    using System.Net.Http;
    using Newtonsoft.Json;
    using System.Net.Http.Formatting;
    using System.Data.Entity.Core;
    using Beltaro.Operacional.ArtigoPreco.BV;

    // Classe de autorrizacão para o método GetLogPedidoMovimentacaoByEntitySearchNoAssociations
    public class LogPedidoMovimentacaoQueryCustomAuthorizationAutoAttribute : LogPedidoMovimentacaoMethodCustomAuthorizationAutoAttribute
    {

    }

    // Classe de autorrizacão para o método GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations
    public class SimulacaoCondicaoPagamentoQueryCustomAuthorizationAutoAttribute : SimulacaoCondicaoPagamentoMethodCustomAuthorizationAutoAttribute
    {

    }

    // Classe de autorrizacão para o método GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations
    public class SimulacaoCondicaoPamentoParcelasQueryCustomAuthorizationAutoAttribute : SimulacaoCondicaoPamentoParcelasMethodCustomAuthorizationAutoAttribute
    {

    }

    // Classe de autorrizacão para o método GetMapaPedidoCompraProdutoByEntitySearchNoAssociations
    public class MapaPedidoCompraProdutoQueryCustomAuthorizationAutoAttribute : MapaPedidoCompraProdutoMethodCustomAuthorizationAutoAttribute
    {

    }
}

using Beltaro.Administrativo.BM;
using Beltaro.DataService;
using Beltaro.Operacional.BM;
using System.Collections.Generic;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Interfaces
{
    /// <summary>
    /// Interface responsável pela busca de parametros
    /// </summary>
    public interface IBuscaParametroRepository
    {
        /// <summary>
        /// Busca logs dos pedidos
        /// </summary>
        /// <param name="idPedido">Id do pedido a ser buscado</param>
        /// <returns>Lista com Logs</returns>
        List<LJV_PEDIDO_LOG> BuscaPedidoLog(long idPedido);

        /// <summary>
        /// Busca qtd dias da tabela de parametro lojas externas para pedido da matriz baseado no Número do preview
        /// </summary>
        /// <returns>Retorna numero de dias</returns>
        int BuscaParametroQtdDiasGeraLogPedido();
    }
}

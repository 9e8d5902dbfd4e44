using Beltaro.DataService;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Interfaces
{
    /// <summary>
    /// Interface responsável pela atualização do ultimo status do pedido
    /// </summary>
    public interface IAtualizaUltimoStatusRepository
    {
        /// <summary>
        /// Método responsável por atualizar o log de pedido
        /// </summary>
        /// <param name="idPedido">Id pedido para busca e atualziação</param>
        /// <param name="error">Campo erro de retorno da consulta OMS</param>
        /// <param name="orderId">Campo orderId de retorno da consulta OMS</param>
        void AtualizaUltimoLog(long idPedido, string error, string orderId);
    }
}

using Beltaro.Operacional.BM;
using System.Collections.Generic;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Interfaces
{
    /// <summary>
    /// Interface responsável por validar a qtd de dias para geração e log do pedido
    /// </summary>
    public interface IValidaDiasLogStatusPedidoUseCase
    {
        /// <summary>
        /// Método responsável por validar se a quantidade de dias para geração de log é válida
        /// </summary>
        /// <param name="logs">logs retornados da busca</param>
        /// <param name="qtdeDias">qtd de dias de parametro</param>
        /// <returns>Retorna bool</returns>
        bool QtdeDiasGeraLog(List<LJV_PEDIDO_LOG> logs, int qtdeDias);

        /// <summary>
        /// Método responsável por verificar se pedido externo será gravado ou não na tabela de LOG
        /// </summary>
        /// <param name="idPedido">Id do pedido a ser verificado</param>
        /// <returns>Retorna bool</returns>
        bool VerificaGravaLogStatusPedidoOMS(long idPedido);
    }
}

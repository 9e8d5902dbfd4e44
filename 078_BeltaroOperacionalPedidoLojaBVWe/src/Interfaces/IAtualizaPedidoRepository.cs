using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Interfaces
{
    /// <summary>
    /// Interface responsável por atualizar o pedido devido a falha de status OMS
    /// </summary>
    public interface IAtualizaPedidoRepository
    {
        /// <summary>
        /// Método responsável por atualizar o pedido devido a falha de status OMS Laranja
        /// </summary>
        /// <param name="pedido">Pedido Atualizado</param>
        /// <param name="bm">business manager secundário</param>
        void IndicaFalhaStatusOMSTrue(LJV_PEDIDO pedido, BeltaroOperacional bm);

        /// <summary>
        /// Método responsável por atualizar o pedido devido ao retorno de status "Sem falha" da OMS
        /// </summary>
        /// <param name="pedido">pedido atualizado</param>
        /// <param name="bm">business manager secundário</param>
        void IndicaFalhaStatusOMSFalse(LJV_PEDIDO pedido, BeltaroOperacional bm);
    }
}

/*
 * Declares one method that maps a PedidoNF list to a list.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Test.Geradores
{
    public interface IAjustePedidosSaida
    {
        List<PedidoNF> AjustaPedidosSaida(List<PedidoNF> pedidos);
    }
}

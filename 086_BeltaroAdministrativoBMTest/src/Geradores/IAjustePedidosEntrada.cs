/*
 * Declares one method that takes and returns a list of PedidoNF.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Test.Geradores
{
    public interface IAjustePedidosEntrada
    {
        List<PedidoNF> AjustaPedidosEntrada(List<PedidoNF> pedidos);
    }
}

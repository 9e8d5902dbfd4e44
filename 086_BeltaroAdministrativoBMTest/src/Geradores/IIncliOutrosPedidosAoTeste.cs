/*
 * Declares two methods with the same shape: a PedidoNF list in, a PedidoNF list out.
 */
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Test.Geradores
{
    public interface IIncliOutrosPedidosAoTeste
    {
        List<PedidoNF> IncluiPedidosEspecificos(List<PedidoNF> pedidos);
        List<PedidoNF> AjustaPedidosEspecificos(List<PedidoNF> pedidos);
    }
}

/*
 * Declares two methods returning PedidoNF lists, one driven by a count, one by an input list.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Test.Geradores
{
    public interface ICarregamentoJsons
    {
        List<PedidoNF> CarregaJsonsBaseDeDados(int qtde);
        List<PedidoNF> CarregaJsons(List<PedidoNF> pedidos);
    }
}

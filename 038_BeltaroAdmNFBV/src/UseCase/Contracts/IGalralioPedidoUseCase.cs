/*
 * Declares two searches for orders that can be linked to an invoice, by branch or store id and
 * supplier CNPJ. One is wrapped in a response and the other returns a list for a modal.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.UseCase.Contracts
{
    public interface IGalralioPedidoUseCase
    {
        PedidoListResponse BuscaPedidosParaVinculoComNF(int idFilial, string cnpjFornecedor);

        List<GalralioPedido> BuscaPedidosParaVinculoComNFModal(int idLoja, string cnpjFornecedor);

    }
}

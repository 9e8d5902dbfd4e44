/*
 * Declares two order searches for linking notes, both filtered by supplier CNPJ. One keys on
 * idFilial; the other keys on idLoja and returns the order type from ModalBuscaPedidosVinculoNF.
 */
using System.Collections.Generic;


namespace Beltaro.Adm.NF.BV.Repository.Contracts
{
    public interface IGalralioPedidoRepository
    {
        List<Beltaro.Adm.NF.BV.Models.GalralioPedido> buscaPedidosParaVinculoNF(int idFilial, string cnpjFornecedor);
        List<Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.GalralioPedido> buscaPedidosParaVinculoNFModal(int idLoja, string cnpjFornecedor);
    }
}

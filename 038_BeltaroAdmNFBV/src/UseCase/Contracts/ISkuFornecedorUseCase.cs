/*
 * Declares updating a supplier reference's conversion factor, reported as a bool, and creating a
 * supplier SKU from parameters.
 */
using Beltaro.Adm.NF.BV.Models;

namespace Beltaro.Adm.NF.BV.UseCase.Contracts
{
    public interface ISkuFornecedorUseCase
    {
        bool AtualizaFatorConversaoFornecedor(string refFornecedor, decimal fatorConversao, int idFornecedor);
        void CriaSkuFornecedor(SkuFornecedorParametros sku);
    }
}

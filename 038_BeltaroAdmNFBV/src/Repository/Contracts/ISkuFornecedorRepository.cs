/*
 * Declares data access for PRD_SKU_FORNECEDOR records: one lookup by supplier reference within a
 * supplier id, update and create of a record, and a list lookup by issuer CNPJ plus a string
 * holding several references.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.BM;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.Repository.Contracts
{
    public interface ISkuFornecedorRepository
    {
        PRD_SKU_FORNECEDOR BuscaSkuFornecedorPeloRefFornecedor(string refFornecedor, int idFornecedor);
        void AtualizaSkuFornecedor(PRD_SKU_FORNECEDOR skuFornecedor);
        void CriaSkuFornecedor(PRD_SKU_FORNECEDOR skuFornecedor);
        List<PRD_SKU_FORNECEDOR> ObterSkuFornecedorPorCnpjEmissorEListaRef(string cnpjEmissor, string listaRefs);
    }
}

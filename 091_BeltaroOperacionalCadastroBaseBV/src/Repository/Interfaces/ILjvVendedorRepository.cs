/*
 * Declares LJV_VENDEDOR data access: a lookup filtered by two id lists, and an update that takes a
 * record list and returns a string.
 */
using Beltaro.Operacional.BM;
using System.Collections.Generic;

namespace Beltaro.Operacional.CadastroBase.BV.Repository.Interfaces
{
    public interface ILjvVendedorRepository
    {
        List<LJV_VENDEDOR> BuscaListaDeVendedorPorIdVendedorEIdLoja(List<int> idVendedores, List<int> idLojas);
        string AtualizaIdentificadorSelfCheckout(List<LJV_VENDEDOR> vendedor);
    }
}

/*
 * Declares a lookup that returns a PRD_TABELA_PRECO for an identifier given as a string.
 */
using Beltaro.Opl.Estoque.Inventario.BV;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Estoque.Inventario.BV.Interface.Repository
{
    public interface IBuscaTabelaPrecoRepository
    {
        PRD_TABELA_PRECO GetTabelaPreco(string idTabelaPreco);
    }
}

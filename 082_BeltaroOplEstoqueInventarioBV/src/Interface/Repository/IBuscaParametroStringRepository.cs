/*
 * Declares one read that takes no arguments and returns a string.
 */
using Beltaro.Opl.Estoque.Inventario.BV;

namespace Beltaro.Opl.Estoque.Inventario.BV.Interface.Repository
{
    public interface IBuscaParametroStringRepository
    {
        string BuscaGeraAutRomaneioTabPreco();
    }
}

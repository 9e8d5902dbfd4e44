/*
 * Four replenishment calculation methods numbered from 1; default zero names none.
 */
namespace Beltaro.Operacional.Compra.BV.SugestaoCompras
{
    internal enum MetodoCalculoReposicao
    {
        VendasPeriodo = 1,
        EstoqueMinimo = 2,
        EstoqueIdeal = 3,
        EstoqueIdealCalculado = 4,
    }
}

/*
 * Declares one call with no arguments that returns a ColetaInventarioResponse, whose data carries
 * the EhHabilitadoLeituraCod2d flag.
 */
using Beltaro.Opl.Estoque.Inventario.BV.CrossCutting.Response;
using Beltaro.Opl.Estoque.Inventario.BV.CrossCutting.Base;

namespace Beltaro.Opl.Estoque.Inventario.BV.UseCase.Interfaces
{
    public interface IColetaInventarioUseCase
    {
        ColetaInventarioResponse EstaHabilitadaLeituraCodigoBarras2D();
    }
}

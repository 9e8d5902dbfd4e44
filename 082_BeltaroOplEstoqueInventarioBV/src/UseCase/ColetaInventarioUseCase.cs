/*
 * Reports whether 2D barcode reading is enabled for inventory collection, wrapping the flag from
 * RegraProduto in a ColetaInventarioResponse.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.UseCase
{
    using Beltaro.Opl.Estoque.Inventario.BV.CrossCutting.Response;
    using Beltaro.Opl.Estoque.Inventario.BV.Helper;
    using Beltaro.Opl.Estoque.Inventario.BV.UseCase.Interfaces;
    using Beltaro.Operacional.BM.Rules.Produto;
    using System;

    /// <summary>
    /// Coleta de inventario
    /// </summary>
    public class ColetaInventarioUseCase : IColetaInventarioUseCase
    {
        /// <summary>
        /// Verifica se o parametro Leitor de codigo de barras 2D está habilitado
        /// </summary>
        /// <returns>Retorna se o parametro está habilitado</returns>
        public ColetaInventarioResponse EstaHabilitadaLeituraCodigoBarras2D()
        {
            ColetaInventarioResponse response = new ColetaInventarioResponse();
            try
            {
                // The flag comes from RegraProduto, and nothing here caches it, so each call asks
                // again.
                bool habilitado = RegraProduto.EstaHabilitadaLeituraCodigoBarras2D();
                response.Data = new ColetaInventarioResponseData
                {
                    EhHabilitadoLeituraCod2d = habilitado
                };
                // Success is set only after Data has been filled.
                response.Success = true;
            }
            catch (Exception ex)
            {
                // Any exception becomes a failed response with a validation summary instead of
                // propagating, and Data is not assigned on this path.
                response.ValidationSummary = HelperBase.Validation("Houve um erro em EstaHabilitadaLeituraCodigoBarras2D: " + ex.Message);
                response.Success = false;
            }

            return response;
        }
    }
}

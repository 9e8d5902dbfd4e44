/*
 * Reports whether two-dimensional barcode reading is enabled by asking the product rules and
 * wrapping the boolean in a response data object; any exception yields Success false with a
 * message naming the operation.
 */
using Beltaro.Operacional.Estoque.BV.CrossCutting.Request;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response;
using Beltaro.Operacional.Estoque.BV.UseCase.Interfaces;
using Beltaro.Operacional.BM.Rules.Produto;
using System;

namespace Beltaro.Operacional.Estoque.BV.UseCase
{
    public class RomaneioNfEntradaUseCase : IRomaneioNfEntradaUseCase
    {
        public RomaneioNfEntradaResponse EstaHabilitadaLeituraCodigoBarras2D()
        {
            RomaneioNfEntradaResponse resp = new RomaneioNfEntradaResponse();

            try
            {
                // The flag comes from a static rule call, so this use case holds no state and
                // needs no repository.
                var habilitado = RegraProduto.EstaHabilitadaLeituraCodigoBarras2D();
                resp.Data = new RomaneioNfEntradaResponseData
                {
                    EhHabilitadoLeituraCod2d = habilitado
                };
                resp.Success = true;
            }
            catch (Exception e)
            {
                // Uses the module's validation helper, whose summary type the response carries.
                resp.ValidationSummary = Beltaro.Operacional.Estoque.BV.Helper.HelperBase.Validation($"Houve um erro em EstaHabilitadaLeituraCodigoBarras2D: {e.Message}");
                resp.Success = false;
            }

            return resp;
        }

    }
}

using Beltaro.Operacional.Estoque.BV.CrossCutting.Response;

namespace Beltaro.Operacional.Estoque.BV.UseCase.Interfaces
{
    /// <summary>
    /// Assinatura pro caso de uso do romaneio de nota fiscal de entrada
    /// </summary>
    public interface IRomaneioNfEntradaUseCase
    {
        /// <summary>
        /// Takes no invoice argument, so the answer does not depend on a particular invoice.
        /// </summary>
        RomaneioNfEntradaResponse EstaHabilitadaLeituraCodigoBarras2D();
    }
}

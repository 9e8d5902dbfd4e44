namespace Beltaro.Operacional.Estoque.BV.UseCase.Interfaces
{
    /// <summary>
    /// Interface para o caso de uso de Estoque Remaneio NF
    /// </summary>
    public interface IEstoqueRomaneioNFUseCase
    {
        /// <summary>
        /// Removes the mirror invoice tied to this outgoing invoice id and reports the outcome as a
        /// bool.
        /// </summary>
        bool RemoverNotaFiscalEspelho(long idNotaFiscalSaida);
    }
}

namespace Beltaro.Operacional.ArtigoPreco.BV.UseCase.Interfaces
{
    using Beltaro.Operacional.ArtigoPreco.BV.CrossCutting.Response;
    
    /// <summary>
    /// Interface para o caso de uso de reprocessamento de remarcação de preço.
    /// </summary>
    public interface IReprocessaRemarcacaoPrecoUseCase
    {
        /// <summary>
        /// Reprocessa a remarcação de preço informada.
        /// </summary>
        /// <param name="prdRemarcacaoStg">ID da remarcação em staging.</param>
        /// <returns>Resposta do reprocessamento.</returns>
        ReprocessamentoRemarcacaoResponse ReprocessaRemarcacaoPreco(int prdRemarcacaoStg);
    }
}

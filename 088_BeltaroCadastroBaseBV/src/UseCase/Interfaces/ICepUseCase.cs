using Beltaro.CadastroBase.BV.CrossCutting.Response;

namespace Beltaro.CadastroBase.BV.UseCase.Interfaces
{
    /// <summary>
    /// Interface de Caso de Uso de CEP
    /// </summary>
    public interface ICepUseCase
    {

        /// <summary>
        /// Procura o CEP pelo Id
        /// </summary>
        /// <param name="idCep"></param>
        /// <returns></returns>
        CepResponse ObterCepPorId(int idCep);
    }
}

/*
 * Declares one use-case operation, from LjvVendedorListSimpleRequest to LjvVendedorResponse,
 * sharing its name with the repository's update method.
 */
using Beltaro.Operacional.CadastroBase.BV.CrossCutting.Request;
using Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response;

namespace Beltaro.Operacional.CadastroBase.BV.UseCase.Interfaces
{
    public interface ILjvVendedorUseCase
    {

        LjvVendedorResponse AtualizaIdentificadorSelfCheckout(LjvVendedorListSimpleRequest ljvVendedor);
    }
}

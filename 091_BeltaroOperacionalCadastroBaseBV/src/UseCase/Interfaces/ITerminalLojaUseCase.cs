/*
 * Declares a single operation that takes no arguments and returns a ParametroResponse.
 */
using Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response;

namespace Beltaro.Operacional.CadastroBase.BV.UseCase.Interfaces
{
    public interface ITerminalLojaUseCase
    {
        ParametroResponse ObterParametroMultiplosTerminaisMaster();
    }
}

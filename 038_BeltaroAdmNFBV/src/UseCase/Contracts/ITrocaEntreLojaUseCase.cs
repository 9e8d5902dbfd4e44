/*
 * Declares two symbolic note generations for store exchanges, a return and a transfer, both using
 * the same request and response types.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Request;
using Beltaro.Adm.NF.BV.CrossCutting.Response;

namespace Beltaro.Adm.NF.BV.UseCase.Contracts
{
    public interface ITrocaEntreLojaUseCase
    {
        TrocaEntreLojaUseCaseResponse GerarDevolucaoSimbolica(TrocaEntreLojaUseCaseRequest request);
        TrocaEntreLojaUseCaseResponse GerarTransferenciaSimbolica(TrocaEntreLojaUseCaseRequest request);
    }
}

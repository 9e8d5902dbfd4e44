/*
 * Declares state lookups by short id or IBGE code, wrapping the result in a
 * UnidadeFederacaoResponse.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;

namespace Beltaro.Adm.NF.BV.UseCase.Contracts
{
    public interface IUnidadeFederacaoUseCase
    {
        UnidadeFederacaoResponse ObterUnidadeFederacaoPorIdUf(short idUf);
        UnidadeFederacaoResponse ObterUnidadeFederacaoPorCodUfIbge(string codUfIbge);
    }
}

/*
 * Use-case contract for parameter values: one value looked up by title and application id, or the
 * full list for a parameter id. RuleNotaTecnica reads Data.ValorParametro from the first.
 */
using Beltaro.Administrativo.BM.CrossCutting.Response.TCSParametroValor;
using System.Data.Entity;

namespace Beltaro.Administrativo.BM.UseCase.Contracts
{
    public interface ITCSParametroValorUseCase
    {
        TCSParametroValorResponse ObterParametroValorPorTituloParametro(string tituloParametro, int idTcsAplicativo);

        TCSParametroValorListResponse ListTcsParametroValor(long idParametro);
    }
}

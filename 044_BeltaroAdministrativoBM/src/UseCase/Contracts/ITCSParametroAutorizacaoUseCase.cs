/*
 * Use-case contract returning an authorization parameter response by title and application id.
 */
using Beltaro.Administrativo.BM.CrossCutting.Response.TCSParametroAutorizacao;
using System.Data.Entity;

namespace Beltaro.Administrativo.BM.UseCase.Contracts
{
    public interface ITCSParametroAutorizacaoUseCase
    {
        TCSParametroAutorizacaoResponse TcsParametroAutorizacao(string tituloParametro, int idTcsAplicativo);
    }
}

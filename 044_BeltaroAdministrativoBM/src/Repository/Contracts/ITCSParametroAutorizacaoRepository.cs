/*
 * Contract for fetching one authorization parameter by its title and application id.
 */
using Beltaro.Administrativo.BM.DomainApp;
using System.Data.Entity;
using Beltaro.Administrativo.BM.Domains;

namespace Beltaro.Administrativo.BM.Repository.Contracts
{
    public interface ITCSParametroAutorizacaoRepository
    {
        TcsParametroAutorizacao ObterParametro(string TituloParametro, int idTcsAplicativo);
    }
}

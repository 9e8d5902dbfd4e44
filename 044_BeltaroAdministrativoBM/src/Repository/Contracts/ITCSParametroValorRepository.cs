/*
 * Contract for reading a parameter's value, either as a single value or as a list, by parameter id
 * and idBeltaro.
 */
using Beltaro.Administrativo.BM.DomainApp;
using System.Collections.Generic;
using System.Data.Entity;
using Beltaro.Administrativo.BM.Domains;

namespace Beltaro.Administrativo.BM.Repository.Contracts
{
    public interface ITCSParametroValorRepository
    {
        TcsParametroValor ObterParametroValor(long IdParametro, int idBeltaro);
        List<TcsParametroValor> ObterListaParametroValor(long IdParametro, int idBeltaro);
    }
}

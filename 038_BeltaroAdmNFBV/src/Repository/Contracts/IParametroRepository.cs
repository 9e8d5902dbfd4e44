/*
 * Declares a lookup of a parameter by title and app id, and a lookup of parameter values by a long
 * parameter id and a second int id.
 */
using System.Collections.Generic;
using Beltaro.Adm.NF.BV.DomainApp;

namespace Beltaro.Adm.NF.BV.Repository.Contracts
{
    public interface IParametroRepository
    {
        TcsParametroAutorizacao ObterParametro(string tituloParametro, int idTcsAplicativo);

        List<TcsParametroValor> ObterParametroValor(long IdParametro, int idBeltaro);
    }
}

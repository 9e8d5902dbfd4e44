using Beltaro.Operacional.CadastroBase.BV.DomainsApp;
using System.Collections.Generic;

namespace Beltaro.Operacional.CadastroBase.BV.Repository.Interfaces
{
    public interface IParametroRepository
    {
        /// <summary>
        /// Looks up a parameter's authorization record by its title, scoped to a single application
        /// id.
        /// </summary>
        TcsParametroAutorizacao ObterParametro(string tituloParametro, int idTcsAplicativo);
        /// <summary>
        /// Returns a list, so one parameter id can carry several value records for a given
        /// idBeltaro.
        /// </summary>
        List<TcsParametroValor> ObterParametroValor(long IdParametro, int idBeltaro);
    }
}

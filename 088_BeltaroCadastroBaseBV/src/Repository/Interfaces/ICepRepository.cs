/*
 * Reads CEP records by id, either one id or a list of ids.
 */
using System.Collections.Generic;

namespace Beltaro.CadastroBase.BV.Repository.Interfaces
{
    public interface ICepRepository
    {
        DomainApp.CEP ObterCepPorId(int idCep);
        List<DomainApp.CEP> ObterCepPorId(List<int> idCep);
    }
}

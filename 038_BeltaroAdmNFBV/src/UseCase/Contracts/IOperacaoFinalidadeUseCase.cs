/*
 * Declares lookups of operation finalities by one int id or a list of ids, giving single or list
 * responses, plus repository disposal.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.UseCase.Contracts
{
    public interface IOperacaoFinalidadeUseCase
    {
        OperacaoFinalidadeListResponse ObterOperacaoFinalidadePorId(List<int> operacaoFinalidade);
        OperacaoFinalidadeResponse ObterOperacaoFinalidadePorId(int idOperacaoFinalidade);
        void DisposeRepository();
    }
}

/*
 * Declares operation-purpose lookups by one int id or by a list of ids; the list overload returns
 * a list.
 */
using Beltaro.Administrativo.BM;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.Repository.Contracts
{
    public interface IOperacaoFinalidadeRepository
    {
        List<LCF_OPERACAO_FINALIDADE> ObterOperacaoFinalidadePorId(List<int> operacaoFinalidade);

        LCF_OPERACAO_FINALIDADE ObterOperacaoFinalidadePorId(int idOperacaoFinalidade);
    }
}

/*
 * Declares fiscal classification use cases: updating the NCM of invoice fiscal items from a
 * request list, and reading classifications by one Int16 id or by a list of ids, which return a
 * single response or a list response.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Request;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.UseCase.Contracts
{
    public interface IClassificacaoFiscalNCMUseCase
    {
        ClassificacaoFiscalNCMListResponse AtualizaNCMItemFiscalNF(ClassificacaoFiscalNCMUpdateRequestList requestNotas);
        ClassificacaoFiscalResponse ObterClassificacaoFiscalPorId(Int16 idClassificacaoFiscal);
        ClassificacaoFiscalListResponse ObterClassificacaoFiscalPorId(List<Int16> idsClassificacaoFiscal);
    }
}

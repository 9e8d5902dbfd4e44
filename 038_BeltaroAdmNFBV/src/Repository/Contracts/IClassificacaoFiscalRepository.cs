/*
 * Declares classification lookups by one short id or by a list of them; the two overloads differ
 * only in parameter and return type.
 */
using System.Collections.Generic;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.Repository.Contracts
{
    public interface IClassificacaoFiscalRepository
    {
        LCF_CLASSIFICACAO_FISCAL ObterClassificacaoFiscalPorId(short idClassficacaoFiscal);

        List<LCF_CLASSIFICACAO_FISCAL> ObterClassificacaoFiscalPorId(List<short> idClassficacaoFiscal);
    }
}

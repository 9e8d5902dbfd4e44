/*
 * Declares lookup of an LCF_IMPOSTO_REGRA by description or by long id, plus save, delete and
 * update operations that each return a rule.
 */
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.Repository.Contracts
{
    public interface IImpostoRegraRepository
    {
        LCF_IMPOSTO_REGRA ObterImpostoRegraPorDescricao(string descricao);

        LCF_IMPOSTO_REGRA ObterImpostoRegraPorId(long idImpostoRegra);

        LCF_IMPOSTO_REGRA Salvar(LCF_IMPOSTO_REGRA regra);

        LCF_IMPOSTO_REGRA Excluir(LCF_IMPOSTO_REGRA regra);

        LCF_IMPOSTO_REGRA Alterar(LCF_IMPOSTO_REGRA regra);
    }
}

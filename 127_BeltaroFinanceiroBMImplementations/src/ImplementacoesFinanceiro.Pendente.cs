using System;
using Beltaro.Financeiro.BM.Contracts;

namespace Beltaro.Financeiro.BM.Implementations
{
    // No model holds a revenue/expense account suggestion set-up (an operation, purpose, branch or other party linked to
    // an account; the only account links are per fiscal item, which the callers read themselves). None is configured, so
    // the answer is the contract's "no suggestion" (null), and the callers use the fiscal item's account.
    public partial class ImplementacoesFinanceiro
    {
        public FIN_CONTA BuscaSugestaoContaReceitaDespesa(int idOperacao, int? idOperacaoFinalidade, string cnpjFilial, string cnpjPfj,
            int? filtro1 = null, int? filtro2 = null, int? filtro3 = null, int? filtro4 = null)
        {
            return null;
        }
    }
}

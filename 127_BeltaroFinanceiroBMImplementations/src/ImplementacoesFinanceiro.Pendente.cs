using System;
using Beltaro.Financeiro.BM.Contracts;

namespace Beltaro.Financeiro.BM.Implementations
{
    // The member below is not written yet: the revenue/expense account suggestion set-up has no model that shows it. It
    // refuses, so that the callers take their error path (they log and report the message) instead of posting nothing.
    public partial class ImplementacoesFinanceiro
    {
        private static NotSupportedException NaoDisponivel(string operacao)
        {
            return new NotSupportedException("A integração financeira (" + operacao + ") não está disponível: o modelo financeiro não a contém.");
        }

        public FIN_CONTA BuscaSugestaoContaReceitaDespesa(int idOperacao, int? idOperacaoFinalidade, string cnpjFilial, string cnpjPfj,
            int? filtro1 = null, int? filtro2 = null, int? filtro3 = null, int? filtro4 = null)
        {
            throw NaoDisponivel("BuscaSugestaoContaReceitaDespesa");
        }
    }
}

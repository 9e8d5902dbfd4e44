using System;
using Beltaro.Financeiro.BM.Contracts;

namespace Beltaro.Financeiro.BM.Implementations
{
    // The members below are not written yet: the revenue/expense account suggestion set-up and the store movement
    // postings (accounts, document types and the link to the store's control) have no model that shows them. Each one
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

        public void IntegraFinanceiroLoja(int idLoja, byte? lxIdTipoPgto, byte lxTipoCtrl, DateTime dataCtrl, long idControle) { throw NaoDisponivel("IntegraFinanceiroLoja"); }
        public void EstornoFinanceiroLoja(byte? lxIdTipoPgto, byte lxTipoCtrl, long idControle) { throw NaoDisponivel("EstornoFinanceiroLoja"); }
        public void IntegracaoFinanceiraLoja(Conferencia conferencia) { throw NaoDisponivel("IntegracaoFinanceiraLoja"); }
        public void EstornoFinanceiro(Conferencia conferencia) { throw NaoDisponivel("EstornoFinanceiro"); }
    }
}

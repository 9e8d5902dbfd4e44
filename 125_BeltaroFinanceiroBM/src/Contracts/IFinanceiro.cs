namespace Beltaro.Financeiro.BM.Contracts
{
    /// <summary>
    /// Contract of the financial module as the invoice rules use it: the implementation ("ImplementacoesFinanceiro"
    /// in an *.Implementations* assembly) is found at run time with ImplementationHelper. It turns an issued or
    /// received invoice into receivables/payables, cancels or deletes them, refuses (throws) when they can no longer
    /// be cancelled, and suggests the revenue/expense account of an operation.
    /// </summary>
    public partial interface IFinanceiro
    {
        void IntegracaoFinanceiraNFSaida(long idNotaFiscalSaida);
        void IntegracaoFinanceiraNFEntrada(long idNotaFiscalEntrada);
        void CancelaFinanceiroNFSaida(long idNotaFiscalSaida);
        void CancelaFinanceiroNFEntrada(long idNotaFiscalEntrada);

        /// <summary>Throws when the invoice's financial documents can no longer be cancelled (e.g. already settled).</summary>
        void VerificaPodeCancelarFinanceiroNFSaida(long idNotaFiscalSaida);
        void VerificaPodeCancelarFinanceiroNFEntrada(long idNotaFiscalEntrada);

        /// <summary>Deletes the financial documents generated for an incoming invoice.</summary>
        void ExcluiFinanceiroNota(long idNotaFiscalEntrada);

        /// <summary>
        /// The revenue or expense account suggested for an operation (and operation purpose) between the branch and
        /// the other party (by CNPJ/CPF); null when none is configured or it is inactive. The callers pass the four
        /// trailing arguments as null, so nothing in the sources tells what they narrow; they stay optional.
        /// </summary>
        FIN_CONTA BuscaSugestaoContaReceitaDespesa(int idOperacao, int? idOperacaoFinalidade, string cnpjFilial, string cnpjPfj,
            int? filtro1 = null, int? filtro2 = null, int? filtro3 = null, int? filtro4 = null);

        /// <summary>
        /// The first business day on or after the date, skipping weekends and the holidays of the country, state and
        /// municipality (0 or null: national holidays only / any country); as Beltaro.Financeiro.BM.Common.Util does.
        /// </summary>
        System.DateTime GetProximoDiaUtilComFeriado(System.DateTime data, int? idPais, int? idUf, int? idMunicipio);
    }
}

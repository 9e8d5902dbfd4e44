namespace Beltaro.Financeiro.BM.Contracts
{
    /// <summary>
    /// The store cash check's side of the financial contract (the cash check screen of Operacional.Loja.Caixa calls it):
    /// posts a store's movement of a control day to finance and reverses it.
    /// </summary>
    public partial interface IFinanceiro
    {
        /// <summary>
        /// Posts to finance the store's movement of the control: the payments of one payment type (lxTipoCtrl 1) or the
        /// cash entries (lxTipoCtrl 2, no payment type) of the control day.
        /// </summary>
        void IntegraFinanceiroLoja(int idLoja, byte? lxIdTipoPgto, byte lxTipoCtrl, System.DateTime dataCtrl, long idControle);

        /// <summary>Reverses what <see cref="IntegraFinanceiroLoja"/> posted for the control (same payment type and kind).</summary>
        void EstornoFinanceiroLoja(byte? lxIdTipoPgto, byte lxTipoCtrl, long idControle);
    }
}

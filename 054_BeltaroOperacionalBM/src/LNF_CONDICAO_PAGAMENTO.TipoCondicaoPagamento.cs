namespace Beltaro.Operacional.BM
{
    public partial class LNF_CONDICAO_PAGAMENTO
    {
        /// <summary>
        /// The kinds of payment term (LX_TIPO_COND_PAGTO) as the order-products screen's instalment simulation compares them:
        /// cash (1, "À Vista") and instalments (2, "Parcela Fixa"); the values are inferred from the LX_TIPO_COND_PAGTO domain.
        /// </summary>
        public enum TipoCondicaoPagamento
        {
            AVista = 1,
            Parcelada = 2,
        }
    }
}

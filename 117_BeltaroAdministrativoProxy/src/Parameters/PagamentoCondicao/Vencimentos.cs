namespace Beltaro.Administrativo.Proxy.Parameters.PagamentoCondicao
{
    /// <summary>
    /// One due date of a payment condition as the payment-condition service returns it: its sequence (the
    /// installment number, COD_PARCELA of the invoice installment) and the payment that settled it, if any.
    /// </summary>
    public class Vencimentos
    {
        public long Sequencia { get; set; }
        public long? IdPagamento { get; set; }
    }
}

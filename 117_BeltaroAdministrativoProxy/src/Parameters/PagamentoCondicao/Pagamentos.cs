namespace Beltaro.Administrativo.Proxy.Parameters.PagamentoCondicao
{
    /// <summary>A payment received for due dates of a payment condition (Vencimentos.IdPagamento) and its amount.</summary>
    public class Pagamentos
    {
        public long IdPagamento { get; set; }
        public decimal Valor { get; set; }
    }
}

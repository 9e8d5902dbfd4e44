/*
 * Declares the sale types used by stock calculation: sale, exchange and cancellation.
 */
namespace Beltaro.Operacional.Estoque.Calculo.BV.Common
{
    public class BasicEnuns
    {
        public enum enumTipoVenda
        {
            Venda = 1,
            Troca = 2,
            Cancelamento = 3
        }

    }
}

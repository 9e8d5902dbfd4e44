/*
 * Enumeration of seventeen named values, from Default at 0 through Kit_X_Produto at 16, each given
 * explicitly so reordering members changes no value.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.Enums
{
    public enum Abas
    {
        Default = 0,
        Loja = 1,
        Data = 2,
        Hora = 3,
        Vendedor = 4,
        Venda_Detalhada = 5,
        Devolucao = 6,
        Produto = 7,
        Tipo_Pagamento = 8,
        Tipo_Pagamento_Detalhe = 9,
        Tipo_Pagamento_Por_Terminal = 10,
        Operacao_Venda = 11,
        Mercadologico = 12,
        Operador_Caixa = 13,
        Cancelamento = 14,
        Kit = 15,
        Kit_X_Produto = 16,

    }
}

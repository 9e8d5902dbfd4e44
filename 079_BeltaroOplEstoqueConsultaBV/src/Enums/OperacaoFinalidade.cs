/*
 * Lists fiscal operation purposes as named constants whose numeric values are the operation codes.
 * Casting a stored integer such as 2000990 gives the matching member, and any other integer gives
 * an unnamed value.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.Enums
{
    public enum OperacaoFinalidade
    {
        Venda_efetuada_fora_do_Estabelecimento_2000440 = 2000440,
        Venda_de_mercadoria_recebida_em_consigMercantil_2000520 = 2000520,
        Venda_de_mercadoria_2000990 = 2000990,
        Venda_de_mercadoria_2000999 = 2000999,
        Venda_efetuada_fora_do_Estabelecimento_Loja_2198440 = 2198440,
        Venda_de_mercadoria_Cupom_Fiscal_2199990 = 2199990,
        Venda_de_mercadoria_Cupom_Fiscal_22199999 = 2199999,
        Compra_Mercadoria_1000990 = 1000990,
        Devolucao_de_Venda_de_Mercadorias_1500990 = 1500990,
        Devolucao_de_Venda_de_Mercadorias_1500999 = 1500999
    }
}

namespace Beltaro.Opl.Integracao.Zenratix.BV.Enums
{
    /// <summary>
    /// Numeric values are stored and exchanged as codes, so existing numbers must never be
    /// renumbered.
    /// </summary>
    public enum SiglaTipoPgto
    {
        //Valores de pagamento válidos no Beltaro
        CartaoCreditoPOS = 1, // Cartão de Crédito (POS)
        ChequeVista = 2, // Cheque À Vista
        Dinheiro = 3, // Dinheiro
        CartaoDebitoPOS = 4, // Cartão de Débito (POS)
        ValeFuncionario = 5, // Vale de Funcionário 
        Convenio = 6, // Convênio
        CartaoCreditoTEF = 7, // Cartão de Crédito TEF
        DuplicataBoleto = 8, // Duplicata (Boleto)
        CartaoDebitoTEF = 9,// Cartão de Débito TEF
        MoedaEstrangeira = 10,// Moeda Estrangeira
        ChequePreDatado = 11,// Cheque Pré-datado
        ValeProduto = 12, // Vale Produto
        ValePresenteResgate = 13, // Vale presente / Resgate
        Troca = 14, // Troca
        Crediario = 15, // Crediário
        BrindesDoacoes = 16,
        CrediarioBeltaro = 17, // Crediário Beltaro
        BeltaroGiftCardResgate = 18, // Beltaro GiftCard Resgate
        Arredondamento = 19, // Arredondamento
        PedidoB2CPagoNaLoja = 20, // Pedido B2C - Pago na loja
        PontosFidelidade = 21, // Pontos de Fidelidade
        TEF_1 = 22, // TEF 1
        TEF_2 = 23, // TEF 2

        //Valores de pagamento utilizados na integração com o Zenratix e válidos no Beltaro
        ValePresenteCarga = 63,
        CartaoPresenteCarga = 68,
        TrocaOMS = 69,
        TrocaOMSCredito = 70,
        PagamentoDigital = 71,
        ValeCreditoZenratix = 72,
        ValeFrete = 73,
        ValeManuseio = 74,
        ValeOmni = 75,
        PIX = 76,
        Spin = 77
    }
}

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Enums
{
    /// <summary>
    /// Codes the OMS order payment types are mapped to (parsed by name, case-insensitive; unknown names fall back to OUTROS).
    /// </summary>
    public class Enums
    {
        /// <summary>Payment form (LJV_PEDIDO_PGTO.LX_FORMA_PAGAMENTO), the NF-e payment form codes.</summary>
        public enum FormaPgto
        {
            DINHEIRO = 1,
            CHEQUE = 2,
            CARTAO_CREDITO = 3,
            CREDIT_CARD = 3,
            CARTAO_DEBITO = 4,
            DEBIT_CARD = 4,
            CREDITO_LOJA = 5,
            VALE_ALIMENTACAO = 10,
            VALE_REFEICAO = 11,
            VALE_PRESENTE = 12,
            GIFT_CARD = 12,
            VALE_COMBUSTIVEL = 13,
            DUPLICATA_MERCANTIL = 14,
            BOLETO = 15,
            BANK_SLIP = 15,
            DEPOSITO = 16,
            PIX = 17,
            TRANSFERENCIA = 18,
            CASHBACK = 19,
            SEM_PAGAMENTO = 90,
            OUTROS = 99
        }

        /// <summary>Card brand (LJV_PEDIDO_PGTO.LX_BANDEIRA_OPERADORA_CARTAO), the codes of LX_BANDEIRA_OPERADORA_CARTAO.</summary>
        public enum Bandeira
        {
            VISA = 1,
            MASTERCARD = 2,
            MASTER = 2,
            AMEX = 3,
            AMERICANEXPRESS = 3,
            SOROCRED = 4,
            DINERS = 5,
            DINERSCLUB = 5,
            ELO = 6,
            HIPERCARD = 7,
            AURA = 8,
            CABAL = 9,
            NAO_SE_APLICA = 98,
            OUTROS = 99
        }
    }
}

/*
 * Plain data carrier with auto-properties only. It holds one payment line flattened together with
 * its sale's header, payment type, card, TEF and cheque details, the branch CNPJ, and the
 * consumer's documents and address, plus the sale's items in PagamentoItem.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Contracts
{
    /// <summary>
    /// One payment of a store sale as the finance module receives it: the payment columns (LJV_ATENDIMENTO_PGTO),
    /// the sale and payment type it belongs to, the branch CNPJ and the consumer data of the sale.
    /// </summary>
    public class Pagamento
    {
        public int ID_BELTARO { get; set; }
        public long ID_ATENDIMENTO { get; set; }
        public long ID_ATENDIMENTO_PGTO { get; set; }
        public long? ID_ATENDIMENTO_PGTO_DESTINO { get; set; }
        public string NUMERO_ATENDIMENTO { get; set; }
        public int ID_LOJA { get; set; }
        public int? ID_OPERACAO_VENDA { get; set; }
        public byte LX_TIPO_ATENDIMENTO { get; set; }
        public DateTime DATA_ATENDIMENTO { get; set; }
        public bool ATENDIMENTO_GERA { get; set; }
        public decimal? VALOR_TOTAL { get; set; }
        public byte? LX_ID_TIPO_PGTO { get; set; }
        public byte? LX_ID_TIPO_PGTO_ORIGEM { get; set; }
        public string SIGLA_TIPO_PGTO { get; set; }
        public string DESC_TIPO_PGTO { get; set; }
        /// <summary>
        /// TIPO_A_VISTA, POSSUI_TEF and PERMITE_DEVOLUCAO are plain bools, so a payment built
        /// without them reads false for all three.
        /// </summary>
        public bool TIPO_A_VISTA { get; set; }
        public bool POSSUI_TEF { get; set; }
        public bool PERMITE_DEVOLUCAO { get; set; }
        public string AGENCIA { get; set; }
        public string BANCO { get; set; }
        public string CHEQUE_CARTAO { get; set; }
        public string CHEQUE_DIGITO { get; set; }
        public string CONTA_CORRENTE { get; set; }
        /// <summary>
        /// Nullable like VALOR and VALOR_MOEDA below; a payment built without them carries null,
        /// not 0.
        /// </summary>
        public decimal? COTACAO { get; set; }
        public DateTime? DATA_HORA_TEF { get; set; }
        public short? ID_ADM_CARTAO { get; set; }
        public string COD_ADM_CARTAO { get; set; }
        public string ID_BANDEIRA_TEF { get; set; }
        public int? ID_CONDICAO_PAGAMENTO { get; set; }
        public long? ID_ECF_OPERACAO { get; set; }
        public short? ID_MOEDA_INDICADOR { get; set; }
        public string ID_REDE_CONTROLADORA { get; set; }
        public string LX_COD_TEF_REDE { get; set; }
        public string NSU_TEF { get; set; }
        public string NUMERO_TITULO { get; set; }
        /// <summary>
        /// PARCELA and PARCELAS_CARTAO are non-nullable, so a payment built without them reads 0
        /// for both.
        /// </summary>
        public int PARCELA { get; set; }
        public short PARCELAS_CARTAO { get; set; }
        public decimal? TROCO { get; set; }
        public decimal? VALOR { get; set; }
        public decimal? VALOR_MOEDA { get; set; }
        /// <summary>
        /// Non-nullable, so an unset due date is DateTime.MinValue, unlike DATA_HORA_TEF, which can
        /// be null.
        /// </summary>
        public DateTime VENCIMENTO { get; set; }
        public string ID_TRANSACAO { get; set; }
        public string ID_PEDIDO_DIGITAL { get; set; }
        public string FILIAL_CPF_CNPJ { get; set; }
        /// <summary>
        /// Starts null because nothing here creates it; each PagamentoItem gives only the item key
        /// and its type code.
        /// </summary>
        public List<PagamentoItem> PagamentoItem_LISTA { get; set; }

        /// <summary>
        /// The consumer fields are strings or nullable numbers, so a payment built without consumer
        /// data leaves all of them null.
        /// </summary>
        public string CONSUMIDOR_CPF_CNPJ_NOTA_ELET { get; set; }
        public string CONSUMIDOR_CPF_CNPJ { get; set; }
        public string ConsumidorEndBairro { get; set; }
        public string ConsumidorEndCep { get; set; }
        public string ConsumidorEndComplemento { get; set; }
        public string ConsumidorEndDescMunicipio { get; set; }
        public string ConsumidorEndEmail { get; set; }
        public int? ConsumidorEndIdCep { get; set; }
        public short? ConsumidorEndIdPais { get; set; }
        public string ConsumidorEndLogradouro { get; set; }
        public string ConsumidorEndNumero { get; set; }
        public string ConsumidorEndSiglaUF { get; set; }
        public string ConsumidorEndTelefone { get; set; }
        public string ConsumidorNomeFantasiaApelido { get; set; }
        public string ConsumidorRazaoSocialNomeCompleto { get; set; }
    }

    /// <summary>An item of the sale a payment belongs to.</summary>
    public class PagamentoItem
    {
        public long ID_ATENDIMENTO_ITEM { get; set; }
        /// <summary>
        /// A byte, so an item built without it carries 0.
        /// </summary>
        public byte LX_TIPO_ITEM { get; set; }
    }
}

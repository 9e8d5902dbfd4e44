/*
 * Carries one payment record back to callers as a flat data contract with no behaviour of its own.
 * Its fields cover the amount and due date, cheque and bank details, card and TEF data, wallet
 * details, Mfe identifiers, and origin and destination store data. Nullable members can come back
 * absent. Non-nullable numbers and dates take their type defaults when a value is not sent, such
 * as 0 or DateTime.MinValue.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.Atendimento
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Name = "AtendimentoPgtoResponseData", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response")]
    public class AtendimentoPgtoResponseData
    {
        [DataMember]
        public int IdBeltaro { get; set; }
        [DataMember]
        public int? IdCondicaoPagamento { get; set; }
        /// <summary>
        /// Byte-sized code, so only values from 0 to 255 fit; a missing value reads as 0.
        /// </summary>
        [DataMember]
        public byte LxIdTipoPgto { get; set; }
        [DataMember]
        public short? IdAdmCartao { get; set; }
        [DataMember]
        public short? IdMoedaIndicador { get; set; }
        [DataMember]
        public string LxCodTefRede { get; set; }
        /// <summary>
        /// Parcela is an int while ParcelasCartao is a short, so the two counts have different
        /// ranges.
        /// </summary>
        [DataMember]
        public int Parcela { get; set; }
        /// <summary>
        /// Valor, Troco, Cotacao and ValorMoeda are nullable decimals, so an absent value stays
        /// null instead of reading as 0.
        /// </summary>
        [DataMember]
        public decimal? Valor { get; set; }
        /// <summary>
        /// Vencimento is not nullable, so a missing value deserializes as DateTime.MinValue;
        /// DataHoraTef and DataPagamento stay null instead.
        /// </summary>
        [DataMember]
        public DateTime Vencimento { get; set; }
        [DataMember]
        public string Banco { get; set; }
        [DataMember]
        public string Agencia { get; set; }
        [DataMember]
        public string ContaCorrente { get; set; }
        [DataMember]
        public string NumeroTitulo { get; set; }
        [DataMember]
        public string ChequeDigito { get; set; }
        [DataMember]
        public string ChequeCartao { get; set; }
        [DataMember]
        public string IdRedeControladora { get; set; }
        [DataMember]
        public string IdBandeiraTef { get; set; }
        [DataMember]
        public string NsuTef { get; set; }
        [DataMember]
        public DateTime? DataHoraTef { get; set; }
        [DataMember]
        public short ParcelasCartao { get; set; }
        [DataMember]
        public decimal? Troco { get; set; }
        [DataMember]
        public decimal? Cotacao { get; set; }
        [DataMember]
        public decimal? ValorMoeda { get; set; }
        /// <summary>
        /// Byte-sized like LxIdTipoPgto, so a missing value reads as 0 and cannot be told apart
        /// from an explicit 0.
        /// </summary>
        [DataMember]
        public byte LxStatusConferencia { get; set; }
        [DataMember]
        public long IdAtendimento { get; set; }
        /// <summary>
        /// IdAtendimentoPgto is a long, the same type as IdsAtendimentoPgto and IdAtendimentoPgto
        /// in the Conferencia requests, so values can be passed into them directly.
        /// </summary>
        [DataMember]
        public long IdAtendimentoPgto { get; set; }
        /// <summary>
        /// Nullable, unlike IdAtendimentoPgto, so this link can be absent.
        /// </summary>
        [DataMember]
        public long? IdAtendimentoPgtoDestino { get; set; }
        [DataMember]
        public long? IdEcfOperacao { get; set; }
        /// <summary>
        /// The card fields are strings, so leading zeros in the BIN or in the last four digits are
        /// kept, for example "0042".
        /// </summary>
        [DataMember]
        public string BinCartao { get; set; }
        [DataMember]
        public string UltimosQuatroDigitosCartao { get; set; }
        [DataMember]
        public string ValidadeCartao { get; set; }
        [DataMember]
        public string NomeClienteCartao { get; set; }
        [DataMember]
        public long? IdPagamentoMfe { get; set; }
        [DataMember]
        public long? IdFilaMfe { get; set; }
        [DataMember]
        public int? IdReferenciaMfe { get; set; }
        [DataMember]
        public int? LxIndicaCartaoConciliadoMfe { get; set; }
        [DataMember]
        public int? IdContratoCreditoDependente { get; set; }
        [DataMember]
        public string IdTransacao { get; set; }
        [DataMember]
        public string IdPedidoDigital { get; set; }
        /// <summary>
        /// The wallet fields are free text, and null when not sent.
        /// </summary>
        [DataMember]
        public string WalletCnpj { get; set; }
        [DataMember]
        public string WalletTradingName { get; set; }
        [DataMember]
        public short? LxPayHub { get; set; }
        [DataMember]
        public string WalletPaymentMethod { get; set; }
        [DataMember]
        public int? LxBandeiraOperadoraCartao { get; set; }
        [DataMember]
        public int? LxFormaPagamentoOrigem { get; set; }
        [DataMember]
        public DateTime? DataPagamento { get; set; }
        /// <summary>
        /// The store and terminal codes are strings, so leading zeros survive, for example "007".
        /// </summary>
        [DataMember]
        public string CodLojaDestino { get; set; }
        [DataMember]
        public string CnpjLojaOrigem { get; set; }
        [DataMember]
        public string UfLojaOrigem { get; set; }
        [DataMember]
        public string CodTerminalOrigem { get; set; }
    }
}

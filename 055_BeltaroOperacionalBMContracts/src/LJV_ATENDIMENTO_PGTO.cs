/*
 * Carries one row's column values as plain auto-properties with no behaviour or validation, so
 * whatever maps the entity fills and reads it field by field.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Contracts
{
    /// <summary>
    /// Contract copy of the operational entity LJV_ATENDIMENTO_PGTO (its columns, without navigations), as IOperacional hands it across modules.
    /// </summary>
    public class LJV_ATENDIMENTO_PGTO
    {
        /// <summary>
        /// Non-nullable value properties such as this one read as 0 when never assigned, so an
        /// unset key cannot be told apart from a real zero.
        /// </summary>
        public Int32 ID_BELTARO { get; set; }
        public Int64 ID_ATENDIMENTO_PGTO { get; set; }
        public Int64 ID_ATENDIMENTO { get; set; }
        public Int32? ID_CONDICAO_PAGAMENTO { get; set; }
        /// <summary>
        /// Byte limits the stored code to 0–255; code assigning a wider integer must narrow it.
        /// </summary>
        public Byte LX_ID_TIPO_PGTO { get; set; }
        public Int16? ID_ADM_CARTAO { get; set; }
        public Int16? ID_MOEDA_INDICADOR { get; set; }
        public Int64? ID_ECF_OPERACAO { get; set; }
        public Int64? ID_ATENDIMENTO_PGTO_DESTINO { get; set; }
        public String LX_COD_TEF_REDE { get; set; }
        public Int32 PARCELA { get; set; }
        /// <summary>
        /// Nullable, so an unset amount stays null instead of reading as 0.00.
        /// </summary>
        public Decimal? VALOR { get; set; }
        /// <summary>
        /// Unlike DATA_HORA_TEF and DATA_PAGAMENTO, this DateTime is non-nullable and holds
        /// DateTime.MinValue when never assigned.
        /// </summary>
        public DateTime VENCIMENTO { get; set; }
        public String BANCO { get; set; }
        public String AGENCIA { get; set; }
        public String CONTA_CORRENTE { get; set; }
        public String NUMERO_TITULO { get; set; }
        public String CHEQUE_DIGITO { get; set; }
        public String CHEQUE_CARTAO { get; set; }
        public String ID_REDE_CONTROLADORA { get; set; }
        public String ID_BANDEIRA_TEF { get; set; }
        public String NSU_TEF { get; set; }
        public DateTime? DATA_HORA_TEF { get; set; }
        /// <summary>
        /// Int16 caps this count at 32767, while PARCELA above is an Int32.
        /// </summary>
        public Int16 PARCELAS_CARTAO { get; set; }
        public Decimal? TROCO { get; set; }
        public Decimal? COTACAO { get; set; }
        public Decimal? VALOR_MOEDA { get; set; }
        /// <summary>
        /// Non-nullable Byte, so an unset status reads as 0.
        /// </summary>
        public Byte LX_STATUS_CONFERENCIA { get; set; }
        public String BIN_CARTAO { get; set; }
        public String ULTIMOS_QUATRO_DIGITOS_CARTAO { get; set; }
        public String VALIDADE_CARTAO { get; set; }
        public String NOME_CLIENTE_CARTAO { get; set; }
        public Int64? ID_PAGAMENTO_MFE { get; set; }
        public Int64? ID_FILA_MFE { get; set; }
        public Int32? ID_REFERENCIA_MFE { get; set; }
        public Int32? LX_INDICA_CARTAO_CONCILIADO_MFE { get; set; }
        public Int32? ID_CONTRATO_CREDITO_DEPENDENTE { get; set; }
        public String ID_TRANSACAO { get; set; }
        public String ID_PEDIDO_DIGITAL { get; set; }
        public String WALLET_CNPJ { get; set; }
        public String WALLET_TRADING_NAME { get; set; }
        public Int16? LX_PAY_HUB { get; set; }
        public String WALLET_PAYMENT_METHOD { get; set; }
        public Int32? LX_FORMA_PAGAMENTO_ORIGEM { get; set; }
        public Int32? LX_BANDEIRA_OPERADORA_CARTAO { get; set; }
        public DateTime? DATA_PAGAMENTO { get; set; }
        public String COD_LOJA_DESTINO { get; set; }
        public String CNPJ_LOJA_ORIGEM { get; set; }
        public String UF_LOJA_ORIGEM { get; set; }
        /// <summary>
        /// String properties such as this one carry no length or format checks and stay null unless
        /// set.
        /// </summary>
        public String COD_TERMINAL_ORIGEM { get; set; }
    }
}

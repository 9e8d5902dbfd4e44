/*
 * Plain data carrier with auto-properties only for a payment condition: its codes, validity dates,
 * value and instalment limits, due-day and fixed-day rules, discount, charge and reparcelling
 * settings, and its instalments.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Contracts
{
    /// <summary>
    /// Contract copy of the operational entity LNF_CONDICAO_PAGAMENTO (its columns, without navigations), as IOperacional hands it across modules. Instalments go in LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA.
    /// </summary>
    public class LNF_CONDICAO_PAGAMENTO
    {
        public int ID_BELTARO { get; set; }
        public int ID_CONDICAO_PAGAMENTO { get; set; }
        public short ID_DOCUMENTO_TIPO { get; set; }
        public string CODIGO_COND_PAGTO { get; set; }
        public string DESC_CONDICAO_PGTO { get; set; }
        public DateTime? DATA_CRIACAO { get; set; }
        /// <summary>
        /// DATA_ATIVAR and DATA_DESATIVAR are both optional, and no check here keeps one before the
        /// other. The same holds for the minimum and maximum pairs that follow.
        /// </summary>
        public DateTime? DATA_ATIVAR { get; set; }
        public DateTime? DATA_DESATIVAR { get; set; }
        public decimal? VALOR_MINIMO { get; set; }
        public decimal? VALOR_MAXIMO { get; set; }
        public short? PARCELAS_MINIMO { get; set; }
        public short? PARCELAS_MAXIMO { get; set; }
        public short? PARCELAS_SUGESTAO { get; set; }
        public int? DIAS_VENCIMENTO { get; set; }
        public int? DIAS_ENTRE_PARCELAS { get; set; }
        public int? TOLERANCIA_VENCIMENTO { get; set; }
        public decimal? TOLERANCIA_PORCENTAGEM { get; set; }
        public byte LX_TIPO_COND_PAGTO { get; set; }
        public int? DIA_FIXO_1 { get; set; }
        public int? DIA_FIXO_2 { get; set; }
        public int? DIA_FIXO_SEMANA_1 { get; set; }
        public int? DIA_FIXO_SEMANA_2 { get; set; }
        public int? DIAS_MEDIO { get; set; }
        public int? DIAS_DESCONTO_VENCTO { get; set; }
        public decimal? PORC_DESCONTO_VENCTO { get; set; }
        public decimal? PORC_ENCARGO_TOTAL { get; set; }
        public decimal? PORC_DESCONTO_TOTAL { get; set; }
        public decimal? VALOR_REPARCELAR_ABAIXO { get; set; }
        public int? PARCELAS_REPARCELAR_ABAIXO { get; set; }
        public decimal? VALOR_REPARCELAR_ACIMA { get; set; }
        public int? PARCELAS_REPARCELAR_ACIMA { get; set; }
        /// <summary>
        /// These three flags are non-nullable bools and read false when not set.
        /// </summary>
        public bool INDICA_VENCIMENTO_VARIAVEL { get; set; }
        public bool UTILIZA_EM_COMPRAS { get; set; }
        public bool UTILIZA_EM_VENDAS { get; set; }
        public short? ID_MOEDA_INDICADOR { get; set; }
        public int LX_COND_PAGTO_STATUS { get; set; }
        /// <summary>
        /// Kept apart from ID_DOCUMENTO_TIPO above; each instalment row also carries its own
        /// ID_DOCUMENTO_TIPO.
        /// </summary>
        public short ID_DOCUMENTO_TIPO_PARCELA { get; set; }
        public int? EX_ID_CONDICAO_PAGAMENTO { get; set; }
        public int? ID_GPECON_FILTRO { get; set; }
        public DateTime? DATA_ULTIMA_ATUALIZACAO { get; set; }
        public byte? LX_FORMA_PAGAMENTO_NFE { get; set; }
        /// <summary>
        /// Starts null. Each instalment refers back through ID_CONDICAO_PAGAMENTO and ID_BELTARO,
        /// and nothing here keeps those in step with this header.
        /// </summary>
        public List<LNF_CONDICAO_PAGAMENTO_PARCELA> LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA { get; set; }
    }
}

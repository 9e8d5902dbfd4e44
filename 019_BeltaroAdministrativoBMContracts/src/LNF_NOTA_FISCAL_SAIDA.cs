/*
 * Holds one exit nota fiscal as plain properties: parties, dates, numbering, totals, transport and
 * status fields. Single navigations point to the filial, the parties, the operation and the
 * payment condition. Its rateio and fatura lists point to records that carry this nota's
 * ID_NOTA_FISCAL_SAIDA. No value is derived or checked.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Contracts
{
    /// <summary>
    /// Contract copy of the administrative model's LNF_NOTA_FISCAL_SAIDA (Beltaro.Administrativo.BM): the same column properties,
    /// without mapping; navigations hold contract objects and stay null unless the caller fills them.
    /// </summary>
    public class LNF_NOTA_FISCAL_SAIDA
    {

        #region Generated Properties

        public int ID_BELTARO { get; set; }
        /// <summary>
        /// The long key matches the long? ID_NOTA_FISCAL_SAIDA of LNF_NOTA_FISCAL_RATEIO and the
        /// Int64 one of LNF_NOTA_FISCAL_SAIDA_FATURA. Those two types use it to point back here.
        /// </summary>
        public long ID_NOTA_FISCAL_SAIDA { get; set; }
        public short ID_DOCUMENTO_TIPO { get; set; }
        public int ID_FILIAL_PFJ { get; set; }
        /// <summary>
        /// ID_OPERACAO_FINALIDADE and ID_CONDICAO_PAGAMENTO share names with the
        /// LCF_OPERACAO_FINALIDADE and LNF_CONDICAO_PAGAMENTO navigations. Setting one does not set
        /// or update the other.
        /// </summary>
        public int ID_OPERACAO_FINALIDADE { get; set; }
        public string NATUREZA_OPERACAO { get; set; }
        public int ID_PFJ_EMISSOR { get; set; }
        public int ID_PFJ_DESTINATARIO { get; set; }
        public int? ID_PFJ_SACADO { get; set; }
        public int? ID_PFJ_A_ORDEM { get; set; }
        public int? ID_CONDICAO_PAGAMENTO { get; set; }
        public bool INDICA_CONSUMO_FINAL { get; set; }
        public short? LX_ORIGEM_NF { get; set; }
        public short? LX_FINALIDADE_EMISSAO_NF { get; set; }
        public short LX_INDICADOR_PRESENCA { get; set; }
        public DateTime? DATA_FISCAL { get; set; }
        public DateTime? DATA_EMISSAO { get; set; }
        public DateTime? DATA_ENTRADA_SAIDA { get; set; }
        public int ID_DOC_SERIE { get; set; }
        public string NF_SERIE { get; set; }
        /// <summary>
        /// NF_NUMERO and NF_SERIE are separate fields, and NF_NUMERO is nullable. A nota can
        /// therefore be held with no number yet.
        /// </summary>
        public long? NF_NUMERO { get; set; }
        public string NF_DANFE_CHAVE { get; set; }
        public long? EX_ID_MID_NF { get; set; }
        /// <summary>
        /// The totals, freight, discounts and additions are separate nullable decimals.
        /// VALOR_TOTAL_NF is never computed from the others, so it holds only what the caller
        /// stores.
        /// </summary>
        public decimal? VALOR_TOTAL_NF { get; set; }
        public byte LX_MODALIDADE_FRETE { get; set; }
        public decimal? VALOR_FRETE { get; set; }
        public decimal? VALOR_SEGURO { get; set; }
        public decimal? VALOR_DESPESA { get; set; }
        public decimal? VALOR_DESCONTO_ITEM { get; set; }
        public decimal? VALOR_DESCONTO_NF { get; set; }
        public decimal? VALOR_ACRESCIMO_ITEM { get; set; }
        public decimal? VALOR_ACRESCIMO_NF { get; set; }
        public decimal? VALOR_IMPOSTO_AGREGADO { get; set; }
        public string OBS_NOTA_FISCAL { get; set; }
        public string OBS_SISTEMA { get; set; }
        public short? LX_STATUS_NFE { get; set; }
        public int? QTDE_VOLUMES { get; set; }
        public string ESPECIE_VOLUMES { get; set; }
        public string NUMERO_VOLUMES { get; set; }
        public string MARCA_VOLUMES { get; set; }
        public decimal? PESO_BRUTO { get; set; }
        public string PLACA_VEICULO { get; set; }
        public string UF_PLACA_VEICULO { get; set; }
        public int? ID_TRANSPORTADORA { get; set; }
        public int? ID_REDESPACHO { get; set; }
        /// <summary>
        /// Non-nullable flags and statuses such as INDICA_NF_INTEGRADA and
        /// LX_STATUS_INTEGRACAO_FISCAL read as false or 0 when unset.
        /// </summary>
        public bool INDICA_NF_INTEGRADA { get; set; }
        public DateTime? DATA_HORA_AUTORIZACAO_NFE { get; set; }
        public int? EX_ID_LOJA { get; set; }
        public short LX_STATUS_INTEGRACAO_FISCAL { get; set; }
        public string MOTIVO_CANCELAMENTO { get; set; }
        /// <summary>
        /// The cancellation fields are nullable and independent of LX_STATUS_NFE. No code here
        /// keeps them consistent.
        /// </summary>
        public DateTime? DATA_HORA_CANCELAMENTO { get; set; }
        public string PROTOCOLO_AUTORIZACAO { get; set; }
        public string PROTOCOLO_CANCELAMENTO { get; set; }
        public int? ID_REGISTRO_EXPORTACAO { get; set; }
        public short? ID_UF_EMBARQUE { get; set; }
        public string LOCAL_EMBARQUE { get; set; }
        public string LOCAL_DESPACHO { get; set; }
        public bool INDICA_CERTIFICADO_A3 { get; set; }
        public short? LX_INDICADOR_FORMA_PGTO { get; set; }
        public int? ID_PFJ_ENDERECO_COLETA { get; set; }
        public int? ID_PFJ_ENDERECO_ENTREGA { get; set; }
        public int? ID_PFJ_ENDERECO_DESTINATARIO { get; set; }
        public bool INDICA_NF_GERA { get; set; }
        public short? LX_INDICADOR_INTERMEDIADOR { get; set; }
        public int? ID_INTERMEDIADOR_TRANSACAO { get; set; }
        public string OBS_NOTA_FISCAL_FISCO { get; set; }
        public string OBS_NOTA_FISCAL_FISCO_SISTEMA { get; set; }
        public short? LX_TIPO_NOTA_DEBITO { get; set; }
        public short? LX_TIPO_NOTA_CREDITO { get; set; }
        public DateTime? DATA_PREV_ENTREGA { get; set; }

        #endregion

        #region Extra Properties

        public TBC_FILIAL TBC_FILIAL { get; set; }
        /// <summary>
        /// Four navigations are typed TBC_PFJ. EMISSOR and DESTINATARIO share names with
        /// ID_PFJ_EMISSOR and ID_PFJ_DESTINATARIO, while the names TBC_PFJ and TBC_PFJ1 tie them to
        /// no column.
        /// </summary>
        public TBC_PFJ EMISSOR { get; set; }
        public TBC_PFJ DESTINATARIO { get; set; }
        public TBC_PFJ TBC_PFJ { get; set; }
        public TBC_PFJ TBC_PFJ1 { get; set; }
        public LCF_OPERACAO_FINALIDADE LCF_OPERACAO_FINALIDADE { get; set; }
        public LNF_CONDICAO_PAGAMENTO LNF_CONDICAO_PAGAMENTO { get; set; }
        /// <summary>
        /// Both lists are null until filled, so enumerate them only after a null check.
        /// </summary>
        public IEnumerable<LNF_NOTA_FISCAL_RATEIO> LNF_NOTA_FISCAL_RATEIO_LISTA { get; set; }
        public IEnumerable<LNF_NOTA_FISCAL_SAIDA_FATURA> LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA { get; set; }

        #endregion

    }
}

/*
 * Plain data carrier with auto-properties only and no behaviour: the header of a manifest to be
 * generated, with its dates, document and operation keys, freight and volume data, invoice fields
 * and the list of its items.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Contracts
{
    /// <summary>
    /// Contract copy of the operational entity GERA_ROMANEIO (its columns, without navigations), as IOperacional hands it across modules. Items go in GERA_ROMANEIO_ITEM_LISTA.
    /// </summary>
    public class GERA_ROMANEIO
    {
        public int ID_GERA_ROMANEIO { get; set; }
        public int ID_BELTARO { get; set; }
        public DateTime DATA_ROMANEIO { get; set; }
        /// <summary>
        /// DATA_ROMANEIO and DATA_STK_MOV are non-nullable, so a header built without them carries
        /// DateTime.MinValue rather than null; the optional dates further down are DateTime?.
        /// </summary>
        public DateTime DATA_STK_MOV { get; set; }
        public byte LX_TIPO_EMISSAO { get; set; }
        public byte LX_MODALIDADE_FRETE { get; set; }
        /// <summary>
        /// The freight, insurance and expense values are nullable and may stay null, whereas the
        /// byte and Int16 codes around them read 0 when not set.
        /// </summary>
        public decimal? VALOR_FRETE { get; set; }
        public decimal? VALOR_SEGURO { get; set; }
        public decimal? VALOR_DESPESA { get; set; }
        public Int32? QTDE_VOLUMES { get; set; }
        public string ESPECIE_VOLUMES { get; set; }
        public string NUMERO_VOLUMES { get; set; }
        public string MARCA_VOLUMES { get; set; }
        public string PLACA_VEICULO { get; set; }
        public string UF_PLACA_VEICULO { get; set; }
        public string OBS_NOTA_FISCAL { get; set; }
        public short? LX_STATUS_NFE { get; set; }
        public long? NF_NUMERO { get; set; }
        public string NR_AVISO_RECEBTO { get; set; }
        public string NF_SERIE { get; set; }
        public string NF_DANFE_CHAVE { get; set; }
        public long? EX_ID_NOTA_FISCAL_SAIDA { get; set; }
        public long? EX_ID_NOTA_FISCAL_ENTRADA { get; set; }
        public Int16 ID_DOCUMENTO_TIPO { get; set; }
        public int ID_OPERACAO_FINALIDADE { get; set; }
        public string CNPJ_FILIAL_ROMANEIO { get; set; }
        public string CNPJ_TRANSPORTADORA { get; set; }
        public int ID_LOJA_ROMANEIO { get; set; }
        public string CPF_CNPJ_TERCEIRO { get; set; }
        public DateTime? DATA_EMISSAO_NF { get; set; }
        public string SIGLA_UF_EMBARQUE { get; set; }
        public string LOCAL_EMBARQUE { get; set; }
        public string LOCAL_DESPACHO { get; set; }
        public Int32? ID_CONDICAO_PAGAMENTO { get; set; }
        public bool INDICA_NF_GERA { get; set; }
        public Int32? ID_INTERMEDIADOR_TRANSACAO_OPL { get; set; }
        public Int16? LX_INDICADOR_INTERMEDIADOR { get; set; }
        /// <summary>
        /// Like GERA_ROMANEIO_ITEM_LISTA, this list starts null because the class has no
        /// constructor or initializer.
        /// </summary>
        public List<string> OBS_LOG_ERRO { get; set; }
        public Int32? ID_TAB_PRECO { get; set; }
        public DateTime? DATA_PREV_ENTREGA { get; set; }
        /// <summary>
        /// Each item carries its own ID_GERA_ROMANEIO, and nothing in this class keeps those values
        /// equal to the header's ID_GERA_ROMANEIO.
        /// </summary>
        public List<GERA_ROMANEIO_ITEM> GERA_ROMANEIO_ITEM_LISTA { get; set; }
    }
}

/*
 * Carries one LNF_NOTA_FISCAL_ENTRADA record as a plain data object with public get/set properties
 * and no behavior. The first region holds column values, and the second holds related contract
 * objects and child lists. Nothing here validates values or keeps the ID properties in step with
 * the related objects, so a caller that fills both must keep them consistent.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Contracts
{
    /// <summary>
    /// Contract copy of the administrative model's LNF_NOTA_FISCAL_ENTRADA (Beltaro.Administrativo.BM): the same column properties,
    /// without mapping; navigations hold contract objects and stay null unless the caller fills them.
    /// </summary>
    public class LNF_NOTA_FISCAL_ENTRADA
    {

        #region Generated Properties

        /// <summary>
        /// Non-nullable value-type properties like this one are 0 (or false for Boolean) on a new
        /// instance, so an unset value cannot be told apart from a real zero.
        /// </summary>
        public Int32 ID_BELTARO { get; set; }
        /// <summary>
        /// This is the only Int64 among the ID_ properties and is not nullable, so it reads 0 until
        /// a caller assigns it.
        /// </summary>
        public Int64 ID_NOTA_FISCAL_ENTRADA { get; set; }
        public Int16 ID_DOCUMENTO_TIPO { get; set; }
        public Int32 ID_FILIAL_PFJ { get; set; }
        /// <summary>
        /// Nullable IDs like this one stay null when unset, unlike ID_BELTARO, ID_DOCUMENTO_TIPO
        /// and ID_FILIAL_PFJ above.
        /// </summary>
        public Int32? ID_OPERACAO_FINALIDADE { get; set; }
        public String NATUREZA_OPERACAO { get; set; }
        public Int32? ID_PFJ_EMISSOR { get; set; }
        public Int32? ID_PFJ_DESTINATARIO { get; set; }
        public Int32? ID_PFJ_SACADO { get; set; }
        public Int32? ID_PFJ_A_ORDEM { get; set; }
        public Int32? ID_DOC_SERIE { get; set; }
        public Int32? NR_AVISO_RECEBTO { get; set; }
        public Int16? LX_ORIGEM_NF { get; set; }
        public String NF_SERIE { get; set; }
        public Int64? NF_NUMERO { get; set; }
        public String NF_DANFE_CHAVE { get; set; }
        public Int64? EX_ID_MID_NF { get; set; }
        public Int32? ID_MODELO_FISCAL { get; set; }
        public Int32? ID_CONDICAO_PAGAMENTO { get; set; }
        public Int16? LX_FINALIDADE_EMISSAO_NF { get; set; }
        /// <summary>
        /// LX_INDICADOR_PRESENCA, LX_MODALIDADE_FRETE and LX_STATUS_INTEGRACAO_FISCAL are the only
        /// non-nullable LX_ fields, so they read 0 when never set, while the other LX_ fields read
        /// null.
        /// </summary>
        public Int16 LX_INDICADOR_PRESENCA { get; set; }
        /// <summary>
        /// Because the type is Byte, only values from 0 to 255 fit; LX_STATUS_RECEBIMENTO is the
        /// other Byte-typed field.
        /// </summary>
        public Byte LX_MODALIDADE_FRETE { get; set; }
        public DateTime? DATA_FISCAL { get; set; }
        public DateTime? DATA_EMISSAO { get; set; }
        public DateTime? DATA_ENTRADA_SAIDA { get; set; }
        /// <summary>
        /// Every VALOR_ amount is a nullable Decimal, and nothing here checks that VALOR_TOTAL_NF
        /// agrees with the other amounts, so a null or mismatched total passes through unchanged.
        /// </summary>
        public Decimal? VALOR_TOTAL_NF { get; set; }
        public Decimal? VALOR_FRETE { get; set; }
        public Decimal? VALOR_SEGURO { get; set; }
        public Decimal? VALOR_DESPESA { get; set; }
        public Decimal? VALOR_DESCONTO_ITEM { get; set; }
        public Decimal? VALOR_DESCONTO_NF { get; set; }
        public Decimal? VALOR_ACRESCIMO_ITEM { get; set; }
        public Decimal? VALOR_ACRESCIMO_NF { get; set; }
        public Decimal? VALOR_IMPOSTO_AGREGADO { get; set; }
        public String OBS_NOTA_FISCAL { get; set; }
        public String OBS_SISTEMA { get; set; }
        /// <summary>
        /// INDICA_ flags are non-nullable Boolean and read false until set.
        /// </summary>
        public Boolean INDICA_NF_PROPRIA { get; set; }
        public String CNPJ_EMISSOR { get; set; }
        public String CNPJ_DESTINATARIO { get; set; }
        public Byte? LX_STATUS_RECEBIMENTO { get; set; }
        public Int16? LX_STATUS_NFE { get; set; }
        public String ECF_MODELO { get; set; }
        public Int32? ECF_NR_ORDEM { get; set; }
        public Int32? ECF_NR_COO { get; set; }
        public String ECF_CHAVE_NFE_LOJA { get; set; }
        public Int32? ID_TRANSPORTADORA { get; set; }
        public Int32? ID_REDESPACHO { get; set; }
        public Boolean INDICA_NF_INTEGRADA { get; set; }
        public Int32? EX_ID_LOJA { get; set; }
        public DateTime? DATA_HORA_AUTORIZACAO_NFE { get; set; }
        public Int16 LX_STATUS_INTEGRACAO_FISCAL { get; set; }
        public Boolean INDICA_NF_IMPORTACAO { get; set; }
        public String MOTIVO_CANCELAMENTO { get; set; }
        public DateTime? DATA_HORA_CANCELAMENTO { get; set; }
        public String PROTOCOLO_AUTORIZACAO { get; set; }
        public String PROTOCOLO_CANCELAMENTO { get; set; }
        public Boolean INDICA_CERTIFICADO_A3 { get; set; }
        public String VERSAO_NFE_IMPORTACAO { get; set; }
        public Int16? LX_INDICADOR_FORMA_PGTO { get; set; }
        public Boolean INDICA_NF_GERA { get; set; }
        public Int16? LX_INDICADOR_INTERMEDIADOR { get; set; }
        public Int32? ID_INTERMEDIADOR_TRANSACAO { get; set; }
        public String OBS_NOTA_FISCAL_FISCO { get; set; }
        public String OBS_NOTA_FISCAL_FISCO_SISTEMA { get; set; }
        /// <summary>
        /// CodSerie is a separate string from NF_SERIE and ID_DOC_SERIE, and nothing in this class
        /// keeps them in step.
        /// </summary>
        public String CodSerie { get; set; }
        public Int16? LX_TIPO_NOTA_DEBITO { get; set; }
        public Int16? LX_TIPO_NOTA_CREDITO { get; set; }
        public DateTime? DATA_PREV_ENTREGA { get; set; }
        public Int16? LX_STATUS_GERACAO_NOTA_SIMBOLICA { get; set; }

        #endregion

        #region Extra Properties

        public LCF_OPERACAO_FINALIDADE LCF_OPERACAO_FINALIDADE { get; set; }
        public TBC_FILIAL TBC_FILIAL { get; set; }
        /// <summary>
        /// TBC_PFJ, TBC_PFJ1, DESTINATARIO and EMISSOR all hold TBC_PFJ objects, and no property
        /// ties any of them to a particular ID_PFJ_ column, so a caller must set each object and
        /// its matching ID itself.
        /// </summary>
        public TBC_PFJ TBC_PFJ { get; set; }
        public TBC_PFJ TBC_PFJ1 { get; set; }
        public TBC_PFJ DESTINATARIO { get; set; }
        public TBC_PFJ EMISSOR { get; set; }
        public LNF_CONDICAO_PAGAMENTO LNF_CONDICAO_PAGAMENTO { get; set; }
        /// <summary>
        /// Because these lists are declared as IEnumerable, callers replace the whole sequence
        /// instead of adding to it through this type, and a deferred query assigned here runs again
        /// on each enumeration.
        /// </summary>
        public IEnumerable<LNF_NOTA_FISCAL_ENTRADA_FATURA> LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA { get; set; }
        public IEnumerable<LNF_NOTA_FISCAL_RATEIO> LNF_NOTA_FISCAL_RATEIO_LISTA { get; set; }

        #endregion

    }
}

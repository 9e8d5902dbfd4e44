/*
 * Converts incoming invoice entities (LNF_NOTA_FISCAL_ENTRADA) into the response objects of the
 * CrossCutting.Response namespace. The list method runs each entity through the ToSingleResponse
 * extension, so the per-note mapping lives in one place and the list only wraps its results in
 * Data. The single mapping copies scalar columns and related members field by field into a new
 * NotaFiscalEntradaResponseData and leaves the entity untouched. A separate method turns the
 * message list of an invoice query into a ConsultaNotaFiscalEntradaResponse. No state is kept
 * between calls, so the methods can be called in any order.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Administrativo.BM;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Adm.NF.BV.Helper
{
    public static class NotaFiscalEntradaHelper
    {
        /// <summary>
        /// Expects a non-null list, since Select is called on it directly and LINQ throws
        /// ArgumentNullException for a null source. Order and count are kept, and a null element
        /// becomes a null entry in Data because ToSingleResponse returns null for it. For example,
        /// [a, null, b] yields three entries with the middle one null.
        /// </summary>
        public static NotaFiscalEntradaListResponse TcsNfEntradaToListResponse(List<LNF_NOTA_FISCAL_ENTRADA> nfEntrada)
        {
            // ToList builds the result at once, so every entity is mapped before the response is
            // returned, and later additions to or removals from the source list do not change
            // Data.
            return new NotaFiscalEntradaListResponse
            {
                Data = nfEntrada.Select(c=>c.ToSingleResponse()).ToList()
            };
        }

        /// <summary>
        /// Extension method on the entity, which is what lets the list method call it as
        /// c.ToSingleResponse(). A null entity returns null instead of throwing, so callers mapping
        /// optional values need no guard of their own.
        /// </summary>
        public static NotaFiscalEntradaResponseData ToSingleResponse(this LNF_NOTA_FISCAL_ENTRADA nfEntrada)
        {
            // Each response member takes the entity member of the same name. Item and XML lists,
            // EMISSOR, DESTINATARIO, TBC_FILIAL, TBC_PFJ and the other related members are
            // assigned as-is rather than converted or reduced, unlike the exit-note mapping, which
            // rebuilds items and trims the related parties. No string is trimmed here.
            if (nfEntrada == null)
                return null;
            else
                return new NotaFiscalEntradaResponseData
                {
                    ID_BELTARO = nfEntrada.ID_BELTARO,
                    ID_NOTA_FISCAL_ENTRADA = nfEntrada.ID_NOTA_FISCAL_ENTRADA,
                    ID_DOCUMENTO_TIPO = nfEntrada.ID_DOCUMENTO_TIPO,
                    ID_FILIAL_PFJ = nfEntrada.ID_FILIAL_PFJ,
                    ID_OPERACAO_FINALIDADE = nfEntrada.ID_OPERACAO_FINALIDADE,
                    NATUREZA_OPERACAO = nfEntrada.NATUREZA_OPERACAO,
                    ID_PFJ_EMISSOR = nfEntrada.ID_PFJ_EMISSOR,
                    ID_PFJ_DESTINATARIO = nfEntrada.ID_PFJ_DESTINATARIO,
                    ID_PFJ_SACADO = nfEntrada.ID_PFJ_SACADO,
                    ID_PFJ_A_ORDEM = nfEntrada.ID_PFJ_A_ORDEM,
                    ID_DOC_SERIE = nfEntrada.ID_DOC_SERIE,
                    NR_AVISO_RECEBTO = nfEntrada.NR_AVISO_RECEBTO,
                    LX_ORIGEM_NF = nfEntrada.LX_ORIGEM_NF,
                    NF_SERIE = nfEntrada.NF_SERIE,
                    NF_NUMERO = nfEntrada.NF_NUMERO,
                    NF_DANFE_CHAVE = nfEntrada.NF_DANFE_CHAVE,
                    EX_ID_MID_NF = nfEntrada.EX_ID_MID_NF,
                    ID_MODELO_FISCAL = nfEntrada.ID_MODELO_FISCAL,
                    ID_CONDICAO_PAGAMENTO = nfEntrada.ID_CONDICAO_PAGAMENTO,
                    LX_FINALIDADE_EMISSAO_NF = nfEntrada.LX_FINALIDADE_EMISSAO_NF,
                    LX_INDICADOR_PRESENCA = nfEntrada.LX_INDICADOR_PRESENCA,
                    LX_MODALIDADE_FRETE = nfEntrada.LX_MODALIDADE_FRETE,
                    DATA_FISCAL = nfEntrada.DATA_FISCAL,
                    DATA_EMISSAO = nfEntrada.DATA_EMISSAO,
                    DATA_ENTRADA_SAIDA = nfEntrada.DATA_ENTRADA_SAIDA,
                    VALOR_TOTAL_NF = nfEntrada.VALOR_TOTAL_NF,
                    VALOR_FRETE = nfEntrada.VALOR_FRETE,
                    VALOR_SEGURO = nfEntrada.VALOR_SEGURO,
                    VALOR_DESPESA = nfEntrada.VALOR_DESPESA,
                    VALOR_DESCONTO_ITEM = nfEntrada.VALOR_DESCONTO_ITEM,
                    VALOR_DESCONTO_NF = nfEntrada.VALOR_DESCONTO_NF,
                    VALOR_ACRESCIMO_ITEM = nfEntrada.VALOR_ACRESCIMO_ITEM,
                    VALOR_ACRESCIMO_NF = nfEntrada.VALOR_ACRESCIMO_NF,
                    VALOR_IMPOSTO_AGREGADO = nfEntrada.VALOR_IMPOSTO_AGREGADO,
                    OBS_NOTA_FISCAL = nfEntrada.OBS_NOTA_FISCAL,
                    OBS_SISTEMA = nfEntrada.OBS_SISTEMA,
                    INDICA_NF_PROPRIA = nfEntrada.INDICA_NF_PROPRIA,
                    CNPJ_EMISSOR = nfEntrada.CNPJ_EMISSOR,
                    CNPJ_DESTINATARIO = nfEntrada.CNPJ_DESTINATARIO,
                    LX_STATUS_RECEBIMENTO = nfEntrada.LX_STATUS_RECEBIMENTO,
                    LX_STATUS_NFE = nfEntrada.LX_STATUS_NFE,
                    ECF_MODELO = nfEntrada.ECF_MODELO,
                    ECF_NR_ORDEM = nfEntrada.ECF_NR_ORDEM,
                    ECF_NR_COO = nfEntrada.ECF_NR_COO,
                    ECF_CHAVE_NFE_LOJA = nfEntrada.ECF_CHAVE_NFE_LOJA,
                    ID_TRANSPORTADORA = nfEntrada.ID_TRANSPORTADORA,
                    ID_REDESPACHO = nfEntrada.ID_REDESPACHO,
                    INDICA_NF_INTEGRADA = nfEntrada.INDICA_NF_INTEGRADA,
                    EX_ID_LOJA = nfEntrada.EX_ID_LOJA,
                    DATA_HORA_AUTORIZACAO_NFE = nfEntrada.DATA_HORA_AUTORIZACAO_NFE,
                    LX_STATUS_INTEGRACAO_FISCAL = nfEntrada.LX_STATUS_INTEGRACAO_FISCAL,
                    INDICA_NF_IMPORTACAO = nfEntrada.INDICA_NF_IMPORTACAO,
                    MOTIVO_CANCELAMENTO = nfEntrada.MOTIVO_CANCELAMENTO,
                    DATA_HORA_CANCELAMENTO = nfEntrada.DATA_HORA_CANCELAMENTO,
                    PROTOCOLO_AUTORIZACAO = nfEntrada.PROTOCOLO_AUTORIZACAO,
                    PROTOCOLO_CANCELAMENTO = nfEntrada.PROTOCOLO_CANCELAMENTO,
                    INDICA_CERTIFICADO_A3 = nfEntrada.INDICA_CERTIFICADO_A3,
                    VERSAO_NFE_IMPORTACAO = nfEntrada.VERSAO_NFE_IMPORTACAO,
                    LX_INDICADOR_FORMA_PGTO = nfEntrada.LX_INDICADOR_FORMA_PGTO,
                    INDICA_NF_GERA = nfEntrada.INDICA_NF_GERA,
                    LX_INDICADOR_INTERMEDIADOR = nfEntrada.LX_INDICADOR_INTERMEDIADOR,
                    ID_INTERMEDIADOR_TRANSACAO = nfEntrada.ID_INTERMEDIADOR_TRANSACAO,
                    OBS_NOTA_FISCAL_FISCO = nfEntrada.OBS_NOTA_FISCAL_FISCO,
                    LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA = nfEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA,
                    LNF_NOTA_FISCAL_XML_LISTA = nfEntrada.LNF_NOTA_FISCAL_XML_LISTA,
                    DATA_PREV_ENTREGA = nfEntrada.DATA_PREV_ENTREGA,
                    DESTINATARIO = nfEntrada?.DESTINATARIO,
                    EMISSOR = nfEntrada?.EMISSOR,
                    LX_TIPO_NOTA_CREDITO = nfEntrada.LX_TIPO_NOTA_CREDITO,
                    LCF_MODELO_FISCAL = nfEntrada.LCF_MODELO_FISCAL,
                    LX_TIPO_NOTA_DEBITO = nfEntrada.LX_TIPO_NOTA_DEBITO,
                    TBC_FILIAL = nfEntrada.TBC_FILIAL,
                    TBC_PFJ = nfEntrada.TBC_PFJ,
                    LNF_NOTA_FISCAL_VINCULO_LISTA = nfEntrada.LNF_NOTA_FISCAL_VINCULO_LISTA,
                    LCF_OPERACAO_FINALIDADE = nfEntrada.LCF_OPERACAO_FINALIDADE,
                    LX_STATUS_GERACAO_NOTA_SIMBOLICA = nfEntrada.LX_STATUS_GERACAO_NOTA_SIMBOLICA
                };
        }

        /// <summary>
        /// Builds the reply of an invoice query from the messages collected for it.
        /// </summary>
        public static ConsultaNotaFiscalEntradaResponse ConsultaNotaFiscalEntradaToSingleResponse(List<string> mensagensRetorno)
        {
            // A null message list yields a null response. An empty list still yields a response
            // whose MensagensRetorno is that empty list. The list object itself is stored, so
            // later additions by the caller also appear in the response.
            return mensagensRetorno != null
                ? new ConsultaNotaFiscalEntradaResponse
                {
                    Data = new ConsultaNotaFiscalEntradaResponseData
                    {
                        MensagensRetorno = mensagensRetorno
                    }
                }
                : null;
        }
    }
}

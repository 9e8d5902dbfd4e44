/*
 * Converts outgoing invoice entities (LNF_NOTA_FISCAL_SAIDA) into NotaFiscalSaidaResponseData,
 * either one at a time or as a list wrapped in NotaFiscalSaidaListResponse. The single mapping
 * runs in two steps. First, scalar columns are copied in an object initializer. Then items,
 * parties, branch and the XML list are set afterwards. Items go through
 * NotaFiscalItemSaidaHelper.ToCollectionResponse, and the emitter, recipient and branch are
 * rebuilt as new objects that carry only a few identifying fields.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Administrativo.BM;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Adm.NF.BV.Helper
{
    public static class NotaFiscalSaidaHelper
    {
        /// <summary>
        /// Expects a non-null list, as Select is called on it directly. Order and count are kept,
        /// and a null element becomes a null entry in Data.
        /// </summary>
        public static NotaFiscalSaidaListResponse ToListResponse(List<LNF_NOTA_FISCAL_SAIDA> nfSaida)
        {
            return new NotaFiscalSaidaListResponse
            {
                Data = nfSaida.Select(c => c.ToSingleResponse()).ToList()
            };
        }

        public static NotaFiscalSaidaResponseData ToSingleResponse(this LNF_NOTA_FISCAL_SAIDA nfSaida)
        {
            // Null in, null out, so the list projection above can pass elements through without a
            // guard.
            if (nfSaida == null)
                return null;
            else
            {
                // Only the columns listed here are copied. Any other response member keeps its
                // default unless one of the assignments below sets it.
                var temp = new NotaFiscalSaidaResponseData
                {
                    ID_BELTARO = nfSaida.ID_BELTARO,
                    ID_NOTA_FISCAL_SAIDA = nfSaida.ID_NOTA_FISCAL_SAIDA,
                    ID_DOCUMENTO_TIPO = nfSaida.ID_DOCUMENTO_TIPO,
                    ID_FILIAL_PFJ = nfSaida.ID_FILIAL_PFJ,
                    ID_OPERACAO_FINALIDADE = nfSaida.ID_OPERACAO_FINALIDADE,
                    NATUREZA_OPERACAO = nfSaida.NATUREZA_OPERACAO,
                    ID_PFJ_EMISSOR = nfSaida.ID_PFJ_EMISSOR,
                    ID_PFJ_DESTINATARIO = nfSaida.ID_PFJ_DESTINATARIO,
                    ID_PFJ_SACADO = nfSaida.ID_PFJ_SACADO,
                    ID_PFJ_A_ORDEM = nfSaida.ID_PFJ_A_ORDEM,
                    ID_DOC_SERIE = nfSaida.ID_DOC_SERIE,
                    LX_ORIGEM_NF = nfSaida.LX_ORIGEM_NF,
                    NF_SERIE = nfSaida.NF_SERIE,
                    NF_NUMERO = nfSaida.NF_NUMERO,
                    NF_DANFE_CHAVE = nfSaida.NF_DANFE_CHAVE,
                    EX_ID_MID_NF = nfSaida.EX_ID_MID_NF,
                    ID_CONDICAO_PAGAMENTO = nfSaida.ID_CONDICAO_PAGAMENTO,
                    LX_FINALIDADE_EMISSAO_NF = nfSaida.LX_FINALIDADE_EMISSAO_NF,
                    LX_INDICADOR_PRESENCA = nfSaida.LX_INDICADOR_PRESENCA,
                    LX_MODALIDADE_FRETE = nfSaida.LX_MODALIDADE_FRETE,
                    DATA_FISCAL = nfSaida.DATA_FISCAL,
                    DATA_EMISSAO = nfSaida.DATA_EMISSAO,
                    DATA_ENTRADA_SAIDA = nfSaida.DATA_ENTRADA_SAIDA,
                    VALOR_TOTAL_NF = nfSaida.VALOR_TOTAL_NF,
                    VALOR_FRETE = nfSaida.VALOR_FRETE,
                    VALOR_SEGURO = nfSaida.VALOR_SEGURO,
                    VALOR_DESPESA = nfSaida.VALOR_DESPESA,
                    VALOR_DESCONTO_ITEM = nfSaida.VALOR_DESCONTO_ITEM,
                    VALOR_DESCONTO_NF = nfSaida.VALOR_DESCONTO_NF,
                    VALOR_ACRESCIMO_ITEM = nfSaida.VALOR_ACRESCIMO_ITEM,
                    VALOR_ACRESCIMO_NF = nfSaida.VALOR_ACRESCIMO_NF,
                    VALOR_IMPOSTO_AGREGADO = nfSaida.VALOR_IMPOSTO_AGREGADO,
                    OBS_NOTA_FISCAL = nfSaida.OBS_NOTA_FISCAL,
                    OBS_SISTEMA = nfSaida.OBS_SISTEMA,
                    LX_STATUS_NFE = nfSaida.LX_STATUS_NFE,
                    ID_TRANSPORTADORA = nfSaida.ID_TRANSPORTADORA,
                    ID_REDESPACHO = nfSaida.ID_REDESPACHO,
                    INDICA_NF_INTEGRADA = nfSaida.INDICA_NF_INTEGRADA,
                    EX_ID_LOJA = nfSaida.EX_ID_LOJA,
                    DATA_HORA_AUTORIZACAO_NFE = nfSaida.DATA_HORA_AUTORIZACAO_NFE,
                    LX_STATUS_INTEGRACAO_FISCAL = nfSaida.LX_STATUS_INTEGRACAO_FISCAL,
                    MOTIVO_CANCELAMENTO = nfSaida.MOTIVO_CANCELAMENTO,
                    DATA_HORA_CANCELAMENTO = nfSaida.DATA_HORA_CANCELAMENTO,
                    PROTOCOLO_AUTORIZACAO = nfSaida.PROTOCOLO_AUTORIZACAO,
                    PROTOCOLO_CANCELAMENTO = nfSaida.PROTOCOLO_CANCELAMENTO,
                    INDICA_CERTIFICADO_A3 = nfSaida.INDICA_CERTIFICADO_A3,
                    LX_INDICADOR_FORMA_PGTO = nfSaida.LX_INDICADOR_FORMA_PGTO,
                    INDICA_NF_GERA = nfSaida.INDICA_NF_GERA,
                    LX_INDICADOR_INTERMEDIADOR = nfSaida.LX_INDICADOR_INTERMEDIADOR,
                    ID_INTERMEDIADOR_TRANSACAO = nfSaida.ID_INTERMEDIADOR_TRANSACAO,
                    OBS_NOTA_FISCAL_FISCO = nfSaida.OBS_NOTA_FISCAL_FISCO,
                };

                // The item list is always set to a collection. It is empty when the invoice has no
                // items or a null item list, because ToCollectionResponse never returns null.
                temp.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA = NotaFiscalItemSaidaHelper.ToCollectionResponse(nfSaida?.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA);
                // The emitter is reduced to a new TBC_PFJ with just NOME_FANTASIA_APELIDO and
                // CODIGO_PFJ. The recipient below also carries RAZAO_SOCIAL_NOME_COMPLETO, and the
                // branch keeps only NOME_FILIAL and CODIGO_FILIAL. Each stays null when the entity
                // has no such related record, and the other fields of these new objects keep their
                // defaults.
                temp.EMISSOR = nfSaida?.EMISSOR != null ? new TBC_PFJ { NOME_FANTASIA_APELIDO = nfSaida?.EMISSOR?.NOME_FANTASIA_APELIDO, CODIGO_PFJ = nfSaida?.EMISSOR?.CODIGO_PFJ } : null;
                temp.DESTINATARIO = nfSaida?.DESTINATARIO != null ? new TBC_PFJ { NOME_FANTASIA_APELIDO = nfSaida?.DESTINATARIO.NOME_FANTASIA_APELIDO, RAZAO_SOCIAL_NOME_COMPLETO = nfSaida?.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO, CODIGO_PFJ = nfSaida?.DESTINATARIO.CODIGO_PFJ } : null;
                temp.TBC_FILIAL = nfSaida?.TBC_FILIAL != null ? new TBC_FILIAL { NOME_FILIAL = nfSaida?.TBC_FILIAL?.NOME_FILIAL, CODIGO_FILIAL = nfSaida?.TBC_FILIAL?.CODIGO_FILIAL} : null;
                // Unlike the other related data, the XML list is assigned as-is, neither reduced
                // nor rebuilt.
                temp.LNF_NOTA_FISCAL_XML_LISTA = nfSaida?.LNF_NOTA_FISCAL_XML_LISTA;

                return temp;
            }
        }
    }
}

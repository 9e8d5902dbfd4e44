/*
 * Maps direct-import XML note records between the entity form and the response form, field by
 * field in both directions. Both single-record converters are extension methods named
 * ToSingleResponse, chosen by their parameter type. Each carries the same seventeen fields, so
 * converting a record out and back gives an entity with equal values for all of them. Only the
 * entity-to-response direction has a list converter.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Administrativo.BM;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Adm.NF.BV.Helper
{
    public static class NotaFiscalXMLImpDiretaHelper
    {
        public static NotaFiscalXMLImpDiretaListResponse NotaFiscalXMLImpDiretaToListResponse(List<LNF_NOTA_FISCAL_XML_IMP_DIRETA> notafiscalxmlimpdiretas)
        {
            // Each element goes through the entity overload. A null list throws from Select, and a
            // null element becomes a null entry, so callers reading Data should expect nulls.
            return new NotaFiscalXMLImpDiretaListResponse()
            {
                Data = notafiscalxmlimpdiretas.Select(c => ToSingleResponse(c)).ToList()
            };
        }

        public static NotaFiscalXMLImpDiretaResponseData ToSingleResponse(this LNF_NOTA_FISCAL_XML_IMP_DIRETA notafiscalxmlimpdireta)
        {
            // A null input returns null instead of throwing, which lets the list converter pass
            // null elements through.
            if (notafiscalxmlimpdireta == null) return null;

            // The generated XML, distribution XML, error text and key are strings, which are
            // immutable, so the response can share them with the entity without later edits
            // leaking across.
            var result = new NotaFiscalXMLImpDiretaResponseData
            {   
                IdBeltaro = notafiscalxmlimpdireta.ID_BELTARO,   
                IdGpecon = notafiscalxmlimpdireta.ID_GPECON,   
                IdDocSerie = notafiscalxmlimpdireta.ID_DOC_SERIE,   
                IdFilialPfj = notafiscalxmlimpdireta.ID_FILIAL_PFJ,   
                IdNotaFiscalXmlImpDireta = notafiscalxmlimpdireta.ID_NOTA_FISCAL_XML_IMP_DIRETA,   
                LxStatusXmlNfe = notafiscalxmlimpdireta.LX_STATUS_XML_NFE,   
                DataEnvio = notafiscalxmlimpdireta.DATA_ENVIO,   
                DataRetorno = notafiscalxmlimpdireta.DATA_RETORNO,   
                XmlGerado = notafiscalxmlimpdireta.XML_GERADO,   
                XmlDistribuicao = notafiscalxmlimpdireta.XML_DISTRIBUICAO,   
                Erro = notafiscalxmlimpdireta.ERRO,   
                NfNumero = notafiscalxmlimpdireta.NF_NUMERO,   
                NfSerie = notafiscalxmlimpdireta.NF_SERIE,   
                NfDanfeChave = notafiscalxmlimpdireta.NF_DANFE_CHAVE,   
                DataHoraAutorizacao = notafiscalxmlimpdireta.DATA_HORA_AUTORIZACAO,   
                DataHoraCancelamento = notafiscalxmlimpdireta.DATA_HORA_CANCELAMENTO,   
                IndicaCancInut = notafiscalxmlimpdireta.INDICA_CANC_INUT, 
            };

            return result;
        }
        
        public static LNF_NOTA_FISCAL_XML_IMP_DIRETA ToSingleResponse(this NotaFiscalXMLImpDiretaResponseData notafiscalxmlimpdireta)
        {
            // Mirror of the converter above: null yields null, and each field is assigned back
            // under its entity column name with no validation and no defaults.
            if (notafiscalxmlimpdireta == null) return null;

            var result = new LNF_NOTA_FISCAL_XML_IMP_DIRETA
            {   
                ID_BELTARO = notafiscalxmlimpdireta.IdBeltaro,   
                ID_GPECON = notafiscalxmlimpdireta.IdGpecon,   
                ID_DOC_SERIE = notafiscalxmlimpdireta.IdDocSerie,   
                ID_FILIAL_PFJ = notafiscalxmlimpdireta.IdFilialPfj,   
                ID_NOTA_FISCAL_XML_IMP_DIRETA = notafiscalxmlimpdireta.IdNotaFiscalXmlImpDireta,   
                LX_STATUS_XML_NFE = notafiscalxmlimpdireta.LxStatusXmlNfe,   
                DATA_ENVIO = notafiscalxmlimpdireta.DataEnvio,   
                DATA_RETORNO = notafiscalxmlimpdireta.DataRetorno,   
                XML_GERADO = notafiscalxmlimpdireta.XmlGerado,   
                XML_DISTRIBUICAO = notafiscalxmlimpdireta.XmlDistribuicao,   
                ERRO = notafiscalxmlimpdireta.Erro,   
                NF_NUMERO = notafiscalxmlimpdireta.NfNumero,   
                NF_SERIE = notafiscalxmlimpdireta.NfSerie,   
                NF_DANFE_CHAVE = notafiscalxmlimpdireta.NfDanfeChave,   
                DATA_HORA_AUTORIZACAO = notafiscalxmlimpdireta.DataHoraAutorizacao,   
                DATA_HORA_CANCELAMENTO = notafiscalxmlimpdireta.DataHoraCancelamento,   
                INDICA_CANC_INUT = notafiscalxmlimpdireta.IndicaCancInut, 
            };

            return result;
        }
    }
}

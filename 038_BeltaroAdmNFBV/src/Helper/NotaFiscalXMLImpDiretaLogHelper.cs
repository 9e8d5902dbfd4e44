/*
 * Turns direct-import XML log entities into response objects, one at a time or as a list. It
 * copies six fields: the ids of the record, the parent XML import and the user, plus the log
 * timestamp and the message. There is no reverse conversion.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Administrativo.BM;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Adm.NF.BV.Helper
{
    public static class NotaFiscalXMLImpDiretaLogHelper
    {
        public static NotaFiscalXMLImpDiretaLogListResponse NotaFiscalXMLImpDiretaLogToListResponse(List<LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG> notafiscalxmlimpdiretalogs)
        {
            // The list must not be null. Null elements become null entries through the
            // single-record converter's null check.
            return new NotaFiscalXMLImpDiretaLogListResponse()
            {
                Data = notafiscalxmlimpdiretalogs.Select(c => ToSingleResponse(c)).ToList()
            };
        }

        public static NotaFiscalXMLImpDiretaLogResponseData ToSingleResponse(this LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG notafiscalxmlimpdiretalog)
        {
            if (notafiscalxmlimpdiretalog == null) return null;

            var result = new NotaFiscalXMLImpDiretaLogResponseData
            {   
                IdBeltaro = notafiscalxmlimpdiretalog.ID_BELTARO,   
                IdLnfNotaFiscalXmlImpDiretaLog = notafiscalxmlimpdiretalog.ID_LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG,   
                IdNotaFiscalXmlImpDireta = notafiscalxmlimpdiretalog.ID_NOTA_FISCAL_XML_IMP_DIRETA,   
                IdUsuario = notafiscalxmlimpdiretalog.ID_USUARIO,   
                DataXmlLog = notafiscalxmlimpdiretalog.DATA_XML_LOG,   
                MensagemLog = notafiscalxmlimpdiretalog.MENSAGEM_LOG, 
            };

            return result;
        }
    }
}

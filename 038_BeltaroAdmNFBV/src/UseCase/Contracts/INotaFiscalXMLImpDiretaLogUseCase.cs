/*
 * Declares the log trail of direct XML imports: reading entries by import id or by their own id,
 * deleting one entry or all entries of an import, inserting a batch, and building a log entity
 * from raw fields.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Administrativo.BM;
using System.Collections.Generic; 

namespace Beltaro.Adm.NF.BV.UseCase.Contracts
{
    public interface INotaFiscalXMLImpDiretaLogUseCase
    {
        NotaFiscalXMLImpDiretaLogListResponse ObterNotaFiscalXMLImpDiretaLogPorIdImpDireta(long idNotaFiscalXMLImpDireta);
        NotaFiscalXMLImpDiretaLogResponse ObterNotaFiscalXMLImpDiretaLogPorId(long idNotaFiscalXMLImpDiretaLog);
        NotaFiscalXMLImpDiretaLogResponse ExcluirNotaFiscalXMLImpDiretaLogPorId(long idNotaFiscalXMLImpDiretaLog);
        string ExcluirNotaFiscalXMLImpDiretaLogPorIdNotaImpeDireta(long idNotaFiscalXMLImpDireta);
        NotaFiscalXMLImpDiretaLogListResponse InserirNotaFiscalXMLImpDiretaLog(List<LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG> listNotaXmlLog);
        /// <summary>
        /// Builds an LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG from ids and a message, the same entity
        /// type InserirNotaFiscalXMLImpDiretaLog accepts in its list.
        /// </summary>
        LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG MontaObjNotaImpLog(int idBeltaro, int idGpecon, long IdNotaFiscalXmlImpDireta, int idUsuario, string msgLog);
        /// <summary>
        /// Returns ImportaXml entity objects, named for including the user, rather than a response
        /// wrapper.
        /// </summary>
        List<ImportaXml.LnfNotaFiscalXmlImpDiretaLog> ObterNotaFiscalXMLImpDiretaLogComUsuarioPorIdImpDireta(long idNotaFiscalXMLImpDireta);
    }
}

/*
 * Declares log access for direct XML imports: listing one import's logs with or without user data,
 * reading or deleting one log by id, deleting all logs of an import, and inserting a batch.
 */
using System.Collections.Generic;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.Repository.Contracts
{
   public interface INotaFiscalXMLImpDiretaLogRepository
   {
      #region Métodos
      List<LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG> ObterNotaFiscalXMLImpDiretaLogPorIdImpDireta(long idNotaFiscalXMLImpDireta);

      LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG ObterNotaFiscalXMLImpDiretaLogPorId(long idNotaFiscalXMLImpDiretaLog);

      LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG ExcluirNotaFiscalXMLImpDiretaLogPorId(long idNotaFiscalXMLImpDiretaLog);

      /// <summary>
      /// Deletes by import id and returns a string, while the delete by log id returns the entity.
      /// </summary>
      string ExcluirNotaFiscalXMLImpDiretaLogPorIdNotaImpeDireta(long idNotaFiscalXMLImpDireta);

      List<LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG> InserirNotaFiscalXMLImpDiretaLog(List<LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG> listNotaXmlLog);

      /// <summary>
      /// Returns the ImportaXml model type rather than the entity.
      /// </summary>
      List<Beltaro.Adm.NF.BV.ImportaXml.LnfNotaFiscalXmlImpDiretaLog> ObterNotaFiscalXMLImpDiretaLogComUsuarioPorIdImpDireta(long idNotaFiscalXMLImpDireta);
      #endregion
   }
}

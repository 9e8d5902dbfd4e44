/*
 * Declares reading, inserting and clearing the stored XML of a direct import record, plus reading
 * a generated XML by id; each call returns a record.
 */
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.Repository.Contracts
{
   public interface INotaFiscalXMLImpDiretaRepository
   {
      #region Métodos
      LNF_NOTA_FISCAL_XML_IMP_DIRETA ObterNotaFiscalXMLImpDireta(long idNotaFiscalXMLImpDireta);

      LNF_NOTA_FISCAL_XML_IMP_DIRETA LimparXMLImportacao(long idNotaFiscalXMLImpDireta);

      LNF_NOTA_FISCAL_XML_IMP_DIRETA InserirNotaFiscalXMLImpDireta(LNF_NOTA_FISCAL_XML_IMP_DIRETA notaImpDireta);

      LNF_NOTA_FISCAL_XML_IMP_DIRETA BuscaXMLGeradoPorId(long idNotaXml);
      #endregion
   }
}

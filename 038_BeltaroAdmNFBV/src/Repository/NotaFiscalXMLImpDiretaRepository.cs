/*
 * Reads, inserts and updates LNF_NOTA_FISCAL_XML_IMP_DIRETA rows through the inherited Entity
 * Framework context. LimparXMLImportacao builds on ObterNotaFiscalXMLImpDireta: it fetches the
 * entity, marks it modified and saves it. Every method except BuscaXMLGeradoPorId sets DbContext
 * to null in a finally block.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using System;
using System.Data.Entity;
using System.Linq;

namespace Beltaro.Adm.NF.BV.Repository
{
    public class NotaFiscalXMLImpDiretaRepository : Repository, INotaFiscalXMLImpDiretaRepository
    {
        /// <summary>
        /// Returns the import with that id, or null when none matches.
        /// </summary>
        public LNF_NOTA_FISCAL_XML_IMP_DIRETA ObterNotaFiscalXMLImpDireta(long idNotaFiscalXMLImpDireta)
        {
            try
            {
                var notaLogXML = from notaLog in DbContext.LNF_NOTA_FISCAL_XML_IMP_DIRETA
                                 where notaLog.ID_NOTA_FISCAL_XML_IMP_DIRETA == idNotaFiscalXMLImpDireta
                                 select notaLog;

                return notaLogXML.FirstOrDefault();
            }
            catch (Exception x)
            {
                throw x;
            }
            finally
            {
                DbContext = null;
            }
        }

        /// <summary>
        /// Blanks XML_GERADO of one import, saves it and returns the updated entity. It returns
        /// null without any query when the id is zero or negative, and null when no row has that
        /// id.
        /// </summary>
        public LNF_NOTA_FISCAL_XML_IMP_DIRETA LimparXMLImportacao(long idNotaFiscalXMLImpDireta)
        {
            if (idNotaFiscalXMLImpDireta > 0)
            {
                try
                {
                    LNF_NOTA_FISCAL_XML_IMP_DIRETA notaFiscalXMLImpDireta = ObterNotaFiscalXMLImpDireta(idNotaFiscalXMLImpDireta);
                    if (notaFiscalXMLImpDireta != null)
                    {
                        notaFiscalXMLImpDireta.XML_GERADO = string.Empty;

                        // Setting the state to Modified makes SaveChanges write every column of
                        // the entity, not only XML_GERADO.
                        DbContext.Entry(notaFiscalXMLImpDireta).State = System.Data.Entity.EntityState.Modified;
                        DbContext.SaveChanges();

                        return notaFiscalXMLImpDireta;
                    }
                }
                catch(Exception e)
                {
                    throw e;
                }
                finally
                {
                    DbContext = null;
                }
            }

            return null;
        }

        /// <summary>
        /// Marks the given entity as Added so SaveChanges inserts it, and returns the same
        /// instance. A null input returns null with no database work.
        /// </summary>
        public LNF_NOTA_FISCAL_XML_IMP_DIRETA InserirNotaFiscalXMLImpDireta(LNF_NOTA_FISCAL_XML_IMP_DIRETA notaImpDireta)
        {
            if (notaImpDireta != null)
            {
                try
                {
                    DbContext.Entry(notaImpDireta).State = System.Data.Entity.EntityState.Added;
                    DbContext.SaveChanges();

                    return notaImpDireta;
                }
                catch (Exception e)
                {
                    throw e;
                }
                finally
                {
                    DbContext = null;
                }
            }

            return null; 
        }

        /// <summary>
        /// Returns the row for the id, or null. Unlike the other methods here, it leaves DbContext
        /// set afterwards.
        /// </summary>
        public LNF_NOTA_FISCAL_XML_IMP_DIRETA BuscaXMLGeradoPorId(long idNotaXml)
        {
            try
            {
                var xmlGeradoEntidade = (from xmlGeradoLinha in DbContext.LNF_NOTA_FISCAL_XML_IMP_DIRETA
                                         where xmlGeradoLinha.ID_NOTA_FISCAL_XML_IMP_DIRETA == idNotaXml
                                         select xmlGeradoLinha).Distinct().FirstOrDefault();

                LNF_NOTA_FISCAL_XML_IMP_DIRETA xmlGerado = xmlGeradoEntidade;

                return xmlGerado;
            }
            catch 
            {
                throw;
            }
        }
    }
}

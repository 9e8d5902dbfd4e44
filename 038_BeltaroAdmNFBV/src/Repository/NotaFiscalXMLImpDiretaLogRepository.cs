/*
 * Stores and removes log rows for direct XML nota fiscal imports through the Entity Framework
 * context inherited from Repository. It reads them back either as tracked entities or, joined with
 * the user table, as LnfNotaFiscalXmlImpDiretaLog projections. Every method sets DbContext to null
 * when it finishes. The two delete methods call a lookup that clears DbContext, so they keep the
 * context in a local and put it back before removing and saving. Inserts and bulk deletes run in a
 * ReadUncommitted transaction, which is rolled back on any exception before the exception is
 * rethrown.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Beltaro.Adm.NF.BV.ImportaXml;

namespace Beltaro.Adm.NF.BV.Repository
{
    public class NotaFiscalXMLImpDiretaLogRepository : Repository, INotaFiscalXMLImpDiretaLogRepository
    {
        /// <summary>
        /// Adds every log in the list and saves them with one SaveChanges inside one transaction,
        /// so either all rows are written or, on failure, none are. A null or empty list is
        /// returned unchanged and the database is not touched.
        /// </summary>
        public List<LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG> InserirNotaFiscalXMLImpDiretaLog(List<LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG> listNotaXmlLog)
        {
            if (listNotaXmlLog != null && listNotaXmlLog.Count > 0)
            {
                // ReadUncommitted lets reads inside this transaction see rows that other
                // transactions have not committed yet.
                using (var transacao = DbContext.Database.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted))
                {
                    try
                    {
                        foreach (var item in listNotaXmlLog)
                            DbContext.LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.Add(item);

                        DbContext.SaveChanges();
                        transacao.Commit();
                        return listNotaXmlLog;
                    }
                    catch (Exception x)
                    {
                        transacao.Rollback();
                        throw x;
                    }
                    finally
                    {
                        // Unlike the other methods, this one disposes the context as well as
                        // clearing it.
                        if (null != DbContext)
                        {
                            DbContext.Dispose();
                            DbContext = null;
                        }
                    }
                }                
            }

            // Reached only when the list is null or empty.
            return listNotaXmlLog;
        }

        /// <summary>
        /// Returns the removed entity, or null when no log has that id; in that case nothing is
        /// saved.
        /// </summary>
        public LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG ExcluirNotaFiscalXMLImpDiretaLogPorId(long idNotaFiscalXMLImpDiretaLog)
        {
            try
            {
                // The lookup sets DbContext to null in its finally block, so the context is kept
                // and restored for the Remove below.
                var contexto = DbContext;
                var notaXMLImpDiretaLog = ObterNotaFiscalXMLImpDiretaLogPorId(idNotaFiscalXMLImpDiretaLog);
                DbContext = contexto;
                if (notaXMLImpDiretaLog != null)
                {
                    DbContext.LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.Remove(notaXMLImpDiretaLog);
                    DbContext.SaveChanges();
                }

                return notaXMLImpDiretaLog;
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
        /// Removes all logs of one import in a single transaction. Commit runs only when at least
        /// one log was found; when none is found, nothing changes. The method returns normally only
        /// with an empty string, because an exception is rethrown right after its message is
        /// stored.
        /// </summary>
        public string ExcluirNotaFiscalXMLImpDiretaLogPorIdNotaImpeDireta(long idNotaFiscalXMLImpDireta)
        {
            var retornoRollback = string.Empty;
            using (var transacao = DbContext.Database.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted))
            {
                try
                {
                    // The lookup nulls DbContext, so the context holding the transaction is kept
                    // and restored for the Remove and SaveChanges that follow.
                    var contexto = DbContext;
                    var listaNotaXmlImpDiretaLog = ObterNotaFiscalXMLImpDiretaLogPorIdImpDireta(idNotaFiscalXMLImpDireta);
                    DbContext = contexto;
                    if (listaNotaXmlImpDiretaLog != null && listaNotaXmlImpDiretaLog.Count > 0)
                    {
                        foreach (var item in listaNotaXmlImpDiretaLog)
                        {
                            DbContext.LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.Remove(item);
                        }

                        DbContext.SaveChanges();
                        transacao.Commit();
                    }
                }
                catch (Exception e)
                {
                    transacao.Rollback();
                    retornoRollback = e.Message;
                    throw e;
                }
                finally
                {
                    DbContext = null;
                }
            }

            return retornoRollback;
        }

        /// <summary>
        /// Returns the first log whose key matches, or null.
        /// </summary>
        public LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG ObterNotaFiscalXMLImpDiretaLogPorId(long idNotaFiscalXMLImpDiretaLog)
        {
            try
            {
                var notaLogXML = from notaLog in DbContext.LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG
                                 where notaLog.ID_LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG == idNotaFiscalXMLImpDiretaLog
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
        /// Returns all logs of one import as tracked entities; when there are none, the list is
        /// empty, not null.
        /// </summary>
        public List<LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG> ObterNotaFiscalXMLImpDiretaLogPorIdImpDireta(long idNotaFiscalXMLImpDireta)
        {
            try
            {
                var notaLogXML = from notaLog in DbContext.LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG
                                 where notaLog.ID_NOTA_FISCAL_XML_IMP_DIRETA == idNotaFiscalXMLImpDireta
                                 select notaLog;

                return notaLogXML.ToList();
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
        /// Reads the logs of one import together with the user name through raw SQL. The column
        /// aliases match the property names of LnfNotaFiscalXmlImpDiretaLog, and that match is how
        /// SqlQuery fills the objects.
        /// </summary>
        public List<LnfNotaFiscalXmlImpDiretaLog> ObterNotaFiscalXMLImpDiretaLogComUsuarioPorIdImpDireta(long idNotaFiscalXMLImpDireta)
        {
            try
            {
                List<LnfNotaFiscalXmlImpDiretaLog> notaXMLLogList = new List<LnfNotaFiscalXmlImpDiretaLog>();
                
                // The inner JOIN drops any log whose ID_USUARIO has no row in TCS_USUARIO. The
                // long id is formatted into the text, so 42 produces "WHERE
                // LOGIMP.ID_NOTA_FISCAL_XML_IMP_DIRETA = 42".
                string query = string.Format(@"SELECT 
	                            LOGIMP.ID_LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG AS IdLnfNotaFiscalXmlImpDiretaLog, 
	                            LOGIMP.ID_NOTA_FISCAL_XML_IMP_DIRETA AS IdNotaFiscalXmlImpDireta, 
	                            LOGIMP.DATA_XML_LOG AS DataXmlLog, 
	                            LOGIMP.MENSAGEM_LOG AS MensagemLog,
	                            LOGIMP.ID_USUARIO AS IdUsuario,
	                            USUARIO.NOME_USUARIO AS NomeUsuario
                            FROM LX_LNF.LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG LOGIMP
	                            JOIN LX_TCS.TCS_USUARIO USUARIO ON USUARIO.ID_USUARIO = LOGIMP.ID_USUARIO
		                            WHERE LOGIMP.ID_NOTA_FISCAL_XML_IMP_DIRETA = {0}", idNotaFiscalXMLImpDireta);

                notaXMLLogList = DbContext
                                .Database
                                .SqlQuery<LnfNotaFiscalXmlImpDiretaLog>(query)
                                .ToList(); ;

                return notaXMLLogList;
            }
            catch (Exception e)
            {
                // Concatenating the exception calls its ToString, so the new message carries the
                // original type, message and stack trace. The original is not attached as
                // InnerException.
                throw new Exception(
                    "Ocorreu um erro em ObterNotaFiscalXMLImpDiretaLogComUsuarioPorIdImpDireta. Erro: " + e);
            }
            finally
            {
                this.DbContext = null;
            }
        }

    }
}

/*
 * Reads and updates outbound invoice item rows through the DbContext inherited from Repository.
 * Lookups filter LNF_NOTA_FISCAL_ITEM_SAIDA by item id or by parent invoice id. The two update
 * overloads change only ID_CLASSIF_FISCAL with raw SQL, either one row or a batch inside a
 * transaction. Every method except the lookup by item id sets DbContext to null when it finishes,
 * whether it succeeds or throws.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.Repository.Contracts;

namespace Beltaro.Adm.NF.BV.Repository
{
    public partial class NotaFiscalItemSaidaRepository : Repository, INotaFiscalItemSaidaRepository
    {
        /// <summary>
        /// Filters by primary key but still returns a list: one element when the row exists, an
        /// empty list when it does not.
        /// </summary>
        public List<LNF_NOTA_FISCAL_ITEM_SAIDA> ObterNotaFiscalItemSaidaPorId(long idNotaFiscalItemSaida)
        {
            var queryNotaFiscalItemSaida = DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA.Where(n => n.ID_NOTA_FISCAL_ITEM_SAIDA == idNotaFiscalItemSaida);

            return queryNotaFiscalItemSaida.ToList();
        }
        public List<LNF_NOTA_FISCAL_ITEM_SAIDA> ObterItensNotaSaidaPorIdNotaSaida(long idNFSaida)
        {
            try
            {
                // Ids of zero or less skip the query, and the method then returns null rather than
                // an empty list.
                if (idNFSaida > 0)
                {
                    var lstItensSaida =
                        DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA.Where(x => x.ID_NOTA_FISCAL_SAIDA == idNFSaida);

                    return lstItensSaida.ToList();
                }
            }
            catch (System.Exception exception)
            {
                throw exception;
            }
            finally
            {
                DbContext = null;
            }

            return null;
        }

        public LNF_NOTA_FISCAL_ITEM_SAIDA AtualizaNCMItemNotaSaida(LNF_NOTA_FISCAL_ITEM_SAIDA itemSaida)
        {
            try
            {
                var sqlSalvar = "UPDATE LX_LNF.LNF_NOTA_FISCAL_ITEM_SAIDA SET ID_CLASSIF_FISCAL = @p0 WHERE ID_NOTA_FISCAL_ITEM_SAIDA = @p1";
                // Positional arguments bind to @p0 and @p1 in order, so the classification id must
                // come first. The caller gets null back, not the updated item.
                DbContext.Database.ExecuteSqlCommand(sqlSalvar, itemSaida.ID_CLASSIF_FISCAL, itemSaida.ID_NOTA_FISCAL_ITEM_SAIDA);
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Não foi possivel salvar as alterações de NCM. " + ex);
            }
            finally
            {
                DbContext = null;
            }
            return null;
        }

        public string AtualizaNCMItemNotaSaida(List<LNF_NOTA_FISCAL_ITEM_SAIDA> itemSaida)
        {
            if (itemSaida != null && itemSaida.Count > 0)
            {
                // All updates share one ReadCommitted transaction, so a failure on any item rolls
                // back the earlier ones. A null or empty list skips the transaction and returns an
                // empty string.
                using (var transaction = DbContext.Database.BeginTransaction(IsolationLevel.ReadCommitted)) 
                {
                    try
                    {
                        foreach (var item in itemSaida)
                        {
                            var psqSalvar = "UPDATE LX_LNF.LNF_NOTA_FISCAL_ITEM_SAIDA SET ID_CLASSIF_FISCAL = @p0 WHERE ID_NOTA_FISCAL_ITEM_SAIDA = @p1";
                            DbContext.Database.ExecuteSqlCommand(psqSalvar, item.ID_CLASSIF_FISCAL, item.ID_NOTA_FISCAL_ITEM_SAIDA);
                        }
                        transaction.Commit();
                    }
                    catch (System.Exception ex)
                    {
                        transaction.Rollback();
                        throw new System.Exception("Houve um em AtualizaNCMItemNotaEntrada, "+ ex.Message);
                    }
                    finally
                    {
                        DbContext = null;
                    }
                }
            }

            return string.Empty;
        }

    }
}

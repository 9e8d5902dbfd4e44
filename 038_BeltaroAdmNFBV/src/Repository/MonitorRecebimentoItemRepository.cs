/*
 * Reads and updates inbound fiscal notes and their items, and resolves related ids: CFOPs, the PFJ
 * id for a CNPJ, supplier SKUs, SKUs by fiscal item code and the UF of a CNPJ. Notes, items, CFOPs
 * and the UF are read through DbContext, while the PFJ id and supplier SKU are read through
 * DbContextOpl. Writes mark the given entities as Modified and then save. Every method wraps a
 * failure in a new Exception whose text is the inner exception's full ToString() when there is
 * one, or otherwise the message.
 */
using Beltaro.Administrativo.BM;
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Adm.NF.BV.Models;
using System.Security.Policy;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using System.Data;
using System.Data.Entity;
using Beltaro.Operacional.BM;
using System.Data.SqlClient;

namespace Beltaro.Adm.NF.BV.Repository
{
    public class MonitorRecebimentoItemRepository : Repository, IMonitorRecebimentoItemRepository
    {
        public void AtualizaItensNotaEntradaLista(List<LNF_NOTA_FISCAL_ITEM_ENTRADA> itens)
        {
            try
            {
                // Setting the state to Modified attaches each entity if it is detached and flags
                // all of its columns for update. With an empty list nothing is marked, but
                // SaveBaseChanges still runs.
                itens.ForEach(p => DbContext.Entry(p).State = System.Data.Entity.EntityState.Modified);
                DbContext.SaveBaseChanges();
            }
            catch (Exception e)
            {
                // Unlike AtualizaNotasFiscalEntrada, this runs without an explicit transaction.
                throw new Exception("Erro no método AtualizaNotasFiscalEntrada: " + (e.InnerException?.ToString() ?? e.Message));
            }
        }

        public void AtualizaNotasFiscalEntrada(List<LNF_NOTA_FISCAL_ENTRADA> notas)
        {
            try
            {
                // Commit happens only if the save succeeds. A failed save is rolled back and the
                // exception is passed on to the caller.
                using (DbContextTransaction t = DbContext.Database.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    try
                    {
                        // This runs under ReadCommitted isolation.
                        notas.ForEach(p => DbContext.Entry(p).State = System.Data.Entity.EntityState.Modified);
                        DbContext.SaveBaseChanges();
                        t.Commit();
                    }
                    catch (Exception)
                    {
                        // The rollback happens before the rethrow, so the outer catch receives the
                        // exception after the transaction has already been undone.
                        t.Rollback();
                        throw;
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception("Erro no método AtualizaNotasFiscalEntrada: " + (e.InnerException?.ToString() ?? e.Message));
            }
        }
        public List<Beltaro.Administrativo.BM.LCF_CODIGO_FISCAL_OPERACAO> BuscaCFOPs(List<string> cfops)
        {
            try
            {
                // Contains is translated into an SQL IN list. An empty cfops list matches nothing
                // and gives an empty result. Distinct compares whole entity rows, not just
                // COD_CFOP.
                var cfopsResult = DbContext.LCF_CODIGO_FISCAL_OPERACAO.Where(x => cfops.Contains(x.COD_CFOP)).Distinct().ToList();
                return cfopsResult;
            }
            catch (Exception e)
            {
                throw new Exception("Erro no método BuscaIdPfjPorCnpjEmissor: " + (e.InnerException?.ToString() ?? e.Message));
            }
        }
        public int BuscaIdPfjPorCnpjEmissor(string cnpjEmissor)
        {
            try
            {
                // Because the projection is an int, FirstOrDefault yields 0 when no PFJ has this
                // CNPJ. The value 0 therefore stands for "not found".
                var idPjf = DbContextOpl.TBC_PFJ.Where(x => x.CNPJ_CPF == cnpjEmissor).Select(y => y.ID_PFJ).FirstOrDefault();
                return idPjf;
            }
            catch (Exception e)
            {
                throw new Exception("Erro no método BuscaIdPfjPorCnpjEmissor: " + (e.InnerException?.ToString() ?? e.Message));
            }
        }
        public int? BuscaIdSkuFornecedorPorIdPfjERefFornecedor(int idPfj, string refFornecedor)
        {
            try
            {
                // The ?? 0 turns a missing row into 0, so despite the int? return type this method
                // never returns null.
                var idSkuFornecedor = DbContextOpl.PRD_SKU_FORNECEDOR.Where(x => x.ID_FORNECEDOR == idPfj && x.REF_FORNECEDOR == refFornecedor).FirstOrDefault()?.ID_SKU_FORNECEDOR ?? 0;
                return idSkuFornecedor;
            }
            catch (Exception e)
            {
                throw new Exception("Erro no método BuscaIdSkuFornecedorPorIdPfjERefFornecedor: " + (e.InnerException?.ToString() ?? e.Message));
            }
        }

        public int BuscaIdSkuPorCodItemFiscal(string codItemFiscal)
        {
            try
            {
                String query = "SELECT ID_SKU FROM LX_PRD.PRD_SKU_PRODUTO WHERE COD_ITEM_FISCAL = @codItemFiscal";

                // A null code is replaced by an empty string so the parameter always has a value.
                // With no match FirstOrDefault gives 0. With several rows, which one comes first
                // is unspecified because the query has no ORDER BY.
                var idSku = DbContext.Database.SqlQuery<int>(query, new SqlParameter("@codItemFiscal", codItemFiscal ?? string.Empty)).FirstOrDefault();
                return idSku ;
            }
            catch (Exception e)
            {
                throw new Exception("Erro no método BuscaIdSkuPorCodItemFiscal: " + (e.InnerException?.ToString() ?? e.Message));
            }
        }

        public LNF_NOTA_FISCAL_ENTRADA BuscaNota(long idNotaFiscalEntrada, int? idBeltaro)
        {
            try
            {
                // The Include paths load the items, each item's fiscal item and romaneio list, and
                // the emitter, recipient and carrier together with the note. The result is null
                // when the id pair does not match any note.
                var notaFiscal = DbContext.LNF_NOTA_FISCAL_ENTRADA
                        .Include("LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA")
                        .Include("LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.PRD_ITEM_FISCAL")
                        .Include("LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA")
                        .Include("EMISSOR")
                        .Include("DESTINATARIO")
                        .Include("TRANSPORTADORA")
                        .Where(nota => nota.ID_BELTARO == idBeltaro && nota.ID_NOTA_FISCAL_ENTRADA == idNotaFiscalEntrada).FirstOrDefault();

                return notaFiscal;
            }
            catch (Exception e)
            {
                throw new Exception("Erro no método BuscaNotas: " + (e.InnerException?.ToString() ?? e.Message));

            }
        }
        public string BuscaUfNaCrmPfjPeloCnpj(string cnpj)
        {
            try
            {
                // Both sides are trimmed, so "123 " matches "123". Distinct collapses repeated
                // UFs. FirstOrDefault returns null when there is no match, and an unordered pick
                // when the CNPJ has several different UFs.
                var uf = DbContext.TBC_PFJ.Where(x => x.CNPJ_CPF.Trim() == cnpj.Trim()).Select(y => y.UF.Trim()).Distinct().FirstOrDefault();
                return uf;
            }
            catch (Exception e)
            {
                throw new Exception("Erro no método BuscaIdPfjPorCnpjEmissor: " + (e.InnerException?.ToString() ?? e.Message));
            }
        }
        public string SalvarModificacoes(LNF_NOTA_FISCAL_ENTRADA nota)
        {
            try
            {
                DbContext.Entry(nota).State = System.Data.Entity.EntityState.Modified;
                // This calls SaveChanges rather than SaveBaseChanges. On success the method
                // returns an empty string, and errors surface only as exceptions.
                DbContext.SaveChanges();
                return string.Empty;
            }
            catch (Exception e)
            {
                throw new Exception("Erro no método SaveAll: " + (e.InnerException?.ToString() ?? e.Message));
            }
           
        }
    }
}

/*
 * Reads and updates consignment requisitions and romaneio items for point-of-sale attendances
 * through the Entity Framework context inherited from RepositoryBase. Query methods use
 * AsNoTracking, so the entities they return are detached, and the update methods reattach such
 * entities by marking them Modified before saving. The batch ConfirmaVendaPdv pairs each
 * requisition with its romaneio item by ID_STK_ROMANEIO_ITEM and settles duplicate quantities by
 * the requisition's status. It then hands each pair to the single-pair overload, which writes both
 * rows in one transaction.
 */
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Base;
using Beltaro.Operacional.Estoque.BV.EnumGeral;
using Beltaro.Operacional.Estoque.BV.Repository.Interfaces;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;

namespace Beltaro.Operacional.Estoque.BV.Repository
{
    public class VendaEstoqueConsRepository : RepositoryBase, IVendaEstoqueConsRepository
    {
        /// <summary>
        /// Metodo de consulta - Obtem a requisicao de consignacao do atendimento pdv
        /// </summary>
        /// <param name="idRequisicao"></param>
        public STK_REQUISICAO_CONSIGNACAO_PDV ObterRequisicaoConsignacao(long idRequisicao)
        {
            STK_REQUISICAO_CONSIGNACAO_PDV requisicao = null;

            // An id of zero or less skips the database and returns null, the same result as an id
            // with no row.
            if (idRequisicao > 0)
            {
                // AsNoTracking leaves the returned requisition detached, so changes to it reach
                // the database only through AtualizaRequisicao, which marks it Modified.
                requisicao = DbContext.STK_REQUISICAO_CONSIGNACAO_PDV
                                      .Where(r => r.ID_STK_REQUISICAO_CONSIGNACAO == idRequisicao)
                                      .AsNoTracking()
                                      .FirstOrDefault();
                _dbContext = null;
            }

            return requisicao;
        }


        public STK_REQUISICAO_CONSIGNACAO_PDV ObterRequisicaoConsignacao(long idRequisicao, STATUS_CONSIGNACAO status)
        {
            STK_REQUISICAO_CONSIGNACAO_PDV requisicao = null;

            if (idRequisicao > 0)
            {
                // Both the stored status and the enum name are lowercased, so a stored
                // "CONFIRMADO" matches STATUS_CONSIGNACAO.Confirmado. A row with the right id but
                // another status yields null.
                requisicao = DbContext.STK_REQUISICAO_CONSIGNACAO_PDV
                                      .Where(r => r.ID_STK_REQUISICAO_CONSIGNACAO == idRequisicao
                                      && r.LX_STATUS_REQUISICAO.ToLower() == status.ToString().ToLower())
                                      .AsNoTracking()
                                      .FirstOrDefault();
                _dbContext = null;
            }

            return requisicao;
        }

        public List<STK_REQUISICAO_CONSIGNACAO_PDV> ObterRequisicaoConsignacao(List<long> idRequisicao, STATUS_CONSIGNACAO status)
        {
            List<STK_REQUISICAO_CONSIGNACAO_PDV> requisicao = null;

            // The list must not be null. An empty list returns null rather than an empty list, so
            // callers have to check for both cases.
            if (idRequisicao.Count > 0)
            {
                // Contains over the id list becomes a SQL IN filter. Ids with no row or with
                // another status are simply absent, so the result can be shorter than the input.
                requisicao = DbContext.STK_REQUISICAO_CONSIGNACAO_PDV
                                      .Where(r => idRequisicao.Contains(r.ID_STK_REQUISICAO_CONSIGNACAO) 
                                      && r.LX_STATUS_REQUISICAO.ToLower() == status.ToString().ToLower())
                                      .AsNoTracking()
                                      .ToList();
                _dbContext = null;
            }

            return requisicao;
        }

        public List<STK_REQUISICAO_CONSIGNACAO_PDV> ObterRequisicaoConsignacao(List<long> idRequisicao, List<string> status)
        {
            List<STK_REQUISICAO_CONSIGNACAO_PDV> requisicao = null;

            // Only the stored status is lowercased here, so the entries in status must already be
            // lowercase. "Confirmado" in the list never matches, while "confirmado" does.
            if (idRequisicao.Count > 0)
            {
                requisicao = DbContext.STK_REQUISICAO_CONSIGNACAO_PDV
                                      .Where(r => idRequisicao.Contains(r.ID_STK_REQUISICAO_CONSIGNACAO)
                                      && status.Contains(r.LX_STATUS_REQUISICAO.ToLower()))
                                      .AsNoTracking()
                                      .ToList();
                _dbContext = null;
            }

            return requisicao;
        }


        /// <summary>
        /// Obtem o Romaneio mediante ao Id do atendimentoItem
        /// </summary>
        /// <param name="idAtendItem"></param>
        /// <returns></returns>
        public STK_ROMANEIO_ITEM ObterRomaneioPorIdAtendimentoItem(long idAtendItem)
        {
            STK_ROMANEIO_ITEM romaneio = null;
            if(idAtendItem > 0)
            {
                // Inner join from romaneio item to attendance item on ID_STK_ROMANEIO_ITEM,
                // filtered by attendance item id and keeping only the romaneio side. An attendance
                // item without a romaneio link yields null.
                romaneio = DbContext.STK_ROMANEIO_ITEM.Join(DbContext.LJV_ATENDIMENTO_ITEM, a => a.ID_STK_ROMANEIO_ITEM, c => c.ID_STK_ROMANEIO_ITEM, (a, c) => new { a, c })
                                                      .Where(x => x.c.ID_ATENDIMENTO_ITEM == idAtendItem)
                                                      .Select(x => x.a)
                                                      .AsNoTracking()
                                                      .FirstOrDefault();
            }

            return romaneio;
        }


        public List<STK_ROMANEIO_ITEM> ObterRomaneioPorIdAtendimentoItem(List<long> idsAtendimentoItem)
        {
            List<STK_ROMANEIO_ITEM> romaneioList = null;

            if(idsAtendimentoItem.Count > 0)
            {
                // When several requested attendance items point to one romaneio item, that item
                // appears once per attendance item. The list can therefore repeat an
                // ID_STK_ROMANEIO_ITEM, and the batch ConfirmaVendaPdv later collapses such
                // repeats.
                romaneioList = DbContext.STK_ROMANEIO_ITEM.Join(DbContext.LJV_ATENDIMENTO_ITEM, a => a.ID_STK_ROMANEIO_ITEM, c => c.ID_STK_ROMANEIO_ITEM, (a, c) => new { a, c })
                                          .Where(x => idsAtendimentoItem.Contains(x.c.ID_ATENDIMENTO_ITEM))
                                          .Select(x => x.a)
                                          .AsNoTracking()
                                          .ToList();
            }

            return romaneioList;
        }

        /// <summary>
        /// Metodo de atualizacao - atualiza a requisicao de consignacao do atendimento pdv
        /// </summary>
        /// <param name="requisicao"></param>
        public bool AtualizaRequisicao(STK_REQUISICAO_CONSIGNACAO_PDV requisicao)
        {
            try
            {

                // An entity already tracked as Modified is saved directly. Anything else,
                // including the detached entities from the query methods, is first marked
                // Modified, which in Entity Framework attaches it and flags every property, so all
                // its columns are written.
                if (DbContext.Entry(requisicao).State == System.Data.Entity.EntityState.Modified)
                    DbContext.SaveChanges();
                else
                {
                    DbContext.Entry(requisicao).State = System.Data.Entity.EntityState.Modified;
                    DbContext.SaveChanges();
                }
                    
            }
            catch (Exception e)
            {
                throw e;
            }

            // The result is true whenever SaveChanges completes; failures surface only as
            // exceptions.
            return true;
        }


        /// <summary>
        /// Metodo de Consulta - obtem o romaneio por meio do stk_romaneio_item
        /// </summary>
        /// <param name="idStkRomaneioItem"></param>
        public STK_ROMANEIO_ITEM ObterStkRomaneio(long idStkRomaneioItem)
        {
            STK_ROMANEIO_ITEM romaneioItem = null;

            // An id of zero or less returns null without querying.
            if(idStkRomaneioItem > 0)
            {
                try
                {
                    romaneioItem = DbContext.STK_ROMANEIO_ITEM
                                            .Where(r => r.ID_STK_ROMANEIO_ITEM == idStkRomaneioItem)
                                            .AsNoTracking()
                                            .FirstOrDefault();

                    DbContext = null;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            return romaneioItem;
        }

        /// <summary>
        /// Metodo de atualizacao - Atualiza o romaneio
        /// </summary>
        /// <param name="romaneioItem"></param>
        public bool AtualizarRomaneio(STK_ROMANEIO_ITEM romaneioItem)
        {
            try
            {
                // Same save rule as AtualizaRequisicao: a detached romaneio item is attached as
                // Modified, so every column is overwritten with the entity's current values,
                // including a QTDE_VENDIDA set by the batch confirmation.
                if (DbContext.Entry(romaneioItem).State == System.Data.Entity.EntityState.Modified)
                    DbContext.SaveChanges();
                else
                {
                    DbContext.Entry(romaneioItem).State = System.Data.Entity.EntityState.Modified;
                    DbContext.SaveChanges();
                }
                    
            }
            catch (Exception e)
            {
                throw e;
            }

            return true;
        }


        public long ConvertGuidforId(Guid guidAtendItem)
        {
            // The result stays zero when the mapping table has no row for the GUID, because
            // FirstOrDefault on long yields 0.
            long idItemAtendimentoDecimal = 0;
            // Looks up VALOR_NOVO by VALOR_ANTIGO in the attendance-item GUID mapping table; the
            // NOLOCK hint reads without waiting on locks held by other transactions.
            string guidItemAtndimento = "SELECT VALOR_NOVO FROM LX_LJV.LJV_ATENDIMENTO_ITEM_GUID (NOLOCK) WHERE VALOR_ANTIGO = @GuidAtendimento";
            // The GUID is passed as a parameter in uppercase text form, so VALOR_ANTIGO must be
            // stored in that format to match.
            idItemAtendimentoDecimal = DbContext.Database.SqlQuery<long>(guidItemAtndimento,
                new SqlParameter("@GuidAtendimento", guidAtendItem.ToString().ToUpper())).FirstOrDefault();
           
            return idItemAtendimentoDecimal;
        }

        public List<FieldErrorData> ConfirmaVendaPdv(STK_ROMANEIO_ITEM romaneioItem, STK_REQUISICAO_CONSIGNACAO_PDV requisicaoPdv)
        {
            // Both updates share this transaction on the same context, so the romaneio item and
            // the requisition are committed together or not at all.
            using (var transacao = DbContext.Database.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted))
            {
                 
                var fieldErrorDataList = new List<FieldErrorData>();

                try
                {
                    // The romaneio item is written before the requisition. The boolean results go
                    // unchecked because both methods either return true or throw.
                    bool retRomaneio = AtualizarRomaneio(romaneioItem);
                    bool retistroRequisicao = AtualizaRequisicao(requisicaoPdv);

                    transacao.Commit();
                }
                catch (Exception e)
                {
                    // On failure both writes are undone and the exception becomes one error entry,
                    // so an empty returned list means both rows were saved.
                    transacao.Rollback();
                    fieldErrorDataList.Add(new FieldErrorData()
                    {
                        ErrorMessage = "Erro ao tentar atualizar o Romaneio e Requisição consignação",
                        ErrorMessageInternal = e.Message ?? ""
                    });
                }
               
                return fieldErrorDataList;
            }
            
        }

        public Tuple<List<FieldErrorData>, List<STK_REQUISICAO_CONSIGNACAO_PDV>> ConfirmaVendaPdv(List<STK_ROMANEIO_ITEM> romaneioItem, List<STK_REQUISICAO_CONSIGNACAO_PDV> requisicaoPdv)
        {
            // If either list is null or empty, or the lists differ in length, the method returns
            // null without touching the database.
            if(romaneioItem != null && romaneioItem.Count > 0 && requisicaoPdv != null && requisicaoPdv.Count > 0 && requisicaoPdv.Count == romaneioItem.Count )
            {
                var fieldErrorDataList = new List<FieldErrorData>();
                var romaneioItensNovos = new STK_ROMANEIO_ITEM();
                var requisicaoPdvRelatorio = new List<STK_REQUISICAO_CONSIGNACAO_PDV>();
                var retorno = new Tuple<List<FieldErrorData>, List<STK_REQUISICAO_CONSIGNACAO_PDV>>(null, null);

                foreach (var req in requisicaoPdv)
                {
                    try
                    {
                        // The first romaneio item with the requisition's ID_STK_ROMANEIO_ITEM is
                        // the one saved. It is an element of the caller's list, so the quantity
                        // changes below also alter the caller's object.
                        romaneioItensNovos = romaneioItem.Where(x => x.ID_STK_ROMANEIO_ITEM == req.ID_STK_ROMANEIO_ITEM).FirstOrDefault();

                        var romaneioAux = romaneioItem.Where(x => x.ID_STK_ROMANEIO_ITEM == req.ID_STK_ROMANEIO_ITEM).ToList();
                        // With duplicates, the saved QTDE_VENDIDA depends on status. For two items
                        // with id 7 and quantities 3 and 5, a Confirmado requisition saves 5 and a
                        // Cancelado one saves 3; any other status keeps the first item's quantity.
                        if (romaneioAux.Count() > 1)
                        {
                            if (req.LX_STATUS_REQUISICAO.ToUpper() == STATUS_CONSIGNACAO.Confirmado.ToString().ToUpper())
                            {
                                var maxValue = romaneioAux.Max(x => x.QTDE_VENDIDA);
                                romaneioItensNovos.QTDE_VENDIDA = maxValue;
                            }

                            if (req.LX_STATUS_REQUISICAO.ToUpper() == STATUS_CONSIGNACAO.Cancelado.ToString().ToUpper())
                            {
                                var minValue = romaneioAux.Min(x => x.QTDE_VENDIDA);
                                romaneioItensNovos.QTDE_VENDIDA = minValue;
                            }
                        }
                        


                        // A requisition with no matching romaneio item is skipped without an error
                        // and is not added to the report list.
                        if (romaneioItensNovos != null)
                        {
                            // Each pair runs in its own transaction, so pairs saved before a
                            // failing one stay committed.
                            var erroValidacao = ConfirmaVendaPdv(romaneioItensNovos, req);
                            if (erroValidacao != null && erroValidacao.Count > 0) fieldErrorDataList.AddRange(erroValidacao);
                            else
                                requisicaoPdvRelatorio.Add(req);
                        }
                    }catch(Exception e)
                    {
                        // An exception thrown while matching or comparing for this requisition is
                        // recorded as an error for the pair, and the loop continues with the next
                        // requisition.
                        fieldErrorDataList.Add(new FieldErrorData()
                        {
                            ErrorMessage = string.Format("Erro ao tentar atualizar romaneio de id: {0} e  requisicaoPDV de id: {1}",
                                                        romaneioItensNovos.ID_STK_ROMANEIO_ITEM, req.ID_STK_REQUISICAO_CONSIGNACAO),
                            ErrorMessageInternal = e.Message ?? ""
                        });
                    }
                }

                // Item1 holds the collected errors and Item2 the confirmed requisitions. Both
                // lists can be non-empty when only some pairs succeeded.
                retorno = new Tuple<List<FieldErrorData>, List<STK_REQUISICAO_CONSIGNACAO_PDV>>(fieldErrorDataList, requisicaoPdvRelatorio);

                return retorno;
            }
            return null;
            
        }

        public List<STK_ROMANEIO_ITEM> ObterRomaneioPorIdRequisicaoConsignacao(List<long> idsRequiscaoConsignacao)
        {
            List<STK_ROMANEIO_ITEM> romaneioList = null;

            if (idsRequiscaoConsignacao.Count > 0)
            {
                // Inner join from romaneio item to requisition on ID_STK_ROMANEIO_ITEM, filtered
                // by requisition id and keeping the romaneio side. A romaneio item shared by
                // several requested requisitions appears once per requisition.
                romaneioList = DbContext.STK_ROMANEIO_ITEM.Join(DbContext.STK_REQUISICAO_CONSIGNACAO_PDV, a => a.ID_STK_ROMANEIO_ITEM, c => c.ID_STK_ROMANEIO_ITEM, (a, c) => new { a, c })
                                          .Where(x => idsRequiscaoConsignacao.Contains(x.c.ID_STK_REQUISICAO_CONSIGNACAO))
                                          .Select(x => x.a)
                                          .AsNoTracking()
                                          .ToList();
            }

            // An empty id list returns null, while a non-empty list with no matches returns an
            // empty list.
            return romaneioList;
        }
    }
}

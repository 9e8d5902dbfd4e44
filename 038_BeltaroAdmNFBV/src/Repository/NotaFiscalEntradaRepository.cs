/*
 * Reads and updates incoming fiscal note records (LNF_NOTA_FISCAL_ENTRADA) through the inherited
 * DbContext, using LINQ to Entities queries, one raw UPDATE and one stored procedure call. Each
 * method opens and finishes its work in a single call. Many of them set DbContext to null in a
 * finally block, so the next call on the same instance starts without that context.
 * AtualizaStatusGeracaoSimbolica relies on ObterNotaEntradaPorId to reload the row it has just
 * updated.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Beltaro.Adm.NF.BV.Repository;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Beltaro.Adm.NF.BV.Repository
{
    public partial class NotaFiscalEntradaRepository : Repository, INotaFiscalEntradaRepository
    {
        /// <summary>
        /// Loads one note together with its purpose, issuer, recipient, branch and item list using
        /// string Include paths. AsNoTracking returns a detached graph, and the result is null when
        /// no id matches. This method leaves DbContext in place.
        /// </summary>
        public LNF_NOTA_FISCAL_ENTRADA ObterNotaFiscalEntradaEItensPorId(long idNfEntrada)
        {
            try
            {
                var result = DbContext.LNF_NOTA_FISCAL_ENTRADA.Include("LCF_OPERACAO_FINALIDADE").Include("EMISSOR").Include("DESTINATARIO").Include("TBC_FILIAL").Include("LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA")
                                                               .AsNoTracking().FirstOrDefault(n => n.ID_NOTA_FISCAL_ENTRADA == idNfEntrada);

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unlike the method above, this query is tracked, so the returned graph stays attached to
        /// the context and DbContext is not cleared. The dotted path
        /// "LNF_NOTA_FISCAL_VINCULO_LISTA.LNF_NOTA_FISCAL_SAIDA" also loads the outgoing note
        /// behind each link.
        /// </summary>
        public LNF_NOTA_FISCAL_ENTRADA ObterNotaFiscalEntradaComNfXmlEItensPorId(long idNfEntrada)
        {
            try
            {
                var result = DbContext.LNF_NOTA_FISCAL_ENTRADA.Include("EMISSOR").Include("LCF_MODELO_FISCAL")
                                    .Include("LNF_NOTA_FISCAL_VINCULO_LISTA")
                                    .Include("LNF_NOTA_FISCAL_VINCULO_LISTA.LNF_NOTA_FISCAL_SAIDA")
                                    .Include("LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA")
                                    .Include("LNF_NOTA_FISCAL_XML_LISTA")
                                    .FirstOrDefault(n => n.ID_NOTA_FISCAL_ENTRADA == idNfEntrada);

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Contains on the key list becomes an SQL IN filter, so an empty list returns an empty
        /// list rather than null. Keys with no matching note are simply absent from the result.
        /// </summary>
        public List<LNF_NOTA_FISCAL_ENTRADA> ObterNotaFiscalEntradaPorChave(List<string> chaveNf)
        {
            List<LNF_NOTA_FISCAL_ENTRADA> resultado = null;

            try
            {
                var result = from nfEntrada in DbContext.LNF_NOTA_FISCAL_ENTRADA
                             where chaveNf.Contains(nfEntrada.NF_DANFE_CHAVE)
                             select nfEntrada;

                resultado = result.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Clears the shared context whether the query succeeded or threw.
                DbContext = null;
            }

            return resultado;
        }

        /// <summary>
        /// Returns one page of notes whose ids are in idsNf, ordered by id. For example, skip 2400
        /// with the default take returns matches 2401 to 4800.
        /// </summary>
        public List<LNF_NOTA_FISCAL_ENTRADA> ObterNotasPropriasPorIds(List<long> idsNf, int skip = 0, int take = 2400)
        {
            List<LNF_NOTA_FISCAL_ENTRADA> resultado = null;

            try
            {
                // The orderby is required because Entity Framework only accepts Skip on an ordered
                // query, and it also keeps pages stable between calls.
                var query = from nfEntrada in DbContext.LNF_NOTA_FISCAL_ENTRADA
                            where idsNf.Contains(nfEntrada.ID_NOTA_FISCAL_ENTRADA)
                            orderby nfEntrada.ID_NOTA_FISCAL_ENTRADA
                            select nfEntrada;

                var result = query.Skip(skip).Take(take);

                resultado = result.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DbContext = null;
            }

            return resultado;
        }

        /// <summary>
        /// Returns a tracked entity, or null when the id does not exist, and then clears DbContext.
        /// </summary>
        public LNF_NOTA_FISCAL_ENTRADA ObterNotaEntradaPorId(long idNf)
        {
            LNF_NOTA_FISCAL_ENTRADA resultado = null;

            try
            {
                var query = from nfEntrada in DbContext.LNF_NOTA_FISCAL_ENTRADA
                            where nfEntrada.ID_NOTA_FISCAL_ENTRADA == idNf
                            select nfEntrada;

                resultado = query.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DbContext = null;
            }

            return resultado;
        }

        /// <summary>
        /// Only the status column is selected, so the whole entity is not materialized. A null
        /// result can mean either that no note matched or that the stored status is null.
        /// </summary>
        public byte? ObterStatusRecebimentoNotaEntradaPorId(long idNf)
        {
            byte? resultado = null;

            try
            {
                var query = from nfEntrada in DbContext.LNF_NOTA_FISCAL_ENTRADA
                            where nfEntrada.ID_NOTA_FISCAL_ENTRADA == idNf
                            select nfEntrada.LX_STATUS_RECEBIMENTO;

                resultado = query.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DbContext = null;
            }

            return resultado;
        }

        /// <summary>
        /// Brings the item list in the same query and detaches the result, so later changes to it
        /// are not tracked.
        /// </summary>
        public LNF_NOTA_FISCAL_ENTRADA ObterNotaEntradaPropriaPorIdComItens(long idNf)
        {
            LNF_NOTA_FISCAL_ENTRADA resultado = null;

            try
            {
                var query = from nfEntrada in DbContext.LNF_NOTA_FISCAL_ENTRADA.Include("LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA")
                            where nfEntrada.ID_NOTA_FISCAL_ENTRADA == idNf
                            select nfEntrada;

                resultado = query.AsNoTracking().FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DbContext = null;
            }

            return resultado;
        }

        /// <summary>
        /// Links a purchase order to the note identified by its DANFE key. The key and order number
        /// are passed to the stored procedure, and the other lookup arguments are sent as NULL.
        /// </summary>
        public string VinculaPedidoANotaFiscalEntrada(string chaveDanfe, int numeroPedido)
        {
            string returnMessage = string.Empty;

            try
            {
                var query = @"EXEC [LX_LNF].[SP_RELACIONA_PEDIDO_NOTA_PADRAO]
                            @NfNumero = NULL,
                            @NfSerie = NULL,
                            @emissorCNPJ = NULL,
                            @chaveDanfe = @chaveDanfe,
                            @NumeroPedido = @NumeroPedido,
                            @NumeroPedidoFornecedor = NULL,
                            @ReturnMessage = @ReturnMessage OUTPUT;";

                // The output parameter holds up to 200 characters. Its value can only be read
                // after ExecuteSqlCommand has run.
                var parameters = new SqlParameter[]
                {
                    new SqlParameter("@chaveDanfe", chaveDanfe),
                    new SqlParameter("@NumeroPedido", numeroPedido),
                    new SqlParameter("@ReturnMessage", SqlDbType.VarChar, 200){ Direction = ParameterDirection.Output }
                };

                DbContext.Database.ExecuteSqlCommand(query, parameters);

                // When the procedure leaves the output as DBNull, ToString yields an empty string,
                // so callers get text rather than null in that case.
                returnMessage = parameters.FirstOrDefault(p => p.ParameterName == "@ReturnMessage")?.Value.ToString();
            }
            catch (Exception ex)
            {
                // Only the message text of the original error goes into the new exception.
                throw new Exception("Ocorreu um erro em 'VinculaPedidoANotaFiscalEntrada'. Erro: " + ex.Message);
            }
            finally
            {
                DbContext = null;
            }

            return returnMessage;
        }

        /// <summary>
        /// Writes one log row for the note inside a ReadCommitted transaction. It returns true only
        /// after the commit succeeds. DbContext is not cleared here.
        /// </summary>
        public bool gravaLogNotaFiscalEntrada(string texto, string user, long idNotaEntrada)
        {
            using (var transacao = DbContext.Database.BeginTransaction(System.Data.IsolationLevel.ReadCommitted))
            {
                try
                {

                    // The log text is the given text followed by ". Usuario: " and the user,
                    // stamped with local server time.
                    var log = new LNF_NOTA_FISCAL_LOG
                    {
                        DATA_LOG = DateTime.Now,
                        LOG = string.Format(texto + ". Usuario: " + user),
                        ID_NOTA_FISCAL_ENTRADA = idNotaEntrada
                    };

                    DbContext.LNF_NOTA_FISCAL_LOG.Add(log);
                    DbContext.SaveChanges();
                    transacao.Commit();

                    return true;
                }
                catch (Exception e)
                {
                    // Rolls back before rethrowing. The new exception carries only the original
                    // message.
                    transacao.Rollback();
                    throw new Exception(e.Message.ToString());
                }
            }
        }

        /// <summary>
        /// Builds a filtered, untracked query of return notes with links, branch and recipient
        /// loaded. Each filter is added only when its argument is set, so passing nulls, zeros, an
        /// empty key and the DateTime extremes returns every note ordered by issue date.
        /// </summary>
        public List<LNF_NOTA_FISCAL_ENTRADA> ObterNotasDeDevolucao(List<int?> opFinalidadeList, int? idFilialPfj, DateTime dataInicial, DateTime dataFinal, string chaveAcesso, short? lxStatusGeracaoNotaSimbolica, int? idPfjDestinatario, byte? lxStatusNfe, long? numeroNf)
        {
            try
            {
                var result = DbContext.LNF_NOTA_FISCAL_ENTRADA
                                        .Include(x => x.LNF_NOTA_FISCAL_VINCULO_LISTA)
                                        .Include(x => x.TBC_FILIAL)
                                        .Include(x => x.DESTINATARIO)
                                        .AsNoTracking().AsQueryable();
                                                             

                #region Filtros

                if (opFinalidadeList != null && opFinalidadeList.Any())
                    result = result.Where(n => opFinalidadeList.Contains(n.ID_OPERACAO_FINALIDADE));

                // A null nullable compares as false against 0, so null and non-positive ids both
                // skip this filter. The same holds for the note number, recipient and
                // symbolic-status checks below.
                if (idFilialPfj > 0)
                    result = result.Where(n => n.ID_FILIAL_PFJ == idFilialPfj);

                if (!string.IsNullOrEmpty(chaveAcesso))
                    result = result.Where(n => n.NF_DANFE_CHAVE == chaveAcesso);

                if (numeroNf > 0)
                    result = result.Where(n => n.NF_NUMERO == numeroNf);

                if (idPfjDestinatario > 0)
                    result = result.Where(n => n.ID_PFJ_DESTINATARIO == idPfjDestinatario);

                // Status 1 also matches rows whose symbolic-generation status is null, so
                // unprocessed notes are included. For example, 1 matches 1 or null, while 3
                // matches only 3.
                if (lxStatusGeracaoNotaSimbolica > 0)
                {
                    if (lxStatusGeracaoNotaSimbolica == 1)
                    {
                        result = result.Where(n => n.LX_STATUS_GERACAO_NOTA_SIMBOLICA == lxStatusGeracaoNotaSimbolica ||
                                                  n.LX_STATUS_GERACAO_NOTA_SIMBOLICA == null);
                    }
                    else if (lxStatusGeracaoNotaSimbolica > 1)
                    {
                        result = result.Where(n => n.LX_STATUS_GERACAO_NOTA_SIMBOLICA == lxStatusGeracaoNotaSimbolica);
                    }
                }

                // DateTime.MinValue and DateTime.MaxValue act as "no bound", so either end of the
                // range can be left open.
                if (dataInicial > DateTime.MinValue)
                    result = result.Where(n => n.DATA_EMISSAO >= dataInicial);
                if (dataFinal < DateTime.MaxValue)
                    result = result.Where(n => n.DATA_EMISSAO <= dataFinal);
                if (lxStatusNfe != null)
                    result = result.Where(n => n.LX_STATUS_NFE == lxStatusNfe);

                #endregion Filtros

                // Sorting by issue date ascending happens after all filters, just before the query
                // runs in ToList.
                result = result.OrderBy(x => x.DATA_EMISSAO);

                return result.ToList();
            }
            catch (Exception ex)
            {
                // Keeps the original error as the inner exception.
                throw new Exception("Ocorreu um erro em 'ObterNotasDeDevolucao'.", ex);
            }
            finally
            {
                DbContext = null;
            }
        }

        /// <summary>
        /// Writes only the symbolic-generation status straight to the table with a raw UPDATE. Any
        /// other pending changes on nfEntrada are therefore not saved. The method then returns a
        /// freshly read copy of the row.
        /// </summary>
        public LNF_NOTA_FISCAL_ENTRADA AtualizaStatusGeracaoSimbolica(LNF_NOTA_FISCAL_ENTRADA nfEntrada)
        {
            try
            {
                if (nfEntrada != null)
                {
                    short? statusNota = nfEntrada.LX_STATUS_GERACAO_NOTA_SIMBOLICA;
                    long idNotaFiscalEntrada = nfEntrada.ID_NOTA_FISCAL_ENTRADA;

                    DbContext.Database.ExecuteSqlCommand(@"
                        UPDATE LX_LNF.LNF_NOTA_FISCAL_ENTRADA
                        SET LX_STATUS_GERACAO_NOTA_SIMBOLICA = @status
                        WHERE ID_NOTA_FISCAL_ENTRADA = @id",
                        new SqlParameter("@status", statusNota),
                        new SqlParameter("@id", idNotaFiscalEntrada));

                    // The reload goes through ObterNotaEntradaPorId, which clears DbContext, so
                    // the context is gone after this method returns. A null argument returns null
                    // without touching the database.
                    return ObterNotaEntradaPorId(idNotaFiscalEntrada);
                }

                return null;

            }
            catch (System.Data.Entity.Infrastructure.DbUpdateException e)
            {
                throw new Exception("Erro ao atualizar o status de geração da nota simbólica.", e);
            }
        }

        public short? ObterStatusNotaSimbolicaNaNfEntrada(long idNfEntrada)
        {
            short? result;
            // Only DbUpdateException is wrapped. Any other exception passes up unchanged.
            try
            {
                // An id of zero or less returns null without querying. Null is also returned when
                // no row matches or the stored status is null. DbContext is not cleared here.
                if (idNfEntrada > 0)
                {
                    result = DbContext.LNF_NOTA_FISCAL_ENTRADA
                                      .Where(x => x.ID_NOTA_FISCAL_ENTRADA == idNfEntrada)
                                      .Select(x => x.LX_STATUS_GERACAO_NOTA_SIMBOLICA)
                                      .FirstOrDefault();

                    return result;
                }

            }
            catch (Exception)
            {
                throw;
            }

            return null;
        }
    }
}

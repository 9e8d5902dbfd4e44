/*
 * Posts store sales to stock romaneios (stock movement documents) and records each run as a
 * process row. CalculoEstoqueRomaneio is the entry point. It resolves the store and branch, saves
 * the process row as in progress, takes a session app lock, and opens one transaction. In that
 * transaction it makes three passes: new service items grouped per store, branch and day; the
 * cancellation pass; and, when asked, divergent romaneio items. Each pass builds raw SQL text
 * through the Get* and Atualiza* helpers, which ExecutaComandosPaginados joins into batches. The
 * status, counters and a text report end in the process row through
 * AtualizaProcessoCalculaEstoque, which uses its own domain service.
 */
using Beltaro.Operacional.Estoque.Calculo.BV.DAO;
using Beltaro.Operacional.Estoque.Calculo.BV.Domains;
using Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo;
using Beltaro.Operacional.Estoque.Calculo.BV.Model;
using Beltaro.Operacional.BM.Domains;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Text;
using LX_FATOR_STK_MOV = Beltaro.Operacional.Estoque.Calculo.BV.Domains.LX_FATOR_STK_MOV;

namespace Beltaro.Operacional.Estoque.Calculo.BV.BLL
{
    /// <summary>
    /// Holds per-run state in fields (IdBeltaro, IdGpecon) and lazily cached lookups (RomaneioDAO,
    /// Finalidades), so one instance carries values from CalculoEstoqueRomaneio into the command
    /// builders it calls.
    /// </summary>
    public class RomaneioBLL : IRomaneioBLL
    {
        #region VARIAVEIS
        /// <summary>
        /// Copied from the context at the start of each CalculoEstoqueRomaneio run; IdBeltaro goes
        /// into the ID_BELTARO column of every romaneio and romaneio item INSERT built here.
        /// </summary>
        private int IdBeltaro;
        private int IdGpecon;
        /// <summary>
        /// Operation-finality keys: RetornarOperacaoFinalidades looks both up, and RetornaRomaneio
        /// filters existing romaneios by finalidadeSaida whatever the entrada flag is.
        /// </summary>
        private const int finalidadeSaida = 2199990;
        private const int finalidadeEntrada = 2500990;
        /// <summary>
        /// Document-type abbreviations that GetComandoRomaneio passes to RetornarDocumentoTipo;
        /// entrada picks siglaDocEntrada, otherwise siglaDocSaida.
        /// </summary>
        private const string siglaDocSaida = "REM";
        private const string siglaDocEntrada = "RRM";

        #endregion

        #region DECLARAÇÃO DAO - DATA ACCESS OBJECT

        private IRomaneioDAO _RomaneioDAO;

        /// <summary>
        /// Creates a default RomaneioDAO on first read; a different implementation can be assigned
        /// through the setter before the first read, and later reads reuse it.
        /// </summary>
        public IRomaneioDAO RomaneioDAO
        {
            get
            {
                if (_RomaneioDAO == null)
                    _RomaneioDAO = new RomaneioDAO();
                return _RomaneioDAO;
            }
            set
            {
                _RomaneioDAO = value;
            }
        }

        #endregion

        #region DECLARAÇÃO DAO - Operacao Finalidades

        private OperacaoFinalidadeModel _Finalidades;

        /// <summary>
        /// Loaded once per instance on first read through RetornarOperacaoFinalidades and cached;
        /// it stays null if neither finality exists, and GetComandoRomaneio reads it only when it
        /// inserts a new romaneio.
        /// </summary>
        public OperacaoFinalidadeModel Finalidades
        {
            get
            {
                if (_Finalidades == null)
                    _Finalidades = RetornarOperacaoFinalidades();
                return _Finalidades;
            }
            set
            {
                _Finalidades = value;
            }
        }
        #endregion

        #region App_Start

        /// <summary>
        /// Runs one stock calculation. Failures inside the transaction become a ProcessadoComErro
        /// status and message, and the process row is still saved in the inner finally. Failures
        /// before that point, or while saving the report, reach the outer catch, which only sets
        /// status, message and time on parametroModel and saves nothing. The caller reads the
        /// outcome from parametroModel; nothing is thrown out of this method.
        /// </summary>
        public void CalculoEstoqueRomaneio(ParametroModel parametroModel)
        {
            var sw = new Stopwatch();
            sw.Start();

            var errorProcess = new StringBuilder();
            var sbErro = new StringBuilder();

            try
            {
                ValidationParameters(parametroModel);

                // The first resolution fails early when the given store or branch does not exist,
                // and it copies their ids and codes into parametroModel before the process row is
                // written.
                FilialLojaModel filialLoja = ValidationFilialLoja(parametroModel);

                // Inserts a new process row (id -1) or loads an existing one. When it loads one,
                // it replaces idFilial and idLoja with the stored values and clears the codes.
                ValidationProcessoCalculaEstoque(parametroModel);

                // Resolved again because ValidationProcessoCalculaEstoque may have swapped in the
                // stored store and branch ids. Without this, a rerun of an existing process would
                // post to the store given in the call rather than the stored one.
                filialLoja = ValidationFilialLoja(parametroModel);

                try
                {
                    var lstAtendimentoItemDAOModel = new List<AtendimentoItemDAOModel>();
                    var lstRomaneiosDivergentesDAOModel = new List<RomaneiosDivergentesDAOModel>();

                    using (var estoqueCalculoDomainService = new EstoqueCalculoDomainService())
                    {

                        var beltaroOperacionalEdm = estoqueCalculoDomainService.GetEDM();
                        IdBeltaro = beltaroOperacionalEdm.IdBeltaro;
                        IdGpecon = beltaroOperacionalEdm.IdGpecon;

                        // A 12-hour command timeout (43200 seconds) so long day batches are not
                        // cut off by the default timeout. The transaction uses ReadUncommitted, so
                        // its reads do not wait on other sessions' locks.
                        beltaroOperacionalEdm.Database.CommandTimeout = (int)TimeSpan.FromHours(12).TotalSeconds;

                        using (var transaction = beltaroOperacionalEdm.Database.BeginTransaction(IsolationLevel.ReadUncommitted))
                        {
                            try
                            {
                                // The app lock is owned by the session, not the transaction, so it
                                // outlives the commit or rollback and must be released in the
                                // finally below. A negative result, for example -4 when another
                                // session holds it, throws into the catch, which rolls back.
                                var objLock = ValidationAppLock(beltaroOperacionalEdm, parametroModel);

                                if (objLock.NumberError < 0)
                                    throw new ApplicationException(objLock.MessageError);

                                #region ROMANEIO

                                // First pass: service items for the store, branch and date range.
                                // The count stored next counts item rows, so a service with three
                                // items adds three to totalAtendimentos.
                                lstAtendimentoItemDAOModel = RomaneioDAO.RetornarTodosAtendimentos(beltaroOperacionalEdm, filialLoja, parametroModel.dataRomaneio, parametroModel.dataRomaneioFim);

                                //Processar por dia
                                parametroModel.totalAtendimentos = lstAtendimentoItemDAOModel.Select(sl => sl.Atendimento).Count();
                                // One group per store, branch and calendar day of DataAtendimento.
                                // For example, items from 10:00 and 18:30 on the same day at the
                                // same store share a group and post to a single romaneio for that
                                // day.
                                lstAtendimentoItemDAOModel.GroupBy(aItem => new { aItem.Atendimento.IdLoja, aItem.Atendimento.IdFilialPfj, aItem.Atendimento.DataAtendimento.Date })
                                                          .ToList()
                                                          .Foreach(itens =>
                                {
                                    // A savepoint is set before each group's writes. A failure
                                    // then rolls back only that group's statements, its message is
                                    // collected in errorProcess, and the loop goes on with the
                                    // next day.
                                    SalvarPontoRomaneio(beltaroOperacionalEdm, transaction);
                                    try
                                    {
                                        // Keeps only items not yet linked to a romaneio item, so
                                        // items posted by an earlier run are not added again.
                                        var listAtendimentoItemDAOModel = FiltrarAtendimentos(itens.ToList(), false);
                                        SalvarAlteracoesRomaneio(beltaroOperacionalEdm, listAtendimentoItemDAOModel);
                                    }
                                    catch (Exception ex)
                                    {
                                        // Undoing to the savepoint leaves the transaction open for
                                        // the remaining groups. The error is recorded rather than
                                        // rethrown, which later turns the status into
                                        // ProcessadoComResalvas instead of failing the whole run.
                                        DesfazerPontoRomaneio(beltaroOperacionalEdm, transaction);
                                        errorProcess.AppendLine(string.Format("{0}", ex.GetCompleteMessage()));
                                    }

                                });

                                #endregion

                                #region ROMANEIO CANCELADOS

                                // Cancellation pass: the same query called with the extra true
                                // argument, grouped and protected by savepoints the same way as
                                // the first pass.
                                lstAtendimentoItemDAOModel = RomaneioDAO.RetornarTodosAtendimentos(beltaroOperacionalEdm, filialLoja, parametroModel.dataRomaneio, parametroModel.dataRomaneioFim, true);

                                //Processar por dia
                                parametroModel.totalAtendimentosCancelados = lstAtendimentoItemDAOModel.Select(sl => sl.Atendimento).Count();
                                lstAtendimentoItemDAOModel.GroupBy(aItem => new { aItem.Atendimento.IdLoja, aItem.Atendimento.IdFilialPfj, aItem.Atendimento.DataAtendimento.Date })
                                                          .ToList()
                                                          .Foreach(itens =>
                                {
                                    SalvarPontoRomaneio(beltaroOperacionalEdm, transaction);
                                    try
                                    {
                                        // For this pass only items already linked to a romaneio
                                        // item are kept, since reversing a posting needs the
                                        // romaneio item id to subtract from and to unlink.
                                        var listAtendimentoItemDAOModel = FiltrarAtendimentos(itens.ToList(), true);
                                        SalvarCancelamentoRomaneio(beltaroOperacionalEdm, listAtendimentoItemDAOModel);
                                    }
                                    catch (Exception ex)
                                    {
                                        DesfazerPontoRomaneio(beltaroOperacionalEdm, transaction);
                                        errorProcess.AppendLine(string.Format("{0}", ex.GetCompleteMessage()));
                                    }
                                });

                                #endregion

                                #region ROMANEIOS DIVERGENTES

                                // Optional third pass with no savepoint of its own. An error here
                                // is collected in errorProcess, but whatever statements ran before
                                // it stay in the transaction and are committed.
                                if (parametroModel.corrigirRomaneiosDivergentes == true)
                                {
                                    lstRomaneiosDivergentesDAOModel = RomaneioDAO.RetornaTodosRomaneiosDivergentes(beltaroOperacionalEdm, filialLoja);
                                    parametroModel.totalRomaneiosCorrigidos = lstRomaneiosDivergentesDAOModel.Count;

                                    try
                                    {
                                        SalvarRomaneiosDivergentes(beltaroOperacionalEdm, lstRomaneiosDivergentesDAOModel);
                                    }
                                    catch (Exception ex)
                                    {
                                        errorProcess.AppendLine(string.Format("{0}", ex.GetCompleteMessage()));
                                    }
                                }

                                #endregion

                                // Commit happens only while the connection is still open. Failed
                                // day groups were caught and rolled back to their savepoint, so only
                                // what the other groups wrote is committed.
                                if (transaction.UnderlyingTransaction.Connection != null && transaction.UnderlyingTransaction.Connection.State == ConnectionState.Open)
                                    transaction.Commit();

                                // Any collected per-group or divergence error downgrades the
                                // result to ProcessadoComResalvas. The committed work of the other
                                // groups stays in place either way.
                                if (errorProcess.Length > 0)
                                {
                                    sbErro.AppendLine(string.Format("Erro ao processar o Cálculo de Estoque: {0}", errorProcess));
                                    sbErro.AppendLine("");

                                    parametroModel.statusProcesso = Convert.ToByte(dmStatusProcessoCalculaEstoque.ProcessadoComResalvas.Value);
                                }
                                else
                                    parametroModel.statusProcesso = Convert.ToByte(dmStatusProcessoCalculaEstoque.ProcessadoComSucesso.Value);
                            }
                            catch (Exception ex)
                            {
                                // Rolls back only while the connection is still open, then
                                // rethrows so the outer catch below marks the run
                                // ProcessadoComErro.
                                if (transaction.UnderlyingTransaction.Connection != null && transaction.UnderlyingTransaction.Connection.State == ConnectionState.Open)
                                    transaction.Rollback();

                                throw ex;
                            }
                            finally
                            {
                                // Runs on success and on failure. A negative release result
                                // downgrades a successful run to ProcessadoComResalvas. After a
                                // failure, the outer catch runs after this block and overwrites
                                // the status with ProcessadoComErro.
                                SqlAppLock objRelease = ReleaseAppLock(beltaroOperacionalEdm, parametroModel);

                                if (objRelease.NumberError < 0)
                                {
                                    sbErro.AppendLine(string.Format("Erro ao processar o Cálculo de Estoque: {0}", objRelease.MessageError));
                                    sbErro.AppendLine("");

                                    parametroModel.statusProcesso = Convert.ToByte(dmStatusProcessoCalculaEstoque.ProcessadoComResalvas.Value);
                                }

                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Catches lock, query and rethrown transaction failures. The message lands in
                    // the report built in the finally, so the process row still records the error.
                    sbErro.AppendLine(string.Format("Erro ao processar o Cálculo de Estoque: {0}", ex.GetCompleteMessage()));
                    sbErro.AppendLine("");

                    parametroModel.statusProcesso = Convert.ToByte(dmStatusProcessoCalculaEstoque.ProcessadoComErro.Value);
                }
                finally
                {
                    // Builds the report text and persists the process row whatever happened in the
                    // calculation. dataHoraProcesso is non-null here because
                    // ValidationProcessoCalculaEstoque sets it before any of this runs.
                    sw.Stop();

                    parametroModel.timeExec = sw.ElapsedMilliseconds.ToString();

                    var sbTemp = new StringBuilder();
                    sbTemp.AppendLine(string.Format("[Processo realizado em {0}]", parametroModel.dataHoraProcesso.Value.ToString("dd/MM/yyyy HH:mm:ss")));
                    // Turns the numeric status back into its text by matching the domain's string
                    // keys against the byte's ToString, for example the byte 3 matches key "3"; an
                    // unknown key yields an empty Status line.
                    sbTemp.AppendLine(string.Format("Status: {0}", dmStatusProcessoCalculaEstoque.GetValues().Where(qr => qr.Key == parametroModel.statusProcesso.ToString()).Select(sl => sl.Value).FirstOrDefault()));
                    sbTemp.AppendLine(string.Format("Tempo de Processamento (ms): {0}", parametroModel.timeExec));
                    sbTemp.AppendLine(string.Format("Total Atendimentos: {0}", parametroModel.totalAtendimentos));
                    sbTemp.AppendLine(string.Format("Total Atendimentos Cancelados: {0}", parametroModel.totalAtendimentosCancelados));
                    sbTemp.AppendLine(string.Format("Total Romaneios Corrigidos: {0}", parametroModel.totalRomaneiosCorrigidos));
                    sbTemp.AppendLine("");
                    sbTemp.AppendLine(sbErro.ToString());
                    sbTemp.AppendLine("");
                    // The previous msgErro is appended after the new block. When an existing
                    // process is rerun, that is the stored ResultadoProcesso, so the row keeps its
                    // earlier reports under the newest one.
                    sbTemp.AppendLine(parametroModel.msgErro);

                    parametroModel.msgErro = sbTemp.ToString();

                    SalvarProcessoCalculaEstoque(parametroModel);
                }
            }
            catch (Exception ex)
            {
                // Reached when parameter validation, the first resolution, the process
                // registration or the final save throws. Only parametroModel is updated here; no
                // process row is written.
                sw.Stop();

                parametroModel.statusProcesso = Convert.ToByte(dmStatusProcessoCalculaEstoque.ProcessadoComErro.Value);
                parametroModel.msgErro = string.Format("Erro ao processar o Cálculo de Estoque: {0}", ex.GetCompleteMessage());
                parametroModel.timeExec = sw.ElapsedMilliseconds.ToString();
            }
        }

        #endregion

        #region Funções de consulta

        /// <summary>
        /// Returns null when neither a code nor a positive id is given, so the branch stays unset
        /// and later queries do not filter by it.
        /// </summary>
        private TbcFilial ConsultaFilial(string codFilial, Int32? idFilial)
        {
            TbcFilial objRetorno = null;
            // A null idFilial makes the lifted comparison idFilial > 0 false, so only a non-empty
            // code can trigger the lookup in that case. The code is trimmed before the query, so "
            // 001 " looks up "001".
            if (!string.IsNullOrEmpty(codFilial) || idFilial > 0)
            {
                try
                {
                    objRetorno = RomaneioDAO.ConsultaFilial(codFilial?.Trim(), idFilial);

                    if (objRetorno == null)
                        throw new Exception(string.Format("Filial com Cod. '{0}' ou ID '{1}' não existente", codFilial, idFilial.GetValueOrDefault().ToString()));
                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("ConsultaFilial => Erro: {0}", ex.GetCompleteMessage()));
                }
            }
            return objRetorno;
        }

        /// <summary>
        /// Same rules as ConsultaFilial, plus the store must have a stock deposit. The save methods
        /// later read IdStkDeposito.Value from the items, and GetComandosRomaneioItem and
        /// GetComandosAtendimentoItem match romaneio items by that deposit.
        /// </summary>
        private LjvLoja ConsultaLoja(string codLoja, Int32? idLoja)
        {
            LjvLoja objRetorno = null;
            if (!string.IsNullOrEmpty(codLoja) || idLoja > 0)
            {
                try
                {
                    objRetorno = RomaneioDAO.Consultaloja(codLoja?.Trim(), idLoja);

                    if (objRetorno == null)
                        throw new Exception(string.Format("Loja com Cod. '{0}' ou ID '{1}' não existente", codLoja, idLoja.GetValueOrDefault().ToString()));

                    // A store without a deposit is rejected here with its code and id in the
                    // message, before any process row is written.
                    if (!objRetorno.IdStkDeposito.HasValue)
                        throw new Exception(string.Format("Loja com Cod. '{0}' ou ID '{1}' sem um depósito associado", codLoja, idLoja.GetValueOrDefault().ToString()));

                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("Consultaloja => Erro: {0}", ex.GetCompleteMessage()));
                }
            }
            return objRetorno;
        }

        /// <summary>
        /// Ids of zero or below are not queried and return null, which
        /// ValidationProcessoCalculaEstoque reports as a process that could not be found.
        /// </summary>
        private LjEtlProcessoCalculaEstoque ConsultaProcessoCalculaEstoque(Int64 idEtlProcessoCalculaEstoque)
        {
            LjEtlProcessoCalculaEstoque objRetorno = null;
            if (idEtlProcessoCalculaEstoque > 0)
            {
                try
                {
                    objRetorno = RomaneioDAO.ConsultaProcessoCalculaEstoque(idEtlProcessoCalculaEstoque);
                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("ConsultaProcessoCalculaEstoque => Erro: {0}", ex.GetCompleteMessage()));
                }
            }
            return objRetorno;
        }

        #endregion

        #region Funcões para salvar os dados
        /// <summary>
        /// Receives one store/branch/day group, already filtered. An empty group returns without
        /// touching the database, which also keeps First() below and in GetComandosRomaneioItem
        /// from throwing.
        /// </summary>
        private void SalvarAlteracoesRomaneio(BeltaroOperacional beltaroOperacionalEdm, List<AtendimentoItemDAOModel> lstAtendimentoItemDAOModel)
        {
            try
            {
                if (lstAtendimentoItemDAOModel.Count() == 0)
                    return;

                // All items in the group share store, branch and day through the group key, so the
                // first item supplies the store, economic group, deposit and branch for the whole
                // batch.
                var itemTmp = lstAtendimentoItemDAOModel.First();

                var filialLojaModel = new FilialLojaModel()
                {
                    Loja = new LojaModel()
                    {
                        IdLoja = itemTmp.Loja.IdLoja,
                        CodLoja = itemTmp.Loja.CodLoja,
                        GpEconomico = new GrupoEconomicoModel()
                        {
                            IdGpecon = itemTmp.Loja.IdGpecon
                        },
                        Deposito = new DepositoModel()
                        {
                            IdStkDeposito = itemTmp.Loja.IdStkDeposito.Value
                        }
                    },
                    Filial = new FilialModel()
                    {
                        IdFilial = itemTmp.Atendimento.IdFilialPfj
                    }
                };

                AtualizaAtendimentoRomaneio(beltaroOperacionalEdm, filialLojaModel, lstAtendimentoItemDAOModel, itemTmp.Atendimento.DataAtendimento, false);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("SalvarAlteracoesRomaneio => Erro: {0}", ex.GetCompleteMessage()));
            }
        }

        /// <summary>
        /// Same setup as SalvarAlteracoesRomaneio, but the group is handed to the reversal path,
        /// which subtracts the items from their romaneio items and unlinks them.
        /// </summary>
        private void SalvarCancelamentoRomaneio(BeltaroOperacional beltaroOperacionalEdm, List<AtendimentoItemDAOModel> lstAtendimentoItemDAOModel)
        {
            try
            {
                if (lstAtendimentoItemDAOModel.Count() == 0)
                    return;

                var itemTmp = lstAtendimentoItemDAOModel.First();

                var filialLojaModel = new FilialLojaModel()
                {
                    Loja = new LojaModel()
                    {
                        IdLoja = itemTmp.Loja.IdLoja,
                        CodLoja = itemTmp.Loja.CodLoja,
                        GpEconomico = new GrupoEconomicoModel()
                        {
                            IdGpecon = itemTmp.Loja.IdGpecon
                        },
                        Deposito = new DepositoModel()
                        {
                            IdStkDeposito = itemTmp.Loja.IdStkDeposito.Value
                        }
                    },
                    Filial = new FilialModel()
                    {
                        IdFilial = itemTmp.Atendimento.IdFilialPfj
                    }
                };

                AtualizaAtendimentoRomaneioCancelado(beltaroOperacionalEdm, filialLojaModel, lstAtendimentoItemDAOModel, itemTmp.Atendimento.DataAtendimento);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("SalvarCancelamentoRomaneio => Erro: {0}", ex.GetCompleteMessage()));
            }
        }

        /// <summary>
        /// An empty divergence list returns without building commands; otherwise any failure is
        /// wrapped with this method's name so the collected report shows where it came from.
        /// </summary>
        private void SalvarRomaneiosDivergentes(BeltaroOperacional beltaroOperacionalEdm, List<RomaneiosDivergentesDAOModel> lstRomaneiosDivergentesDAOModel)
        {
            try
            {
                if (lstRomaneiosDivergentesDAOModel.Count() == 0)
                    return;

                AtualizaRomaneiosDivergentes(beltaroOperacionalEdm, lstRomaneiosDivergentesDAOModel);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("SalvarRomaneiosDivergentes => Erro: {0}", ex.GetCompleteMessage()));
            }
        }

        /// <summary>
        /// Wraps the process-row save so failures carry this method's name. It is called once at
        /// the start of a run and once at the end.
        /// </summary>
        private void SalvarProcessoCalculaEstoque(ParametroModel pRomaneio)
        {
            try
            {
                AtualizaProcessoCalculaEstoque(pRomaneio);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("SalvarProcessoCalculaEstoque => Erro: {0}", ex.GetCompleteMessage()));
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// A savepoint before each day group, so a failed group can undo its own writes while the
        /// other groups are kept. SQL Server names it through its transaction; other providers take
        /// the standard SAVEPOINT statement on the same transaction.
        /// </summary>
        private void SalvarPontoRomaneio(BeltaroOperacional beltaroOperacionalEdm, DbContextTransaction transaction)
        {
            // The savepoint name is reused by every group. SQL Server rolls back to the most
            // recently saved point with that name, which is the one set for the current group.
            if (transaction.UnderlyingTransaction is SqlTransaction sqlTransaction)
                sqlTransaction.Save("RomaneioDia");
            else
                beltaroOperacionalEdm.Database.ExecuteSqlCommand("SAVEPOINT RomaneioDia");
        }

        /// <summary>
        /// Undoes writes back to the latest RomaneioDia savepoint while keeping the outer
        /// transaction alive; it must follow a SalvarPontoRomaneio on the same transaction.
        /// </summary>
        private void DesfazerPontoRomaneio(BeltaroOperacional beltaroOperacionalEdm, DbContextTransaction transaction)
        {
            if (transaction.UnderlyingTransaction is SqlTransaction sqlTransaction)
                sqlTransaction.Rollback("RomaneioDia");
            else
                beltaroOperacionalEdm.Database.ExecuteSqlCommand("ROLLBACK TO SAVEPOINT RomaneioDia");
        }

        /// <summary>
        /// A null parameter model is the only case rejected here; the other fields are checked by
        /// the later validations.
        /// </summary>
        private void ValidationParameters(ParametroModel parametroModel)
        {
            if (parametroModel == null)
            {
                throw new Exception("Erro ao converter parametros de entrada!");
            }
        }

        /// <summary>
        /// Fills parametroModel's store and branch ids and codes from what was found; when neither
        /// store nor branch was given, both stay null.
        /// </summary>
        private FilialLojaModel ValidationFilialLoja(ParametroModel parametroModel)
        {
            try
            {
                FilialLojaModel filialLoja = new FilialLojaModel();

                filialLoja = RetornaFilialLoja(parametroModel);

                // RetornaFilialLoja always returns an object, so this branch always runs, and ids
                // and codes of a side that was not found are set to null.
                if (filialLoja is object)
                {
                    parametroModel.idLoja = filialLoja.Loja?.IdLoja;
                    parametroModel.codLoja = filialLoja.Loja?.CodLoja;

                    parametroModel.idFilial = filialLoja.Filial?.IdFilial;
                    parametroModel.codFilial = filialLoja.Filial?.CodigoFilial;
                }

                return filialLoja;
            }
            catch(Exception Ex)
            {
                throw Ex;
            }
       }

        /// <summary>
        /// Prepares parametroModel for the process row and saves it as EmProcessamento. A missing
        /// id inserts a new row; an existing id reloads that row's store, branch, date range,
        /// counters and previous report.
        /// </summary>
        private void ValidationProcessoCalculaEstoque(ParametroModel parametroModel)
        {
            try
            {
                // The -1 id marks a new process: AtualizaProcessoCalculaEstoque reads it to choose
                // Insert and then replaces it with the generated key.
                if (parametroModel.idEtlProcessoCalculaEstoque.IsNullOrEmpty())
                {
                    parametroModel.idEtlProcessoCalculaEstoque = -1;
                    parametroModel.totalAtendimentos = 0;
                    parametroModel.totalAtendimentosCancelados = 0;
                    parametroModel.totalRomaneiosCorrigidos = 0;
                    parametroModel.msgErro = string.Empty;
                }
                else
                {
                    // An existing process is reloaded by id; an id that is not found, or one of
                    // zero or below, stops the run before the lock is taken.
                    var objResultado = ConsultaProcessoCalculaEstoque((long)parametroModel.idEtlProcessoCalculaEstoque);
                    if (objResultado is null)
                    {
                        throw new Exception(string.Format("ValidationParameters => Não foi possível encontrar o Processo de Calculo do Estoque com o ID: {0}", parametroModel.idEtlProcessoCalculaEstoque));
                    }
                    else
                    {
                        // The stored store and branch ids take over, and the codes are cleared so
                        // the second ValidationFilialLoja looks them up by id alone.
                        parametroModel.idFilial = objResultado.IdFilialPfj;
                        parametroModel.idLoja = objResultado.IdLoja;
                        parametroModel.codFilial = null;
                        parametroModel.codLoja = null;
                        parametroModel.dataRomaneio = objResultado.DataHoraRomaneioInicio;
                        parametroModel.dataRomaneioFim = objResultado.DataHoraRomaneioFim;
                        parametroModel.totalAtendimentos = objResultado.TotalAtendimentos;
                        parametroModel.totalAtendimentosCancelados = objResultado.TotalAtendimentosCancelados;
                        parametroModel.totalRomaneiosCorrigidos = objResultado.TotalRomaneiosCorrigidos;
                        parametroModel.msgErro = objResultado.ResultadoProcesso;
                    }
                }

                // The date and time set here become DataHoraProcesso on the row and the timestamp
                // in the final report; the timer text starts at "0" so Convert.ToInt64 in the save
                // succeeds.
                parametroModel.statusProcesso = 1;
                parametroModel.dataHoraProcesso = DateTime.Now;
                parametroModel.timeExec = "0";

                parametroModel.statusProcesso = Convert.ToByte(dmStatusProcessoCalculaEstoque.EmProcessamento.Value);

                // The row is saved as in progress before the lock and transaction, so a later
                // failure can still update this same row with the final status.
                SalvarProcessoCalculaEstoque(parametroModel);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Tries for an exclusive session-owned app lock named by parametroModel.GetParameters(),
        /// so two runs that produce the same resource text do not overlap. It does not wait: when
        /// APPLOCK_TEST says the lock is not grantable, the result is -4 at once.
        /// </summary>
        private SqlAppLock ValidationAppLock(BeltaroOperacional beltaroOperacionalEdm, ParametroModel parametroModel)
        {
            var sb = new StringBuilder();
            sb.AppendLine("DECLARE @result INT = 0");
            sb.AppendLine("");
            sb.AppendLine("IF APPLOCK_TEST('public', @APP_RESOURCE, 'Exclusive', 'Session') = 1");
            sb.AppendLine("    EXEC @result = sp_getapplock @DbPrincipal = 'Public', @Resource = @APP_RESOURCE, @LockMode = 'Exclusive',  @LockOwner = 'Session'");
            sb.AppendLine("ELSE");
            sb.AppendLine("    SET @result = -4");

            sb.AppendLine("");
            // Returns one row with the code and a text for the code. Codes 0 and 1 mean granted;
            // the caller treats any negative code as failure.
            sb.AppendLine("SELECT     @result AS NumberError,");
            sb.AppendLine("           CASE WHEN @result = 0 THEN 'O bloqueio foi concedido com sucesso de forma síncrona.' ELSE");
            sb.AppendLine("           CASE WHEN @result = 1 THEN 'O bloqueio foi concedido com sucesso após outros bloqueios incompatíveis terem sido liberados.' ELSE");
            sb.AppendLine("           CASE WHEN @result = -1 THEN 'A solicitação de bloqueio expirou.' ELSE");
            sb.AppendLine("           CASE WHEN @result = -2 THEN 'A solicitação de bloqueio foi cancelada.' ELSE");
            sb.AppendLine("           CASE WHEN @result = -3 THEN 'A solicitação de bloqueio foi selecionada como uma vítima de deadlock.' ELSE");
            sb.AppendLine("           CASE WHEN @result = -4 THEN 'Não foi possível obter o bloqueio porque o processo foi bloqueado por outra sessão.' ELSE");
            sb.AppendLine("           CASE WHEN @result = -999 THEN 'Indica uma validação de parâmetro ou outro erro de chamada.' END END END END END END END AS MessageError");

            // The resource name is sent as a parameter, not joined into the SQL text.
            SqlParameter[] parames = { new SqlParameter("@APP_RESOURCE", parametroModel.GetParameters()) };

            var objResult = new SqlAppLock();

            try
            {
                objResult = beltaroOperacionalEdm.Database.SqlQuery<SqlAppLock>(sb.ToString(), parames).FirstOrDefault();
            }
            catch (Exception ex)
            {
                // A failing query is turned into a -999 result instead of throwing, so the caller
                // handles it through the same negative-code check as a refused lock.
                objResult = new SqlAppLock()
                {
                    NumberError = -999,
                    MessageError = string.Format("ValidationAppLock => Erro: {0}", ex.GetCompleteMessage())
                };
            }

            return objResult;
        }

        /// <summary>
        /// Releases the session lock only when this session holds one; otherwise it reports 1,
        /// which is not negative and so does not downgrade the run's status.
        /// </summary>
        private SqlAppLock ReleaseAppLock(BeltaroOperacional beltaroOperacionalEdm, ParametroModel parametroModel)
        {
            var sb = new StringBuilder();
            sb.AppendLine("DECLARE @result INT = 0");
            sb.AppendLine("");
            // APPLOCK_MODE returns 'NoLock' when this session holds nothing on the resource, for
            // example after ValidationAppLock returned -4, so no release is attempted.
            sb.AppendLine("IF APPLOCK_MODE('public', @APP_RESOURCE, 'Session') <> 'NoLock'");
            sb.AppendLine("  EXEC @result = sp_releaseapplock @DbPrincipal = 'Public', @Resource = @APP_RESOURCE, @LockOwner = 'Session'");
            sb.AppendLine("ELSE");
            sb.AppendLine("    SET @result = 1");

            sb.AppendLine("");
            sb.AppendLine("SELECT     @result AS NumberError,");
            sb.AppendLine("           CASE WHEN @result = 0 THEN 'O bloqueio foi liberado com êxito.' ELSE");
            sb.AppendLine("           CASE WHEN @result = 1 THEN 'Não existe bloqueio para ser liberado.' ELSE");
            sb.AppendLine("           CASE WHEN @result = -999 THEN 'Indica validação de parâmetro ou outro erro de chamada.' END END END AS MessageError");

            SqlParameter[] parames = { new SqlParameter("@APP_RESOURCE", parametroModel.GetParameters()) };

            var objResult = new SqlAppLock();

            try
            {
                objResult = beltaroOperacionalEdm.Database.SqlQuery<SqlAppLock>(sb.ToString(), parames).FirstOrDefault();
            }
            catch (Exception ex)
            {
                objResult = new SqlAppLock()
                {
                    NumberError = -999,
                    MessageError = string.Format("ReleaseAppLock => Erro: {0}", ex.GetCompleteMessage())
                };
            }

            return objResult;
        }

        /// <summary>
        /// Both modes keep only items whose service type is 1. New postings take unlinked items,
        /// and cancellations take linked ones, since only linked items have a romaneio item to
        /// reverse.
        /// </summary>
        private List<AtendimentoItemDAOModel> FiltrarAtendimentos(List<AtendimentoItemDAOModel> itens, Boolean cancelado = false)
        {
            List<AtendimentoItemDAOModel> lstAtendimentoItemDAOModel = new List<AtendimentoItemDAOModel>();

            if (!cancelado)
            {
                lstAtendimentoItemDAOModel = itens
                         .Where(i => i.Atendimento.LxTipoAtendimento == 1 && i.AtendimentoItem.IdStkRomaneioItem == null)
                         .ToList();
            }
            else
            {
                lstAtendimentoItemDAOModel = itens
                         .Where(i => i.Atendimento.LxTipoAtendimento == 1 && i.AtendimentoItem.IdStkRomaneioItem != null)
                         .ToList();
            }
            return lstAtendimentoItemDAOModel;
        }

        /// <summary>
        /// Looks up the store first, then the branch; each not-found case throws from its lookup,
        /// and a side with no code or id stays null in the result.
        /// </summary>
        private FilialLojaModel RetornaFilialLoja(ParametroModel parametro)
        {
            var lojaConsulta = ConsultaLoja(parametro.codLoja, parametro.idLoja);
            var filialConsulta = ConsultaFilial(parametro.codFilial, parametro.idFilial);

            var objRetorno = new FilialLojaModel();
            if (lojaConsulta != null)
            {
                objRetorno.Loja = new LojaModel();
                objRetorno.Loja.IdLoja = lojaConsulta.IdLoja;
                objRetorno.Loja.CodLoja = lojaConsulta.CodLoja;
                objRetorno.Loja.GpEconomico = new GrupoEconomicoModel();
                objRetorno.Loja.GpEconomico.IdGpecon = lojaConsulta.IdGpecon;
            }

            if (filialConsulta != null)
            {
                objRetorno.Filial = new FilialModel();
                objRetorno.Filial.IdFilial = filialConsulta.IdFilialPfj;
                objRetorno.Filial.CodigoFilial = filialConsulta.CodigoFilial;
            }

            return objRetorno;
        }

        /// <summary>
        /// Returns null when the abbreviation is not found; GetComandoRomaneio reads
        /// idDocumentoTipo from it only when it inserts a new romaneio.
        /// </summary>
        private DocumentoTipoModel RetornarDocumentoTipo(BeltaroOperacional beltaroOperacionalEdm, string sigla)
        {
            DocumentoTipoModel objRetorno = null;
            try
            {
                var documentosTipo = RomaneioDAO.RetornarDocumentoTipo(beltaroOperacionalEdm, sigla);

                if (documentosTipo != null)
                {
                    objRetorno = new DocumentoTipoModel();
                    objRetorno.idDocumentoTipo = documentosTipo.IdDocumentoTipo;
                    objRetorno.siglaDocumentoTipo = documentosTipo.SiglaDocumentoTipo;
                    objRetorno.descDocumentoTipo = documentosTipo.DescDocumentoTipo;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("RetornarDocumentoTipo =>  Erro: {0}", ex.GetCompleteMessage()));
            }
            return objRetorno;
        }

        /// <summary>
        /// Looks up both finality keys; the model is created when at least one exists, and each
        /// side is filled only if its own lookup found a row.
        /// </summary>
        private OperacaoFinalidadeModel RetornarOperacaoFinalidades()
        {
            OperacaoFinalidadeModel objRetorno = null;
            try
            {
                var operacaoFinalidadeEntrada = RomaneioDAO.RetornarOperacaoFinalidade(finalidadeEntrada);
                var operacaoFinalidadeSaida = RomaneioDAO.RetornarOperacaoFinalidade(finalidadeSaida);

                if ((operacaoFinalidadeEntrada is object) || (operacaoFinalidadeSaida is object))
                    objRetorno = new OperacaoFinalidadeModel();

                if (operacaoFinalidadeEntrada != null)
                {
                    objRetorno.idOpEntrada = operacaoFinalidadeEntrada.IdOperacaoFinalidade;
                    objRetorno.descOpEntrada = operacaoFinalidadeEntrada.DescOperacaoFinalidade;
                }

                if (operacaoFinalidadeSaida != null)
                {
                    objRetorno.idOpSaida = operacaoFinalidadeSaida.IdOperacaoFinalidade;
                    objRetorno.descOpSaida = operacaoFinalidadeSaida.DescOperacaoFinalidade;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("RetornarOperacaoFinalidades =>  Erro: {0}", ex.GetCompleteMessage()));
            }
            return objRetorno;
        }

        /// <summary>
        /// Finds the romaneio for one store and day among romaneios with status 3 and finality
        /// finalidadeSaida, and loads its items. It returns null when none matches, which makes
        /// GetComandoRomaneio build an INSERT.
        /// </summary>
        private STK_ROMANEIO_AUX RetornaRomaneio(BeltaroOperacional beltaroOperacionalEdm, FilialLojaModel filialLoja, DateTime dataRomaneio)
        {
            // A null branch or a branch id of 0 means no branch filter. For example, Filial with
            // IdFilial null gives existeFilialParam false and idFilialParam 0, so any branch of
            // the store matches.
            var existeFilialParam = filialLoja.Filial == null ? false : (filialLoja.Filial.IdFilial ?? 0) != 0;
            var idFilialParam = filialLoja.Filial == null ? 0 : (filialLoja.Filial.IdFilial ?? 0);

            // The query is only composed here; it runs at FirstOrDefault below, after the optional
            // branch filter has been added.
            var romaneios = beltaroOperacionalEdm.STK_ROMANEIO.Where(r => r.DATA_STK_MOV == dataRomaneio.Date
                                                                    && r.LX_STATUS_ROMANEIO == 3
                                                                    && r.ID_OPERACAO_FINALIDADE == finalidadeSaida
                                                                    && r.ID_LOJA == filialLoja.Loja.IdLoja);

            if (existeFilialParam)
                romaneios = romaneios.Where(f => f.ID_FILIAL_PFJ == idFilialParam);

            var romaneio = romaneios.Select(f => new STK_ROMANEIO_AUX()
            {
                DATA_STK_MOV = f.DATA_STK_MOV,
                ID_STK_ROMANEIO = f.ID_STK_ROMANEIO
            }).FirstOrDefault();

            // Items are loaded only for a found romaneio; the item list is what later calls use to
            // choose UPDATE against INSERT and to link service items.
            if (romaneio != null)
            {
                List<STK_ROMANEIO_ITEM_AUX> itens = beltaroOperacionalEdm.STK_ROMANEIO_ITEM
                                .Where(r => r.ID_STK_ROMANEIO == romaneio.ID_STK_ROMANEIO)
                                .Select(r => new STK_ROMANEIO_ITEM_AUX()
                                {
                                    ID_STK_ROMANEIO_ITEM = r.ID_STK_ROMANEIO_ITEM,
                                    ID_STK_ROMANEIO = r.ID_STK_ROMANEIO,
                                    ID_SKU = r.ID_SKU,
                                    ID_STK_DEPOSITO = r.ID_STK_DEPOSITO,
                                    QTDE_ROMANEIO_ITEM = r.QTDE_ROMANEIO_ITEM,
                                    VALOR_ACRESCIMO_ITEM = r.VALOR_ACRESCIMO_ITEM,
                                    VALOR_DESCONTO_ITEM = r.VALOR_DESCONTO_ITEM,
                                    VALOR_ROMANEIO_ITEM = r.VALOR_ROMANEIO_ITEM
                                }).ToList();

                romaneio.STK_ROMANEIO_ITEM_LISTA = itens;
            }

            return romaneio;
        }

        #endregion

        #region ATENDIMENTO

        /// <summary>
        /// Posts one day group in three rounds, re-reading the romaneio before each round because
        /// the previous round changed it. After the header INSERT the romaneio finally has an id
        /// for item inserts, and after the item inserts the new item ids exist for linking the
        /// service items.
        /// </summary>
        private void AtualizaAtendimentoRomaneio(BeltaroOperacional beltaroOperacionalEdm, FilialLojaModel filialLojaModel, List<AtendimentoItemDAOModel> lstAtendimentoItemDAOModel, DateTime dataRomaneio, Boolean entrada = false)
        {
            STK_ROMANEIO_AUX romaneio = new STK_ROMANEIO_AUX();

            try
            {
                //Romaneio
                romaneio = RetornaRomaneio(beltaroOperacionalEdm, filialLojaModel, dataRomaneio);
                // Creates the day's romaneio header when none exists, or only refreshes its
                // DATA_ROMANEIO when it does.
                string lxStkRomaneio = GetComandoRomaneio(beltaroOperacionalEdm, romaneio, filialLojaModel, dataRomaneio, entrada);
                beltaroOperacionalEdm.Database.ExecuteSqlCommand(lxStkRomaneio);

                //Itens Romaneios
                romaneio = RetornaRomaneio(beltaroOperacionalEdm, filialLojaModel, dataRomaneio);
                // Adds each SKU's totals to an existing romaneio item, or inserts a new one, in
                // the store's deposit.
                var romaneioItenLista = GetComandosRomaneioItem(romaneio, lstAtendimentoItemDAOModel, filialLojaModel.Loja.Deposito.IdStkDeposito, entrada);
                foreach (var item in romaneioItenLista)
                {
                    beltaroOperacionalEdm.Database.ExecuteSqlCommand(item);
                }

                //Atendimento Itens
                romaneio = RetornaRomaneio(beltaroOperacionalEdm, filialLojaModel, dataRomaneio);
                // Links each service item to the romaneio item of its SKU and deposit, so
                // FiltrarAtendimentos leaves it out of later new-posting passes and includes it in
                // a cancellation pass.
                var atendimentoItemLista = GetComandosAtendimentoItem(romaneio, lstAtendimentoItemDAOModel, filialLojaModel.Loja.Deposito.IdStkDeposito);
                foreach (var item in atendimentoItemLista)
                {
                    beltaroOperacionalEdm.Database.ExecuteSqlCommand(item);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("AtualizarAtendimentoRomaneio => Erro: {0}", ex.GetCompleteMessage()));
            }
        }

        /// <summary>
        /// Reverses postings one item at a time. Every romaneio item UPDATE is built and run before
        /// any unlinking UPDATE, because the unlink clears the IdStkRomaneioItem that the
        /// subtraction targets.
        /// </summary>
        private void AtualizaAtendimentoRomaneioCancelado(BeltaroOperacional beltaroOperacionalEdm, FilialLojaModel filialLojaModel, List<AtendimentoItemDAOModel> lstAtendimentoItemDAOModel, DateTime dataRomaneio)
        {
            try
            {
                var lstComandosRomaneio = new List<string>();
                var lstComandosItens = new List<string>();
                var sb = new StringBuilder();

                // Values are taken per item, not summed per SKU, so two cancelled items on the
                // same romaneio item give two separate subtractions. Null monetary values count as
                // 0.
                lstAtendimentoItemDAOModel.ForEach(item =>
                {
                    var qtdeItem = item.AtendimentoItem.QtdeItem;
                    var valorLiquido = item.AtendimentoItem.ValorLiquidoPago ?? 0;
                    var valorAcrescimo = item.AtendimentoItem.ValorAcrescimoSubtotalRateio ?? 0;
                    var valorDesconto = item.AtendimentoItem.ValorDescontoSubtotalRateio ?? 0;

                    if (item.AtendimentoItem.IdStkRomaneioItem != null)
                    {
                        #region COMANDOS ROMANEIOS

                        sb.Clear();
                        sb.AppendLine("UPDATE LX_STK.STK_ROMANEIO_ITEM SET ");

                        // Decimals are printed with the current culture, then commas become dots
                        // for the SQL literal; for example 3,5 under a comma-decimal culture is
                        // written as 3.5.
                        sb.AppendLine($"      QTDE_ROMANEIO_ITEM = QTDE_ROMANEIO_ITEM - {qtdeItem.ToString().Replace(",", ".")}");
                        sb.AppendLine($"      ,VALOR_ROMANEIO_ITEM = ISNULL(VALOR_ROMANEIO_ITEM, 0) - {valorLiquido.ToString().Replace(",", ".")}");
                        sb.AppendLine($"      ,VALOR_DESCONTO_ITEM = ISNULL(VALOR_DESCONTO_ITEM, 0) - {valorDesconto.ToString().Replace(",", ".")}");
                        sb.AppendLine($"      ,VALOR_ACRESCIMO_ITEM = ISNULL(VALOR_ACRESCIMO_ITEM, 0) - {valorAcrescimo.ToString().Replace(",", ".")}");

                        sb.AppendLine($"WHERE ID_STK_ROMANEIO_ITEM = {item.AtendimentoItem.IdStkRomaneioItem.ToString()}");
                        lstComandosRomaneio.Add(sb.ToString());

                        #endregion

                        #region COMANDOS ITENS

                        sb.Clear();
                        sb.AppendLine("UPDATE LX_LJV.LJV_ATENDIMENTO_ITEM SET ");

                        // Clearing the link lets the item be posted again in a later new-posting
                        // pass.
                        sb.AppendLine($"      ID_STK_ROMANEIO_ITEM = null ");

                        sb.AppendLine($"  WHERE ID_ATENDIMENTO_ITEM = {item.AtendimentoItem.IdAtendimentoItem.ToString()}");
                        lstComandosItens.Add(sb.ToString());

                        #endregion
                    }
                });

                var lstComandosPaginados = new List<string>();

                #region EXECUTAR COMANDOS DO ROMANEIO

                // Both command lists are joined into batches of up to 1000 statements, so each
                // ExecuteSqlCommand sends one batch instead of one round trip per item.
                lstComandosPaginados = ExecutaComandosPaginados(lstComandosRomaneio).ToList();
                foreach (var item in lstComandosPaginados)
                {
                    beltaroOperacionalEdm.Database.ExecuteSqlCommand(item);
                }

                #endregion

                #region EXECUTAR COMANDOS DO ATENDIMENTO ITENS

                lstComandosPaginados = ExecutaComandosPaginados(lstComandosItens).ToList();
                foreach (var item in lstComandosPaginados)
                {
                    beltaroOperacionalEdm.Database.ExecuteSqlCommand(item);
                }

                #endregion
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("AtualizarAtendimentoRomaneioCancelado => Erro: {0}", ex.GetCompleteMessage()));
            }
        }

        /// <summary>
        /// Overwrites each divergent romaneio item with the given absolute quantity and values
        /// instead of adding or subtracting. Statements are joined in batches of 100.
        /// </summary>
        private void AtualizaRomaneiosDivergentes(BeltaroOperacional beltaroOperacionalEdm, List<RomaneiosDivergentesDAOModel> lstRomaneiosDivergentesDAOModel)
        {
            try
            {
                var lstComandosRomaneio = new List<string>();
                var sb = new StringBuilder();

                lstRomaneiosDivergentesDAOModel.ForEach(item =>
                {
                    // QtdeItem is cast to decimal here; null monetary values are written as 0.
                    var qtdeItem = (decimal)item.QtdeItem;
                    var valorLiquido = item.ValorLiquidoPago ?? 0;
                    var valorAcrescimo = item.ValorAcrescimoSubtotalRateio ?? 0;
                    var valorDesconto = item.ValorDescontoSubtotalRateio ?? 0;

                    #region COMANDOS ROMANEIOS

                    sb.Clear();
                    sb.AppendLine("UPDATE LX_STK.STK_ROMANEIO_ITEM SET ");

                    // Absolute assignment means running the same correction twice leaves the same
                    // result, unlike the increments used when posting new items.
                    sb.AppendLine($"      QTDE_ROMANEIO_ITEM = {qtdeItem.ToString().Replace(",", ".")}");
                    sb.AppendLine($"      ,VALOR_ROMANEIO_ITEM = {valorLiquido.ToString().Replace(",", ".")}");
                    sb.AppendLine($"      ,VALOR_DESCONTO_ITEM = {valorDesconto.ToString().Replace(",", ".")}");
                    sb.AppendLine($"      ,VALOR_ACRESCIMO_ITEM = {valorAcrescimo.ToString().Replace(",", ".")}");

                    sb.AppendLine($"WHERE ID_STK_ROMANEIO_ITEM = {item.IdStkRomaneioItem.ToString()}");
                    lstComandosRomaneio.Add(sb.ToString());

                    #endregion
                });

                var lstComandosPaginados = new List<string>();

                #region EXECUTAR COMANDOS DO ROMANEIO

                lstComandosPaginados = ExecutaComandosPaginados(lstComandosRomaneio, 100).ToList();
                foreach (var item in lstComandosPaginados)
                {
                    beltaroOperacionalEdm.Database.ExecuteSqlCommand(item);
                }

                #endregion

            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("AtualizaRomaneiosDivergentes => Erro: {0}", ex.GetCompleteMessage()));
            }
        }

        /// <summary>
        /// Writes the process row through a separate EstoqueCalculoDomainService instance, not the
        /// calculation context, inserting when the id is -1 and updating otherwise.
        /// </summary>
        private void AtualizaProcessoCalculaEstoque(ParametroModel pRomaneio)
        {
            try
            {
                using (var estoqueCalculoDomainService = new EstoqueCalculoDomainService())
                {
                    var objProcesso = new LjEtlProcessoCalculaEstoque()
                    {
                        IdEtlProcessoCalculaEstoque = (long)pRomaneio.idEtlProcessoCalculaEstoque,
                        IdFilialPfj = pRomaneio.idFilial,
                        IdLoja = pRomaneio.idLoja,
                        DataHoraProcesso = pRomaneio.dataHoraProcesso.Value,
                        TempoProcesso = Convert.ToInt64(pRomaneio.timeExec),
                        DataHoraRomaneioFim = pRomaneio.dataRomaneioFim,
                        DataHoraRomaneioInicio = pRomaneio.dataRomaneio,
                        ResultadoProcesso = pRomaneio.msgErro,
                        TotalAtendimentos = pRomaneio.totalAtendimentos.Value,
                        TotalAtendimentosCancelados = pRomaneio.totalAtendimentosCancelados.Value,
                        StatusProcesso = pRomaneio.statusProcesso.Value
                    };
                    // The -1 marker set by ValidationProcessoCalculaEstoque chooses Insert; any
                    // other id updates the existing row.
                    estoqueCalculoDomainService.AddCustomChanges(objProcesso, null, pRomaneio.idEtlProcessoCalculaEstoque == -1 ? ChangeOperation.Insert : ChangeOperation.Update);

                    estoqueCalculoDomainService.SaveCustomChanges();

                    // After an insert the generated key is copied back into parametroModel, so the
                    // end-of-run save updates this row instead of inserting a second one.
                    if (pRomaneio.idEtlProcessoCalculaEstoque == -1)
                    {
                        objProcesso.RefreshKeys();

                        pRomaneio.idEtlProcessoCalculaEstoque = objProcesso.IdEtlProcessoCalculaEstoque;
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        #endregion

        #region COMANDOS

        /// <summary>
        /// Returns one SQL statement: an INSERT of a new romaneio when none exists for the day, or
        /// an UPDATE of its DATA_ROMANEIO. Values are written into the text directly rather than
        /// passed as parameters.
        /// </summary>
        private string GetComandoRomaneio(BeltaroOperacional beltaroOperacionalEdm, STK_ROMANEIO_AUX romaneio, FilialLojaModel filialLoja, DateTime dataRomaneio, Boolean entrada = false)
        {
            var siglaDoc = entrada ? siglaDocEntrada : siglaDocSaida;
            var documentoTipo = RetornarDocumentoTipo(beltaroOperacionalEdm, siglaDoc);

            var sb = new StringBuilder();
            // A new romaneio takes its number from NumeroSequencial.Get, keyed by economic group,
            // document type and branch. This needs a found document type, a branch id and, through
            // Finalidades, the finality for the direction.
            if (romaneio == null)
            {
                var numeroRomaneio = NumeroSequencial.Get(filialLoja.Loja.GpEconomico.IdGpecon, (short)documentoTipo.idDocumentoTipo, (int)filialLoja.Filial.IdFilial);

                sb.AppendLine("INSERT INTO [LX_STK].[STK_ROMANEIO]");
                sb.AppendLine("       ([ID_BELTARO]");
                sb.AppendLine("       ,[ID_GPECON] ");
                sb.AppendLine("       ,[ID_DOCUMENTO_TIPO]");
                sb.AppendLine("       ,[NUMERO_ROMANEIO]");
                sb.AppendLine("       ,[ID_FILIAL_PFJ]");
                sb.AppendLine("       ,[ID_LOJA]");
                sb.AppendLine("       ,[ID_OPERACAO_FINALIDADE]");
                sb.AppendLine("       ,[ID_TAB_PRECO]");
                sb.AppendLine("       ,[DATA_ROMANEIO]");
                sb.AppendLine("       ,[DATA_STK_MOV]");
                sb.AppendLine("       ,[LX_STATUS_ROMANEIO]");
                sb.AppendLine("       ,[ID_STK_ROMANEIO_ORIGEM]");
                sb.AppendLine("       ,[ID_FILIAL_PFJ_DESTINO]");
                sb.AppendLine("       ,[ID_LOJA_DESTINO])");
                sb.AppendLine("   VALUES");
                sb.AppendLine($"       ({IdBeltaro.ToString()}");
                sb.AppendLine($"       ,{filialLoja.Loja.GpEconomico.IdGpecon.ToString()}");
                sb.AppendLine($"       ,{documentoTipo.idDocumentoTipo.ToString()}");
                sb.AppendLine($"       ,{numeroRomaneio.ToString()}");
                sb.AppendLine($"       ,{filialLoja.Filial.IdFilial.ToString()}");
                sb.AppendLine($"       ,{filialLoja.Loja.IdLoja.ToString()}");
                sb.AppendLine($"       ,{((entrada) ? Finalidades.idOpEntrada : Finalidades.idOpSaida).ToString()}");
                sb.AppendLine($"       ,NULL");
                sb.AppendLine($"       ,dbo.getlocaldate()");
                // DATA_STK_MOV gets the day as a 'yyyyMMdd' literal, which SQL Server reads the
                // same way under any language or date-format setting; the time part is dropped,
                // which matches the Date comparison in RetornaRomaneio.
                sb.AppendLine($"       ,'{dataRomaneio.ToString("yyyyMMdd")}'");
                sb.AppendLine($"       ,{LX_STATUS_ROMANEIO.EstoqueFinalizado.Value}");
                sb.AppendLine($"       ,NULL");
                sb.AppendLine($"       ,NULL");
                sb.AppendLine($"       ,NULL)");
            }
            else
            {
                // An existing romaneio only gets its DATA_ROMANEIO reset from dbo.getlocaldate();
                // its items are handled by GetComandosRomaneioItem.
                sb.AppendLine($"UPDATE [LX_STK].[STK_ROMANEIO] SET");
                sb.AppendLine($"      DATA_ROMANEIO = dbo.getlocaldate()");
                sb.AppendLine($"  WHERE ID_STK_ROMANEIO = {romaneio.ID_STK_ROMANEIO.ToString()}");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Builds item commands per SKU for a romaneio that must already exist, then joins them
        /// into batches of up to 1000 statements. It needs a non-empty list because the direction
        /// check reads the first item.
        /// </summary>
        private List<string> GetComandosRomaneioItem(STK_ROMANEIO_AUX romaneio, List<AtendimentoItemDAOModel> listItens, int idStkDeposito, Boolean entrada = false)
        {
            var listaRomaneioItem = new List<string>();

            #region COMANDO ROMANEIO ITEM

            var sb = new StringBuilder();

            #region FATORES DE ENTRAR OU SAIDA

            // Quantity and value factors both take the same value from LX_FATOR_STK_MOV for the
            // chosen direction; they are written only into inserted items.
            var lxFatorStkMovQtde = 0;
            var lxFatorStkMovValor = 0;

            if (entrada)
            {
                lxFatorStkMovQtde = int.Parse(LX_FATOR_STK_MOV.Entrada.Value);
                lxFatorStkMovValor = int.Parse(LX_FATOR_STK_MOV.Entrada.Value);
            }
            else
            {
                lxFatorStkMovQtde = int.Parse(LX_FATOR_STK_MOV.Saida.Value);
                lxFatorStkMovValor = int.Parse(LX_FATOR_STK_MOV.Saida.Value);
            }

            #endregion

            // Commands are built only for an entry batch whose first item is desobrigarEstoqueNFCE
            // or an exit batch whose first item is obrigarEstoqueFiscalizado. Otherwise the result
            // is an empty list and no romaneio item is written.
            if ((lxFatorStkMovQtde == int.Parse(LX_FATOR_STK_MOV.Entrada.Value)
                   && listItens.First().Atendimento.LxTipoAtendimento == (int)LJV_LX_TIPO_ATENDIMENTO.desobrigarEstoqueNFCE)
               ||
                (lxFatorStkMovQtde == int.Parse(LX_FATOR_STK_MOV.Saida.Value)
                   && listItens.First().Atendimento.LxTipoAtendimento == (int)LJV_LX_TIPO_ATENDIMENTO.obrigarEstoqueFiscalizado
              )
            )
            {
                // Lines of the same SKU are summed into one command. For example, two lines of one
                // SKU with quantities 2 and 3 and paid values 20 and 30 give quantity 5 and value
                // 50.
                var lista = listItens.ToList().GroupBy(it => it.AtendimentoItem.IdSku).ToList();
                lista.ForEach(gItem =>
                {
                    var itemModel = gItem.First();

                    var qtdeItem = gItem.Sum(sm => sm.AtendimentoItem.QtdeItem);
                    var valorLiquido = gItem.Sum(sm => sm.AtendimentoItem.ValorLiquidoPago ?? 0);
                    var valorAcrescimo = gItem.Sum(sm => sm.AtendimentoItem.ValorAcrescimoSubtotalRateio ?? 0);
                    var valorDesconto = gItem.Sum(sm => sm.AtendimentoItem.ValorDescontoSubtotalRateio ?? 0);

                    // An existing item is matched by SKU and deposit within the romaneio's loaded
                    // items; the same SKU in another deposit counts as a separate item.
                    var itemRomaneio = romaneio.STK_ROMANEIO_ITEM_LISTA.Where(itemQ => itemQ.ID_SKU == itemModel.AtendimentoItem.IdSku && itemQ.ID_STK_DEPOSITO == idStkDeposito).FirstOrDefault();

                    sb.Clear();
                    if (itemRomaneio != null)
                    {
                        // The item's own service type decides the sign: obrigarEstoqueFiscalizado
                        // adds the totals to the existing item, any other type subtracts them.
                        if (itemModel.Atendimento.LxTipoAtendimento == (int)LJV_LX_TIPO_ATENDIMENTO.obrigarEstoqueFiscalizado)
                        {
                            sb.AppendLine("UPDATE LX_STK.STK_ROMANEIO_ITEM SET");
                            sb.AppendLine($"      QTDE_ROMANEIO_ITEM = QTDE_ROMANEIO_ITEM + {qtdeItem.ToString().Replace(",", ".")}");
                            sb.AppendLine($"      ,VALOR_ROMANEIO_ITEM = ISNULL(VALOR_ROMANEIO_ITEM, 0) + {valorLiquido.ToString().Replace(",", ".")}");
                            sb.AppendLine($"      ,VALOR_DESCONTO_ITEM = ISNULL(VALOR_DESCONTO_ITEM, 0) + {valorDesconto.ToString().Replace(",", ".")}");
                            sb.AppendLine($"      ,VALOR_ACRESCIMO_ITEM = ISNULL(VALOR_ACRESCIMO_ITEM, 0) + {valorAcrescimo.ToString().Replace(",", ".")}");
                            sb.AppendLine($"WHERE ID_STK_ROMANEIO_ITEM = {itemRomaneio.ID_STK_ROMANEIO_ITEM.ToString()}");
                        }
                        else
                        {
                            sb.AppendLine("UPDATE LX_STK.STK_ROMANEIO_ITEM SET");
                            sb.AppendLine($"      QTDE_ROMANEIO_ITEM = QTDE_ROMANEIO_ITEM - {qtdeItem.ToString().Replace(",", ".")}");
                            sb.AppendLine($"      ,VALOR_ROMANEIO_ITEM = ISNULL(VALOR_ROMANEIO_ITEM, 0) - {valorLiquido.ToString().Replace(",", ".")}");
                            sb.AppendLine($"      ,VALOR_DESCONTO_ITEM = ISNULL(VALOR_DESCONTO_ITEM, 0) - {valorDesconto.ToString().Replace(",", ".")}");
                            sb.AppendLine($"      ,VALOR_ACRESCIMO_ITEM = ISNULL(VALOR_ACRESCIMO_ITEM, 0) - {valorAcrescimo.ToString().Replace(",", ".")}");
                            sb.AppendLine($"WHERE ID_STK_ROMANEIO_ITEM = {itemRomaneio.ID_STK_ROMANEIO_ITEM.ToString()}");
                        }
                        listaRomaneioItem.Add(sb.ToString());
                    }
                    else
                    {
                        // With no matching item, a new row is inserted with the summed totals, the
                        // direction factors and the romaneio's movement date.
                        sb.AppendLine("INSERT INTO [LX_STK].[STK_ROMANEIO_ITEM]");
                        sb.AppendLine("      ([ID_BELTARO]");
                        sb.AppendLine("      ,[ID_STK_ROMANEIO]");
                        sb.AppendLine("      ,[ID_SKU]");
                        sb.AppendLine("      ,[ID_STK_DEPOSITO]");
                        sb.AppendLine("      ,[LX_FATOR_STK_MOV_QTDE]");
                        sb.AppendLine("      ,[LX_FATOR_STK_MOV_VALOR]");
                        sb.AppendLine("      ,[QTDE_ROMANEIO_ITEM]");
                        sb.AppendLine("      ,[VALOR_ROMANEIO_ITEM]");
                        sb.AppendLine("      ,[VALOR_DESCONTO_ITEM]");
                        sb.AppendLine("      ,[VALOR_ACRESCIMO_ITEM]");
                        sb.AppendLine("      ,[LX_STATUS_ROMANEIO]");
                        sb.AppendLine("      ,[DATA_STK_MOV]");
                        sb.AppendLine("      ,[INDICA_CONSUMO_FINAL])");
                        sb.AppendLine("VALUES");
                        sb.AppendLine($"      ({IdBeltaro.ToString()}");
                        sb.AppendLine($"      ,{romaneio.ID_STK_ROMANEIO.ToString()}");
                        sb.AppendLine($"      ,{itemModel.AtendimentoItem.IdSku.ToString()}");
                        sb.AppendLine($"      ,{idStkDeposito.ToString()}");
                        sb.AppendLine($"      ,{lxFatorStkMovQtde.ToString()}");
                        sb.AppendLine($"      ,{lxFatorStkMovValor.ToString()}");
                        sb.AppendLine($"      ,{qtdeItem.ToString().Replace(",", ".")}");
                        sb.AppendLine($"      ,{valorLiquido.ToString().Replace(",", ".")}");
                        sb.AppendLine($"      ,{valorDesconto.ToString().Replace(",", ".")}");
                        sb.AppendLine($"      ,{valorAcrescimo.ToString().Replace(",", ".")}");
                        sb.AppendLine($"      ,{LX_STATUS_ROMANEIO.EstoqueFinalizado.Value}");
                        sb.AppendLine($"      ,'{romaneio.DATA_STK_MOV.ToString("yyyyMMdd")}'");
                        sb.AppendLine($"      ,{0})");
                        listaRomaneioItem.Add(sb.ToString());
                    }
                });
            }

            #endregion

            var listaRetornar = new List<string>();
            // Joins the statements into batches of up to 1000; an empty list gives an empty
            // result, so the caller runs nothing.
            listaRetornar.AddRange(ExecutaComandosPaginados(listaRomaneioItem));

            return listaRetornar;
        }

        /// <summary>
        /// Produces one UPDATE per service item whose SKU and deposit have a romaneio item. Items
        /// without a match are left unlinked and are picked up again by a later run.
        /// </summary>
        private List<string> GetComandosAtendimentoItem(STK_ROMANEIO_AUX romaneio, List<AtendimentoItemDAOModel> listItens, int idStkDeposito)
        {
            var listaUpdates = new List<string>();

            #region COMANDO ATENDIMENTO ITEM

            var sb = new StringBuilder();

            listItens.ForEach(item =>
            {
                // Several service items of the same SKU all point to the same romaneio item, since
                // quantities were summed per SKU when the items were posted.
                var itemRomaneio = romaneio.STK_ROMANEIO_ITEM_LISTA.Where(itemQ => itemQ.ID_SKU == item.AtendimentoItem.IdSku && itemQ.ID_STK_DEPOSITO == idStkDeposito).FirstOrDefault();

                sb.Clear();
                if (itemRomaneio != null)
                {
                    sb.AppendLine("UPDATE LX_LJV.LJV_ATENDIMENTO_ITEM SET");
                    sb.AppendLine($"        ID_STK_ROMANEIO_ITEM = {itemRomaneio.ID_STK_ROMANEIO_ITEM}");
                    sb.AppendLine($"    WHERE ID_ATENDIMENTO_ITEM = {item.AtendimentoItem.IdAtendimentoItem}");
                    listaUpdates.Add(sb.ToString());
                }

            });

            #endregion

            var lstComandosPaginados = new List<string>();
            lstComandosPaginados.AddRange(ExecutaComandosPaginados(listaUpdates));
            return lstComandosPaginados;
        }

        /// <summary>
        /// Uses the default batch size of 1000 statements.
        /// </summary>
        private List<string> ExecutaComandosPaginados(List<string> listaComandos)
        {
            return ExecutaComandosPaginados(listaComandos, 1000);
        }

        /// <summary>
        /// Concatenates commands into batch strings of at most numRegistro statements, each
        /// followed by a blank line. For example, 2500 commands with size 1000 fall into groups 0,
        /// 1 and 2 by index / 1000, giving three strings of 1000, 1000 and 500 statements.
        /// </summary>
        private List<string> ExecutaComandosPaginados(List<string> listaComandos, int numRegistro)
        {
            var listaRetorno = new List<string>();

            var sbTemp = new StringBuilder();

            // Integer division of each command's position by the batch size gives its group, so
            // order is kept within and across batches.
            var listaGrupoBy = listaComandos
                                .Select((i, index) => new { i, index })
                                .GroupBy(group => group.index / numRegistro, element => element.i)
                                .ToArray();

            foreach (var listaUpdateCommands in listaGrupoBy)
            {
                sbTemp.Clear();

                foreach (var updateCommand in listaUpdateCommands.ToArray())
                {
                    sbTemp.AppendLine(updateCommand);
                    sbTemp.AppendLine("");
                }

                listaRetorno.Add(sbTemp.ToString());
            }

            return listaRetorno;
        }
        #endregion

    }
}

/*
 * Reprocesses a staged price markdown batch (PRD_REMARCACAO_STG) and its SKU items after a failed
 * or unfinished generation. The batch is loaded with its items and may simply be marked Concluido
 * when its linked PRD_REMARCACAO is already Processado. Otherwise it is validated, and a parameter
 * decides between rerunning the whole batch or moving the failed items into a new batch before
 * running the procedure. Header and failed-item snapshots are taken before any reset so a failing
 * procedure call can put the previous state back. Every read, save and procedure call goes through
 * one lazily created repository instance.
 */
using Beltaro.Operacional.ArtigoPreco.BV.CrossCutting.Response;
using Beltaro.Operacional.ArtigoPreco.BV.Repository;
using Beltaro.Operacional.ArtigoPreco.BV.Repository.Interfaces;
using Beltaro.Operacional.ArtigoPreco.BV.UseCase.Interfaces;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Domains;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Operacional.ArtigoPreco.BV.UseCase
{
    public class ReprocessaRemarcacaoPrecoUseCase : IReprocessaRemarcacaoPrecoUseCase
    {
        /// <summary>
        /// Created on first access through RemarcacaoStgRepository and reused afterwards; the
        /// methods below change entities loaded through this instance and then call Salvar, so they
        /// rely on getting the same one each time.
        /// </summary>
        private IRemarcacaoStgRepository _remarcacaoStgRepository;

        public IRemarcacaoStgRepository RemarcacaoStgRepository
        {
            get
            {
                if (_remarcacaoStgRepository == null)
                    _remarcacaoStgRepository = new RemarcacaoStgRepository();
                return _remarcacaoStgRepository;
            }
        }

        /// <summary>
        /// Returns null when the batch was only finalized, an empty response when the run ended
        /// cleanly, or a response carrying the ID of the batch that still has errors.
        /// </summary>
        public ReprocessamentoRemarcacaoResponse ReprocessaRemarcacaoPreco(int idPrdRemarcacaoStg)
        {
            try
            {
                PRD_REMARCACAO_STG stg = RemarcacaoStgRepository.ObterRemarcacaoStgPorIdComItens(idPrdRemarcacaoStg);

                // Must run before ValidarRemarcacaoInicial, which would reject a batch with no
                // failed items; such a batch is finalized here instead.
                if (TentarFinalizarRemarcacaoGeradaSemErro(stg))
                    return null;

                ValidarRemarcacaoInicial(stg);

                bool permiteSkip = BuscaParametroPermiteSkipRemarcacaoPreco();

                if (!permiteSkip)
                    return ProcessarSemSkip(stg);

                return ProcessarComSkip(stg);
            }
            catch (Exception ex)
            {
                // GetBaseException walks to the innermost exception, so a procedure failure
                // already wrapped below as "Falha ao executar..." surfaces here with only the
                // original message; validation exceptions have no inner exception and keep their
                // own text.
                var baseEx = ex.GetBaseException();
                throw new Exception("Ocorreu um problema ao reprocessar a remarcação de preço: " + baseEx.Message, baseEx);
            }
        }

        /// <summary>
        /// Caso a remarcação esteja com status 'Gerada e Não Processada' ou 'Erro', mas não possua nenhum item com erro e a remarcação já tiver sido gerada, então finaliza esta remarcação.
        /// </summary>
        private bool TentarFinalizarRemarcacaoGeradaSemErro(PRD_REMARCACAO_STG stg)
        {
            // A missing batch returns false so that ValidarRemarcacaoInicial reports it as not
            // found.
            if (stg == null)
                return false;

            byte statusGerada = Convert.ToByte(LX_STATUS_PROCESSAMENTO.RemarcacaoGeradaENaoProcessada.Value);
            byte statusErro = Convert.ToByte(LX_STATUS_PROCESSAMENTO.Erro.Value);
            if (stg.STATUS_PROCESSAMENTO != statusGerada && stg.STATUS_PROCESSAMENTO != statusErro)
                return false;

            // An item counts as failed when its flag is set or its log is non-empty; one such item
            // is enough to skip finalizing.
            bool possuiItemComErro = stg.PRD_SKU_REMARCACAO_STG_LISTA
                .Any(s => s.STATUS_REMARCACAO_STG || !string.IsNullOrEmpty(s.LOG_REMARCACAO_STG));
            if (possuiItemComErro)
                return false;

            // Finalizing needs a linked PRD_REMARCACAO that exists and has status Processado; any
            // missing link falls through to normal reprocessing.
            if (stg.ID_REMARCACAO == null)
                return false;

            PRD_REMARCACAO remarcacao = RemarcacaoStgRepository.ObterRemarcacaoPorId(stg.ID_REMARCACAO.Value);
            if (remarcacao == null)
                return false;

            byte statusProcessado = Convert.ToByte(LX_STATUS_PROCESSO.Processado.Value);
            if (remarcacao.LX_STATUS_PROCESSO != statusProcessado)
                return false;

            // Only the header status changes; the items are left as they are.
            stg.STATUS_PROCESSAMENTO = Convert.ToByte(LX_STATUS_PROCESSAMENTO.Concluido.Value);
            RemarcacaoStgRepository.Salvar();
            return true;
        }

        private void ValidarRemarcacaoInicial(PRD_REMARCACAO_STG stg)
        {
            if (stg == null)
                throw new Exception("Remarcação não encontrada.");

            byte statusErro = Convert.ToByte(LX_STATUS_PROCESSAMENTO.Erro.Value);
            byte statusGerada = Convert.ToByte(LX_STATUS_PROCESSAMENTO.RemarcacaoGeradaENaoProcessada.Value);
            byte statusParcial = Convert.ToByte(LX_STATUS_PROCESSAMENTO.ProcessadoParcial.Value);

            // Processado Parcial is accepted here although TentarFinalizarRemarcacaoGeradaSemErro
            // never finalizes that status.
            if (stg.STATUS_PROCESSAMENTO != statusErro
                && stg.STATUS_PROCESSAMENTO != statusParcial
                && stg.STATUS_PROCESSAMENTO != statusGerada)
            {
                throw new Exception("Não é possível reprocessar remarcação com status diferente de 'Erro', 'Processado Parcial' ou 'Gerada e Não Processada'.");
            }

            // Only the STATUS_REMARCACAO_STG flag counts here; an item with a log but no flag does
            // not satisfy this check.
            bool possuiItemComErro = stg.PRD_SKU_REMARCACAO_STG_LISTA
                .Any(s => s.STATUS_REMARCACAO_STG);
            if (!possuiItemComErro)
                throw new Exception("Não há itens com erro nesta remarcação.");
        }

        /// <summary>
        /// Reruns the whole batch in place, keeping its ID_REMARCACAO link.
        /// </summary>
        private ReprocessamentoRemarcacaoResponse ProcessarSemSkip(PRD_REMARCACAO_STG stg)
        {
            // Snapshots are taken first because the reset below wipes the statuses and logs that a
            // restore would need.
            RemarcacaoStgSnapshot headerSnapshot = CriarSnapshotCabecalho(stg);
            List<SkuErroSnapshot> itensErroSnapshot = CriarSnapshotItensErro(stg);

            stg.STATUS_PROCESSAMENTO = Convert.ToByte(LX_STATUS_PROCESSAMENTO.NaoProcessado.Value);
            stg.LOG_ERRO = null;

            foreach (var sku in stg.PRD_SKU_REMARCACAO_STG_LISTA)
            {
                sku.STATUS_REMARCACAO_STG = false;
                sku.LOG_REMARCACAO_STG = null;
            }
            // The reset is saved before the procedure, which receives only the batch ID.
            RemarcacaoStgRepository.Salvar();

            try
            {
                RemarcacaoStgRepository.ExecutaProcGeraRemarcacao(stg.ID_REMARCACAO_STG);
            }
            catch (Exception ex)
            {
                RestaurarEstadoEmErroExecucao(stg, headerSnapshot, itensErroSnapshot);
                var baseEx = ex.GetBaseException();
                throw new Exception("Falha ao executar a procedure de remarcação: " + baseEx.Message, baseEx);
            }

            // Reloaded so the response reads the state left after the procedure rather than the
            // in-memory values set above.
            PRD_REMARCACAO_STG stgRecarregado = RemarcacaoStgRepository.RecarregarPorId(stg.ID_REMARCACAO_STG);
            return MontarRespostaPosProcessamento(stgRecarregado);
        }

        /// <summary>
        /// If the batch already has clean items, the failed ones go straight to a new batch. If
        /// every item failed, the whole batch is rerun first. For example, three failed items rerun
        /// to two clean and one failed trigger a split of that one; three clean or three failed
        /// return directly.
        /// </summary>
        private ReprocessamentoRemarcacaoResponse ProcessarComSkip(PRD_REMARCACAO_STG stg)
        {
            RemarcacaoStgSnapshot headerSnapshot = CriarSnapshotCabecalho(stg);
            List<SkuErroSnapshot> itensErroSnapshot = CriarSnapshotItensErro(stg);

            bool existemLimpos = stg.PRD_SKU_REMARCACAO_STG_LISTA.Any(s => !s.STATUS_REMARCACAO_STG
                && string.IsNullOrEmpty(s.LOG_REMARCACAO_STG));

            if (!existemLimpos)
            {
                ReprocessamentoRemarcacaoResponse respostaInicial = TentarProcessarTudoComSkip(
                    stg, headerSnapshot, itensErroSnapshot,
                    out PRD_REMARCACAO_STG stgPosProc, out bool precisaSplit);

                if (!precisaSplit)
                    return respostaInicial;

                // The reloaded entity replaces stg so the split uses post-run statuses; the
                // snapshots still hold the pre-run state.
                stg = stgPosProc;
            }

            return SplitEmClone(stg, headerSnapshot, itensErroSnapshot);
        }

        /// <summary>
        /// Unlike ProcessarSemSkip, this clears ID_REMARCACAO and leaves the header status
        /// unchanged.
        /// </summary>
        private ReprocessamentoRemarcacaoResponse TentarProcessarTudoComSkip(
            PRD_REMARCACAO_STG stg,
            RemarcacaoStgSnapshot snapshotHeader,
            List<SkuErroSnapshot> itensErroSnapshot,
            out PRD_REMARCACAO_STG stgPosProc,
            out bool precisaSplit)
        {
            var idRemarcacaoAnterior = stg.ID_REMARCACAO;
            stg.ID_REMARCACAO = null;
            stg.LOG_ERRO = null;
            foreach (var sku in stg.PRD_SKU_REMARCACAO_STG_LISTA)
            {
                sku.STATUS_REMARCACAO_STG = false;
                sku.LOG_REMARCACAO_STG = null;
            }
            RemarcacaoStgRepository.Salvar();

            try
            {
                RemarcacaoStgRepository.ExecutaProcGeraRemarcacao(stg.ID_REMARCACAO_STG);
            }
            catch (Exception ex)
            {
                // The old link is put back before RestaurarEstadoEmErroExecucao so its Salvar
                // persists it together with the restored items.
                stg.ID_REMARCACAO = idRemarcacaoAnterior;
                RestaurarEstadoEmErroExecucao(stg, snapshotHeader, itensErroSnapshot);
                var baseEx = ex.GetBaseException();
                throw new Exception("Falha ao executar a procedure de remarcação: " + baseEx.Message, baseEx);
            }

            stgPosProc = RemarcacaoStgRepository.RecarregarPorId(stg.ID_REMARCACAO_STG);

            // execOk and execErro use complementary conditions, so every item lands in exactly one
            // list.
            var execOk = stgPosProc.PRD_SKU_REMARCACAO_STG_LISTA
                .Where(s => !s.STATUS_REMARCACAO_STG && string.IsNullOrEmpty(s.LOG_REMARCACAO_STG))
                .ToList();
            var execErro = stgPosProc.PRD_SKU_REMARCACAO_STG_LISTA
                .Where(s => s.STATUS_REMARCACAO_STG || !string.IsNullOrEmpty(s.LOG_REMARCACAO_STG))
                .ToList();

            // Two clean items and zero failed, or zero clean and two failed, both end here; only a
            // mix needs a split.
            if (!execOk.Any() || !execErro.Any())
            {
                // Tudo passou OU tudo falhou: não há o que dividir.
                precisaSplit = false;
                return MontarRespostaPosProcessamento(stgPosProc);
            }

            precisaSplit = true;
            // The null response is discarded by ProcessarComSkip, which goes on to SplitEmClone.
            return null;
        }

        /// <summary>
        /// Moves the failed items into a new batch that points back through
        /// ID_REMARCACAO_STG_ORIGEM, marks the original Concluido with only its clean items, and
        /// runs the procedure on the new batch.
        /// </summary>
        private ReprocessamentoRemarcacaoResponse SplitEmClone(
            PRD_REMARCACAO_STG stg,
            RemarcacaoStgSnapshot snapshotHeader,
            List<SkuErroSnapshot> itensErroSnapshot)
        {
            // Materialized with ToList because the loop below removes items from the same
            // collection, which would break a live enumeration.
            var itensComStatus = stg.PRD_SKU_REMARCACAO_STG_LISTA
                .Where(s => s.STATUS_REMARCACAO_STG || !string.IsNullOrEmpty(s.LOG_REMARCACAO_STG))
                .ToList();

            // The header is copied field by field with no ID_REMARCACAO link and status
            // NaoProcessado, so the procedure treats it as a fresh batch.
            var novoStg = new PRD_REMARCACAO_STG
            {
                ID_REMARCACAO = null,
                ID_REMARCACAO_STG_ORIGEM = stg.ID_REMARCACAO_STG,
                ID_BELTARO = stg.ID_BELTARO,
                ID_GPECON = stg.ID_GPECON,
                ID_TAB_PRECO = stg.ID_TAB_PRECO,
                DESC_REMARCACAO = stg.DESC_REMARCACAO,
                ID_BANDEIRA_REDE = stg.ID_BANDEIRA_REDE,
                DATA_CRIACAO = stg.DATA_CRIACAO,
                DATA_FIM_VIGENCIA = stg.DATA_FIM_VIGENCIA,
                OBS = stg.OBS,
                USUARIO = stg.USUARIO,
                LX_TIPO_PRECO = stg.LX_TIPO_PRECO,
                NOME_FILIAL = stg.NOME_FILIAL,
                STATUS_PROCESSAMENTO = Convert.ToByte(LX_STATUS_PROCESSAMENTO.NaoProcessado.Value),
                LOG_ERRO = null,
                PRD_SKU_REMARCACAO_STG_LISTA = new List<PRD_SKU_REMARCACAO_STG>()
            };

            foreach (var item in itensComStatus)
            {
                // Copies start with the flag cleared and no log so the procedure evaluates them
                // anew.
                novoStg.PRD_SKU_REMARCACAO_STG_LISTA.Add(new PRD_SKU_REMARCACAO_STG
                {
                    COD_SKU = item.COD_SKU,
                    COD_ARTIGO = item.COD_ARTIGO,
                    PRECO = item.PRECO,
                    PRECO_ORIGINAL = item.PRECO_ORIGINAL,
                    INDICA_ARTIGO = item.INDICA_ARTIGO,
                    INDICA_KIT = item.INDICA_KIT,
                    STATUS_REMARCACAO_STG = false,
                    LOG_REMARCACAO_STG = null,
                });
                // Removed from the navigation list and through the repository, so the row is
                // deleted and not just detached.
                stg.PRD_SKU_REMARCACAO_STG_LISTA.Remove(item);
                RemarcacaoStgRepository.RemoverSku(item);
            }

            stg.STATUS_PROCESSAMENTO = Convert.ToByte(LX_STATUS_PROCESSAMENTO.Concluido.Value);

            // One save persists the removals, the original's Concluido status and the new batch;
            // the procedure then reads novoStg.ID_REMARCACAO_STG after that save.
            RemarcacaoStgRepository.Adicionar(novoStg);
            RemarcacaoStgRepository.Salvar();

            try
            {
                RemarcacaoStgRepository.ExecutaProcGeraRemarcacao(novoStg.ID_REMARCACAO_STG);
            }
            catch (Exception ex)
            {
                // On failure the original header is restored and the failed items no longer in
                // the batch are added back as new rows from the snapshot, so they get new IDs.
                // The new batch is then deleted.
                stg.STATUS_PROCESSAMENTO = snapshotHeader.Status;
                stg.LOG_ERRO = snapshotHeader.LogErro;
                // In the direct split every failed item was removed, so every snapshot is
                // re-added; rows still present are left unchanged.
                foreach (var snap in itensErroSnapshot
                    .Where(s => !stg.PRD_SKU_REMARCACAO_STG_LISTA.Any(x => x.ID_PRD_SKU_REMARCACAO_STG == s.IdPrdSkuRemarcacaoStg))
                    .ToList())
                {
                    stg.PRD_SKU_REMARCACAO_STG_LISTA.Add(new PRD_SKU_REMARCACAO_STG
                    {
                        COD_SKU = snap.CodSku,
                        COD_ARTIGO = snap.CodArtigo,
                        PRECO = snap.Preco,
                        PRECO_ORIGINAL = snap.PrecoOriginal,
                        INDICA_ARTIGO = snap.IndicaArtigo,
                        INDICA_KIT = snap.IndicaKit,
                        STATUS_REMARCACAO_STG = snap.Status,
                        LOG_REMARCACAO_STG = snap.Log,
                    });
                }
                // Deleting the new batch in the same save as the re-added items leaves the failed
                // items only in the original batch.
                RemarcacaoStgRepository.RemoverRemarcacao(novoStg);
                RemarcacaoStgRepository.Salvar();

                var baseEx = ex.GetBaseException();
                throw new Exception("Falha ao executar a procedure de remarcação: " + baseEx.Message, baseEx);
            }

            // The response is built from the new batch, so an error response carries the new
            // batch's ID, not the original's.
            PRD_REMARCACAO_STG novoStgRecarregado = RemarcacaoStgRepository.RecarregarPorId(novoStg.ID_REMARCACAO_STG);
            var resposta = MontarRespostaPosProcessamento(novoStgRecarregado);
            return resposta;
        }

        /// <summary>
        /// Holds only status and LOG_ERRO, the two header fields that the reset paths change.
        /// </summary>
        private RemarcacaoStgSnapshot CriarSnapshotCabecalho(PRD_REMARCACAO_STG stg)
        {
            return new RemarcacaoStgSnapshot
            {
                Status = stg.STATUS_PROCESSAMENTO,
                LogErro = stg.LOG_ERRO,
            };
        }

        /// <summary>
        /// Keeps the row ID so a restore can match items still present; all other fields are kept
        /// so removed items can be recreated.
        /// </summary>
        private List<SkuErroSnapshot> CriarSnapshotItensErro(PRD_REMARCACAO_STG stg)
        {
            return stg.PRD_SKU_REMARCACAO_STG_LISTA
                .Where(i => i.STATUS_REMARCACAO_STG || !string.IsNullOrEmpty(i.LOG_REMARCACAO_STG))
                .Select(i => new SkuErroSnapshot
                {
                    IdPrdSkuRemarcacaoStg = i.ID_PRD_SKU_REMARCACAO_STG,
                    CodSku = i.COD_SKU,
                    CodArtigo = i.COD_ARTIGO,
                    Preco = i.PRECO,
                    PrecoOriginal = i.PRECO_ORIGINAL,
                    IndicaArtigo = i.INDICA_ARTIGO,
                    IndicaKit = i.INDICA_KIT,
                    Status = i.STATUS_REMARCACAO_STG,
                    Log = i.LOG_REMARCACAO_STG,
                })
                .ToList();
        }

        /// <summary>
        /// Items found by ID get their flag and log back; missing ones are recreated from the
        /// snapshot as new rows. Clean items keep the cleared values from the reset.
        /// </summary>
        private void RestaurarEstadoEmErroExecucao(PRD_REMARCACAO_STG stg, RemarcacaoStgSnapshot header, List<SkuErroSnapshot> itensErroSnapshot)
        {
            stg.STATUS_PROCESSAMENTO = header.Status;
            stg.LOG_ERRO = header.LogErro;

            foreach (var snap in itensErroSnapshot)
            {
                var existente = stg.PRD_SKU_REMARCACAO_STG_LISTA
                    .FirstOrDefault(x => x.ID_PRD_SKU_REMARCACAO_STG == snap.IdPrdSkuRemarcacaoStg);

                if (existente == null)
                {
                    existente = new PRD_SKU_REMARCACAO_STG
                    {
                        COD_SKU = snap.CodSku,
                        COD_ARTIGO = snap.CodArtigo,
                        PRECO = snap.Preco,
                        PRECO_ORIGINAL = snap.PrecoOriginal,
                        INDICA_ARTIGO = snap.IndicaArtigo,
                        INDICA_KIT = snap.IndicaKit,
                    };
                    stg.PRD_SKU_REMARCACAO_STG_LISTA.Add(existente);
                }

                existente.STATUS_REMARCACAO_STG = snap.Status;
                existente.LOG_REMARCACAO_STG = snap.Log;
            }

            // The restore is saved here, so callers only rethrow afterwards.
            RemarcacaoStgRepository.Salvar();
        }

        /// <summary>
        /// Example: status Concluido, empty LOG_ERRO, but one item with a log gives a response
        /// carrying the batch ID.
        /// </summary>
        private ReprocessamentoRemarcacaoResponse MontarRespostaPosProcessamento(PRD_REMARCACAO_STG stg)
        {
            byte statusConcluido = Convert.ToByte(LX_STATUS_PROCESSAMENTO.Concluido.Value);
            bool possuiItemComErro = stg.PRD_SKU_REMARCACAO_STG_LISTA
                .Any(s => s.STATUS_REMARCACAO_STG || !string.IsNullOrEmpty(s.LOG_REMARCACAO_STG));

            bool concluida = stg.STATUS_PROCESSAMENTO == statusConcluido
                && string.IsNullOrEmpty(stg.LOG_ERRO)
                && !possuiItemComErro;

            if (concluida)
                return new ReprocessamentoRemarcacaoResponse();

            return new ReprocessamentoRemarcacaoResponse
            {
                IdRemarcacaoStgComErro = stg.ID_REMARCACAO_STG,
            };
        }

        private class RemarcacaoStgSnapshot
        {
            public byte Status { get; set; }
            public string LogErro { get; set; }
        }

        /// <summary>
        /// Copies of one failed item, used by both restore paths to recreate or reset rows.
        /// </summary>
        private class SkuErroSnapshot
        {
            public int IdPrdSkuRemarcacaoStg { get; set; }
            public string CodSku { get; set; }
            public string CodArtigo { get; set; }
            public decimal Preco { get; set; }
            public decimal PrecoOriginal { get; set; }
            public bool IndicaArtigo { get; set; }
            public bool IndicaKit { get; set; }
            public bool Status { get; set; }
            public string Log { get; set; }
        }

        /// <summary>
        /// Buscar o parâmetro PERMITE_SKIP_REMARCACAO_PRECO no Banco de Dados
        /// </summary>
        /// <returns>Parâmetro PERMITE_SKIP_REMARCACAO_PRECO</returns>
        private bool BuscaParametroPermiteSkipRemarcacaoPreco()
        {
            bool permiteSkip = false;
            try
            {
                permiteSkip = Beltaro.Business.Tools.BeltaroParameters.GetParameter<bool>("PERMITE_SKIP_REMARCACAO_PRECO", null, 3);
            }
            catch
            {
                // Any failure reading the parameter selects the full-batch path in
                // ProcessarSemSkip.
                permiteSkip = false;
            }
            return permiteSkip;
        }
    }
}

/*
 * Confirms or cancels consignment requisitions sent by a point of sale, and adjusts the sold
 * quantity (QTDE_VENDIDA) of the romaneio items they belong to. ConfirmaVendaPdv drives the flow.
 * It validates the request and turns each attendance-item guid string into a numeric id, creating
 * one when needed. It then loads the requisitions and their romaneio items, recomputes quantities
 * row by row, stamps each requisition with its new status and saves everything through one
 * repository call. The smaller Obter methods drop non-positive ids before querying, and the three
 * repositories are created lazily unless a caller assigns them first.
 */
namespace Beltaro.Operacional.Estoque.BV.UseCase
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.Operacional.Estoque.BV.Repository;
    using Beltaro.Operacional.Estoque.BV.Repository.Interfaces;
    using Beltaro.Operacional.Estoque.BV.UseCase.Interfaces;
    using Beltaro.Operacional.BM;
    using Beltaro.Operacional.Estoque.BV.CrossCutting.Request;
    using Beltaro.Operacional.Estoque.BV.CrossCutting.Response.RequisicaoConsignacaoPDV;
    using Beltaro.Operacional.Estoque.BV.Helper;
    using Beltaro.Operacional.Estoque.BV.CrossCutting.Base;
    using Beltaro.Operacional.Estoque.BV.EnumGeral;

    public class VendaEstoqueConsUseCase : IVendaEstoqueConsUseCase
    {
        /// <summary>
        /// Backing fields for the repository properties below; they stay null until first read or
        /// until a caller sets them, which is how another implementation can be supplied.
        /// </summary>
        private IVendaEstoqueConsRepository _IConfirmaVendaRepository;
        private IAtendimentoItemRepository _IAtendimentoItemRepository;
        private IAtendimentoItemGuidRepository _IAtendimentoItemGuidRepository;

        /// <summary>
        /// Creates the concrete VendaEstoqueConsRepository on first read, so later calls on this
        /// instance share it; assigning null makes the next read build a new one.
        /// </summary>
        public IVendaEstoqueConsRepository VendaRepository
        {
            get
            {
                if (this._IConfirmaVendaRepository == null)
                {
                    this._IConfirmaVendaRepository = new VendaEstoqueConsRepository();
                }

                return this._IConfirmaVendaRepository;
            }

            set { this._IConfirmaVendaRepository = value; }
        }

        /// <summary>
        /// Same lazy pattern; read only by ObterAtendimentoItemPorIdRomaneio.
        /// </summary>
        public IAtendimentoItemRepository AtendimentoItemRepository
        {
            get
            {
                if (this._IAtendimentoItemRepository == null)
                {
                    this._IAtendimentoItemRepository = new AtendimentoItemRepository();
                }

                return this._IAtendimentoItemRepository;
            }

            set { this._IAtendimentoItemRepository = value; }
        }

        /// <summary>
        /// Same lazy pattern; read only when creating numeric ids for guids that have none yet.
        /// </summary>
        public IAtendimentoItemGuidRepository AtendimentoItemGuidRepository
        {
            get
            {
                if (this._IAtendimentoItemGuidRepository == null)
                {
                    this._IAtendimentoItemGuidRepository = new AtendimentoItemGuidRepository();
                }

                return this._IAtendimentoItemGuidRepository;
            }

            set { this._IAtendimentoItemGuidRepository = value; }
        }

        /// <summary>
        /// A non-positive id skips the repository and returns a new, empty STK_ROMANEIO_ITEM, so
        /// that path never yields null.
        /// </summary>
        public STK_ROMANEIO_ITEM ObterRomaneioPorIdAtendimentoItem(long idRomaneioItem)
        {
            STK_ROMANEIO_ITEM listaRomaneioGet = new STK_ROMANEIO_ITEM();

            if (idRomaneioItem > 0)
                listaRomaneioGet = VendaRepository.ObterRomaneioPorIdAtendimentoItem(idRomaneioItem);

            return listaRomaneioGet;
        }

        /// <summary>
        /// Expects a non-null list; an empty one returns an empty result without a query.
        /// Non-positive ids are dropped first, so [5, 0, -3] queries only 5, and a list made only
        /// of such ids still reaches the repository as an empty list.
        /// </summary>
        public List<STK_ROMANEIO_ITEM> ObterRomaneioPorIdAtendimentoItem(List<long> idRomaneioItem)
        {
            List<STK_ROMANEIO_ITEM> listaRomaneioGet = new List<STK_ROMANEIO_ITEM>();

            if (idRomaneioItem.Count > 0)
            {
                idRomaneioItem = idRomaneioItem.Where(x => x > 0).ToList();
                listaRomaneioGet = VendaRepository.ObterRomaneioPorIdAtendimentoItem(idRomaneioItem);
            }

            return listaRomaneioGet;
        }

        /// <summary>
        /// Same filtering, keyed by requisition id: [12, 0] queries only 12, and an empty input
        /// returns an empty list without a query.
        /// </summary>
        public List<STK_ROMANEIO_ITEM> ObterRomaneioPorIdRequisicaoConsignacao(List<long> idRequisicaoConsigncao)
        {
            List<STK_ROMANEIO_ITEM> listaRomaneioGet = new List<STK_ROMANEIO_ITEM>();

            if (idRequisicaoConsigncao.Count > 0)
            {
                idRequisicaoConsigncao = idRequisicaoConsigncao.Where(x => x > 0).ToList();
                listaRomaneioGet = VendaRepository.ObterRomaneioPorIdRequisicaoConsignacao(idRequisicaoConsigncao);
            }

            return listaRomaneioGet;
        }

        /// <summary>
        /// Returns a new empty requisition instead of querying when the id is zero or negative.
        /// </summary>
        public STK_REQUISICAO_CONSIGNACAO_PDV ObterRequisicaoPdv(long idRequisicao)
        {
            STK_REQUISICAO_CONSIGNACAO_PDV requisicao = new STK_REQUISICAO_CONSIGNACAO_PDV();

            if (idRequisicao > 0)
                requisicao = VendaRepository.ObterRequisicaoConsignacao(idRequisicao);

            return requisicao;
        }

        /// <summary>
        /// Null or empty id lists return an empty list; otherwise non-positive ids are removed and
        /// the single status goes to the repository as an enum.
        /// </summary>
        public List<STK_REQUISICAO_CONSIGNACAO_PDV> ObterRequisicaoPdv(List<long> idRequisicao, STATUS_CONSIGNACAO status)
        {
            List<STK_REQUISICAO_CONSIGNACAO_PDV> listaRequisicao = new List<STK_REQUISICAO_CONSIGNACAO_PDV>();

            if (idRequisicao != null && idRequisicao.Count > 0)
            {
                idRequisicao = idRequisicao.Where(x => x > 0).ToList();
                listaRequisicao = VendaRepository.ObterRequisicaoConsignacao(idRequisicao, status);
            }

            return listaRequisicao;
        }

        public List<STK_REQUISICAO_CONSIGNACAO_PDV> ObterRequisicaoPdv(List<long> idRequisicao, List<STATUS_CONSIGNACAO> status)
        {
            List<STK_REQUISICAO_CONSIGNACAO_PDV> listaRequisicao = new List<STK_REQUISICAO_CONSIGNACAO_PDV>();

            // Both lists must be non-null and non-empty, or an empty list comes back without a
            // query.
            if (idRequisicao != null && idRequisicao.Count > 0 && status != null && status.Count > 0)
            {
                idRequisicao = idRequisicao.Where(x => x > 0).ToList();
                // Statuses reach the repository as lowercase names, e.g. Reservado becomes
                // "reservado", while this class compares the stored status column against
                // uppercase names.
                List<string> statusList = status.Select(x => x.ToString().ToLower()).ToList();
                listaRequisicao = VendaRepository.ObterRequisicaoConsignacao(idRequisicao, statusList);
            }

            return listaRequisicao;
        }

        public List<LJV_ATENDIMENTO_ITEM> ObterAtendimentoItemPorIdRomaneio(List<long?> idRomaneio)
        {
            List<LJV_ATENDIMENTO_ITEM> listaAtendimentoItem = new List<LJV_ATENDIMENTO_ITEM>();

            if (idRomaneio != null && idRomaneio.Count > 0)
            {
                // Null entries and ids of zero or less are both removed, so [null, 0, 7] queries
                // only 7.
                List<long?> listaRomaneio = idRomaneio.Where(x => x.HasValue && x > 0).ToList();
                listaAtendimentoItem = AtendimentoItemRepository.ObterAtendimentoItemPorIdRomaneio(listaRomaneio);
            }

            return listaAtendimentoItem;
        }

        /// <summary>
        /// Mutates the given requisition in place and returns the same instance; a null requisition
        /// passes through untouched.
        /// </summary>
        private STK_REQUISICAO_CONSIGNACAO_PDV AlteraStatuseIdAtendimentoItemRequisicaoPdv(STK_REQUISICAO_CONSIGNACAO_PDV requisicao, long idAtendItem, STATUS_CONSIGNACAO statusConsignacao)
        {
            if (requisicao != null)
            {
                // Stored uppercase, e.g. Confirmado becomes "CONFIRMADO", the form the status
                // filters in ConfirmaVendaPdv compare against.
                requisicao.LX_STATUS_REQUISICAO = statusConsignacao.ToString().ToUpper();
                requisicao.ID_ATENDIMENTO_ITEM = idAtendItem;

                // Only Cancelado sets the cancellation date; every other status, Reservado
                // included, is recorded as a confirmation with DATA_CONFIRMACAO.
                if (statusConsignacao.ToString().ToUpper() == STATUS_CONSIGNACAO.Cancelado.ToString().ToUpper())
                {
                    requisicao.DATA_CANCELAMENTO = DateTime.Now;
                    requisicao.OBS_REQUISICAO = "Cancelado via API";
                }
                else
                {
                    requisicao.DATA_CONFIRMACAO = DateTime.Now;
                    requisicao.OBS_REQUISICAO = "Confirmado via API";
                }
            }

            return requisicao;
        }

        /// <summary>
        /// Guarda a quantidade a ser atualizada no romaneioItem depois de conferir a consignação, pois iria atualizar o valor de todas as requisiçaes com valores errados
        /// </summary>
        private decimal? AlteraQuantidadeRomaneioItemComConsignacao(STK_ROMANEIO_ITEM romaneio, STK_REQUISICAO_CONSIGNACAO_PDV requisicao, bool status, decimal? qtdRomaneioUpdate)
        {
            // qtdRomaneioUpdate is the running total from earlier rows of the same romaneio item;
            // when positive it replaces the stored QTDE_VENDIDA as the base, so rows of one item
            // build on each other. Example: total 5 and QTDE_REQUISICAO 2 give 7 when confirming,
            // 3 when cancelling. A null total counts as not positive.
            if (qtdRomaneioUpdate > 0)
            {
                romaneio.QTDE_VENDIDA = status
                                            ? (qtdRomaneioUpdate + requisicao.QTDE_REQUISICAO)
                                            : (qtdRomaneioUpdate - requisicao.QTDE_REQUISICAO);
            }
            else
            {
                // Without a running total the stored value is the base: stored 4 and requested 2
                // give 6 or 2. On confirmation a null stored value becomes the requested quantity
                // (null if that is null too); on cancellation a null on either side yields null
                // through lifted arithmetic.
                romaneio.QTDE_VENDIDA = status
                                            ? romaneio.QTDE_VENDIDA != null ? 
                                                (romaneio.QTDE_VENDIDA + requisicao.QTDE_REQUISICAO)
                                                : requisicao.QTDE_REQUISICAO == null? null : 0 + requisicao.QTDE_REQUISICAO
                                            : (romaneio.QTDE_VENDIDA - requisicao.QTDE_REQUISICAO);
            }

            // The result is written to the romaneio and also returned, so the caller keeps it on
            // the row and carries it as the next running total.
            return romaneio.QTDE_VENDIDA;
        }

        /// <summary>
        /// The response is filled only after the repository save. Collected errors are applied
        /// last, so any error turns Success false and replaces an earlier ValidationSummary, even
        /// an exception message. This includes validation errors found before the try.
        /// </summary>
        public RequisicaoConsignacaoPDVStatusListResponse ConfirmaVendaPdv(RequisicaoConsignacaoListRequest request)
        {
            RequisicaoConsignacaoPDVStatusListResponse response = new RequisicaoConsignacaoPDVStatusListResponse();

            List<FieldErrorData> erros = new List<FieldErrorData>();
            // Validation errors do not stop processing; they only decide the final Success flag.
            erros.AddRange(this.ValidaRequisicaoConsignacao(request));

            List<LJV_ATENDIMENTO_ITEM> requisicoesBanco = new List<LJV_ATENDIMENTO_ITEM>();

            List<string> listaIdsAtendimentoItem = new List<string>();

            // A null or empty Data list skips all work; with an empty list and no validation
            // errors the response is returned as newly constructed.
            if (request.Data != null && request.Data.Count > 0)
            {
                try
                {
                    listaIdsAtendimentoItem = request.Data.Select(x => x.IdAtendimentoItem).ToList();

                    #region Converter guid em numérico

                    // Null or empty guid strings get no entry, so the result can be shorter than
                    // the request. An entry with id 0 failed to parse or look up, or its lookup
                    // returned 0. A shorter result or any 0 sends the list through
                    // CriaGuidsNaoExistentesAinda.
                    var idsAtendimentoItem = this.ConvertGuidsToLong(listaIdsAtendimentoItem);

                    // Se a lista não estiver zerada e a lista de anteriores for igual a 0 ou várias requisições, cai aqui pois tem que ter todos os campos na lista do retorno
                    if (idsAtendimentoItem != null && idsAtendimentoItem.Count() > 0 && (idsAtendimentoItem.Count() != listaIdsAtendimentoItem.Count || idsAtendimentoItem.Any(x => x.Item2 == 0)))
                        idsAtendimentoItem = this.CriaGuidsNaoExistentesAinda(listaIdsAtendimentoItem, idsAtendimentoItem);

                    // Gathers errors from both conversion and creation; guids that still failed
                    // stay in the list with id 0, and their requisitions are later left unstamped.
                    erros.AddRange(idsAtendimentoItem.Where(x => x.Item3 != null).Select(x => x.Item3).ToList());

                    #endregion

                    #region Individualizar os ids e status
                    // All three statuses are loaded so that requisitions already cancelled can be
                    // reported rather than just missing from the result.
                    List<STATUS_CONSIGNACAO> statusRequisicao = new List<STATUS_CONSIGNACAO>();
                    statusRequisicao.Add(STATUS_CONSIGNACAO.Reservado);
                    statusRequisicao.Add(STATUS_CONSIGNACAO.Cancelado);
                    statusRequisicao.Add(STATUS_CONSIGNACAO.Confirmado);

                    var idsEStatusRequisicoes = request.Data.Select(x => new { IdRequisicao = x.IdRequisicao, StatusConfirmacao = x.StatusConfirmacao }).ToList();
                    var listaRequisicao = ObterRequisicaoPdv(idsEStatusRequisicoes.Select(x => x.IdRequisicao).ToList(), statusRequisicao);
                    // RESERVADO and CONFIRMADO rows may still change; CANCELADO rows are only
                    // checked for errors.
                    var requisicoesAtualizar = listaRequisicao.Where(x => x.LX_STATUS_REQUISICAO == STATUS_CONSIGNACAO.Reservado.ToString().ToUpper() || x.LX_STATUS_REQUISICAO == STATUS_CONSIGNACAO.Confirmado.ToString().ToUpper()).ToList();
                    var requisicoesJaCanceladas = listaRequisicao.Where(x => x.LX_STATUS_REQUISICAO == STATUS_CONSIGNACAO.Cancelado.ToString().ToUpper()).ToList();
                    

                    // The test looks for any false StatusConfirmacao in the whole request, not per
                    // item. Once one item asks to cancel, every already-cancelled requisition
                    // named in the request gets an error, whatever its own item asked.
                    if (requisicoesJaCanceladas != null && requisicoesJaCanceladas.Count > 0 && idsEStatusRequisicoes.Any(x => !x.StatusConfirmacao))
                        foreach (var reqsCanceladas in requisicoesJaCanceladas.Where(x => idsEStatusRequisicoes.Any(c => c.StatusConfirmacao == false) && idsEStatusRequisicoes.Select(s => s.IdRequisicao).Contains(x.ID_STK_REQUISICAO_CONSIGNACAO)))
                            erros.Add(HelperBase.FieldErrorData("Requisição", string.Format("Não é possivel alterar o status da requisição com o ID: {0}, pois já está cancelada.", reqsCanceladas.ID_STK_REQUISICAO_CONSIGNACAO), "", ""));

                    #endregion

                    if (requisicoesAtualizar != null && requisicoesAtualizar.Count > 0)
                    {
                        // Romaneio items are loaded through the requisitions that may change; each
                        // row is then matched back to one of them by SKU and romaneio item id.
                        List<STK_ROMANEIO_ITEM> listRomItens = this.ObterRomaneioPorIdRequisicaoConsignacao(requisicoesAtualizar.Select(x => x.ID_STK_REQUISICAO_CONSIGNACAO).ToList());

                        // qtdRomaneioUpdate carries the sold quantity computed for the current
                        // romaneio item across its rows, and idRomItem tracks which item that is.
                        decimal? qtdRomaneioUpdate = 0;
                        long idRomItem = 0;

                        if (listRomItens != null && listRomItens.Count > 0)
                        {
                            foreach (var romaItem in listRomItens)
                            {
                                if (idRomItem == 0)
                                    idRomItem = romaItem.ID_STK_ROMANEIO_ITEM;

                                // The total resets only when the id changes, so rows of one item
                                // chain only if adjacent. Example: ids 3, 3, 8 share one total
                                // over the first two rows, and the third starts again from 0.
                                if (idRomItem != romaItem.ID_STK_ROMANEIO_ITEM)
                                {
                                    idRomItem = romaItem.ID_STK_ROMANEIO_ITEM;
                                    qtdRomaneioUpdate = 0;
                                }

                                // Takes the first requisition for this row's SKU and item still
                                // marked RESERVADO or CONFIRMADO. Requisitions are stamped in
                                // place further down, so one switched to CANCELADO on an earlier
                                // row no longer matches here; one switched to CONFIRMADO still
                                // does.
                                var req = requisicoesAtualizar.Where(x => x.ID_SKU == romaItem.ID_SKU && x.ID_STK_ROMANEIO_ITEM == romaItem.ID_STK_ROMANEIO_ITEM && (x.LX_STATUS_REQUISICAO == STATUS_CONSIGNACAO.Reservado.ToString().ToUpper() || x.LX_STATUS_REQUISICAO == STATUS_CONSIGNACAO.Confirmado.ToString().ToUpper())).FirstOrDefault();

                                // Only a row whose running total is still 0 is seeded from its
                                // sibling rows. Example: sibling rows holding 4 and 6 seed 6 for a
                                // reserved requisition and 4 for a confirmed one; Max and Min over
                                // nullable decimals ignore nulls.
                                if (qtdRomaneioUpdate == 0 && req != null)
                                {
                                    // Caso status da requisição seja 'Reservado', pega o maior valor da quantidade vendida dentro do mesmo sku e item
                                    if (req.LX_STATUS_REQUISICAO.ToUpper() == STATUS_CONSIGNACAO.Reservado.ToString().ToUpper())
                                    {
                                        var romane = listRomItens.Where(x => x.ID_STK_ROMANEIO_ITEM == idRomItem).ToList();
                                        var vendidoMax = romane.Max(x => x.QTDE_VENDIDA);
                                        romaItem.QTDE_VENDIDA = vendidoMax;
                                    }

                                    // Caso status da requisição seja 'Confirmado', pega o menor valor da quantidade vendida dentro do mesmo sku e item
                                    if (req.LX_STATUS_REQUISICAO.ToUpper() == STATUS_CONSIGNACAO.Confirmado.ToString().ToUpper())
                                    {
                                        var romane = listRomItens.Where(x => x.ID_STK_ROMANEIO_ITEM == idRomItem).ToList();
                                        var vendido = romane.Min(x => x.QTDE_VENDIDA);
                                        romaItem.QTDE_VENDIDA = vendido;
                                    }
                                }

                                // Caso não encontre nehuma requisição
                                if (req == null)
                                    erros.Add(HelperBase.FieldErrorData("Requisição", "", string.Format("Não foi possível localizar requisição do sku: {0}, de romaneio de id: {1}, com o status reservado!", romaItem.ID_SKU, romaItem.ID_STK_ROMANEIO_ITEM), ""));

                                if (req != null)
                                {
                                    // The request item is found by requisition id; if the request
                                    // repeats an id, the first match wins.
                                    var requestAtual = request.Data.Where(x => x.IdRequisicao == req.ID_STK_REQUISICAO_CONSIGNACAO).FirstOrDefault();

                                    // Quantity changes on a confirmation, or on cancelling a
                                    // requisition already CONFIRMADO. Cancelling a still RESERVADO
                                    // requisition leaves QTDE_VENDIDA and the running total as
                                    // they are.
                                    if (requestAtual.StatusConfirmacao || req.LX_STATUS_REQUISICAO.ToUpper() == STATUS_CONSIGNACAO.Confirmado.ToString().ToUpper())
                                    {
                                        romaItem.QTDE_VENDIDA = this.AlteraQuantidadeRomaneioItemComConsignacao(romaItem, req, requestAtual.StatusConfirmacao, qtdRomaneioUpdate);
                                        // The new value becomes the running total, so the next row
                                        // of the same item adds to or subtracts from it instead of
                                        // from its own stored value.
                                        qtdRomaneioUpdate = romaItem.QTDE_VENDIDA;
                                    }

                                    // Atualizando guid para Id (numérico)
                                    var modIdsnum = idsAtendimentoItem.Where(x => x.Item1 == requestAtual.IdAtendimentoItem).FirstOrDefault();

                                    // if return cancel, else confirm | to method request status
                                    if (modIdsnum != null && requestAtual != null)
                                        if (modIdsnum.Item2 > 0)
                                            req = this.AlteraStatuseIdAtendimentoItemRequisicaoPdv(req, modIdsnum.Item2, requestAtual.StatusConfirmacao ? STATUS_CONSIGNACAO.Confirmado : STATUS_CONSIGNACAO.Cancelado);

                                    // Stamping above happens only when the guid converted to a
                                    // positive id; otherwise the requisition keeps its old status
                                    // but is still saved. Removing then re-adding keeps one entry
                                    // per requisition id and moves it to the end of the list.
                                    requisicoesAtualizar.RemoveAll(x => x.ID_STK_REQUISICAO_CONSIGNACAO == req.ID_STK_REQUISICAO_CONSIGNACAO);
                                    requisicoesAtualizar.Add(req);
                                }
                            }
                            
                            #region Atualizar status da requisição e da venda do romaneio

                            if (requisicoesAtualizar != null && requisicoesAtualizar.Count > 0)
                            {
                                // Romaneio rows and requisitions go to the repository in one call;
                                // Item1 carries errors and Item2 the requisitions reported as
                                // saved.
                                var returnRepo = VendaRepository.ConfirmaVendaPdv(listRomItens, requisicoesAtualizar);

                                if (returnRepo != null && returnRepo.Item1 != null)
                                    erros.AddRange(returnRepo.Item1);

                                if (returnRepo != null && returnRepo.Item2 != null && returnRepo.Item2 != null && returnRepo.Item2.Count() > 0)
                                {
                                    // Only requisitions echoed back as saved are put in the
                                    // response, with TotalRecords counting them; if none come
                                    // back, the response is not built from this list.
                                    var ids = returnRepo.Item2.Select(x => x.ID_STK_REQUISICAO_CONSIGNACAO).ToList();

                                    requisicoesAtualizar = requisicoesAtualizar.Where(x => ids.Contains(x.ID_STK_REQUISICAO_CONSIGNACAO)).ToList();

                                    response = Beltaro.Operacional.Estoque.BV.Helper.VendaEstoqueHelper.Response(requisicoesAtualizar);
                                    response.TotalRecords = requisicoesAtualizar.Count();
                                }
                            }

                            #endregion
                        }

                        // Set even when no romaneio items were found or nothing was saved; only
                        // the error check at the end can turn it false again.
                        response.Success = true;
                    }
                    else
                    {
                        // Reached when none of the requested ids has a RESERVADO or CONFIRMADO
                        // requisition, for example when each is cancelled or unknown.
                        response.ValidationSummary = HelperBase.Validation("Não foi possivel encontrar Requisições com o status de 'RESERVADO'.", "", "", null);
                        response.TotalRecords = 0;
                        response.Success = false;
                    }
                }
                catch (Exception e)
                {
                    // Exceptions from any step, repositories included, become this message instead
                    // of propagating; collected errors still replace it below.
                    response.ValidationSummary = HelperBase.Validation("Erro ao confirmar venda, por favor verificar parâmetros informados e tentar novamente(): " + e.Message, "", "", null);
                    response.Success = false;
                }
            }

            // Runs on every path, so the Data error from validation still fails a request whose
            // Data was null.
            if (erros.Count > 0)
            {
                response.ValidationSummary = HelperBase.Validation(erros);
                response.Success = false;
            }

            return response;
        }

        private List<Tuple<string, long, FieldErrorData>> CriaGuidsNaoExistentesAinda(List<string> guids, List<Tuple<string, long, FieldErrorData>> guidsConvertidos)
        {
            // Retries only entries whose id is 0 and appends the creation results after the
            // positive entries. Example: [(a,10),(b,0)] becomes [(a,10),(b,new id)]; a b that
            // fails again comes back with 0 and a new error. Null or empty strings were never in
            // the list, so nothing is created for them.
            var tenta = this.CriaGuidsAindaNaoExistentesDoAtendimento(guidsConvertidos.Where(x => guids.Contains(x.Item1) && x.Item2 == 0).Select(x => x.Item1).ToList());

            guidsConvertidos = guidsConvertidos.Where(x => x.Item2 > 0).ToList();

            // A null result, returned when no entry had id 0, leaves just the positive entries.
            if (tenta != null && tenta.Count() > 0)
                guidsConvertidos.AddRange(tenta);

            return guidsConvertidos;
        }

        /// <summary>
        /// Checks each item and collects every error rather than stopping at the first. An id of 0
        /// passes here, since only negatives are rejected; zero is dropped later by the id filters.
        /// </summary>
        private List<FieldErrorData> ValidaRequisicaoConsignacao (RequisicaoConsignacaoListRequest request)
        {
            List<FieldErrorData> erros = new List<FieldErrorData>();

            if (request.Data != null)
            {
                foreach (RequisicaoConsignacaoPDVRequestData data in request.Data)
                {
                    if (request.Data != null && data.IdRequisicao < 0)
                        erros.Add(HelperBase.FieldErrorData("idRequisicao", null, "É necessario informar os id da requisição", ""));

                    // Catches null and the empty string only; whitespace or malformed guids pass
                    // here and fail at conversion instead.
                    if (data.IdAtendimentoItem == null || (request.Data != null && data.IdAtendimentoItem.ToString() == ""))
                        erros.Add(HelperBase.FieldErrorData("GuidAtendItem", null, "É necessario informar os id da GuidAtendItem", ""));
                }
            }
            else
                erros.Add(new FieldErrorData() { FieldName = "Data", ErrorMessage = "Preencha o request corretamente" });

            return erros;
        }

        /// <summary>
        ///  Cria um guid na tabela TAB_ATENDIMENTO_ITEM_GUID caso não exista, Retornando o valor convertido
        /// </summary>
        private List<Tuple<string, long, FieldErrorData>> CriaGuidsAindaNaoExistentesDoAtendimento(List<string> guids)
        {
            // Null or empty input returns null rather than an empty list;
            // CriaGuidsNaoExistentesAinda treats null as nothing created.
            if (guids != null && guids.Count > 0)
            {
                List<Tuple<string, long, FieldErrorData>> idsAtendimentoItem = new List<Tuple<string, long, FieldErrorData>>();

                foreach (var guid in guids)
                {
                    try
                    {
                        // Parse failures and repository exceptions land in the same catch, each
                        // giving id 0 and an error naming the guid, so one bad guid does not stop
                        // the rest.
                        Guid guidParsed = Guid.Parse(guid);
                        long id = this.AtendimentoItemGuidRepository.CriaGuidAindaNaoExistenteDoAtendimento(guidParsed);

                        idsAtendimentoItem.Add(new Tuple<string, long, FieldErrorData>(guid, id, null));
                    }
                    catch (Exception)
                    {
                        idsAtendimentoItem.Add(new Tuple<string, long, FieldErrorData>(guid, 0, new FieldErrorData() { ErrorMessage = "Erro Converter guid " + guid, FieldName = "idAtendimento" }));
                    }
                }

                return idsAtendimentoItem;
            }
            else
                return null;
        }

        /// <summary>
        ///  Converte o guid para um número nas tabelas de atendimento
        /// </summary>
        private List<Tuple<string, long, FieldErrorData>> ConvertGuidsToLong(List<string> idsAtendimentoItem)
        {
            // Expects a non-null list; an empty one returns null. Output follows input order, but
            // null or empty strings get no entry, which is why ConfirmaVendaPdv compares counts.
            if (idsAtendimentoItem.Count > 0)
            {
                List<Tuple<string, long, FieldErrorData>> idsAtendimentoItemConvertidos = new List<Tuple<string, long, FieldErrorData>>();
                long idLong = 0;

                foreach (var id in idsAtendimentoItem)
                {
                    if (!string.IsNullOrEmpty(id))
                    {
                        try
                        {
                            // A malformed string or a throwing lookup records id 0 with an error;
                            // ConfirmaVendaPdv treats every 0 entry as not yet created and retries
                            // it.
                            Guid idGuidy = Guid.Parse(id);
                            idLong = VendaRepository.ConvertGuidforId(idGuidy);

                            idsAtendimentoItemConvertidos.Add(new Tuple<string, long, FieldErrorData>(id, idLong, null));
                        }
                        catch (Exception)
                        {
                            idsAtendimentoItemConvertidos.Add(new Tuple<string, long, FieldErrorData>(id, 0, new FieldErrorData() { ErrorMessage = "Erro Converter guid " + id, FieldName = "idAtendimento" }));
                        }
                    }
                }

                return idsAtendimentoItemConvertidos;
            }
            else
                return null;
        }
    }
}

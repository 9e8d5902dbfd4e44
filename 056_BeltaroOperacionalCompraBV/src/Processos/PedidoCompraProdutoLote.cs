/*
 * Turns store lists into purchase-order lots and then into purchase orders. AddPedidoLote saves
 * one lot header per store and keeps each saved lot on its store entry. AddPedidoLoteItem then
 * reads that lot's ID to save the store's SKU lines and the error log built along the way.
 * CriarPedidoCompraProdutoEmLote later takes the lots still pending and without error, clears the
 * pending flag, builds and inserts the order through GerarPedidoCompraProduto and
 * InserirPedidoCompraProduto, adds its items, and writes the outcome back to the lot's flags and
 * LOG. SelectIdCondicaoPagamento separately lists the payment conditions that are valid for a
 * branch and store.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Compra.BV.Infrastructure;
using Beltaro.Operacional.Compra.BV.PedidoCompraProduto;
using EntityState = System.Data.Entity.EntityState;

namespace Beltaro.Operacional.Compra.BV.Processos
{
    /// <summary>
    /// Classemetodo para Criar o pedido de compra do produto em lotel
    /// </summary>
    public partial class PedidoCompraProdutoLote
    {
        /// <summary>
        /// Método para adicionar os pedidos sem os itens em LOTE, caso aconteça algum erro os mesmos não são enviados
        /// 
        /// </summary>
        /// <param name="listaLojas"></param>
        /// <returns></returns>
        public Tuple<List<LojaPosicaoAux>, string> AddPedidoLote(List<LojaPosicaoAux> listaLojas, int? idBeltaro, int? idGpecon)
        {
            try
            {
                using (var bmOperacional = new BM.BeltaroOperacional())
                {
                    // Lots are only collected in this loop and added to the context after it, so
                    // the single SaveChanges below writes the lots of all stores or, on failure,
                    // none of them.
                    var pedidosLotes = new List<GALRALIO_PEDIDO_LOTE>();
                    foreach (var loja in listaLojas)
                    {
                        var pedidoLote = new GALRALIO_PEDIDO_LOTE()
                        {
                            COD_LOJA = loja.CodLoja,
                            DATA_IMPORTACAO = DateTime.Now,
                            INDICA_ERRO = false,
                            INDICA_PENDENTE = true,
                            ID_GPECON = idGpecon.HasValue ? idGpecon.Value : 0
                        };
                        // The store is looked up by its code, and the first match supplies
                        // ID_LOJA. A code with no match still yields a lot, but it is flagged as
                        // error and not pending, so the order step never picks it.
                        var lojaEncontrada = bmOperacional.LJV_LOJA.Where(x => x.COD_LOJA == loja.CodLoja).FirstOrDefault();
                        if (lojaEncontrada != null)
                        {
                            pedidoLote.COD_LOJA = lojaEncontrada.COD_LOJA;
                            pedidoLote.ID_LOJA = lojaEncontrada.ID_LOJA;
                        }
                        else
                        {
                            string log = string.Empty;
                            pedidoLote.INDICA_ERRO = true;
                            pedidoLote.INDICA_PENDENTE = false;
                            log += " Não foi encontrado o cadastro da loja: " + loja.CodLoja;
                            // A missing idGpecon is reported only for stores that were not found,
                            // and its message replaces the store message instead of adding to it.
                            // In every case ID_GPECON falls back to 0 above.
                            if (!idGpecon.HasValue) { log = " Id grupo economico não encontrado"; }
                            pedidoLote.LOG += log;
                        }
                        pedidosLotes.Add(pedidoLote);
                        // The lot entity is kept on the store entry because AddPedidoLoteItem
                        // reads its ID_GALRALIO_PEDIDO_LOTE from here after this save.
                        loja.pedidoLote = pedidoLote;
                    }
                    pedidosLotes.ForEach(n => bmOperacional.GALRALIO_PEDIDO_LOTE.Add(n));
                    bmOperacional.SaveChanges();
                    return Tuple.Create(listaLojas, "Pedidos gerados com sucesso");
                }
            }
            catch (Exception ex)
            {
                // On failure the same list comes back, and only the message tells it apart from
                // success. The store entries still point at lots that were not saved.
                return Tuple.Create(listaLojas, "Ocorreu um problema ao gerar os pedidos em Lote: " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Método para adicionar os itens do pedidos em LOTE passa por cada Loja tipo selecionada  
        /// Pega a lista de SKU dentro de cada lote e vai adicionado em GALRALIO_PEDIDO_LOTE_ITEM ao seu referente pedido
        /// </summary>
        /// <param name="listaLojas"></param>
        /// <returns></returns>
        public List<LojaPosicaoAux> AddPedidoLoteItem(List<LojaPosicaoAux> listaLojas, int? idLix)
        {
            try
            {
                using (var bmOperacional = new BM.BeltaroOperacional())
                {
                    var msgLog = string.Empty;
                    foreach (var loja in listaLojas)
                    {
                        var itensPedido = new List<GALRALIO_PEDIDO_LOTE_ITEM>();
                        foreach (var item in loja.Itens)
                        {
                            // msgLog is cleared for each item, so the messages of each line are
                            // appended to the lot LOG just once.
                            msgLog = string.Empty;
                            var pedidoItem = new GALRALIO_PEDIDO_LOTE_ITEM()
                            {
                                COD_SKU = item.CodSku,
                                ID_GALRALIO_PEDIDO_LOTE = loja.pedidoLote.ID_GALRALIO_PEDIDO_LOTE,
                                INDICA_ERRO = false,
                                ID_BELTARO = idLix.HasValue ? idLix.Value : 0
                            };
                            var skuEncontrada = bmOperacional.PRD_SKU_PRODUTO.Where(x => x.COD_SKU == item.CodSku).FirstOrDefault();
                            decimal qtdeParse;
                            // decimal.TryParse uses the current culture. When it fails, qtdeParse
                            // is 0, so the line is still saved with QTDE 0 and flagged as error.
                            if (!decimal.TryParse(item.Quantidade, out qtdeParse))
                            {
                                pedidoItem.INDICA_ERRO = true;
                                msgLog += " - Quantidade inválida: " + item.Quantidade + "\r\n";
                            }
                            pedidoItem.QTDE = qtdeParse;

                            if (skuEncontrada != null)
                            {
                                pedidoItem.COD_SKU = skuEncontrada.COD_SKU;
                                pedidoItem.ID_SKU = skuEncontrada.ID_SKU;
                            }
                            else
                            {
                                // Item errors only flag the line. The lot's own INDICA_ERRO is
                                // left unchanged here, so a lot with bad lines stays pending.
                                pedidoItem.INDICA_ERRO = true;
                                msgLog += " - Não foi encontrado o cadastro da SKU: " + item.CodSku + "\r\n";
                            }
                            loja.pedidoLote.LOG += msgLog;
                            itensPedido.Add(pedidoItem);
                        }
                        loja.pedidoLote.GALRALIO_PEDIDO_LOTE_ITEM_LISTA = itensPedido;
                        itensPedido.ForEach(n => bmOperacional.GALRALIO_PEDIDO_LOTE_ITEM.Add(n));
                        // The lot was saved by another context, so it is attached and marked
                        // Modified. This writes its whole row, including the LOG text built above,
                        // together with the new lines.
                        bmOperacional.GALRALIO_PEDIDO_LOTE.Attach(loja.pedidoLote);
                        bmOperacional.Entry(loja.pedidoLote).State = EntityState.Modified;
                        // Saving once per store means that stores already processed stay saved if
                        // a later store fails.
                        bmOperacional.SaveChanges();
                    }
                    return listaLojas;
                }
            }
            catch (Exception ex)
            {
                // Only the inner message is kept; the original exception and its stack trace are
                // not passed on.
                throw new Exception("Ocorreu um problema ao gerar os itens dos pedidos em Lote: " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Esse método é responsável por pegar os pedidos pendentes e sem erros, gerar e inserir o pedido de compra com os seus itens,
        /// ao termino do processo atualizar o pedido para que ele não seja mais processado
        /// </summary>
        public void CriarPedidoCompraProdutoEmLote()
        {
            var bm = new BeltaroOperacional();
            try
            {
                // Only the lots themselves are kept from the projection. Lots that are still
                // pending and without error are the ones this run handles.
                var pedidosLoteItens = bm.GALRALIO_PEDIDO_LOTE.Where(x => x.INDICA_PENDENTE == true && x.INDICA_ERRO == false)
                .Select(n => new { pedidoLote = n, itensPedidoLote = n.GALRALIO_PEDIDO_LOTE_ITEM_LISTA }).Select(n => n.pedidoLote).ToList();
                foreach (var pedidoLote in pedidosLoteItens)
                {
                    try
                    {
                    // The lot is read again from the database, so a lot whose flags changed after
                    // the list was read is skipped.
                    var pedidoLoteAtual = bm.GALRALIO_PEDIDO_LOTE.Where(x => x.INDICA_PENDENTE == true && x.INDICA_ERRO == false
                    && x.ID_GALRALIO_PEDIDO_LOTE == pedidoLote.ID_GALRALIO_PEDIDO_LOTE).FirstOrDefault();
                    if (pedidoLoteAtual == null) { continue; }
                    // The pending flag is cleared and saved before the order is built. This keeps
                    // the lot out of later runs even if the steps below fail part way.
                    pedidoLote.INDICA_PENDENTE = false;
                    bm.GALRALIO_PEDIDO_LOTE.Attach(pedidoLote);
                    bm.Entry(pedidoLote).State = EntityState.Modified;
                    bm.SaveChanges();
                    var pedido = GerarPedidoCompraProduto(pedidoLote);
                    var logErros = string.Empty;
                    // Each failure sets INDICA_ERRO, clears INDICA_PENDENTE and adds a line to
                    // logErros. logErros is appended to LOG once, at the end.
                    if (pedido == null)
                    {
                        logErros += " - Houve um erro ao Criar o pedido da Loja: " + pedidoLote.COD_LOJA + " \r\n ";
                        pedidoLote.INDICA_ERRO = true;
                        pedidoLote.INDICA_PENDENTE = false;
                    }
                    else if (!pedido.ID_TAB_PRECO.HasValue)
                    {
                        logErros += " - Tabela de Preço não encontrada para a Loja: " + pedidoLote.COD_LOJA + " \r\n ";
                        pedidoLote.INDICA_ERRO = true;
                        pedidoLote.INDICA_PENDENTE = false;
                    }
                    else
                    {
                        pedidoLote.INDICA_ERRO = false;
                        pedidoLote.INDICA_PENDENTE = false;

                        // removerCondicaoPgtoPadrao holds the result of the insert: Item2 tells
                        // whether the order row was saved, and Item3 carries the message.
                        var removerCondicaoPgtoPadrao = InserirPedidoCompraProduto(pedido);
                        if (!removerCondicaoPgtoPadrao.Item2)
                        {
                            logErros += removerCondicaoPgtoPadrao.Item3 + "\r\n";
                            pedidoLote.INDICA_ERRO = true;
                            pedidoLote.INDICA_PENDENTE = false;
                        }

                        // The order's ID is copied to the lot only when the insert left a positive
                        // key on the order.
                        if (pedido.ID_GALRALIO_PEDIDO > 0) { pedidoLote.ID_GALRALIO_PEDIDO = pedido.ID_GALRALIO_PEDIDO; }

                        // Items are added only when the order row was saved.
                        if (removerCondicaoPgtoPadrao.Item2)
                        {
                            var listaSKUS = CriarPedidoCompraProduto_ItemEmLote(pedidoLote, pedido);
                            if (!listaSKUS.Item2)
                            {
                                logErros += " -" + listaSKUS.Item3 + "\r\n";
                                pedidoLote.INDICA_ERRO = true;
                                pedidoLote.INDICA_PENDENTE = false;
                            }

                            if (listaSKUS != null)
                            {
                                // Item1 lists the SKUs that had a problem. Each one is written to
                                // the log with its description, even when Item2 reports success.
                                foreach (var sku in listaSKUS.Item1)
                                {
                                    logErros += "- " + sku.CodSku + " " + sku.DescProblema + "\r\n";
                                }
                            }
                        }
                    }
                    // The final flags and the accumulated log are written in one more save.
                    pedidoLote.LOG += logErros;
                    bm.GALRALIO_PEDIDO_LOTE.Attach(pedidoLote);
                    bm.Entry(pedidoLote).State = EntityState.Modified;
                    bm.SaveChanges();
                    }
                    catch (Exception exLote)
                    {
                        // The lot is marked as an error with the message in LOG, as the order batch
                        // (PedidoCompraLote) does, and the run goes on with the next lot.
                        bm.Entry(pedidoLote).State = EntityState.Detached;
                        // With the entry detached above, its unsaved changes are not sent again by
                        // the next lot's SaveChanges on this context.
                        PedidoCompraLote.MarcaLoteComErro(pedidoLote.ID_GALRALIO_PEDIDO_LOTE, exLote.Message);
                    }
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Método para atualizar pedido do Lote
        /// </summary>
        /// <param name="pedidoLote"></param>
        /// <returns></returns>
        public GALRALIO_PEDIDO_LOTE AtualizaPedidoLote(GALRALIO_PEDIDO_LOTE pedidoLote)
        {
            try
            {
                using (var bmOperacional = new BM.BeltaroOperacional())
                {
                    // Attach plus Modified writes every mapped column of the passed lot, so the
                    // caller must send a fully filled entity. The same instance is returned.
                    bmOperacional.GALRALIO_PEDIDO_LOTE.Attach(pedidoLote);
                    bmOperacional.Entry(pedidoLote).State = System.Data.Entity.EntityState.Modified;
                    bmOperacional.SaveChanges();
                }
                return pedidoLote;
            }
            catch (Exception ex)
            {
                // Errors go up to the caller unchanged.
                throw;
            }
        }

        /// <summary>
        /// Método utilizado para inserir o pedido
        /// </summary>
        /// <param name="pedido"></param>
        /// <returns></returns>
        public Tuple<GALRALIO_PEDIDO, bool, string> InserirPedidoCompraProduto(GALRALIO_PEDIDO pedido)
        {
            try
            {
                // A fresh context is used on each call. Add also marks new objects reachable from
                // the order as added, and after SaveChanges the caller reads ID_GALRALIO_PEDIDO
                // from this same instance.
                var bm = new BeltaroOperacional();
                bm.GALRALIO_PEDIDO.Add(pedido);
                bm.SaveChanges();

                return Tuple.Create(pedido, true, "Inserido com sucesso");
            }
            catch (Exception ex)
            {
                // Failures are returned rather than thrown, so the batch can log them per lot and
                // go on.
                return Tuple.Create(pedido, false, "Houve um erro ao Inserir o Pedido: " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Método para selectionar a condição padrão 
        /// </summary>
        /// <returns></returns>
        public List<int> SelectIdCondicaoPagamento(int Id_Filial_Pfj, int Id_Loja, int Id_Beltaro, int Id_Gpecon)
        {
            #region LNF_CONDICAO_PAGAMENTO_FILTRO
            BeltaroOperacional bm = new BeltaroOperacional();
            var dataPedido = DateTime.Now;
            // A condition qualifies when it and a filter row both have status 4 and the filter has
            // no SKU. The filter must also match the branch and store or leave them null as a
            // wildcard, and it must be active now: DATA_ATIVAR not after and DATA_DESATIVAR not
            // before the current time, with a null date leaving that side open.
            var condicoesDisponiveisFiltro =
            (from condicaoPagamento in bm.LNF_CONDICAO_PAGAMENTO
             join condicaoPagamentoFiltro in bm.LNF_CONDICAO_PAGAMENTO_FILTRO
             on condicaoPagamento.ID_CONDICAO_PAGAMENTO equals condicaoPagamentoFiltro.ID_CONDICAO_PAGAMENTO
             where condicaoPagamento.LX_COND_PAGTO_STATUS == 4
            && (
                       (condicaoPagamentoFiltro.ID_FILIAL_PFJ == Id_Filial_Pfj || condicaoPagamentoFiltro.ID_FILIAL_PFJ == null) &&
                       (condicaoPagamentoFiltro.ID_LOJA == Id_Loja || condicaoPagamentoFiltro.ID_LOJA == null) &&
                       condicaoPagamentoFiltro.LX_COND_PAGTO_PADRAO_STATUS == 4 &&
                       condicaoPagamentoFiltro.ID_SKU == null &&
                       (condicaoPagamentoFiltro.DATA_ATIVAR <= dataPedido || condicaoPagamentoFiltro.DATA_ATIVAR == null) &&
                       (condicaoPagamentoFiltro.DATA_DESATIVAR >= dataPedido || condicaoPagamentoFiltro.DATA_DESATIVAR == null)
             )
             select new LookUpLnfCondicaoPagamento
             {
                 // CodigoCondPagto and DescCondicaoPgto are not set in this projection, so every
                 // row carries the same default for them and the grouping below is by condition ID
                 // alone, keeping its latest DataAtivar. For example, condition 10 with filters
                 // activated at two dates comes out once, with the later date.
                 IdCondicaoPagamento = condicaoPagamento.ID_CONDICAO_PAGAMENTO,
                 DataAtivar = condicaoPagamentoFiltro.DATA_ATIVAR
             }).Distinct().ToList()
             .GroupBy(sr => new { sr.IdCondicaoPagamento, sr.CodigoCondPagto, sr.DescCondicaoPgto })
             .Select(lst => new LookUpLnfCondicaoPagamento
             {
                 IdCondicaoPagamento = lst.Key.IdCondicaoPagamento,
                 CodigoCondPagto = lst.Key.CodigoCondPagto,
                 DescCondicaoPgto = lst.Key.DescCondicaoPgto,
                 DataAtivar = lst.Max(x => x.DataAtivar)
             });

            #endregion

            #region OrderBy
            // Conditions with the most recent activation come first. A null DataAtivar sorts as
            // lowest, so it ends up last.
            var result = condicoesDisponiveisFiltro.Distinct().ToList()
                .OrderByDescending(r => r.DataAtivar);
            #endregion
            // Only the IDs are returned, in that order. An empty list means no condition matched.
            var conds = new List<int>();
            foreach (var LookUpLnfCondicaoPagamento in result)
            {
                conds.Add(LookUpLnfCondicaoPagamento.IdCondicaoPagamento);
            }
            return conds;
        }
    }
}

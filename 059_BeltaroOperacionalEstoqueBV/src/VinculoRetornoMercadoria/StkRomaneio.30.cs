/*
 * Keeps stock return quantities in step with the links between items of a return romaneio and the
 * items of the origin romaneios they return. First, for each link inserted or updated in the
 * domain service change set, it adds the new quantity, or the change in quantity, to the origin
 * item's returned total and saves. Then, when automatic linking is on, it matches each pending
 * item against open origin items of the same SKU, oldest movement first, and splits an item when
 * one price cannot cover its whole quantity. Finally it reloads the items, their links and the
 * items left without any link.
 */
namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.EntityClient;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.ComponentModel.Composition;
    using Beltaro.Data;
    using System.Data.Entity;
    using Beltaro.Tools;
    using System.Data.Entity.Core.EntityClient;
    using Beltaro.Operacional.BM;
    using System.Transactions;
    using Beltaro.Administrativo.BM;
    using Beltaro.Business.Tools;
    using System.Collections.Generic;
    using Beltaro.Administrativo.BM.Contracts;
    using Beltaro.LinqExtensions;
    


	public partial class StkRomaneio
    {
        /// <summary>
        /// Reads pending entries from context.GetChangeSet(). It writes through both the entity
        /// model (GetEDM) and the domain service insert and update methods, so it only has effect
        /// during a submit that carries these entries.
        /// </summary>
        public void BaixarQtdeRomaneioItemRetornadoNoRomaneioOrigem(VinculoRetornoMercadoriaDomainService context, ChangeOperation changeOperation)
        {
            // Nothing happens on a delete. Inserts and updates both go through the full path.
            if (changeOperation != ChangeOperation.Delete)
            {
                var listStkRomaneioItemAux = new List<STK_ROMANEIO_ITEM>();

                //Pegando a lista de itens de relação alterados
                var listStkRomaneioItemRelacao = context.GetChangeSet().ChangeSetEntries
                                                                       .Where(f => f.Entity.GetType().Name == "StkRomaneioItemRelacao" 
                                                                            && (f.Operation == DomainOperation.Update || f.Operation == DomainOperation.Insert) 
                                                                            && (f.Entity as StkRomaneioItemRelacao).IdStkRomaneioItem_RomaneioRelacionado != null)
                                                                       .Select(f => new { Entity = f.Entity as StkRomaneioItemRelacao, OriginalEntity = f.OriginalEntity as StkRomaneioItemRelacao, Operation = f.Operation }).ToList();

                // Links without an origin item id were filtered out above, so every id collected
                // here names an origin row, and all of them are loaded in one query.
                if (listStkRomaneioItemRelacao.Count > 0)
                {
                    var idsRomaneioItemIncluidoManual = listStkRomaneioItemRelacao.Select(f => f.Entity.IdStkRomaneioItem_RomaneioRelacionado).ToList();

                    listStkRomaneioItemAux = context.GetEDM().STK_ROMANEIO_ITEM.Where(f => idsRomaneioItemIncluidoManual.Contains(f.ID_STK_ROMANEIO_ITEM)).ToList();

                    //Pegando a quantidade de romaneio item retornado do romaneio item de origem
                    foreach (var item in listStkRomaneioItemRelacao)
                    {
                        // Each link's origin row is looked up in the batch loaded above. Several
                        // links to the same origin row all add to the same tracked instance.
                        var stkRomaneioItemAux = listStkRomaneioItemAux.FirstOrDefault(f => f.ID_STK_ROMANEIO_ITEM == item.Entity.IdStkRomaneioItem_RomaneioRelacionado);

                        // A new link adds its whole quantity: a returned total of 2 plus a link of
                        // 3 gives 5, and a null returned total counts as 0.
                        if (item.Operation == DomainOperation.Insert)
                        {
                            stkRomaneioItemAux.QTDE_ROMANEIO_ITEM_RETORNADO = 
                                (stkRomaneioItemAux.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0) + (item.Entity.QtdeRomaneioItem);
                        }
                        else if (item.Operation == DomainOperation.Update && item.OriginalEntity != null)
                        {
                            // An update adds only the difference from the original value. A link
                            // changed from 3 to 5 raises the returned total by 2, and lowering it
                            // to 1 gives -2 and reduces the total.
                            var qtde = item.Entity.QtdeRomaneioItem - item.OriginalEntity.QtdeRomaneioItem;

                            stkRomaneioItemAux.QTDE_ROMANEIO_ITEM_RETORNADO = 
                                (stkRomaneioItemAux.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0) + (qtde);
                        }

                        // The row is marked modified even when no branch changed it, for example
                        // on an update without an original entity.
                        context.GetEDM().Entry(stkRomaneioItemAux).State = EntityState.Modified;
                    }

                    //Salvando todos os romaneios itens alterados
                    context.GetEDM().SaveChanges();
                }
                
                // Automatic linking runs after the links above are saved, so the returned totals
                // it reads for origin items already include them.
                if (IndicaRelacionaNotasAutomaticamente)
                {
                    #region Pegando Informações da Nota

                    // Only items in the current change set are candidates. Items of this romaneio
                    // that were not sent in this submit are not linked.
                    var listStkRomaneioItem = context.GetChangeSet().ChangeSetEntries
                                                         .Where(f => f.Entity.GetType().Name == "StkRomaneioItem" && f.Operation != DomainOperation.Delete)
                                                         .Select(f => f.Entity as StkRomaneioItem)
                                                         .ToList();

                    // Origin romaneios must have an operation purpose listed as related to this
                    // romaneio's purpose.
                    var idsOpFinRelacionadas = context.GetEDM().LCF_OPERACAO_RELACIONADA
                                                        .Where(f => f.ID_OPERACAO_FINALIDADE == this.IdOperacaoFinalidade)
                                                        .Select(f => f.ID_OPERACAO_FINALIDADE_RELACIONADA).ToList();

                    // An item is pending while its quantity differs from the sum of its existing
                    // links. Ordering by SKU makes items of one SKU consume origin balances in
                    // sequence.
                    var listStkRomaneioItemSelecionado = listStkRomaneioItem
                        .Where(f => f.QtdeRomaneioItem != f.StkRomaneioItemRelacaoList.Sum(g => g.QtdeRomaneioItem))
                        .OrderBy(f => f.IdSku)
                        .ToList();

                    // The distinct SKUs of pending items restrict the origin query.
                    var idsSku = listStkRomaneioItemSelecionado
                                    .GroupBy(f => f.IdSku)
                                    .Select(f => f.Key)
                                    .ToList();
                    #endregion

                    #region Pegando Itens de Relação conforme o Tipo do Romaneio

                    List<STK_ROMANEIO_ITEM> listStkRomaneioItemRelacionado;

                    // With both a note number and a series, only origin items of that exact note
                    // are used; otherwise any note from the same issuer qualifies. In both cases
                    // origin rows need status 3, a related purpose, an open balance (quantity
                    // minus returned, above zero), and a matching branch and issuer CNPJ/CPF. They
                    // are ordered by SKU and then by movement date.
                    if (!NfNumeroNotaRelacionar.IsNullOrEmpty() && !NfSerieNotaRelacionar.IsNullOrEmpty())
                    {
                        listStkRomaneioItemRelacionado = context.GetEDM().STK_ROMANEIO_ITEM
                            .Where(f => idsSku.Contains(f.ID_SKU) && f.STK_ROMANEIO.LX_STATUS_ROMANEIO == 3
                                && idsOpFinRelacionadas.Contains(f.STK_ROMANEIO.ID_OPERACAO_FINALIDADE)
                                && (f.QTDE_ROMANEIO_ITEM - (f.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0)) > 0
                                && f.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF == this.CnpjCpf
                                && f.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF == this.CnpjCpfEmissor
                                && f.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO == this.NfNumeroNotaRelacionar
                                && f.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE == this.NfSerieNotaRelacionar)
                            .OrderBy(f => new { f.ID_SKU, f.STK_ROMANEIO.DATA_STK_MOV }).ToList();
                    }
                    else
                    {
                        listStkRomaneioItemRelacionado = context.GetEDM().STK_ROMANEIO_ITEM
                            .Where(f => idsSku.Contains(f.ID_SKU) && f.STK_ROMANEIO.LX_STATUS_ROMANEIO == 3
                                && idsOpFinRelacionadas.Contains(f.STK_ROMANEIO.ID_OPERACAO_FINALIDADE)
                                && (f.QTDE_ROMANEIO_ITEM - (f.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0)) > 0
                                && f.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF == this.CnpjCpf
                                && f.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF == this.CnpjCpfEmissor)
                            .OrderBy(f => new { f.ID_SKU, f.STK_ROMANEIO.DATA_STK_MOV }).ToList();
                    }

                    // If there are no origin rows at all, the whole automatic linking stops with
                    // an exception before any link is inserted.
                    if (listStkRomaneioItemRelacionado.IsNullOrEmpty() || listStkRomaneioItemRelacionado.Count == 0)
                    {
                        throw new Exception("Não foram encontrados itens de origem para relacionar automaticamente.");
                    }

                    // The count is kept in a variable and raised whenever a split item is
                    // appended, so the for loop also processes items added during the loop.
                    var countItens = listStkRomaneioItemSelecionado.Count;
                    // Split items get ids -1, -2 and so on, which keeps them distinct from each
                    // other within this call.
                    var newId = 0;

                    for (var i = 0; i < countItens; i++)
                    {
                        var itemSelecionado = listStkRomaneioItemSelecionado[i];

                        List<StkRomaneioItemRelacao> listRelacao = new List<StkRomaneioItemRelacao>();

                        // A local copy of the item's links tracks the quantity linked so far,
                        // including links created in this loop.
                        listRelacao = itemSelecionado.StkRomaneioItemRelacaoList.ToList();

                        // Every pending SKU, including split copies, must have at least one origin
                        // row, or the whole call fails.
                        if (!listStkRomaneioItemRelacionado.Any(w => w.ID_SKU == itemSelecionado.IdSku))
                        {
                            throw new Exception("Não foram encontrados itens de origem para relacionar automaticamente.");
                        }

                        // The price before matching decides whether the item may take any origin
                        // price or is bound to its own price.
                        var precoEntrada = itemSelecionado.PrecoUnitario ?? 0;

                        // Origin rows are filtered lazily, so returned totals raised for earlier
                        // items of the same SKU already exclude exhausted rows here.
                        foreach (var item in listStkRomaneioItemRelacionado.Where(f => f.ID_SKU == itemSelecionado.IdSku && (f.QTDE_ROMANEIO_ITEM - (f.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0) > 0)))
                        {
                            var qtdeSaldoRelacionadoBase = item.QTDE_ROMANEIO_ITEM - (item.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0);

                            var qtdeSaldo = itemSelecionado.QtdeRomaneioItem - listRelacao.Sum(f => f.QtdeRomaneioItem);

                            // An item that came with no price takes the unit price of its first
                            // matched origin row. Later rows with a different unit price are then
                            // skipped, so all links of one item share one price.
                            if (precoEntrada == 0
                                && (itemSelecionado.PrecoUnitario ?? 0) > 0
                                && (itemSelecionado.PrecoUnitario ?? 0) != (item.VALOR_ROMANEIO_ITEM / item.QTDE_ROMANEIO_ITEM))
                            {
                                continue;
                            }

                            // An item with its own nonzero price links only to origin rows whose
                            // value divided by quantity equals that price exactly.
                            if (qtdeSaldo > 0
                                && ((itemSelecionado.PrecoUnitario ?? 0) == 0
                                    || (itemSelecionado.PrecoUnitario ?? 0) == (item.VALOR_ROMANEIO_ITEM / item.QTDE_ROMANEIO_ITEM)))
                            {
                                //fazendo a relação dos preços unitários de "relacionado" com "romaneio base" e atualizando a qtde retornada
                                itemSelecionado.PrecoUnitario = item.VALOR_ROMANEIO_ITEM / item.QTDE_ROMANEIO_ITEM;

                                var qtdeRomaneioItemRelacao = 0M;
                                // The link takes the smaller of the two balances. A remaining 10
                                // against an origin balance of 6 links 6; a remaining 4 against a
                                // balance of 8 links 4.
                                if (qtdeSaldoRelacionadoBase >= (qtdeSaldo ?? 0))
                                {
                                    qtdeRomaneioItemRelacao = qtdeSaldo ?? 0;
                                }
                                else
                                {
                                    qtdeRomaneioItemRelacao = qtdeSaldoRelacionadoBase;
                                }

                                //criando o item de relação no romaneio atual
                                var stkRomaneioItemRelacao = new StkRomaneioItemRelacao();
                                stkRomaneioItemRelacao = new StkRomaneioItemRelacao()
                                {
                                    IdStkRomaneioItem = itemSelecionado.IdStkRomaneioItem,
                                    QtdeRomaneioItem = qtdeRomaneioItemRelacao,
                                    IdStkRomaneioItem_RomaneioRelacionado = item.ID_STK_ROMANEIO_ITEM
                                };
                                // The link goes through the domain service so SaveCustomChanges
                                // stores it. Adding it to the local list keeps the next qtdeSaldo
                                // in step.
                                context.InsertStkRomaneioItemRelacao(stkRomaneioItemRelacao);
                                listRelacao.Add(stkRomaneioItemRelacao);

                                //atualizando a quantidade retornada no romaneio relacionado
                                item.QTDE_ROMANEIO_ITEM_RETORNADO = (item.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0) + qtdeRomaneioItemRelacao;
                                // The origin row's returned total grows by the linked amount, and
                                // the later SaveChanges stores it.
                                context.GetEDM().Entry(item).State = EntityState.Modified;

                                // Stops once the item is fully linked; otherwise the next origin
                                // row of the SKU is tried.
                                if ((qtdeSaldo - qtdeRomaneioItemRelacao) == 0)
                                {
                                    break;
                                }
                            }
                        }

                        //se a soma da qtde de romaneio item relacionado foi diferente a qtde de romanio item da nota de origem, ou seja, ainda tem um saldo a ser lançado, vai cadastrar um item novo com o saldo rateado entre as relações
                        if (itemSelecionado.QtdeRomaneioItem - listRelacao.Sum(f => f.QtdeRomaneioItem ?? 0) > 0 && listRelacao.Sum(f => f.QtdeRomaneioItem ?? 0) != 0)
                        {
                            // This runs only when part of the quantity was linked. For example,
                            // quantity 10 with 6 linked creates a copy of 4 and cuts this item to
                            // 6. The copy is appended and processed later in this loop. An item
                            // with nothing linked is left whole.
                            var stkRomaneioItemNovo = new StkRomaneioItem();
                            stkRomaneioItemNovo.CopyInstanceFrom(itemSelecionado);

                            newId--;
                            stkRomaneioItemNovo.IdStkRomaneioItem = newId;
                            // A price of zero lets the copy adopt the unit price of whatever
                            // origin row it matches, even one that differs from this item's price.
                            stkRomaneioItemNovo.PrecoUnitario = 0;
                            stkRomaneioItemNovo.ValorRomaneioItem = 0;
                            stkRomaneioItemNovo.QtdeRomaneioItem = itemSelecionado.QtdeRomaneioItem - listRelacao.Sum(f => f.QtdeRomaneioItem ?? 0);

                            listStkRomaneioItemSelecionado.Add(stkRomaneioItemNovo);
                            context.InsertStkRomaneioItem(stkRomaneioItemNovo);

                            countItens++;

                            itemSelecionado.QtdeRomaneioItem = listRelacao.Sum(f => f.QtdeRomaneioItem ?? 0);
                        }

                        // The value is recomputed from the adopted price and the final quantity;
                        // for example, 6 at 2.50 gives 15.
                        itemSelecionado.ValorRomaneioItem = itemSelecionado.PrecoUnitario * itemSelecionado.QtdeRomaneioItem;
                        context.UpdateStkRomaneioItem(itemSelecionado);
                    }

                    // Domain service inserts and updates are saved first, then the entity model
                    // changes to origin returned totals.
                    context.SaveCustomChanges();

                    context.GetEDM().SaveChanges();

                    #endregion

                    #region Recarregar os campos de relações caso seja escolhido relacionar itens automaticamente na Pré-Venda
                    
                    // Items and their links are reloaded from the domain service, so this romaneio
                    // carries the links created here.
                    this.StkRomaneioItemList = context.GetStkRomaneioItem().Where(f => f.IdStkRomaneio == IdStkRomaneio).ToList();

                    foreach (var item in StkRomaneioItemList)
                    {
                        item.StkRomaneioItemRelacaoList = context.GetStkRomaneioItemRelacao()
                                                                 .Where(f => f.IdStkRomaneioItem == item.IdStkRomaneioItem).ToList();
                    }

                    // Items of this romaneio that still have no link are listed on
                    // StkRomaneioItemCriticasList, with a unit price derived as value over
                    // quantity.
                    var listItensSemRelacaoPreenchidas = context.GetEDM().STK_ROMANEIO_ITEM
                                                       .Where(f => f.ID_STK_ROMANEIO == IdStkRomaneio && f.STK_ROMANEIO_ITEM_RELACAO_LISTA.Count == 0)
                                                       .Select(f => new StkRomaneioItemCriticas
                                                       {
                                                           IdStkRomaneio = f.ID_STK_ROMANEIO,
                                                           IdStkRomaneioItem = f.ID_STK_ROMANEIO_ITEM,
                                                           PrecoUnitario = (decimal?)f.VALOR_ROMANEIO_ITEM / (decimal?)f.QTDE_ROMANEIO_ITEM,
                                                           QtdeRomaneioItem = f.QTDE_ROMANEIO_ITEM,
                                                           ValorRomaneioItem = f.VALOR_ROMANEIO_ITEM,
                                                           CodSku = f.PRD_SKU_PRODUTO.COD_SKU,
                                                           DescSku = f.PRD_SKU_PRODUTO.DESC_SKU,
                                                       }).ToList();

                    this.StkRomaneioItemCriticasList = listItensSemRelacaoPreenchidas;
                    #endregion
                }
            }
        }
    }
}

/*
 * Keeps return balances of earlier receipt items in step with the relations that link a receipt
 * item to them, and can also create those relations automatically. First, relations inserted or
 * updated in the current change set add their quantity, or their change in quantity, to the
 * returned quantity of the linked earlier item, and these changes are saved. Then, when automatic
 * linking is on, each saved receipt item that its relations do not fully cover is matched by SKU
 * against earlier items that still have a balance. The receipt's item list, its relations and a
 * list of items left without any relation are then loaded back onto the entity.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada {
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;

    /// <summary>
    /// Classe StkRomaneio gerada a partir do assistente de publicação de views
    /// </summary>

    public partial class StkRomaneio : Entity {

        /// <summary>
        /// Baixa as quantidades dos itens dos romaneios que tem a relação do item (StkRomaneioItemRelacao).
        /// Trata caso a incluia a relação no grid do romaneio pai ou tenha alterado uma relação existente na tela.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="changeOperation"></param>
        public void BaixarQtdeRomaneioItemRetornadoNoRomaneioOrigem(RomaneioNfEntradaDomainService context, ChangeOperation changeOperation) {
    	
 			// On delete nothing is changed, so removing a receipt leaves the returned quantities
 			// as they were.
 			if (changeOperation != ChangeOperation.Delete) {
                // Reused later to hold the candidate earlier items for automatic linking.
                var romaneiosItensCompletos = new List<STK_ROMANEIO_ITEM>();
                var changeSetEntry = context.GetChangeSet().ChangeSetEntries;

                // Only relations that point to an earlier item take part; a relation without
                // IdStkRomaneioItem_RomaneioRelacionado is ignored.
                var relacoes = (from f in changeSetEntry
                                where f.Entity.GetType().Name == "StkRomaneioItemRelacao"
                                    && (f.Operation == DomainOperation.Insert || f.Operation == DomainOperation.Update)
                                    && (f.Entity as StkRomaneioItemRelacao).IdStkRomaneioItem_RomaneioRelacionado.HasValue
                                select new { Entity = f.Entity as StkRomaneioItemRelacao, OriginalEntity = f.OriginalEntity as StkRomaneioItemRelacao, Operation = f.Operation }).ToList();

                if (relacoes.Count > 0) {
                    var idsRomaneioItemIncluidoManual = (from f in relacoes
                                                         select f.Entity.IdStkRomaneioItem_RomaneioRelacionado).ToList();

                    // Loads every linked earlier item in one query, and the loop below then looks
                    // each one up in memory.
                    romaneiosItensCompletos = (from f in context.GetEDM().STK_ROMANEIO_ITEM
                                               where idsRomaneioItemIncluidoManual.Contains(f.ID_STK_ROMANEIO_ITEM)
                                               select f).ToList();

                    foreach (var item in relacoes) {
                        var row = romaneiosItensCompletos.FirstOrDefault(f => f.ID_STK_ROMANEIO_ITEM == item.Entity.IdStkRomaneioItem_RomaneioRelacionado);

                        // An inserted relation adds its whole quantity, with a null returned
                        // quantity treated as 0.
                        if (item.Operation == DomainOperation.Insert) { // Inserindo relação

                            row.QTDE_ROMANEIO_ITEM_RETORNADO = (row.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0) + item.Entity.QtdeRomaneioItem;

                        } else if (item.Operation == DomainOperation.Update && item.OriginalEntity != null) {
                            // se o agente de atualização alterou a qtde para maior/menor ao que tinha na entity original, provavelmente está sendo alterado manualmente na grid
                            var qtdeRomaneioItem = item.Entity.QtdeRomaneioItem - item.OriginalEntity.QtdeRomaneioItem;
                            // An update adds only the difference: going from 4 to 6 adds 2, and
                            // going from 6 to 4 adds -2.
                            row.QTDE_ROMANEIO_ITEM_RETORNADO = (row.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0) + qtdeRomaneioItem;
                        }

                        // The row is flagged as modified so that SaveChanges writes the new
                        // returned quantity.
                        context.GetEDM().Entry(row).State = System.Data.Entity.EntityState.Modified;

                    }

                    // These are saved before automatic linking, so the balance filter in the
                    // queries below is run against updated returned quantities.
                    context.GetEDM().SaveChanges();
                }


                // Se a relação automática de sku deve ser feita
                if (IndicaRelacionaNotasAutomaticamente) {
                    // Takes every receipt item in the change set except deleted ones.
                    var itensInseridosEditados = changeSetEntry.Where(f => f.Entity.GetType().Name == "StkRomaneioItem" && f.Operation != DomainOperation.Delete)
                        .Select(f => f.Entity as StkRomaneioItem)
                        .ToList();

                    // Only earlier receipts whose operation purpose is listed as related to this
                    // receipt's purpose can supply a balance.
                    var idsOpFinRelacionadas = context.GetEDM().LCF_OPERACAO_RELACIONADA
                        .Where(f => f.ID_OPERACAO_FINALIDADE == this.IdOperacaoFinalidade)
                        .Select(f => f.ID_OPERACAO_FINALIDADE_RELACIONADA).ToList();

                    // An item is incomplete when its quantity differs from the sum of its
                    // relations. Sorting by SKU groups items of the same SKU.
                    var romaneiosItensIncompletos = itensInseridosEditados
                        .Where(f => f.QtdeRomaneioItem != f.StkRomaneioItemRelacaoList.Sum(g => g.QtdeRomaneioItem))
                        .OrderBy(f => f.IdSku)
                        .ToList();

                    var idsSku = romaneiosItensIncompletos.GroupBy(f => f.IdSku).Select(f => f.Key).ToList();

                    // When both a note number and a series are given, candidates are limited to
                    // that note. Otherwise any note from the same issuer and branch CNPJ/CPF
                    // qualifies.
                    if (!NfNumeroNotaRelacionar.IsNullOrEmpty() && !NfSerieNotaRelacionar.IsNullOrEmpty()) {
                        romaneiosItensCompletos = (from f in context.GetEDM().STK_ROMANEIO_ITEM
                                                   where idsSku.Contains(f.ID_SKU)
                                                    && f.STK_ROMANEIO.LX_STATUS_ROMANEIO == 3
                                                    && idsOpFinRelacionadas.Contains(f.STK_ROMANEIO.ID_OPERACAO_FINALIDADE)
                                                    && f.QTDE_ROMANEIO_ITEM - (f.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0) > 0
                                                    && f.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF == this.CnpjCpf
                                                    && f.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF == this.CnpjCpfEmissor
                                                    && f.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO == this.NfNumeroNotaRelacionar
                                                    && f.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE == this.NfSerieNotaRelacionar
                                                   select f).OrderBy(f => new { f.ID_SKU, f.STK_ROMANEIO.DATA_STK_MOV }).ToList();

                    } else {
                        romaneiosItensCompletos = (from f in context.GetEDM().STK_ROMANEIO_ITEM
                                                   where idsSku.Contains(f.ID_SKU)
                                                    && f.STK_ROMANEIO.LX_STATUS_ROMANEIO == 3
                                                    && idsOpFinRelacionadas.Contains(f.STK_ROMANEIO.ID_OPERACAO_FINALIDADE)
                                                    && f.QTDE_ROMANEIO_ITEM - (f.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0) > 0
                                                    && f.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF == this.CnpjCpf
                                                    && f.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF == this.CnpjCpfEmissor
                                                   select f).OrderBy(f => new { f.ID_SKU, f.STK_ROMANEIO.DATA_STK_MOV }).ToList();
                    }

                    // The count grows when an item is split below. The split item is appended to
                    // the same list, so the loop also processes it.
                    var iteracoes = romaneiosItensIncompletos.Count;
                    // Split items get negative ids (-1, -2, …) so each has a distinct key before
                    // it is saved.
                    var idTemporario = 0;

                    for (int i = 0; i < iteracoes; i++) {

                        var item = romaneiosItensIncompletos[i];
                        var relacoesJaInseridas = new List<StkRomaneioItemRelacao>();
                        // A working copy of the relations, which collects the relations created
                        // here so the covered quantity can be summed without changing the item's
                        // own list.
                        relacoesJaInseridas = item.StkRomaneioItemRelacaoList.ToList();

                        // The price as it was before matching. A price of 0 here means the price
                        // has not been chosen yet.
                        decimal precoCompraUnitario = item.PrecoUnitario ?? 0;

                        // The balance is checked again because earlier items of the same SKU may
                        // already have used up part of a row in memory.
                        foreach (var row in romaneiosItensCompletos.Where(f => f.ID_SKU == item.IdSku && (f.QTDE_ROMANEIO_ITEM - (f.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0)) > 0)) {
                            var saldoAtendimento = row.QTDE_ROMANEIO_ITEM - (row.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0);
                            var saldoCompra = item.QtdeRomaneioItem - relacoesJaInseridas.Sum(f => f.QtdeRomaneioItem);

                            // If the price was not chosen at the start but an earlier row in this
                            // loop has just set it, rows with a different unit price are skipped.
                            // One item therefore never mixes unit prices.
                            if (precoCompraUnitario == 0 && (item.PrecoUnitario ?? 0) > 0 && (item.PrecoUnitario ?? 0) != (row.VALOR_ROMANEIO_ITEM / row.QTDE_ROMANEIO_ITEM)) {
                                continue;
                            }

                            // Matches when something is still to be covered and either no price is
                            // set yet or the price equals the row's unit price (value / quantity).
                            // An item that came with a different price never matches.
                            if (saldoCompra > 0 && ((item.PrecoUnitario ?? 0) == 0 || (item.PrecoUnitario ?? 0) == (row.VALOR_ROMANEIO_ITEM / row.QTDE_ROMANEIO_ITEM))) {
                                item.PrecoUnitario = row.VALOR_ROMANEIO_ITEM / row.QTDE_ROMANEIO_ITEM;

                                decimal qtdeInsert = 0;
                                // Takes the smaller of the two balances. With 6 available and 10
                                // needed it takes 6, and with 8 available and 4 needed it takes 4.
                                qtdeInsert = saldoAtendimento > saldoCompra ? (decimal)saldoCompra : saldoAtendimento;
                                var newRow = new StkRomaneioItemRelacao();
                                {
                                    newRow = new StkRomaneioItemRelacao {
                                        IdStkRomaneioItem = item.IdStkRomaneioItem,
                                        QtdeRomaneioItem = qtdeInsert,
                                        IdStkRomaneioItem_RomaneioRelacionado = row.ID_STK_ROMANEIO_ITEM
                                    };
                                }

                                context.InsertStkRomaneioItemRelacao(newRow);
                                // Tracked locally so the next saldoCompra counts this relation.
                                relacoesJaInseridas.Add(newRow);

                                // Reduces the row's balance in memory, so later items and rows see
                                // it as used.
                                row.QTDE_ROMANEIO_ITEM_RETORNADO = (row.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0) + qtdeInsert;
                                context.GetEDM().Entry(row).State = System.Data.Entity.EntityState.Modified;
                                saldoCompra = (decimal)saldoCompra - qtdeInsert;
                                if (saldoCompra == 0) {
                                    break;
                                }
                            }
                        }

                        // When partly covered, the item is split. Example: quantity 10 covered by
                        // 6 at price 5 leaves 4. A new item of 4 with price 0 is added, and the
                        // original becomes 6 with a value of 30. Items with no relation at all are
                        // not split.
                        if (item.QtdeRomaneioItem - relacoesJaInseridas.Sum(f => f.QtdeRomaneioItem ?? 0) > 0 && relacoesJaInseridas.Sum(f => f.QtdeRomaneioItem ?? 0) != 0) {

                            var newRomaneioItem = new StkRomaneioItem();

                            // The copy starts from the original item, and the fields below then
                            // override its id, price, value and quantity.
                            newRomaneioItem.CopyInstanceFrom(item);

                            idTemporario--;
                            newRomaneioItem.IdStkRomaneioItem = idTemporario;
                            // A zero price lets the remainder match rows at any unit price when
                            // its turn comes in the loop.
                            newRomaneioItem.PrecoUnitario = 0;
                            newRomaneioItem.ValorRomaneioItem = 0;
                            newRomaneioItem.QtdeRomaneioItem = item.QtdeRomaneioItem - relacoesJaInseridas.Sum(f => f.QtdeRomaneioItem ?? 0);
                            romaneiosItensIncompletos.Add(newRomaneioItem);
                            context.InsertStkRomaneioItem(newRomaneioItem);
                            iteracoes++;
                            item.QtdeRomaneioItem = relacoesJaInseridas.Sum(f => f.QtdeRomaneioItem ?? 0);

                        }


                        // The value is recalculated from the chosen price and the quantity, which
                        // may have been reduced. If the price is null the value is null too.
                        item.ValorRomaneioItem = item.PrecoUnitario * item.QtdeRomaneioItem;
                        context.UpdateStkRomaneioItem(item);
                    }
                    // Custom domain changes, such as inserted relations and items, are saved
                    // first, then the EDM rows with their updated returned quantities.
                    context.SaveCustomChanges();
                    context.GetEDM().SaveChanges();

                    // Seta a lista da Entity que é retornado para a tela
                    this.StkRomaneioItemList = context.GetStkRomaneioItem().Where(f => f.IdStkRomaneio == this.IdStkRomaneio).ToList();
                    // Each reloaded item also gets its relations again, so the returned entity
                    // shows the saved state.
                    foreach (var item in this.StkRomaneioItemList) {
                        item.StkRomaneioItemRelacaoList = context.GetStkRomaneioItemRelacao().Where(f => f.IdStkRomaneioItem == item.IdStkRomaneioItem).ToList();
                    }

                    // Verifica se existe algum registro cuja relação não foi inserida, o que indica falta de item para ser relacionado
                    this.StkRomaneioItemCriticasList = (from f in context.GetEDM().STK_ROMANEIO_ITEM
                                                        where f.ID_STK_ROMANEIO == this.IdStkRomaneio &&
                                                              f.STK_ROMANEIO_ITEM_RELACAO_LISTA.Count == 0
                                                        select new StkRomaneioItemCriticas
                                                        {
                                                            // Rows listed here have no relation at all. Their
                                                            // unit price is taken from value / quantity, with
                                                            // the value cast to a nullable decimal.
                                                            IdStkRomaneio = f.ID_STK_ROMANEIO,
                                                            IdStkRomaneioItem = f.ID_STK_ROMANEIO_ITEM,
                                                            PrecoUnitario = (decimal?)f.VALOR_ROMANEIO_ITEM / f.QTDE_ROMANEIO_ITEM,
                                                            QtdeRomaneioItem = f.QTDE_ROMANEIO_ITEM,
                                                            ValorRomaneioItem = f.VALOR_ROMANEIO_ITEM,
                                                            CodSku = f.PRD_SKU_PRODUTO.COD_SKU,
                                                            DescSku = f.PRD_SKU_PRODUTO.DESC_SKU
                                                        }).ToList();

                }

            }

    	}

    }

}

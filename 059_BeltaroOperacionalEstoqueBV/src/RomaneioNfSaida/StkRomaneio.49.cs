/*
 * Records how much of each origin romaneio item has been returned by this document, either from
 * relations entered by hand in the current change set or, when automatic linking is on, by
 * matching this document's items against earlier romaneios of the same SKU. Hand-entered relations
 * are applied and saved first, so the database filter used by automatic matching already sees
 * those returned quantities. Automatic matching consumes origin items in order of earliest
 * DATA_STK_MOV within each SKU. It creates relation rows as it goes, and it splits an item when
 * the rest of its quantity can't be matched at the same unit price. Afterwards the item list is
 * reloaded, and items left without any relation are gathered into the criticism list.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Beltaro.Administrativo.BM;
using Beltaro.Business.Tools;
using Beltaro.Documento.BM;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using ChangeOperation = System.ServiceModel.DomainServices.Server.ChangeOperation;
using DomainOperation = System.ServiceModel.DomainServices.Server.DomainOperation;
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    public partial class StkRomaneio
    {

        public void BaixarQtdeRomaneioItemRetornadoNoRomaneioOrigem(RomaneioNfSaidaDomainService context, ChangeOperation changeOperation)
        {
            // A delete operation skips all of the work below.
            if (changeOperation != ChangeOperation.Delete)
            {

                var listaStkRomaneioItem = new List<STK_ROMANEIO_ITEM>();

                // Picks relations inserted or updated in this change set that point at an origin
                // item. The original entity is kept so that an update can apply only the change in
                // quantity.
                var socorroDeletarMenosCriticas = context.GetChangeSet().ChangeSetEntries.Where(
                    f => f.Entity.GetType().Name == "StkRomaneioItemRelacao" && (f.Operation == DomainOperation.Insert || f.Operation == DomainOperation.Update) && (f.Entity as StkRomaneioItemRelacao).IdStkRomaneioItem_RomaneioRelacionado != null)
                    .Select(f => new
                    {
                        ItemRelacao = f.Entity as StkRomaneioItemRelacao,
                        OriginalItemRelacao = f.OriginalEntity as StkRomaneioItemRelacao,
                        Operacao = f.Operation
                    }).ToList();

                if (socorroDeletarMenosCriticas.Count > 0)
                {
                    var idsRomaneioItemIncluidoManual = socorroDeletarMenosCriticas.Select(f => f.ItemRelacao.IdStkRomaneioItem_RomaneioRelacionado).ToList();

                    // One query loads every referenced origin item, and each relation then finds
                    // its row in memory.
                    listaStkRomaneioItem =
                        context.GetEDM().STK_ROMANEIO_ITEM.Where(
                            f => idsRomaneioItemIncluidoManual.Contains(f.ID_STK_ROMANEIO_ITEM)).ToList();

                    foreach (var item in socorroDeletarMenosCriticas)
                    {
                        var itemSTK = listaStkRomaneioItem.FirstOrDefault(f => f.ID_STK_ROMANEIO_ITEM == item.ItemRelacao.IdStkRomaneioItem_RomaneioRelacionado);
                        if (item.Operacao == DomainOperation.Insert)
                        {
                            // An insert adds the full relation quantity to the origin's returned
                            // quantity, with a null returned quantity counting as 0.
                            itemSTK.QTDE_ROMANEIO_ITEM_RETORNADO = (itemSTK.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0) +
                                                                   item.ItemRelacao.QtdeRomaneioItem;
                        }
                        else if (item.Operacao == DomainOperation.Update && item.OriginalItemRelacao != null)
                        {
                            // An update adds only the difference. For example, changing from 3 to
                            // 5 adds 2, and changing from 3 to 1 subtracts 2. An update without an
                            // original entity changes nothing but is still marked modified.
                            var itemDiferenca = item.ItemRelacao.QtdeRomaneioItem - item.OriginalItemRelacao.QtdeRomaneioItem;

                            itemSTK.QTDE_ROMANEIO_ITEM_RETORNADO = (itemSTK.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0) + itemDiferenca;
                        }
                        context.GetEDM().Entry(itemSTK).State = EntityState.Modified;
                    }

                    // Saved here so that the remaining-quantity condition in the automatic query
                    // below, which the database evaluates, already counts these relations.
                    context.GetEDM().SaveChanges();
                }

                if (IndicaRelacionaNotasAutomaticamente)
                {
                    var listaStkItems =
                        context.GetChangeSet().ChangeSetEntries.Where(f => f.Entity.GetType().Name == "StkRomaneioItem" && f.Operation != DomainOperation.Delete)
                            .Select(f => f.Entity as StkRomaneioItem).ToList();

                    // These are the finalities linked to this document's finality. Only origin
                    // romaneios with one of them are candidates.
                    var idsOpFinRelacionadas =
                        context.GetEDM().LCF_OPERACAO_RELACIONADA.Where(
                            f => f.ID_OPERACAO_FINALIDADE == IdOperacaoFinalidade)
                            .Select(f => f.ID_OPERACAO_FINALIDADE_RELACIONADA)
                            .ToList();

                    // Only items whose related total differs from their own quantity still need
                    // linking. Items already fully related are left out.
                    var listaStkItemsOrderBy = listaStkItems.Where(f => f.StkRomaneioItemRelacaoList.Sum(g => g.QtdeRomaneioItem) != f.QtdeRomaneioItem)
                        .OrderBy(f => f.IdSku).ToList();
                    var idsSku = listaStkItemsOrderBy.GroupBy(f => f.IdSku).Select(f => f.Key).ToList();

                    if (!NfNumeroNotaRelacionar.IsNullOrEmpty() && !NfSerieNotaRelacionar.IsNullOrEmpty())
                    {
                        // Candidates are items of status 3 romaneios that still have quantity to
                        // return, whose filial CNPJ equals Emissor_CNPJ and whose NF list party
                        // equals Destinatario_CNPJ. When both a note number and a series are
                        // given, the candidates are also narrowed to that note.
                        listaStkRomaneioItem = context.GetEDM().STK_ROMANEIO_ITEM.Where(
                            f => idsSku.Contains(f.ID_SKU)
                                 && f.STK_ROMANEIO.LX_STATUS_ROMANEIO == 3
                                 && idsOpFinRelacionadas.Contains(f.STK_ROMANEIO.ID_OPERACAO_FINALIDADE)
                                 && (f.QTDE_ROMANEIO_ITEM - (f.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0)) > 0
                                 && f.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF == Emissor_CNPJ
                                 && f.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF == Destinatario_CNPJ
                                 && f.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO == NfNumeroNotaRelacionar
                                 && f.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE == NfSerieNotaRelacionar).OrderBy(f => new { f.ID_SKU, f.STK_ROMANEIO.DATA_STK_MOV }).ToList();
                    }
                    else
                    {
                        listaStkRomaneioItem = context.GetEDM().STK_ROMANEIO_ITEM.Where(
                            f => idsSku.Contains(f.ID_SKU)
                                 && f.STK_ROMANEIO.LX_STATUS_ROMANEIO == 3
                                 && idsOpFinRelacionadas.Contains(f.STK_ROMANEIO.ID_OPERACAO_FINALIDADE)
                                 && (f.QTDE_ROMANEIO_ITEM - (f.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0)) > 0
                                 && f.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF == Emissor_CNPJ
                                 && f.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF == Destinatario_CNPJ).OrderBy(f => new { f.ID_SKU, f.STK_ROMANEIO.DATA_STK_MOV }).ToList();
                    }

                    // The count is held in a variable because split items are appended to the
                    // list. The count grows with each one, so new items are processed in this same
                    // loop.
                    var iTotalIteracoes = listaStkItemsOrderBy.Count;
                    // Split items get temporary negative ids: -1, then -2, and so on.
                    var idInserirItensBase = 0;
                    for (var i = 0; i < iTotalIteracoes; i++)
                    {
                        var item = listaStkItemsOrderBy[i];
                        var itemRelacoes = new List<StkRomaneioItemRelacao>();
                        itemRelacoes = item.StkRomaneioItemRelacaoList.ToList();
                        // The price is captured before matching. An item that starts unpriced
                        // takes its price from the first origin it uses.
                        var precoUnitario = item.PrecoUnitario ?? 0;

                        // The filter runs lazily against the same tracked rows. Quantity consumed
                        // by an earlier document item of the same SKU is therefore already
                        // deducted here.
                        foreach (var itemRomaneio in listaStkRomaneioItem.Where(f => f.ID_SKU == item.IdSku && (f.QTDE_ROMANEIO_ITEM - (f.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0)) > 0))
                        {
                            #region BaixaItemsSelecionadosNaoCalculados
                            var qtdeSomaRomanRetornado = itemRomaneio.QTDE_ROMANEIO_ITEM - (itemRomaneio.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0);
                            var qtdeANecessitadaRelaciona = item.QtdeRomaneioItem - itemRelacoes.Sum(f => f.QtdeRomaneioItem);

                            // An origin is used only while quantity is still needed and the item
                            // either has no price yet or its price equals the origin's unit price
                            // (VALOR/QTDE). For example, a first origin with 100/10 sets the price
                            // to 10, and a later origin with 120/10 (12) is skipped, leaving that
                            // quantity for a split.
                            if (!(precoUnitario == 0 && (item.PrecoUnitario ?? 0) > 0 && (item.PrecoUnitario ?? 0) != ((itemRomaneio.VALOR_ROMANEIO_ITEM) / itemRomaneio.QTDE_ROMANEIO_ITEM)) && qtdeANecessitadaRelaciona > 0 && ((item.PrecoUnitario ?? 0) == 0 || (item.PrecoUnitario ?? 0) == ((itemRomaneio.VALOR_ROMANEIO_ITEM) / itemRomaneio.QTDE_ROMANEIO_ITEM)))
                            {
                                item.PrecoUnitario = (itemRomaneio.VALOR_ROMANEIO_ITEM) / itemRomaneio.QTDE_ROMANEIO_ITEM;

                                var qtdeUtilizada = 0M;

                                // Takes the smaller of the origin's remaining quantity and the
                                // quantity still needed. With 4 remaining and 6 needed, 4 is used,
                                // and the loop continues needing 2.
                                if (qtdeSomaRomanRetornado >= qtdeANecessitadaRelaciona)
                                    qtdeUtilizada = qtdeANecessitadaRelaciona ?? 0;
                                else
                                    qtdeUtilizada = qtdeSomaRomanRetornado;

                                var itemRelacao = new StkRomaneioItemRelacao
                                        {
                                            IdStkRomaneioItem = item.IdStkRomaneioItem,
                                            QtdeRomaneioItem = qtdeUtilizada,
                                            IdStkRomaneioItem_RomaneioRelacionado = itemRomaneio.ID_STK_ROMANEIO_ITEM
                                        };
                                // The relation is inserted through the domain service and also
                                // added to the local list, so the sums below include it.
                                context.InsertStkRomaneioItemRelacao(itemRelacao);
                                itemRelacoes.Add(itemRelacao);

                                // Raising the returned quantity on the tracked origin row makes
                                // later iterations see less remaining on it.
                                itemRomaneio.QTDE_ROMANEIO_ITEM_RETORNADO = (itemRomaneio.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0) + qtdeUtilizada;
                                context.GetEDM().Entry(itemRomaneio).State = EntityState.Modified;

                                qtdeANecessitadaRelaciona -= qtdeUtilizada;

                                if (qtdeANecessitadaRelaciona == 0)
                                    break;
                            }
                            #endregion
                        }

                        // Splits only a partly related item; an item with no match at all stays
                        // whole. With quantity 10 and 6 related, the item becomes 6 and a new item
                        // of 4 is appended.
                        if (item.QtdeRomaneioItem - (itemRelacoes.Sum(f => f.QtdeRomaneioItem ?? 0)) > 0 && (itemRelacoes.Sum(f => f.QtdeRomaneioItem ?? 0) != 0))
                        {
                            //inserir um item novo
                            var novoItem = new StkRomaneioItem();
                            // The copy also carries over the source item's relation list, so the
                            // new item's list is cleared; it starts with no relations of its own.
                            novoItem.CopyInstanceFrom(item);
                            novoItem.StkRomaneioItemRelacaoList = new List<StkRomaneioItemRelacao>();
                            idInserirItensBase--;

                            novoItem.IdStkRomaneio = IdStkRomaneio;

                            novoItem.IdStkRomaneioItem = idInserirItensBase;
                            // The zero price lets the split item match an origin with a different
                            // unit price in its own iteration.
                            novoItem.PrecoUnitario = 0;
                            novoItem.ValorRomaneioItem = 0;
                            novoItem.QtdeRomaneioItem = item.QtdeRomaneioItem - itemRelacoes.Sum(f => f.QtdeRomaneioItem ?? 0);

                            listaStkItemsOrderBy.Add(novoItem);
                            context.InsertStkRomaneioItem(novoItem);

                            iTotalIteracoes++;

                            //atualizar item
                            item.QtdeRomaneioItem = itemRelacoes.Sum(f => f.QtdeRomaneioItem ?? 0);
                        }

                        // The value follows the unit price taken from the matched origin, times
                        // the possibly reduced quantity.
                        item.ValorRomaneioItem = (item.PrecoUnitario) * item.QtdeRomaneioItem;
                        context.UpdateStkRomaneioItem(item);
                    }
                    // Domain service changes are saved first, then the EDM context.
                    context.SaveCustomChanges();
                    context.GetEDM().SaveChanges();

                    // Reloaded after saving so that split items carry stored ids and each item
                    // gets its current relation list.
                    StkRomaneioItemList = context.GetStkRomaneioItem().Where(f => f.IdStkRomaneio == IdStkRomaneio).ToList();
                    foreach (var stkRomaneioItem in StkRomaneioItemList)
                    {
                        stkRomaneioItem.StkRomaneioItemRelacaoList =
                            context.GetStkRomaneioItemRelacao().Where(
                                f => f.IdStkRomaneioItem == stkRomaneioItem.IdStkRomaneioItem).ToList();
                    }

                    var fornecedoresString =
                            BeltaroParameters.GetParameter<string>(
                                "LISTA_FORNECEDORES_DEVOLUCAO_TRANSFERENCIA");

                    // Only whether the parameter yields any entries matters here; the supplier
                    // entries themselves aren't read afterwards.
                    var fornecedores = !string.IsNullOrWhiteSpace(fornecedoresString)
                                        ? fornecedoresString.Split(';').ToList()
                                        : null;

                    if (fornecedores != null && fornecedores.Any())
                    {
                        // Collects items of this romaneio with no relation at all, which automatic
                        // matching left unlinked. The unit price is derived as value divided by
                        // quantity.
                        var queryStkRomaneioItem = context.GetEDM().STK_ROMANEIO_ITEM.Where(
                            f => f.ID_STK_ROMANEIO == IdStkRomaneio
                                && f.STK_ROMANEIO_ITEM_RELACAO_LISTA.Count == 0);

                        // This variant also fills IdSkuCuston and an empty Motivo.
                        var List = queryStkRomaneioItem.Select(f => new StkRomaneioItemCriticas
                        {
                            IdStkRomaneio = f.ID_STK_ROMANEIO,
                            IdStkRomaneioItem = f.ID_STK_ROMANEIO_ITEM,
                            PrecoUnitario = f.VALOR_ROMANEIO_ITEM / f.QTDE_ROMANEIO_ITEM,
                            QtdeRomaneioItem = f.QTDE_ROMANEIO_ITEM,
                            ValorRomaneioItem = f.VALOR_ROMANEIO_ITEM,
                            CodSku = f.PRD_SKU_PRODUTO.COD_SKU,
                            DescSku = f.PRD_SKU_PRODUTO.DESC_SKU,
                            IdSkuCuston = f.ID_SKU,
                            Motivo = String.Empty
                        }).ToList();

                        StkRomaneioItemCriticasList = List;
                    }
                    else
                    {
                        // Same query as above, without IdSkuCuston and Motivo.
                        var queryStkRomaneioItem = context.GetEDM().STK_ROMANEIO_ITEM.Where(
                            f => f.ID_STK_ROMANEIO == IdStkRomaneio
                                && f.STK_ROMANEIO_ITEM_RELACAO_LISTA.Count == 0);

                        var List = queryStkRomaneioItem.Select(f => new StkRomaneioItemCriticas
                        {
                            IdStkRomaneio = f.ID_STK_ROMANEIO,
                            IdStkRomaneioItem = f.ID_STK_ROMANEIO_ITEM,
                            PrecoUnitario = f.VALOR_ROMANEIO_ITEM / f.QTDE_ROMANEIO_ITEM,
                            QtdeRomaneioItem = f.QTDE_ROMANEIO_ITEM,
                            ValorRomaneioItem = f.VALOR_ROMANEIO_ITEM,
                            CodSku = f.PRD_SKU_PRODUTO.COD_SKU,
                            DescSku = f.PRD_SKU_PRODUTO.DESC_SKU
                        }).ToList();

                        StkRomaneioItemCriticasList = List;

                    }
                }
            }
        }
    }
}

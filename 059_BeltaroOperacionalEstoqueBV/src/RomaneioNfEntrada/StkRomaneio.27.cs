/*
 * Save-time rules and an after-save step for a stock romaneio entity. BeforeSave reads the change
 * set and the romaneio's own item sets. It can reject the save with a BeltaroException, drop items
 * whose SKU has no sales balance, or clear return deposits and flag return notes when an inventory
 * is open. Step3, in its after-save region, walks the related-item entries of the change set and
 * moves their quantities onto the linked items' returned totals.
 * RelacaoDevolucao_GetCalculatedField writes a query fragment that depends on the romaneio's
 * non-cancelled invoice total.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Documento.BM;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.Estoque.BV;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    public partial class StkRomaneio : Entity
    {
        #region User code

        public override void Step3(ChangeSet changeSet)
        {
            #region OnStep3AfterSave

            // Leaves early unless at least one inserted or updated relation points at a related
            // item, so saves without such links skip the adjustment below.
            if (!changeSet.GetEntries().Any(f =>
                f.Entity.GetType().Name == "StkRomaneioItemRelacao"
                && (f.Operation == DomainOperation.Insert || f.Operation == DomainOperation.Update)
                && (f.Entity as StkRomaneioItemRelacao).IdStkRomaneioItem_RomaneioRelacionado != null))
                return;

            // Deleted entries are kept here as well, with their original entity, because removing
            // a link must take its quantity back out of the related item.
            var itens = changeSet.GetEntries()
                .Where(f => f.Entity is StkRomaneioItemRelacao)
                .Select(f => new
                {
                    Item = f.Entity as StkRomaneioItemRelacao,
                    OriginalItem = f.OriginalEntity as StkRomaneioItemRelacao,
                    Operation = f.Operation,
                }).ToList();

            var lstBase = itens.GroupBy(f => f.Item.IdStkRomaneioItem_RomaneioRelacionado);

            foreach (var grupo in lstBase)
            {
                foreach (var item in grupo)
                {
                    //Buscando Item Atual

                    var itemAtual = this.STK_ROMANEIO.STK_ROMANEIO_ITEM_LISTA.FirstOrDefault(f => f.ID_STK_ROMANEIO_ITEM == item.Item.IdStkRomaneioItem_RomaneioRelacionado);

                    if (itemAtual == null) continue;

                    // Takes the relation's old contribution off first. For updates and deletes at
                    // most the smaller of the old returned and old quantity is taken; otherwise
                    // the whole old returned amount is taken. Example: linked item returned 8, old
                    // relation quantity 5 and returned 3 gives 8 - 3 = 5.
                    if ((DomainOperation.Delete == item.Operation || DomainOperation.Update == item.Operation)
                    && item.OriginalItem.QtdeRomaneioItem + (item.OriginalItem.QtdeRomaneioItem_Retornado ?? 0) >= item.OriginalItem.QtdeRomaneioItem)
                        itemAtual.QTDE_ROMANEIO_ITEM_RETORNADO -= Math.Min((item.OriginalItem.QtdeRomaneioItem_Retornado ?? 0), item.OriginalItem.QtdeRomaneioItem ?? 0);
                    else if (item.OriginalItem != null)
                        itemAtual.QTDE_ROMANEIO_ITEM_RETORNADO -= item.OriginalItem.QtdeRomaneioItem_Retornado ?? 0;

                    // Clears decimal noise: a result such as -0.00005 becomes 0, while a real
                    // negative like -1 is left as it is.
                    if (itemAtual.QTDE_ROMANEIO_ITEM_RETORNADO < 0 && Math.Abs((decimal)itemAtual.QTDE_ROMANEIO_ITEM_RETORNADO) < 0.0001m)
                        itemAtual.QTDE_ROMANEIO_ITEM_RETORNADO = 0;

                    // A deleted link adds nothing back; its current quantity is subtracted and the
                    // loop moves on.
                    if (item.Operation == DomainOperation.Delete)
                    {
                        itemAtual.QTDE_ROMANEIO_ITEM_RETORNADO -= item.Item.QtdeRomaneioItem;
                        continue;
                    }

                    // Inserts and updates add the new quantity. Continuing the example with a new
                    // quantity of 6, the returned total goes from 5 to 11.
                    itemAtual.QTDE_ROMANEIO_ITEM_RETORNADO += item.Item.QtdeRomaneioItem ?? 0;
                }
            }

            #endregion
        }

        #region Protected

        /// <summary>
        /// BeforeSave - Verifica se a quantidade de itens no romaneio confere com a quantidade dos itens de devolução.
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        public override bool BeforeSave(ChangeSet changeSet)
        {
            #region OnBeforeSaveNecessary

            // Finds the first non-deleted item whose quantity differs from the sum of its
            // relations. For example, an item of 10 with relations of 4 and 5 (sum 9) stops the
            // save.
            var itens = changeSet.GetEntries()
                .Where(f => f.Entity.GetType().Name == "StkRomaneioItem" && f.Operation != DomainOperation.Delete)
                .Select(f => f.Entity as StkRomaneioItem)
                .Where(f => f.QtdeRomaneioItem != f.StkRomaneioItemRelacaoList.Sum(g => g.QtdeRomaneioItem)).FirstOrDefault();

            if (itens != null)
            {
                throw new BeltaroException(Resource1.STK_MSG_BeforeSave_RomaneioSemItens);
            }

            // Totals quantity per SKU over the romaneio items. A negative total rejects the save,
            // and the message names the first such SKU.
            var gpItens = this.StkRomaneioItemSet.GroupBy(f => f.IdSku).Select(f => new
            {
                IdSku = f.Key,
                Qtde = f.Sum(s => s.QtdeRomaneioItem)
            });

            var msgItensPositivos = gpItens.Where(f => f.Qtde < 0);

            if (msgItensPositivos.Any())
            {
                throw new BeltaroException(string.Format(Resource1.STK_MSG_BeforeSave_RSNqtdNegativa, msgItensPositivos.FirstOrDefault().IdSku));
            }

            // The checks in this block apply only when the entry document type is a return.
            if (this.StkRomaneioEntrada != null && this.StkRomaneioEntrada.IdDmdDocumentoTipo == Constant.DMD_Documento_Tipo_Entrada_Devolucao)
            {
                var msg = Resource1.STK_MSG_BeforeSave_QtdeItensDevolucaoInvalida;
                var msgEmp = Resource1.STK_MSG_BeforeSave_ItensRomaneioSaidaDevolvidosEmpenhados;
                var msgSaidaTransferenciaDevolvidaEmpenhada = Resource1.STK_MSG_BeforeSave_SaidaTransferenciaDevolvidaEmpenhada;

                var msgItensVendedorComDevolucao = Resource1.STK_MSG_BeforeSave_QtdItensMaiorQtdOriginal;
                var msgItensVendedorSemQtde = Resource1.STK_MSG_BeforeSave_ItensVendasSemQtd;

                // One row per SKU, with the first item's full description and the summed quantity;
                // later checks and messages use it.
                var itensValidacao = this.StkRomaneioItemSet.GroupBy(f => f.IdSku).Select(f => new
                {
                    IdSKu = f.Key,
                    DescricaoSKu = f.Select(p => p.PrdSku.DESC_COMPLETA_PRODUTO_SKU).FirstOrDefault(),
                    Qtde = f.Sum(s => s.QtdeRomaneioItem),
                });

                var itensOriginais = this.STK_ROMANEIO_ENTRADA.STK_ROMANEIO_ITEM_LISTA.Where(f => itensValidacao.Select(p => p.IdSKu).Contains(f.ID_SKU));

                // A SKU fails when its returned quantity is more than what is still open on the
                // original items. Example: original 10 with 4 already returned leaves 6, so
                // returning 7 throws.
                var itensRetorno = itensValidacao.Where(f =>
                        itensOriginais.Where(p => p.ID_SKU == f.IdSKu)
                                      .Sum(p => p.QTDE_ROMANEIO_ITEM - (p.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0)) < f.Qtde).FirstOrDefault();

                if (itensRetorno != null)
                {
                    throw new BeltaroException(string.Format(msg, itensRetorno.IdSKu + " - " + itensRetorno.DescricaoSKu));
                }

                // Loads committed balances for the original romaneio's SKUs and romaneio ids. Any
                // original item with a positive committed quantity blocks the return.
                var romaneioSaidaItensEmpenhados = this.SubqueriesContext.SelectSubquery("SLD_SALDO_EMPENHADO_SAIDA", true, this.STK_ROMANEIO_ENTRADA.STK_ROMANEIO_ITEM_LISTA.Select(f => f.ID_SKU).Distinct(), this.STK_ROMANEIO_ENTRADA.STK_ROMANEIO_ITEM_LISTA.Select(f => (int)f.ID_STK_ROMANEIO).Distinct());

                var itensReservados = itensOriginais.Where(f =>
                    romaneioSaidaItensEmpenhados.Cast<Beltaro.Operacional.BM.SLD_SALDO_EMPENHADO_SAIDA>()
                        .Any(p =>
                                 p.ID_SKU == f.ID_SKU &&
                                 p.QTDE_EMPENHADO > 0 &&
                                 p.ID_STK_ROMANEIO_ITEM == f.ID_STK_ROMANEIO_ITEM));

                if (itensReservados.Any())
                {
                    throw new BeltaroException(msgEmp);
                }

                var saldoTransf = this.SubqueriesContext.SelectSubquery("SLD_SALDO_DEVOLVIDO_SAIDA_TRANSFERENCIA", true, this.StkRomaneioItemDWHSet.Select(f => f.IdSku).Distinct());

                // Blocks the save when a transfer return balance exceeds the available quantity
                // for a SKU whose record points at that romaneio.
                var itensTransfDevEmpenhada = saldoTransf.Cast<Beltaro.Operacional.BM.SLD_SALDO_DEVOLVIDO_SAIDA_TRANSFERENCIA>()
                                                         .Where(f =>
                                                                        f.QTDE_SALDO_DEVOLUCAO > f.QTDE_DISPONIVEL
                                                                        && this.StkRomaneioItemDWHSet.Any(p => p.IdSku == f.ID_SKU && p.IdStkRomaneio_Relacionado == f.ID_STK_ROMANEIO))
                                                         .Select(f => new
                                                                 {
                                                                     f.ID_SKU,
                                                                     CodRomaneio = this.StkRomaneioItemDWHSet.FirstOrDefault(p => p.IdSku == f.ID_SKU).PrdSku.DESC_COMPLETA_PRODUTO_SKU,
                                                                     Quantidade = f.QTDE_SALDO_DEVOLUCAO - f.QTDE_DISPONIVEL
                                                                 });

                if (itensTransfDevEmpenhada.Any())
                {
                    throw new BeltaroException(msgSaidaTransferenciaDevolvidaEmpenhada);
                }

                var itensVend = this.SubqueriesContext.SelectSubquery("VW_SLD_SALDO_VENDA", true, this.StkRomaneioItemSet.Select(f => f.IdSku).Distinct()).Cast<Beltaro.Operacional.BM.VW_SLD_SALDO_VENDA>();

                // SKUs with a zero sales balance are removed from the romaneio. ToList takes a
                // snapshot first, because removing from a collection while it is being enumerated
                // throws.
                var itensRemover = itensVend.Where(f => f.QTDE_SALDO_VENDA == 0).Select(f => f.ID_SKU);

                this.StkRomaneioItemSet.Where(f => itensRemover.Contains(f.IdSku)).ToList().ForEach(f => this.StkRomaneioItemSet.Remove(f));

                // Keeps only sales balances for SKUs still on the romaneio after that removal.
                itensVend = itensVend.Where(f => this.StkRomaneioItemSet.Any(p => p.IdSku == f.ID_SKU));

                // Rejects when a known sales balance is below the quantity being returned for the
                // same SKU.
                if (itensVend.Any(f => f.QTDE_SALDO_VENDA != null && f.QTDE_SALDO_VENDA < itensValidacao.FirstOrDefault(p => p.IdSKu == f.ID_SKU).Qtde))
                {
                    throw new BeltaroException(msgItensVendedorComDevolucao);
                }
                else if (this.GetChangeSet().GetEntries().Where(p => p.Operation == System.ServiceModel.DomainServices.Server.DomainOperation.Delete && p.Entity is CallProcedureSynchronousOperation).Count() == 0
                        && this.GetChangeSet().GetEntries().Where(p => p.Operation == System.ServiceModel.DomainServices.Server.DomainOperation.None && p.Entity is CallProcedureCriticalityOperation).Count() == 0
                        && itensValidacao.Join(itensVend, f => f.IdSKu, p => p.ID_SKU,
                                           (f, p) => new
                                               {
                                                   f,
                                                   p
                                               }).Any(f => f.p.QTDE_SALDO_VENDA == 0 && f.f.Qtde < 0))
                {
                    throw new BeltaroException(msgItensVendedorSemQtde);
                }
            }

            // Runs for updates or deletes of links whose owning romaneio is a sales romaneio, when
            // the link points at a related item.
            if (changeSet.GetEntries().Any(f =>
                f.Entity is StkRomaneioItemRelacao && (f.Entity as StkRomaneioItemRelacao).StkRomaneioItem.StkRomaneio.GetType().Name == "StkRomaneioVenda"
                && (f.Operation == DomainOperation.Update || f.Operation == DomainOperation.Delete)
                && (f.Entity as StkRomaneioItemRelacao).IdStkRomaneioItem_RomaneioRelacionado != null))
            {
                var msgMaior = Resource1.STK_MSG_BeforeSave_ItensSeremDevolvidosEstaoMaiorQueDisponivel;

                var itensRelacionados = changeSet.GetEntries()
                    .Where(f => f.Entity is StkRomaneioItemRelacao)
                    .Select(f => new
                                     {
                                         Entry = f,
                                         Item = f.Entity as StkRomaneioItemRelacao,
                                         OriginalItem = f.OriginalEntity as StkRomaneioItemRelacao,
                                         Operation = f.Operation
                                     }).ToList();

                var romaneios = itensRelacionados.Select(f => f.Item.IdStkRomaneioItem_RomaneioRelacionado).Distinct().ToList();

                if (itensRelacionados.Any(item => romaneios.Any(id => id == item.Item.IdStkRomaneioItem_RomaneioRelacionado)))
                {
                    // Reads one integer setting; an empty result reads as 0. Only the value 1 lets
                    // the save continue past this point, and any other value throws msgMaior.
                    var template = this.ObjectContext.ExecuteStoreQuery<int>("SELECT QTDE_SALDO_MAIOR_RELCAO_DEVOLUCAO FROM STK_ROMANEIO_ITEM_MAIOR_RELACAO_DEVOLUCAO").FirstOrDefault();

                    if (template == 1)
                    {
                        var parametros = itensRelacionados.Select(f => f.Item.IdStkDeposito_Retorno).Where(id => id != null).Distinct().Cast<object>().ToArray();
                        // Builds positional placeholders for the distinct return deposit ids, so
                        // the ids go in as query parameters. Two ids give "{0}, {1}"; with none
                        // the list is NULL, which matches no row and counts 0.
                        var ids = parametros.Length == 0 ? "NULL" : string.Join(", ", parametros.Select((id, i) => "{" + i + "}").ToArray());

                        var registroInventarioAberto = this.ObjectContext.ExecuteStoreQuery<int>("SELECT DISTINCT count(*) as IDS_STK_DEPOSITO FROM STK_INVENTARIO WHERE FLG_STATUS in ('A', 'T') AND FLG_ATIVO = 'S' AND ID_STK_DEPOSITO IN (" + ids + ")", parametros).FirstOrDefault();

                        var registroInventarioTransferenciaAberto = this.ObjectContext.ExecuteStoreQuery<int>("SELECT DISTINCT count(*) as IDS_STK_DEPOSITO FROM STK_INVENTARIO_TRANSFERENCIA WHERE FLG_STATUS in ('A') AND FLG_ATIVO = 'S' AND ID_STK_DEPOSITO IN (" + ids + ")", parametros).FirstOrDefault();

                        // An open inventory (status A or T) in any return deposit clears the
                        // return deposit on every link and marks the return notes with 1. Only
                        // when none is open is an open inventory transfer checked, which marks
                        // them with 2 instead.
                        if (registroInventarioAberto > 0)
                        {
                            itensRelacionados
                                .Where(item => romaneios.Any(id => id == item.Item.IdStkRomaneioItem_RomaneioRelacionado))
                                .ToList()
                                .ForEach(item => item.Item.IdStkDeposito_Retorno = null);

                            this.StkRomaneioNotasRetornoDevolucaoList.ToList().ForEach(item => item.StkRomaneioVenda_Retorno_Inventario = (sbyte)1);
                        }
                        else if (registroInventarioTransferenciaAberto > 0)
                        {
                            itensRelacionados
                                .Where(item => romaneios.Any(id => id == item.Item.IdStkRomaneioItem_RomaneioRelacionado))
                                .ToList()
                                .ForEach(item => item.Item.IdStkDeposito_Retorno = null);

                            this.StkRomaneioNotasRetornoDevolucaoList.ToList().ForEach(item => item.StkRomaneioVenda_Retorno_Inventario = (sbyte)2);
                        }
                    }
                    else
                        throw new BeltaroException(msgMaior);
                }
            }

            #region Atualiza definição IsCompleted

            // Applies only to romaneios with no entry romaneio that are not being received through
            // mobile replication.
            if (this.StkRomaneioEntrada == null && this.CustomAttributes.ReceiveMobileReplication == 0)
            {
                if (this.SubqueriesContext.SelectSubquery("STK_ROMANEIO_ITEM_ALTERANDO_QTD_DEV").Cast<Beltaro.Operacional.BM.STK_ROMANEIO_ITEM>().Count() > 0)
                {
                    throw new BeltaroException(Resource1.STK_VIEW_STK_ROMANEIO_ITEM_ALTERANDO_QTD_DEV);
                }

                // Transactions whose system constant is 2 or 4 are rejected during a query named
                // "Existe". The null checks stop the chain from failing when no domain-service
                // operation context is present.
                if ((this.StkTransacaoOperacao.STK_TRANSACAO.CONSTANTE_SISTEMA == 2
                    || this.StkTransacaoOperacao.STK_TRANSACAO.CONSTANTE_SISTEMA == 4)
                    && System.ServiceModel.DomainServices.Server.DomainService.Context != null
                    && System.ServiceModel.DomainServices.Server.DomainService.Context.OperationContext != null
                    && System.ServiceModel.DomainServices.Server.DomainService.Context.OperationContext.Query != null
                    && System.ServiceModel.DomainServices.Server.DomainService.Context.OperationContext.Query.Name == "Existe")
                {
                    throw new BeltaroException(Resource1.STK_Romaneio_Itens_Relacionados);
                }
            }
            #endregion

            #endregion

            // Reaching this point means every rule above passed; the final result comes from the
            // base class.
            return base.BeforeSave(changeSet);
        }
        #endregion

        #region Private
        #endregion

        #region External methods
        #endregion

        #region Calculated Fields

        [BeltaroCalculatedField(CalculatedFields.RelacaoDevolucao)]
        partial void RelacaoDevolucao_GetCalculatedField(LinqNode node)
        {
            // When the non-cancelled invoices of the romaneio total zero, the fragment compares
            // Item.ID_STK_ROMANEIO to an Int32 parameter inside parentheses. Any nonzero total
            // yields the literal 0.
            if (this.STK_ROMANEIO_NF_LISTA.Where(f => f.FLG_STATUS != (int)Constant.DMD_NotafiscalStatus_Cancelada).Sum(f => f.VALOR_TOTAL) == 0)
            {
                node.AddOperator("(Item", "ID_STK_ROMANEIO", "=", "stkRomaneio.ID_STK_ROMANEIO", 1);
                node.AddParameter("stkRomaneio", System.Data.DbType.Int32, SetRomaneioDevolucao);
                node.AddDynamicText(")");
            }
            else
            {
                node.AddDynamicText("0");
            }
        }

        #endregion

        #endregion
    }
}

/*
 * Reads the sale service items that the stock calculation posts or reverses. Item, service and
 * store are joined, then narrowed by company group, store, branch, date window and cancellation
 * state, and the stock slip line each item points to is left-joined. The rows are projected into
 * anonymous shapes and fetched with ToList before any model object is assembled. One store view
 * object is then shared per store id. Any failure comes back as a plain Exception whose message
 * names the method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo;
using Beltaro.Operacional.Estoque.Calculo.BV.Model;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.Calculo.BV.DAO
{
    public partial class RomaneioDAO
    {
        /// <summary>
        /// Sale items of the store's services from dataIni to the end of dataFim, with their service, store and the
        /// stock slip line they are linked to (null when not linked yet), read with the caller's context. A missing
        /// date leaves that end open; store and branch filter only when given (id above zero, as in
        /// RetornaTodosRomaneiosDivergentes), and only stores of the context's company group are read. With
        /// cancelado false the services and items still valid are returned (the ones to post); with cancelado true
        /// the ones cancelled, on the service or on the item (the ones to reverse). The caller keeps those of its
        /// service type and link state (FiltrarAtendimentos).
        /// </summary>
        public List<AtendimentoItemDAOModel> RetornarTodosAtendimentos(BeltaroOperacional beltaroOperacionalContext, FilialLojaModel filialLoja, DateTime? dataIni, DateTime? dataFim, bool cancelado = false)
        {
            try
            {
                // A store filter needs filialLoja, its Loja and an IdLoja above zero; a null or
                // zero id counts as no store, so the 0 placed in idLoja is never used as a filter
                // value.
                var temLoja = filialLoja != null && filialLoja.Loja != null && filialLoja.Loja.IdLoja.GetValueOrDefault() > 0;
                var temFilial = filialLoja != null && filialLoja.Filial != null && filialLoja.Filial.IdFilial.GetValueOrDefault() > 0;
                var idLoja = temLoja ? filialLoja.Loja.IdLoja.GetValueOrDefault() : 0;
                var idFilial = temFilial ? filialLoja.Filial.IdFilial.GetValueOrDefault() : 0;
                // The group filter below applies only when this id is above zero, so a context
                // whose IdGpecon is 0 reads the stores of every group.
                var idGpecon = beltaroOperacionalContext.IdGpecon;
                // Both bounds are cut to midnight, and the end becomes the next day's midnight
                // used with <. A dataFim of 15:30 on some day therefore takes in every service up
                // to the last instant of that day.
                DateTime? inicio = dataIni.HasValue ? dataIni.Value.Date : (DateTime?)null;
                DateTime? fimExclusivo = dataFim.HasValue ? dataFim.Value.Date.AddDays(1) : (DateTime?)null;

                // These are inner joins, so an item whose service is missing, or whose service's
                // store is missing, is not returned.
                var itens = from item in beltaroOperacionalContext.LJV_ATENDIMENTO_ITEM
                            join atendimento in beltaroOperacionalContext.LJV_ATENDIMENTO on item.ID_ATENDIMENTO equals atendimento.ID_ATENDIMENTO
                            join loja in beltaroOperacionalContext.LJV_LOJA on atendimento.ID_LOJA equals loja.ID_LOJA
                            select new { item, atendimento, loja };

                // Each filter is appended to the same IQueryable, so they combine into one SQL
                // WHERE; nothing reaches the database until the ToList below.
                if (idGpecon > 0) itens = itens.Where(q => q.loja.ID_GPECON == idGpecon);
                if (temLoja) itens = itens.Where(q => q.atendimento.ID_LOJA == idLoja);
                if (temFilial) itens = itens.Where(q => q.atendimento.ID_FILIAL_PFJ == idFilial);
                if (inicio.HasValue) itens = itens.Where(q => q.atendimento.DATA_ATENDIMENTO >= inicio.Value);
                if (fimExclusivo.HasValue) itens = itens.Where(q => q.atendimento.DATA_ATENDIMENTO < fimExclusivo.Value);
                // The two branches return complementary sets. With false, both the service and the
                // item must be live. With true, either flag is enough, so an item cancelled on a
                // live service comes back only with true.
                itens = cancelado
                    ? itens.Where(q => q.atendimento.ATENDIMENTO_CANCELADO || q.item.ITEM_CANCELADO)
                    : itens.Where(q => !q.atendimento.ATENDIMENTO_CANCELADO && !q.item.ITEM_CANCELADO);

                // The into/DefaultIfEmpty pair makes a left join: an item with no
                // ID_STK_ROMANEIO_ITEM, or pointing at no slip line, still comes back. The
                // nullable casts let those columns carry the NULLs of the unmatched side. Rows are
                // ordered by service id, then item id.
                var linhas = (from q in itens
                              join romaneioItem in beltaroOperacionalContext.STK_ROMANEIO_ITEM on q.item.ID_STK_ROMANEIO_ITEM equals (long?)romaneioItem.ID_STK_ROMANEIO_ITEM into romaneioItens
                              from romaneioItem in romaneioItens.DefaultIfEmpty()
                              orderby q.atendimento.ID_ATENDIMENTO, q.item.ID_ATENDIMENTO_ITEM
                              select new
                              {
                                  // The service and item objects are filled inside the SQL
                                  // projection; only the columns listed here are read, and every
                                  // other property keeps its default.
                                  Atendimento = new LjvAtendimento
                                  {
                                      AtendimentoCancelado = q.atendimento.ATENDIMENTO_CANCELADO,
                                      AtendimentoCanceladoEcf = q.atendimento.ATENDIMENTO_CANCELADO_ECF,
                                      DataAtendimento = q.atendimento.DATA_ATENDIMENTO,
                                      IdAtendimento = q.atendimento.ID_ATENDIMENTO,
                                      IdFilialPfj = q.atendimento.ID_FILIAL_PFJ,
                                      IdGpecon = q.atendimento.ID_GPECON,
                                      IdLoja = q.atendimento.ID_LOJA,
                                      LxStatusAtendimento = q.atendimento.LX_STATUS_ATENDIMENTO,
                                      LxTipoAtendimento = q.atendimento.LX_TIPO_ATENDIMENTO,
                                      LxTipoFiscal = q.atendimento.LX_TIPO_FISCAL
                                  },
                                  AtendimentoItem = new LjvAtendimentoItem
                                  {
                                      DescontoItem = q.item.DESCONTO_ITEM,
                                      IdAtendimento = q.item.ID_ATENDIMENTO,
                                      IdAtendimentoItem = q.item.ID_ATENDIMENTO_ITEM,
                                      ItemCancelado = q.item.ITEM_CANCELADO,
                                      ItemCanceladoEcf = q.item.ITEM_CANCELADO_ECF,
                                      PrecoBrutoItem = q.item.PRECO_BRUTO_ITEM,
                                      QtdeItem = q.item.QTDE_ITEM,
                                      ValorAcrescimoSubtotalRateio = q.item.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,
                                      ValorDescontoSubtotalRateio = q.item.VALOR_DESCONTO_SUBTOTAL_RATEIO,
                                      ValorItem = q.item.VALOR_ITEM,
                                      ValorLiquidoPago = q.item.VALOR_LIQUIDO_PAGO,
                                      IdSku = q.item.ID_SKU,
                                      IdStkRomaneioItem = q.item.ID_STK_ROMANEIO_ITEM,
                                      IndicaBrinde = q.item.INDICA_BRINDE
                                  },
                                  Loja = new { q.loja.COD_LOJA, q.loja.ID_FILIAL_PFJ, q.loja.ID_GPECON, q.loja.ID_LOJA, q.loja.ID_STK_DEPOSITO },
                                  RomaneioItem = new
                                  {
                                      IdSku = (int?)romaneioItem.ID_SKU,
                                      IdStkRomaneio = (long?)romaneioItem.ID_STK_ROMANEIO,
                                      IdStkRomaneioItem = (long?)romaneioItem.ID_STK_ROMANEIO_ITEM,
                                      QtdeRomaneioItem = (decimal?)romaneioItem.QTDE_ROMANEIO_ITEM,
                                      ValorAcrescimoItem = romaneioItem.VALOR_ACRESCIMO_ITEM,
                                      ValorDescontoItem = romaneioItem.VALOR_DESCONTO_ITEM,
                                      ValorRomaneioItem = romaneioItem.VALOR_ROMANEIO_ITEM
                                  }
                              }).ToList();

                // The store view is an Entity (change tracking) and the slip line may be missing, so both are built after
                // the query; one store view per store.
                var lojas = new Dictionary<int, LjvLoja>();
                // This Select runs in memory over the fetched rows; the dictionary is keyed by
                // store id, so, for example, ten items of store 5 all reference the same LjvLoja
                // instance.
                return linhas.Select(l =>
                {
                    LjvLoja loja;
                    if (!lojas.TryGetValue(l.Loja.ID_LOJA, out loja))
                        lojas[l.Loja.ID_LOJA] = loja = new LjvLoja { CodLoja = l.Loja.COD_LOJA, IdFilialPfj = l.Loja.ID_FILIAL_PFJ, IdGpecon = l.Loja.ID_GPECON, IdLoja = l.Loja.ID_LOJA, IdStkDeposito = l.Loja.ID_STK_DEPOSITO };
                    var r = l.RomaneioItem;
                    // A null slip line id marks an unmatched left join and gives a null
                    // RomaneioItem; otherwise .Value unwraps the id, sku and quantity columns that
                    // the casts made nullable.
                    var romaneioItem = r.IdStkRomaneioItem == null ? null : new StkRomaneioItem { IdSku = r.IdSku.Value, IdStkRomaneio = r.IdStkRomaneio.Value, IdStkRomaneioItem = r.IdStkRomaneioItem.Value, QtdeRomaneioItem = r.QtdeRomaneioItem.Value, ValorAcrescimoItem = r.ValorAcrescimoItem, ValorDescontoItem = r.ValorDescontoItem, ValorRomaneioItem = r.ValorRomaneioItem };
                    return new AtendimentoItemDAOModel { Atendimento = l.Atendimento, AtendimentoItem = l.AtendimentoItem, Loja = loja, RomaneioItem = romaneioItem };
                }).ToList();
            }
            catch (Exception ex)
            {
                // The original exception is not kept as the inner exception; only its complete
                // message text is carried into the new one.
                throw new Exception(string.Format("RetornarTodosAtendimentos =>  Erro: {0}", ex.GetCompleteMessage()));
            }
        }
    }
}

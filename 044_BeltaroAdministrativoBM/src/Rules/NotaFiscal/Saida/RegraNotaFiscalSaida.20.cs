/*
 * Builds a stock packing-list request (romaneio) from an outgoing invoice, sends it to stock, and
 * links the result back onto the invoice. If no invoice item has a romaneio row with a SKU, it
 * first looks up each fiscal item's source SKU in PRD_ITEM_FISCAL_SKU and adds one row per item
 * through the invoice repository's context. It then finds the store from the issuer's CNPJ if the
 * invoice has none. Next it fills a GERA_ROMANEIO header and one GERA_ROMANEIO_ITEM per SKU row,
 * with item values prorated by quantity, and passes it to GeraRomaneioNotaFiscal. Returned stock
 * items are matched back to the romaneio rows by SKU. On failure, gravaLog chooses between writing
 * a log entry and returning false, or throwing BusinessModelException.
 */
#region Usings

using Beltaro.Nfe.DanfeGenerator;
using Beltaro.Documento.BM;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Transactions;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Business.Tools;
using Beltaro.Framework.BV;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Operacional.BM.Rules.IntermediadorTransacao;
using Newtonsoft.Json;
using Beltaro.Operacional.BM.Rules.Estoque;

#endregion
namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida
{
    public partial class RegraNotaFiscalSaida : IDisposable
    {
        #region Métodos Públicos

        /// <summary>
        /// Configura o preenchimento do Romaneio (Documento Operacional) de acordo com a nota fiscal de saída informada.
        /// data: 13/06/2016
        /// </summary>
        /// <param name="notaSaida">Nota fiscal de saída usada na geração do Romaneio</param>
        public bool GeraRomaneio(LNF_NOTA_FISCAL_SAIDA notaSaida, bool gravaLog = true)
        {
            // This try covers only the automatic filling of romaneio rows; any exception inside it
            // is logged and returns false, or is rethrown as BusinessModelException, depending on
            // gravaLog.
            try
            {
                //Caso a nota nao possua os itens relacionados, verifica se os produtos são proprios, se for preenche automaticamente os registros
                var registrosIncluidos = false;
                // Automatic filling runs only when no item at all has a romaneio row with a SKU.
                // For example, with three items of which one already has a SKU row, the count is 1
                // and the other two are left untouched.
                if (notaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Count(f => f.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA != null && f.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Any(g => g.EX_ID_SKU.HasValue)) == 0)
                {
                    // Both the raw SKU lookup and the later SaveChanges go through this context
                    // taken from the invoice repository.
                    var contexto = repositorioNotaFiscal.GetContexto();

                    // Tenant identifiers for the administrative and operational connections; only
                    // the operational one filters the lookup, while both are written into the
                    // failure log text.
                    int? vIdBeltaroAdm = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroAdministrativo", 2);
                    int? vIdBeltaroOpl = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3);

                    // Each item is handled on its own, so one item failing the checks below does
                    // not stop rows being added for the others.
                    foreach (var itemSaida in notaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA)
                    {
                        // Items without a fiscal item id cannot be looked up and get no row.
                        if (itemSaida.EX_ID_ITEM_FISCAL.HasValue)
                        {
                            // Only items whose romaneio list is null or empty are filled; an item
                            // that already has rows, even rows without SKU, is skipped.
                            if (itemSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA == null || itemSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Count == 0)
                            {
                                // Parameterized query by tenant and fiscal item; a null
                                // operational id is passed as DBNull, and when several rows match
                                // only the first one is used.
                                var itemSku = contexto.Database.SqlQuery<PRD_ITEM_FISCAL_SKU>("SELECT * FROM LX_PRD.PRD_ITEM_FISCAL_SKU WHERE ID_BELTARO = @p0 AND ID_ITEM_FISCAL = @p1", (object)vIdBeltaroOpl ?? DBNull.Value, itemSaida.EX_ID_ITEM_FISCAL.Value).FirstOrDefault();
                                if (itemSku != null)
                                {
                                    // A source SKU of zero or less counts as no mapping, and the
                                    // item is skipped.
                                    if (itemSku.EX_ID_SKU_ORIGEM > 0)
                                    {
                                        int vId_Sku = itemSku.EX_ID_SKU_ORIGEM;

                                        // Replaces the list with one row that carries the whole
                                        // item quantity, so an item of 5 units gets a single row
                                        // for the source SKU with QTDE_ITEM 5.
                                        itemSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA = new List<LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO>();
                                        itemSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Add(new LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO
                                        {
                                            ID_NOTA_FISCAL_ITEM_SAIDA = itemSaida.ID_NOTA_FISCAL_ITEM_SAIDA,
                                            EX_ID_SKU = vId_Sku,
                                            QTDE_ITEM = itemSaida.QTDE_ITEM
                                        });

                                        registrosIncluidos = true;
                                    }
                                }
                            }
                        }
                    }

                    // Changes are saved only when at least one row was added.
                    if (registrosIncluidos)
                        contexto.SaveChanges();

                    // When nothing could be added, the log records both tenant ids but execution
                    // continues. With no SKU rows, the check after the try fails and the method
                    // returns true without generating anything.
                    if (!registrosIncluidos)
                    {
                        repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG
                        {
                            LNF_NOTA_FISCAL_SAIDA = notaSaida,
                            LOG = $"A nota enviada não possue LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO, na tentativa de inclusao, nao foi possivel incluir os registros para o processo continuar com a Geração do Romaneio. [Adm: {vIdBeltaroAdm} - Op: {vIdBeltaroOpl}]",
                            DATA_LOG = DateTime.Now,
                        });
                    }
                }

            } catch (Exception)
            {
                if (gravaLog)
                {
                    repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG
                    {
                        LNF_NOTA_FISCAL_SAIDA = notaSaida,
                        LOG = "A nota enviada não possue LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO, na tentativa de inclusao, nao foi possivel incluir os registros para o processo continuar com a Geração do Romaneio",
                        DATA_LOG = DateTime.Now,
                    });

                    return false;
                }
                else
                {
                    throw new BusinessModelException("A nota enviada não possue LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO, na tentativa de inclusao, nao foi possivel incluir os registros para o processo continuar com a Geração do Romaneio");
                }
            }

            //Não será possível enviar Notas Fiscais, que não possuem nenhum relacionamento no Romaneio.
            if (notaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Count(f => f.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA != null && f.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Any(g => g.EX_ID_SKU.HasValue)) > 0)
            {
                //Se a loja não for informada para o Gera Romaneio, obtém a filial. Após obtém o identificador da loja relacionada a CNPJ preenchido em notaSaida.EMISSOR
                if (notaSaida.EX_ID_LOJA.IsNullOrEmpty())
                {
                    // Without a store on the invoice, loads the operational environment settings
                    // and opens a new operational context just for the store search.
                    Dictionary<string, string> dicParam = new SecurityHelper().GetEnvironmentInfo(3);
                    var operacional = new BeltaroOperacional(dicParam);
                    // Matches the store whose branch's person record has the same CNPJ/CPF as the
                    // invoice issuer; if several match, the first one is taken.
                    var loja = operacional.LJV_LOJA.Where(f => f.TBC_FILIAL.TBC_PFJ.CNPJ_CPF == notaSaida.EMISSOR.CNPJ_CPF).FirstOrDefault();
                    
                    //Não existe Loja para essa Filial
                    if (loja == null)
                    {
                        // No store for the issuer's branch stops the process, either as a logged
                        // false result or as an exception.
                        if (gravaLog)
                        {
                            repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG
                            {
                                LNF_NOTA_FISCAL_SAIDA = notaSaida,
                                LOG = "Não foi encontrada uma loja para essa filial para a geração do Romaneio.",
                                DATA_LOG = DateTime.Now,
                            });

                            return false;
                        }
                        else
                        {
                            throw new BusinessModelException("Não foi encontrada uma loja para essa filial para a geração do Romaneio.");
                        }
                    }

                    // The found store is written back onto the invoice, so a later call with the
                    // same object skips this lookup.
                    notaSaida.EX_ID_LOJA = loja.ID_LOJA;
                }

                // Same SKU-row condition as the enclosing check; the store lookup does not touch
                // romaneio rows, so the result is the same here.
                if (notaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Count(f => f.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA != null && f.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Any(g => g.EX_ID_SKU.HasValue)) > 0)
                {
                    // If the store is still empty here, the else branch returns false without
                    // writing a log.
                    if (!notaSaida.EX_ID_LOJA.IsNullOrEmpty())
                    {
                        // Header of the request. Its id is fixed at 1, and every item below uses
                        // the same value as its parent key. Stock movement and invoice emission
                        // dates fall back to the current time when the invoice has no emission
                        // date, and empty dispatch or loading places become null.
                        var geraRomaneio = new GERA_ROMANEIO
                        {
                            ID_GERA_ROMANEIO = 1,
                            ID_LOJA_ROMANEIO = notaSaida.EX_ID_LOJA.Value,
                            CNPJ_FILIAL_ROMANEIO = notaSaida.EMISSOR.CNPJ_CPF,
                            CPF_CNPJ_TERCEIRO = notaSaida.DESTINATARIO.CNPJ_CPF,
                            DATA_ROMANEIO = DateTime.Now,
                            DATA_STK_MOV = notaSaida.DATA_EMISSAO == null ? DateTime.Now : notaSaida.DATA_EMISSAO.Value,
                            EX_ID_NOTA_FISCAL_SAIDA = notaSaida.ID_NOTA_FISCAL_SAIDA,
                            ID_DOCUMENTO_TIPO = (short)Administrativo.BM.Domains.LX_DOCUMENTO_TIPO.PROCESSO_ENTRADA_ROMANEIO,
                            ID_OPERACAO_FINALIDADE = notaSaida.ID_OPERACAO_FINALIDADE,
                            LX_STATUS_NFE = notaSaida.LX_STATUS_NFE,
                            LX_MODALIDADE_FRETE = notaSaida.LX_MODALIDADE_FRETE,
                            LX_TIPO_EMISSAO = Convert.ToByte(Operacional.BM.Domains.LX_TIPO_EMISSAO.Propria.Value),
                            NF_DANFE_CHAVE = notaSaida.NF_DANFE_CHAVE,
                            NF_NUMERO = notaSaida.NF_NUMERO,
                            NF_SERIE = notaSaida.NF_SERIE,
                            VALOR_DESPESA = notaSaida.VALOR_DESPESA,
                            VALOR_FRETE = notaSaida.VALOR_FRETE,
                            VALOR_SEGURO = notaSaida.VALOR_SEGURO,
                            OBS_NOTA_FISCAL = notaSaida.OBS_NOTA_FISCAL,
                            DATA_EMISSAO_NF = notaSaida.DATA_EMISSAO == null ? DateTime.Now : notaSaida.DATA_EMISSAO.Value,
                            INDICA_NF_GERA = notaSaida.INDICA_NF_GERA,
                            DATA_PREV_ENTREGA = notaSaida.DATA_PREV_ENTREGA,
                            LOCAL_DESPACHO = !string.IsNullOrEmpty(notaSaida.LOCAL_DESPACHO) ? notaSaida.LOCAL_DESPACHO : null,
                            LOCAL_EMBARQUE = !string.IsNullOrEmpty(notaSaida.LOCAL_EMBARQUE) ? notaSaida.LOCAL_EMBARQUE : null,
                        };

                        // The UF abbreviation is copied only when both the UF id and its loaded
                        // record are present.
                        if (notaSaida.ID_UF_EMBARQUE.HasValue)
                            if (notaSaida.GEO_UNIDADE_FEDERACAO != null)
                                geraRomaneio.SIGLA_UF_EMBARQUE = notaSaida.GEO_UNIDADE_FEDERACAO.SIGLA_UF;

                        // Carrier CNPJ comes from the carrier's person record and is set only when
                        // a carrier is present.
                        if (notaSaida.TRANSPORTADORA != null)
                            geraRomaneio.CNPJ_TRANSPORTADORA = notaSaida.TRANSPORTADORA.TBC_PFJ.CNPJ_CPF;

                        var romaneioItem = new List<GERA_ROMANEIO_ITEM>();
                        // Only items with at least one SKU row contribute lines; any item without
                        // one is left out of the request.
                        foreach (var itemNotaSaida in notaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Where(f => f.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA != null && f.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Any(g => g.EX_ID_SKU.HasValue)))
                        {
                            // Net item value is built in steps, with null parts counted as zero.
                            // For example, item 100, item surcharge 10, invoice surcharge 5,
                            // expense 3, item discount 8 and invoice discount 2 give 110, 115,
                            // 118, 110 and finally 108.
                            var vl_itemSemDesAcrNF = (itemNotaSaida.VALOR_ITEM ?? decimal.Zero) + (itemNotaSaida.VALOR_ACRESCIMO_ITEM ?? decimal.Zero);
                            var vl_itemComDesAcrNF = vl_itemSemDesAcrNF + (itemNotaSaida.VALOR_ACRESCIMO_NF ?? decimal.Zero);
                            var vl_ItemNFComDespesa = vl_itemComDesAcrNF + (itemNotaSaida.VALOR_DESPESA ?? decimal.Zero);
                            var vl_ItemNFComDespesaComDescontoNF = vl_ItemNFComDespesa - (itemNotaSaida.VALOR_DESCONTO_ITEM ?? decimal.Zero);
                            var vl_ItemNFComDespesaComDescontoNFFinal = vl_ItemNFComDespesaComDescontoNF - (itemNotaSaida.VALOR_DESCONTO_NF ?? decimal.Zero);

                            // The item's own discount and surcharge stay nullable; in the division
                            // below a null value gives a null result rather than zero.
                            var vl_desconto_item = itemNotaSaida.VALOR_DESCONTO_ITEM;
                            var vl_acrescimo_item = itemNotaSaida.VALOR_ACRESCIMO_ITEM;

                            // Rows without a SKU are skipped, so each SKU row of the item becomes
                            // its own request line.
                            foreach (var itemRomaneioSku in itemNotaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Where(f => f.EX_ID_SKU.HasValue))
                            {
                                // Prorates the net item value by this row's share of the quantity.
                                // With net 108, item quantity 4 and row quantity 3, the result is
                                // 108 / 4 * 3 = 81. If the item quantity is zero or less, it
                                // divides by 1, so the full value is multiplied by the row
                                // quantity.
                                var vl_valor_unitario = vl_ItemNFComDespesaComDescontoNFFinal / (itemNotaSaida.QTDE_ITEM > 0 ? itemNotaSaida.QTDE_ITEM : 1) * itemRomaneioSku.QTDE_ITEM;
                                // Discount and surcharge are prorated the same way as the value
                                // above.
                                var vl_desconto = vl_desconto_item / (itemNotaSaida.QTDE_ITEM > 0 ? itemNotaSaida.QTDE_ITEM : 1) * itemRomaneioSku.QTDE_ITEM;
                                var vl_acrescimo = vl_acrescimo_item / (itemNotaSaida.QTDE_ITEM > 0 ? itemNotaSaida.QTDE_ITEM : 1) * itemRomaneioSku.QTDE_ITEM;

                                // Line numbers run 1, 2, 3… from the current list size, and both
                                // the quantity and the value stock factors are set to outgoing.
                                var dbi = new GERA_ROMANEIO_ITEM
                                {
                                    ID_GERA_ROMANEIO = 1,
                                    ID_GERA_ROMANEIO_ITEM = romaneioItem.Count + 1,
                                    ID_SKU = itemRomaneioSku.EX_ID_SKU.Value,
                                    LX_FATOR_STK_MOV_QTDE = Convert.ToInt16(Administrativo.BM.Domains.LX_FATOR_STK_MOV.Saida.Value),
                                    LX_FATOR_STK_MOV_VALOR = Convert.ToInt16(Administrativo.BM.Domains.LX_FATOR_STK_MOV.Saida.Value),
                                    QTDE_ROMANEIO_ITEM = itemRomaneioSku.QTDE_ITEM,
                                    VALOR_ROMANEIO_ITEM = vl_valor_unitario,
                                    VALOR_DESCONTO_ITEM = vl_desconto,
                                    VALOR_ACRESCIMO_ITEM = vl_acrescimo,
                                    NUMERO_SERIE = itemNotaSaida.NUMERO_SERIE,
                                };

                                // Referenced invoices are filtered to this row's SKU and tied to
                                // this line's number.
                                if (itemNotaSaida.NFS_LISTA != null && itemNotaSaida.NFS_LISTA.Count > 0)
                                    dbi.GERA_ROMANEIO_ITEM_NF_RELACIONADA_LISTA = RegraNotaFiscal.CriaRomaneioItemNFRelacionadaLista(repositorioNotaFiscal,itemNotaSaida.NFS_LISTA.Where(f => f.EX_ID_SKU == itemRomaneioSku.EX_ID_SKU).ToList(), dbi.ID_GERA_ROMANEIO_ITEM);

                                romaneioItem.Add(dbi);
                            }
                        }

                        geraRomaneio.GERA_ROMANEIO_ITEM_LISTA = romaneioItem;

                        // For an intermediary, a fresh operational context translates the
                        // administrative intermediary id into the operational record. The
                        // indicator is copied even when no operational record is found.
                        if (notaSaida.TBC_INTERMEDIADOR_TRANSACAO != null)
                        {
                            BeltaroOperacional operacional = new BeltaroOperacional();
                             RepositorioIntermediadorTransacaoOpl repositorioIntermediadorTransacaoOpl = new RepositorioIntermediadorTransacaoOpl(operacional);

                            var intermediador = repositorioIntermediadorTransacaoOpl.GetIntermediadorTransacaoOperacionalPorIdAdm(notaSaida?.TBC_INTERMEDIADOR_TRANSACAO?.ID_INTERMEDIADOR_TRANSACAO);

                            if (intermediador != null)
                                geraRomaneio.ID_INTERMEDIADOR_TRANSACAO_OPL = intermediador.ID_INTERMEDIADOR_TRANSACAO;

                            geraRomaneio.LX_INDICADOR_INTERMEDIADOR = notaSaida.LX_INDICADOR_INTERMEDIADOR;

                        }

                        try
                        {
                            // The returned object carries the stock romaneio ids, its deposit and
                            // status, and the list of generated items used for matching below.
                            var romaneioError = new GeraRomaneioNotaFiscal().GeraRomaneioToRomaneio(geraRomaneio);

                            LNF_NOTA_FISCAL_SAIDA_ROMANEIO romaneioSaida = null;

                            var romaneioSaidaLista = new List<LNF_NOTA_FISCAL_SAIDA_ROMANEIO>();

                            // Existing links for this invoice are read after the stock call. When
                            // any exist they become the invoice's list as they are, and the new
                            // result is not linked.
                            var arrRomaneioSaida = repositorioNotaFiscal.GetRomaneioSaida(geraRomaneio.EX_ID_NOTA_FISCAL_SAIDA);

                            if (arrRomaneioSaida == null || arrRomaneioSaida.Count() == 0)
                            {
                                // New link between the invoice and the stock romaneio, with the
                                // stock status converted to a byte and the not-updated flag
                                // cleared.
                                romaneioSaida = new LNF_NOTA_FISCAL_SAIDA_ROMANEIO
                                {
                                    EX_ID_STK_ROMANEIO = romaneioError.ID_STK_ROMANEIO,
                                    NUMERO_ROMANEIO = romaneioError.NUMERO_ROMANEIO,
                                    COD_DEPOSITO = romaneioError.COD_DEPOSITO,
                                    EX_ID_BELTARO = romaneioError.ID_BELTARO,
                                    EX_ID_STK_DEPOSITO = romaneioError.ID_STK_DEPOSITO,
                                    LX_STATUS_NF_ROMANEIO = Convert.ToByte(romaneioError.LX_STATUS_ROMANEIO),
                                    LNF_NOTA_FISCAL_SAIDA = notaSaida,
                                    INDICA_ROMANEIO_NAO_ATUALIZADO = false,
                                };

                                romaneioSaidaLista.Add(romaneioSaida);

                                // Every romaneio row of every item with a non-null list is linked
                                // to the new romaneio, including rows without a SKU.
                                foreach (var item in notaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Where(f => f.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA != null))
                                {
                                    foreach (var romaneio in item.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA)
                                    {
                                        GERA_ROMANEIO_RETORNO_ITEM sEq = null;
                                        // When the result holds more than one item with the same
                                        // SKU, it picks the one whose unit price equals VALOR_ITEM
                                        // / QTDE_ITEM, or 0 if the value is missing or the
                                        // quantity is zero or less. For example, a SKU returned at
                                        // 10 and at 12, with an item worth 36 over 3 units,
                                        // selects the 12 line.
                                        if ((romaneioError.GERA_ROMANEIO_RETORNO_ITEM_LISTA.Where(f => f.ID_SKU == romaneio.EX_ID_SKU).Count()) > 1)
                                            sEq = romaneioError.GERA_ROMANEIO_RETORNO_ITEM_LISTA.Where(f => f.ID_SKU == romaneio.EX_ID_SKU && f.VALOR_UNITARIO == (item.VALOR_ITEM == null || item.QTDE_ITEM <= 0 ? 0 : item.VALOR_ITEM / item.QTDE_ITEM)).FirstOrDefault();
                                        // With no price match, or a match whose return id is zero,
                                        // it falls back to the first returned item with that SKU.
                                        if (sEq == null || sEq.ID_GERA_ROMANEIO_RETORNO == 0)
                                            sEq = romaneioError.GERA_ROMANEIO_RETORNO_ITEM_LISTA.Where(f => f.ID_SKU == romaneio.EX_ID_SKU).FirstOrDefault();

                                        romaneio.LNF_NOTA_FISCAL_SAIDA_ROMANEIO = romaneioSaida;
                                        // A row whose SKU matched no returned item gets stock item
                                        // id 0.
                                        romaneio.EX_ID_STK_ROMANEIO_ITEM = sEq == null ? 0 : sEq.ID_STK_ROMANEIO_ITEM;
                                    }
                                }
                                // The invoice's link list is replaced by the single new link.
                                notaSaida.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA = romaneioSaidaLista;
                            }
                            else
                            {
                                romaneioSaidaLista = arrRomaneioSaida;
                                notaSaida.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA = romaneioSaidaLista;
                            }

                            // True here means the stock romaneio was generated or already linked.
                            return true;
                        }
                        catch (Exception ex)
                        {
                            // Errors from the stock call or from the linking above keep the
                            // exception message in the log entry or in the rethrown exception.
                            if (gravaLog)
                            {
                                repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG
                                {
                                    LNF_NOTA_FISCAL_SAIDA = notaSaida,
                                    LOG = "Falha na geração do Romaneio no Estoque: " + ex.Message,
                                    DATA_LOG = DateTime.Now,
                                });

                                return false;
                            }
                            else
                            {
                                throw new BusinessModelException("Falha na geração do Romaneio no Estoque: " + ex.Message);
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // True without generating anything; the enclosing condition makes this branch
                    // unreachable in practice.
                    return true;
                }
            }
            else
            {
                // An invoice that still has no SKU rows returns true without creating any request.
                return true;
            }
        }
        #endregion
    }
}

/*
 * Turns an incoming fiscal note into a stock packing list (romaneio) in the Operacional system.
 * First it drops items whose operation purpose does not move stock in or out. For items that have
 * a fiscal item id and no romaneio rows, it then fills one row from the origin SKU found by a raw
 * SQL lookup. Next it finds the store from the branch CNPJ when the note has none, and builds a
 * GERA_ROMANEIO header with one GERA_ROMANEIO_ITEM per SKU row, with values prorated by quantity,
 * which GeraRomaneioNotaFiscal turns into a stock romaneio. The result is linked back onto the
 * note's romaneio lists and is either confirmed for receipt or marked as pending stock awaiting
 * goods. The gravaLog flag decides whether most failures are logged with a false return or raised
 * as BusinessModelException.
 */
using Beltaro.Business.Tools;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Framework.BV;
using Beltaro.Operacional.BM.Rules.Estoque;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    public partial class RegraNotaFiscalEntrada
    {
        /// <summary>
        /// Responsável por gerar o romaneio das entradas de estoque do Operacional.
        /// </summary>
        public bool GeraRomaneio(LNF_NOTA_FISCAL_ENTRADA notaEntrada, bool gravaLog = true, bool confirmaEntradaEstoque = false)
        {
            // This try covers only item filtering and romaneio pre-creation. Any exception here,
            // including one from the SQL lookup or SaveChanges, becomes a log entry plus false, or
            // a BusinessModelException, depending on gravaLog.
            try
            {
                #region Condição de geração do item

                //Guarda os itens que não devem ser enviados para o estoque
                var itensRemover = new List<LNF_NOTA_FISCAL_ITEM_ENTRADA>();

                // Set to true once at least one item gets a new romaneio row. It decides below
                // whether the context is saved or a log entry explains that nothing could be
                // created.
                var itemFoiPreenchido = false;

                //Verifica o Fator e remove do objeto principal os itens que não movimentam o estoque.
                if ((notaEntrada.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE == Convert.ToInt16(LX_FATOR_STK_MOV.Entrada.Value)
                     || notaEntrada.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR == Convert.ToInt16(LX_FATOR_STK_MOV.Entrada.Value)
                     || notaEntrada.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE == Convert.ToInt16(LX_FATOR_STK_MOV.Saida.Value)
                     || notaEntrada.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR == Convert.ToInt16(LX_FATOR_STK_MOV.Saida.Value)) == false)
                {
                    //Limpa os itens para não entrar no processo
                    notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Clear();
                }
                else
                {
                    //Recupera os itens que não devem ser enviados pois não interferem no estoque
                    var naoEnviaEntrada = notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA
                        .Where(w => (w.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE == Convert.ToInt16(LX_FATOR_STK_MOV.Entrada.Value)
                                    || w.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR == Convert.ToInt16(LX_FATOR_STK_MOV.Entrada.Value)
                                    || w.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE == Convert.ToInt16(LX_FATOR_STK_MOV.Saida.Value)
                                    || w.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR == Convert.ToInt16(LX_FATOR_STK_MOV.Saida.Value)) == false).ToList();

                    //Verifica se tem algum item dentro da lista para retirar do objeto principal
                    if (naoEnviaEntrada.Any())
                    {
                        //Remove os itens da lista original
                        foreach (var item in naoEnviaEntrada)
                        {
                            // Removal walks naoEnviaEntrada, which ToList has already
                            // materialized, so the note's own collection is not changed while it
                            // is being enumerated. Example: a note with three items, one of whose
                            // purposes has neither factor equal to Entrada or Saida, keeps two
                            // items.
                            notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Remove(item);
                        }
                    }

                }

                #endregion

                #region Condição de geração do item romaneio

                //Condição feita para registros que não tenham o romaneio do item gerado e tenha o id do item
                if ((notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Count(f =>
                        f.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA != null &&
                        f.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Any(g => g.EX_ID_SKU.HasValue))) == 0)
                {
                    // This block runs only when no remaining item has a romaneio row with
                    // EX_ID_SKU set. If even one item has such a row, pre-creation is skipped for
                    // every item. SaveChanges on this same context follows once any row is filled.
                    var repADM = this.repositorioNotaFiscal.GetContexto();

                    // The administrative id appears only in the log message below. The operational
                    // id on the next line is the one that filters the SKU lookup.
                    var idBeltaroAdm = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroAdministrativo", (int?)EAliasConexao.Administrativo);
                    var idBeltaroOpl = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", (int?)EAliasConexao.Operacional);

                    //Percorre a lista do banco localizando o item fiscal
                    foreach (var item in notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
                    {
                        // An item without a fiscal item id cannot be looked up and keeps its
                        // current romaneio list.
                        if (item.EX_ID_ITEM_FISCAL != null)
                        {
                            // Only items with a null or empty romaneio list are filled. An item
                            // whose rows all lack a SKU is left unchanged.
                            if (item.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA == null || item.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Count == 0)
                            {
                                // The parameters bind by position: @p0 is the operational id and
                                // @p1 is the item's fiscal item id. When several rows match, the
                                // first one is used.
                                var dbItemFiscal = repADM.Database.SqlQuery<PRD_ITEM_FISCAL_SKU>(
                                    "SELECT * FROM LX_PRD.PRD_ITEM_FISCAL_SKU WHERE ID_BELTARO = @p0 AND ID_ITEM_FISCAL = @p1", idBeltaroOpl, item.EX_ID_ITEM_FISCAL)
                                    .FirstOrDefault();

                                // With no match, or an origin SKU that is not above zero, the item
                                // stays without romaneio rows and the flag is not set.
                                if (dbItemFiscal != null && dbItemFiscal.EX_ID_SKU_ORIGEM > 0)
                                {
                                    var skuId = dbItemFiscal.EX_ID_SKU_ORIGEM;

                                    // Replaces the list with a single row that carries the whole
                                    // item quantity to the origin SKU. For example, an item of
                                    // quantity 10 gets one row of quantity 10 for that SKU.
                                    item.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA = new List<LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO>
                                    {
                                        new LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO
                                        {
                                            // Ties the new row to its note item through the item's
                                            // id.
                                            ID_NOTA_FISCAL_ITEM_ENTRADA = item.ID_NOTA_FISCAL_ITEM_ENTRADA,
                                            EX_ID_SKU = skuId,
                                            QTDE_ITEM = item.QTDE_ITEM
                                        }
                                    };

                                    // One filled item is enough for the save below.
                                    itemFoiPreenchido = true;
                                }
                            }
                        }
                    }

                    // Saves only when some item actually received a row, so an unchanged note
                    // causes no write.
                    if (itemFoiPreenchido)
                        repADM.SaveChanges();

                    // This log is written regardless of gravaLog, and processing continues. The
                    // later SKU check then finds no rows, so the method returns true without
                    // generating a romaneio.
                    if (itemFoiPreenchido == false)
                    {
                        // The message includes both ids, so the entry shows which administrative
                        // and operational environment the lookup ran against.
                        this.repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG()
                        {
                            LNF_NOTA_FISCAL_ENTRADA = notaEntrada,
                            LOG = $"A nota enviada não possue LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO, na tentativa de inclusao, nao foi possivel incluir os registros para o processo continuar com a Geração do Romaneio. [Adm: {idBeltaroAdm} - Op: {idBeltaroOpl}]",
                            DATA_LOG = DateTime.Now
                        });
                    }
                }

                #endregion
            }
            catch (Exception e)
            {
                // With gravaLog true the failure is only logged and the caller gets false.
                // Otherwise it surfaces as a BusinessModelException with the same text, which does
                // not carry the original exception.
                if ((bool)gravaLog)
                {
                    this.repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG()
                    {
                        LNF_NOTA_FISCAL_ENTRADA = notaEntrada,
                        LOG = "A nota enviada não possue LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO, na tentativa de inclusao, nao foi possivel incluir os registros para o processo continuar com a Geração do Romaneio",
                        DATA_LOG = DateTime.Now
                    });
                    // Returning here skips romaneio generation entirely.
                    return false;
                }
                else
                {
                    // The caught exception's message is not included in this text.
                    throw new BusinessModelException("A nota enviada não possue LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO, na tentativa de inclusao, nao foi possivel incluir os registros para o processo continuar com a Geração do Romaneio");
                }

            }

            //Flag em controle do erro ao baixar pedido
            this.erroAoBaixarPedido = false;

            #region Geração de Romaneio pelo Sistemas Administrativo

            /*Efetuo a rotina somente para quando existir item na nota para geração de romaneio, que existe na pre-criação do romaneio com ID_SKU informado,
            caso de item de serviço, no automatismo para efetuar a geração, o mesmo não irá existir, assim será uma nota que não vai passar pela geração de romaneio */
            if ((notaEntrada != null &&
                    notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Count(w => w.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA != null) > 0 &&
                    notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Count(f =>
                    f.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA != null &&
                    f.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Any(g => g.EX_ID_SKU.HasValue)) > 0))
            {
                //Recupera o RN de Estoque
                var regraEstoque = new GeraRomaneioNotaFiscal();

                // When the note has no store, the store is looked up by branch CNPJ. For an own
                // note the emitter CNPJ is used, and for a third-party note the recipient CNPJ.
                // Only active stores match.
                if (notaEntrada.EX_ID_LOJA.IsNullOrEmpty())
                {
                    //Verifica a filial para pegar a loja
                    #region Busca Filial e Loja

                    using (var opl = new Operacional.BM.BeltaroOperacional(new SecurityHelper().GetEnvironmentInfo((int)EAliasConexao.Operacional)))
                    {
                        // Takes the first active store of the matching branch when several exist.
                        var loja = opl.LJV_LOJA
                            .Where(f => f.TBC_FILIAL.TBC_PFJ.CNPJ_CPF == (notaEntrada.INDICA_NF_PROPRIA ? notaEntrada.CNPJ_EMISSOR : notaEntrada.CNPJ_DESTINATARIO)
                                        && f.INATIVO == false).FirstOrDefault();

                        // With no store, gravaLog picks between logging and returning false, or
                        // throwing.
                        if (loja == null)
                        {
                            if ((bool)gravaLog)
                            {
                                this.repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG()
                                {
                                    LNF_NOTA_FISCAL_ENTRADA = notaEntrada,
                                    LOG = "Não foi encontrada uma loja para essa filial para a geração do Romaneio.",
                                    DATA_LOG = DateTime.Now
                                });

                                // Returning here leaves the note without a store and without a
                                // romaneio.
                                return false;
                            }
                            else
                            {
                                // The thrown message matches the logged text.
                                throw new BusinessModelException("Não foi encontrada uma loja para essa filial para a geração do Romaneio.");
                            }
                        }

                        // The store id is written onto the note itself, so a later call with the
                        // same object skips this lookup.
                        notaEntrada.EX_ID_LOJA = loja.ID_LOJA;
                    }
                    #endregion
                }

                // Guard that keeps the cast of EX_ID_LOJA in the header from running on an empty
                // value.
                if (notaEntrada.EX_ID_LOJA.IsNullOrEmpty())
                    return false;

                //Carrega o objeto Gera Romaneio
                var gr = new Operacional.BM.GERA_ROMANEIO
                {
                    ID_GERA_ROMANEIO = 1,
                    ID_LOJA_ROMANEIO = (int)notaEntrada.EX_ID_LOJA,
                    CNPJ_FILIAL_ROMANEIO = notaEntrada.INDICA_NF_PROPRIA ? notaEntrada.CNPJ_EMISSOR : notaEntrada.CNPJ_DESTINATARIO,
                    CPF_CNPJ_TERCEIRO = notaEntrada.INDICA_NF_PROPRIA ? notaEntrada.CNPJ_DESTINATARIO : notaEntrada.CNPJ_EMISSOR,
                    DATA_ROMANEIO = DateTime.Now,
                    DATA_STK_MOV = notaEntrada.INDICA_NF_PROPRIA == false ? notaEntrada.DATA_ENTRADA_SAIDA ?? DateTime.Now : notaEntrada.DATA_EMISSAO ?? DateTime.Now, // Data do movimento na nota
                    EX_ID_NOTA_FISCAL_ENTRADA = notaEntrada.ID_NOTA_FISCAL_ENTRADA, //Flag que indica que o romaneio é de nota
                    ID_DOCUMENTO_TIPO = (short)DocumentoTipoNota.NFe, //Esse romaneio será gerado por Nota fiscal eletrônica.
                    ID_OPERACAO_FINALIDADE = (int)notaEntrada.ID_OPERACAO_FINALIDADE,
                    LX_STATUS_NFE = notaEntrada.LX_STATUS_NFE, //Passa o mesmo status da nota em questão
                    LX_MODALIDADE_FRETE = notaEntrada.LX_MODALIDADE_FRETE,
                    LX_TIPO_EMISSAO = notaEntrada.INDICA_NF_PROPRIA ? Convert.ToByte(Operacional.BM.Domains.LX_TIPO_EMISSAO.Propria.Value) : Convert.ToByte(Operacional.BM.Domains.LX_TIPO_EMISSAO.Terceiro.Value),
                    NF_DANFE_CHAVE = notaEntrada.NF_DANFE_CHAVE,
                    NF_NUMERO = notaEntrada.NF_NUMERO,
                    NF_SERIE = notaEntrada.NF_SERIE,
                    VALOR_DESPESA = notaEntrada.VALOR_DESPESA,
                    VALOR_FRETE = notaEntrada.VALOR_FRETE,
                    VALOR_SEGURO = notaEntrada.VALOR_SEGURO,
                    OBS_NOTA_FISCAL = notaEntrada.OBS_NOTA_FISCAL,
                    DATA_EMISSAO_NF = notaEntrada.DATA_EMISSAO == null ? DateTime.Now : notaEntrada.DATA_EMISSAO,
                    INDICA_NF_GERA = notaEntrada.INDICA_NF_GERA,
                    DATA_PREV_ENTREGA = notaEntrada.DATA_PREV_ENTREGA
                };

                // The header above swaps roles by INDICA_NF_PROPRIA. For an own note the emitter
                // is the branch, the recipient is the third party, and the stock date is the
                // emission date. For a third-party note the roles are reversed and the entry date
                // is used. Both dates fall back to now when null.
                if (notaEntrada.ID_OPERACAO_FINALIDADE != null)
                    gr.ID_OPERACAO_FINALIDADE = (int)notaEntrada.ID_OPERACAO_FINALIDADE;

                // The carrier CNPJ is filled only when a carrier is linked. Otherwise the field
                // keeps its default.
                if (notaEntrada.TRANSPORTADORA != null)
                    gr.CNPJ_TRANSPORTADORA = notaEntrada.TRANSPORTADORA.TBC_PFJ.CNPJ_CPF;

                // Its Count gives each new romaneio item a sequential id starting at 1 across all
                // note items.
                var listRomItem = new List<Operacional.BM.GERA_ROMANEIO_ITEM>();

                //convertemos os romaneios para romaneios de movimento
                foreach (var item in notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where(f => f.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA != null && f.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Count(g => g.EX_ID_SKU.HasValue) > 0))
                {
                    //tratamos os valores a serem utilizados no romaneio e rateados pela qtde de itens que o romaneio possue
                    var totalLiquido = (item.VALOR_ITEM == null ? 0 : item.VALOR_ITEM) + (item.VALOR_ACRESCIMO_ITEM == null ? 0 : item.VALOR_ACRESCIMO_ITEM) + (item.VALOR_ACRESCIMO_NF == null ? 0 : item.VALOR_ACRESCIMO_NF) + (item.VALOR_DESPESA == null ? 0 : item.VALOR_DESPESA) - (item.VALOR_DESCONTO_ITEM == null ? 0 : item.VALOR_DESCONTO_ITEM) - (item.VALOR_DESCONTO_NF == null ? 0 : item.VALOR_DESCONTO_NF);
                    // The net total adds item value, item and note surcharges and expenses, then
                    // subtracts item and note discounts, with nulls counting as zero. Example: 100
                    // + 5 + 2 + 3 − 10 − 0 = 100.
                    var valorDescontoItem = item.VALOR_DESCONTO_ITEM;
                    var valorAcrescimoItem = item.VALOR_ACRESCIMO_ITEM;
                    // Net total plus the item's cost tax. With a net of 100 and a tax of 8 it is
                    // 108, which is later prorated into VALOR_COMPOE_MEDIO.
                    var ValorImpostoCusto = totalLiquido + item.VALOR_IMPOSTO_CUSTO;

                    // Rows without a SKU are ignored, so they produce no romaneio item.
                    foreach (var itemRomaneioSku in item.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Where(g => g.EX_ID_SKU.HasValue))
                    {
                        // Prorates by dividing by the item quantity and then multiplying by the
                        // row quantity. Example: a total of 100, an item quantity of 10 and a row
                        // quantity of 4 give 40.
                        var valorCompleto = (totalLiquido / item.QTDE_ITEM * itemRomaneioSku.QTDE_ITEM);
                        // Discount, surcharge and cost-tax values are prorated the same way. This
                        // makes rows that together cover the item quantity add up to the item's
                        // figures.
                        var valorDescontoCompleto = (valorDescontoItem / item.QTDE_ITEM * itemRomaneioSku.QTDE_ITEM);
                        var valorAcrescimoCompleto = (valorAcrescimoItem / item.QTDE_ITEM * itemRomaneioSku.QTDE_ITEM);
                        var valorImpostoCusto = (ValorImpostoCusto / item.QTDE_ITEM * itemRomaneioSku.QTDE_ITEM);

                        //validamos se possui pedido no row de item da nota que apontava para o pedido de compra do compras (MOV -273)
                        int pedidoCodigo;
                        Operacional.BM.GALRALIO_PEDIDO pedidoObjeto = null;
                        // Parses the trimmed order text. For example, " 123 " gives 123 and true,
                        // while a null becomes empty and gives false.
                        var temPedido = int.TryParse((item.NUMERO_PEDIDO ?? "").Trim(), out pedidoCodigo);
                        // Any non-empty order text is also searched as a supplier order number in
                        // the Operacional database. A match replaces the parsed number with the
                        // internal order number.
                        if (!string.IsNullOrEmpty(item.NUMERO_PEDIDO))
                        {
                            // A new Operacional context is opened and disposed for each SKU row
                            // that has an order number.
                            using (var repositorio = new Operacional.BM.BeltaroOperacional(new SecurityHelper().GetEnvironmentInfo((int)EAliasConexao.Operacional)))
                            {
                                // Finds the first Operacional branch with the same branch code but
                                // a different ID_FILIAL_PFJ than the note's. Its id may be null
                                // when none exists.
                                var filialOp = repositorio.TBC_FILIAL.FirstOrDefault(x => x.CODIGO_FILIAL == notaEntrada.TBC_FILIAL.CODIGO_FILIAL && x.ID_FILIAL_PFJ != notaEntrada.ID_FILIAL_PFJ)?.ID_FILIAL_PFJ;
                                // The order must belong to that branch and carry the item's order
                                // text as its supplier number.
                                pedidoObjeto = repositorio.GALRALIO_PEDIDO.FirstOrDefault(x => x.ID_FILIAL_PEDIDO == filialOp && x.NUM_PEDIDO_FORNECEDOR == item.NUMERO_PEDIDO);

                                // Without a match, temPedido and pedidoCodigo keep the parse
                                // result from above.
                                if (pedidoObjeto != null)
                                {
                                    temPedido = true;
                                    // The internal order number takes precedence over the parsed
                                    // text.
                                    pedidoCodigo = pedidoObjeto.NUMERO_PEDIDO;
                                }
                            }
                        }

                        // ID_GERA_ROMANEIO is the same 1 used in the header, which links items to
                        // it. Both stock factors are always set to Entrada, whatever the note's
                        // own purpose says.
                        var romaneioItem = new Operacional.BM.GERA_ROMANEIO_ITEM
                        {
                            ID_GERA_ROMANEIO = 1,
                            ID_GERA_ROMANEIO_ITEM = listRomItem.Count + 1,
                            ID_SKU = (int)itemRomaneioSku.EX_ID_SKU,
                            LX_FATOR_STK_MOV_QTDE = (int)Convert.ToInt16(LX_FATOR_STK_MOV.Entrada.Value),
                            LX_FATOR_STK_MOV_VALOR = (int)Convert.ToInt16(LX_FATOR_STK_MOV.Entrada.Value),
                            QTDE_ROMANEIO_ITEM = itemRomaneioSku.QTDE_ITEM,
                            VALOR_ROMANEIO_ITEM = valorCompleto,
                            VALOR_DESCONTO_ITEM = valorDescontoCompleto,
                            VALOR_ACRESCIMO_ITEM = valorAcrescimoCompleto,
                            NUMERO_SERIE = item.NUMERO_SERIE,
                            VALOR_ADICIONAL_CM_GERENCIAL = item.VALOR_ADICIONAL_CM_GERENCIAL
                        };

                        // Purchase order links are set only for third-party notes. Own notes leave
                        // both fields unset.
                        if (!notaEntrada.INDICA_NF_PROPRIA)
                        {
                            romaneioItem.NUMERO_PEDIDO_COMPRA = temPedido ? pedidoCodigo : (int?)null;
                            // The row's order item id is converted to int only when it is present.
                            romaneioItem.ID_GALRALIO_PEDIDO_ITEM = !itemRomaneioSku.EX_ID_GALRALIO_PEDIDO_ITEM.IsNullOrEmpty() ? Convert.ToInt32(itemRomaneioSku.EX_ID_GALRALIO_PEDIDO_ITEM) : (int?)null;
                        }

                        // Related notes are filtered to those with the same SKU as this row and
                        // tied to this item's sequential id.
                        if (item.NFE_LISTA != null && item.NFE_LISTA.Count > 0)
                            romaneioItem.GERA_ROMANEIO_ITEM_NF_RELACIONADA_LISTA = RegraNotaFiscal.CriaRomaneioItemNFRelacionadaLista(this.repositorioNotaFiscal, item.NFE_LISTA.Where(f => f.EX_ID_SKU == itemRomaneioSku.EX_ID_SKU).ToList(), romaneioItem.ID_GERA_ROMANEIO_ITEM);

                        // The prorated net-plus-cost-tax value goes into the average cost
                        // composition field.
                        romaneioItem.VALOR_COMPOE_MEDIO = valorImpostoCusto;

                        listRomItem.Add(romaneioItem);
                    }
                }

                // The header now carries every built item. An empty list is still passed on.
                gr.GERA_ROMANEIO_ITEM_LISTA = listRomItem;
                #region Verifica se o documento possui intermediador
                // An intermediary on the note is mapped to its Operacional counterpart by the
                // administrative id.
                if (notaEntrada.TBC_INTERMEDIADOR_TRANSACAO != null)
                {
                    var intermediadorTransacao = new Operacional.BM.Rules.IntermediadorTransacao.RepositorioIntermediadorTransacaoOpl(
                                        new Operacional.BM.BeltaroOperacional())
                                        .GetIntermediadorTransacaoOperacionalPorIdAdm(notaEntrada?.TBC_INTERMEDIADOR_TRANSACAO?.ID_INTERMEDIADOR_TRANSACAO);

                    // Without a mapped intermediary the Operacional id stays unset.
                    if (intermediadorTransacao != null)
                        gr.ID_INTERMEDIADOR_TRANSACAO_OPL = intermediadorTransacao.ID_INTERMEDIADOR_TRANSACAO;

                    // The indicator is copied whenever the note has an intermediary, even when the
                    // mapping fails.
                    gr.LX_INDICADOR_INTERMEDIADOR = notaEntrada.LX_INDICADOR_INTERMEDIADOR;
                }

                #endregion

                // Failures in stock generation, linking or status update below are handled by the
                // catch at the end and not by the earlier one.
                try
                {
                    //tentamos gravar no estoque, caso dê erro jogamos no log a informação sobre o erro
                    var retorno = regraEstoque.GeraRomaneioToRomaneio(gr);

                    // Partial order-settlement failures are logged regardless of gravaLog and do
                    // not stop the process.
                    if (retorno?.OBS_LOG_ERRO?.Any() == true)
                        this.repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG
                        {
                            LNF_NOTA_FISCAL_ENTRADA = notaEntrada,
                            LOG = $"Falha na baixa de alguns pedidos: {String.Join(",", retorno.OBS_LOG_ERRO)}",
                            DATA_LOG = DateTime.Now
                        });

                    // Stays null when existing romaneios are reused. The confirmation catch then
                    // falls back to the first existing one.
                    LNF_NOTA_FISCAL_ENTRADA_ROMANEIO romaneio = null;
                    var romaneios = new List<LNF_NOTA_FISCAL_ENTRADA_ROMANEIO>();

                    // Looks up romaneios already recorded for this note's id.
                    var romaneiosSistemaNota = this.repositorioNotaFiscal.GetRomaneioEntrada((long)gr.EX_ID_NOTA_FISCAL_ENTRADA);
                    // A new administrative romaneio record is built from the stock result only
                    // when none exists for the note.
                    if (romaneiosSistemaNota == null || romaneiosSistemaNota.Count() == 0)
                    {
                        romaneio = new LNF_NOTA_FISCAL_ENTRADA_ROMANEIO
                        {
                            EX_ID_STK_ROMANEIO = retorno.ID_STK_ROMANEIO,
                            NUMERO_ROMANEIO = retorno.NUMERO_ROMANEIO,
                            COD_DEPOSITO = retorno.COD_DEPOSITO,
                            EX_ID_BELTARO = retorno.ID_BELTARO,
                            EX_ID_STK_DEPOSITO = retorno.ID_STK_DEPOSITO,
                            LX_STATUS_NF_ROMANEIO = Convert.ToByte(retorno.LX_STATUS_ROMANEIO),
                            LNF_NOTA_FISCAL_ENTRADA = notaEntrada,
                            INDICA_ROMANEIO_NAO_ATUALIZADO = false
                        };
                        // The list holds this single new romaneio and is then assigned to the
                        // note.
                        romaneios.Add(romaneio);
                        //vamos amarrar na nota os itens que tem o lnf_nota_entrada_romaneio para amarrar com o item devolvido pelo estoque
                        foreach (var item in notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
                        {
                            // Every romaneio row of the note is linked to the new romaneio,
                            // including rows without a SKU.
                            if (item.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA != null && item.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Count() > 0)
                            {
                                foreach (var romaneioNota in item.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA)
                                {
                                    // Matches by SKU and takes the first returned line, so two
                                    // rows with the same SKU get the same stock item id.
                                    var romaneioItem = retorno.GERA_ROMANEIO_RETORNO_ITEM_LISTA.FirstOrDefault(f => f.ID_SKU == romaneioNota.EX_ID_SKU);
                                    // The link to the romaneio is set before the null check, so
                                    // rows without a matching line still point to it.
                                    romaneioNota.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO = romaneio;
                                    if (romaneioItem == null)
                                        continue;
                                    // Records the stock item id, the returned id and, when
                                    // present, the order item id that stock reported.
                                    romaneioNota.EX_ID_STK_ROMANEIO_ITEM = romaneioItem.ID_STK_ROMANEIO_ITEM;
                                    romaneioNota.EX_ID_BELTARO_PEDIDO_ITEM = retorno.ID_BELTARO;
                                    romaneioNota.EX_ID_GALRALIO_PEDIDO_ITEM = romaneioItem.ID_GALRALIO_PEDIDO_ITEM != null ? (long?)romaneioItem.ID_GALRALIO_PEDIDO_ITEM : null;
                                }
                            }
                        }

                        // Replaces the note's romaneio list with the new one.
                        notaEntrada.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA = romaneios;
                    }
                    else
                    {
                        // The existing romaneios are reused as they are, and the stock result is
                        // not linked to items.
                        romaneios = romaneiosSistemaNota;
                        notaEntrada.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA = romaneios;
                    }

                    // The flag chooses between confirming receipt now and leaving the romaneio
                    // pending for goods.
                    if (confirmaEntradaEstoque)
                    {
                        try
                        {
                            // Confirms the note's first romaneio, which is either the new one or
                            // the first existing one.
                            new AtualizacaoNotaRomaneio().ConfirmarRomaneioRecebimentoEntrada(notaEntrada.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA.FirstOrDefault().EX_ID_STK_ROMANEIO, DateTime.Now);
                        }
                        catch (Exception e)
                        {
                            (romaneio ?? romaneios.First()).INDICA_ROMANEIO_NAO_ATUALIZADO = true;

                            // A failed confirmation flags the romaneio as not updated and is
                            // logged only when gravaLog is true. It is never rethrown, so the
                            // method still returns true.
                            if ((bool)gravaLog)
                            {
                                this.repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG
                                {
                                    LNF_NOTA_FISCAL_ENTRADA = notaEntrada,
                                    LOG = String.Concat("Falha na confirmação do Romaneio no Estoque: ", e.Message),
                                    DATA_LOG = DateTime.Now
                                });
                            }
                        }
                    }
                    else
                    {
                        // A separate Operacional context updates the stock romaneio status
                        // directly.
                        using (var repo = new Operacional.BM.BeltaroOperacional(new SecurityHelper().GetEnvironmentInfo((int)EAliasConexao.Operacional)))
                        {
                            //atribui ao romaneio o status de estoque pendente, aguardando a mercadoria
                            var romaneioOpl = repo.STK_ROMANEIO.Where(x => x.ID_STK_ROMANEIO == retorno.ID_STK_ROMANEIO).FirstOrDefault();
                            // When the romaneio is not found, no status is changed and the method
                            // still succeeds.
                            if (romaneioOpl != null)
                            {
                                // Sets the romaneio to pending stock. The returned object is
                                // updated to match, after the administrative record has already
                                // copied its earlier status.
                                romaneioOpl.LX_STATUS_ROMANEIO = (int)Convert.ToByte(Operacional.BM.Domains.LX_STATUS_ROMANEIO.EstoquePendente.Value);
                                retorno.LX_STATUS_ROMANEIO = (int)Convert.ToByte(Operacional.BM.Domains.LX_STATUS_ROMANEIO.EstoquePendente.Value);

                                // The document status becomes awaiting goods, and both changes are
                                // saved together.
                                romaneioOpl.LX_STATUS_DOCUMENTO = (int)Convert.ToByte(Operacional.BM.Domains.LX_STATUS_DOCUMENTO_ROMANEIO.AguardandoMercadoria.Value);
                                repo.SaveChanges();
                            }

                        }
                    }

                    // Success means the stock romaneio was generated. A failed confirmation does
                    // not change this result.
                    return true;
                }
                catch (Exception ex)
                {
                    // erroAoBaixarPedido is reset to false before this section and becomes true
                    // only when the message contains "Baixa do Pedido", so callers can check it
                    // after a failure.
                    if (ex.Message.ToString().Contains("Baixa do Pedido"))
                        this.erroAoBaixarPedido = true;

                    // As elsewhere, gravaLog decides between logging with false and throwing.
                    if ((bool)gravaLog)
                    {
                        this.repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG
                        {
                            LNF_NOTA_FISCAL_ENTRADA = notaEntrada,
                            LOG = String.Concat("Falha na geração do Romaneio no Estoque: ", ex.Message),
                            DATA_LOG = DateTime.Now
                        });

                        // The log keeps the underlying exception message for diagnosis.
                        return false;
                    }
                    else
                    {
                        // The new exception repeats the message text but does not carry the
                        // original exception.
                        throw new BusinessModelException(String.Concat("Falha na geração do Romaneio no Estoque: ", ex.Message.ToString()));
                    }
                }
            }

            // Reached when no item carries a SKU romaneio row. Nothing is generated, and true is
            // still returned.
            return true;
            #endregion
        }
    }
}

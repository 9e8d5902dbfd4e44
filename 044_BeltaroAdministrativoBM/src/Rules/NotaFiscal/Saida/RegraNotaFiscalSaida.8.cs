/*
 * Validates and fills in an imported outbound invoice in place before it is saved. For each item
 * without a fiscal id, it looks up a fiscal item through the class's cacheSku or
 * CacheSku.VerificaItemFiscal. It then copies the fiscal data onto the item and builds the item's
 * romaneio entries. These come either from the fiscal item's origin SKU or from a romaneio issued
 * between establishments of the same company. Lookup failures go to repositorioNotaFiscal's log
 * instead of being thrown, and found cache entries are added to lstItemFiscal. The method ends by
 * throwing if any item is still without a fiscal id.
 */
using Beltaro.Documento.BM;
using Beltaro.CadastroBase.BM;
using Beltaro.Financeiro.BM;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Adm.Configuracao.BM.Rules.ConsultaProduto;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Text;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Rules.Estoque;
using Beltaro.Operacional.BM.Rules.Produto;
using Beltaro.Operacional.BM.Contracts;
using Beltaro.Operacional.BM.Domains;
using Beltaro.Tools;
using Newtonsoft.Json;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida
{
    public partial class RegraNotaFiscalSaida : IDisposable
    {
        /// <summary>
        /// Returns the same instance it receives, with its items changed; notes of any other origin
        /// pass through untouched. Throws BusinessModelException when the branch has no UF or
        /// country, or when items remain without a fiscal id.
        /// </summary>
        public LNF_NOTA_FISCAL_SAIDA ValidaNotaFiscalSaida(LNF_NOTA_FISCAL_SAIDA notaSaida, string versao)
        {
            // Only notes imported via order or via XML are processed; LX_ORIGEM_NF is stored as a
            // byte, hence the conversions.
            if (notaSaida.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.ImportadoViaPedidoNF.Value) ||
                notaSaida.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.ImportadoXML.Value))
            {
                #region inicialização

                // These flags are set inside the item loop and never reset, so once
                // limpaRelacaoItemRomaneio turns true for one item it stays true for the items
                // after it.
                bool limpaRelacaoItemFiscal = false;
                bool limpaRelacaoItemRomaneio = false;
                bool inserirItemFiscal = false;
                List<PRD_ITEM_FISCAL_CACHE> lstItemFiscalAdicionar = null;

                #endregion
                PRD_ITEM_FISCAL_AUX itemFiscalAuxiliar = null;
                // With no issuing party the whole item pass is skipped, but the final check below
                // still runs and throws for items lacking a fiscal id.
                if (notaSaida.ID_PFJ_EMISSOR.IsNullOrEmpty())
                    limpaRelacaoItemFiscal = true;
                else
                {
                    // The UF and country checks apply only when the branch and its party are
                    // loaded; otherwise they are skipped without error.
                    if (notaSaida.TBC_FILIAL != null && notaSaida.TBC_FILIAL.TBC_PFJ != null)
                    {
                        if (notaSaida.TBC_FILIAL.TBC_PFJ.ID_UF.IsNullOrEmpty())
                            throw new BusinessModelException("A Filial não possui UF informada.");
                        if (notaSaida.TBC_FILIAL.TBC_PFJ.ID_PAIS.IsNullOrEmpty())
                            throw new BusinessModelException("A Filial não possui País informado.");
                    }
                    List<STK_ROMANEIO_ITEM> lstRomaneioItemOrigem = null;
                    var ENotaTransf = ENotaTransferencia(notaSaida);
                    // The first eight digits of a CNPJ are its company root, so this matches notes
                    // between establishments of one company, e.g. 12345678000199 and
                    // 12345678000270. Both documents must be non-empty.
                    if (!string.IsNullOrEmpty(notaSaida.EMISSOR.CNPJ_CPF) && !string.IsNullOrEmpty(notaSaida.DESTINATARIO.CNPJ_CPF) && notaSaida.EMISSOR.CNPJ_CPF.Left(8) == notaSaida.DESTINATARIO.CNPJ_CPF.Left(8))
                    {
                        var operacional = new BeltaroOperacional();
                        // Looks for a romaneio whose branch is the issuer and whose note-list
                        // party is the recipient. It must also have emission type 1 and the same
                        // note number and series; only the first match is used.
                        var romaneioRetorno = operacional.STK_ROMANEIO.Where(f =>
                            f.TBC_FILIAL != null && f.TBC_FILIAL.TBC_PFJ != null && f.TBC_FILIAL.TBC_PFJ.CNPJ_CPF == notaSaida.EMISSOR.CNPJ_CPF &&
                            f.STK_ROMANEIO_NF_LISTA.TBC_PFJ != null && f.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF == notaSaida.DESTINATARIO.CNPJ_CPF &&
                            f.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO == 1 &&
                            f.STK_ROMANEIO_NF_LISTA.NF_NUMERO == notaSaida.NF_NUMERO && f.STK_ROMANEIO_NF_LISTA.NF_SERIE == notaSaida.NF_SERIE).FirstOrDefault();
                        if (romaneioRetorno != null)
                            lstRomaneioItemOrigem = romaneioRetorno.STK_ROMANEIO_ITEM_LISTA.ToList(); //Pode ser Null
                    }

                    #region Nota Fiscal de Saida
                    foreach (var itemNotaSaida in notaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA)
                    {
                        // Sets the back-reference so each item points to this note.
                        itemNotaSaida.LNF_NOTA_FISCAL_SAIDA = notaSaida;

                        // Reset for every item so a fiscal item found for an earlier item is never
                        // carried over.
                        itemFiscalAuxiliar = null;
                        PRD_ITEM_FISCAL_CACHE pRD_ITEM_FISCAL_CACHE = null;

                        //1 - VALIDA O ITEM FISCAL
                        if (!(itemNotaSaida.ID_ITEM_FISCAL.HasValue ||
                        itemNotaSaida.EX_ID_ITEM_FISCAL.HasValue) && pRD_ITEM_FISCAL_CACHE == null)
                        {
                            // The lookup runs only for items carrying neither ID_ITEM_FISCAL nor
                            // EX_ID_ITEM_FISCAL. It searches by code, GTIN and issuer document,
                            // using cacheSku when one is set.
                            try
                            {
                                if (cacheSku != null)
                                    pRD_ITEM_FISCAL_CACHE = cacheSku.GetItemFiscal(itemNotaSaida.COD_ITEM_FISCAL,
                                        itemNotaSaida.GTIN, notaSaida.EMISSOR.CNPJ_CPF);
                                else
                                    pRD_ITEM_FISCAL_CACHE = CacheSku.VerificaItemFiscal(repositorioNotaFiscal.GetContexto(),
                                        itemNotaSaida.COD_ITEM_FISCAL, itemNotaSaida.GTIN,
                                        notaSaida.EMISSOR.CNPJ_CPF, null, null);

                                // Found entries are appended to lstItemFiscal, which this method
                                // adds to but never clears.
                                if (pRD_ITEM_FISCAL_CACHE != null)
                                    lstItemFiscal.Add(pRD_ITEM_FISCAL_CACHE);

                            }
                            catch (Exception ex)
                            {
                                // A failed lookup is logged against the item and the note with the
                                // exception message and current time. The item then stays without
                                // an id, so it ends up in the error thrown at the end.
                                repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG
                                {
                                    LNF_NOTA_FISCAL_ITEM_SAIDA = itemNotaSaida,
                                    LNF_NOTA_FISCAL_SAIDA = notaSaida,
                                    LOG = ex.Message,
                                    DATA_LOG = DateTime.Now
                                });
                                itemFiscalAuxiliar = null;
                            }
                        }

                        if (pRD_ITEM_FISCAL_CACHE != null)
                        {
                            itemFiscalAuxiliar = pRD_ITEM_FISCAL_CACHE.PRD_ITEM_FISCAL_AUX;

                            // When the fiscal item names an origin SKU, the item's romaneio list
                            // is replaced by a single entry for that SKU. The entry has id -1 and
                            // the full item quantity, so the list's quantity total equals the item
                            // quantity.
                            if (pRD_ITEM_FISCAL_CACHE.PRD_ITEM_FISCAL_AUX != null && pRD_ITEM_FISCAL_CACHE.PRD_ITEM_FISCAL_AUX.EX_ID_SKU_ORIGEM != null)
                            {
                                var itemSaidaRomaneio = new LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO()
                                {
                                    ID_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO = -1,
                                    ID_NOTA_FISCAL_SAIDA_ROMANEIO = null,
                                    LNF_NOTA_FISCAL_ITEM_SAIDA = itemNotaSaida,
                                    EX_ID_STK_ROMANEIO_ITEM = null,
                                    EX_ID_SKU = pRD_ITEM_FISCAL_CACHE.PRD_ITEM_FISCAL_AUX.EX_ID_SKU_ORIGEM,
                                    QTDE_ITEM = itemNotaSaida.QTDE_ITEM
                                };

                                itemNotaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA = new List<LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO>();
                                itemNotaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Add(itemSaidaRomaneio);
                            }
                        }

                        // Matching against the origin romaneio is tried only when three conditions
                        // hold. The item must already have EX_ID_ITEM_FISCAL at this point, since
                        // this pass sets it further down. It must still have no romaneio entries.
                        // And the same-company search must have found romaneio items.
                        if (itemNotaSaida.EX_ID_ITEM_FISCAL != null && (itemNotaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA == null || !itemNotaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Any()) &&
                            (lstRomaneioItemOrigem != null && lstRomaneioItemOrigem.Any()))
                        {
                            // An item that already had its fiscal id skipped the lookup above, so its
                            // auxiliary record is read here by that id.
                            var itemFiscalAuxRomaneio = itemFiscalAuxiliar ?? VerificacaoItemFiscal.VerificaItemFiscalPorIDItemFiscal(itemNotaSaida.EX_ID_ITEM_FISCAL.Value);
                            // A null auxiliary record or SKU list leaves no candidate SKUs, making
                            // the filtered list below empty.
                            var idsSkus = itemFiscalAuxRomaneio != null ? itemFiscalAuxRomaneio.SKU_LISTA : null;

                            var lstRomaneioItemRetorno = lstRomaneioItemOrigem.Where(f => idsSkus != null && idsSkus.Contains(f.ID_SKU)).ToList();

                            //FAZ O SEGUINTE PARA VALIDAR, CASO FORÇADO SE VALOR E QUANTIDADE FOR A MESMA
                            if (itemNotaSaida.QTDE_ITEM == lstRomaneioItemRetorno.Sum(f => f.QTDE_ROMANEIO_ITEM) && itemNotaSaida.VALOR_ITEM_ORIGINAL == lstRomaneioItemRetorno.Sum(f => (f.VALOR_ROMANEIO_ITEM ?? 0) - (f.VALOR_DESCONTO_ITEM ?? 0) + (f.VALOR_ACRESCIMO_ITEM ?? 0)))
                            {
                                itemNotaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA = new List<LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO>();
                                // Entries get distinct negative ids -1, -2, ... in list order.
                                // There is one entry per matched romaneio item, carrying that
                                // item's SKU and quantity.
                                var i = 0;
                                foreach (var romaneioItemRetorno in lstRomaneioItemRetorno)
                                {
                                    i--;
                                    itemNotaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Add(new LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO()
                                    {
                                        ID_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO = i,
                                        ID_NOTA_FISCAL_SAIDA_ROMANEIO = null,
                                        LNF_NOTA_FISCAL_ITEM_SAIDA = itemNotaSaida,
                                        EX_ID_STK_ROMANEIO_ITEM = null,
                                        EX_ID_SKU = romaneioItemRetorno.ID_SKU,
                                        QTDE_ITEM = romaneioItemRetorno.QTDE_ROMANEIO_ITEM,
                                    });
                                }
                            }
                        }

                        //as validações realizadas depois de um certo ponto vão representar alterações nas relações da nota de origem e produto
                        if (itemFiscalAuxiliar != null)
                        {
                            // Productive fiscal items are written to EX_ID_ITEM_FISCAL and any
                            // other type to ID_ITEM_FISCAL. That single id is enough to keep the
                            // item out of the final error list.
                            if (itemFiscalAuxiliar.LX_TIPO_ITEM_FISCAL == Convert.ToByte(LX_TIPO_ITEM_FISCAL.Produtivo.Value))
                                itemNotaSaida.EX_ID_ITEM_FISCAL = itemFiscalAuxiliar.ID_ITEM_FISCAL;
                            else
                                itemNotaSaida.ID_ITEM_FISCAL = itemFiscalAuxiliar.ID_ITEM_FISCAL;
                            itemNotaSaida.COD_ITEM_FISCAL = itemFiscalAuxiliar.COD_ITEM_FISCAL;
                            itemNotaSaida.DESC_ITEM_FISCAL = itemFiscalAuxiliar.DESC_ITEM_FISCAL;

                            // A classification already on the item is kept. Service
                            // classification, purpose and goods origin are always taken from the
                            // fiscal item.
                            if (itemNotaSaida.ID_CLASSIF_FISCAL == null)
                                itemNotaSaida.ID_CLASSIF_FISCAL = itemFiscalAuxiliar.ID_CLASSIF_FISCAL;
                            itemNotaSaida.ID_CLASSIF_FISCAL_SERVICO_MUN = itemFiscalAuxiliar.ID_CLASSIF_FISCAL_SERVICO;
                            itemNotaSaida.ID_FINALIDADE_ITEM = itemFiscalAuxiliar.ID_FINALIDADE;
                            //FINALIDADE DO ITEM FISCAL
                            itemNotaSaida.ID_ORIGEM_MERCADORIA = itemFiscalAuxiliar.ID_ORIGEM_MERCADORIA;
                            //ORIGEM DA MERCADORIA
                            if (itemFiscalAuxiliar.ID_UNIDADE_MEDIDA_FRANQUEADO != null && itemFiscalAuxiliar.ID_UNIDADE_MEDIDA_FRANQUEADO > 0)
                                itemNotaSaida.ID_UNIDADE_MEDIDA = itemFiscalAuxiliar.ID_UNIDADE_MEDIDA_FRANQUEADO.Value;
                        }
                        else
                        {
                            // Flags items left with no fiscal item and no id of either kind.
                            if (!itemNotaSaida.ID_ITEM_FISCAL.HasValue && !itemNotaSaida.EX_ID_ITEM_FISCAL.HasValue)
                                limpaRelacaoItemFiscal = true;
                        }

                        if (itemNotaSaida.EX_ID_ITEM_FISCAL != null)
                        {
                            // The romaneio relation is flagged when the item has no romaneio
                            // entries or their quantities do not add up to the item quantity, e.g.
                            // entries of 2 and 2 against an item of 5.
                            if (!(itemNotaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA != null &&
                                  itemNotaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Any() &&
                                  (itemNotaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Sum(f => f.QTDE_ITEM) ==
                                   itemNotaSaida.QTDE_ITEM)))
                                limpaRelacaoItemRomaneio = true;

                            // Product data is updated only when three conditions hold: no romaneio
                            // mismatch has been flagged so far in this note, inserirItemFiscal is
                            // true, and ENotaTransferencia returned false for this note.
                            if (!limpaRelacaoItemRomaneio && inserirItemFiscal && !ENotaTransf)
                                //22-06-2019 desconsidera uma nota de transferencia
                            {
                                foreach (var itemRomaneio in itemNotaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA)
                                {
                                    var ruleProduto = new RegraProduto();
                                    // Updates need both a description and a classification. The
                                    // fiscal item's classification is refreshed from the note item
                                    // once per romaneio entry, not once per item.
                                    if (!string.IsNullOrEmpty(itemNotaSaida.DESC_ITEM_FISCAL) &&
                                        itemNotaSaida.ID_CLASSIF_FISCAL != null)
                                    {
                                        if (itemNotaSaida.EX_ID_ITEM_FISCAL != null)
                                        {
                                            var itemFiscal = new RegraItemFiscal();
                                            var itemFiscalRetorno =
                                                itemFiscal.BuscaItemFiscalByID(itemNotaSaida.EX_ID_ITEM_FISCAL.Value);
                                            if (itemFiscalRetorno != null)
                                            {
                                                itemFiscalRetorno.ID_CLASSIF_FISCAL = itemNotaSaida.ID_CLASSIF_FISCAL;
                                                itemFiscal.AtualizaItemFiscal(itemFiscalRetorno);
                                            }
                                        }

                                        // Each romaneio entry's SKU gets the item's description
                                        // and classification in its product record.
                                        ruleProduto.AtualizaCadastroProduto((int)itemRomaneio.EX_ID_SKU,
                                            itemNotaSaida.DESC_ITEM_FISCAL, (int)itemNotaSaida.ID_CLASSIF_FISCAL);
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }

                //validações para não salvar a nota!!
                var strItemFiscais = new StringBuilder();
                // Collects the code of every item left with neither fiscal id. For example, codes
                // A1 and B2 give " A1, B2," in the message, trailing comma included.
                foreach (var item in notaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA)
                {
                    if (item.EX_ID_ITEM_FISCAL == null && item.ID_ITEM_FISCAL == null)
                        strItemFiscais.Append(string.Format(" {0},", item.COD_ITEM_FISCAL));
                }
                if (!string.IsNullOrEmpty(strItemFiscais.ToString()))
                    throw new BusinessModelException(string.Format("O cadastro do(s) produto(s) {0} não foi encontrado.",
                        strItemFiscais.ToString()));
            }
            // Returned as the same object that was passed in, now carrying the filled-in items.
            return notaSaida;
        }
    }
}

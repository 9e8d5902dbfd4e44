/*
 * Turns the items of a PedidoNF into a list of LNF_NOTA_FISCAL_ITEM_ENTRADA entries. For each
 * source item it resolves a PRD_ITEM_FISCAL_AUX, then either creates a new entry or adds the item
 * into an earlier one. New entries get negative ids counting down from -1 and sequence numbers
 * counting up from 1. Each source item's ID_PedidoNFItem, and the ids on its tax, related and
 * romaneio children, are rewritten to the id of the entry it lands in. Romaneio,
 * import-declaration and tax lists are then built by other methods of the class, and a
 * BusinessModelException is thrown when there are no items or a fiscal item cannot be found.
 */
using Beltaro.Adm.Configuracao.BM.Rules.ConsultaProduto;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    /// <summary>
    /// Classe de Regra da Nota Fiscal de ENTRADA
    /// </summary>
    public partial class RegraNotaFiscalEntrada
    {
        #region [Métodos Privados]

        /// <summary>
        /// Cria os itens da Nota Fiscal de Entrada a partir dos itens da Nota Fiscal.
        /// </summary>
        private ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA> CriaItensNFEntrada(PedidoNF nf, TBC_PFJ emissor, TBC_PFJ destinatario)
        {
            // The result list and both counters are shared by every pass of the loop, so merge
            // searches and sequence checks see all entries built so far.
            ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA> itensNFE = new List<LNF_NOTA_FISCAL_ITEM_ENTRADA>();
            // Decremented before each new entry, so the first new entry gets -1, the second -2,
            // and so on.
            long sequenciaId = 0;
            int sequenciaItem = 0;
            // A null or empty item list skips the loop and reaches the exception at the end.
            if (nf.PedidoNFItem_LISTA != null && nf.PedidoNFItem_LISTA.Count() > 0)
            {

                foreach (PedidoNFItem item in nf.PedidoNFItem_LISTA)
                {
                    PRD_ITEM_FISCAL_AUX itemFiscal = null;

                    // When a source SKU is present, the fiscal item is resolved by Beltaro id, SKU
                    // and code. A missing Beltaro id is first filled on the source item from the
                    // current user through the "connBeltaroOperacional" connection.
                    if (!item.EX_ID_SKU_ORIGEM.IsNullOrEmpty())
                    {
                        if (item.EX_ID_BELTARO_ORIGEM.IsNullOrEmpty())
                            item.EX_ID_BELTARO_ORIGEM = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");

                        itemFiscal = RegraNotaFiscal.ResolveItemFiscalPorIDSKU(repositorioNotaFiscal, (int)item.EX_ID_BELTARO_ORIGEM, (int)item.EX_ID_SKU_ORIGEM, item.COD_ITEM_FISCAL);
                    }
                    else if (!item.COD_ITEM_FISCAL.IsNullOrEmpty())
                    {
                        // For PDV-generated invoices the lookup is by code alone, and the origin
                        // Beltaro id and SKU found are copied back onto the source item.
                        if (nf.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.GeradoViaPDV.Value))
                        {
                            itemFiscal = RegraNotaFiscal.ResolveItemFiscalPorIDSKU(repositorioNotaFiscal, null, null, item.COD_ITEM_FISCAL);
                            item.EX_ID_BELTARO_ORIGEM = itemFiscal.EX_ID_BELTARO_ORIGEM;
                            item.EX_ID_SKU_ORIGEM = itemFiscal.EX_ID_SKU_ORIGEM;
                        }
                        else
                        {
                            // Other origins without a SKU resolve the fiscal item by code only.
                            itemFiscal = RegraNotaFiscal.ResolveItemFiscalPorCodigoItemFiscal(repositorioNotaFiscal, item.COD_ITEM_FISCAL);
                        }

                    }


                    // Also reached when the item has neither a SKU nor a code, since itemFiscal
                    // then stays null.
                    if (itemFiscal == null)
                        throw new BusinessModelException("Não foi possível encontrar o Item Fiscal.");

                    LNF_NOTA_FISCAL_ITEM_ENTRADA notaitem = null;

                    // PDV lines never merge: each one gets its own entry with fresh id and
                    // sequence.
                    if (nf.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.GeradoViaPDV.Value))
                    {
                        sequenciaId--;
                        sequenciaItem++;
                    }
                    else
                    {
                        // Produtivo entries are keyed on EX_ID_ITEM_FISCAL, matching how the id is
                        // stored further down.
                        if (itemFiscal.LX_TIPO_ITEM_FISCAL == Convert.ToByte(LX_TIPO_ITEM_FISCAL.Produtivo.Value))
                        {
                            // For ImportadoViaPedidoNF the price search runs only when no entry
                            // for this fiscal item exists yet, so it can find nothing. When one
                            // does exist, the else branch forces a new line. Imported produtivo
                            // lines therefore never merge; only other origins merge on matching
                            // price.
                            if ((nf.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.ImportadoViaPedidoNF.Value) && !itensNFE.Any(f => f.EX_ID_ITEM_FISCAL == itemFiscal.ID_ITEM_FISCAL)) || nf.LX_ORIGEM_NF != Convert.ToByte(LX_ORIGEM_NF.ImportadoViaPedidoNF.Value))
                            {
                                // A produtivo line merges into an earlier line with the same
                                // EX_ID_ITEM_FISCAL when the plain unit values match or the net unit
                                // values (value plus surcharge less discount, over the quantity)
                                // match. A zero QTDE_ITEM on either side takes part in the division.
                                notaitem = itensNFE.FirstOrDefault(f => f.EX_ID_ITEM_FISCAL == itemFiscal.ID_ITEM_FISCAL && ((f.VALOR_ITEM ?? 0) / f.QTDE_ITEM == (item.VALOR_ITEM ?? 0) / item.QTDE_ITEM || ((f.VALOR_ITEM ?? 0) + (f.VALOR_ACRESCIMO_ITEM ?? 0) - (f.VALOR_DESCONTO_ITEM ?? 0)) / f.QTDE_ITEM == ((item.VALOR_ITEM ?? 0) + (item.VALOR_ACRESCIMO_ITEM ?? 0) - (item.VALOR_DESCONTO_ITEM ?? 0)) / item.QTDE_ITEM));

                                if (notaitem == null)
                                {
                                    sequenciaId--;
                                    sequenciaItem++;
                                }
                            }
                            else
                            {
                                // Imported produtivo item already present: a separate line is
                                // created with its own id and sequence.
                                sequenciaId--;
                                sequenciaItem++;
                            }
                        }
                        else
                        {
                            // Non-produtivo items merge on ID_ITEM_FISCAL alone, with no price
                            // check. A new line takes a new id and sequence number.
                            notaitem = itensNFE.FirstOrDefault(f => f.ID_ITEM_FISCAL == itemFiscal.ID_ITEM_FISCAL);

                            if (notaitem == null)
                            {
                                sequenciaId--;
                                sequenciaItem++;
                            }
                        }

                    }

                    // A new entry takes the current negative id; sequenciaItem may move on once
                    // more below if taken.
                    if (notaitem == null)
                    {
                        item.ID_PedidoNFItem = sequenciaId;

                        // Moves the sequence number on when it is already taken.
                        if (itensNFE.Where(w => w.ITEM_SEQUENCIA == sequenciaItem).Count() > 0)
                            sequenciaItem++;

                    }
                    else
                    {
                        // A merged source item points at the shared entry's id, so its children
                        // below are linked to that entry.
                        item.ID_PedidoNFItem = notaitem.ID_NOTA_FISCAL_ITEM_ENTRADA;
                    }

                    // Tax children follow the source item's rewritten id.
                    if (item.PedidoNFItemImposto_LISTA != null && item.PedidoNFItemImposto_LISTA.Count > 0)
                    {
                        foreach (var importacao in item.PedidoNFItemImposto_LISTA)
                            importacao.ID_PedidoNFItem = item.ID_PedidoNFItem;
                    }

                    // Related-item children follow the source item's rewritten id.
                    if (item.PedidoNFItemRelacionado_LISTA != null && item.PedidoNFItemRelacionado_LISTA.Count > 0)
                    {
                        foreach (var itemRelacionado in item.PedidoNFItemRelacionado_LISTA)
                            itemRelacionado.ID_PedidoNFItem = item.ID_PedidoNFItem;
                    }

                    // For each romaneio child, invoice-level romaneio items still holding the
                    // child's old id are rewritten first, and only then the child itself. Swapping
                    // the order would lose the match. Example: old id 57 becomes -3 in both
                    // places.
                    if (item.PedidoNFItemRomaneio_LISTA != null && item.PedidoNFItemRomaneio_LISTA.Count > 0)
                    {
                        foreach (var itemRomaneio in item.PedidoNFItemRomaneio_LISTA)
                        {
                            foreach (var pnfRom in nf.PedidoNFRomaneio_LISTA)
                            {
                                foreach (var pnfItemRom in pnfRom.PedidoNFItemRomaneio_LISTA)
                                {
                                    if (pnfItemRom.ID_PedidoNFItem == itemRomaneio.ID_PedidoNFItem)
                                        pnfItemRom.ID_PedidoNFItem = item.ID_PedidoNFItem;
                                }
                            }

                            itemRomaneio.ID_PedidoNFItem = item.ID_PedidoNFItem;
                        }
                    }

                    // New entry values come from the source item, except code, description, GTIN,
                    // unit, and CEST, which come from the fiscal item. VALOR_ITEM_ORIGINAL starts
                    // as VALOR_ITEM or 0. NUMERO_SERIE prefers the vehicle serial, then a
                    // non-empty item serial, else null. INDICA_PRODUCAO_ESCALA_RELEVANTE is true
                    // when the source value is null.
                    if (notaitem == null)
                    {
                        //NOVA NOTA 
                        notaitem = new LNF_NOTA_FISCAL_ITEM_ENTRADA()
                        {
                            ID_NOTA_FISCAL_ITEM_ENTRADA = item.ID_PedidoNFItem,
                            ITEM_SEQUENCIA = sequenciaItem,
                            COD_ITEM_FISCAL = itemFiscal.COD_ITEM_FISCAL,
                            DESC_ITEM_FISCAL = itemFiscal.DESC_ITEM_FISCAL,
                            GTIN = itemFiscal.CODIGO_BARRA_GTIN,
                            ID_FINALIDADE_ITEM = (short)item.ID_FINALIDADE_ITEM,
                            INDICA_CONSUMO_FINAL = item.INDICA_CONSUMO_FINAL,
                            ID_OPERACAO_FINALIDADE = (int)item.ID_OPERACAO_FINALIDADE,
                            ID_ORIGEM_MERCADORIA = (byte)item.ID_ORIGEM_MERCADORIA,
                            ID_CLASSIF_FISCAL_SERVICO_MUN = item.ID_CLASSIFICACAO_SERVICO,
                            INDICA_FINANCEIRO = item.INDICA_FINANCEIRO,
                            INDICA_TOTAL_NF = item.INDICA_TOTAL_NF,
                            ID_CLASSIF_FISCAL = item.ID_CLASSIF_FISCAL,
                            ID_UNIDADE_MEDIDA = itemFiscal.ID_UNIDADE_MEDIDA_FRANQUEADO,
                            CFOP_SAIDA_RECEBIMENTO = item.COD_CFOP_SAIDA_RECEBIMENTO,
                            NUMERO_PEDIDO = item.NUMERO_PEDIDO,
                            NUMERO_PEDIDO_ITEM = item.NUMERO_PEDIDO_ITEM,
                            QTDE_ITEM = item.QTDE_ITEM,
                            OBS_NOTA_FISCAL_ITEM = item.OBS_NOTA_FISCAL_ITEM,
                            VALOR_ACRESCIMO_ITEM = item.VALOR_ACRESCIMO_ITEM,
                            VALOR_DESCONTO_ITEM = item.VALOR_DESCONTO_ITEM,
                            VALOR_ITEM = item.VALOR_ITEM,
                            VALOR_ITEM_ORIGINAL = item.VALOR_ITEM ?? 0,
                            VALOR_IMPOSTO_AGREGADO = item.VALOR_IMPOSTO_AGREGADO,
                            PESO_BRUTO = item.PESO_BRUTO,
                            PESO_LIQUIDO = item.PESO_LIQUIDO,
                            NUMERO_SERIE = item.PedidoNFItemVeiculoNovo_LISTA != null ? item.PedidoNFItemVeiculoNovo_LISTA.NumeroSerie : (!string.IsNullOrEmpty(item.NUMERO_SERIE) ? item.NUMERO_SERIE : null),
                            ID_CEST = itemFiscal.ID_CEST,
                            INDICA_PRODUCAO_ESCALA_RELEVANTE = item.INDICA_PRODUCAO_ESCALA_RELEVANTE == null || (bool)item.INDICA_PRODUCAO_ESCALA_RELEVANTE,
                        };

                        // Only an explicit false copies manufacturer CNPJ and benefit code; null
                        // is treated as relevant and copies neither.
                        if (item.INDICA_PRODUCAO_ESCALA_RELEVANTE == false)
                        {
                            notaitem.CNPJ_FABRICANTE = item.CNPJ_FABRICANTE;
                            notaitem.CODIGO_BENEFICIO_FISCAL_UF = item.CODIGO_BENEFICIO_FISCAL_UF;
                        }


                        // Produtivo items store the fiscal id in EX_ID_ITEM_FISCAL and others in
                        // ID_ITEM_FISCAL. These are the fields the two merge searches above look
                        // up.
                        if (itemFiscal.LX_TIPO_ITEM_FISCAL == Convert.ToByte(LX_TIPO_ITEM_FISCAL.Produtivo.Value))
                            notaitem.EX_ID_ITEM_FISCAL = itemFiscal.ID_ITEM_FISCAL;
                        else
                            notaitem.ID_ITEM_FISCAL = itemFiscal.ID_ITEM_FISCAL;

                        // Traceability records are built by RegraNotaFiscal.CriaRastroItemNF and
                        // then pointed at this entry's id.
                        if (item.PedidoNFItemRastro_LISTA != null && item.PedidoNFItemRastro_LISTA.Count() > 0)
                        {
                            notaitem.LNF_NOTA_FISCAL_ITEM_RASTRO_LISTA = RegraNotaFiscal.CriaRastroItemNF(item);

                            notaitem.LNF_NOTA_FISCAL_ITEM_RASTRO_LISTA.Foreach(f => f.ID_NOTA_FISCAL_ITEM_ENTRADA = notaitem.ID_NOTA_FISCAL_ITEM_ENTRADA);
                        }

                        // The vehicle details of the source item are copied field by field into
                        // one vehicle record on the entry.
                        if (item.PedidoNFItemVeiculoNovo_LISTA != null)
                        {
                            var vei = new LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO()
                            {
                                ANO_FABRICACAO = item.PedidoNFItemVeiculoNovo_LISTA.AnoFabricacao,
                                ANO_MODELO = item.PedidoNFItemVeiculoNovo_LISTA.AnoModelo,
                                CAPACIDADE_LOTACAO = item.PedidoNFItemVeiculoNovo_LISTA.CapacidadeLotacao,
                                CAPACIDADE_TRACAO = item.PedidoNFItemVeiculoNovo_LISTA.CapacidadeTracao,
                                CHASSI = item.PedidoNFItemVeiculoNovo_LISTA.Chassi,
                                CILINDRADAS = item.PedidoNFItemVeiculoNovo_LISTA.Cilindradas,
                                COD_COR_DENATRAN = item.PedidoNFItemVeiculoNovo_LISTA.CodCorDenatran,
                                COD_MARCA_MODELO = item.PedidoNFItemVeiculoNovo_LISTA.CodMarcaModelo,
                                CONDICAO_CHASSI = item.PedidoNFItemVeiculoNovo_LISTA.CondicaoChassi,
                                CONDICAO_VEICULO = item.PedidoNFItemVeiculoNovo_LISTA.CondicaoVeiculo,
                                COR = item.PedidoNFItemVeiculoNovo_LISTA.Cor,
                                DESC_COR = item.PedidoNFItemVeiculoNovo_LISTA.DescCor,
                                DISTANCIA_EIXOS = item.PedidoNFItemVeiculoNovo_LISTA.DistanciaEixos,
                                ESPECIE_VEICULO = item.PedidoNFItemVeiculoNovo_LISTA.EspecieVeiculo,
                                NUMERO_MOTOR = item.PedidoNFItemVeiculoNovo_LISTA.NumeroMotor,
                                PESO_BRUTO_TON = item.PedidoNFItemVeiculoNovo_LISTA.PesoBrutoTon,
                                PESO_LIQUIDO_TON = item.PedidoNFItemVeiculoNovo_LISTA.PesoLiquidoTon,
                                POTENCIA = item.PedidoNFItemVeiculoNovo_LISTA.Potencia,
                                TIPO_COMBUSTIVEL = item.PedidoNFItemVeiculoNovo_LISTA.TipoCombustivel,
                                TIPO_OPERACAO = item.PedidoNFItemVeiculoNovo_LISTA.TipoOperacao,
                                TIPO_PINTURA = item.PedidoNFItemVeiculoNovo_LISTA.TipoPintura,
                                TIPO_RESTRICAO = item.PedidoNFItemVeiculoNovo_LISTA.TipoRestricao,
                                TIPO_VEICULO = item.PedidoNFItemVeiculoNovo_LISTA.TipoVeiculo,
                                NUMERO_SERIE_CHASSI = item.PedidoNFItemVeiculoNovo_LISTA.NumeroSerie,
                            };

                            notaitem.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA = vei;
                        }

                        // Only new entries are added; merged ones are already in the list.
                        itensNFE.Add(notaitem);
                    }
                    else
                    {
                        // Merging sums quantity, values and weights, with nulls counted as 0, so
                        // summed fields end up non-null. Example: qty 2, value 20 merged with qty
                        // 3, value 30 gives qty 5, value 50, keeping unit value 10.
                        notaitem.QTDE_ITEM = notaitem.QTDE_ITEM + item.QTDE_ITEM;
                        notaitem.VALOR_ACRESCIMO_ITEM = (notaitem.VALOR_ACRESCIMO_ITEM ?? 0) + (item.VALOR_ACRESCIMO_ITEM ?? 0);
                        notaitem.VALOR_DESCONTO_ITEM = (notaitem.VALOR_DESCONTO_ITEM ?? 0) + (item.VALOR_DESCONTO_ITEM ?? 0);
                        notaitem.VALOR_ITEM = (notaitem.VALOR_ITEM ?? 0) + (item.VALOR_ITEM ?? 0);
                        notaitem.VALOR_ITEM_ORIGINAL = notaitem.VALOR_ITEM_ORIGINAL + (item.VALOR_ITEM ?? 0);
                        notaitem.VALOR_IMPOSTO_AGREGADO = (notaitem.VALOR_IMPOSTO_AGREGADO ?? 0) + (item.VALOR_IMPOSTO_AGREGADO ?? 0);
                        notaitem.PESO_BRUTO = (notaitem.PESO_BRUTO ?? 0) + (item.PESO_BRUTO ?? 0);
                        notaitem.PESO_LIQUIDO = (notaitem.PESO_LIQUIDO ?? 0) + (item.PESO_LIQUIDO ?? 0);
                    }

                    // Runs for new and merged entries alike and reassigns the romaneio list on
                    // every pass. For a merged entry, the list left is the one returned by the
                    // last call.
                    notaitem.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA = CriaItensRomaneioEntrada(item, notaitem, itemFiscal, nf.PedidoNFRomaneio_LISTA);

                    // The import-declaration link is built only when the source item carries
                    // ID_DI_ADICAO_ITEM.
                    if (item.ID_DI_ADICAO_ITEM != null)
                        notaitem.LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM_LISTA = VinculaItemComDeclaracaoDeImportacaoExistente(notaitem, item, emissor, destinatario);

                    // Tax entries are copied only for ImportadoViaPedidoNF invoices whose item has
                    // taxes, and the result replaces the entry's list on each pass.
                    if (item.PedidoNFItemImposto_LISTA != null && item.PedidoNFItemImposto_LISTA.Count > 0 && nf.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.ImportadoViaPedidoNF.Value))
                        notaitem.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA = CriaItensItemImpostoEntrada(item.PedidoNFItemImposto_LISTA.ToList(), notaitem);
                }
            }
            else
            {
                throw new BusinessModelException("Não existem itens no pedido!");
            }

            // Besides the returned list, the source items and their children have been changed in
            // place with the new ids.
            return itensNFE;
        }

        #endregion [Métodos Privados]
    }
}

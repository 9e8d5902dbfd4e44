/*
 * Turns the items of an order into output invoice items. For each order item it resolves the
 * fiscal item, then either creates a new invoice item or folds the order item into one already
 * built, and rewrites order-side ids so related, romaneio and tax records point at that invoice
 * item. New invoice items get temporary negative ids (-1, -2, ...) and a running sequence number,
 * both kept as locals across the loop. Three thin members pass through to the invoice repository:
 * adding an invoice, and looking up a legal entity by CNPJ or a municipality by IBGE code.
 */
using Beltaro.Documento.BM;
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Adm.Configuracao.BM.Rules.ConsultaProduto;
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Administrativo.BM;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida
{
    public partial class RegraNotaFiscalSaida : IDisposable
    {
		/// <summary>
		/// Walks the order items in list order, and the result depends on that order because later
		/// items may merge into earlier ones. Throws BusinessModelException when the order has no
		/// items or when an item's fiscal item can't be resolved.
		/// </summary>
		private ICollection<LNF_NOTA_FISCAL_ITEM_SAIDA> CriaItensNFSaida(PedidoNF pedidoNFSaida) {
			ICollection<LNF_NOTA_FISCAL_ITEM_SAIDA> notaItemsCol = new List<LNF_NOTA_FISCAL_ITEM_SAIDA>();
			// Temporary id source for new invoice items. It is decremented before each new item,
			// so ids run -1, -2, and so on, while merged items reuse the id of the item they join.
			long CONST_COL_NEGATIVO = 0;
			int sequenciaItem = 0;

			if (pedidoNFSaida.PedidoNFItem_LISTA != null && pedidoNFSaida.PedidoNFItem_LISTA.Count() > 0) {
				foreach (PedidoNFItem pedidoNFItem in pedidoNFSaida.PedidoNFItem_LISTA) {
                    PRD_ITEM_FISCAL_AUX itemFiscal = null;

                    // Resolution goes by origin SKU when present, defaulting the origin Beltaro id
                    // to the current user's. Otherwise it goes by fiscal item code. With neither,
                    // itemFiscal stays null and the check below throws.
                    if (!pedidoNFItem.EX_ID_SKU_ORIGEM.IsNullOrEmpty()) {
                        if (pedidoNFItem.EX_ID_BELTARO_ORIGEM.IsNullOrEmpty())
                            pedidoNFItem.EX_ID_BELTARO_ORIGEM = UserServiceHelper.GetCurrentIdBeltaro();

                        itemFiscal = RegraNotaFiscal.ResolveItemFiscalPorIDSKU(this.repositorioNotaFiscal, pedidoNFItem.EX_ID_BELTARO_ORIGEM.Value, pedidoNFItem.EX_ID_SKU_ORIGEM.Value, pedidoNFItem.COD_ITEM_FISCAL);
                    }

                    else if (!pedidoNFItem.COD_ITEM_FISCAL.IsNullOrEmpty()) {
                        // For PDV-generated invoices the code lookup goes through the SKU resolver
                        // with null ids, and the origin ids it finds are copied back onto the
                        // order item.
                        if (pedidoNFSaida.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.GeradoViaPDV.Value)) {
                            itemFiscal = RegraNotaFiscal.ResolveItemFiscalPorIDSKU(this.repositorioNotaFiscal, null, null, pedidoNFItem.COD_ITEM_FISCAL);

                            if (itemFiscal != null) {
                                pedidoNFItem.EX_ID_BELTARO_ORIGEM = itemFiscal.EX_ID_BELTARO_ORIGEM;
                                pedidoNFItem.EX_ID_SKU_ORIGEM = itemFiscal.EX_ID_SKU_ORIGEM;
                            }
                        }
                        else {
                            itemFiscal = RegraNotaFiscal.ResolveItemFiscalPorCodigoItemFiscal(this.repositorioNotaFiscal, pedidoNFItem.COD_ITEM_FISCAL);
                        }
                    }

                    if (itemFiscal == null)
                        throw new BusinessModelException("Não foi possível encontrar o Item Fiscal.");

					LNF_NOTA_FISCAL_ITEM_SAIDA notaItem = null;

                    // Chooses between starting a new invoice item and merging. PDV invoices never
                    // merge. Productive fiscal items merge only outside PedidoNF imports, and only
                    // with an item of the same fiscal item and equal unit price. Other items merge
                    // with any item of the same fiscal item.
                    if (pedidoNFSaida.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.GeradoViaPDV.Value)) {
						CONST_COL_NEGATIVO--;
                        sequenciaItem++;
					} else if (itemFiscal.LX_TIPO_ITEM_FISCAL == (Convert.ToByte(LX_TIPO_ITEM_FISCAL.Produtivo.Value))) {
						if (notaItemsCol.Count(g => g.EX_ID_ITEM_FISCAL == itemFiscal.ID_ITEM_FISCAL) == 0 || pedidoNFSaida.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.ImportadoViaPedidoNF.Value)) {
							CONST_COL_NEGATIVO--;
							sequenciaItem++;
						} else {
							// Unit prices match when either gross value/quantity or (value +
							// surcharge - discount)/quantity is equal. For example, an existing
							// item of 2 units worth 20 and an incoming 3 units worth 30 both give
							// 10, so they merge.
							notaItem = notaItemsCol.FirstOrDefault(f => f.EX_ID_ITEM_FISCAL == itemFiscal.ID_ITEM_FISCAL &&
								(((f.VALOR_ITEM ?? 0) / f.QTDE_ITEM) == ((pedidoNFItem.VALOR_ITEM ?? 0) / pedidoNFItem.QTDE_ITEM) ||
								((((f.VALOR_ITEM ?? 0) + (f.VALOR_ACRESCIMO_ITEM ?? 0)) - (f.VALOR_DESCONTO_ITEM ?? 0)) / f.QTDE_ITEM) ==
								((((pedidoNFItem.VALOR_ITEM ?? 0) + (pedidoNFItem.VALOR_ACRESCIMO_ITEM ?? 0)) - (pedidoNFItem.VALOR_DESCONTO_ITEM ?? 0)) / pedidoNFItem.QTDE_ITEM)));
							if (notaItem == null) {
								CONST_COL_NEGATIVO--;
								sequenciaItem++;
							}
						}
					} else {
						notaItem = notaItemsCol.FirstOrDefault(f => f.ID_ITEM_FISCAL == itemFiscal.ID_ITEM_FISCAL);
						if (notaItem == null) {
							CONST_COL_NEGATIVO--;
							sequenciaItem++;
						}
					}

					if (notaItem == null) {
						pedidoNFItem.ID_PedidoNFItem = CONST_COL_NEGATIVO;
						// Skips one further sequence number when the current one is already used
						// by a built item.
						if (notaItemsCol.Where(w => w.ITEM_SEQUENCIA == sequenciaItem).Count() > 0) {
							sequenciaItem++;
						}
					} else {
						pedidoNFItem.ID_PedidoNFItem = notaItem.ID_NOTA_FISCAL_ITEM_SAIDA;
					}

					// Related-item records follow the order item's new id, whether negative or
					// taken from the merged invoice item.
					if (pedidoNFItem.PedidoNFItemRelacionado_LISTA != null && pedidoNFItem.PedidoNFItemRelacionado_LISTA.Count > 0) {
						foreach (PedidoNFItemRelacionado pedidoNFItemRelacionado in pedidoNFItem.PedidoNFItemRelacionado_LISTA) {
							pedidoNFItemRelacionado.ID_PedidoNFItem = pedidoNFItem.ID_PedidoNFItem;
						}
					}

					// Order-level romaneio entries are matched on the item's old id. They must
					// therefore be rewritten before the item's own romaneio entry is overwritten
					// with the new id after the inner loops.
					if (pedidoNFItem.PedidoNFItemRomaneio_LISTA != null && pedidoNFItem.PedidoNFItemRomaneio_LISTA.Count > 0) {
						foreach (PedidoNFItemRomaneio pedidoNFItemRomaneio in pedidoNFItem.PedidoNFItemRomaneio_LISTA) {
							foreach (PedidoNFRomaneio pedidoNFRomaneio in pedidoNFSaida.PedidoNFRomaneio_LISTA) {
								foreach (PedidoNFItemRomaneio pedidoNFItemRomaneio2 in pedidoNFRomaneio.PedidoNFItemRomaneio_LISTA) {
									if (pedidoNFItemRomaneio2.ID_PedidoNFItem == pedidoNFItemRomaneio.ID_PedidoNFItem) {
										pedidoNFItemRomaneio2.ID_PedidoNFItem = pedidoNFItem.ID_PedidoNFItem;
									}
								}
							}
							pedidoNFItemRomaneio.ID_PedidoNFItem = pedidoNFItem.ID_PedidoNFItem;
						}
					}

					if (notaItem == null) {
						// The .Value reads throw when the order item lacks a purpose, an operation
						// or an origin of goods, or when the fiscal item lacks a franchisee unit
						// of measure.
						notaItem = new LNF_NOTA_FISCAL_ITEM_SAIDA {
							ID_NOTA_FISCAL_ITEM_SAIDA = pedidoNFItem.ID_PedidoNFItem,
							ITEM_SEQUENCIA = sequenciaItem,
							COD_ITEM_FISCAL = itemFiscal.COD_ITEM_FISCAL,
							DESC_ITEM_FISCAL = itemFiscal.DESC_ITEM_FISCAL,
							GTIN = itemFiscal.CODIGO_BARRA_GTIN,
							ID_FINALIDADE_ITEM = pedidoNFItem.ID_FINALIDADE_ITEM.Value,
							INDICA_CONSUMO_FINAL = pedidoNFItem.INDICA_CONSUMO_FINAL,
							ID_OPERACAO_FINALIDADE = pedidoNFItem.ID_OPERACAO_FINALIDADE.Value,
							ID_ORIGEM_MERCADORIA = pedidoNFItem.ID_ORIGEM_MERCADORIA.Value,
							ID_CLASSIF_FISCAL_SERVICO_MUN = pedidoNFItem.ID_CLASSIFICACAO_SERVICO,
							INDICA_FINANCEIRO = pedidoNFItem.INDICA_FINANCEIRO,
							INDICA_TOTAL_NF = pedidoNFItem.INDICA_TOTAL_NF,
							ID_CLASSIF_FISCAL = pedidoNFItem.ID_CLASSIF_FISCAL,
							ID_UNIDADE_MEDIDA = itemFiscal.ID_UNIDADE_MEDIDA_FRANQUEADO.Value,
							QTDE_ITEM = pedidoNFItem.QTDE_ITEM,
							OBS_NOTA_FISCAL_ITEM = pedidoNFItem.OBS_NOTA_FISCAL_ITEM,
							VALOR_ACRESCIMO_ITEM = pedidoNFItem.VALOR_ACRESCIMO_ITEM,
							VALOR_DESCONTO_ITEM = pedidoNFItem.VALOR_DESCONTO_ITEM,
							VALOR_CUSTO = pedidoNFItem.VALOR_CUSTO,
							VALOR_ITEM = pedidoNFItem.VALOR_ITEM,
							VALOR_ITEM_ORIGINAL = pedidoNFItem.VALOR_ITEM ?? 0,
							VALOR_IMPOSTO_AGREGADO = pedidoNFItem.VALOR_IMPOSTO_AGREGADO,
							PESO_BRUTO = pedidoNFItem.PESO_BRUTO,
							PESO_LIQUIDO = pedidoNFItem.PESO_LIQUIDO,
							NUMERO_SERIE = pedidoNFItem.PedidoNFItemVeiculoNovo_LISTA != null ? pedidoNFItem.PedidoNFItemVeiculoNovo_LISTA.NumeroSerie :
								(!string.IsNullOrEmpty(pedidoNFItem.NUMERO_SERIE) ? pedidoNFItem.NUMERO_SERIE : null),
							ID_CEST = itemFiscal.ID_CEST,
							INDICA_PRODUCAO_ESCALA_RELEVANTE = pedidoNFItem.INDICA_PRODUCAO_ESCALA_RELEVANTE ?? true
						};

						// Manufacturer CNPJ and the fiscal benefit code are copied only when the
						// relevant-scale flag is explicitly false, since null was defaulted to
						// true above.
						if (pedidoNFItem.INDICA_PRODUCAO_ESCALA_RELEVANTE == false) {
							notaItem.CNPJ_FABRICANTE = pedidoNFItem.CNPJ_FABRICANTE;
							notaItem.CODIGO_BENEFICIO_FISCAL_UF = pedidoNFItem.CODIGO_BENEFICIO_FISCAL_UF;
						}

                        // Productive items store the fiscal id in EX_ID_ITEM_FISCAL and others in
                        // ID_ITEM_FISCAL, matching the field each merge lookup above searches.
                        if (itemFiscal.LX_TIPO_ITEM_FISCAL == (Convert.ToByte(LX_TIPO_ITEM_FISCAL.Produtivo.Value)))
                            notaItem.EX_ID_ITEM_FISCAL = itemFiscal.ID_ITEM_FISCAL;
                        else
                            notaItem.ID_ITEM_FISCAL = itemFiscal.ID_ITEM_FISCAL;

						if (pedidoNFItem.PedidoNFItemRastro_LISTA != null && pedidoNFItem.PedidoNFItemRastro_LISTA.Count() > 0) {
							notaItem.LNF_NOTA_FISCAL_ITEM_RASTRO_LISTA = RegraNotaFiscal.CriaRastroItemNF(pedidoNFItem);
							// Trace records are tied to the invoice item's id, which is the
							// temporary negative one for new items.
							notaItem.LNF_NOTA_FISCAL_ITEM_RASTRO_LISTA.Foreach(f => f.ID_NOTA_FISCAL_ITEM_SAIDA = (notaItem.ID_NOTA_FISCAL_ITEM_SAIDA));
						}

						if (pedidoNFItem.PedidoNFItemVeiculoNovo_LISTA != null) {
							var itemVeiculo = new LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO {
								ANO_FABRICACAO = pedidoNFItem.PedidoNFItemVeiculoNovo_LISTA.AnoFabricacao,
								ANO_MODELO = pedidoNFItem.PedidoNFItemVeiculoNovo_LISTA.AnoModelo,
								CAPACIDADE_LOTACAO = pedidoNFItem.PedidoNFItemVeiculoNovo_LISTA.CapacidadeLotacao,
								CAPACIDADE_TRACAO = pedidoNFItem.PedidoNFItemVeiculoNovo_LISTA.CapacidadeTracao,
								CHASSI = pedidoNFItem.PedidoNFItemVeiculoNovo_LISTA.Chassi,
								CILINDRADAS = pedidoNFItem.PedidoNFItemVeiculoNovo_LISTA.Cilindradas,
								COD_COR_DENATRAN = pedidoNFItem.PedidoNFItemVeiculoNovo_LISTA.CodCorDenatran,
								COD_MARCA_MODELO = pedidoNFItem.PedidoNFItemVeiculoNovo_LISTA.CodMarcaModelo,
								CONDICAO_CHASSI = pedidoNFItem.PedidoNFItemVeiculoNovo_LISTA.CondicaoChassi,
								CONDICAO_VEICULO = pedidoNFItem.PedidoNFItemVeiculoNovo_LISTA.CondicaoVeiculo,
								COR = pedidoNFItem.PedidoNFItemVeiculoNovo_LISTA.Cor,
								DESC_COR = pedidoNFItem.PedidoNFItemVeiculoNovo_LISTA.DescCor,
								DISTANCIA_EIXOS = pedidoNFItem.PedidoNFItemVeiculoNovo_LISTA.DistanciaEixos,
								ESPECIE_VEICULO = pedidoNFItem.PedidoNFItemVeiculoNovo_LISTA.EspecieVeiculo,
								NUMERO_MOTOR = pedidoNFItem.PedidoNFItemVeiculoNovo_LISTA.NumeroMotor,
								PESO_BRUTO_TON = pedidoNFItem.PedidoNFItemVeiculoNovo_LISTA.PesoBrutoTon,
								PESO_LIQUIDO_TON = pedidoNFItem.PedidoNFItemVeiculoNovo_LISTA.PesoLiquidoTon,
								POTENCIA = pedidoNFItem.PedidoNFItemVeiculoNovo_LISTA.Potencia,
								TIPO_COMBUSTIVEL = pedidoNFItem.PedidoNFItemVeiculoNovo_LISTA.TipoCombustivel,
								TIPO_OPERACAO = pedidoNFItem.PedidoNFItemVeiculoNovo_LISTA.TipoOperacao,
								TIPO_PINTURA = pedidoNFItem.PedidoNFItemVeiculoNovo_LISTA.TipoPintura,
								TIPO_RESTRICAO = pedidoNFItem.PedidoNFItemVeiculoNovo_LISTA.TipoRestricao,
								TIPO_VEICULO = pedidoNFItem.PedidoNFItemVeiculoNovo_LISTA.TipoVeiculo,
								NUMERO_SERIE_CHASSI = pedidoNFItem.PedidoNFItemVeiculoNovo_LISTA.NumeroSerie
							};
							notaItem.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA = itemVeiculo;
						}

						notaItemsCol.Add(notaItem);
					} else {
						// Merging sums quantity, surcharge, discount, value, original value,
						// aggregated tax and both weights, with null counted as zero. Descriptive
						// fields keep the first item's values. For example, 2 units worth 20 plus
						// 3 units worth 30 gives 5 units worth 50.
						notaItem.QTDE_ITEM = notaItem.QTDE_ITEM + pedidoNFItem.QTDE_ITEM;
						notaItem.VALOR_ACRESCIMO_ITEM = (notaItem.VALOR_ACRESCIMO_ITEM ?? 0) + (pedidoNFItem.VALOR_ACRESCIMO_ITEM ?? 0);
						notaItem.VALOR_DESCONTO_ITEM = (notaItem.VALOR_DESCONTO_ITEM ?? 0) + (pedidoNFItem.VALOR_DESCONTO_ITEM ?? 0);
						notaItem.VALOR_ITEM = (notaItem.VALOR_ITEM ?? 0) + (pedidoNFItem.VALOR_ITEM ?? 0);
						notaItem.VALOR_ITEM_ORIGINAL = notaItem.VALOR_ITEM_ORIGINAL + (pedidoNFItem.VALOR_ITEM ?? 0);
						notaItem.VALOR_IMPOSTO_AGREGADO = (notaItem.VALOR_IMPOSTO_AGREGADO ?? 0) + (pedidoNFItem.VALOR_IMPOSTO_AGREGADO ?? 0);
						notaItem.PESO_BRUTO = (notaItem.PESO_BRUTO ?? 0) + (pedidoNFItem.PESO_BRUTO ?? 0);
						notaItem.PESO_LIQUIDO = (notaItem.PESO_LIQUIDO ?? 0) + (pedidoNFItem.PESO_LIQUIDO ?? 0);
					}

					// Runs for new and merged items alike, and each call replaces the romaneio
					// list on the invoice item.
					notaItem.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA = CriaItensRomaneioSaida(pedidoNFItem, notaItem, itemFiscal, pedidoNFSaida.PedidoNFRomaneio_LISTA);

					// Taxes are copied only for invoices imported from a PedidoNF, where
					// productive items always get their own invoice item.
					if (pedidoNFItem.PedidoNFItemImposto_LISTA != null && pedidoNFItem.PedidoNFItemImposto_LISTA.Count > 0 &&
						pedidoNFSaida.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.ImportadoViaPedidoNF.Value)) {
						ICollection<LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO> itemNFSImpostoList = new List<LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO>();
						foreach (PedidoNFItemImposto pedidoNFItemImposto in pedidoNFItem.PedidoNFItemImposto_LISTA) {
							// The order-side tax record follows the item's new id, just as the
							// related and romaneio records do.
							pedidoNFItemImposto.ID_PedidoNFItem = pedidoNFItem.ID_PedidoNFItem;
							LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO itemNFImposto = null;
							// Tax codes the repository doesn't return are skipped without error.
							var imposto = this.repositorioNotaFiscal.GetImposto(pedidoNFItemImposto.COD_IMPOSTO);

							if (imposto != null) {
								// The aggregated-tax flag is set only when the order item carries
								// an aggregated tax value and the tax id is one of the listed ids.
								itemNFImposto = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO {
									ID_IMPOSTO = imposto.ID_IMPOSTO,
									ALIQUOTA_IMPOSTO = pedidoNFItemImposto.ALIQUOTA_IMPOSTO ?? 0,
									ID_NOTA_FISCAL_ITEM_SAIDA = notaItem.ID_NOTA_FISCAL_ITEM_SAIDA,
									VALOR_BASE_IMPOSTO = pedidoNFItemImposto.VALOR_BASE_IMPOSTO ?? 0,
									VALOR_IMPOSTO = pedidoNFItemImposto.VALOR_IMPOSTO ?? 0,
									INDICA_IMPOSTO_AGREGADO = ((!pedidoNFItem.VALOR_IMPOSTO_AGREGADO.IsNullOrEmpty() && ((imposto.ID_IMPOSTO == 15) ||
											(imposto.ID_IMPOSTO == 20) || (imposto.ID_IMPOSTO == 25)
											|| (imposto.ID_IMPOSTO == 100) || (imposto.ID_IMPOSTO == 21)))
											? 1 : 0) == 1
								};
							}

							if (itemNFImposto != null) {
								itemNFSImpostoList.Add(itemNFImposto);
							}
						}
						// The list is attached only when at least one tax resolved, so an item
						// whose codes all fail keeps whatever tax list it already had.
						if (itemNFSImpostoList != null && itemNFSImpostoList.Count() > 0) {
							notaItem.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_LISTA = itemNFSImpostoList;
						}
					}
				}
			} else {
				throw new BusinessModelException("Não existem itens no pedido!");
			}
			return notaItemsCol;
		}

        /// <summary>
        /// Adds the built invoice to the same repository the lookups in this class use.
        /// </summary>
        public void AdicionaNotaAoRepositorio(LNF_NOTA_FISCAL_SAIDA notaFiscalSaida) {
            this.repositorioNotaFiscal.Add(notaFiscalSaida);
        }

        /// <summary>
        /// Busca no repositorio a entidade juridica correspondente ao cnpj passado
        /// </summary>
        public TBC_PFJ GetPfj(string cnpj) {
            return repositorioNotaFiscal.GetPfj(cnpj);
        }

        /// <summary>
        /// Looks up a municipality by its IBGE code through the invoice repository.
        /// </summary>
        public GEO_MUNICIPIO GetMunicipio(string codMunIBGE) {
            return repositorioNotaFiscal.GetMunicipio(codMunIBGE);
        }
    }
}

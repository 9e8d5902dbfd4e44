/*
 * Appends to the item's Motivo text the reasons a romaneio item cannot be matched to notes for the
 * given CNPJs. It first checks physical stock in this deposit and stops if the total is below 1.
 * Otherwise it resolves the listed CNPJs and the emitter to PFJ ids. It then gathers open,
 * non-cancelled romaneio items of the same SKU for the same branch. It sums their unreturned
 * quantity per CNPJ and reports each CNPJ's total, or that no notes exist.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Beltaro.Data;
using Beltaro.LinqExtensions;

using System.Linq.Expressions;
using Beltaro.Operacional.BM;
using System.Transactions;
using Beltaro.Documento.BM;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
	partial class StkRomaneio
	{
		private void CruzarSkus(StkRomaneioItemCriticas item, decimal quantidadePendente, List<string> fornecedores)
		{
			var idsSku = new List<int>() { item.IdSkuCuston };
			// The total is the sum of QTDE_ESTOQUE over the saldo rows for this SKU in this
			// deposit.
			var qtdeTotalEstqFisico = context.GetEDM().STK_SALDO_SKU
				.Where(e => idsSku.Contains(e.ID_SKU) && e.ID_STK_DEPOSITO == this.IdStkDeposito && e.ID_SKU == item.IdSkuCuston).Select(s => s.QTDE_ESTOQUE).Sum();

			// A fractional total such as 0.5 also counts as no stock.
			if (qtdeTotalEstqFisico < 1)
			{
				item.Motivo += $"Produto {item.CodSku} sem saldo no estoque fisico. ";
				return;
			}

			// Removes the destination CNPJ from the caller's own list, so the caller sees it gone
			// after this call.
			fornecedores.Remove(this.Destinatario_CNPJ);
			var fornecedoresIds = context.GetEDM().TBC_PFJ.Where(w => fornecedores.Any(cnpj => cnpj == w.CNPJ_CPF)).Select(a => a.ID_PFJ).Distinct();

			var filialId = context.GetEDM().TBC_PFJ.Where(f => f.CNPJ_CPF == this.Emissor_CNPJ).Select(s => s.ID_PFJ).FirstOrDefault();
			// An item qualifies only while its quantity minus its returned quantity (null counts
			// as 0) is positive, so 10 with 4 returned leaves 6 available.
			var notasItemRomaneio = context.GetEDM().STK_ROMANEIO_ITEM.Where(f => f.ID_SKU == item.IdSkuCuston
																			  && f.STK_ROMANEIO.LX_STATUS_ROMANEIO != (int)Beltaro.Operacional.BM.RomaneioStatus.Cancelado
																			  && this.idsOpFinRelacionadas.Contains(f.STK_ROMANEIO.ID_OPERACAO_FINALIDADE)
																			  && f.QTDE_ROMANEIO_ITEM - (f.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0) > 0
																			  && f.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.ID_PFJ == filialId
																			  && fornecedoresIds.Any(idsForn => idsForn == f.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ))
															.Select(f => new
															{
																CNPJ_CPF = f.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF,
																QtdeDisponivel = (f.QTDE_ROMANEIO_ITEM - (f.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0))
															});

			if (notasItemRomaneio.Any())
			{
				// Sums per CNPJ, so rows of 6 and 3 for one CNPJ report 9.
				var valores = notasItemRomaneio
														.GroupBy(l => l.CNPJ_CPF)
														.Select(cl => new
														{
															CNPJ_CPF = cl.FirstOrDefault().CNPJ_CPF,
															TotalItens = cl.Sum(c => c.QtdeDisponivel)
														}).ToList();

				foreach (var result in valores)
				{
					// A blank CNPJ, or a total that is not positive, gets the no-notes message
					// instead.
					if (!string.IsNullOrWhiteSpace(result.CNPJ_CPF) && result.TotalItens > 0)
					{
						string carc = context.GetEDM().TBC_PFJ.Where(x => x.CNPJ_CPF == result.CNPJ_CPF).Select(s => s.CODIGO_PFJ).FirstOrDefault();
						item.Motivo += ($"Fornecedor {carc.TrimEnd().ToString()}, possui a quantidade disponivel de {Math.Round(result.TotalItens)}  para vinculo de nota.");
					}
					else
						item.Motivo += $"O item do SKU: {item.CodSku}. Não possui notas para os CNPJs apontados.";
				}
			}
			else
				item.Motivo += $"Produto {item.CodSku}  com saldo de {Math.Round(qtdeTotalEstqFisico)} no estoque fisico, porem sem notas para relacionar a quantidade de {Math.Round(item.QtdeRomaneioItem)}. ";
		}
	}
}

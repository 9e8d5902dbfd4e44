/*
 * Maps the child collections of an outgoing invoice item entity into item model lists: related
 * invoices, contributor and tax-authority observations, and traceability lots. Each method reads
 * one collection from the LNF_NOTA_FISCAL_ITEM_SAIDA item and builds new model objects. Only the
 * related-invoice mapping also takes the ItemNF, to copy its IdNfItem onto every entry. The two
 * observation methods share the same filter, trim and truncate steps and differ only in the
 * observation type and result type. Those two return null rather than an empty list, while the
 * related and trace mappings can return an empty list.
 */
using Beltaro.Financeiro.BM.Contracts;
using System;
using System.Collections.Generic;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Linq;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida
{
	public partial class RegraNotaFiscalSaida : IDisposable
	{
		private IList<ItemNfRelacionada> PopulaListaDeRelacionadas(ItemNF itemNF, LNF_NOTA_FISCAL_ITEM_SAIDA item)
		{
			var lItenNfRelacionada = new List<ItemNfRelacionada>();
			// Entries whose LNF_NOTA_FISCAL_RELACIONADA is null are filtered out first, because
			// the nested NfRelacionada reads its fields directly. The nullable related-item and
			// related-invoice ids fall back to 0.
			item.NFS_LISTA.Where(w => w.LNF_NOTA_FISCAL_RELACIONADA != null).Foreach(f => lItenNfRelacionada.Add(new ItemNfRelacionada()
			{
				ExIdSku = f.EX_ID_SKU,
				lxDocumentoRelacionado = f.LX_DOCTO_RELACIONADO,
				lxTipoNfRelacao = f.LX_TIPO_NF_RELACAO,
				IdNotaFiscalItemSaida = f.ID_NOTA_FISCAL_ITEM_SAIDA,
				IdNotaFiscalItemSaidaRelacionada = f.ID_NOTA_FISCAL_ITEM_SAIDA_RELACIONADA,
				IdNotaFiscalSaldoRetornar = f.ID_NOTA_FISCAL_SALDO_RETORNAR,

				NfRelacionada = new NfRelacionada()
				{
					Chave = f.LNF_NOTA_FISCAL_RELACIONADA.CHAVE_ACESSO_NF,
					CnpjEmitente = f.LNF_NOTA_FISCAL_RELACIONADA.CNPJ_EMITENTE_NF,
					DataEmissao = f.LNF_NOTA_FISCAL_RELACIONADA.DATA_EMISSAO_NF,
					IdModeloFiscal = f.LNF_NOTA_FISCAL_RELACIONADA.ID_MODELO_FISCAL,
					NfNumero = f.LNF_NOTA_FISCAL_RELACIONADA.NUMERO_NF,
					NfSerie = f.LNF_NOTA_FISCAL_RELACIONADA.SERIE_NF,
					IdPfjEmitente = f.LNF_NOTA_FISCAL_RELACIONADA.ID_PFJ_EMITENTE,
					ExIAtendimento = f.LNF_NOTA_FISCAL_RELACIONADA.EX_ID_ATENDIMENTO,
					IdNfRelacionada = f.LNF_NOTA_FISCAL_RELACIONADA.ID_NOTA_FISCAL_RELACIONADA
				},
				QtdeItemRelacionada = f.QTDE_ITEM_RELACIONADA,
				IdNfItem = itemNF.IdNfItem,
				IdItemNfRelacionada = f.ID_NOTA_FISCAL_ITEM_SAIDA_RELACIONADA ?? 0,
				IdNfRelacionada = f.ID_NOTA_FISCAL_RELACIONADA ?? 0

			}));

			return lItenNfRelacionada;

		}

		private IList<ObsItemCont> PopulaObsItemCont(LNF_NOTA_FISCAL_ITEM_SAIDA item)
		{
			// The nullable type, cast to int?, is compared with the contributor code converted to
			// byte. Take(1) keeps only the first match, so the loop below sees zero or one
			// observation.
			var listaObsItem = item.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT_LISTA.Where(x => ((int?)x.LX_TIPO_OBS_FISCO_CONT) == Convert.ToByte(LX_TIPO_OBS_FISCO_CONT.Contribuinte.Value)).Take(1).ToList();
			var lstObsItemCont = new List<ObsItemCont>();

			if (listaObsItem != null && listaObsItem.Count > 0)
			{
				foreach (var obsItem in listaObsItem)
				{
					// An observation is dropped if it has no type, or if its field name or text is
					// null or empty.
					if (obsItem.LX_TIPO_OBS_FISCO_CONT.HasValue && !string.IsNullOrEmpty(obsItem.X_CAMPO) && !string.IsNullOrEmpty(obsItem.X_TEXTO))
					{
						// Spaces in the field name become underscores after trimming, so " lote A
						// " becomes "lote_A".
						var xCampo = obsItem.X_CAMPO.Trim().Replace(" ", "_");
						var xTexto = obsItem.X_TEXTO.Trim();

						// After trimming, the field name is cut to 20 characters and the text to
						// 60. A 25-character name keeps its first 20 characters.
						lstObsItemCont.Add(new ObsItemCont
						{
							IdNotaFiscalItemObsFiscoCont = obsItem.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT,
							IndicaNotaFiscalItemSaida = obsItem.INDICA_NOTA_FISCAL_ITEM_SAIDA,
							LxTipoObsFiscoCont = obsItem.LX_TIPO_OBS_FISCO_CONT,
							XCampo = (xCampo.Length > 20 ? xCampo.Substring(0, 20) : xCampo),
							XTexto = (xTexto.Length > 60 ? xTexto.Substring(0, 60) : xTexto),
						});
					}
				}
			}
			// Returns null when no observation passed the checks, so callers must handle null
			// rather than an empty list.
			return (lstObsItemCont.Any()) ? lstObsItemCont : null;
		}

		private IList<ObsItemFisco> PopulaObsItemFisco(LNF_NOTA_FISCAL_ITEM_SAIDA item)
		{
			// Same steps as the contributor path, but this one selects the Fisco observation type.
			var listaObsItem = item.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT_LISTA.Where(x => ((int?)x.LX_TIPO_OBS_FISCO_CONT) == Convert.ToByte(LX_TIPO_OBS_FISCO_CONT.Fisco.Value)).Take(1).ToList();
			var lstObsItemFisco = new List<ObsItemFisco>();

			if (listaObsItem != null && listaObsItem.Count > 0)
			{
				foreach (var obsItem in listaObsItem)
				{
					if (obsItem.LX_TIPO_OBS_FISCO_CONT.HasValue && !string.IsNullOrEmpty(obsItem.X_CAMPO) && !string.IsNullOrEmpty(obsItem.X_TEXTO))
					{
						var xCampo = obsItem.X_CAMPO.Trim().Replace(" ", "_");
						var xTexto = obsItem.X_TEXTO.Trim();

						lstObsItemFisco.Add(new ObsItemFisco
						{
							IdNotaFiscalItemObsFiscoCont = obsItem.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT,
							IndicaNotaFiscalItemSaida = obsItem.INDICA_NOTA_FISCAL_ITEM_SAIDA,
							LxTipoObsFiscoCont = obsItem.LX_TIPO_OBS_FISCO_CONT,
							XCampo = (xCampo.Length > 20 ? xCampo.Substring(0, 20) : xCampo),
							XTexto = (xTexto.Length > 60 ? xTexto.Substring(0, 60) : xTexto),
						});
					}
				}
			}
			return (lstObsItemFisco.Any()) ? lstObsItemFisco : null;
		}

		/// <summary>
		/// Copies every trace row without filtering. An empty source collection yields an empty
		/// list, not null.
		/// </summary>
		private IList<ItemNFRastro> PopulaListaDeRastros(ItemNF itemNF, LNF_NOTA_FISCAL_ITEM_SAIDA item)
		{
			var lItemRastro = new List<ItemNFRastro>();
			item.LNF_NOTA_FISCAL_ITEM_RASTRO_LISTA.Foreach(f => lItemRastro.Add(new ItemNFRastro
			{
				CodAgregacao = f.COD_AGREGACAO,
				DataFabricacao = f.DATA_FABRICACAO,
				DataValidade = f.DATA_VALIDADE,
				NumeroLote = f.NUMERO_LOTE,
				QtdeLote = f.QTDE_LOTE
			}));

			return lItemRastro;
		}
	}
}

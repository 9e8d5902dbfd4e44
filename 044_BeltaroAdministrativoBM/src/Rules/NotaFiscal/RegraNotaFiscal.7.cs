/*
 * Follows up fiscal-note service responses and builds child records for notes. The status method
 * attaches the directly imported XML record to the repository context and maps the returned status
 * code. It then unpacks the distribution XML, reroutes some cancellation and unusable-number
 * cases, fills key, protocol and date fields, and saves once. Other helpers fill a missing access
 * key from compressed XML, update slips and attendances, and generate slips when the operation
 * moves stock. Static helpers map related items, payments and trace data onto note entities.
 * Several methods end with repositorioNotaFiscal.SaveChanges, so earlier edits to tracked entities
 * are saved along with theirs.
 */
using Beltaro.Documento.BM;
using Beltaro.CadastroBase.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida;
using Beltaro.Business.Common;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
	public partial class RegraNotaFiscal
	{
		/// <summary>
		/// Applies one service response to the record. The authorization values and the
		/// cancel-or-unusable values arrive as separate parameters, but the middle branch may swap
		/// them. The final status decides which fields are written.
		/// </summary>
		private void AtualizaStatus_Confere_GeraRateio_Fatura_Financeiro_NotaGeral(LNF_NOTA_FISCAL_XML_IMP_DIRETA notaFiscalXml, string cStat, string xMotivo, int idUsuario, int idBeltaro, string xmlCompactado = null, string chaveNFe = null, 
			string nProtAutorizacao = null, string dhRetornoAutorizacao = null, string nProtCancOuInut = null, string dhRetornoCancOuInut = null, string motivoCancOuInut = null, string tpEvento = null, bool? atualizadoMid = false)
		{
			try
			{
				BeltaroAdministrativo context = repositorioNotaFiscal.GetContexto();

				// A detached record is attached first so the context tracks every property set
				// below and SaveChanges persists them.
				var EntityEntry = context.Entry(notaFiscalXml);
				if (EntityEntry.State == EntityState.Detached)
				{
					context.LNF_NOTA_FISCAL_XML_IMP_DIRETA.Attach(notaFiscalXml);
				}

				notaFiscalXml.TBC_FILIAL = null;
				notaFiscalXml.MVD_DOCUMENTO_SERIE = null;

				// The status is captured before AlteraStatusNfe rewrites it, because later
				// branches compare the old status with the new one.
				short? antigoStatusXML = notaFiscalXml.LX_STATUS_XML_NFE;

				// The authorization time is passed when present; otherwise the cancel-or-unusable
				// time is passed.
				notaFiscalXml = StatusNota.AlteraStatusNfe(cStat, xMotivo, notaFiscalXml, !dhRetornoAutorizacao.IsNullOrEmpty() ? dhRetornoAutorizacao : dhRetornoCancOuInut, tpEvento);

				string xmlDecompactado = "";
				if (!xmlCompactado.IsNullOrEmpty())
				{
					// A decompression failure is stored in ERRO instead of thrown. xmlDecompactado
					// then stays "", so the reroute below picks PendenteConsulta.
					try
					{
						xmlDecompactado = Util.DecodeFromZIP(xmlCompactado);
						notaFiscalXml.XML_DISTRIBUICAO = xmlDecompactado;
					}
					catch (Exception e)
					{
						notaFiscalXml.ERRO = "Erro ao descompactar o xml de distribuição: " + e.Message;
					}
				}

				bool consultaChaveEventoCanelamento = false;
				// There are three triggers: Cancelado without a prior Autorizado, Cancelado with
				// no authorization protocol, or Inutilizado unless the prior status was ErroSEFAZ.
				// Each one ends in PendenteConsulta or DivUXxMIDe, so the Cancelado and
				// Inutilizado blocks further down do not run for that response.
				if ((notaFiscalXml.LX_STATUS_XML_NFE.ToInt32() == Convert.ToInt16(LX_STATUS_NFE.Cancelado.Value) && antigoStatusXML != Convert.ToByte(LX_STATUS_NFE.Autorizado.Value)) ||
					(notaFiscalXml.LX_STATUS_XML_NFE.ToInt32() == Convert.ToInt16(LX_STATUS_NFE.Cancelado.Value) && notaFiscalXml.PROTOCOLO_AUTORIZACAO.IsNullOrEmpty())
					|| (notaFiscalXml.LX_STATUS_XML_NFE.ToInt32() == Convert.ToInt16(LX_STATUS_NFE.Inutilizado.Value) && antigoStatusXML != Convert.ToByte(LX_STATUS_NFE.ErroSEFAZ.Value)))
				{
					// The response's authorization protocol and time are moved into the
					// cancel-or-unusable slots.
					nProtCancOuInut = nProtAutorizacao;
					dhRetornoCancOuInut = dhRetornoAutorizacao;
					if (notaFiscalXml.LX_STATUS_XML_NFE.ToInt32() == Convert.ToInt16(LX_STATUS_NFE.Cancelado.Value))
					{
						// For a cancellation, the key, protocol and receipt time are read from the
						// protNFe element of the distribution XML. The flag lets the block below
						// store them although the status is no longer Autorizado.
						string protNFeXml = Xml.GetConteudoTag(xmlDecompactado, "protNFe");
						chaveNFe = Xml.GetConteudoTag(protNFeXml, "chNFe");
						nProtAutorizacao = Xml.GetConteudoTag(protNFeXml, "nProt");
						dhRetornoAutorizacao = Xml.GetConteudoTag(protNFeXml, "dhRecbto");
						consultaChaveEventoCanelamento = true;
					}

					if (xmlDecompactado.IsNullOrEmpty())
						notaFiscalXml.LX_STATUS_XML_NFE = Convert.ToByte(LX_STATUS_NFE.PendenteConsulta.Value);
					else
						notaFiscalXml.LX_STATUS_XML_NFE = Convert.ToByte(LX_STATUS_NFE.DivUXxMIDe.Value);

					// The distribution XML is dropped after parsing, because the local copy was
					// already read.
					notaFiscalXml.XML_DISTRIBUICAO = null;
				}

				// The key and protocol are written only on a transition into Autorizado or after
				// the cancellation parse. The "NFe" prefix is stripped, so "NFe123" becomes "123",
				// and a missing key becomes "".
				if (antigoStatusXML.ToInt32() != Convert.ToInt16(LX_STATUS_NFE.Autorizado.Value) && (notaFiscalXml.LX_STATUS_XML_NFE.ToInt32() == Convert.ToInt16(LX_STATUS_NFE.Autorizado.Value) || consultaChaveEventoCanelamento))
				{
					notaFiscalXml.NF_DANFE_CHAVE = (chaveNFe.IsNullOrEmpty()) ? "" : chaveNFe.Replace("NFe", "");
					notaFiscalXml.PROTOCOLO_AUTORIZACAO = nProtAutorizacao;
				}

				// For PendenteConsulta with event type 110140, an empty incoming key keeps the
				// stored one. A supplied key replaces it, and a log entry records the old and new
				// values.
				if(notaFiscalXml.LX_STATUS_XML_NFE.ToInt32() == Convert.ToInt16(LX_STATUS_NFE.PendenteConsulta.Value) && tpEvento == "110140")
				{
					String chaveAcessoXMLTabela = notaFiscalXml.NF_DANFE_CHAVE;
					notaFiscalXml.NF_DANFE_CHAVE = (chaveNFe.IsNullOrEmpty()) ? chaveAcessoXMLTabela : chaveNFe.Replace("NFe", "");
					notaFiscalXml.PROTOCOLO_AUTORIZACAO = nProtAutorizacao;

					if (!chaveNFe.IsNullOrEmpty())
					{
						String mensagemLog = "Chave da Nota Fiscal alterada no processo de EPEC, De: " + chaveAcessoXMLTabela + ", para: " + chaveNFe.Replace("NFe", "");
						GravaLog(notaFiscalXml, mensagemLog, idUsuario, idBeltaro);
					}
				}

				// A denied note stores its authorization protocol and time in the cancellation
				// fields.
				if (notaFiscalXml.LX_STATUS_XML_NFE.ToInt32() == Convert.ToInt16(LX_STATUS_NFE.Denegado.Value))
				{
					notaFiscalXml.PROTOCOLO_CANCELAMENTO = nProtAutorizacao;
					if (!dhRetornoAutorizacao.IsNullOrEmpty())
						notaFiscalXml.DATA_HORA_CANCELAMENTO = Convert.ToDateTime(dhRetornoAutorizacao);
				}

				// Convert.ToDateTime throws on unparsable text, and the outer catch turns that
				// into a BusinessModelException.
				if (notaFiscalXml.LX_STATUS_XML_NFE.ToInt32() == Convert.ToInt16(LX_STATUS_NFE.Cancelado.Value))
				{
					notaFiscalXml.INDICA_CANC_INUT = false;
					notaFiscalXml.PROTOCOLO_CANCELAMENTO = nProtCancOuInut;
					if (!dhRetornoCancOuInut.IsNullOrEmpty())
						notaFiscalXml.DATA_HORA_CANCELAMENTO = Convert.ToDateTime(dhRetornoCancOuInut);
				}

				// Handled exactly like Cancelado: the flag is cleared, and the protocol and time
				// go into the cancellation fields.
				if (notaFiscalXml.LX_STATUS_XML_NFE.ToInt32() == Convert.ToInt16(LX_STATUS_NFE.Inutilizado.Value))
				{
					notaFiscalXml.INDICA_CANC_INUT = false;
					notaFiscalXml.PROTOCOLO_CANCELAMENTO = nProtCancOuInut;
					if (!dhRetornoCancOuInut.IsNullOrEmpty())
						notaFiscalXml.DATA_HORA_CANCELAMENTO = Convert.ToDateTime(dhRetornoCancOuInut);
				}

				if (notaFiscalXml.LX_STATUS_XML_NFE.ToInt32() == Convert.ToByte(LX_STATUS_NFE.DivUXxMIDe.Value))
					notaFiscalXml.ERRO = "A NF-e existe no MID-e, porém os dados são incompatíveis com os dados da nota no UX.";

				// This is the only save, so nothing above reaches the database if an earlier step
				// throws.
				repositorioNotaFiscal.SaveChanges();
			}
			catch (Exception e)
			{
				// The new exception carries only the message text; the original exception is not
				// attached as inner.
				throw new BusinessModelException(e.Message);
			}
		}

		/// <summary>
		/// Fills blank keys on the XML record and on its linked entry or exit note from the chNFe
		/// tag, and keeps any key already set. Nothing is saved here, and a decompression error
		/// propagates to the caller. A null record or an absent tag leaves everything unchanged.
		/// </summary>
		private LNF_NOTA_FISCAL_XML AtualizaChaveNotaFiscalCasoNaoExista(LNF_NOTA_FISCAL_XML notaFiscalXml, string xmlCompactado = null)
		{
			if (!string.IsNullOrEmpty(xmlCompactado))
			{
				string xmlDescompactado = null;
				xmlDescompactado = Util.DecodeFromZIP(xmlCompactado);
				string chave = Xml.GetConteudoTag(xmlDescompactado, "chNFe");
				if (!string.IsNullOrEmpty(chave) && notaFiscalXml != null)
				{
					if (string.IsNullOrEmpty(notaFiscalXml.NF_DANFE_CHAVE))
						notaFiscalXml.NF_DANFE_CHAVE = chave;

					if (notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA != null && string.IsNullOrEmpty(notaFiscalXml?.LNF_NOTA_FISCAL_ENTRADA?.NF_DANFE_CHAVE)) notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE = chave;

					if (notaFiscalXml.LNF_NOTA_FISCAL_SAIDA != null && string.IsNullOrEmpty(notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.NF_DANFE_CHAVE)) notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.NF_DANFE_CHAVE = chave;
				}
			}
			return notaFiscalXml;
		}

		/// <summary>
		/// Saves immediately, so the record is persisted even if the caller fails afterwards.
		/// </summary>
		public void AdicionaNotaXmlAoRepositorio(LNF_NOTA_FISCAL_XML notaFiscalXml)
		{
			repositorioNotaFiscal.Add(notaFiscalXml);
			repositorioNotaFiscal.SaveChanges();
		}

		/// <summary>
		/// Exit and entry slips are each updated only when that side has at least one slip. The
		/// same instance is returned.
		/// </summary>
		private LNF_NOTA_FISCAL_XML AtualizaNFRomaneio(LNF_NOTA_FISCAL_XML notaXml, bool? atualizadoMid = false)
		{
			bool sucesso = true;
			if (notaXml.LNF_NOTA_FISCAL_SAIDA != null && notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA != null && notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA.Count() > 0)
				sucesso = AtualizaNFRomaneioSaida(notaXml.LNF_NOTA_FISCAL_SAIDA);
			

			if (notaXml.LNF_NOTA_FISCAL_ENTRADA != null && notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA != null && notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA.Count() > 0)
				sucesso = AtualizaNFRomaneioEntrada(notaXml.LNF_NOTA_FISCAL_ENTRADA, atualizadoMid);

			return notaXml;
		}

		/// <summary>
		/// When there is no exit note, the entry note is used and must be non-null. The boolean
		/// passed to the repository marks which side the id belongs to.
		/// </summary>
		private LNF_NOTA_FISCAL_XML AtualizaNFAtendimento(LNF_NOTA_FISCAL_XML notaXml, string cStat, string xMotivo)
		{
			List<long> listaAtendimento = new List<long>();

			if (notaXml.LNF_NOTA_FISCAL_SAIDA != null)
				listaAtendimento = repositorioNotaFiscal.GetAtendimentosDaNotaFiscalXml(notaXml.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA, true);
			else
				listaAtendimento = repositorioNotaFiscal.GetAtendimentosDaNotaFiscalXml(notaXml.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA, false);

			// AtualizaAtendimento is called only when at least one attendance is linked.
			if (listaAtendimento.Count > 0)
			{
				AtualizaAtendimento(notaXml, listaAtendimento, cStat, xMotivo);
			}

			return notaXml;
		}

		private LNF_NOTA_FISCAL_XML CriaRomaneio(LNF_NOTA_FISCAL_XML notaXml)
		{
			// A slip is generated only when the operation moves stock quantity or value and the
			// note has none yet.
			if (notaXml.LNF_NOTA_FISCAL_SAIDA != null && notaXml.LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE != null && (notaXml.LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE != 0 || notaXml.LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR != 0)
			  && (notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA == null || notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA.Count == 0))
			{
				regraNotaFiscalSaida.GeraRomaneio(notaXml.LNF_NOTA_FISCAL_SAIDA, true);
				// After generation, if no item slip carries a SKU, the note is reloaded from the
				// repository by id. The returned object can therefore be a different instance from
				// the argument.
				if (notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Where(f => f.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA != null && f.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Any(g => g.EX_ID_SKU != null)).Count() == 0)
				{
					long idNota = notaXml.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA;
					notaXml = repositorioNotaFiscal.GetLNF_NOTA_FISCAL_XML_Romaneio(idNota, true);
				}
			}

			if (notaXml.LNF_NOTA_FISCAL_ENTRADA != null && notaXml.LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE != null && (notaXml.LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE != 0 || notaXml.LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR != 0)
			  && (notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA == null || notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA.Count == 0))
			{
				// Mirrors the exit branch; the entry generator takes an extra false argument.
				regraNotaFiscalEntrada.GeraRomaneio(notaXml.LNF_NOTA_FISCAL_ENTRADA, true, false);
				if (notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where(f => f.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA != null && f.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Any(g => g.EX_ID_SKU != null)).Count() == 0)
				{
					long idNota = notaXml.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA;
					notaXml = repositorioNotaFiscal.GetLNF_NOTA_FISCAL_XML_Romaneio(idNota, false);
				}
			}

			// Runs even when no slip was generated, saving any pending changes on the context.
			repositorioNotaFiscal.SaveChanges();

			return notaXml;
		}

		/// <summary>
		/// Builds links from one generated slip item to stock slip items or to external notes. An
		/// entry-related item id takes precedence over an exit-related id. If neither is set, the
		/// referenced note's data is copied instead.
		/// </summary>
		public static List<GERA_ROMANEIO_ITEM_NF_RELACIONADA> CriaRomaneioItemNFRelacionadaLista(RepositorioNotaFiscal repositorio, List<LNF_NOTA_FISCAL_ITEM_RELACIONADA> relacionadas, int idGeraRomaneioItem)
		{
			List<GERA_ROMANEIO_ITEM_NF_RELACIONADA> retorno = new List<GERA_ROMANEIO_ITEM_NF_RELACIONADA>();
			foreach (LNF_NOTA_FISCAL_ITEM_RELACIONADA itemRelacionada in relacionadas)
			{
				if (!itemRelacionada.ID_NOTA_FISCAL_ITEM_ENTRADA_RELACIONADA.IsNullOrEmpty())
				{
					// Each romaneio row matching the related item and its SKU, with a non-null
					// stock slip item, yields one link. Three matching rows give three links, and
					// no match gives none.
					List<long> ids = repositorio.GetContexto().LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.Where(f => f.ID_NOTA_FISCAL_ITEM_ENTRADA == itemRelacionada.ID_NOTA_FISCAL_ITEM_ENTRADA_RELACIONADA
						&& f.EX_ID_SKU == itemRelacionada.EX_ID_SKU && f.EX_ID_STK_ROMANEIO_ITEM != null).Select(f => (long)f.EX_ID_STK_ROMANEIO_ITEM).ToList();

					foreach (long id in ids)
					{
						retorno.Add(new GERA_ROMANEIO_ITEM_NF_RELACIONADA()
						{
							ID_GERA_ROMANEIO_ITEM = idGeraRomaneioItem,
							ID_STK_ROMANEIO_ITEM_RELACIONADO = id
						});
					}
				}
				else if (!itemRelacionada.ID_NOTA_FISCAL_ITEM_SAIDA_RELACIONADA.IsNullOrEmpty())
				{
					List<long> ids = repositorio.GetContexto().LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.Where(f => f.ID_NOTA_FISCAL_ITEM_SAIDA == itemRelacionada.ID_NOTA_FISCAL_ITEM_SAIDA_RELACIONADA
						&& f.EX_ID_SKU == itemRelacionada.EX_ID_SKU && f.EX_ID_STK_ROMANEIO_ITEM != null).Select(f => (long)f.EX_ID_STK_ROMANEIO_ITEM).ToList();

					foreach (long id in ids)
					{
						retorno.Add(new GERA_ROMANEIO_ITEM_NF_RELACIONADA()
						{
							ID_GERA_ROMANEIO_ITEM = idGeraRomaneioItem,
							ID_STK_ROMANEIO_ITEM_RELACIONADO = id
						});
					}
				}
				else
				{
					// Items with no related item id and no referenced note add nothing.
					if (itemRelacionada.LNF_NOTA_FISCAL_RELACIONADA != null)
					{
						retorno.Add(new GERA_ROMANEIO_ITEM_NF_RELACIONADA()
						{
							ID_GERA_ROMANEIO_ITEM = idGeraRomaneioItem,
							CHAVE_ACESSO_NF = itemRelacionada.LNF_NOTA_FISCAL_RELACIONADA.CHAVE_ACESSO_NF,
							CNPJ_EMITENTE_NF = itemRelacionada.LNF_NOTA_FISCAL_RELACIONADA.CNPJ_EMITENTE_NF,
							DATA_EMISSAO_NF = itemRelacionada.LNF_NOTA_FISCAL_RELACIONADA.DATA_EMISSAO_NF,
							NUMERO_NF = long.Parse(itemRelacionada.LNF_NOTA_FISCAL_RELACIONADA.NUMERO_NF),
							SERIE_NF = itemRelacionada.LNF_NOTA_FISCAL_RELACIONADA.SERIE_NF,
							ID_MODELO_FISCAL = itemRelacionada.LNF_NOTA_FISCAL_RELACIONADA.ID_MODELO_FISCAL
						});
					}
				}
			}
			return retorno;
		}

		/// <summary>
		/// Produces one payment per order payment, in the same order; an empty order list gives an
		/// empty result.
		/// </summary>
		public static List<LNF_NOTA_FISCAL_PAGAMENTO> CriaPagamentosNF(PedidoNF nf)
		{
			List<LNF_NOTA_FISCAL_PAGAMENTO> retorno = new List<LNF_NOTA_FISCAL_PAGAMENTO>();
			foreach (PedidoNFPagamento itemPagamento in nf.PedidoNFPagamento_LISTA)
			{
				LNF_NOTA_FISCAL_PAGAMENTO pagamentoNf = new LNF_NOTA_FISCAL_PAGAMENTO()
				{
					CNPJ_CREDENCIADORA_CARTAO = itemPagamento.CNPJ_CREDENCIADORA_CARTAO,
					LX_BANDEIRA_OPERADORA_CARTAO = (itemPagamento.LX_BANDEIRA_OPERADORA_CARTAO != null) ? itemPagamento.LX_BANDEIRA_OPERADORA_CARTAO : LX_BANDEIRA_OPERADORA_CARTAO.NaoSeAplica.Value,
					LX_FORMA_PAGAMENTO_NFE = itemPagamento.LX_FORMA_PAGAMENTO_NFE,
					LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO = itemPagamento.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO,
					NUMERO_AUTORIZACAO_CARTAO = itemPagamento.NUMERO_AUTORIZACAO_CARTAO,
					VALOR_PAGAMENTO = itemPagamento.VALOR_PAGAMENTO,
					VALOR_TROCO = itemPagamento.VALOR_TROCO,
					DESC_MEIO_PAGAMENTO = itemPagamento.DESC_MEIO_PAGAMENTO,
					DATA_PAGAMENTO = nf._ruleNotaTecnica.habilita_NT_2023_004 ? itemPagamento.DATA_PAGAMENTO : null,
					CNPJ_BENEFICIARIO_PGTO = nf._ruleNotaTecnica.habilita_NT_2023_004 ? itemPagamento.CNPJ_BENEFICIARIO_PGTO : null,
					CNPJ_PAGAMENTO = nf._ruleNotaTecnica.habilita_NT_2023_004 ? itemPagamento.CNPJ_PAGAMENTO : null,
					ID_TERMINAL_PGTO = nf._ruleNotaTecnica.habilita_NT_2023_004 ? itemPagamento.ID_TERMINAL_PGTO : null,
					UF_PAGAMENTO = nf._ruleNotaTecnica.habilita_NT_2023_004 ? itemPagamento.UF_PAGAMENTO : null
				};
				retorno.Add(pagamentoNf);
			}
			return retorno;
		}

		/// <summary>
		/// Copies each trace entry's lot, dates, quantity and aggregation code one-to-one, so the
		/// output count equals the input count.
		/// </summary>
		public static List<LNF_NOTA_FISCAL_ITEM_RASTRO> CriaRastroItemNF(PedidoNFItem item)
		{
			List<LNF_NOTA_FISCAL_ITEM_RASTRO> retorno = new List<LNF_NOTA_FISCAL_ITEM_RASTRO>();
			foreach (PedidoNFItemRastro itemRastro in item.PedidoNFItemRastro_LISTA)
			{
				LNF_NOTA_FISCAL_ITEM_RASTRO itemRastroNf = new LNF_NOTA_FISCAL_ITEM_RASTRO()
				{
					COD_AGREGACAO = itemRastro.COD_AGREGACAO,
					DATA_FABRICACAO = itemRastro.DATA_FABRICACAO,
					DATA_VALIDADE = itemRastro.DATA_VALIDADE,
					NUMERO_LOTE = itemRastro.NUMERO_LOTE,
					QTDE_LOTE = itemRastro.QTDE_LOTE
				};
				retorno.Add(itemRastroNf);
			}
			return retorno;
		}

	}

}

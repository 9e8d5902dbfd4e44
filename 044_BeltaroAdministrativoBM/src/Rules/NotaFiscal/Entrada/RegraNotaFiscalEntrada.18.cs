/*
 * Builds inbound invoice entities from a PedidoNF request and saves them through the shared
 * repositorioNotaFiscal. CriaCabecalhoNFEntrada builds the header, rejects duplicates and draws
 * sequence numbers. CriaRomaneiosNFEntrada and CriaItensRomaneioEntrada build the romaneio records
 * and the per-item romaneio lines, which use temporary negative ids when the request supplies
 * none. AtualizaNfNumeroNfSerie assigns the final number and series and copies them onto the
 * invoice's XML records. The Salvar methods recalculate totals, invoices or CFOPs on an existing
 * note, then commit the repository's pending changes with SaveChanges.
 */
namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
	using Beltaro.Documento.BM.Rules.Sequencial;
	using System;
	using Beltaro.Administrativo.Proxy;
	using Beltaro.Adm.Configuracao.BM.Rules.ConsultaProduto;
	using System.Collections.Generic;
	using System.ComponentModel.Composition;
	using System.Data;
	using System.Linq;
	using System.Transactions;
	using Beltaro.Administrativo.BM.Domains;
	using Beltaro.Administrativo.BM.Exceptions;
	using Beltaro.Business.Tools;
	using Beltaro.Operacional.BM;
	using Beltaro.Operacional.BM.Domains;
	using Beltaro.Operacional.BM.Rules;
	using Beltaro.Tools;
	// The invoice header is built from the administrative entities (the names are also in Beltaro.Operacional.BM).
	using TBC_PFJ = Beltaro.Administrativo.BM.TBC_PFJ;
	using LCF_OPERACAO_FINALIDADE = Beltaro.Administrativo.BM.LCF_OPERACAO_FINALIDADE;
	using LNF_CONDICAO_PAGAMENTO = Beltaro.Administrativo.BM.LNF_CONDICAO_PAGAMENTO;

	public partial class RegraNotaFiscalEntrada
	{
		/// <summary>
		/// Cria a lista de romaneios entrada.
		/// </summary>
		/// <param name="nf">PedidoNF</param>
		/// <returns>ICollection de LNF_NOTA_FISCAL_ENTRADA_ROMANEIO</returns>
		private ICollection<LNF_NOTA_FISCAL_ENTRADA_ROMANEIO> CriaRomaneiosNFEntrada(PedidoNF nf)
		{
			// Each request romaneio becomes exactly one entry, so an empty request list gives an
			// empty collection; a null list makes the foreach throw.
			ICollection<LNF_NOTA_FISCAL_ENTRADA_ROMANEIO> lRomaneio = new List<LNF_NOTA_FISCAL_ENTRADA_ROMANEIO>();
			foreach (PedidoNFRomaneio item in nf.PedidoNFRomaneio_LISTA)
			{
				// The ids come straight from the request: ID_PedidoNFRomaneio becomes the romaneio
				// id and ID_PedidoNF the invoice id. A missing status defaults to EstoquePendente,
				// and every new entry is flagged as not updated.
				LNF_NOTA_FISCAL_ENTRADA_ROMANEIO romaneio = new LNF_NOTA_FISCAL_ENTRADA_ROMANEIO()
				{
					ID_NOTA_FISCAL_ENTRADA_ROMANEIO = item.ID_PedidoNFRomaneio,
					EX_ID_STK_ROMANEIO = item.EX_ID_STK_ROMANEIO,
					NUMERO_ROMANEIO = item.NUMERO_ROMANEIO,
					COD_DEPOSITO = item.COD_DEPOSITO,
					EX_ID_BELTARO = item.EX_ID_BELTARO,
					EX_ID_STK_DEPOSITO = item.EX_ID_STK_DEPOSITO,
					LX_STATUS_NF_ROMANEIO = (item.LX_STATUS_NF_ROMANEIO ?? Convert.ToByte(LX_STATUS_ROMANEIO.EstoquePendente.Value)),
					ID_NOTA_FISCAL_ENTRADA = item.ID_PedidoNF,
					INDICA_ROMANEIO_NAO_ATUALIZADO = true,
				};

				lRomaneio.Add(romaneio);
			}

			return lRomaneio;
		}

		/// <summary>
		/// Atualiza o Nf número e Nf Serie
		/// </summary>
		/// <param name="nota"></param>
		/// <param name="nfNumeroExistente"></param>
		/// <param name="nfSerieExistente"></param>
		/// <param name="indicaConsultouXml"></param>
		/// <returns></returns>
		public LNF_NOTA_FISCAL_ENTRADA AtualizaNfNumeroNfSerie(LNF_NOTA_FISCAL_ENTRADA nota, long? nfNumeroExistente = null, string nfSerieExistente = null, bool? indicaConsultouXml = null)
		{
			// The number and series come from one of three sources. Explicit values need both
			// number and series and use no sequence. Notes with a store id and origin GeradoViaPDV
			// use the per-store sequence. All other notes use the general sequence for the branch,
			// document type, series and fiscal model.
			MVD_DOCUMENTO_SERIE_FILIAL serieFilial = null;
            if (!ObjectExtension.IsNullOrEmpty(nfNumeroExistente) && !ObjectExtension.IsNullOrEmpty(nfSerieExistente))
                serieFilial = new MVD_DOCUMENTO_SERIE_FILIAL
                {
                    NUMERO_ATUAL = nfNumeroExistente.Value,
                    MVD_DOCUMENTO_SERIE = new MVD_DOCUMENTO_SERIE
                    {
                        COD_SERIE = nfSerieExistente
                    }
                };
            else if (nota.EX_ID_LOJA != null && nota.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.GeradoViaPDV.Value))
				serieFilial = RegraNotaFiscal.AtualizarSequencialELoja(nota.ID_FILIAL_PFJ, nota.INDICA_NF_PROPRIA, nota.LX_ORIGEM_NF, nota.ID_DOCUMENTO_TIPO, nota.ID_DOC_SERIE, nota.ID_MODELO_FISCAL, (int)nota.EX_ID_LOJA);
			else
				serieFilial = RegraNotaFiscal.AtualizarSequencial(nota.ID_FILIAL_PFJ, nota.INDICA_NF_PROPRIA, nota.LX_ORIGEM_NF, nota.ID_DOCUMENTO_TIPO, nota.ID_DOC_SERIE, nota.ID_MODELO_FISCAL);
			
			// All three branches must yield a serie filial with a MVD_DOCUMENTO_SERIE, because the
			// number and series code are read from it without a null check.
			nota.NF_NUMERO = Convert.ToInt64(serieFilial.NUMERO_ATUAL);
			nota.NF_SERIE = serieFilial.MVD_DOCUMENTO_SERIE.COD_SERIE;

			// XML records already loaded in memory get the same number and series, so they stay
			// consistent with the header.
			if (nota.LNF_NOTA_FISCAL_XML_LISTA != null && nota.LNF_NOTA_FISCAL_XML_LISTA.Count > 0)
			{
				foreach (var nfXml in nota.LNF_NOTA_FISCAL_XML_LISTA)
				{
					nfXml.NF_NUMERO = nota.NF_NUMERO;
					nfXml.NF_SERIE = nota.NF_SERIE;
				}
			}
			else if ((!indicaConsultouXml.HasValue || indicaConsultouXml == false))
			{
				List<LNF_NOTA_FISCAL_XML> listaNfXml = repositorioNotaFiscal.GetNotaFiscalXmlByEntrada(nota.ID_NOTA_FISCAL_ENTRADA);

				if (listaNfXml != null)
				{
					nota.LNF_NOTA_FISCAL_XML_LISTA = listaNfXml;

					// The recursive call passes the number and series just assigned, so it takes
					// the explicit branch and draws no second sequence value. Passing true stops a
					// further reload. For example, an empty list from the repository makes the
					// recursion fall through both XML branches and return.
					this.AtualizaNfNumeroNfSerie(nota, nota.NF_NUMERO, nota.NF_SERIE, true);
				}
			}

			return nota;
		}

		private LNF_NOTA_FISCAL_ENTRADA CriaCabecalhoNFEntrada(PedidoNF nf, TBC_PFJ pfjEmissor, TBC_PFJ pfjDestinatario, TBC_PFJ pfjFilial, int? idDocSerie, LCF_OPERACAO_FINALIDADE opFinalidade, bool indicaGera)
		{
			// A third-party note must carry a fiscal model, either as an id or as a code; an own
			// note may omit both and resolve it later.
			if ((!nf.INDICA_NF_PROPRIA && (!nf.ID_MODELO_FISCAL.HasValue && string.IsNullOrEmpty(nf.COD_MODELO_FISCAL))))
				throw new BusinessModelException("Modelo fiscal não informado");

			LNF_NOTA_FISCAL_ENTRADA nota = null;

			// A zero payment-form indicator is replaced by 100 before it is copied onto the
			// header.
			if (nf.IndicadorFormaPagto == 0)
				nf.IndicadorFormaPagto = 100;

			// pfjEmissor and pfjDestinatario are read here and so must not be null. The branch
			// falls back to the emitter. The fiscal model is taken from the request id first, then
			// looked up by code, then taken from the document type's model, and is null when none
			// of these is present.
			nota = new LNF_NOTA_FISCAL_ENTRADA()
			{
				//CAMPO DOS XML
				NF_DANFE_CHAVE = nf.NF_DANFE_CHAVE,
				CNPJ_EMISSOR = nf.CNPJ_EMISSOR,
				CNPJ_DESTINATARIO = nf.CNPJ_DESTINATARIO,
				DATA_EMISSAO = nf.DATA_EMISSAO,
				INDICA_CERTIFICADO_A3 = nf.IndicaCertificadoA3,

				ID_PFJ_EMISSOR = pfjEmissor.ID_PFJ,
				ID_PFJ_DESTINATARIO = pfjDestinatario.ID_PFJ,
				ID_FILIAL_PFJ = pfjFilial != null ? pfjFilial.ID_PFJ : pfjEmissor.ID_PFJ,
				ID_OPERACAO_FINALIDADE = nf.ID_OPERACAO_FINALIDADE,
				ID_DOCUMENTO_TIPO = (short)nf.ID_DOCUMENTO_TIPO,
				LX_MODALIDADE_FRETE = nf.LX_MODALIDADE_FRETE,
				VALOR_FRETE = nf.VALOR_FRETE,
				VALOR_DESPESA = nf.VALOR_DESPESA,
				VALOR_SEGURO = nf.VALOR_SEGURO,
				VALOR_DESCONTO_NF = nf.VALOR_DESCONTO_NF,
				VALOR_ACRESCIMO_NF = nf.VALOR_ACRESCIMO_NF,
				VALOR_IMPOSTO_AGREGADO = nf.VALOR_IMPOSTO_AGREGADO,
				OBS_NOTA_FISCAL = nf.OBS_NOTA_FISCAL,
				INDICA_NF_PROPRIA = nf.INDICA_NF_PROPRIA,
				LX_FINALIDADE_EMISSAO_NF = (short)opFinalidade.LX_FINALIDADE_EMISSAO_NF,
				INDICA_NF_INTEGRADA = true,
				ID_MODELO_FISCAL = (nf.ID_MODELO_FISCAL != null) ? nf.ID_MODELO_FISCAL : (((ObjectExtension.IsNullOrEmpty(nf.COD_MODELO_FISCAL)) ? (int?)(nf.ID_DOCUMENTO_TIPO != null ? repositorioNotaFiscal.GetDocumento((short)nf.ID_DOCUMENTO_TIPO).ID_MODELO_FISCAL : null) : ((int?)repositorioNotaFiscal.GetModeloFiscal(nf.COD_MODELO_FISCAL).ID_MODELO_FISCAL))),
				LX_ORIGEM_NF = nf.LX_ORIGEM_NF,
				DATA_ENTRADA_SAIDA = nf.DATA_ENTRADA,
				NATUREZA_OPERACAO = nf.NATUREZA_OPERACAO,
				LX_INDICADOR_PRESENCA = (short)nf.LX_INDICADOR_PRESENCA,
				EX_ID_LOJA = nf.ExIdLoja,
				LX_INDICADOR_FORMA_PGTO = (short?)nf.IndicadorFormaPagto,
				INDICA_NF_GERA = indicaGera,
				DATA_PREV_ENTREGA = nf.DATA_PREV_ENTREGA
			};

			if (nf.ID_DOCUMENTO_TIPO != null)
				nota.ID_DOCUMENTO_TIPO = (short)nf.ID_DOCUMENTO_TIPO;

			nota.LCF_OPERACAO_FINALIDADE = opFinalidade;

			//RELACIONAMENTOS//
			if (pfjDestinatario != null)
				nota.DESTINATARIO = pfjDestinatario;

			if (pfjEmissor != null)
				nota.EMISSOR = pfjEmissor;

			// The branch relation is the filial list of the branch PFJ, not the PFJ itself.
			if (pfjFilial != null)
				nota.TBC_FILIAL = pfjFilial.TBC_FILIAL_LISTA;

			//SE A NOTA FOR PROPRIA
			if (nf.INDICA_NF_PROPRIA)
			{
				// An own note takes the emission date for any empty entry or fiscal date. It gets
				// a placeholder number for its document series and starts in SolicitarXML with
				// receipt Finalizado. It is flagged as an import when any item has a DI addition.
				nota.DATA_ENTRADA_SAIDA = ObjectExtension.IsNullOrEmpty(nota.DATA_ENTRADA_SAIDA) ? nf.DATA_EMISSAO : nota.DATA_ENTRADA_SAIDA;
				nota.DATA_FISCAL = ObjectExtension.IsNullOrEmpty(nota.DATA_FISCAL) ? nf.DATA_EMISSAO : nota.DATA_FISCAL;
				nota.ID_DOC_SERIE = idDocSerie;
				nota.NF_NUMERO = RegraNotaFiscal.GetNewNfNumeroFake(nota.ID_DOC_SERIE);

				nota.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.SolicitarXML.Value);
				nota.LX_STATUS_RECEBIMENTO = Convert.ToByte(LX_STATUS_RECEBIMENTO.Finalizado.Value);

				if (nf.PedidoNFItem_LISTA.Where(w => w.ID_DI_ADICAO_ITEM.HasValue).Count() > 0)
					nota.INDICA_NF_IMPORTACAO = true;
			}
			else
			{
				// A third-party note keeps the number and series printed by the supplier, has no
				// document series, and starts with status RecebimentoNFeEntrada and receipt
				// ErroRecebimento.
				nota.NF_NUMERO = nf.NF_NUMERO;
				nota.NF_SERIE = nf.NF_SERIE;
				nota.ID_DOC_SERIE = null;
				nota.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.RecebimentoNFeEntrada.Value);
				nota.LX_STATUS_RECEBIMENTO = Convert.ToByte(LX_STATUS_RECEBIMENTO.ErroRecebimento.Value);
			}

			// Two duplicate checks run: first on the DANFE key alone, then on number, series and
			// the emitter/recipient CNPJ pair. An own note has no NF_SERIE set at this point, so
			// the second check applies in practice to third-party notes.
			string chave = nf.NF_DANFE_CHAVE;
			//caso a chave seja diferente de nulo ou vazio
			if (!ObjectExtension.IsNullOrEmpty(chave))
			{
				//conta a quantidade de notas que existe de entrada que tenha essa chave
				if (repositorioNotaFiscal.GetNotaFiscalEntrada().Where(f => f.NF_DANFE_CHAVE == chave).Count() > 0)
					throw new BusinessModelException("Essa Nota de Entrada já existe.");
			}

			//caso a nota não seja nula e a serie da nota esteja preenchida
			if ((!ObjectExtension.IsNullOrEmpty(nota.NF_NUMERO) && !ObjectExtension.IsNullOrEmpty(nota.NF_SERIE)))
			{
				//conta a quantidade de notas que existe de entrada que tenha esse numero, essa serie, esse destinatario e esse emissor
				if (repositorioNotaFiscal.GetNotaFiscalEntrada().Where(f => f.NF_NUMERO == nota.NF_NUMERO && f.NF_SERIE == nota.NF_SERIE && f.CNPJ_DESTINATARIO == nota.CNPJ_DESTINATARIO && f.CNPJ_EMISSOR == nota.CNPJ_EMISSOR).Count() > 0)
					throw new BusinessModelException("Essa Nota de Entrada já existe.");
			}

			// The receiving-notice number is drawn only for third-party notes, and only after the
			// duplicate checks, so a rejected duplicate does not consume a sequence value.
			if (!nota.INDICA_NF_PROPRIA)
				nota.NR_AVISO_RECEBTO = AtualizaNrAvisoRecebimento(nota.ID_DOCUMENTO_TIPO, nota.ID_FILIAL_PFJ);

			// The payment condition is resolved from its external id. A condition that is not
			// found, or has an id of 0 or less, is ignored.
			if (nf.EX_ID_CONDICAO_PAGAMENTO != null)
			{
				LNF_CONDICAO_PAGAMENTO condPagto = repositorioNotaFiscal.GetCondicaoPagamentoPorExCondicao(nf.EX_ID_CONDICAO_PAGAMENTO.Value);

				if (condPagto != null && condPagto.ID_CONDICAO_PAGAMENTO > 0)
				{
					nota.ID_CONDICAO_PAGAMENTO = condPagto.ID_CONDICAO_PAGAMENTO;

					// The payment form is derived from the condition only when it is still null:
					// AVista maps to PagamentoAVista, and any other type maps to PagamentoAPrazo.
					if (nota.LX_INDICADOR_FORMA_PGTO == null)
						nota.LX_INDICADOR_FORMA_PGTO = condPagto.LX_TIPO_COND_PAGTO == (byte.Parse(LX_TIPO_COND_PAGTO.AVista.Value)) ? short.Parse(LX_INDICADOR_FORMA_PGTO.PagamentoAVista.Value) : short.Parse(LX_INDICADOR_FORMA_PGTO.PagamentoAPrazo.Value);
				}
			}

			// Item1 of the validation result is the intermediary entity or null, and Item2 is the
			// indicator stored on the note.
			var regra = new IntermediadorTransicao();
			var valoresInter = regra.ValidaIntermediadorTransacao(nf.IndicadorIntermediador, nf.IntermediadorTransacaoCnpj, nf.IntermediadorTransacaoIdCadIntTran, null, pfjEmissor, nf.LX_INDICADOR_PRESENCA);
			nota.LX_INDICADOR_INTERMEDIADOR = valoresInter.Item2;
			nota.ID_INTERMEDIADOR_TRANSACAO = valoresInter.Item1 != null ? (int?)valoresInter.Item1.ID_INTERMEDIADOR_TRANSACAO : null;

			return nota;
		}

		/// <summary>
		/// Obtem seu próprio numero de aviso de recebimento.
		/// </summary>
		/// <param name="idDocumentoTipo">id documento tipo</param>
		/// <param name="idFilialPfj">idfilial</param>
		/// <returns>intero</returns>
		public int AtualizaNrAvisoRecebimento(short idDocumentoTipo, int idFilialPfj)
		{
			// Any failure here is rethrown as a BusinessModelException that carries only the
			// original message. This includes a missing current id, where Value on null throws,
			// and a sequence value too large for Convert.ToInt32.
			try
			{
				var securityHelper = new SecurityHelper();
				var environment = securityHelper.GetEnvironmentInfo(2, null);
				var documentoRegraSequencial = new RegraSequencial(2, environment);
				var idGpecon = UserServiceHelper.GetCurrentIdGpecon();
				var nrAvisoRecebimento = documentoRegraSequencial.GerarSequencial(idGpecon.Value, idDocumentoTipo, idFilialPfj);

				return Convert.ToInt32(nrAvisoRecebimento);
			}
			catch (Exception ex)
			{
				throw new BusinessModelException("Não foi possível gerar o Número do Aviso de Recebimento: " + ex.Message);
			}
        }

        /// <summary>
        /// Grava os totais da nota fiscal de entrada. Tambem retorna a entidade object.
        /// </summary>
        /// <param name="nota">LNF_NOTA_FISCAL_ENTRADA</param>
        /// <returns>LNF_NOTA_FISCAL_ENTRADA</returns>
        public LNF_NOTA_FISCAL_ENTRADA SalvarTotaisNotaFiscalEntrada(LNF_NOTA_FISCAL_ENTRADA nota)
        {
            // The totals are calculated in memory first, and SaveChanges then commits them
            // together with any other pending change in the repository context.
            var entidadeNf = this.CalculaValoresNotaFiscalEntrada(nota);

            this.repositorioNotaFiscal.SaveChanges();

            return entidadeNf;
        }

		/// <summary>
		/// Chamado quando cria ou altera uma nota. Parcela as faturas da entrada de nf
		/// </summary>
		/// <param name="nota"></param>
		/// <returns></returns>
		public LNF_NOTA_FISCAL_ENTRADA SalvarFaturaNotaEntrada(LNF_NOTA_FISCAL_ENTRADA nota)
        {
            // Installments are added before their invoices, and a single SaveChanges commits both.
            // Nothing is saved when the list is null or empty.
            if (nota.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA != null && nota.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA.Count() > 0)
            {
                //Para parcelar os títulos...
                nota.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA.Foreach(f =>
                    f.LNF_NOTA_FISCAL_ENTRADA_PARCELA_LISTA.Foreach(p =>
                        this.repositorioNotaFiscal.Add(p)
                    )
                );
                nota.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA.Foreach(f => this.repositorioNotaFiscal.Add(f));
                this.repositorioNotaFiscal.SaveChanges();
            }

            return nota;
        }

        /// <summary>
        /// Recalcula o CFOP dos itens de uma nota e retorna o objeto atualizado
        /// </summary>
        /// <param name="nota"></param>
        /// <returns></returns>
        public LNF_NOTA_FISCAL_ENTRADA SalvarRegraCfopItensEntradaManual(LNF_NOTA_FISCAL_ENTRADA nota)
        {
            // The CFOP is recalculated for every item, then committed once, so a failure partway
            // through leaves the earlier items unsaved.
            foreach (var itemNf in nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
            {
                this.PreencheCFOPComIdOperacaoFinalidadeEOrigemMercadoriaItem(itemNf);
            }

            this.repositorioNotaFiscal.SaveChanges();

            return nota;
        }

        /// <summary>
        /// Recalcula o CFOP dos itens de uma nota e retorna o objeto atualizado
        /// </summary>
        /// <param name="itemNf">Item da nota</param>
        /// <returns>LNF_NOTA_FISCAL_ITEM_ENTRADA</returns>
        public LNF_NOTA_FISCAL_ITEM_ENTRADA AtualizaCFOPItem(LNF_NOTA_FISCAL_ITEM_ENTRADA itemNf)
        {
            // The fresh instance is discarded; the result is whatever the CFOP helper returns for
            // this item.
            LNF_NOTA_FISCAL_ITEM_ENTRADA itemNfRetorno = new LNF_NOTA_FISCAL_ITEM_ENTRADA();
            itemNfRetorno = this.PreencheCFOPComIdOperacaoFinalidadeEOrigemMercadoriaItem(itemNf, false, true);

            return itemNfRetorno;
        }

		/// <summary>
		/// Romaneio lines are added only for fiscal items of type Produtivo. The returned
		/// collection is the item's own list, so changes to it change the item.
		/// </summary>
		private static ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO> CriaItensRomaneioEntrada(PedidoNFItem item, LNF_NOTA_FISCAL_ITEM_ENTRADA itemNota, PRD_ITEM_FISCAL_AUX itemFiscal, ICollection<PedidoNFRomaneio> lromaneio = null)
		{
			if (itemNota.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA == null)
				itemNota.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA = new List<LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO>();

			// Só gera romaneio para produtos
			if (itemFiscal.LX_TIPO_ITEM_FISCAL == Convert.ToByte(LX_TIPO_ITEM_FISCAL.Produtivo.Value))
			{
				if (lromaneio != null && lromaneio.Count > 0)
				{
					foreach (var romaneiocab in lromaneio)
					{
						// Request lines are matched on both the item id and the origin SKU.
						foreach (var pedidoitem in romaneiocab.PedidoNFItemRomaneio_LISTA.Where(r => r.ID_PedidoNFItem == item.ID_PedidoNFItem && r.EX_ID_SKU == item.EX_ID_SKU_ORIGEM).ToList())
						{
							// A stock romaneio item already linked to this invoice item is
							// skipped, so repeated calls do not duplicate it.
							if (itemNota.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Count(f => f.EX_ID_STK_ROMANEIO_ITEM == pedidoitem.EX_ID_STK_ROMANEIO_ITEM) == 0)
								itemNota.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Add(CriaItemRomaneioEntrada(item, itemNota, pedidoitem.ID_PedidoNFItemRomaneio, romaneiocab.ID_PedidoNFRomaneio, pedidoitem.EX_ID_STK_ROMANEIO_ITEM, pedidoitem.QTDE_ITEM_ROMANEIO));
						}
					}
				}
				else
				{
					// Without request romaneios, one unlinked line covering the whole item
					// quantity is added; each call adds another.
					itemNota.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Add(CriaItemRomaneioEntrada(item, itemNota, null, null, null, null));
				}
			}
			return itemNota.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA;
		}

		private static LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO CriaItemRomaneioEntrada(PedidoNFItem item, LNF_NOTA_FISCAL_ITEM_ENTRADA itemNota, long? idNotaFiscalItemEntradaRomaneio, long? idNotaFiscalEntradaRomaneio, long? idStkRomaneioItem, decimal? qtdeItemRomaneio)
		{
			// A line without an id gets a temporary negative one: -1 for the first, then the
			// current minimum minus 1. For example, existing ids -1 and -2 give -3.
			if (ObjectExtension.IsNullOrEmpty(idNotaFiscalItemEntradaRomaneio))
				idNotaFiscalItemEntradaRomaneio = itemNota.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Count > 0 ? (itemNota.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Min(f => f.ID_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO) - 1) : -1;

			LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO romaneioItem = new LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO()
			{
				ID_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO = idNotaFiscalItemEntradaRomaneio.Value,
				ID_NOTA_FISCAL_ENTRADA_ROMANEIO = idNotaFiscalEntradaRomaneio,
				LNF_NOTA_FISCAL_ITEM_ENTRADA = itemNota,
				EX_ID_STK_ROMANEIO_ITEM = idStkRomaneioItem,
				EX_ID_SKU = item.EX_ID_SKU_ORIGEM,
				QTDE_ITEM = ObjectExtension.IsNullOrEmpty(qtdeItemRomaneio) ? item.QTDE_ITEM : qtdeItemRomaneio.Value,
			};
			return romaneioItem;
		}

	}
}

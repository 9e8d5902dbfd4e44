/*
 * Turns an NF-e XML document into the payment, XML-record and invoice/installment entities of an
 * incoming fiscal note, and turns a stored incoming note back into a HeaderNF with its items,
 * invoices, referenced notes and payments. The XML readers take tag text through
 * Beltaro.Business.Common.Xml.GetConteudoTag, applied to each node's OuterXml. The payment reader
 * takes its technical-note rules from the shared headerNF field, and those rules decide whether
 * card and payer details are kept. ToHeaderNFEntrada assigns headerNF before it populates
 * anything, so that field already points at the header being built. Logging and lookups delegate
 * to the note and PFJ repositories.
 */
using Beltaro.Administrativo.BM.Common;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Business.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    public partial class RegraNotaFiscalEntrada
    {
        /// <summary>
        /// Returns the key with the largest count. The strict greater-than keeps the first key
        /// reached by enumeration on ties. An empty dictionary, or counts that are all zero or
        /// negative, give null. Example: {5:2, 7:3} ends with contador 3 and returns 7.
        /// </summary>
        private int? GetOperacaoFinalidadeMaisFrequente(Dictionary<int, int> listaOperacoesFinalidade)
        {
            int contador = 0;
            int? operacaoFinalidade = null;

            foreach (var ope in listaOperacoesFinalidade)
            {
                if (ope.Value > contador)
                {
                    contador = ope.Value;
                    operacaoFinalidade = ope.Key;
                }
            }

            return operacaoFinalidade;
        }

        private MVD_DOCUMENTO_TIPO GetMvdDocumentoTipo(int codigoDocumento)
        {
            return repositorioNotaFiscal.GetDocumento(codigoDocumento);
        }

        private TBC_PFJ GetPFJ(string cnpj)
        {
            return repositorioPFJ.BuscaPFJ(cnpj);
        }

        /// <summary>
        /// Builds a log row tied only to the note and hands it to the repository. The overload
        /// below also ties the row to one item.
        /// </summary>
        private void CriaLog(LNF_NOTA_FISCAL_ENTRADA lnfNotaFiscalEntrada, string mensagem)
        {
            LNF_NOTA_FISCAL_LOG log = new LNF_NOTA_FISCAL_LOG();
            log.LNF_NOTA_FISCAL_ENTRADA = lnfNotaFiscalEntrada;
            log.LOG = mensagem;
            repositorioNotaFiscal.AddLog(log);
        }

        private void CriaLog(LNF_NOTA_FISCAL_ENTRADA lnfNotaFiscalEntrada, LNF_NOTA_FISCAL_ITEM_ENTRADA item, string mensagem)
        {
            LNF_NOTA_FISCAL_LOG log = new LNF_NOTA_FISCAL_LOG();
            log.LNF_NOTA_FISCAL_ENTRADA = lnfNotaFiscalEntrada;
            log.LOG = mensagem;
            log.LNF_NOTA_FISCAL_ITEM_ENTRADA = item;
            repositorioNotaFiscal.AddLog(log);
        }

        /// <summary>
        /// Reads each detPag of the document into a payment row for the note. Returns null when
        /// there is no pag element or no detPag; otherwise it returns a list holding only the rows
        /// that carry a tPag.
        /// </summary>
        private ICollection<LNF_NOTA_FISCAL_PAGAMENTO> CriaLNF_NOTA_FISCAL_PAGAMENTO_LISTA(LNF_NOTA_FISCAL_ENTRADA notaEntrada, System.Xml.XmlDocument doc)
        {
            ICollection<LNF_NOTA_FISCAL_PAGAMENTO> lista = null;

            var versao = doc.GetElementsByTagName("infNFe")[0].Attributes["versao"].Value;
            var pag = doc.GetElementsByTagName("pag")[0];
            // Emitter state, read from enderEmit/UF with local-name() so that namespaced documents
            // match. A missing emit or UF leaves it null.
            var estadoEmit = doc.GetElementsByTagName("emit")[0]?.SelectNodes(".//*[local-name()='enderEmit']/*[local-name()='UF']")[0]?.InnerText;

            // Rules come from the header set by ToHeaderNFEntrada when there is one; otherwise a
            // fresh RuleNotaTecnica supplies them.
            var ruleNT = headerNF?._ruleNotaTecnica ?? new RuleNotaTecnica();
            bool exibirInformacoesCartao = ruleNT.habilita_NT_2023_004;

            // Card and payer details are kept only when habilita_NT_2023_004 is on and the emitter
            // state is in the participant list. For example, the flag on with an emitter state
            // outside the list turns them off.
            if (!ruleNT.ufs_participantes_NT_2023_004.Contains(estadoEmit) &&
                ruleNT.habilita_NT_2023_004)
            {
                exibirInformacoesCartao = false;
            }

            if (pag != null)
            {
                // detPag is searched in the whole document, not only under pag.
                var detPag = doc.GetElementsByTagName("detPag");
                if (detPag.Count > 0)
                {
                    lista = new List<LNF_NOTA_FISCAL_PAGAMENTO>();

                    string xmlTagName = null;

                    foreach (XmlNode node in detPag)
                    {
                        LNF_NOTA_FISCAL_PAGAMENTO notaPagamento = new LNF_NOTA_FISCAL_PAGAMENTO()
                        {
                            ID_NOTA_FISCAL_ENTRADA = notaEntrada.ID_NOTA_FISCAL_ENTRADA
                        };

                        // The tags below are read from this detPag's own XML text, so each row
                        // takes its values from its own payment only.
                        xmlTagName = node.OuterXml;

                        if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(xmlTagName, "tPag")))
                            notaPagamento.LX_FORMA_PAGAMENTO_NFE = Beltaro.Business.Common.Xml.GetConteudoTag(xmlTagName, "tPag");

                        // Convert.ToDecimal parses with the current culture, so the result for a
                        // value such as 10.50 depends on that culture's decimal separator.
                        if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(xmlTagName, "vPag")))
                            notaPagamento.VALOR_PAGAMENTO = Convert.ToDecimal(Beltaro.Business.Common.Xml.GetConteudoTag(xmlTagName, "vPag"));

                        if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(xmlTagName, "xPag")))
                            notaPagamento.DESC_MEIO_PAGAMENTO = Beltaro.Business.Common.Xml.GetConteudoTag(xmlTagName, "xPag");

                        if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(xmlTagName, "dPag")))
                        {
                            DateTime dataPagamento;
                            // An unparsable dPag is skipped and DATA_PAGAMENTO stays unset instead
                            // of throwing.
                            if (DateTime.TryParse(Beltaro.Business.Common.Xml.GetConteudoTag(xmlTagName, "dPag"), out dataPagamento))
                            {
                                notaPagamento.DATA_PAGAMENTO = dataPagamento;
                            }
                        }

                        // The payer CNPJ and state are stored only as a pair, and only when card
                        // details are allowed.
                        if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(xmlTagName, "CNPJPag")) &&
                            !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(xmlTagName, "UFPag")) &&
                            exibirInformacoesCartao)
                        {
                            notaPagamento.CNPJ_PAGAMENTO = Beltaro.Business.Common.Xml.GetConteudoTag(xmlTagName, "CNPJPag");
                            notaPagamento.UF_PAGAMENTO = Beltaro.Business.Common.Xml.GetConteudoTag(xmlTagName, "UFPag");
                        }

                        // The detPag is reparsed as its own document, so the card lookup finds
                        // only this payment's card element and not the first one in the whole
                        // note.
                        var docDetPag = GetDocument(node.OuterXml);

                        var card = docDetPag.GetElementsByTagName("card")[0];

                        if (card != null)
                        {
                            if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(card.OuterXml, "tpIntegra")))
                                notaPagamento.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO = Convert.ToInt16(Beltaro.Business.Common.Xml.GetConteudoTag(card.OuterXml, "tpIntegra"));

                            // Empty credentialing, authorization, receiver and terminal values are
                            // stored as null. The receiver CNPJ and the terminal ID also need card
                            // details to be allowed.
                            notaPagamento.CNPJ_CREDENCIADORA_CARTAO = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(card.OuterXml, "CNPJ")) ?
                                                                       Beltaro.Business.Common.Xml.GetConteudoTag(card.OuterXml, "CNPJ") : null;

                            notaPagamento.NUMERO_AUTORIZACAO_CARTAO = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(card.OuterXml, "cAut")) ?
                                                                       Beltaro.Business.Common.Xml.GetConteudoTag(card.OuterXml, "cAut") : null;

                            notaPagamento.CNPJ_BENEFICIARIO_PGTO = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(card.OuterXml, "CNPJReceb")) && exibirInformacoesCartao ?
                                                                       Beltaro.Business.Common.Xml.GetConteudoTag(card.OuterXml, "CNPJReceb") : null;

                            notaPagamento.ID_TERMINAL_PGTO = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(card.OuterXml, "idTermPag")) && exibirInformacoesCartao ?
                                                                       Beltaro.Business.Common.Xml.GetConteudoTag(card.OuterXml, "idTermPag") : null;
                        }

                        // When the detPag has no tBand, the brand falls back to NaoSeAplica.
                        notaPagamento.LX_BANDEIRA_OPERADORA_CARTAO = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(xmlTagName, "tBand")) ? 
                                                                    Beltaro.Business.Common.Xml.GetConteudoTag(card.OuterXml, "tBand") : LX_BANDEIRA_OPERADORA_CARTAO.NaoSeAplica.Value;

                        // Rows without a payment form are dropped.
                        if (notaPagamento.LX_FORMA_PAGAMENTO_NFE != null)
                            lista.Add(notaPagamento);
                    }
                }

                // The change amount belongs to pag as a whole, so it goes on the first kept row
                // only. With no kept rows it is not stored.
                if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(pag.OuterXml, "vTroco")) && lista != null && lista.Count() > 0)
                    lista.FirstOrDefault().VALOR_TROCO = Convert.ToDecimal(Beltaro.Business.Common.Xml.GetConteudoTag(pag.OuterXml, "vTroco"));
            }

            return lista;
        }

        /// <summary>
        /// Builds a single XML record for the note. It holds the received object serialized to
        /// JSON, its raw XML as both the generated and the distribution XML, and the status,
        /// protocol, number and series copied from the entity.
        /// </summary>
        private ICollection<LNF_NOTA_FISCAL_XML> CriaLNF_NOTA_FISCAL_XML_LISTA(LNF_NOTA_FISCAL_ENTRADA notaEntrada, System.Xml.XmlDocument doc, XmlNF nota)
        {
            ICollection<LNF_NOTA_FISCAL_XML> lista = new List<LNF_NOTA_FISCAL_XML>();

            // The access key is the infNFe Id with every "NFe" removed, e.g. "NFe" followed by 44
            // digits becomes just the 44 digits. An empty Id gives null.
            LNF_NOTA_FISCAL_XML notaXML = new LNF_NOTA_FISCAL_XML()
            {
                ID_NOTA_FISCAL_ENTRADA = notaEntrada.ID_NOTA_FISCAL_ENTRADA,
                LX_STATUS_NFE = notaEntrada.LX_STATUS_NFE,
                DATA_ENVIO = notaEntrada.DATA_EMISSAO,
                JSON_RECEBIDO = Newtonsoft.Json.JsonConvert.SerializeObject(nota),
                XML_GERADO = nota.xml,
                XML_DISTRIBUICAO = nota.xml,
                PROTOCOLO_AUTORIZACAO = notaEntrada.PROTOCOLO_AUTORIZACAO,
                DATA_HORA_AUTORIZACAO_NFE = notaEntrada.DATA_HORA_AUTORIZACAO_NFE,
                NF_NUMERO = notaEntrada.NF_NUMERO,
                NF_SERIE = notaEntrada.NF_SERIE,
                NF_DANFE_CHAVE = !string.IsNullOrEmpty(doc.GetElementsByTagName("infNFe")[0].Attributes["Id"].Value) ?
                                                       doc.GetElementsByTagName("infNFe")[0].Attributes["Id"].Value.Replace("NFe", "") : null
            };

            if (notaEntrada.INDICA_NF_PROPRIA)
                notaXML.XML_DISTRIBUICAO = nota.xml;

            lista.Add(notaXML);

            return lista;
        }

        /// <summary>
        /// Builds the invoice and its installments from the fat, dup and ICMSTot elements. At most
        /// one invoice comes from the XML. With neither a fat nor a numbered note with dup, the
        /// list stays empty unless the fallback at the end generates one.
        /// </summary>
        private ICollection<LNF_NOTA_FISCAL_ENTRADA_FATURA> CriaLNF_NOTA_FISCAL_FATURA_LISTA(LNF_NOTA_FISCAL_ENTRADA notaEntrada, System.Xml.XmlDocument doc)
        {
            ICollection<LNF_NOTA_FISCAL_ENTRADA_FATURA> listaFatura = new List<LNF_NOTA_FISCAL_ENTRADA_FATURA>();
            ICollection<LNF_NOTA_FISCAL_ENTRADA_PARCELA> listaParcelas = new List<LNF_NOTA_FISCAL_ENTRADA_PARCELA>();

            var faturas = doc.GetElementsByTagName("fat");
            var duplicatas = doc.GetElementsByTagName("dup");
            var cobrancas = doc.GetElementsByTagName("cobr");

            var existeCobranca = cobrancas.Count > 0;

            LNF_NOTA_FISCAL_ENTRADA_FATURA notaFatura = null;
            string xmlTagName = null;
            decimal valorFatura = 0;

            // With several fat elements, each pass replaces notaFatura and valorFatura, so the
            // last one wins. With no fat, an invoice numbered after NF_NUMERO is made only when
            // dup elements exist.
            if (faturas.Count > 0)
            {
                foreach (XmlNode node in faturas)
                {
                    xmlTagName = node.OuterXml;

                    notaFatura = new LNF_NOTA_FISCAL_ENTRADA_FATURA()
                    {
                        ID_DOCUMENTO_TIPO = notaEntrada.ID_DOCUMENTO_TIPO
                    };

                    //Caso nao tenha valor liquido, utiliza o valor Original
                    valorFatura = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(xmlTagName, "vLiq")) ?
                        Convert.ToDecimal(Beltaro.Business.Common.Xml.GetConteudoTag(xmlTagName, "vLiq")) :
                            (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(xmlTagName, "vOrig")) ?
                                Convert.ToDecimal(Beltaro.Business.Common.Xml.GetConteudoTag(xmlTagName, "vOrig")) : decimal.Zero);

                    notaFatura.NUMERO_FATURA = Beltaro.Business.Common.Xml.GetConteudoTag(xmlTagName, "nFat");
                }
            }
            else if (notaEntrada.NF_NUMERO.HasValue && duplicatas.Count > 0)
            {
                //Quando nao vem as Faturas na tag, entao eh criada uma fatura referente ao NF_NUMERO
                notaFatura = new LNF_NOTA_FISCAL_ENTRADA_FATURA()
                {
                    ID_DOCUMENTO_TIPO = notaEntrada.ID_DOCUMENTO_TIPO,
                    NUMERO_FATURA = notaEntrada.NF_NUMERO.ToString()
                };
            }

            // Installments are numbered from 1 in document order, e.g. three dup elements give
            // COD_PARCELA "1", "2" and "3". A dup without dVenc falls due on the emission date.
            int codigoDuplicata = 1;
            if (duplicatas.Count > 0)
            {
                foreach (XmlNode node in duplicatas)
                {
                    xmlTagName = node.OuterXml;

                    LNF_NOTA_FISCAL_ENTRADA_PARCELA parcela = new LNF_NOTA_FISCAL_ENTRADA_PARCELA()
                    {
                        DATA_VENCIMENTO = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(xmlTagName, "dVenc")) ?
                            Convert.ToDateTime(Beltaro.Business.Common.Xml.GetConteudoTag(xmlTagName, "dVenc")) : notaEntrada.DATA_EMISSAO.Value,

                        VALOR_PARCELA = Convert.ToDecimal(Beltaro.Business.Common.Xml.GetConteudoTag(xmlTagName, "vDup")),
                        COD_PARCELA = codigoDuplicata.ToString()
                    };
                    codigoDuplicata++;

                    listaParcelas.Add(parcela);
                }
            }

            var ICMS_TOT = doc.GetElementsByTagName("ICMSTot");

            if (notaFatura != null)
            {
                //Se nao tiver nenhuma duplicata, entao utilizar a data de emissao
                //e o valor da fatura ou, se nao houver, o valor do campo vNF
                if (duplicatas.Count == 0)
                {
                    // With an invoice but no dup, one installment "1" is made, due on the emission
                    // date. Its value is the invoice's vLiq or vOrig when above zero, else the
                    // ICMSTot vNF, else zero. Example: no vLiq, no vOrig and vNF 150.00 give
                    // 150.00.
                    xmlTagName = ICMS_TOT[0].OuterXml;

                    LNF_NOTA_FISCAL_ENTRADA_PARCELA parcela = new LNF_NOTA_FISCAL_ENTRADA_PARCELA()
                    {
                        DATA_VENCIMENTO = notaEntrada.DATA_EMISSAO.Value,
                        VALOR_PARCELA = (valorFatura > decimal.Zero ? valorFatura :
                            (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(xmlTagName, "vNF")) ?
                            Convert.ToDecimal(Beltaro.Business.Common.Xml.GetConteudoTag(xmlTagName, "vNF")) : decimal.Zero)),
                        COD_PARCELA = codigoDuplicata.ToString()
                    };

                    listaParcelas.Add(parcela);
                }

                // The invoice links back to the note and receives every installment built above.
                notaFatura.LNF_NOTA_FISCAL_ENTRADA = notaEntrada;
                notaFatura.LNF_NOTA_FISCAL_ENTRADA_PARCELA_LISTA = listaParcelas;
                listaFatura.Add(notaFatura);
            }

            // Applies only when financeiro is in use or the XML is version 4. The invoice is
            // generated only when the XML yielded none and a cobr element exists. The note must
            // also be third-party, or an own note imported through an order.
            if (RegraNotaFiscal.UtilizaFinanceiro() ||
               doc.GetElementsByTagName("infNFe")[0].Attributes["versao"].Value == LX_VERSAO_XML.XMLVersao4.Value)
            {
                if (listaFatura == null || listaFatura.Count == 0)
                {
                    if ((notaEntrada.INDICA_NF_PROPRIA && notaEntrada.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.ImportadoViaPedidoNF.Value) && notaEntrada.INDICA_NF_PROPRIA) ||
                        !notaEntrada.INDICA_NF_PROPRIA)
                        if (existeCobranca)
                            listaFatura = GerarFaturaNotaEntrada(notaEntrada);
                }
            }

            return listaFatura;
        }

        private LCF_ORIGEM_MERCADORIA GetOrigemMercadoria(string orig)
        {
            return repositorioNotaFiscal.GetOrigemMercadoria(orig);
        }
        /// <summary>
        /// LoadXml throws XmlException on malformed text. Here it receives the OuterXml of a node
        /// that was already parsed.
        /// </summary>
        private XmlDocument GetDocument(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);

            return doc;
        }

        /// <summary>
        /// Rebuilds the header from a stored incoming note. When no header is passed, a new one is
        /// created.
        /// </summary>
        public HeaderNF ToHeaderNFEntrada(LNF_NOTA_FISCAL_ENTRADA nota, HeaderNF novaHeaderNF = null)
        {
            if (novaHeaderNF == null)
                novaHeaderNF = new HeaderNF();

            // Stored in the shared field first, so that headerNF already points at this header
            // while the steps below run.
            headerNF = novaHeaderNF;

            novaHeaderNF = PopulaHeaderNFEntrada(nota, novaHeaderNF != null ? novaHeaderNF : null);

            // The header is populated before the lists because each list builder receives it; the
            // payment list reads its rules and branch state.
            novaHeaderNF.ItemNF_LISTA = PopulaListaDeItensEntrada(novaHeaderNF, nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA);
            novaHeaderNF.Fatura_LISTA = PopulaListaDeFaturas(novaHeaderNF, nota);
            novaHeaderNF.Referenciado_LISTA = PopulaListaDeNotasReferenciadas(novaHeaderNF, nota);
            novaHeaderNF.Pagamento_LISTA = PopulaListaDePagamentos(novaHeaderNF, nota);

            return novaHeaderNF;
        }

        /// <summary>
        /// Maps stored payment rows to Pagamento objects, returning null when the note has none.
        /// </summary>
        private IList<Pagamento> PopulaListaDePagamentos(HeaderNF novaHeaderNF, LNF_NOTA_FISCAL_ENTRADA nota)
        {
            IList<Pagamento> resultado = null;
            Pagamento pagamento = null;

            // Same gate as in the XML reader, but keyed on the branch state in the header rather
            // than on the emitter state.
            bool exibirInformacoesCartao = novaHeaderNF._ruleNotaTecnica.habilita_NT_2023_004;

            if (!novaHeaderNF._ruleNotaTecnica.ufs_participantes_NT_2023_004.Contains(novaHeaderNF.FilialEndSiglaUf) &&
                novaHeaderNF._ruleNotaTecnica.habilita_NT_2023_004)
            {
                exibirInformacoesCartao = false;
            }

            if (nota.LNF_NOTA_FISCAL_PAGAMENTO_LISTA != null && nota.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.Count > 0)
            {
                if (resultado == null)
                    resultado = new List<Pagamento>();

                foreach (var pag in nota.LNF_NOTA_FISCAL_PAGAMENTO_LISTA)
                {
                    // A missing brand becomes NaoSeAplica and a missing note ID becomes 0. When
                    // card details are not allowed, the payment date, payer CNPJ and state,
                    // receiver CNPJ and terminal ID are nulled even if they are stored.
                    pagamento = new Pagamento
                    {
                        CnpjCredenciadoraCartao = pag.CNPJ_CREDENCIADORA_CARTAO,
                        LxBandeiraOperadoraCartao = pag.LX_BANDEIRA_OPERADORA_CARTAO != null ? pag.LX_BANDEIRA_OPERADORA_CARTAO : LX_BANDEIRA_OPERADORA_CARTAO.NaoSeAplica.Value,
                        LxFormaPagamentoNFE = pag.LX_FORMA_PAGAMENTO_NFE,
                        LxTipoIntegracaoPagamentoCartao = pag.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO,
                        NumeroAutorizacaoCartao = pag.NUMERO_AUTORIZACAO_CARTAO,
                        ValorTroco = pag.VALOR_TROCO,
                        ValorPagamento = pag.VALOR_PAGAMENTO,
                        IdPagamento = pag.ID_LNF_NOTA_FISCAL_PAGAMENTO,
                        IdNf = pag.ID_NOTA_FISCAL_ENTRADA ?? 0,
                        DescMeioPagamento = pag.DESC_MEIO_PAGAMENTO,
                        DataPagamento = exibirInformacoesCartao ? pag.DATA_PAGAMENTO : null,
                        CnpjBeneficiarioPgto = exibirInformacoesCartao ? pag.CNPJ_BENEFICIARIO_PGTO : null,
                        CnpjPagamento = exibirInformacoesCartao ? pag.CNPJ_PAGAMENTO : null,
                        IdTerminalPgto = exibirInformacoesCartao ? pag.ID_TERMINAL_PGTO : null,
                        UfPagamento = exibirInformacoesCartao ? pag.UF_PAGAMENTO : null,
                    };

                    resultado.Add(pagamento);
                }
            }

            return resultado;
        }
    }
}

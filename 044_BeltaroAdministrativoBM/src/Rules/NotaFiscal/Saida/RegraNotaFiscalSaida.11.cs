/*
 * Builds the child records of an outgoing nota fiscal from its NF-e XML: the invoice with its
 * installments, the payment details, and one archive row holding the XML. Each method looks up
 * elements in the XmlDocument and reads their child tags through Xml.GetConteudoTag on the
 * element's OuterXml. The methods copy fields from notaSaida, such as ID_DOCUMENTO_TIPO,
 * DATA_EMISSAO, ID_NOTA_FISCAL_SAIDA and the status and protocol data, so those must be filled
 * before the methods run. The payment method also reads the technical-note rule held by headerNF
 * when one is present.
 */
using Beltaro.Administrativo.Proxy;
using Beltaro.Administrativo.BM.Common;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Business.Common;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Contracts;
using Beltaro.Operacional.BM.Rules.Estoque;
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Transactions;
using System.Xml;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida
{
    public partial class RegraNotaFiscalSaida : IDisposable
    {
        /// <summary>
        /// Returns at most one invoice, with its installment list attached, or the result of
        /// GerarFaturaNotaSaida for notes imported from NF orders. It returns an empty collection
        /// when the XML has no invoice data and that fallback does not apply.
        /// </summary>
        private ICollection<LNF_NOTA_FISCAL_SAIDA_FATURA> CriaLNF_NOTA_FISCAL_FATURA_LISTA(LNF_NOTA_FISCAL_SAIDA notaSaida, XmlDocument doc)
        {
            ICollection<LNF_NOTA_FISCAL_SAIDA_FATURA> lfi = new List<LNF_NOTA_FISCAL_SAIDA_FATURA>();
            var lps = new List<LNF_NOTA_FISCAL_SAIDA_PARCELA>();
            var fatura = doc.GetElementsByTagName("fat");
            var parcelas = doc.GetElementsByTagName("dup");
            LNF_NOTA_FISCAL_SAIDA_FATURA lf = null;
            String str = null;
            // Keeps the value read from the fat tag so the single-installment fallback below can
            // reuse it.
            Decimal valorFatura = 0;

            if (fatura.Count > 0)
            {
                // Each fat element replaces lf and valorFatura, so if several are present only the
                // last one is kept.
                foreach (XmlNode node in fatura)
                {
                    str = node.OuterXml;
                    lf = new LNF_NOTA_FISCAL_SAIDA_FATURA()
                    {
                        ID_DOCUMENTO_TIPO = notaSaida.ID_DOCUMENTO_TIPO
                    };
                    // Prefers the net value over the original one. With vLiq "150.00", valorFatura
                    // is 150. With vLiq empty and vOrig "200", it is 200. With neither tag, it is
                    // 0.
                    valorFatura = (!String.IsNullOrEmpty(Xml.GetConteudoTag(str, "vLiq")))
                        ? Convert.ToDecimal(Xml.GetConteudoTag(str, "vLiq"))
                        : ((!String.IsNullOrEmpty(Xml.GetConteudoTag(str, "vOrig")))
                            ? Convert.ToDecimal(Xml.GetConteudoTag(str, "vOrig"))
                            : 0);
                    lf.NUMERO_FATURA = Xml.GetConteudoTag(str, "nFat");
                }
            }
            else if (notaSaida.NF_NUMERO != null && parcelas.Count > 0)
            {
                // With no fat element but with dup installments, the invoice number falls back to
                // the note number.
                lf = new LNF_NOTA_FISCAL_SAIDA_FATURA()
                {
                    ID_DOCUMENTO_TIPO = notaSaida.ID_DOCUMENTO_TIPO,
                    NUMERO_FATURA = notaSaida.NF_NUMERO.ToString()
                };
            }

            // Installment codes are sequential strings starting at "1", following the order of the
            // dup elements in the document.
            Int32 contaParcela = 1;
            if (parcelas.Count > 0)
            {
                foreach (XmlNode nod in parcelas)
                {
                    str = nod.OuterXml;
                    // A missing dVenc falls back to the issue date. This assumes DATA_EMISSAO has
                    // a value, since .Value on an empty nullable throws. A missing vDup makes
                    // Convert.ToDecimal return 0.
                    var lp = new LNF_NOTA_FISCAL_SAIDA_PARCELA()
                    {
                        DATA_VENCIMENTO = (!String.IsNullOrEmpty(Xml.GetConteudoTag(str, "dVenc")))
                            ? Convert.ToDateTime(Xml.GetConteudoTag(str, "dVenc"))
                            : notaSaida.DATA_EMISSAO.Value,
                        VALOR_PARCELA = Convert.ToDecimal(Xml.GetConteudoTag(str, "vDup")),
                        COD_PARCELA = contaParcela.ToString()
                    };
                    ++contaParcela;
                    lps.Add(lp);
                }
            }

            var icmsTot = doc.GetElementsByTagName("ICMSTot");
            if (lf != null)
            {
                // Only reached when a fat element existed but no dup did. In that case one
                // installment is created that is due on the issue date. Its value is the invoice
                // value if positive, else vNF from ICMSTot, else 0. Its code is "1", because
                // contaParcela was never incremented.
                if (parcelas.Count == 0)
                {
                    str = icmsTot[0].OuterXml;
                    LNF_NOTA_FISCAL_SAIDA_PARCELA lp = new LNF_NOTA_FISCAL_SAIDA_PARCELA()
                    {
                        DATA_VENCIMENTO = notaSaida.DATA_EMISSAO.Value,
                        VALOR_PARCELA = (valorFatura > 0) ? valorFatura
                        : ((!String.IsNullOrEmpty(Xml.GetConteudoTag(str, "vNF"))) ? Convert.ToDecimal(Xml.GetConteudoTag(str, "vNF")) : 0),
                        COD_PARCELA = contaParcela.ToString(),
                    };
                    lps.Add(lp);
                }
                // Links the invoice back to the note and attaches the installments, so they are
                // stored together with it.
                lf.LNF_NOTA_FISCAL_SAIDA = notaSaida;
                lf.LNF_NOTA_FISCAL_SAIDA_PARCELA_LISTA = lps;
                lfi.Add(lf);
            }

            //Inclui condição para quando a NF gerada a partir de Pedidos NF (importados) deve gerar fatura também
            if (RegraNotaFiscal.UtilizaFinanceiro() || (doc.GetElementsByTagName("infNFe")[0].Attributes["versao"].Value == LX_VERSAO_XML.XMLVersao4.Value))
            {
                // The generated invoice is used only when no invoice came from the XML and the
                // note's origin is ImportadoViaPedidoNF. This check runs when the financial module
                // is in use or the infNFe version attribute equals XMLVersao4.
                if ((lfi == null || lfi.Count == 0) && notaSaida.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.ImportadoViaPedidoNF.Value))
                    lfi = GerarFaturaNotaSaida(notaSaida);
            }

            return lfi;
        }

        /// <summary>
        /// Returns null when there is no pag element or no detPag entries. Otherwise it returns one
        /// record per detPag that has a tPag.
        /// </summary>
        private ICollection<LNF_NOTA_FISCAL_PAGAMENTO> CriaLNF_NOTA_FISCAL_PAGAMENTO_LISTA(LNF_NOTA_FISCAL_SAIDA notaSaida, XmlDocument doc)
        {
            ICollection<LNF_NOTA_FISCAL_PAGAMENTO> lpgs = null;
            string versao = doc.GetElementsByTagName("infNFe")[0].Attributes["versao"].Value;
            var pagNode = doc.GetElementsByTagName("pag")[0];

            // Nota informativa 2023.004 HabilitaNT_2023_004 e UFs que estáo habilitadas
            var emitUF = doc.GetElementsByTagName("emit")[0]?.SelectNodes("//*[local-name()='enderEmit']/*[local-name()='UF']")[0]?.InnerText;
            // Uses the technical-note rule from headerNF when available, otherwise a freshly
            // created default rule.
            var rule = headerNF?._ruleNotaTecnica != null ? headerNF._ruleNotaTecnica : new RuleNotaTecnica();
            var habilitaNotaTecnica = rule.habilita_NT_2023_004;

            // Turns the technical-note fields off when the emitter's UF is not in the
            // participating list. The payer's CNPJ and UF, the card receiver's CNPJ and the
            // terminal ID are then neither read nor stored.
            if (!rule.ufs_participantes_NT_2023_004.Contains(emitUF) && rule.habilita_NT_2023_004)
            {
                habilitaNotaTecnica = false;
            }

            if (pagNode != null)
            {
                var detalhePagamentoLIST = doc.GetElementsByTagName("detPag");
                if (detalhePagamentoLIST.Count > 0)
                {
                    lpgs = new List<LNF_NOTA_FISCAL_PAGAMENTO>();
                    String str = null;
                    foreach (XmlNode node in detalhePagamentoLIST)
                    {
                        // ID_NOTA_FISCAL_SAIDA is copied at this point, so it holds whatever value
                        // the note has when this method runs.
                        LNF_NOTA_FISCAL_PAGAMENTO lpg = new LNF_NOTA_FISCAL_PAGAMENTO()
                        {
                            ID_NOTA_FISCAL_SAIDA = notaSaida.ID_NOTA_FISCAL_SAIDA
                        };
                        str = node.OuterXml;
                        if (!String.IsNullOrEmpty(Xml.GetConteudoTag(str, "tPag")))
                            lpg.LX_FORMA_PAGAMENTO_NFE = Xml.GetConteudoTag(str, "tPag");

                        if (!String.IsNullOrEmpty(Xml.GetConteudoTag(str, "vPag")))
                            lpg.VALOR_PAGAMENTO = Convert.ToDecimal(Xml.GetConteudoTag(str, "vPag"));

                        if (!String.IsNullOrEmpty(Xml.GetConteudoTag(str, "xPag")))
                            lpg.DESC_MEIO_PAGAMENTO = Xml.GetConteudoTag(str, "xPag");

                        if (!String.IsNullOrEmpty(Xml.GetConteudoTag(str, "dPag")))
                        {
                            // An unparseable dPag is ignored and leaves DATA_PAGAMENTO unset,
                            // rather than throwing like the Convert calls used for other fields.
                            if (DateTime.TryParse(Xml.GetConteudoTag(str, "dPag"), out DateTime dtPag))
                            {
                                lpg.DATA_PAGAMENTO = dtPag;
                            }
                        }

                        // The payer's CNPJ and UF are stored only as a pair. Both tags must be
                        // present and the technical note must be enabled.
                        if (!String.IsNullOrEmpty(Xml.GetConteudoTag(str, "CNPJPag")) && !String.IsNullOrEmpty(Xml.GetConteudoTag(str, "UFPag")) && habilitaNotaTecnica)
                        {
                            lpg.CNPJ_PAGAMENTO = Xml.GetConteudoTag(str, "CNPJPag");
                            lpg.UF_PAGAMENTO = Xml.GetConteudoTag(str, "UFPag");
                        }

                        // Reparses just this detPag element so the card lookup finds only this
                        // payment's card child, not a card from another payment.
                        var xmlDictionary = GetDocument(node.OuterXml);
                        var cardNode = xmlDictionary.GetElementsByTagName("card")[0];
                        if (cardNode != null)
                        {
                            if (!String.IsNullOrEmpty(Xml.GetConteudoTag(cardNode.OuterXml, "tpIntegra")))
                                lpg.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO = Convert.ToInt16(Xml.GetConteudoTag(cardNode.OuterXml, "tpIntegra"));

                            lpg.CNPJ_CREDENCIADORA_CARTAO = (!String.IsNullOrEmpty(Xml.GetConteudoTag(cardNode.OuterXml, "CNPJ"))) ? Xml.GetConteudoTag(cardNode.OuterXml, "CNPJ") : null;

                            lpg.NUMERO_AUTORIZACAO_CARTAO = (!String.IsNullOrEmpty(Xml.GetConteudoTag(cardNode.OuterXml, "cAut"))) ? Xml.GetConteudoTag(cardNode.OuterXml, "cAut") : null;

                            // When the technical note is disabled or the tag is missing, the
                            // beneficiary CNPJ is explicitly set to null. The same applies to the
                            // terminal ID below.
                            if (!String.IsNullOrEmpty(Xml.GetConteudoTag(cardNode.OuterXml, "CNPJReceb")) && habilitaNotaTecnica)
                            {
                                lpg.CNPJ_BENEFICIARIO_PGTO = Xml.GetConteudoTag(cardNode.OuterXml, "CNPJReceb");
                            }
                            else
                            {
                                lpg.CNPJ_BENEFICIARIO_PGTO = null;
                            }

                            if (!String.IsNullOrEmpty(Xml.GetConteudoTag(cardNode.OuterXml, "idTermPag")) && habilitaNotaTecnica)
                            {
                                lpg.ID_TERMINAL_PGTO = Xml.GetConteudoTag(cardNode.OuterXml, "idTermPag");
                            }
                            else
                            {
                                lpg.ID_TERMINAL_PGTO = null;
                            }
                        }

                        // The card brand defaults to NaoSeAplica when no tBand tag appears in the
                        // payment.
                        if (!String.IsNullOrEmpty(Xml.GetConteudoTag(str, "tBand")))
                        {
                            lpg.LX_BANDEIRA_OPERADORA_CARTAO = Xml.GetConteudoTag(cardNode.OuterXml, "tBand");
                        }
                        else
                        {
                            lpg.LX_BANDEIRA_OPERADORA_CARTAO = LX_BANDEIRA_OPERADORA_CARTAO.NaoSeAplica.Value;
                        }

                        // Entries without a tPag payment form are discarded.
                        if (lpg.LX_FORMA_PAGAMENTO_NFE != null)
                            lpgs.Add(lpg);
                    }
                }

                //Seta o troco
                if (!String.IsNullOrEmpty(Xml.GetConteudoTag(pagNode.OuterXml, "vTroco")) && lpgs != null && lpgs.Count() > 0)
                {
                    // The change value from pag is assigned only to the first payment record.
                    lpgs.FirstOrDefault().VALOR_TROCO = Convert.ToDecimal(Xml.GetConteudoTag(pagNode.OuterXml, "vTroco"));
                }
            }
            return lpgs;
        }

        /// <summary>
        /// Always returns a list with exactly one archive row. It stores the received XmlNF
        /// serialized as JSON, and nota.xml as both the generated and the distribution XML.
        /// </summary>
        private ICollection<LNF_NOTA_FISCAL_XML> CriaLNF_NOTA_FISCAL_XML_LISTA(LNF_NOTA_FISCAL_SAIDA notaSaida,
            XmlDocument doc, XmlNF nota)
        {
            var lxmls = new List<LNF_NOTA_FISCAL_XML>();
            LNF_NOTA_FISCAL_XML lxml = new LNF_NOTA_FISCAL_XML()
            {
                ID_NOTA_FISCAL_SAIDA = notaSaida.ID_NOTA_FISCAL_SAIDA,
                LX_STATUS_NFE = notaSaida.LX_STATUS_NFE,
                DATA_ENVIO = notaSaida.DATA_EMISSAO,
                JSON_RECEBIDO = JsonConvert.SerializeObject(nota),
                XML_GERADO = nota.xml,
                XML_DISTRIBUICAO = nota.xml,
                PROTOCOLO_AUTORIZACAO = notaSaida.PROTOCOLO_AUTORIZACAO,
                DATA_HORA_AUTORIZACAO_NFE = notaSaida.DATA_HORA_AUTORIZACAO_NFE,
                NF_NUMERO = notaSaida.NF_NUMERO,
                NF_SERIE = notaSaida.NF_SERIE,
                NF_DANFE_CHAVE = (!String.IsNullOrEmpty(doc.GetElementsByTagName("infNFe")[0].Attributes["Id"].Value))
                    ? doc.GetElementsByTagName("infNFe")[0].Attributes["Id"].Value.Replace("NFe", "") : null
            };
            lxmls.Add(lxml);
            return lxmls;
        }
    }
}

using Beltaro.Adm.Configuracao.BM;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

using Beltaro.Business.Common;
using System.Xml.Linq;
using Beltaro.Framework.BV;
using Beltaro.Administrativo.BM.Exceptions;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Xml.Schema;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Administrativo.BM.Domains;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public partial class Xml
    {
        private string _tpAmb;
        public Xml(string tpAmb)
        {
            _tpAmb = tpAmb;
        }
        private static XNamespace ns = "http://www.portalfiscal.inf.br/nfe";

        #region Variaveis
        public string Chave { get; set; }
        #endregion

        /// <summary>
        /// Transforma em um objeto XML a autorização da nota fiscal.
        /// </summary>
        /// <param name="nf">Nota fiscal.</param>
        /// <returns>XML de autorização.</returns>
        public string TransformarAutorizacao(HeaderNF nf)
        {
            return TransformaAutorizacaoNotaToXML(nf);
        }

        /// <summary>
        /// Transforma em um objeto XML a autorização da nota fiscal.
        /// </summary>
        /// <param name="nf">Nota fiscal.</param>
        /// <param name="notaFiscalXML">Mensagens adicionais da nota de entrada/saída.</param>
        /// <returns>XML de autorização.</returns>
        public string TransformarAutorizacao(HeaderNF nf, LNF_NOTA_FISCAL_XML notaFiscalXML)
        {
            return TransformaAutorizacaoNotaToXML(nf, notaFiscalXML);
        }

        /// <summary>
        /// Builds the whole NFe element in a fixed order: ide, emit, dest, optional retirada and
        /// entrega, autXML, det items, total, transp, cobr, pag, infIntermed, infAdic, exporta. The
        /// order of infNfe.Add calls is the order the elements appear in the output, so new groups
        /// must be inserted at their place in the sequence.
        /// </summary>
        private string TransformaAutorizacaoNotaToXML(HeaderNF nf, LNF_NOTA_FISCAL_XML notaFiscalXML = null)
        {
            // FinalidadeEmissao values 3 and 4 skip the cobr group below; any other value with
            // billing entries gets it.
            List<byte> IgnoreValidaCamposTotais = new List<byte> { 3, 4 };

            XElement XMLNota = new XElement(ns + "NFe");

            // Every failure inside, including the missing model error, is rethrown as
            // BusinessModelException with only the inner message, so the original exception type
            // and stack are lost.
            try
            {
                //------------------------------------------------
                //--Trasforma cada parte da nota fiscal para XML--
                //-----------------------------------------------
                if (nf.IdModeloFiscal > 0)
                {
                    //-----------------------
                    //-- informações da NF --
                    //----------------------- 
                    Chave = CriaChaveNf(nf);
                    // The key must be computed before infNFe and ide, since both receive it.
                    XElement infNfe = Factory.infNfe.GetinfNFe(nf.VersaoXml, Chave, ns);
                    XElement ide = Factory.ide.Getide(nf, Chave, _tpAmb, (byte)Convert.ToInt32(nf.CodigoModeloFiscal), (byte)Convert.ToInt32(nf.FilialCodigoUFIBGE));
                    // For XML version 4 the indPag element is stripped from ide; the pag group
                    // added later is only built for that version.
                    if (nf.VersaoXml == Domains.LX_VERSAO_XML.XMLVersao4.Value)
                    {
                        List<XElement> itensIde = ide.Elements().ToList();
                        foreach (XElement e in itensIde)
                        {
                            if (e.Name.LocalName == "indPag")
                                e.Remove();
                        }
                    }
                    infNfe.Add(ide);

                    // idDest is read back from the finished ide text so emit and det use the same
                    // destination indicator ide produced; Convert.ToInt32 throws if the tag is
                    // absent or not numeric.
                    string xmlTmp = ide.ToString();
                    int idDest = Convert.ToInt32(Beltaro.Business.Common.Xml.GetConteudoTag(xmlTmp, "idDest"));

                    //----------------------------
                    //-- idenficação do emitente --
                    //---------------------------- 

                    XElement emit = Factory.emit.Getemit(nf, idDest);
                    infNfe.Add(emit);

                    XElement dest = Factory.dest.Getdest(nf,_tpAmb);
                    infNfe.Add(dest);

                    if (nf.IdPfjEnderecoColeta > 0)
                    {
                        XElement retirada = Factory.retirada.Getretirada(nf);
                        infNfe.Add(retirada);
                    }

                    if (nf.IdPfjEnderecoEntrega > 0)
                    {
                        XElement entrega = Factory.entrega.Getentrega(nf);
                        infNfe.Add(entrega);
                    }

                    // A null or empty list adds nothing.
                    List<XElement> autXML = Factory.autXML.GetautXML(nf, ns);
                    if (autXML != null && autXML.Count() > 0)
                    {
                        foreach (var item in autXML)
                        {
                            infNfe.Add(item);
                        }
                    }

                    // Getdet returns a wrapper; only its children are added, so the wrapper itself
                    // never appears in the note.
                    XElement dets = Factory.det.Getdet(nf, ns, idDest);
                    foreach (var item in dets.Elements())
                    {
                        infNfe.Add(item);
                    }

                    // Checked on the det text, so a single item with ISSQN keeps IM and CNAE
                    // everywhere.
                    bool possuiISSQN = Beltaro.Business.Common.Xml.TagExists(dets.ToString(), "ISSQN");
                    if (!possuiISSQN)
                    {
                        //remove tags de ISSQN dos itens e do emitente caso não tenha endereço complementado
                        foreach (XElement e in infNfe.Elements().ToList().Elements().ToList())
                        {
                            // Scans the grandchildren of infNfe, so IM or CNAE are removed from
                            // any direct child group, not only from emit.
                            if (e.Name.LocalName == "IM" || e.Name.LocalName == "CNAE")
                                e.Remove();
                        }
                    }

                    //------------------------------
                    //--Informações de totalização--
                    //------------------------------
                    XElement total = Factory.total.Gettotal(nf, infNfe, ns, notaFiscalXML);
                    // total is built after the items are in infNfe, and is also passed to the
                    // complementary message builder below.
                    infNfe.Add(total);

                    //---------------------------------
                    //-- Informações de transportador--
                    //---------------------------------
                    XElement transp = Factory.transp.Gettransp(nf, ns);
                    infNfe.Add(transp);

                    //-----------------------
                    //-- Cobrança Duplicata--
                    //-----------------------
                    if (nf.FinalidadeEmissao.HasValue && !IgnoreValidaCamposTotais.Contains(nf.FinalidadeEmissao.Value))
                    {
                        // A null or empty Fatura_LISTA leaves cobr out even when the purpose
                        // allows it.
                        if (nf.Fatura_LISTA != null && nf.Fatura_LISTA.Count() > 0)
                        {
                            XElement cobr = Factory.cobr.Getcobr(nf, ns);
                            infNfe.Add(cobr);
                        }
                    }

                    //-----------------------------
                    //-- Informações de pagamento--
                    //-----------------------------
                    if (nf.VersaoXml == Domains.LX_VERSAO_XML.XMLVersao4.Value)
                    {
                        XElement pag = Factory.pag.Getpag(nf, infNfe, ns);
                        infNfe.Add(pag);
                    }
                    else if (nf.VersaoXml == Domains.LX_VERSAO_XML.XMLVersao3.Value)
                    {

                    }


                    //------------------------------------
                    //-- Informações do intermediador --
                    //------------------------------------

                    if (nf.LxIndicadorIntermediador == 1)
                    {
                        // tags is filled but not read in this method.
                        Dictionary<string, string> tags = new Dictionary<string, string>();
                        tags.Add("TBC_FILIAL", nf.FilialIdPfjFilial.ToString());

                        // With indicator 1 but no intermediary CNPJ, no infIntermed group is
                        // written.
                        if (nf.IntermediadorTransacaoCnpj != null)//não preencher itens se conta própria
                        {
                            XElement infIntermed = Factory.infIntermed.GetinfIntermed(nf, ns);
                            infNfe.Add(infIntermed);
                        }
                    }

                    //---------------------------------------------
                    // Informações adicionais da nota ao consumidor
                    //--------------------------------------------
                    var sbObsNFFisco = string.Empty;
                    var sbObsNFFiscoSistema = string.Empty;

                    // Entry data wins: when both entry and exit records are present, only the
                    // entry observations are used.
                    if (notaFiscalXML?.LNF_NOTA_FISCAL_ENTRADA != null)
                    {
                        if(!string.IsNullOrEmpty(notaFiscalXML?.LNF_NOTA_FISCAL_ENTRADA?.OBS_NOTA_FISCAL_FISCO))
                            sbObsNFFisco = notaFiscalXML.LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL_FISCO;

                        if (!string.IsNullOrEmpty(notaFiscalXML?.LNF_NOTA_FISCAL_ENTRADA?.OBS_NOTA_FISCAL_FISCO_SISTEMA))
                            sbObsNFFiscoSistema = notaFiscalXML.LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL_FISCO_SISTEMA;
                    }
                    else if(notaFiscalXML?.LNF_NOTA_FISCAL_SAIDA != null)
                    {
                        if (!string.IsNullOrEmpty(notaFiscalXML?.LNF_NOTA_FISCAL_SAIDA?.OBS_NOTA_FISCAL_FISCO))
                            sbObsNFFisco = notaFiscalXML.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO;

                        if (!string.IsNullOrEmpty(notaFiscalXML?.LNF_NOTA_FISCAL_SAIDA?.OBS_NOTA_FISCAL_FISCO_SISTEMA))
                            sbObsNFFiscoSistema = notaFiscalXML.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO_SISTEMA;
                    }
                    
                    var strMensagem = PreencheValoresNaMensagemComplementar(dets, total, nf);

                    // infAdic is written when any of the emitter text, the generated message or
                    // the fisco observation is non-empty, or when the system observation is
                    // non-empty.
                    if (!(string.IsNullOrEmpty(nf.InformAdicionalEmitente) && string.IsNullOrEmpty(strMensagem) && string.IsNullOrEmpty(sbObsNFFisco)) || !string.IsNullOrEmpty(sbObsNFFiscoSistema))
                    {
                        XElement infAdic = Factory.infAdic.GetinfAdic(nf, ns, strMensagem, sbObsNFFisco, sbObsNFFiscoSistema);
                        infNfe.Add(infAdic);
                    }


                    // exporta is written when any of the dispatch place, boarding place or
                    // boarding state is filled.
                    if (!(string.IsNullOrEmpty(nf.LocalDespacho) && string.IsNullOrEmpty(nf.LocalEmbarque)) || !string.IsNullOrEmpty(nf.SiglaUfEmbarque))
                    {
                        XElement exporta = Factory.exporta.GetExporta(nf, ns);
                        infNfe.Add(exporta);
                    }

                    //-------------------------------------
                    //--Junta todas as partes antecedente--
                    //-------------------------------------
                    XMLNota.Add(infNfe);
                }
                else
                {
                    throw new BusinessModelException("Modelo fiscal não informado!");
                }

            }
            catch (Exception err)
            {
                // The returned string has whitespace and accents replaced by the shared helper;
                // callers receive that text, not the raw XML.
                throw new BusinessModelException("Erro ao gerar XML: " + err.Message.ToString());
            }

            //----------------------------------------------------------------------------
            //--retornar o xml em formato de string, removendo os espaços e substituindo--
            //--os acentos por caracteres normais, para evitar problemas ao transmitir-----
            //----------------------------------------------------------------------------
            return Beltaro.Business.Common.Xml.GetXmlSemEspacoSemAcento(XMLNota.ToString());
        }

        #region Factory
        /// <summary>
        /// Cria a chave da nf de acordo com os dados passados.
        /// </summary>
        /// <param name="nf">Nota fiscal</param>
        /// <returns>Chave da nf</returns>
        public string CriaChaveNf(HeaderNF nf)
        {
            string chaveGeradaNfe = Chave;
            // Year is reduced to its last two digits and month to a number, e.g. an issue in
            // 2024-03 gives 24 and 3. NumeroNf.Value throws when the number is null.
            ChaveNotaFiscal.IChaveNotaFiscal chaveNf = new ChaveNotaFiscal.ChaveNotaFiscal(nf.FilialCodigoUFIBGE, nf.CodigoModeloFiscal, nf.NumeroNf.Value, nf.SerieNf, nf.FilialCnpjCpf, Convert.ToInt32(Convert.ToDateTime(nf.DataEmissao).Year.ToString().Substring(2,2)), Convert.ToInt32(Convert.ToDateTime(nf.DataEmissao).Month.ToString().PadLeft(2, '0')), Convert.ToInt32(nf.TipoEmissaoNfe));

            //verificar se a variável chave já vem setada de fora
            if (string.IsNullOrEmpty(Chave))
            {
                //verificar se existe chave de nf-e informado na nota fiscal e se
                //os primeiro trinta e quatro digitos passados são iguais aos gerados na mesma
                //nesse caso será mantida a chave que está na nota
                //saso contrário será mantida a criação nova da chave
                if (nf.ChaveNFe != null && nf.ChaveNFe.Length == 44 && chaveNf.ToString().Left(34) == nf.ChaveNFe.Left(34))
                {
                    chaveGeradaNfe = nf.ChaveNFe;
                }
                else
                {
                    chaveGeradaNfe = chaveNf.ToString();
                }
            }
            return chaveGeradaNfe;
        }

        /// <summary>
        /// Cria a chave da nf de acordo com os dados passados.
        /// </summary>
        /// <param name="filialCodigoUFIBGE"></param>
        /// <param name="CodigoModeloFiscal"></param>
        /// <param name="NumeroNf"></param>
        /// <param name="SerieNf"></param>
        /// <param name="FilialCnpjCpf"></param>
        /// <param name="dataEmissao"></param>
        /// <param name="TipoEmissaoNfe"></param>
        /// <returns>Chave da nf</returns>
        public string CriaChaveNf(string filialCodigoUFIBGE, string CodigoModeloFiscal, int? NumeroNf, string SerieNf, string FilialCnpjCpf, DateTime dataEmissao, byte? TipoEmissaoNfe)
        {
            string chaveGeradaNfe = string.Empty;
            // Same key composition as the overload above, but always returns a new key and ignores
            // Chave.
            ChaveNotaFiscal.IChaveNotaFiscal chaveNf = new ChaveNotaFiscal.ChaveNotaFiscal(filialCodigoUFIBGE, CodigoModeloFiscal, NumeroNf.Value, SerieNf, FilialCnpjCpf, Convert.ToInt32(Convert.ToDateTime(dataEmissao).Year.ToString().Substring(2, 2)), Convert.ToInt32(Convert.ToDateTime(dataEmissao).Month.ToString().PadLeft(2, '0')), Convert.ToInt32(TipoEmissaoNfe));
            chaveGeradaNfe = chaveNf.ToString();
            return chaveGeradaNfe;
        }

        /// <summary>
        /// Preenche mensagens fiscais necessaria para as NF-e
        /// </summary>
        /// <param name="dets">Item da nota fiscal</param>
        /// <param name="total">Informações de Total</param>
        /// <param name="nf">Nota fiscal</param>
        /// <returns></returns>
        private string PreencheValoresNaMensagemFiscal(XElement dets, XElement total, HeaderNF nf)
        {
            StringBuilder sbInformAdicionalEmitente = new StringBuilder();
            XmlDocument xmlDets = new XmlDocument();

            // Reads the totals, not dets, despite the variable name.
            xmlDets.LoadXml(total.ToString());

            //FCP
            if (xmlDets.GetElementsByTagName("vFCP") != null && xmlDets.GetElementsByTagName("vFCP").Count > 0 && Convert.ToDecimal(xmlDets.GetElementsByTagName("vFCP")[0].InnerText) > 0)
                sbInformAdicionalEmitente.Append(" Valor Total do FCP: " + (xmlDets.GetElementsByTagName("vFCP") != null && xmlDets.GetElementsByTagName("vFCP").Count > 0 ? xmlDets.GetElementsByTagName("vFCP")[0].InnerText : "0.00"));


            //FCPST
            if (xmlDets.GetElementsByTagName("vFCPST") != null && xmlDets.GetElementsByTagName("vFCPST").Count > 0 && Convert.ToDecimal(xmlDets.GetElementsByTagName("vFCPST")[0].InnerText) > 0)
                sbInformAdicionalEmitente.Append(", Valor Total do FCP ST: " + (xmlDets.GetElementsByTagName("vFCPST") != null && xmlDets.GetElementsByTagName("vFCPST").Count > 0 ? xmlDets.GetElementsByTagName("vFCPST")[0].InnerText : "0.00"));

            if (!string.IsNullOrEmpty(sbInformAdicionalEmitente.ToString()))
                sbInformAdicionalEmitente.Append(".");

            return sbInformAdicionalEmitente.ToString();
        }

        /// <summary>
        /// Preenche as mensagens complementares da notafiscal
        /// </summary>
        /// <param name="dets">Itens da nota fiscal</param>
        /// <param name="total">Totalização da nota fiscal</param>
        /// <param name="nf">Nota fiscal</param>
        /// <returns></returns>
        private string PreencheValoresNaMensagemComplementar(XElement dets, XElement total, HeaderNF nf)
        {
            // Builds the infAdic message from the item and total XML plus the note data. Parts are
            // appended in order: mirror-note notice, Simples credit, DIFAL, deferral, legal texts,
            // IBPT, return messages; the result is trimmed, loses a leading dot and always ends
            // with a dot, so an empty message comes back as ".".
            XmlDocument xmlTransp = new XmlDocument();
            StringBuilder sbInformAdicionalEmitente = new StringBuilder();

            if (nf.IndicaNotaEspelho)
                sbInformAdicionalEmitente.Append("***** -  NOTA FISACAL ESPELHO (SEM VALOR FISCAL) - *****");

            string strInfo = "PERMITE O APROVEITAMENTO DO CRÉDITO DE ICMS NO VALOR DE R$ {0}; CORRESPONDENTE À ALÍQUOTA DE {1}%, NOS TERMOS DO ART. 23 DA LEI COMPLEMENTAR Nº 123, DE 2006.";
            xmlTransp.LoadXml(dets.ToString());

            if (xmlTransp.GetElementsByTagName("pCredSN") != null && xmlTransp.GetElementsByTagName("pCredSN").Count > 0)
            {
                decimal vCredICMSSN = 0;
                // The rate comes from the first item only, while the credit value is summed over
                // all items; e.g. items with 10.00 and 5.50 give 15,50 at the first item's rate.
                decimal pCredSN = Convert.ToDecimal(xmlTransp.GetElementsByTagName("pCredSN")[0].InnerText, System.Globalization.CultureInfo.InvariantCulture);

                foreach (XmlNode node in xmlTransp.GetElementsByTagName("vCredICMSSN"))
                    vCredICMSSN += Convert.ToDecimal(node.InnerText, System.Globalization.CultureInfo.InvariantCulture);

                strInfo = string.Format(strInfo, Util.FormataValor(vCredICMSSN, 2), Util.FormataValor(pCredSN, 2));
            }
            else
                strInfo = string.Empty;

            if (!string.IsNullOrEmpty(strInfo))
                sbInformAdicionalEmitente.Append(strInfo);


            //Observação sobre as DIFAL
            string strInfoDIFAL = "Valores totais do ICMS Interestadual: DIFAL da UF destino R${1} + FCP R${0}; DIFAL da UF Origem R${2}.";
            XmlDocument xmlDIFAL = new XmlDocument();
            xmlDIFAL.LoadXml(total.ToString());

            bool mensagemDIFALGerada = false;
            // Requires a vICMSUFDest total and at least one ICMSUFDest item group; values are
            // shown with the dot replaced by a comma.
            if (xmlDIFAL.GetElementsByTagName("vICMSUFDest") != null && xmlTransp.GetElementsByTagName("ICMSUFDest") != null 
                && xmlDIFAL.GetElementsByTagName("vICMSUFDest").Count > 0 && xmlTransp.GetElementsByTagName("ICMSUFDest").Count > 0)
            {
                // Placeholder order in the text is destination DIFAL {1}, FCP {0}, origin {2}; the
                // arguments are listed to match.
                strInfoDIFAL = string.Format(strInfoDIFAL,
                    (xmlDIFAL.GetElementsByTagName("vFCPUFDest") != null && xmlDIFAL.GetElementsByTagName("vFCPUFDest").Count > 0 ? xmlDIFAL.GetElementsByTagName("vFCPUFDest")[0].InnerText.Replace(".",",") : "0,00"),
                    (xmlDIFAL.GetElementsByTagName("vICMSUFDest") != null && xmlDIFAL.GetElementsByTagName("vICMSUFDest").Count > 0 ? xmlDIFAL.GetElementsByTagName("vICMSUFDest")[0].InnerText.Replace(".", ",") : "0,00"),
                    (xmlDIFAL.GetElementsByTagName("vICMSUFRemet") != null && xmlDIFAL.GetElementsByTagName("vICMSUFRemet").Count > 0 ? xmlDIFAL.GetElementsByTagName("vICMSUFRemet")[0].InnerText.Replace(".", ",") : "0,00"));

                mensagemDIFALGerada = true;
            }
            else
                strInfoDIFAL = string.Empty;

            if (mensagemDIFALGerada)
                sbInformAdicionalEmitente.Append(strInfoDIFAL);


            //Variaveis para as mensagens de diferimento parcial/total
            string strInfoDifParcial = "Operação com diferimento parcial do imposto no valor de R${0} ({1}% de R${2}) nos termos do inciso I do art. 96 do Decreto nº 1.980/07 (RICMS/PR).";
            XmlDocument xmlItensDif = new XmlDocument();
            xmlItensDif.LoadXml(dets.ToString());
            bool mensagemDiferimentoGerada = false;
            //variaveis necessaria para trazer todos os valores de los itens
            if (xmlItensDif.GetElementsByTagName("vICMSOp") != null && xmlItensDif.GetElementsByTagName("vICMSDif") != null && xmlItensDif.GetElementsByTagName("vICMSOp").Count > 0 &&
                xmlItensDif.GetElementsByTagName("vICMSDif").Count > 0 && xmlItensDif.GetElementsByTagName("pDif") != null && xmlItensDif.GetElementsByTagName("pDif").Count > 0)
            {
                // Any first pDif text containing "100" switches to the total deferral wording;
                // only the first item's values are shown.
                if (xmlItensDif.GetElementsByTagName("pDif") != null && xmlItensDif.GetElementsByTagName("pDif").Count > 0 && xmlItensDif.GetElementsByTagName("pDif")[0].InnerText.Contains("100"))
                {
                    strInfoDifParcial = "Operação com diferimento total do imposto no valor de R${0} ({1}% de R${2}) nos termos do inciso I do art. 96 do Decreto nº 1.980/07 (RICMS/PR).";
                }
                strInfoDifParcial = string.Format(strInfoDifParcial, (xmlItensDif.GetElementsByTagName("vICMSDif") != null && xmlItensDif.GetElementsByTagName("vICMSDif").Count > 0 ? xmlItensDif.GetElementsByTagName("vICMSDif")[0].InnerText.Replace(".", ",") : "0,00"),
                           (xmlItensDif.GetElementsByTagName("pDif") != null && xmlItensDif.GetElementsByTagName("pDif").Count > 0 ? xmlItensDif.GetElementsByTagName("pDif")[0].InnerText.Replace(".", ",") : "0,00"),
                           (xmlItensDif.GetElementsByTagName("vICMSOp") != null && xmlItensDif.GetElementsByTagName("vICMSOp").Count > 0 ? xmlItensDif.GetElementsByTagName("vICMSOp")[0].InnerText.Replace(".", ",") : "0,00"));
                mensagemDiferimentoGerada = true;
            }
            else
                strInfoDifParcial = string.Empty;

            if (mensagemDiferimentoGerada)
                sbInformAdicionalEmitente.Append(strInfoDifParcial);

            foreach (ItemNF item in nf.ItemNF_LISTA.OrderBy(f => f.ItemSequencia))
            {
                foreach (ItemImposto imposto in item.ItemImposto_LISTA)
                {
                    // Each legal text is added once; texts already contained in the message are
                    // skipped, and a separating dot is added when the message does not end with
                    // one.
                    if (!string.IsNullOrEmpty(imposto.TextoLegalComplementarNF) && !sbInformAdicionalEmitente.ToString().Contains(imposto.TextoLegalComplementarNF))
                    {
                        if (!string.IsNullOrEmpty(sbInformAdicionalEmitente.ToString()) && !sbInformAdicionalEmitente.ToString().EndsWith("."))
                            sbInformAdicionalEmitente.Append(". ");

                        sbInformAdicionalEmitente.Append(" " + imposto.TextoLegalComplementarNF);
                    }
                }
            }

            //gera texto de tributo
            string strInfoT= ". Valor aproximado total de tributos federais, estaduais e municipais - Fonte: {0}, IBPT {1}. ";
            // The IBPT line needs a positive vTotTrib and an IBPT key. The dot is swapped for a
            // comma before Convert.ToDecimal, which relies on the current culture.
            if (xmlDIFAL.GetElementsByTagName("vTotTrib") != null && xmlDIFAL.GetElementsByTagName("vTotTrib").Count > 0 && Convert.ToDecimal(xmlDIFAL.GetElementsByTagName("vTotTrib")[0].InnerText.Replace(".", ",")) > 0
                && !string.IsNullOrEmpty(nf.ChaveIBPT))
            {
                strInfoT = string.Format(strInfoT,nf.FonteIBPT, nf.ChaveIBPT);
                sbInformAdicionalEmitente.Append(strInfoT);
            }

            //mensagem devolução
            var sbMensagemDevolucao= new StringBuilder();
            if (nf.Referenciado_LISTA != null && nf.Referenciado_LISTA.Count > 0)
                nf.Referenciado_LISTA.Foreach(f => sbMensagemDevolucao.Append(f.MensagemDevolucao));

            if (!string.IsNullOrEmpty(sbMensagemDevolucao.ToString()))
                sbInformAdicionalEmitente.Append(sbMensagemDevolucao.ToString());

            //remove o ponto inicial e garante o ponto final
            if (!string.IsNullOrEmpty(sbInformAdicionalEmitente.ToString()))
                strInfo = sbInformAdicionalEmitente.ToString().Trim();


            // Removes the leading dot left when the IBPT text, which starts with ". ", is the
            // first part.
            if (strInfo.StartsWith("."))
                strInfo = strInfo.Remove(0, 1);

            if (!strInfo.EndsWith("."))
                strInfo = strInfo + ".";

            return strInfo;

        }
        #endregion

        #region Métodos Auxiliares

        /// <summary>
        /// Atualiza o valor da tag xml, a partir do xml informado
        /// </summary>
        /// <param name="nfXML">xml completo da Nota Fsicla</param>
        /// <param name="nomeTag">Nome da Tag que será trocado o valor</param>
        /// <param name="novoValor">novo valor da tag informada</param>
        /// <returns>Nota fiscal com o valor atualizado.</returns>
        public string AtualizarXmlValorTag(string nfXML, string nomeTag, string novoValor)
        {
            try
            {
                XmlDocument xmlTags = new XmlDocument();

                xmlTags.LoadXml(nfXML);

                XmlNodeList tags = xmlTags.GetElementsByTagName(nomeTag);

                // Replaces the text of every element with that name, matched by full name
                // regardless of namespace nesting.
                if (tags.Count > 0)
                {
                    // Atualiza o conteudo da tag
                    foreach (XmlNode tag in tags)
                    {
                        tag.InnerText = novoValor;
                    }
                }

                return xmlTags.OuterXml;
            }
            catch (Exception e)
            {
                // Rethrown as a plain Exception with only the inner message.
                throw new Exception("Erro ao modificar conteúdo da tag xml da nota fiscal, " + e.Message);
            }
        }

        /// <summary>
        /// Atualiza o valor de um atributo da tag xml, a partir do xml informado
        /// </summary>
        /// <param name="nfXML">xml completo da Nota Fiscal</param>
        /// <param name="nomeTag">Nome da Tag que contém o atributo</param>
        /// <param name="nomeAtributo">Nome do atributo a ser atualizado</param>
        /// <param name="novoValor">novo valor do atributo</param>
        /// <returns>Nota fiscal com o atributo atualizado.</returns>
        public string AtualizarXmlValorAtributoTag(string nfXML, string nomeTag, string nomeAtributo, string novoValor)
        {
            XmlDocument xmlTags = new XmlDocument();
            xmlTags.LoadXml(nfXML);

            // Obtém todas as tags com o nome especificado
            XmlNodeList tags = xmlTags.GetElementsByTagName(nomeTag);

            // Only elements that already have the attribute are changed; the attribute is never
            // added.
            if (tags.Count > 0)
            {
                // Percorre cada tag para atualizar o atributo especificado
                foreach (XmlNode node in tags)
                {
                    // Verifica se o nó é um elemento e se o atributo existe
                    if (node is XmlElement element && element.HasAttribute(nomeAtributo))
                    {
                        // Atualiza o valor do atributo
                        element.SetAttribute(nomeAtributo, novoValor);
                    }
                }
            }

            // Retorna o XML atualizado
            return xmlTags.OuterXml;
        }

        /// <summary>
        /// Ler o valor de um atributo da tag xml, a partir do xml informado
        /// </summary>
        /// <param name="nfXML">xml completo da Nota Fiscal</param>
        /// <param name="nomeTag">Nome da Tag que contém o atributo</param>
        /// <param name="nomeAtributo">Nome do atributo cujo valor será lido</param>
        /// <returns>Valor do atributo, ou null se não encontrado</returns>
        public string LerXmlValorAtributoTag(string nfXML, string nomeTag, string nomeAtributo)
        {
            XmlDocument xmlTags = new XmlDocument();
            xmlTags.LoadXml(nfXML);

            // Obtém todas as tags com o nome especificado
            XmlNodeList tags = xmlTags.GetElementsByTagName(nomeTag);

            // Returns the attribute of the first matching element that has it, or null when none
            // does.
            if (tags.Count > 0)
            {
                // Percorre cada tag para ler o atributo especificado
                foreach (XmlNode node in tags)
                {
                    // Verifica se o nó é um elemento e se o atributo existe
                    if (node is XmlElement element && element.HasAttribute(nomeAtributo))
                    {
                        return element.GetAttribute(nomeAtributo);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Remove uma tag xml da nota fiscal informada.
        /// </summary>
        /// <param name="nfXML">xml completo da Nota Fsicla</param>
        /// <param name="nomeTag">Nome da Tag que será removida</param>        
        /// <returns>Nota fiscal com a tag removida.</returns>
        public string RemoveXmlTag(string nfXML, string nomeTag)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();

                xmlDoc.LoadXml(nfXML);

                XmlNodeList tags = xmlDoc.GetElementsByTagName(nomeTag);

                if (tags.Count > 0)
                {
                    // Nodes are copied first because removing from the live XmlNodeList while
                    // iterating it would skip elements.
                    List<XmlNode> nodes = new List<XmlNode>();

                    foreach (XmlNode tag in tags)
                    {
                        nodes.Add(tag);
                    }

                    // Remove a tag do documento XML
                    foreach (XmlNode node in nodes)
                    {
                        // Removing the document root fails, since it has no parent; the error is
                        // rethrown as a plain Exception.
                        node.ParentNode.RemoveChild(node);
                    }
                }

                return xmlDoc.OuterXml;
            }
            catch (Exception e)
            {
                throw new Exception("Erro ao modificar remover tag do xml da nota fiscal, " + e.Message);
            }
        }
        #endregion
    }
}

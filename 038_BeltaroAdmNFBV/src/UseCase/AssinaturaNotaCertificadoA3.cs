/*
 * Builds NF-e XML messages (event, number-range voiding and status query) and signs the first two
 * with a certificate taken from the Windows certificate stores. GeraXMLEvento and
 * GeraXMLInutilizacao build an element tree in the portalfiscal namespace and serialise it through
 * GetXmlSemEspacoSemAcento. They then pick a certificate by CNPJ prefix with GetCertificado and
 * hand the string to AssinaturaNotaFiscal, which appends an enveloped XML-DSig signature over the
 * element named by refURI. GeraXMLConsulta builds its query the same way but returns it unsigned.
 * All three refill the shared dicVariacoesParametro field before reading parameters and refuse to
 * build unless VERSAO_XML_NFE is "3.10".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Linq;
using System.Security.Cryptography.Xml;
using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.NF.BV.UseCase
{
    public class AssinaturaNotaCertificadoA3
    {
        /// <summary>
        /// Variation values sent with the VERSAO_XML_NFE parameter request; each builder clears it
        /// and adds at most one "TBC_FILIAL" entry, so its contents belong to the most recent call
        /// on this instance.
        /// </summary>
        private Dictionary<string, string> dicVariacoesParametro = new Dictionary<string, string>();

        /// <summary>
        /// Busca o certificado A3
        /// </summary>
        /// <param name="cnpj">CNPJ do proprietário do certificado</param>
        /// <returns>Certificado a ser utilizado</returns>
        public X509Certificate2 GetCertificado(string cnpj)
        {
            // Stays null when neither store holds a matching certificate; callers test for null
            // and throw their own message.
            X509Certificate2 certificado = null;

            #region Busca Padrão Sistema

            // Primeiro Busca no Store Local
            X509Store store = new X509Store(StoreLocation.LocalMachine);
            // OpenExistingOnly opens the store only if it already exists, with the default
            // read-only access.
            store.Open(OpenFlags.OpenExistingOnly);

            X509Certificate2Collection certCollection = store.Certificates;
            // busca por certificados validos
            certCollection = certCollection.Find(X509FindType.FindByTimeValid, DateTime.Now, false);
            // Only the first eight characters of the CNPJ are matched, so for "12345678000190" any
            // certificate whose subject contains "12345678" qualifies. A CNPJ shorter than eight
            // characters makes Substring throw.
            string _cnpj = cnpj.Substring(0, 8);

            // Narrows the set to certificates whose key usage allows digital signature.
            certCollection = certCollection.Find(X509FindType.FindByKeyUsage, X509KeyUsageFlags.DigitalSignature, false);

            foreach (X509Certificate2 objCerticicado in certCollection)
            {
                // Plain substring test on the subject distinguished name; the first certificate in
                // enumeration order that matches wins, even when several share the same
                // eight-character root.
                if (objCerticicado.SubjectName.Name.Contains(_cnpj))
                {
                    certificado = objCerticicado;
                    break;
                }
                continue;
            }

            store.Close();

            // Caso não tenha encontrado o certificado no Store Local busca no Store Current User
            if (certificado == null)
            {
                // The CurrentUser store is searched only when LocalMachine produced no match,
                // using the same validity, key-usage and subject filters.
                store = new X509Store(StoreLocation.CurrentUser);
                store.Open(OpenFlags.OpenExistingOnly);

                certCollection = store.Certificates;
                // busca por certificados validos
                certCollection = certCollection.Find(X509FindType.FindByTimeValid, DateTime.Now, false);
                certCollection = certCollection.Find(X509FindType.FindByKeyUsage, X509KeyUsageFlags.DigitalSignature, false);

                foreach (X509Certificate2 objCerticicado in certCollection)
                {
                    if (objCerticicado.SubjectName.Name.Contains(_cnpj))
                    {
                        certificado = objCerticicado;
                        break;

                    }
                    continue;
                }
            }


            #endregion

            return certificado;
        }

        /// <summary>
        ///  Efetua a assinatura da NF
        /// </summary>
        /// <param name="xml">XML da NF a ser assinado</param>
        /// <returns>XML Assinado</returns>
        public string AssinaturaNotaFiscal(string xml, string password, string refURI, X509Certificate2 certificado)
        {            
            // Every failure in this method is rethrown as a plain Exception whose message starts
            // with "Erro ao assinar o XML: ". Errors raised inside the inner try therefore reach
            // the caller with that prefix twice.
            string retorno = null;
            try
            {
                string number = "";
                // The certificate is looked up again by its thumbprint, so the instance signed
                // with is the store entry for exactly the certificate passed in.
                number = certificado.Thumbprint;

                X509Certificate2 x509 = new X509Certificate2();
                // Primeiro Busca no Store Local
                X509Store store = new X509Store(StoreLocation.LocalMachine);
                store.Open(OpenFlags.OpenExistingOnly);

                X509Certificate2Collection collection = store.Certificates;
                X509Certificate2Collection collection1 = collection.Find(X509FindType.FindByThumbprint, number, false);
                // An empty LocalMachine result falls back to CurrentUser with the same thumbprint
                // search.
                if (collection1.Count == 0)
                {
                    x509 = new X509Certificate2();
                    // Caso não encontre, busca no Store Current User
                    store = new X509Store(StoreLocation.CurrentUser);
                    store.Open(OpenFlags.OpenExistingOnly);

                    collection = store.Certificates;
                    collection1 = collection.Find(X509FindType.FindByThumbprint, number, false);
                }

                if (collection1.Count == 0)
                {
                    // Raised when neither LocalMachine nor CurrentUser holds a certificate with
                    // that thumbprint.
                    throw new Exception("Erro ao acessar o certificado Digital");
                }
                // The first certificate with the thumbprint is used; its private key is the one
                // that signs.
                x509 = collection1[0];
                string chkalgorithm = x509.GetKeyAlgorithm().ToString();

                var doc = new XmlDocument();
                // With PreserveWhitespace false, whitespace-only text nodes are dropped on load,
                // so the returned InnerXml has no indentation between elements.
                doc.PreserveWhitespace = false;
                doc.LoadXml(xml);

                // VERIFICA SE O ARQUIVO JA ESTA ASSINADO
                int chksignat = doc.GetElementsByTagName("Signature").Count;
                // Refuses input that already contains an element named "Signature", so a document
                // is never signed twice by this method.
                if (chksignat > 0)
                {
                    throw new Exception("O XML já está assinado.");
                }
                // testa se a tag a ser assinada realmente existe
                int numtag = doc.GetElementsByTagName(refURI).Count;
                // refURI is an element name such as "infEvento", not a URI; it is looked up by tag
                // name and must occur exactly once.
                if (numtag == 0)
                {
                    throw new Exception("A Tag: " + refURI + ", não existe no XML.");
                }
                if (numtag > 1)
                {
                    throw new Exception("A tag de assinatura " + refURI.Trim() + " não é unica");
                }

                try
                {
                    SignedXml signedXml = new SignedXml(doc);
                    // The signature is computed with the private key of the store certificate
                    // found above.
                    signedXml.SigningKey = x509.PrivateKey;

                    // The Reference URI is built from the target element's Id attribute. For
                    // example, Id "ID123" gives "#ID123", which points the digest at that element.
                    Reference reference = new Reference();
                    XmlAttributeCollection _Uri = doc.GetElementsByTagName(refURI).Item(0).Attributes;
                    foreach (XmlAttribute _atributo in _Uri)
                    {
                        // Determina a TAG de assinatura do Documento
                        if (_atributo.Name == "Id")
                        {
                            reference.Uri = "#" + _atributo.InnerText;
                        }
                    }

                    // Enveloped transform first so the Signature element, appended beside the
                    // signed element below, is excluded from its own digest; then inclusive C14N
                    // canonicalisation.
                    XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();
                    // Order matters: the enveloped transform runs before canonicalisation, so the
                    // digest is taken over the element without any Signature inside it.
                    reference.AddTransform(env);

                    XmlDsigC14NTransform c14 = new XmlDsigC14NTransform();
                    reference.AddTransform(c14);

                    signedXml.AddReference(reference);

                    KeyInfo keyInfo = new KeyInfo();
                    // Embeds the signing certificate in KeyInfo so a receiver can verify the
                    // signature with the certificate the XML carries.
                    keyInfo.AddClause(new KeyInfoX509Data(x509));

                    signedXml.KeyInfo = keyInfo;
                    signedXml.ComputeSignature();

                    XmlElement xmlDigitalSignature = signedXml.GetXml();
                    // The signature is appended as the last child of the signed element's parent,
                    // as a sibling after the signed element.
                    doc.GetElementsByTagName(refURI).Item(0).ParentNode.AppendChild(doc.ImportNode(xmlDigitalSignature, true));
                    // The new XmlDocument is immediately replaced by doc, so the string returned
                    // is the signed document itself, Signature node included.
                    var generatedDoc = new XmlDocument();
                    generatedDoc.PreserveWhitespace = false;
                    generatedDoc = doc;

                    retorno = generatedDoc.InnerXml;

                    return retorno;
                }
                catch (Exception ex)
                {
                    throw new Exception("Erro ao assinar o XML: " + ex.Message);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao assinar o XML: " + ex.Message);
            }
        }

        /// <summary>
        /// Monta o XML de Evento
        /// </summary>
        public string GeraXMLEvento(LNF_NOTA_FISCAL_XML notaXML, string tipoEvento, string cnpj,
            string dataEvento, string justificativa, string seqEvento, string orgao)
        {
            // Every element is created in this namespace, so ToString writes it once as the
            // default xmlns on the root element.
            XNamespace ns = "http://www.portalfiscal.inf.br/nfe";

            XElement envEvento = new XElement(ns + "envEvento");
            envEvento.Add(new XAttribute("versao", "1.00"));

            // A 14-character ddMMyyyyHHmmss timestamp padded on the left to 15, so idLote always
            // starts with a single "0".
            XElement idLote = new XElement(ns + "idLote", String.Format("{0:ddMMyyyyHHmmss}", DateTime.Now).PadLeft(15, '0'));

            var retorno = "";
            var chaveAcesso = notaXML.NF_DANFE_CHAVE;

            XElement evento = new XElement(ns + "evento");

            // The Id is "ID" followed by the event type, the access key and seqEvento exactly as
            // passed, leading zeros included.
            var idEvento = "ID" + tipoEvento + chaveAcesso + seqEvento;
            var protocoloAutorizacao = notaXML.PROTOCOLO_AUTORIZACAO;
            // nSeqEvento gets the sequence without leading zeros while the Id keeps them: "01"
            // becomes "1", and "00" becomes an empty string.
            var seqEvento2 = seqEvento.TrimStart(new char[] { '0' });

            dicVariacoesParametro.Clear();
            // The outbound note is preferred; only when LNF_NOTA_FISCAL_SAIDA is null is the
            // inbound note read, and then it must not be null. A branch id of zero or less adds no
            // variation.
            if (notaXML.LNF_NOTA_FISCAL_SAIDA != null)
            {
                if (notaXML.LNF_NOTA_FISCAL_SAIDA.ID_FILIAL_PFJ > 0)
                    dicVariacoesParametro.Add("TBC_FILIAL", notaXML.LNF_NOTA_FISCAL_SAIDA.ID_FILIAL_PFJ.ToString());
            }
            else if(notaXML.LNF_NOTA_FISCAL_ENTRADA.ID_FILIAL_PFJ > 0)
                dicVariacoesParametro.Add("TBC_FILIAL", notaXML.LNF_NOTA_FISCAL_ENTRADA.ID_FILIAL_PFJ.ToString());

            // Only the version request carries the branch variation; the environment parameter is
            // requested without one.
            List<ParameterRequestInfo> lstParametros = new List<ParameterRequestInfo>
                    {
                        new ParameterRequestInfo()
                        {
                            Title = "VERSAO_XML_NFE",
                            VariationValues = dicVariacoesParametro
                        },
                        new ParameterRequestInfo()
                        {
                            Title = "INDICA_AMBIENTE_NFE"
                        }
                    };

            // Both parameters are fetched in one call, and the results are matched back by Title
            // below.
            List<ParameterRequestValue> lstRetornoParametros = BeltaroParameters.GetParameterbyList(lstParametros, 2);

            // These Where queries are deferred, so each Count() and First() below reruns the
            // filter over the returned list.
            IEnumerable<ParameterRequestValue> versao = lstRetornoParametros.Where(w => w.Title == "VERSAO_XML_NFE");
            IEnumerable<ParameterRequestValue> indicaAmbiente = lstRetornoParametros.Where(w => w.Title == "INDICA_AMBIENTE_NFE");

            // A missing version row or a null value stops the method before any XML is built.
            // These throws sit outside the try, so they reach the caller without the signing-error
            // prefix.
            if (versao.Count() == 0 || versao.First().Value == null)
            {
                throw new Exception("Não foi encontrado valor para o parâmetro VERSAO_XML_NFE.");
            }
            // Exact string comparison: only "3.10" passes, and a value such as "3.1" or "4.00" is
            // rejected.
            if (versao.First().Value != "3.10")
            {
                throw new Exception("Parâmetro VERSAO_XML_NFE diferente de 3.10.");
            }

            try
            {

                // Children are written in Add order, so envEvento holds idLote and then evento.
                // Because evento has no parent yet, it is attached rather than copied, and
                // elements added to it later still appear in envEvento.
                envEvento.Add(idLote);
                envEvento.Add(evento);
                evento.Add(new XAttribute("versao", "1.00"));
                // Evento
                XElement infEvento = new XElement(ns + "infEvento");
                infEvento.Add(new XAttribute("Id", idEvento));
                XElement cOrgao = new XElement(ns + "cOrgao", orgao);
                // Where never returns null, so the null test always passes; "2" is used only when
                // no INDICA_AMBIENTE_NFE row came back.
                XElement tpAmb = new XElement(ns + "tpAmb", indicaAmbiente != null ? (indicaAmbiente.Count() > 0 ? indicaAmbiente.First().Value : "2") : "2");
                XElement CNPJ = new XElement(ns + "CNPJ", cnpj);
                XElement chNFe = new XElement(ns + "chNFe", chaveAcesso);
                XElement dhEvento = new XElement(ns + "dhEvento", dataEvento);
                XElement tpEvento = new XElement(ns + "tpEvento", tipoEvento);
                XElement nSeqEvento = new XElement(ns + "nSeqEvento", seqEvento2);
                XElement verEvento = new XElement(ns + "verEvento", "1.00");
                // infEvento children are appended in this fixed order; reordering these calls
                // changes the element order in the output.
                infEvento.Add(cOrgao);
                infEvento.Add(tpAmb);
                infEvento.Add(CNPJ);
                infEvento.Add(chNFe);
                infEvento.Add(dhEvento);
                infEvento.Add(tpEvento);
                infEvento.Add(nSeqEvento);
                infEvento.Add(verEvento);

                // detEvento
                XElement detEvento = new XElement(ns + "detEvento");
                detEvento.Add(new XAttribute("versao", "1.00"));
                // descEvento is always "Cancelamento", whatever tipoEvento holds.
                XElement descEvento = new XElement(ns + "descEvento", "Cancelamento");
                XElement nProt = new XElement(ns + "nProt", protocoloAutorizacao);
                XElement xJust = new XElement(ns + "xJust", justificativa);
                detEvento.Add(descEvento);
                detEvento.Add(nProt);
                detEvento.Add(xJust);

                infEvento.Add(detEvento);
                evento.Add(infEvento);


                // The tree is serialised and passed through GetXmlSemEspacoSemAcento first, so the
                // signature covers that helper's output, not the raw ToString text.
                retorno = Beltaro.Business.Common.Xml.GetXmlSemEspacoSemAcento(envEvento.ToString());

                // A separate instance is used for signing; GetCertificado and AssinaturaNotaFiscal
                // read none of this instance's fields.
                AssinaturaNotaCertificadoA3 ass = new AssinaturaNotaCertificadoA3();
                // The same cnpj written in the CNPJ element selects the certificate through its
                // first eight characters.
                X509Certificate2 certificado = ass.GetCertificado(cnpj);
                if (certificado == null)
                    throw new Exception("Certificado A3 não encontrado neste dispositivo para o CNPJ Emissor do XML.");
                // infEvento carries Id idEvento, so the reference becomes "#" + idEvento and the
                // Signature is appended inside evento after infEvento.
                string refURI = "infEvento";
                retorno = ass.AssinaturaNotaFiscal(retorno, null, refURI, certificado);
            }
            catch (Exception e)
            {

                // Failures inside the try, including a missing certificate and signing errors, are
                // rewrapped with this message, so only the text of the original exception
                // survives.
                throw new Exception("Não foi possível assinar o XML do Evento, erro: " + e.Message.ToString());
            }
            return retorno;
        }

        /// <summary>
        /// Monta o XML de Inutilização
        /// </summary>
        public string GeraXMLInutilizacao(LNF_NOTA_FISCAL_XML notaXML, int ano, string cnpj, long nfNumeroInicial, long nfNumeroFinal, int serie, string xJust, string orgao, string modelo)
        {

            var retorno = "";

            XNamespace ns = "http://www.portalfiscal.inf.br/nfe";

            XElement inutNFe = new XElement(ns + "inutNFe");

            // The Id concatenates "ID", orgao, the last two digits of the four-digit year, cnpj,
            // modelo, the series padded to 3 digits and both numbers padded to 9 digits. For
            // example, series 1 gives "001" and number 15 gives "000000015".
            var idEvento = "ID" + orgao + ano.ToString().Substring(2, 2) + cnpj + modelo + serie.ToString().PadLeft(3, '0') +
                        nfNumeroInicial.ToString().PadLeft(9, '0') + nfNumeroFinal.ToString().PadLeft(9, '0');

            // The same branch selection as in GeraXMLEvento: outbound note first, inbound only
            // when SAIDA is null.
            dicVariacoesParametro.Clear();
            if (notaXML.LNF_NOTA_FISCAL_SAIDA != null)
            {
                if (notaXML.LNF_NOTA_FISCAL_SAIDA.ID_FILIAL_PFJ > 0)
                    dicVariacoesParametro.Add("TBC_FILIAL", notaXML.LNF_NOTA_FISCAL_SAIDA.ID_FILIAL_PFJ.ToString());
            }
            else
            {
                if (notaXML.LNF_NOTA_FISCAL_ENTRADA.ID_FILIAL_PFJ > 0)
                    dicVariacoesParametro.Add("TBC_FILIAL", notaXML.LNF_NOTA_FISCAL_ENTRADA.ID_FILIAL_PFJ.ToString());
            }

            List<ParameterRequestInfo> lstParametros = new List<ParameterRequestInfo>
                    {
                        new ParameterRequestInfo()
                        {
                            Title = "VERSAO_XML_NFE",
                            VariationValues = dicVariacoesParametro
                        },
                        new ParameterRequestInfo()
                        {
                            Title = "INDICA_AMBIENTE_NFE"
                        }
                    };

            List<ParameterRequestValue> lstRetornoParametros = BeltaroParameters.GetParameterbyList(lstParametros, 2);

            IEnumerable<ParameterRequestValue> versao = lstRetornoParametros.Where(w => w.Title == "VERSAO_XML_NFE");
            IEnumerable<ParameterRequestValue> indicaAmbiente = lstRetornoParametros.Where(w => w.Title == "INDICA_AMBIENTE_NFE");

            // The version must be present and equal to "3.10" before building, and these throws
            // bypass the try's error wrapping.
            if (versao.Count() == 0 || versao.First().Value == null)
            {
                throw new Exception("Não foi encontrado valor para o parâmetro VERSAO_XML_NFE.");
            }
            if (versao.First().Value != "3.10")
            {
                throw new Exception("Parâmetro VERSAO_XML_NFE diferente de 3.10.");
            }

            try
            {
                // infInut
                inutNFe.Add(new XAttribute("versao", versao != null ? (versao.Count() > 0 ? versao.First().Value : "3.10") : "3.10"));
                XElement infInut = new XElement(ns + "infInut");
                infInut.Add(new XAttribute("Id", idEvento));
                XElement tpAmb = new XElement(ns + "tpAmb", indicaAmbiente != null ? (indicaAmbiente.Count() > 0 ? indicaAmbiente.First().Value : "2") : "2");
                XElement xServ = new XElement(ns + "xServ", "INUTILIZAR");
                XElement cUF = new XElement(ns + "cUF", orgao);
                // ano.ToString().Substring(2, 2) needs at least four digits; a shorter year makes
                // this line throw before any element is built.
                XElement ano2 = new XElement(ns + "ano", ano.ToString().Substring(2, 2));
                XElement CNPJ = new XElement(ns + "CNPJ", cnpj);
                XElement mod = new XElement(ns + "mod", modelo);
                // serie and both numbers are written unpadded in their elements; only the Id uses
                // the padded forms.
                XElement serie2 = new XElement(ns + "serie", serie);
                XElement nNFIni = new XElement(ns + "nNFIni", nfNumeroInicial);
                XElement nNFFin = new XElement(ns + "nNFFin", nfNumeroFinal);
                XElement xJust2 = new XElement(ns + "xJust", xJust);
                // infInut children follow this Add order in the serialised XML.
                infInut.Add(tpAmb);
                infInut.Add(xServ);
                infInut.Add(cUF);
                infInut.Add(ano2);
                infInut.Add(CNPJ);
                infInut.Add(mod);
                infInut.Add(serie2);
                infInut.Add(nNFIni);
                infInut.Add(nNFFin);
                infInut.Add(xJust2);
                inutNFe.Add(infInut);


                retorno = Beltaro.Business.Common.Xml.GetXmlSemEspacoSemAcento(inutNFe.ToString());

                AssinaturaNotaCertificadoA3 ass = new AssinaturaNotaCertificadoA3();
                X509Certificate2 certificado = ass.GetCertificado(cnpj);
                if (certificado == null)
                    throw new Exception("Certificado A3 não encontrado neste dispositivo para o CNPJ Emissor do XML.");
                // Signs infInut through its Id, and the Signature element is appended to inutNFe
                // after infInut.
                string refURI = "infInut";
                retorno = ass.AssinaturaNotaFiscal(retorno, null, refURI, certificado);
            }
            catch (Exception e)
            {

                throw new Exception("Não foi possível assinar a Consulta do XML, erro: " + e.Message.ToString());
            }
            return retorno;
        }

        /// <summary>
        /// Monta o XML de consulta da nota
        /// </summary>
        public string GeraXMLConsulta(LNF_NOTA_FISCAL_XML notaXML, string cnpj)
        {

            var retorno = "";
            // Only the access key is taken from the note for the query; cnpj is not written into
            // this message.
            var chaveAcesso = notaXML.NF_DANFE_CHAVE;

            XNamespace ns = "http://www.portalfiscal.inf.br/nfe";

            XElement consSitNFe = new XElement(ns + "consSitNFe");

            // The branch variation is rebuilt here because the dictionary is shared with the other
            // builders.
            dicVariacoesParametro.Clear();
            if (notaXML.LNF_NOTA_FISCAL_SAIDA != null)
            {
                if (notaXML.LNF_NOTA_FISCAL_SAIDA.ID_FILIAL_PFJ > 0)
                    dicVariacoesParametro.Add("TBC_FILIAL", notaXML.LNF_NOTA_FISCAL_SAIDA.ID_FILIAL_PFJ.ToString());
            }
            else
            {
                if (notaXML.LNF_NOTA_FISCAL_ENTRADA.ID_FILIAL_PFJ > 0)
                    dicVariacoesParametro.Add("TBC_FILIAL", notaXML.LNF_NOTA_FISCAL_ENTRADA.ID_FILIAL_PFJ.ToString());
            }

            List<ParameterRequestInfo> lstParametros = new List<ParameterRequestInfo>
                    {
                        new ParameterRequestInfo()
                        {
                            Title = "VERSAO_XML_NFE",
                            VariationValues = dicVariacoesParametro
                        },
                        new ParameterRequestInfo()
                        {
                            Title = "INDICA_AMBIENTE_NFE"
                        }
                    };

            List<ParameterRequestValue> lstRetornoParametros = BeltaroParameters.GetParameterbyList(lstParametros, 2);

            IEnumerable<ParameterRequestValue> versao = lstRetornoParametros.Where(w => w.Title == "VERSAO_XML_NFE");
            IEnumerable<ParameterRequestValue> indicaAmbiente = lstRetornoParametros.Where(w => w.Title == "INDICA_AMBIENTE_NFE");

            if (versao.Count() == 0 || versao.First().Value == null)
            {
                throw new Exception("Não foi encontrado valor para o parâmetro VERSAO_XML_NFE.");
            }
            if (versao.First().Value != "3.10")
            {
                throw new Exception("Parâmetro VERSAO_XML_NFE diferente de 3.10.");
            }

            try
            {
                // Consulta
                consSitNFe.Add(new XAttribute("versao", versao != null ? (versao.Count() > 0 ? versao.First().Value : "3.10") : "3.10"));
                XElement tpAmb = new XElement(ns + "tpAmb", indicaAmbiente != null ? (indicaAmbiente.Count() > 0 ? indicaAmbiente.First().Value : "2") : "2");
                XElement xServ = new XElement(ns + "xServ", "CONSULTAR");
                XElement chNFe = new XElement(ns + "chNFe", chaveAcesso);

                // consSitNFe holds tpAmb, xServ and chNFe in this order.
                consSitNFe.Add(tpAmb);
                consSitNFe.Add(xServ);
                consSitNFe.Add(chNFe);

                // No certificate lookup or signing happens here; the serialised query is returned
                // as it comes out of GetXmlSemEspacoSemAcento.
                retorno = Beltaro.Business.Common.Xml.GetXmlSemEspacoSemAcento(consSitNFe.ToString());
            }
            catch (Exception e)
            {

                throw new Exception("Não foi possível assinar a Consulta do XML, erro: " + e.Message.ToString());
            }
            return retorno;
        }




    }



}

/*
 * Builds and signs fiscal-document XML with a certificate taken from the Windows certificate
 * stores. GetCertificado looks up a certificate whose subject contains the first eight characters
 * of a CNPJ, and AssinaturaNotaFiscal signs one uniquely named element with it. The enveloped
 * signature is placed next to that element. GeraXMLEvento and GeraXMLInutilizacao build their XML
 * in the ns namespace, read VERSAO_XML_NFE and INDICA_AMBIENTE_NFE through the shared
 * dicVariacoesParametro field, then call those two methods on a new instance. GeraXMLConsulta
 * follows the same parameter steps but returns its XML unsigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using Beltaro.Administrativo.BM;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.Processos
{
	/// <summary>
	/// Holds per-instance state in dicVariacoesParametro, which every Gera* method clears and
	/// refills, so calls on one instance must not overlap.
	/// </summary>
	public class AssinaturaNotaCertificadoA3
	{
		/// <summary>
		/// Every element built by the Gera* methods is created in this namespace, so children share
		/// the root's namespace instead of getting an empty one.
		/// </summary>
		private static XNamespace ns = "http://www.portalfiscal.inf.br/nfe";

		/// <summary>
		/// Returns the first certificate, searching LocalMachine and then CurrentUser, that is
		/// valid now, has the DigitalSignature key usage and has a subject name containing the CNPJ
		/// root. Returns null when neither store has a match, and callers treat that as an error.
		/// </summary>
		public X509Certificate2 GetCertificado(string cnpj)
		{
			//Abrindo o repositório de certificados da máquina.
			X509Store store = new X509Store(StoreLocation.LocalMachine);
			// OpenExistingOnly opens the store without creating it, so a missing store raises an
			// exception instead of yielding an empty one.
			store.Open(OpenFlags.OpenExistingOnly);
			//Pegando todos os certificados disponíveis
			X509Certificate2Collection certificates = store.Certificates;
			//Filtrando pela data válida.
			certificates = certificates.Find(X509FindType.FindByTimeValid, DateTime.Now, false);
			X509Certificate2 ceCerCertificado = null;
			// Only the eight-digit root is matched, so "12345678000190" becomes "12345678" and any
			// branch of the same company matches. A CNPJ shorter than eight characters makes
			// Substring throw.
			string subCnpj = cnpj.Substring(0, 8);
			//Filtrando pelo uso da chave.
			certificates = certificates.Find(X509FindType.FindByKeyUsage, X509KeyUsageFlags.DigitalSignature, false);
			// The first matching certificate in enumeration order wins. Later matches are ignored
			// even if they expire later.
			var x = certificates.GetEnumerator();
			while (x.MoveNext())
			{
				var item = x.Current;
				if (item.SubjectName.Name.Contains(subCnpj))
				{
					ceCerCertificado = item;
					break;
				}
			}

			store.Close();

			// The CurrentUser store is searched only when LocalMachine had no match, using the
			// same filters in the same order.
			if (ceCerCertificado == null)
			{
				store = new X509Store(StoreLocation.CurrentUser);
				store.Open(OpenFlags.OpenExistingOnly);
				//Pegando todos os certificados disponíveis
				certificates = store.Certificates;
				//Filtrando pela data válida.
				certificates = certificates.Find(X509FindType.FindByTimeValid, DateTime.Now, false);
				//Filtrando pelo uso da chave.
				certificates = certificates.Find(X509FindType.FindByKeyUsage, X509KeyUsageFlags.DigitalSignature, false);
				var z = certificates.GetEnumerator();
				while (z.MoveNext())
				{
					var item = z.Current;
					if (item.SubjectName.Name.Contains(subCnpj))
					{
						ceCerCertificado = item;
						break;
					}
				}
			}

			return ceCerCertificado;
		}

		///<summary>
		/// Assina digitalmente a nota fiscal eletrônica utilizando certificado digital A3.
		/// </summary>
		/// <param name="xml">Xml de autorização a ser assinado</param>
		/// <param name="password">Senha do Certificado</param>
		/// <param name="refURI">Tag de assinatura</param>
		/// <param name="certificado">Certificado digital de assinatura</param>
		public string AssinaturaNotaFiscal(string xml, string password, string refURI, X509Certificate2 certificado)
		{
			// Signs the single element named refURI and returns the whole document with the
			// signature added. The password parameter is not read.
			string returnXml = null;
			try
			{
				// The certificate is looked up again by its subject distinguished name, first in
				// LocalMachine and then in CurrentUser, so the key used is one held by a store and
				// not only by the given object.
				var subjectDistinguishedName = certificado.Subject.ToString();

				X509Certificate2 cert = new X509Certificate2();
				X509Store store = new X509Store(StoreLocation.LocalMachine);
				store.Open(OpenFlags.OpenExistingOnly);

				X509Certificate2Collection certCollection = store.Certificates;
				X509Certificate2Collection collResult = certCollection.Find(X509FindType.FindBySubjectDistinguishedName, subjectDistinguishedName, false);
				if (collResult.Count == 0)
				{
					cert = new X509Certificate2();
					store = new X509Store(StoreLocation.CurrentUser);
					store.Open(OpenFlags.OpenExistingOnly);
					certCollection = store.Certificates;
					collResult = certCollection.Find(X509FindType.FindBySubjectDistinguishedName, subjectDistinguishedName, false);
				}

				// Reached only when neither store has a certificate with that subject.
				if (collResult.Count == 0)
				{
					throw new Exception("Erro ao acessar o certificado Digital");
				}

				// When several certificates share the subject name, the one matching the given
				// certificate's thumbprint is used, else the first one found.
				cert = collResult.Cast<X509Certificate2>().FirstOrDefault(c => c.Thumbprint == certificado.Thumbprint) ?? collResult[0];

				String ToPrint = cert.GetKeyAlgorithm().ToString();

				XmlDocument doc = new XmlDocument();

				doc.PreserveWhitespace = false;
				doc.LoadXml(xml);

				// Any element named Signature already in the document makes the call fail, so an
				// XML cannot be signed twice.
				var IntGeracao = doc.GetElementsByTagName("Signature").Count;

				if (IntGeracao > 0)
				{
					throw new Exception("O XML já está assinado.");
				}

				// The reference needs exactly one target. Zero or several elements with this name
				// are rejected before any signing work is done.
				int docElem = doc.GetElementsByTagName(refURI).Count;

				if (docElem == 0)
				{
					throw new Exception("A Tag: " + refURI + ", não existe no XML.");
				}
				if (docElem > 1)
				{
					throw new Exception("A tag de assinatura " + refURI.Trim() + " não é unica");
				}

				try
				{
					SignedXml signedXml = new SignedXml(doc);

					signedXml.SigningKey = cert.PrivateKey;

					Reference reference = new Reference();

					// The reference URI is "#" plus the element's Id attribute, so an infEvento
					// with Id "ID...01" is referenced as "#ID...01". If there is no Id attribute,
					// the URI keeps its default.
					var atributos = doc.GetElementsByTagName(refURI).Item(0).Attributes;

					foreach (XmlAttribute atributo in atributos)
					{
						if (atributo.Name == "Id")
						{
							reference.Uri = "#" + atributo.InnerText;
						}
					}

					// The enveloped transform excludes the Signature element from the digest, then
					// C14N canonicalizes the content. The digest is computed over the signed
					// element.
					XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();

					reference.AddTransform(env);

					XmlDsigC14NTransform c14 = new XmlDsigC14NTransform();

					reference.AddTransform(c14);

					signedXml.AddReference(reference);

					// The certificate is embedded in KeyInfo as X509Data so the receiver can
					// verify the signature without a separate lookup.
					KeyInfo keyInfo = new KeyInfo();

					keyInfo.AddClause(new KeyInfoX509Data(cert));

					signedXml.KeyInfo = keyInfo;

					signedXml.ComputeSignature();

					XmlElement signature = signedXml.GetXml();

					// The signature is appended as the last child of the signed element's parent,
					// after the signed element, not inside it.
					doc.GetElementsByTagName(refURI).Item(0).ParentNode.AppendChild(doc.ImportNode(signature, true));

					// xd ends up pointing at doc itself, so the returned string is the signed
					// document's InnerXml.
					XmlDocument xd = new XmlDocument();
					xd.PreserveWhitespace = false;

					xd = doc;

					returnXml = xd.InnerXml;

					return returnXml;
				}
				catch (Exception X)
				{
					// Errors from the signing block pass through both catch blocks, so their
					// messages carry the "Erro ao assinar o XML: " prefix twice.
					throw new Exception("Erro ao assinar o XML: " + X.Message);
				}
			}
			catch (Exception X)
			{
				throw new Exception("Erro ao assinar o XML: " + X.Message);
			}
		}

		/// <summary>
		/// Gera XML de Evento para Envio 
		/// No padrão definido pelo SEFAZ
		/// No momento está preparado para ser chamado para gerar XML de Cancelamento 
		/// Para outros possíveis Eventos, deve-se configurar os campos dentro da chamada dos métodos
		/// no momento apenas para Cancelamento
		/// </summary>
		public string GeraXMLEvento(LNF_NOTA_FISCAL_XML notaXML, string tipoEvento, string cnpj, string dataEvento, string justificativa, string seqEvento, string orgao)
		{
			// Output is envEvento > evento > infEvento, with detEvento inside infEvento. After
			// signing, the Signature follows infEvento inside evento.
			XElement EnvEvento = new XElement(ns + "envEvento");
			XAttribute versao = new XAttribute("versao", "1.00");
			EnvEvento.Add(versao);
			// The timestamp has 14 digits, and PadLeft adds one leading zero to reach the 15
			// characters used for idLote.
			XElement idLote = new XElement(ns + "idLote", String.Format("{0:ddMMyyyyHHmmss}", DateTime.Now).PadLeft(15, '0'));
			string strTagAssinada = null;
			string NFeChave = notaXML.NF_DANFE_CHAVE;
			//Evento
			XElement evento = new XElement(ns + "evento");
			//Id do Evento
			string Id = "ID" + tipoEvento + NFeChave + seqEvento;

			// The branch filter comes from the outgoing note when there is one, otherwise from the
			// incoming note. If both are null, this throws a NullReferenceException. A branch id
			// of zero or less adds no filter.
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
			List<ParameterRequestValue> listParams = BeltaroParameters.GetParameterbyList(new List<ParameterRequestInfo>()
																{
																	new ParameterRequestInfo(){ Title = "VERSAO_XML_NFE", VariationValues = dicVariacoesParametro },
																	new ParameterRequestInfo(){ Title = "INDICA_AMBIENTE_NFE" }
																}, 2);
			// Results are matched by Title. The version check below throws outside the try block,
			// so those messages are not prefixed.
			ParameterRequestValue prmVERSAO_XML_NFE = listParams.Where(w => w.Title == "VERSAO_XML_NFE").FirstOrDefault();

			ParameterRequestValue prmINDICA_AMBIENTE_NFE = listParams.Where(w => w.Title == "INDICA_AMBIENTE_NFE").FirstOrDefault();

			if (prmVERSAO_XML_NFE == null || prmVERSAO_XML_NFE.Value == null)
			{
				throw new Exception("Não foi encontrado valor para o parâmetro VERSAO_XML_NFE.");
			}
			if (prmVERSAO_XML_NFE.Value != "3.10")
			{
				throw new Exception("Parâmetro VERSAO_XML_NFE diferente de 3.10.");
			}
			try
			{
				//0 Assinatura: Root
				EnvEvento.Add(idLote);
				EnvEvento.Add(evento);
				evento.Add(new XAttribute("versao", "1.00"));
				//1 Assinatura: infEvento
				XElement InfEvento = new XElement(ns + "infEvento");
				InfEvento.Add(new XAttribute("Id", Id));
				//Compõe campos dentro do InfEvento	
				XElement cOrgao = new XElement(ns + "cOrgao", orgao);
				// tpAmb falls back to "2" only when INDICA_AMBIENTE_NFE is missing from the
				// results. A found parameter with a null Value produces an empty element.
				XElement tpAmb = new XElement(ns + "tpAmb", prmINDICA_AMBIENTE_NFE != null ?
					listParams.Where(w => w.Title == "INDICA_AMBIENTE_NFE").Count() > 0 ? listParams.Where(w => w.Title == "INDICA_AMBIENTE_NFE").FirstOrDefault().Value : "2"
					: "2");
				XElement CNPJ = new XElement(ns + "CNPJ", cnpj);
				XElement chNFe = new XElement(ns + "chNFe", NFeChave);
				XElement dhEvento = new XElement(ns + "dhEvento", dataEvento);
				XElement tpEventoClasse = new XElement(ns + "tpEvento", tipoEvento);
				// Leading zeros are removed from the tag while the Id keeps them: "01" becomes "1"
				// here. An all-zero sequence produces an empty element.
				XElement nSeqEvento = new XElement(ns + "nSeqEvento", seqEvento.TrimStart('0'));
				XElement verEvento = new XElement(ns + "verEvento", "1.00");

				InfEvento.Add(cOrgao);
				InfEvento.Add(tpAmb);
				InfEvento.Add(CNPJ);
				InfEvento.Add(chNFe);
				InfEvento.Add(dhEvento);
				InfEvento.Add(tpEventoClasse);
				InfEvento.Add(nSeqEvento);
				InfEvento.Add(verEvento);
				//2 Assinatura: DetEvento
				XElement DetEvento = new XElement(ns + "detEvento");
				DetEvento.Add(new XAttribute("versao", "1.00"));
				//compõe campo dentro do DetEvento
				XElement descEvento = new XElement(ns + "descEvento", "Cancelamento");
				XElement nProt = new XElement(ns + "nProt", notaXML.PROTOCOLO_AUTORIZACAO);
				XElement xJust = new XElement(ns + "xJust", justificativa);

				DetEvento.Add(descEvento);
				DetEvento.Add(nProt);
				DetEvento.Add(xJust);

				InfEvento.Add(DetEvento);
				evento.Add(InfEvento);

				// The serialized XML is passed through GetXmlSemEspacoSemAcento before signing, so
				// the signature covers the transformed text.
				strTagAssinada = Beltaro.Business.Common.Xml.GetXmlSemEspacoSemAcento(EnvEvento.ToString());

				//Fazer Leitura do Certificado				
				AssinaturaNotaCertificadoA3 AssinaturaNotaCertificado = new AssinaturaNotaCertificadoA3();
				// The certificate is chosen by the emitter CNPJ passed in, not by data read from
				// notaXML.
				var Certificado = AssinaturaNotaCertificado.GetCertificado(cnpj);


				if (Certificado == null) throw new Exception("Certificado A3 não encontrado neste dispositivo para o CNPJ Emissor do XML.");
				string TagAssinaturaURI = "infEvento";
				strTagAssinada = AssinaturaNotaCertificado.AssinaturaNotaFiscal(strTagAssinada, null, TagAssinaturaURI, Certificado);
				return strTagAssinada;
			}
			catch (Exception X)
			{
				// Errors from lookup and signing, including the null-certificate case, are
				// rethrown with only their message. The original stack trace is lost.
				throw new Exception("Não foi possível assinar o XML do Evento, erro: " + X.Message.ToString());
			}
		}

		/// <summary>
		/// Shared by the three Gera* methods. Each one clears it before filling it, so values never
		/// carry over from an earlier call.
		/// </summary>
		private Dictionary<String, String> dicVariacoesParametro = new Dictionary<string, string>();

		/// <summary>
		/// Builds and signs an inutNFe request for a number range. Like GeraXMLEvento, the filial
		/// lookup throws when both notes are null.
		/// </summary>
		public string GeraXMLInutilizacao(LNF_NOTA_FISCAL_XML notaXML, int ano, string cnpj, long nfNumeroInicial, long nfNumeroFinal, int serie, string xJust, string orgao, string modelo)
		{
			string strTagAssinada = null;
			XElement inut = new XElement(ns + "inutNFe");

			// Concatenates the state code, the last two digits of the year, the CNPJ, the model,
			// the series padded to three digits and both numbers padded to nine digits. Serie 1
			// gives "001" and number 150 gives "000000150". A year with fewer than four digits
			// makes Substring throw.
			string Id = "ID" + orgao + ano.ToString().Substring(2, 2) + cnpj + modelo + serie.ToString().PadLeft(3, '0') +
							 nfNumeroInicial.ToString().PadLeft(9, '0') + nfNumeroFinal.ToString().PadLeft(9, '0');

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
			List<ParameterRequestValue> listParams = BeltaroParameters.GetParameterbyList(new List<ParameterRequestInfo>()
																{
																	new ParameterRequestInfo(){ Title = "VERSAO_XML_NFE", VariationValues = dicVariacoesParametro },
																	new ParameterRequestInfo(){ Title = "INDICA_AMBIENTE_NFE" }
																}, 2);
			ParameterRequestValue prmVERSAO_XML_NFE = listParams.Where(w => w.Title == "VERSAO_XML_NFE").FirstOrDefault();
			ParameterRequestValue prmINDICA_AMBIENTE_NFE = listParams.Where(w => w.Title == "INDICA_AMBIENTE_NFE").FirstOrDefault();
			if (prmVERSAO_XML_NFE == null || prmVERSAO_XML_NFE.Value == null)
			{
				throw new Exception("Não foi encontrado valor para o parâmetro VERSAO_XML_NFE.");
			}
			if (prmVERSAO_XML_NFE.Value != "3.10")
			{
				throw new Exception("Parâmetro VERSAO_XML_NFE diferente de 3.10.");
			}

			try
			{
				// By this point the version has been checked to be "3.10", so the attribute always
				// carries the parameter's value and the fallbacks are never taken.
				inut.Add(new XAttribute("versao", prmVERSAO_XML_NFE != null ? listParams.Where(w => w.Title == "VERSAO_XML_NFE").Count() > 0 ? listParams.Where(w => w.Title == "VERSAO_XML_NFE").FirstOrDefault().Value : "3.10" : "3.10"));
				XElement infInut = new XElement(ns + "infInut");
				infInut.Add(new XAttribute("Id", Id));
				XElement tpAmb = new XElement(ns + "tpAmb", prmINDICA_AMBIENTE_NFE != null ?
					listParams.Where(w => w.Title == "INDICA_AMBIENTE_NFE").Count() > 0 ? listParams.Where(w => w.Title == "INDICA_AMBIENTE_NFE").FirstOrDefault().Value : "2"
					: "2");
				XElement xServ = new XElement(ns + "xServ", "INUTILIZAR");
				XElement cUF = new XElement(ns + "cUF", orgao);
				// The year element holds the same two digits used in the Id, while serie and both
				// numbers are written unpadded.
				XElement pAno = new XElement(ns + "ano", ano.ToString().Substring(2, 2));

				XElement CNPJ = new XElement(ns + "CNPJ", cnpj);

				XElement mod = new XElement(ns + "mod", modelo);
				XElement nServ = new XElement(ns + "serie", serie);
				XElement NNfIni = new XElement(ns + "nNFIni", nfNumeroInicial);
				XElement NNfFin = new XElement(ns + "nNFFin", nfNumeroFinal);
				XElement x_Just = new XElement(ns + "xJust", xJust);

				infInut.Add(tpAmb);
				infInut.Add(xServ);
				infInut.Add(cUF);
				infInut.Add(pAno);
				infInut.Add(CNPJ);
				infInut.Add(mod);
				infInut.Add(nServ);
				infInut.Add(NNfIni);
				infInut.Add(NNfFin);
				infInut.Add(x_Just);

				inut.Add(infInut);
				strTagAssinada = Beltaro.Business.Common.Xml.GetXmlSemEspacoSemAcento(inut.ToString());

				AssinaturaNotaCertificadoA3 AssinaturaNotaCertificado = new AssinaturaNotaCertificadoA3();

				// Fazer Leitura do Certificado
				var Certificado = AssinaturaNotaCertificado.GetCertificado(cnpj);
				if (Certificado == null) throw new Exception("Certificado A3 não encontrado neste dispositivo para o CNPJ Emissor do XML.");

				// The signature targets infInut and is appended inside inutNFe after it.
				string TagAssinaturaURI = "infInut";
				strTagAssinada = AssinaturaNotaCertificado.AssinaturaNotaFiscal(strTagAssinada, null, TagAssinaturaURI, Certificado);
				return strTagAssinada;
			}
			catch (Exception X)
			{
				throw new Exception("Não foi possível assinar a Consulta do XML, erro: " + X.Message.ToString());
			}
		}

		/// <summary>
		/// Builds a consSitNFe query for the note's access key and returns it without signing. The
		/// filial and version checks match the other Gera* methods.
		/// </summary>
		public string GeraXMLConsulta(LNF_NOTA_FISCAL_XML notaXML, string cnpj)
		{
			string NFeChave = notaXML.NF_DANFE_CHAVE;
			XElement consSitNFe = new XElement(ns + "consSitNFe");
			string strTagAssinada = null;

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

			List<ParameterRequestValue> listParams = BeltaroParameters.GetParameterbyList(new List<ParameterRequestInfo>()
																{
																	new ParameterRequestInfo(){ Title = "VERSAO_XML_NFE", VariationValues = dicVariacoesParametro },
																	new ParameterRequestInfo(){ Title = "INDICA_AMBIENTE_NFE" }
																}, 2);
			ParameterRequestValue prmVERSAO_XML_NFE = listParams.Where(w => w.Title == "VERSAO_XML_NFE").FirstOrDefault();
			ParameterRequestValue prmINDICA_AMBIENTE_NFE = listParams.Where(w => w.Title == "INDICA_AMBIENTE_NFE").FirstOrDefault();
			if (prmVERSAO_XML_NFE == null || prmVERSAO_XML_NFE.Value == null)
			{
				throw new Exception("Não foi encontrado valor para o parâmetro VERSAO_XML_NFE.");
			}
			if (prmVERSAO_XML_NFE.Value != "3.10")
			{
				throw new Exception("Parâmetro VERSAO_XML_NFE diferente de 3.10.");
			}

			try
			{
				// As in GeraXMLInutilizacao, the version attribute always ends up as the validated
				// "3.10" value.
				consSitNFe.Add(new XAttribute("versao", prmVERSAO_XML_NFE != null ? listParams.Where(w => w.Title == "VERSAO_XML_NFE").Count() > 0 ? listParams.Where(w => w.Title == "VERSAO_XML_NFE").FirstOrDefault().Value : "3.10" : "3.10"));
				XElement tpAmb = new XElement(ns + "tpAmb", prmINDICA_AMBIENTE_NFE != null ?
					listParams.Where(w => w.Title == "INDICA_AMBIENTE_NFE").Count() > 0 ? listParams.Where(w => w.Title == "INDICA_AMBIENTE_NFE").FirstOrDefault().Value : "2"
					: "2");
				XElement xServ = new XElement(ns + "xServ", "CONSULTAR");
				XElement _chNFe = new XElement(ns + "chNFe", NFeChave);

				consSitNFe.Add(tpAmb);
				consSitNFe.Add(xServ);
				consSitNFe.Add(_chNFe);
				strTagAssinada = Beltaro.Business.Common.Xml.GetXmlSemEspacoSemAcento(consSitNFe.ToString());

				// Only the XML string is returned here. No certificate is looked up and no
				// Signature element is added.
				return strTagAssinada;
			}
			catch (Exception X)
			{
				throw new Exception("Não foi possível assinar a Consulta do XML, erro: " + X.Message.ToString());
			}
		}
	}
}

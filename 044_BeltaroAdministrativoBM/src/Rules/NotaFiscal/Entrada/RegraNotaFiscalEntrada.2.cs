/*
 * Builds an unsaved incoming-invoice record from an electronic invoice XML document, and strips
 * namespaces from XML text. The builder reads the ide, emit, dest, protocol, transport and totals
 * sections with Xml.GetConteudoTag. It resolves the recipient, issuer and carrier through
 * repositories and rejects duplicates by access key and by number, series and CNPJ pair. It then
 * fills status, origin, dates, payment, freight and value fields before returning the record. It
 * depends on the class's filial, repositorioPFJ, repositorioNotaFiscal and optional
 * cacheFornecedores, and writes summed volume weights into pesoBrutoNF and pesoLiquidoNF.
 * RemoveAllNamespaces is a standalone string-to-string helper.
 */
namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    using System;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using Tools;
    using Beltaro.Business.Common;
    using Domains;
    using Exceptions;
    using Operacional.BM.Contracts;

    public partial class RegraNotaFiscalEntrada
    {
        /// <summary>
        /// Parameter roles: xmlIntegro chooses the receiving status of non-own notes, indicaGera
        /// goes to INDICA_NF_GERA and idNotaMid goes to EX_ID_MID_NF. notaPropria selects the
        /// recipient and finality branches. For lxorigemnf, null means an XML import and 2 selects
        /// the own/integrated path. Business failures raise BusinessModelException. A missing
        /// infNFe, ide or total element yields a null node and a NullReferenceException.
        /// </summary>
        private LNF_NOTA_FISCAL_ENTRADA CriaLNF_NOTA_FISCAL_ENTRADA(XmlDocument doc, bool xmlIntegro, bool indicaGera, long? idNotaMid = null, bool? notaPropria = false, short? lxorigemnf = null)
        {
            var notaEntrada = new LNF_NOTA_FISCAL_ENTRADA();
            // Tags read from xmlOriginal are looked up in the whole document text, while others
            // are read only from one section's OuterXml.
            var xmlOriginal = doc.OuterXml;
            // The version attribute later selects dEmi/dSaiEnt/hSaiEnt (version 2), indPag inside
            // ide (version 3) or indPag inside pag (version 4).
            var versaoXml = doc.GetElementsByTagName("infNFe")[0].Attributes["versao"].Value;
            var ide = doc.GetElementsByTagName("ide")[0];
            var emit = doc.GetElementsByTagName("emit")[0];
            var transp = doc.GetElementsByTagName("transp")[0];
            // A dest UF of "EX" marks a foreign recipient. This flag drives the own-note flag,
            // finality, recipient lookup, document type and series checks below.
            var indicaNotaImp = (Xml.GetConteudoTag(doc.GetElementsByTagName("dest")[0].OuterXml, "UF") == "EX");

            // Provisional value, needed by the same-issuer check before it is reassigned. Origin 2
            // or a foreign recipient forces true, and otherwise notaPropria decides with null read
            // as false. For example, lxorigemnf 2 with notaPropria false gives true.
            notaEntrada.INDICA_NF_PROPRIA = ((lxorigemnf == null ? null : (int?)lxorigemnf) == 2 || indicaNotaImp) ? true : notaPropria ?? false;

            if (indicaNotaImp)
                notaEntrada.INDICA_NF_IMPORTACAO = true;

            // Authorization data is copied only when a protNFe element exists and infProt reports
            // cStat "100". Otherwise the protocol number and authorization time stay unset.
            if (doc.GetElementsByTagName("protNFe")[0] != null)
            {
                var protlocation = doc.GetElementsByTagName("infProt")[0];
                if (!string.IsNullOrEmpty(protlocation.OuterXml))
                {
                    if (Xml.GetConteudoTag(protlocation.OuterXml, "cStat") == "100")
                    {
                        notaEntrada.PROTOCOLO_AUTORIZACAO = Xml.GetConteudoTag(protlocation.OuterXml, "nProt");
                        notaEntrada.DATA_HORA_AUTORIZACAO_NFE = Convert.ToDateTime(Xml.GetConteudoTag(protlocation.OuterXml, "dhRecbto"));
                    }
                }
            }

            notaEntrada.VERSAO_NFE_IMPORTACAO = versaoXml;
            notaEntrada.CNPJ_EMISSOR = Xml.GetConteudoTag(emit.OuterXml, "CNPJ");
            notaEntrada.NF_NUMERO = Convert.ToInt64(Xml.GetConteudoTag(xmlOriginal, "nNF"));
            notaEntrada.NF_SERIE = Xml.GetConteudoTag(xmlOriginal, "serie");
            // An empty natOp is stored as null rather than an empty string.
            notaEntrada.NATUREZA_OPERACAO = !string.IsNullOrEmpty(Xml.GetConteudoTag(ide.OuterXml, "natOp")) ? Xml.GetConteudoTag(ide.OuterXml, "natOp") : null;
            string cnpjEmissorXmlImportado = null;
            string cnpjIntermediador = null;

            var infIntermed = doc.GetElementsByTagName("infIntermed")[0];
            short? indIntermediador = string.IsNullOrEmpty(Xml.GetConteudoTag(xmlOriginal, "indIntermed")) ? (short?)null : (short)Convert.ToInt64(Xml.GetConteudoTag(xmlOriginal, "indIntermed"));

            // Intermediary CNPJ and idCadIntTran are kept only when non-empty, so empty tags
            // become null.
            if (infIntermed != null)
            {
                cnpjEmissorXmlImportado = !string.IsNullOrEmpty(Xml.GetConteudoTag(infIntermed.OuterXml, "CNPJ")) ? Xml.GetConteudoTag(infIntermed.OuterXml, "CNPJ") : null;
                cnpjIntermediador = !string.IsNullOrEmpty(Xml.GetConteudoTag(infIntermed.OuterXml, "idCadIntTran")) ? Xml.GetConteudoTag(infIntermed.OuterXml, "idCadIntTran") : null;
            }

            // indPres is optional in the XML: when it is absent the indicator is left unset.
            short? indicadorPresencaDestinatario = null;
            if (!string.IsNullOrEmpty(Xml.GetConteudoTag(xmlOriginal, "indPres")))
                indicadorPresencaDestinatario = notaEntrada.LX_INDICADOR_PRESENCA = Convert.ToInt16(Xml.GetConteudoTag(xmlOriginal, "indPres"));

            // The filial must carry both UF and country before any party is resolved.
            if (this.filial.ID_UF.IsNullOrEmpty())
                throw new BusinessModelException("A Filial n\xe3o possui UF informada.");
            if (this.filial.ID_PAIS.IsNullOrEmpty())
                throw new BusinessModelException("A Filial n\xe3o possui Pa\xeds informado.");

            notaEntrada.ID_FILIAL_PFJ = this.filial.ID_PFJ;

            // Finality is only set for own notes. With a foreign recipient it is always 1000990.
            // Otherwise finNFe "1" to "4" map to fixed ids and any other value gives null. For
            // example, finNFe "4" gives 1500990, which later triggers the referenced-coupon step.
            if (indicaNotaImp && notaPropria == true)
                notaEntrada.ID_OPERACAO_FINALIDADE = 1000990;
            else if (notaPropria == true)
                notaEntrada.ID_OPERACAO_FINALIDADE = Xml.GetConteudoTag(ide.OuterXml, "finNFe") == "1" ? 1000990 : Xml.GetConteudoTag(ide.OuterXml, "finNFe") == "2" ? 10009901 : Xml.GetConteudoTag(ide.OuterXml, "finNFe") == "3" ? 4999950 : Xml.GetConteudoTag(ide.OuterXml, "finNFe") == "4" ? 1500990 : (int?)null;

            // Own or foreign notes take the recipient from the XML dest section. All other notes
            // use the filial itself as recipient.
            if ((indicaNotaImp) || (notaPropria != null && notaPropria == true))
            {
                var destinatario = doc.GetElementsByTagName("dest")[0];

                TBC_PFJ destinatarioPfj = null;
                // Foreign recipients are matched by name through BuscaPFJByRazao. Domestic ones,
                // or foreign ones with an empty xNome, are matched by CNPJ, falling back to CPF.
                if(indicaNotaImp && !string.IsNullOrEmpty(Xml.GetConteudoTag(destinatario.OuterXml, "xNome")))
                    destinatarioPfj =  this.repositorioPFJ.BuscaPFJByRazao(Xml.GetConteudoTag(destinatario.OuterXml, "xNome"));

                else if (!string.IsNullOrEmpty(Xml.GetConteudoTag(destinatario.OuterXml, "CNPJ")) || !string.IsNullOrEmpty(Xml.GetConteudoTag(destinatario.OuterXml, "CPF")))
                    destinatarioPfj = this.repositorioPFJ.BuscaPFJ(!string.IsNullOrEmpty(Xml.GetConteudoTag(destinatario.OuterXml, "CNPJ")) ? Xml.GetConteudoTag(destinatario.OuterXml, "CNPJ") : Xml.GetConteudoTag(destinatario.OuterXml, "CPF"));

                // When no recipient is found, a new PFJ is built from dest and enderDest and
                // handed to ResolvePfj.
                if (destinatarioPfj == null)
                {
                    var enderDest = doc.GetElementsByTagName("enderDest")[0];

                    // A GUID string has a hyphen at index 8, so the first 11 characters lose one
                    // hyphen and 10 remain. For example, "1a2b3c4d-5e6f-..." becomes "1a2b3c4d5e",
                    // stored as CNPJ_CPF and, with the "EX" prefix, as CODIGO_PFJ.
                    var idForeignCountryRaw = Guid.NewGuid().ToString().Substring(0, 11).Replace("-", "");

                    // Fiscal indicator and tax regime are null for foreign recipients. A CNPJ
                    // gives 11 and 999, a CPF alone gives 99 and 99, and neither gives null.
                    // Person type is FISICA whenever a CPF tag is present.
                    destinatarioPfj = repositorioPFJ.ResolvePfj(new TBC_PFJ()
                                                                {
                                                                    CODIGO_PFJ = indicaNotaImp ? "EX" + idForeignCountryRaw : (!string.IsNullOrEmpty(Xml.GetConteudoTag(destinatario.OuterXml, "CNPJ")) ? Xml.GetConteudoTag(destinatario.OuterXml, "CNPJ") : Xml.GetConteudoTag(destinatario.OuterXml, "CPF")),
                                                                    CNPJ_CPF = indicaNotaImp ? idForeignCountryRaw : (!string.IsNullOrEmpty(Xml.GetConteudoTag(destinatario.OuterXml, "CNPJ")) ? Xml.GetConteudoTag(destinatario.OuterXml, "CNPJ") : Xml.GetConteudoTag(destinatario.OuterXml, "CPF")),
                                                                    INDICA_ESTRANGEIRO = indicaNotaImp,
                                                                    LX_PFJ_FISICA_JURIDICA = !string.IsNullOrEmpty(Xml.GetConteudoTag(destinatario.OuterXml, "CPF")) ? Convert.ToByte(Domains.LX_PFJ_FISICA_JURIDICA.FISICA.Value) : Convert.ToByte(Domains.LX_PFJ_FISICA_JURIDICA.JURIDICA.Value),
                                                                    NOME_FANTASIA_APELIDO = Xml.GetConteudoTag(destinatario.OuterXml, "xNome"),
                                                                    RAZAO_SOCIAL_NOME_COMPLETO = Xml.GetConteudoTag(destinatario.OuterXml, "xNome"),
                                                                    LOGRADOURO = Xml.GetConteudoTag(enderDest.OuterXml, "xLgr"),
                                                                    NUMERO = Xml.GetConteudoTag(enderDest.OuterXml, "nro"),
                                                                    CEP = Xml.GetConteudoTag(enderDest.OuterXml, "CEP"),
                                                                    UF = Xml.GetConteudoTag(enderDest.OuterXml, "UF"),
                                                                    PAIS = Xml.GetConteudoTag(enderDest.OuterXml, "xPais"),
                                                                    BAIRRO = Xml.GetConteudoTag(enderDest.OuterXml, "xBairro"),
                                                                    MUNICIPIO = Xml.GetConteudoTag(enderDest.OuterXml, "xMun"),
                                                                    ID_INDICADOR_FISCAL_PFJ = indicaNotaImp ? (short?)null : (!string.IsNullOrEmpty(Xml.GetConteudoTag(destinatario.OuterXml, "CNPJ")) ? (short)11 : (string.IsNullOrEmpty(Xml.GetConteudoTag(destinatario.OuterXml, "CPF")) ? (short?)null : (short)99)),
                                                                    ID_REGIME_TRIBUTARIO = indicaNotaImp ? (short?)null : (!string.IsNullOrEmpty(Xml.GetConteudoTag(destinatario.OuterXml, "CNPJ")) ? (short)999 : (string.IsNullOrEmpty(Xml.GetConteudoTag(destinatario.OuterXml, "CPF")) ? (short?)null : (short)99))
                                                                }, true);
                }

                // If resolution still returns null, the destination fields stay unset. An empty
                // CNPJ_DESTINATARIO then skips the same-issuer rejection below.
                if (destinatarioPfj != null)
                {
                    notaEntrada.ID_PFJ_DESTINATARIO = destinatarioPfj.ID_PFJ;
                    notaEntrada.CNPJ_DESTINATARIO = destinatarioPfj.CNPJ_CPF;
                    notaEntrada.DESTINATARIO = destinatarioPfj;
                }
            }
            else
            {
                notaEntrada.ID_PFJ_DESTINATARIO = this.filial.ID_PFJ;
                notaEntrada.CNPJ_DESTINATARIO = this.filial.CNPJ_CPF;
                notaEntrada.DESTINATARIO = this.filial;
            }

            notaEntrada.TBC_FILIAL = this.filial.TBC_FILIAL_LISTA;

            // Access key is the Id attribute with every "NFe" occurrence removed. For example,
            // "NFe3519..." becomes "3519...". Any stored entry note with this key aborts the
            // build.
            var chave = doc.GetElementsByTagName("infNFe")[0].Attributes["Id"].Value.Replace("NFe", "");

            if (!chave.IsNullOrEmpty() && repositorioNotaFiscal.GetNotaFiscalEntrada().Where(f => f.NF_DANFE_CHAVE == chave).Count() > 0)
                throw new BusinessModelException("Essa Nota de Entrada j\xe1 existe.");

            TBC_PFJ emissor = null;

            // Issuer checks run only when emit had a CNPJ tag. A same-issuer-and-recipient note is
            // refused only for non-own XML imports. The second test refuses a repeat of number,
            // series, recipient CNPJ and issuer CNPJ.
            if (notaEntrada.CNPJ_EMISSOR != null)
            {
                // LX_ORIGEM_NF has not been assigned yet on this new record, so the origin part of
                // this test uses lxorigemnf, where null means an XML import.
                if (!string.IsNullOrEmpty(notaEntrada.CNPJ_DESTINATARIO) && notaEntrada.CNPJ_EMISSOR == notaEntrada.CNPJ_DESTINATARIO && (!notaEntrada.INDICA_NF_PROPRIA && (lxorigemnf == null || lxorigemnf == Convert.ToByte(Domains.LX_ORIGEM_NF.ImportadoXML.Value))))
                    throw new BusinessModelException("Essa Nota n\xe3o pode ser importada, mesmo Emissor/Destinat\xe1rio.");
                else if (this.repositorioNotaFiscal.GetNotaFiscalEntrada().Where(f => f.NF_NUMERO == notaEntrada.NF_NUMERO && f.NF_SERIE == notaEntrada.NF_SERIE && f.CNPJ_DESTINATARIO == notaEntrada.CNPJ_DESTINATARIO && f.CNPJ_EMISSOR == notaEntrada.CNPJ_EMISSOR).Count() > 0)
                    throw new Exceptions.BusinessModelException("Essa Nota de Entrada j\xe1 existe.");

                // With a supplier cache, the issuer comes from it, and a cached supplier without
                // TBC_PFJ leaves the issuer null. Without a cache, the supplier is resolved from
                // the emit node and re-read by CNPJ_CPF. Any exception there just leaves the
                // issuer null.
                if (this.cacheFornecedores != null)
                {
                    var pfj = this.cacheFornecedores.GetFornecedor(notaEntrada.CNPJ_EMISSOR);
                    if (pfj != null && pfj.TBC_PFJ != null)
                        emissor = pfj.TBC_PFJ;
                }
                else
                {
                    try
                    {
                        emissor = CacheFornecedores.ResolveFornecedorByXml(new Administrativo.BM.BeltaroAdministrativo(), emit).TBC_PFJ;
                        emissor = this.repositorioPFJ.BuscaPFJ(emissor.CNPJ_CPF);
                    }
                    catch
                    {
                        emissor = null;
                    }
                }
            }

            // A null issuer leaves ID_PFJ_EMISSOR unset, which makes the series lookup on the
            // own/integrated path fail with its exception.
            if (emissor != null)
            {
                notaEntrada.ID_PFJ_EMISSOR = emissor.ID_PFJ;
                notaEntrada.EMISSOR = emissor;
            }

            // Carrier resolution and volume weights run only when a transp element is present.
            if (transp != null && !string.IsNullOrEmpty(transp.OuterXml))
            {
                var transporta = doc.GetElementsByTagName("transporta")[0];
                var tnsp = new RegraNotaFiscal(this.repositorioNotaFiscal).ResolveTransportadoraByXml(transporta, notaEntrada, null);
                if (tnsp != null)
                    notaEntrada.ID_TRANSPORTADORA = tnsp.ID_TRANSPORTADORA;

                var listaVol = doc.GetElementsByTagName("vol");

                decimal pesoBrutoAux = 0;
                decimal pesoLiquidoAux = 0;
                // Weights are summed over every vol element, and a vol without pesoB or pesoL adds
                // 0. For example, pesoB 10.5 and 4.5 give 15.0. With no vol elements, pesoBrutoNF
                // and pesoLiquidoNF keep whatever values they held before.
                if (listaVol != null && listaVol.Count > 0)
                {
                    foreach (XmlNode vol in listaVol)
                    {
                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(vol.OuterXml, "pesoB")))
                            pesoBrutoAux += Convert.ToDecimal(Xml.GetConteudoTag(vol.OuterXml, "pesoB"));
                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(vol.OuterXml, "pesoL")))
                            pesoLiquidoAux += Convert.ToDecimal(Xml.GetConteudoTag(vol.OuterXml, "pesoL"));
                    }
                    pesoBrutoNF = pesoBrutoAux;
                    pesoLiquidoNF = pesoLiquidoAux;
                }
            }
            // Own notes are finished on creation. Other notes wait as pending, or are flagged with
            // an XML integrity problem when xmlIntegro is false.
            if (notaPropria == true)
            {
                notaEntrada.LX_STATUS_RECEBIMENTO = Convert.ToByte(Domains.LX_STATUS_RECEBIMENTO.Finalizado.Value);
            }
            else
            {
                if (xmlIntegro)
                    notaEntrada.LX_STATUS_RECEBIMENTO = Convert.ToByte(Domains.LX_STATUS_RECEBIMENTO.Pendente.Value);
                else
                    notaEntrada.LX_STATUS_RECEBIMENTO = Convert.ToByte(Domains.LX_STATUS_RECEBIMENTO.ProblemaIntegridadeXML.Value);
            }
            // LX_ORIGEM_NF is set only here, after the issuer checks above.
            notaEntrada.LX_ORIGEM_NF = lxorigemnf == null ? (short)Convert.ToByte(Domains.LX_ORIGEM_NF.ImportadoXML.Value) : lxorigemnf;

            // Version 2 documents carry a date-only dEmi, and later versions carry dhEmi with
            // time.
            if (versaoXml == Domains.LX_VERSAO_XML.XMLVersao2.Value)
                notaEntrada.DATA_EMISSAO = Convert.ToDateTime(Xml.GetConteudoTag(xmlOriginal, "dEmi"));
            else
                notaEntrada.DATA_EMISSAO = Convert.ToDateTime(Xml.GetConteudoTag(xmlOriginal, "dhEmi"));

            DateTime saiEnt, horaSaiEnt, dataEntrSaiNFe, new_DataEntrSaiNFe;
            // Version 2 combines the dSaiEnt date with the hSaiEnt time, and midnight is kept when
            // hSaiEnt is empty. For example, hSaiEnt "14:30:15" adds 14 hours, 30 minutes and 15
            // seconds. Any conversion failure falls back to the emission date.
            try
            {
                if (versaoXml == Domains.LX_VERSAO_XML.XMLVersao2.Value)
                {
                    saiEnt = Convert.ToDateTime(Xml.GetConteudoTag(xmlOriginal, "dSaiEnt"));
                    // Only the hour, minute and second of this parsed value are used, so the date
                    // part Convert assigns is irrelevant.
                    horaSaiEnt = Convert.ToDateTime("00:00:00");
                    if (Xml.GetConteudoTag(xmlOriginal, "hSaiEnt") != "")
                    {
                        horaSaiEnt = Convert.ToDateTime(Xml.GetConteudoTag(xmlOriginal, "hSaiEnt"));
                    }
                    dataEntrSaiNFe = saiEnt.AddHours(horaSaiEnt.Hour);
                    new_DataEntrSaiNFe = dataEntrSaiNFe.AddMinutes(horaSaiEnt.Minute);
                    notaEntrada.DATA_ENTRADA_SAIDA = new_DataEntrSaiNFe.AddSeconds(horaSaiEnt.Second);
                }
                else
                {
                    notaEntrada.DATA_ENTRADA_SAIDA = Convert.ToDateTime(Xml.GetConteudoTag(xmlOriginal, "dhSaiEnt"));
                }
            }
            catch
            {
                notaEntrada.DATA_ENTRADA_SAIDA = notaEntrada.DATA_EMISSAO;
            }

            // Fiscal date mirrors the emission date, and coupon, payment-condition and third-party
            // references are cleared. The fiscal model is fixed at 1055.
            notaEntrada.DATA_FISCAL = notaEntrada.DATA_EMISSAO;
            notaEntrada.ECF_CHAVE_NFE_LOJA = null;
            notaEntrada.ECF_MODELO = null;
            notaEntrada.ECF_NR_COO = null;
            notaEntrada.ECF_NR_ORDEM = null;
            notaEntrada.ID_CONDICAO_PAGAMENTO = null;
            notaEntrada.ID_MODELO_FISCAL = 1055;
            notaEntrada.ID_PFJ_A_ORDEM = null;
            notaEntrada.ID_PFJ_SACADO = null;
            notaEntrada.ID_REDESPACHO = null;

            // Same condition as the provisional own-note flag. This branch makes the note own,
            // authorized and integrated, and requires a registered series for the issuer CNPJ and
            // XML series. A returned id of 0, an empty series or a missing issuer raises
            // BusinessModelException.
            if ((lxorigemnf == null ? null : (int?)lxorigemnf) == 2 || indicaNotaImp)
            {
                notaEntrada.INDICA_NF_PROPRIA = true;
                notaEntrada.ID_DOCUMENTO_TIPO = 2011;
                notaEntrada.LX_STATUS_NFE = Convert.ToByte(Domains.LX_STATUS_NFE.Autorizado.Value);
                notaEntrada.INDICA_NF_INTEGRADA = true;

                if (!string.IsNullOrEmpty(notaEntrada.NF_SERIE) && notaEntrada.EMISSOR != null)
                {
                    notaEntrada.ID_DOC_SERIE = this.repositorioNotaFiscal.GetDocSerieNFe(notaEntrada.EMISSOR.CNPJ_CPF, notaEntrada.NF_SERIE);

                    if (notaEntrada.ID_DOC_SERIE == 0)
                        throw new BusinessModelException("S\xe9rie n\xe3o cadastrada para o emissor.");
                }
                else
                    throw new BusinessModelException("N\xe3o foi poss\xedvel encontrar a s\xe9rie para o emissor.");
            }
            else
            {
                // Received notes get document type 1010, no series, and a receiving-notice number
                // from AtualizaNrAvisoRecebimento, computed for this type and filial.
                notaEntrada.INDICA_NF_PROPRIA = false;
                notaEntrada.ID_DOCUMENTO_TIPO = 1010;
                notaEntrada.ID_DOC_SERIE = null;
                notaEntrada.LX_STATUS_NFE = Convert.ToByte(Domains.LX_STATUS_NFE.RecebimentoNFeEntrada.Value);
                notaEntrada.NR_AVISO_RECEBTO = this.AtualizaNrAvisoRecebimento(notaEntrada.ID_DOCUMENTO_TIPO, notaEntrada.ID_FILIAL_PFJ);
                notaEntrada.INDICA_NF_INTEGRADA = false;
            }

            // finNFe is converted with no emptiness check, unlike the optional indPres that
            // follows.
            notaEntrada.LX_FINALIDADE_EMISSAO_NF = Convert.ToInt16(Xml.GetConteudoTag(xmlOriginal, "finNFe"));
            if (!string.IsNullOrEmpty(Xml.GetConteudoTag(xmlOriginal, "indPres")))
                notaEntrada.LX_INDICADOR_PRESENCA = Convert.ToInt16(Xml.GetConteudoTag(xmlOriginal, "indPres"));

            // Payment indicator comes from pag in version 4 and from ide in version 3, and version
            // 2 leaves it unset. An indPag of 0 is stored as 100 and other values are kept, so 1
            // stays 1.
            if (versaoXml == Domains.LX_VERSAO_XML.XMLVersao4.Value)
            {
                var pagamento = doc.GetElementsByTagName("pag")[0];
                if (pagamento != null && !string.IsNullOrEmpty(Xml.GetConteudoTag(pagamento.OuterXml, "indPag")))
                    notaEntrada.LX_INDICADOR_FORMA_PGTO = Convert.ToInt16(Xml.GetConteudoTag(pagamento.OuterXml, "indPag")) == 0 ? (short)100 : Convert.ToInt16(Xml.GetConteudoTag(pagamento.OuterXml, "indPag"));
            }

            else if (versaoXml == Domains.LX_VERSAO_XML.XMLVersao3.Value)
            {
                if (ide != null && !string.IsNullOrEmpty(Xml.GetConteudoTag(ide.OuterXml, "indPag")))
                    notaEntrada.LX_INDICADOR_FORMA_PGTO = Convert.ToInt16(Xml.GetConteudoTag(ide.OuterXml, "indPag")) == 0 ? (short)100 : Convert.ToInt16(Xml.GetConteudoTag(ide.OuterXml, "indPag"));
            }

            // Freight modality 0 is stored as 100 and any other value is kept, so 9 stays 9.
            var modalidade = Convert.ToByte(Xml.GetConteudoTag(xmlOriginal, "modFrete"));
            notaEntrada.LX_MODALIDADE_FRETE = modalidade == 0 ? (byte)100 : modalidade;

            // Same key derivation as the duplicate check above.
            notaEntrada.NF_DANFE_CHAVE = doc.GetElementsByTagName("infNFe")[0].Attributes["Id"].Value.Replace("NFe", "");

            // Additional information is read only when an infAdic element exists, and
            // OBS_NOTA_FISCAL stays unset otherwise.
            if (doc.GetElementsByTagName("infAdic").Count > 0)
            {
                notaEntrada.OBS_NOTA_FISCAL = Xml.GetConteudoTag(doc.GetElementsByTagName("infAdic")[0].OuterXml, "infCpl");
            }

            // Accrual, freight and insurance come from the first total element, and the invoice
            // total comes from vNF anywhere in the document. Each is 0 when its tag is empty.
            // Note-level accrual, discount and expense always start at zero.
            notaEntrada.VALOR_ACRESCIMO_ITEM = !string.IsNullOrEmpty(Xml.GetConteudoTag(doc.GetElementsByTagName("total")[0].OuterXml, "vOutro")) ? Convert.ToDecimal(Xml.GetConteudoTag(doc.GetElementsByTagName("total")[0].OuterXml, "vOutro")) : 0;
            notaEntrada.VALOR_ACRESCIMO_NF = Convert.ToDecimal(0.00);
            notaEntrada.VALOR_DESCONTO_NF = Convert.ToDecimal(0.00);
            notaEntrada.VALOR_DESPESA = Convert.ToDecimal(0.00);
            notaEntrada.VALOR_FRETE = !string.IsNullOrEmpty(Xml.GetConteudoTag(doc.GetElementsByTagName("total")[0].OuterXml, "vFrete")) ? Convert.ToDecimal(Xml.GetConteudoTag(doc.GetElementsByTagName("total")[0].OuterXml, "vFrete")) : 0;
            notaEntrada.VALOR_SEGURO = !string.IsNullOrEmpty(Xml.GetConteudoTag(doc.GetElementsByTagName("total")[0].OuterXml, "vSeg")) ? Convert.ToDecimal(Xml.GetConteudoTag(doc.GetElementsByTagName("total")[0].OuterXml, "vSeg")) : 0;
            notaEntrada.VALOR_TOTAL_NF = !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlOriginal, "vNF")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlOriginal, "vNF")) : 0;
            notaEntrada.EX_ID_MID_NF = idNotaMid;

            // Reached only for own, domestic notes with finNFe "4". The returned record replaces
            // notaEntrada, so later assignments apply to that result.
            if (notaEntrada.ID_OPERACAO_FINALIDADE == 1500990)
                notaEntrada = this.CriaLNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA(notaEntrada, doc);

            // Set after the coupon step so the returned record always carries indicaGera.
            notaEntrada.INDICA_NF_GERA = indicaGera;

            DateTime dPrevEntrega;
            // dPrevEntrega is optional, and an empty or unparsable value leaves DATA_PREV_ENTREGA
            // unset.
            if (DateTime.TryParse(Xml.GetConteudoTag(xmlOriginal, "dPrevEntrega"), out dPrevEntrega))
            {
                notaEntrada.DATA_PREV_ENTREGA = dPrevEntrega;
            }
            return notaEntrada;
        }

        /// <summary>
        /// Parses the text, renames every element to its local name and drops xmlns declaration
        /// attributes. It then returns the indented serialization without an XML declaration. For
        /// example, "&lt;a:nfe xmlns:a='u'&gt;&lt;a:ide/&gt;&lt;/a:nfe&gt;" becomes "&lt;nfe&gt;"
        /// with a nested "&lt;ide /&gt;". Malformed input throws from XDocument.Parse.
        /// </summary>
        public static string RemoveAllNamespaces(string xmlDocument)
        {
            var xsltDocument = XDocument.Parse(xmlDocument);

            foreach (var element in xsltDocument.Descendants())
            {
                element.Name = element.Name.LocalName;
                // Only declarations are removed, and other attributes keep their names, including
                // any prefixed ones.
                element.ReplaceAttributes(element.Attributes().Where(attr => (!attr.IsNamespaceDeclaration)));
            }

            var result = xsltDocument.ToString();
            return result;
        }
    }
}

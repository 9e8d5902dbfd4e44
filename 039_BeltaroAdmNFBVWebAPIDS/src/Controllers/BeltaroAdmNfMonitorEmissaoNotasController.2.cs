/*
 * Exposes HTTP POST endpoints that support invoice XML work done with an A3 certificate: signing a
 * stored invoice XML, building unsigned inutilization and event XML, wrapping a signed event in a
 * batch envelope, saving externally signed XML, and handing queries, cancellations and
 * inutilizations to SaidaDeNota. Each endpoint opens its own BeltaroAdministrativo context, loads
 * the invoice or its XML record, and rejects records whose INDICA_CERTIFICADO_A3 flag is off. The
 * XML-building endpoints and the signing endpoint look up VERSAO_XML_NFE and INDICA_AMBIENTE_NFE
 * through BeltaroParameters, scoped to the branch via a TBC_FILIAL variation, and refuse to go on
 * unless the version is "3.10". The XML builders and the batch wrapper share the ns namespace
 * field, and the two XML builders also share the dicVariacoesParametro field. Failures are
 * rethrown as a plain Exception whose message is a Portuguese prefix followed by the inner
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using Breeze.ContextProvider;
using Breeze.ContextProvider.EF6;
using Breeze.WebApi2;
using Beltaro.LinqExtensions;
using System.Data.Entity;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Security.Permissions;
using System.Data.SqlClient;
using System.Linq.Dynamic;
using Beltaro.Adm.Proxy.Entidades;
using Beltaro.Administrativo.BM;
using Beltaro.Business.Common;
using Beltaro.Adm.NF.BV.NotaFiscalXml;
using System.Net.Http;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using System.Xml.Linq;
using System.Xml;
using Beltaro.Tools;
using Beltaro.Adm.NF.BV.Processos;
using Beltaro.Adm.NF.BV.MonitorEmissaoNotas;
using LnfNotaFiscalXml = Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfMonitorEmissaoNotasController : ApiController
    {
        [Route("AssinarNotaA3NoPass")]
        [HttpPost]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public void AssinarNotaA3NoPass(long idNotaFiscalXML)
        {
            // Parameter variation values for this request; gets a TBC_FILIAL entry only when the
            // invoice has a positive branch id.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            BeltaroAdministrativo _data = new BeltaroAdministrativo();
            string xmlNota = null;
            string xmlCertificado = null;
            LNF_NOTA_FISCAL_XML opNotaFiscalXml = null;
            LNF_NOTA_FISCAL_SAIDA opNotaFiscalSaida = null;
            LNF_NOTA_FISCAL_ENTRADA opNotaFiscalEntrada = null;
            // Filled from whichever invoice, outgoing or incoming, owns the XML record; signing
            // goes ahead only when it is true.
            bool IndicaCertificadoA3 = false;
            string cnpjEmissor = null;
            
            try
            {
                ////Pego a nota e o indicador de certificado A3
                opNotaFiscalXml = _data.LNF_NOTA_FISCAL_XML.Where(n => n.ID_NOTA_FISCAL_XML == idNotaFiscalXML).FirstOrDefault();
                if (opNotaFiscalXml == null)
                    throw new System.Exception("Nota Fiscal Não encontrada para assinar o XML selecionado.");
                ////Pego o XML da nota
                xmlNota = opNotaFiscalXml.XML_GERADO;
                // A set ID_NOTA_FISCAL_SAIDA selects the outgoing invoice; otherwise the incoming
                // one is used, and if that navigation is also null the property reads below throw
                // a NullReferenceException, which the outer catch wraps.
                if (opNotaFiscalXml.ID_NOTA_FISCAL_SAIDA != null)
                    opNotaFiscalSaida = opNotaFiscalXml.LNF_NOTA_FISCAL_SAIDA;
                else
                    opNotaFiscalEntrada = opNotaFiscalXml.LNF_NOTA_FISCAL_ENTRADA;

                if (opNotaFiscalSaida != null)
                    IndicaCertificadoA3 = opNotaFiscalSaida.INDICA_CERTIFICADO_A3;
                else
                    IndicaCertificadoA3 = opNotaFiscalEntrada.INDICA_CERTIFICADO_A3;

                if (!IndicaCertificadoA3)
                    throw new System.Exception("Nota Fiscal Não deve gerar XML com certificado A3 para Consulta.");

                ////Pegar o CPNJ do emissor
                if (opNotaFiscalSaida != null)
                {
                    // The emitter's CNPJ_CPF is the key used later to find the matching
                    // certificate on this machine, so a missing emitter stops the request here.
                    if(opNotaFiscalSaida.EMISSOR == null)
                        throw new System.Exception("Emissor Não encontrado para a nota fiscal");

                    cnpjEmissor = opNotaFiscalSaida.EMISSOR.CNPJ_CPF;
                }
                else
                {
                    if(opNotaFiscalEntrada.EMISSOR == null)
                        throw new System.Exception("Emissor Não encontrado para a nota fiscal");

                    cnpjEmissor = opNotaFiscalEntrada.EMISSOR.CNPJ_CPF;
                }

                if (opNotaFiscalSaida != null)
                {
                    // A zero or negative branch id adds no variation, so the version parameter is
                    // then resolved without branch scope.
                    if (opNotaFiscalSaida.ID_FILIAL_PFJ > 0)
                        dic.Add("TBC_FILIAL", opNotaFiscalSaida.ID_FILIAL_PFJ.ToString());
                }
                else
                {
                    if (opNotaFiscalEntrada.ID_FILIAL_PFJ > 0)
                        dic.Add("TBC_FILIAL", opNotaFiscalEntrada.ID_FILIAL_PFJ.ToString());
                }

                List<ParameterRequestInfo> lista = new List<ParameterRequestInfo>()
			    {
				    new ParameterRequestInfo(){Title="VERSAO_XML_NFE", VariationValues=dic },
                    new ParameterRequestInfo(){Title="INDICA_AMBIENTE_NFE"}
			    };

                // Both parameters are requested in one call; a null result list is treated as a
                // failure to read system parameters.
                List<ParameterRequestValue> listaRetorno = BeltaroParameters.GetParameterbyList(lista, 2);

                if (listaRetorno != null)
                {
                    var _versaoXmlNfe = listaRetorno.Where(w => w.Title == "VERSAO_XML_NFE");
                    // Absent or empty version values are rejected first, then any value other than
                    // exactly "3.10"; for example "4.00" takes the second throw.
                    if (_versaoXmlNfe.Count() == 0 || _versaoXmlNfe.First().Value.IsNullOrEmpty())
                    {
                        throw new System.Exception("Não foi encontrado valor para o parâmetro VERSAO_XML_NFE.");
                    }
                    else if (_versaoXmlNfe.First().Value != "3.10")
                    {
                        throw new System.Exception("Parâmetro VERSAO_XML_NFE diferente de 3.10.");
                    }

                    // The inner catch wraps signing and save errors, and the outer catch wraps
                    // them again, so such messages carry the signing prefix twice.
                    try
                    {
                        AssinaturaNotaCertificadoA3 assinaturaCertA3 = new AssinaturaNotaCertificadoA3();
                        // The certificate is looked up by the emitter CNPJ; a null result means no
                        // matching A3 certificate is available on this device.
                        var cert = assinaturaCertA3.GetCertificado(cnpjEmissor);

                        if(cert == null)
                            throw new System.Exception("Certificado A3 Não encontrado neste dispositivo para o CNPJ Emissor do XML.");

                        var tagAssinatura = "infNFe";
                        // Signs the stored XML at the infNFe element, and the signed text replaces
                        // XML_GERADO.
                        xmlCertificado = assinaturaCertA3.AssinaturaNotaFiscal(opNotaFiscalXml.XML_GERADO, null, tagAssinatura, cert);

                        // The entity is flagged Modified before the new XML is assigned, so
                        // SaveChanges writes the row back with the signed XML.
                        _data.Entry(opNotaFiscalXml).State = EntityState.Modified;
                        opNotaFiscalXml.XML_GERADO = xmlCertificado;

                        ((DbContext)_data).SaveChanges();
                    }
                    catch (System.Exception exData)
                    {
                        throw new System.Exception("Não foi possível assinar a XML da Nota Fiscal, erro: " + exData.Message.ToString());
                    }
                }
                else
                    throw new System.Exception("Não foi possível recuperar os parâmetros do sistema!");

                // Drops the local reference to the context; the context is not disposed here.
                _data = null;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Não foi possível assinar a XML da Nota Fiscal, erro: " + ex.Message.ToString());
            }
        }

        [Route("EnviaConsultaNotaA3")]
        [HttpPost]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public LnfNotaFiscalXml EnviaConsultaNotaA3(long idNota, bool indicaSaida = true, bool preencheItensEImpostos = false)
        {
            try
            {
                LNF_NOTA_FISCAL_ENTRADA _opNotaEntrada = null;
                LNF_NOTA_FISCAL_SAIDA _opNotaSaida = null;

                BeltaroAdministrativo _data = new BeltaroAdministrativo();
                bool indicaCertificadoA3 = false;

                // Both tables are searched with the same id, but only the table chosen by
                // indicaSaida decides whether the invoice was found.
                _opNotaSaida = _data.LNF_NOTA_FISCAL_SAIDA.Where(n => n.ID_NOTA_FISCAL_SAIDA == idNota).FirstOrDefault();
                _opNotaEntrada = _data.LNF_NOTA_FISCAL_ENTRADA.Where(n => n.ID_NOTA_FISCAL_ENTRADA == idNota).FirstOrDefault();

                // The cast to object gives both branches of the conditional a common type so that
                // either entity can be compared with null.
                if ((indicaSaida ? (object)_opNotaSaida : _opNotaEntrada) == null)
                    throw new System.Exception("Nota Fiscal Não encontrada para Consulta.");

                if(indicaSaida)
                    indicaCertificadoA3 = _opNotaSaida.INDICA_CERTIFICADO_A3;
                else
                    indicaCertificadoA3 = _opNotaEntrada.INDICA_CERTIFICADO_A3;        

                // Only invoices flagged for A3 may be queried here; the query itself is delegated
                // to SaidaDeNota with the caller's flags.
                if (!indicaCertificadoA3)
                    throw new System.Exception("Nota Fiscal Não deve gerar XML com certificado A3 para Consulta.");

                SaidaDeNota saida_de_nota = new SaidaDeNota();
                
                return saida_de_nota.EnviaNotaPendenteConsultaA3(idNota, indicaSaida, preencheItensEImpostos);
                
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Não foi possível consultar a nota: " + ex.Message.ToString());
            }
        }

        [Route("GeraXMLInutilizacao")]
        [HttpPost]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public string GeraXMLInutilizacao(long idNotaXML, int ano, string cnpj, long nfNumeroInicial, long nfNumeroFinal, int serie, string xJust, string orgao, string modelo)
        {
            string xmlRetorno = null;
            BeltaroAdministrativo _data = new BeltaroAdministrativo();
            // This lookup, the id construction and the branch selection below run outside the try,
            // so their exceptions reach the caller unwrapped.
            LNF_NOTA_FISCAL_XML opNotaFiscalXml = _data.LNF_NOTA_FISCAL_XML.Where(x => x.ID_NOTA_FISCAL_XML == idNotaXML).FirstOrDefault();

            if (opNotaFiscalXml == null)
                throw new System.Exception("Nota Fiscal Não encontrada para assinar o XML selecionado.");

            XElement xml = new XElement(ns + "inutNFe");

            // Builds the infInut Id by concatenation, e.g. orgao "35", ano 2019, cnpj
            // "11222333000144", modelo "55", serie 1, numbers 10 to 12 give
            // "ID35191122233300014455001000000010000000012"; a year under 1000 has fewer than four
            // digits and makes Substring throw.
            string id = "ID" + orgao + ano.ToString().Substring(2, 2) + cnpj + modelo + serie.ToString().PadLeft(3, '0') + nfNumeroInicial.ToString().PadLeft(9, '0') + nfNumeroFinal.ToString().PadLeft(9, '0');

            // The outgoing invoice wins when present; otherwise the incoming one is read, and a
            // null there throws.
            if (opNotaFiscalXml.LNF_NOTA_FISCAL_SAIDA != null)
            {
                if (opNotaFiscalXml.LNF_NOTA_FISCAL_SAIDA.ID_FILIAL_PFJ > 0)
                    dicVariacoesParametro.Add("TBC_FILIAL", opNotaFiscalXml.LNF_NOTA_FISCAL_SAIDA.ID_FILIAL_PFJ.ToString());
            }
            else
            {
                if (opNotaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.ID_FILIAL_PFJ > 0)
                    dicVariacoesParametro.Add("TBC_FILIAL", opNotaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.ID_FILIAL_PFJ.ToString());
            }

            List<ParameterRequestInfo> lista = new List<ParameterRequestInfo>()
			{
				new ParameterRequestInfo(){Title="VERSAO_XML_NFE", VariationValues=dicVariacoesParametro },
                new ParameterRequestInfo(){Title="INDICA_AMBIENTE_NFE"}
			};

            List<ParameterRequestValue> listaRetorno = BeltaroParameters.GetParameterbyList(lista, 2);

            // Unlike the signing endpoint, a null parameter list is not checked here and makes
            // Where throw.
            var _versaoXmlNfe = listaRetorno.Where(w => w.Title == "VERSAO_XML_NFE");
            var _indicaAmbienteNfe = listaRetorno.Where(w => w.Title == "INDICA_AMBIENTE_NFE");

            // Only a null value is caught by the first test; an empty string fails the "3.10"
            // comparison and takes the second throw.
            if (_versaoXmlNfe.Count() == 0 || _versaoXmlNfe.First().Value == null)
            {
                throw new System.Exception("Não foi encontrado valor para o parâmetro VERSAO_XML_NFE.");
            }
            else if (_versaoXmlNfe.First().Value != "3.10")
            {
                throw new System.Exception("Parâmetro VERSAO_XML_NFE diferente de 3.10.");
            }
            try
            {
                // Because the checks above already require exactly "3.10", the versao attribute
                // always ends up "3.10" and the fallbacks are not reached.
                xml.Add(new XAttribute("versao", ((_versaoXmlNfe != null ? (_versaoXmlNfe.Count() > 0 ? _versaoXmlNfe.First().Value : "3.10") : "3.10"))));
                XElement inf = new XElement(ns + "infInut");
                inf.Add(new XAttribute("Id", id));
                // tpAmb takes the INDICA_AMBIENTE_NFE value when the parameter was returned,
                // otherwise "2".
                XElement tpAmb = new XElement(ns + "tpAmb", ((_indicaAmbienteNfe != null ? (_indicaAmbienteNfe.Count() > 0 ? _indicaAmbienteNfe.First().Value : "2") : "2")));
                XElement xServ = new XElement(ns + "xServ", "INUTILIZAR");
                XElement cUF = new XElement(ns + "cUF", orgao);
                // Same two-digit year as in the Id, so the Id and the ano element stay consistent.
                XElement Fano = new XElement(ns + "ano", ano.ToString().Substring(2, 2));
                XElement anoCNPJ = new XElement(ns + "CNPJ", cnpj);
                XElement mod = new XElement(ns + "mod", modelo);
                XElement serie2 = new XElement(ns + "serie", serie);
                XElement nNFIni = new XElement(ns + "nNFIni", nfNumeroInicial);
                XElement nNFFin = new XElement(ns + "nNFFin", nfNumeroFinal);
                XElement xJust2 = new XElement(ns + "xJust", xJust);

                // Children are appended in this fixed order, which is the order they appear in the
                // produced infInut element.
                inf.Add(tpAmb);
                inf.Add(xServ);
                inf.Add(cUF);
                inf.Add(Fano);
                inf.Add(anoCNPJ);
                inf.Add(mod);
                inf.Add(serie2);
                inf.Add(nNFIni);
                inf.Add(nNFFin);
                inf.Add(xJust2);
                xml.Add(inf);

                // The finished XML is returned as text after GetXmlSemEspacoSemAcento; it is not
                // signed or stored by this method.
                xmlRetorno = Beltaro.Business.Common.Xml.GetXmlSemEspacoSemAcento(xml.ToString());

                return xmlRetorno;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Não foi possível Gerar o XML de Inutilização, erro: " + ex.Message.ToString());
            }
        }

        [Route("GeraXMLEvento")]
        [HttpPost]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public string GeraXMLEvento(long IdnotaXML, string tipoEvento, string cnpj, string justificativa, string seqEvento, string orgao)
        {
            DateTime dth = DateTime.Now;
            // Event timestamp in local time with its UTC offset, formatted like
            // 2000-01-01T12:00:00-03:00 through the zzz specifier.
            string dthEvento = dth.ToString("yyyy-MM-ddTHH:mm:sszzz");
            string xmlRetorno = null;
            BeltaroAdministrativo _data = new BeltaroAdministrativo();
            LNF_NOTA_FISCAL_XML opNotaFiscalXml = _data.LNF_NOTA_FISCAL_XML.Where(x => x.ID_NOTA_FISCAL_XML == IdnotaXML).FirstOrDefault();

            if (opNotaFiscalXml == null)
                throw new System.Exception("Nota Fiscal Não encontrada para assinar o XML selecionado.");

            // The access key from the stored record feeds both the event Id and the chNFe element.
            string chave = opNotaFiscalXml.NF_DANFE_CHAVE;

            XElement xml = new XElement(ns + "evento");
            // Event Id is "ID" + event type + access key + sequence exactly as passed, so
            // seqEvento keeps any leading zeros here.
            string infId = "ID" + tipoEvento + chave + seqEvento;
            string nProt = opNotaFiscalXml.PROTOCOLO_AUTORIZACAO;
            // Leading zeros are removed for the nSeqEvento element, e.g. "01" becomes "1" while
            // the Id keeps "01".
            string nSeqEvento = seqEvento.TrimStart(new Char[] { '0' });

            if (opNotaFiscalXml.LNF_NOTA_FISCAL_SAIDA != null)
            {
                if (opNotaFiscalXml.LNF_NOTA_FISCAL_SAIDA.ID_FILIAL_PFJ > 0)
                    dicVariacoesParametro.Add("TBC_FILIAL", opNotaFiscalXml.LNF_NOTA_FISCAL_SAIDA.ID_FILIAL_PFJ.ToString());
            }
            else
            {
                if (opNotaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.ID_FILIAL_PFJ > 0)
                    dicVariacoesParametro.Add("TBC_FILIAL", opNotaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.ID_FILIAL_PFJ.ToString());
            }

            List<ParameterRequestInfo> lista = new List<ParameterRequestInfo>()
			{
				new ParameterRequestInfo(){Title="VERSAO_XML_NFE", VariationValues=dicVariacoesParametro },
                new ParameterRequestInfo(){Title="INDICA_AMBIENTE_NFE"}
			};

            List<ParameterRequestValue> listaRetorno = BeltaroParameters.GetParameterbyList(lista, 2);

            // The version is validated as in the inutilization builder, though the event XML below
            // uses the fixed version "1.00".
            var _versaoXmlNfe = listaRetorno.Where(w => w.Title == "VERSAO_XML_NFE");
            var _indicaAmbienteNfe = listaRetorno.Where(w => w.Title == "INDICA_AMBIENTE_NFE");

            if (_versaoXmlNfe.Count() == 0 || _versaoXmlNfe.First().Value == null)
            {
                throw new System.Exception("Não foi encontrado valor para o parâmetro VERSAO_XML_NFE.");
            }
            else if (_versaoXmlNfe.First().Value != "3.10")
            {
                throw new System.Exception("Parâmetro VERSAO_XML_NFE diferente de 3.10.");
            }

            try
            {
                // Root, verEvento and detEvento all carry versao "1.00" regardless of the
                // parameter value.
                xml.Add(new XAttribute("versao", "1.00"));
                XElement inf = new XElement(ns + "infEvento");
                inf.Add(new XAttribute("Id", infId));
                XElement cOrgao2 = new XElement(ns + "cOrgao", orgao);
                // Same environment fallback as in the inutilization XML: the parameter value when
                // returned, otherwise "2".
                XElement tpAmb = new XElement(ns + "tpAmb", ((_indicaAmbienteNfe != null ? (_indicaAmbienteNfe.Count() > 0 ? _indicaAmbienteNfe.First().Value : "2") : "2")));
                XElement cnpj2 = new XElement(ns + "CNPJ", cnpj);
                XElement chNFe = new XElement(ns + "chNFe", chave);
                XElement dhEvento = new XElement(ns + "dhEvento", dthEvento);
                XElement tpEvento = new XElement(ns + "tpEvento", tipoEvento);
                XElement nSeqEvento2 = new XElement(ns + "nSeqEvento", nSeqEvento);
                XElement verEvento = new XElement(ns + "verEvento", "1.00");

                inf.Add(cOrgao2);
                inf.Add(tpAmb);
                inf.Add(cnpj2);
                inf.Add(chNFe);
                inf.Add(dhEvento);
                inf.Add(tpEvento);
                inf.Add(nSeqEvento2);
                inf.Add(verEvento);

                XElement det = new XElement(ns + "detEvento");
                det.Add(new XAttribute("versao", "1.00"));
                // descEvento is always "Cancelamento" whatever tipoEvento is passed, and nProt
                // comes from the stored PROTOCOLO_AUTORIZACAO.
                XElement descEvento = new XElement(ns + "descEvento", "Cancelamento");
                XElement nProt2 = new XElement(ns + "nProt", nProt);
                XElement xJust = new XElement(ns + "xJust", justificativa);

                det.Add(descEvento);
                det.Add(nProt2);
                det.Add(xJust);
                inf.Add(det);
                xml.Add(inf);

                // Returns the event XML as unsigned text; nothing is written to the database.
                xmlRetorno = Beltaro.Business.Common.Xml.GetXmlSemEspacoSemAcento(xml.ToString());

                return xmlRetorno;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Não foi possível assinar o XML do Evento, erro: " + ex.Message.ToString());
            }
            
        }

        [Route("ComplementoXMLEvento")]
        [HttpPost]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public xmlAssinado ComplementoXMLEvento(xmlAssinado xmlAssinado)
        {
            // A null payload or empty xml text yields a null response instead of an exception.
            if(xmlAssinado != null && !string.IsNullOrEmpty(xmlAssinado.xml))
            {
                // Batch id from the current local time as ddMMyyyyHHmmss, 14 digits, left-padded
                // with one zero to 15 characters.
                string id_lote = string.Format("{0:ddMMyyyyHHmmss}", System.DateTime.Now);
                XElement xml = new XElement(ns + "envEvento");
                xml.Add(new XAttribute("versao", "1.00"));
                XElement idLote = new XElement(ns + "idLote", id_lote.PadLeft(15, '0'));
                xml.Add(idLote);

                // Parsing is outside any try, so malformed XML surfaces as the parser's own
                // exception.
                XDocument xmlDoc = XDocument.Parse(xmlAssinado.xml);
                XElement evento = xmlDoc.Root;

                // The caller's root element is placed after idLote inside envEvento, and the same
                // payload object is returned with its xml replaced.
                xml.Add(evento);

                xmlAssinado.xml = Beltaro.Business.Common.Xml.GetXmlSemEspacoSemAcento(xml.ToString());

                return xmlAssinado;
            }

            return null;
        }

        [Route("SalvaXMLNFe")]
        [HttpPost]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public void SalvaXMLNFe(SalvaXML salva)
        {
            try
            {
                BeltaroAdministrativo _data = new BeltaroAdministrativo();
                // A null salva throws here and is wrapped by the catch below.
                LNF_NOTA_FISCAL_XML opNotaFiscalXml = _data.LNF_NOTA_FISCAL_XML.Where(x => x.ID_NOTA_FISCAL_XML == salva.idNotaFiscalXML).FirstOrDefault();

                if (opNotaFiscalXml == null)
                    throw new System.Exception("Nota Fiscal Não encontrada para assinar o XML selecionado.");

                // Marks the record Modified and overwrites XML_GERADO with the caller-supplied
                // text without inspecting it.
                _data.Entry(opNotaFiscalXml).State = EntityState.Modified;
                opNotaFiscalXml.XML_GERADO = salva.xmlAssinado;
                ((DbContext)_data).SaveChanges();
                

            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Não foi possível salvar o XML assinado: " + ex.Message.ToString());
            }
        }

        [Route("CancelaNotaA3")]
        [HttpPost]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public LnfNotaFiscalXml CancelaNotaA3(EnviaCancelamento envio)
        {
            try
            {
                LNF_NOTA_FISCAL_ENTRADA _opNotaEntrada = null;
                LNF_NOTA_FISCAL_SAIDA _opNotaSaida = null;

                BeltaroAdministrativo _data = new BeltaroAdministrativo();
                bool indicaCertificadoA3 = false;

                // As in the query endpoint, both tables are searched with the same id and
                // envio.indicaSaida picks which result counts.
                _opNotaSaida = _data.LNF_NOTA_FISCAL_SAIDA.Where(n => n.ID_NOTA_FISCAL_SAIDA == envio.idNotaFiscal).FirstOrDefault();
                _opNotaEntrada = _data.LNF_NOTA_FISCAL_ENTRADA.Where(n => n.ID_NOTA_FISCAL_ENTRADA == envio.idNotaFiscal).FirstOrDefault();

                if ((envio.indicaSaida ? (object)_opNotaSaida : _opNotaEntrada) == null)
                    throw new System.Exception("Nota Fiscal Não encontrada para Cancelamento.");

                if(envio.indicaSaida)
                    indicaCertificadoA3 = _opNotaSaida.INDICA_CERTIFICADO_A3;
                else
                    indicaCertificadoA3 = _opNotaEntrada.INDICA_CERTIFICADO_A3;           

                // A false flag throws here, so the indicaCertificadoA3 passed to CancelaNota below
                // is always true.
                if (!indicaCertificadoA3)
                    throw new System.Exception("Nota Fiscal Não deve gerar XML com certificado A3 para Cancelamento.");

                SaidaDeNota saida_de_nota = new SaidaDeNota();

                // Cancellation, including the use of the caller's xmlAssinado, origemPDV and
                // preencheItensEImpostos, is carried out entirely by SaidaDeNota.CancelaNota.
                return saida_de_nota.CancelaNota(envio.idNotaFiscal, envio.indicaSaida, envio.motivo, envio.origemPDV, envio.preencheItensEImpostos, indicaCertificadoA3, envio.xmlAssinado);
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Não foi possível cancelar a nota: " + ex.Message.ToString());
            }
        }

        [Route("InutilizaNotaA3")]
        [HttpPost]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public LnfNotaFiscalXml InutilizaNotaA3(EnviaInutilizacao envio)
        {
            try
            {
                LNF_NOTA_FISCAL_ENTRADA _opNotaEntrada = null;
                LNF_NOTA_FISCAL_SAIDA _opNotaSaida = null;

                BeltaroAdministrativo _data = new BeltaroAdministrativo();
                bool indicaCertificadoA3 = false;

                _opNotaSaida = _data.LNF_NOTA_FISCAL_SAIDA.Where(n => n.ID_NOTA_FISCAL_SAIDA == envio.idNotaFiscal).FirstOrDefault();
                _opNotaEntrada = _data.LNF_NOTA_FISCAL_ENTRADA.Where(n => n.ID_NOTA_FISCAL_ENTRADA == envio.idNotaFiscal).FirstOrDefault();

                // Missing invoices are detected only in the table chosen by envio.indicaSaida.
                if ((envio.indicaSaida ? (object)_opNotaSaida : _opNotaEntrada) == null)
                    throw new System.Exception("Nota Fiscal Não encontrada para Inutilização.");

                if(envio.indicaSaida)
                    indicaCertificadoA3 = _opNotaSaida.INDICA_CERTIFICADO_A3;
                else
                    indicaCertificadoA3 = _opNotaEntrada.INDICA_CERTIFICADO_A3;            

                // As in cancellation, reaching the delegate call means the A3 flag is true, so
                // InutilizaNota always receives true for it.
                if (!indicaCertificadoA3)
                    throw new System.Exception("Nota Fiscal Não deve gerar XML com certificado A3 para Inutilização.");

                SaidaDeNota saida_de_nota = new SaidaDeNota();

                // The motive and caller-supplied XML are passed unchanged to
                // SaidaDeNota.InutilizaNota, whose result is returned as is.
                return saida_de_nota.InutilizaNota(envio.idNotaFiscal, envio.indicaSaida, envio.motivo, indicaCertificadoA3, envio.xmlAssinado);
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Não foi possível inutilizar a nota: " + ex.Message.ToString());
            }
        }
    }
}

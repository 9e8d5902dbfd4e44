/*
 * Exposes batch POST actions that read a JSON array from the raw request body and handle each
 * element on its own. A3-certificate notes are consulted, cancelled or voided through SaidaDeNota,
 * signed XML is stored on LNF_NOTA_FISCAL_XML rows, and signed event XML is wrapped in an
 * envEvento batch. The A3 and save loops collect per-item messages in dictionaries keyed by id, so
 * one bad item does not stop the rest unless it fails outside a try block. Two other POST actions
 * take model-bound bodies and delegate to EntradaDeNota and ClassificacaoFiscalNCMUseCase, while
 * the GET actions share a lazily built repository.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Routing;
using System.Xml.Linq;

using Breeze.ContextProvider;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Newtonsoft.Json;
using Breeze.WebApi2;

using Beltaro.Adm.NF.BV.MonitorEmissaoNotas;
using Beltaro.Adm.NF.BV.NotaFiscalXml;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Adm.NF.BV.CrossCutting.Request;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Adm.NF.BV.Processos;
using Beltaro.Adm.NF.BV;
using Beltaro.Adm.Proxy.Entidades.MIDe;
using LnfNotaFiscalXml = Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfMonitorEmissaoNotasController : ApiController
    {
        /// <summary>
        /// Expects a JSON array whose elements carry IdNotaFiscal and IndicaNfSaida, where true
        /// selects the outgoing-note table and false the incoming one. Returns msgInvalida, mapping
        /// each skipped or failed id to its message, and listaNf, holding the LnfNotaFiscalXml
        /// results of the items that succeeded.
        /// </summary>
        [Route("EnviaConsultaNotaA3Lote")]
        [HttpPost]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public object EnviaConsultaNotaA3Lote()
        {
            // Blocks on the async read with .Result. The body is deserialized without a target
            // type, so each item's properties are resolved at runtime on the dynamic JSON value.
            string content = Request.Content.ReadAsStringAsync().Result;
            dynamic listaN = JsonConvert.DeserializeObject(content);

            // Declared outside the loop so the catch block can key its message by the id of the
            // item being processed.
            long? idNota = 0;
            bool? aConsultar = false;
            // Passed as false on every call to EnviaNotaPendenteConsultaA3.
            bool modoDemo = false;
            Dictionary<long, string> msgInvalida = new Dictionary<long, string>();

            List<LnfNotaFiscalXml> listaNotaFiscalRetorno = new List<LnfNotaFiscalXml>();

            foreach (var item in listaN)
            {
                // These casts sit outside the try, so an element that cannot be cast ends the
                // whole request instead of being recorded in msgInvalida.
                idNota = (long?)item.IdNotaFiscal;
                aConsultar = (bool?)item.IndicaNfSaida;

                try
                {

                    Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA nfe = null;
                    Administrativo.BM.LNF_NOTA_FISCAL_SAIDA nfs = null;

                    var contexto = new Administrativo.BM.BeltaroAdministrativo();

                    bool certificadoA3 = false;

                    // Both tables are queried with the same id, and only the record chosen by
                    // aConsultar is checked. The (object) cast lets the conditional choose between
                    // the two unrelated entity types.
                    nfs = (from n in contexto.LNF_NOTA_FISCAL_SAIDA where n.ID_NOTA_FISCAL_SAIDA == idNota select n).FirstOrDefault();
                    nfe = (from n in contexto.LNF_NOTA_FISCAL_ENTRADA where n.ID_NOTA_FISCAL_ENTRADA == idNota select n).FirstOrDefault();

                    if ((aConsultar.Value ? (object)nfs : nfe) == null)
                        throw new Exception("Nota Fiscal Não encontrada para Consulta.");

                    // The null check above guarantees the chosen record exists before its A3 flag
                    // is read.
                    if (aConsultar.Value)
                        certificadoA3 = nfs.INDICA_CERTIFICADO_A3;
                    else
                        certificadoA3 = nfe.INDICA_CERTIFICADO_A3;

                    if (!certificadoA3)
                    {
                        // If this id already has a message, Add throws here. The catch then adds
                        // the same key again, which throws and ends the request.
                        msgInvalida.Add(idNota.Value, "Nota Fiscal Não deve gerar XML com certificado A3 para Consulta.");
                        continue;
                    }

                    SaidaDeNota saidaNota = new SaidaDeNota();

                    LnfNotaFiscalXml notaFiscalRetorno = saidaNota.EnviaNotaPendenteConsultaA3(idNota.Value, aConsultar.Value, modoDemo);

                    listaNotaFiscalRetorno.Add(notaFiscalRetorno);
                }
                catch (Exception ex)
                {
                    // Lookup and SaidaDeNota failures are recorded with the exception message, and
                    // the loop moves on to the next element.
                    msgInvalida.Add(idNota.Value, "Não foi possível consultar a nota: " + ex.Message.ToString());
                }
            }

            object listaNota = Json(new
            {
                msgInvalida = msgInvalida,
                listaNf = listaNotaFiscalRetorno
            });

            return listaNota;

        }

        private Dictionary<string, string> dicVariacoesParametro = new Dictionary<string, string>();

        /// <summary>
        /// Backing field for the repository property and stays null until that property is first
        /// read.
        /// </summary>
        private DataServiceRepository<MonitorEmissaoNotasDomainService> _repository = null;

        public BeltaroAdmNfMonitorEmissaoNotasController()
        {
            
        }

        /// <summary>
        /// Each element is converted to EnviaCancelamento, which supplies idNotaFiscal,
        /// indicaSaida, motivo, origemPDV, preencheItensEImpostos and xmlAssinado for
        /// SaidaDeNota.CancelaNota. The response has the same shape as EnviaConsultaNotaA3Lote.
        /// </summary>
        [Route("CancelaNotaA3Lote")]
        [HttpPost]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public object CancelaNotaA3Lote()
        {
            string content = Request.Content.ReadAsStringAsync().Result;
            dynamic listaN = JsonConvert.DeserializeObject(content);

            EnviaCancelamento envio = new EnviaCancelamento();

            Dictionary<long, string> msgInvalida = new Dictionary<long, string>();

            List<LnfNotaFiscalXml> listaNotaFiscalRetorno = new List<LnfNotaFiscalXml>();

            foreach (var item in listaN)
            {
                // The runtime conversion of the dynamic element sits outside the try, so an
                // element that cannot be converted ends the request. Because it is assigned before
                // the try, the catch reports the current item's id.
                envio = item;
                try
                {
                    Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA nfe = null;
                    Administrativo.BM.LNF_NOTA_FISCAL_SAIDA nfs = null;

                    var contexto = new Administrativo.BM.BeltaroAdministrativo();

                    bool certificadoA3 = false;

                    // Same lookup as the consultation batch, with indicaSaida choosing which
                    // table's record must exist.
                    nfs = (from n in contexto.LNF_NOTA_FISCAL_SAIDA where n.ID_NOTA_FISCAL_SAIDA == envio.idNotaFiscal select n).FirstOrDefault();
                    nfe = (from n in contexto.LNF_NOTA_FISCAL_ENTRADA where n.ID_NOTA_FISCAL_ENTRADA == envio.idNotaFiscal select n).FirstOrDefault();

                    if ((envio.indicaSaida ? (object)nfs : nfe) == null)
                        throw new Exception("Nota Fiscal Não encontrada para Cancelamento.");

                    if (envio.indicaSaida)
                        certificadoA3 = nfs.INDICA_CERTIFICADO_A3;
                    else
                        certificadoA3 = nfe.INDICA_CERTIFICADO_A3;

                    if (!certificadoA3)
                    {
                        msgInvalida.Add(envio.idNotaFiscal, "Nota Fiscal Não deve gerar XML com certificado A3 para Cancelamento.");
                        continue;
                    }

                    SaidaDeNota saidaNota = new SaidaDeNota();
                    // certificadoA3 is always true at this point, because notes without the flag
                    // were skipped above.
                    LnfNotaFiscalXml notaFiscalRetorno = saidaNota.CancelaNota(envio.idNotaFiscal, envio.indicaSaida, envio.motivo, envio.origemPDV, envio.preencheItensEImpostos, certificadoA3, envio.xmlAssinado);

                    listaNotaFiscalRetorno.Add(notaFiscalRetorno);
                }
                catch (Exception ex)
                {
                    msgInvalida.Add(envio.idNotaFiscal, "Não foi possível cancelar a nota: " + ex.Message.ToString());
                }
            }

            object retorno = Json(new
            {
                msgInvalida = msgInvalida,
                listaNf = listaNotaFiscalRetorno
            });

            return retorno;

        }

        /// <summary>
        /// Follows the same flow as CancelaNotaA3Lote and reuses EnviaCancelamento for its input,
        /// but calls SaidaDeNota.InutilizaNota.
        /// </summary>
        [Route("InutilizaNotaA3Lote")]
        [HttpPost]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public object InutilizaNotaA3Lote()
        {
            string content = Request.Content.ReadAsStringAsync().Result;
            dynamic listaN = JsonConvert.DeserializeObject(content);

            EnviaCancelamento envio = new EnviaCancelamento();

            Dictionary<long, string> msgInvalida = new Dictionary<long, string>();

            List<LnfNotaFiscalXml> listaNotaFiscalRetorno = new List<LnfNotaFiscalXml>();

            foreach (var item in listaN)
            {
                envio = item;
                try
                {
                    Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA nfe = null;
                    Administrativo.BM.LNF_NOTA_FISCAL_SAIDA nfs = null;

                    var contexto = new Administrativo.BM.BeltaroAdministrativo();

                    bool certificadoA3 = false;

                    nfs = (from n in contexto.LNF_NOTA_FISCAL_SAIDA where n.ID_NOTA_FISCAL_SAIDA == envio.idNotaFiscal select n).FirstOrDefault();
                    nfe = (from n in contexto.LNF_NOTA_FISCAL_ENTRADA where n.ID_NOTA_FISCAL_ENTRADA == envio.idNotaFiscal select n).FirstOrDefault();

                    if ((envio.indicaSaida ? (object)nfs : nfe) == null)
                        throw new Exception("Nota Fiscal Não encontrada para Inutilização.");

                    if (envio.indicaSaida)
                        certificadoA3 = nfs.INDICA_CERTIFICADO_A3;
                    else
                        certificadoA3 = nfe.INDICA_CERTIFICADO_A3;

                    if (!certificadoA3)
                    {
                        msgInvalida.Add(envio.idNotaFiscal, "Nota Fiscal Não deve gerar XML com certificado A3 para Inutilização.");
                        continue;
                    }

                    SaidaDeNota saidaNota = new SaidaDeNota();
                    // Only the id, direction, reason, A3 flag (always true here) and signed XML
                    // are passed. origemPDV and preencheItensEImpostos are not used by this
                    // action.
                    LnfNotaFiscalXml notaFiscalRetorno = saidaNota.InutilizaNota(envio.idNotaFiscal, envio.indicaSaida, envio.motivo, certificadoA3, envio.xmlAssinado);

                    listaNotaFiscalRetorno.Add(notaFiscalRetorno);
                }
                catch (Exception ex)
                {
                    msgInvalida.Add(envio.idNotaFiscal, "Não foi possível inutilizar a nota: " + ex.Message.ToString());
                }
            }

            object retorno = Json(new
            {
                msgInvalida = msgInvalida,
                listaNf = listaNotaFiscalRetorno
            });

            return retorno;

        }


        /// <summary>
        /// Each element, converted to SalvaXML, names an LNF_NOTA_FISCAL_XML row by idNotaFiscalXML
        /// and carries the signed XML to store in XML_GERADO. Returns msgInvalida and msgValida,
        /// both keyed by that id.
        /// </summary>
        [Route("SalvaXMLNFeLote")]
        [HttpPost]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public object SalvaXMLNFeLote()
        {
            string content = Request.Content.ReadAsStringAsync().Result;
            dynamic listaN = JsonConvert.DeserializeObject(content);

            SalvaXML salva = new SalvaXML();

            Dictionary<long, string> dicMsgInvalida = new Dictionary<long, string>();
            Dictionary<long, string> dicMsgValida = new Dictionary<long, string>();

            foreach (var item in listaN)
            {
                // The conversion is outside the try, so an element that cannot be converted ends
                // the request before any message is recorded for it.
                salva = item;
                try
                {

                    // A new context per item means each item is saved on its own. Items saved
                    // earlier stay committed if a later item fails.
                    Administrativo.BM.BeltaroAdministrativo contexto = new Administrativo.BM.BeltaroAdministrativo();

                    Administrativo.BM.LNF_NOTA_FISCAL_XML notaFiscalXML = (from x in contexto.LNF_NOTA_FISCAL_XML 
                                                                           where x.ID_NOTA_FISCAL_XML == salva.idNotaFiscalXML 
                                                                           select x).FirstOrDefault();

                    if (notaFiscalXML == null)
                    {
                        dicMsgInvalida.Add(salva.idNotaFiscalXML, "Nota Fiscal Não encontrada para assinar o XML selecionado.");
                        continue;
                    }

                    notaFiscalXML.XML_GERADO = salva.xmlAssinado;
                    // The entity is marked Modified explicitly before SaveChanges, so the row is
                    // written as an update.
                    contexto.Entry(notaFiscalXML).State = System.Data.Entity.EntityState.Modified;
                    contexto.SaveChanges();

                    // A repeated idNotaFiscalXML makes this Add throw after the save has already
                    // committed. The catch then records a failure for an id whose XML was in fact
                    // saved.
                    dicMsgValida.Add(salva.idNotaFiscalXML, "XML assinado e salvo com sucesso!");
                }
                catch (Exception ex)
                {
                    dicMsgInvalida.Add(salva.idNotaFiscalXML, "Não foi possível salvar o XML assinado: " + ex.Message.ToString());
                }
            }

            object retorno = Json(new
            {
                msgInvalida = dicMsgInvalida,
                msgValida = dicMsgValida
            });

            return retorno;
        }

        /// <summary>
        /// Built on first access with the LnfNotaFiscalLog, MonitorEmissaoNotas.LnfNotaFiscalXml
        /// and xmlAssinado types, and its context's IsSecure is set once at that point. Later reads
        /// on the same controller instance return that same object.
        /// </summary>
        private DataServiceRepository<MonitorEmissaoNotasDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<MonitorEmissaoNotasDomainService>(
                        new Type[] { 
                            typeof(LnfNotaFiscalLog),
                            typeof(MonitorEmissaoNotas.LnfNotaFiscalXml),
                            typeof(xmlAssinado)
                    });

                    _repository.Context.IsSecure = true;

                }

                return _repository;
            }
        }

        /// <summary>
        /// Each element with non-empty xml, converted to xmlAssinado, is wrapped in an envEvento
        /// element with versao 1.00 and an idLote, then returned in listaSucessoLote. Null elements
        /// and elements with empty xml go to listaFalhaLote unchanged.
        /// </summary>
        [Route("ComplementoXMLEventoLote")]
        [HttpPost]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public object ComplementoXMLEventoLote()
        {
            string content = Request.Content.ReadAsStringAsync().Result;
            dynamic listaN = JsonConvert.DeserializeObject(content);

            xmlAssinado xmlAss = new xmlAssinado();

            List<xmlAssinado> listaFalhaLote = new List<xmlAssinado>();
            List<xmlAssinado> listaSucessoLote = new List<xmlAssinado>();

            foreach (var item in listaN)
            {
                xmlAss = item;
                if (xmlAss != null && !string.IsNullOrEmpty(xmlAss.xml))
                {
                    XElement envEvento = new XElement(ns + "envEvento");
                    envEvento.Add(new XAttribute("versao", "1.00"));

                    // The format yields 14 digits, and PadLeft(15, '0') adds one leading zero to
                    // reach 15. Items handled within the same second get the same idLote.
                    XElement idLote = new XElement(ns + "idLote", string.Format("{0:ddMMyyyyHHmmss}", DateTime.Now).PadLeft(15, '0'));
                    envEvento.Add(idLote);

                    // This action has no try block, so malformed XML in any element makes Parse
                    // throw and the request fails with no partial result.
                    XDocument doc = System.Xml.Linq.XDocument.Parse(xmlAss.xml);

                    // The parsed document's root element becomes the child of envEvento, placed
                    // after idLote.
                    XElement evento = doc.Root;
                    envEvento.Add(evento);

                    // The wrapped batch XML replaces the item's original xml, after passing
                    // through Xml.GetXmlSemEspacoSemAcento.
                    xmlAss.xml = Xml.GetXmlSemEspacoSemAcento(envEvento.ToString());
                    listaSucessoLote.Add(xmlAss);
                }
                else
                {
                    listaFalhaLote.Add(xmlAss);
                }

            }

            return Json(new
            {
                listaFalhaLote = listaFalhaLote,
                listaSucessoLote = listaSucessoLote
            });
        }

        [Route("ConsultaNotasCanceladasInutilizadasMIDe")]
        [HttpPost]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public RetornoConsultaCancInut ConsultaNotasCanceladasInutilizadasMIDe(DadosConsultaSeries dadosConsulta)
        {
            // A null body returns null without creating a context or calling EntradaDeNota.
            if(dadosConsulta != null)
            {
                Beltaro.Adm.NF.BV.Processos.EntradaDeNota notaEntrada = new Beltaro.Adm.NF.BV.Processos.EntradaDeNota(new Administrativo.BM.BeltaroAdministrativo());
                return notaEntrada.ConsultaInutilizadasCanceladas(dadosConsulta);
            }
            else
            {
                return null;
            }
        }

        [Route("AtualizaNCMItensNf")]
        [HttpPost]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public ClassificacaoFiscalNCMListResponse AtualizaNCMItensNf(ClassificacaoFiscalNCMUpdateRequestList request)
        {
            // Delegates entirely to the use case, with no check on request at this level.
            return ClassificacaoFiscalNCMUseCase.AtualizaNCMItemFiscalNF(request);
        }


        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Reading repository builds it on first use, so this call can also be the one that
            // creates the repository for this controller instance.
            return new
            {
                svc = typeof(BeltaroAdmNfMonitorEmissaoNotasController).Assembly.FullName,
                dom = typeof(MonitorEmissaoNotasDomainService).Assembly.FullName,
                mod = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// erp defaults to false when the query string omits it. The array comes straight from the
        /// repository context.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public String[] GetClientDomains(bool erp = false)
        {
            var r = repository.Context.GetClientDomains(erp);
            return r;
        }

        /// <summary>
        /// Same pattern as GetClientDomains, passing erp through to the context's GetClientService.
        /// </summary>
        [Route("GetClientService")]
        [HttpGet]
        public String[] GetClientService(bool erp = false)
        {
            var r = repository.Context.GetClientService(erp);
            return r;
        }

    }
}

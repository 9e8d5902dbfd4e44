/*
 * Drives the electronic invoice (NF-e) lifecycle for both exit (saída) and entry (entrada) notes:
 * generating the XML, sending it for authorization, polling its status, cancelling, voiding the
 * number (inutilização), sending correction letters and printing the DANFE. Most public entry
 * points take a note id and an indicaSaida flag. They load the LNF_NOTA_FISCAL_XML row through
 * regraNotaFiscal, call the NFe proxy, log the reply through GravaComunicacaoMID, store it through
 * the rule's UpdateStatus* methods, and map the row into an LnfNotaFiscalXml with
 * PreencheLnfNotaFiscalXml. Batch methods loop over the rule's pending lists and reuse the
 * single-note methods. After a status change, follow-up steps write LNF_NOTA_FISCAL_LOG rows, may
 * run the FIN_GERA_ATENDIMENTO_NOTA_MANUAL procedure, cancel linked attendances, adjust ST
 * balances and enqueue devolução messages. Many methods create their own context, so entities
 * loaded in one method are not tracked by another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Entity;
using EntityState = System.Data.Entity.EntityState;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.Processos
{
    public partial class SaidaDeNota
    {

        /// <summary>
        /// Rule object behind most lookups and status updates here. One constructor receives it
        /// from the caller and the other creates it.
        /// </summary>
        private Beltaro.Administrativo.BM.Rules.NotaFiscal.RegraNotaFiscal regraNotaFiscal;
        /// <summary>
        /// Backing field for NotaFiscalVinculoUseCase; it stays null until the getter first runs or
        /// the setter assigns a value.
        /// </summary>
        private Beltaro.Adm.NF.BV.UseCase.Contracts.INotaFiscalVinculoUseCase _notaFiscalVinculoUseCase;
        /// <summary>
        /// Backing field for NotaFiscalEntradaUseCase. Only its getter fills it, since the property
        /// has no setter.
        /// </summary>
        private Beltaro.Adm.NF.BV.UseCase.Contracts.INotaFiscalEntradaUseCase _notaFiscalEntradaUseCase;

        /// <summary>
        /// Propiedade para fazer a leitura da interface de UseCase NotaFiscalEntrada.
        /// </summary>
        public Beltaro.Adm.NF.BV.UseCase.Contracts.INotaFiscalEntradaUseCase NotaFiscalEntradaUseCase
        {
            // Creates the use case on first read and returns that same instance on every later
            // read.
            get
            {
                if (_notaFiscalEntradaUseCase == null)
                    _notaFiscalEntradaUseCase = new Beltaro.Adm.NF.BV.UseCase.NotaFiscalEntradaUseCase();

                return _notaFiscalEntradaUseCase;
            }
        }

        /// <summary>
        /// Propriedade para fazer a leitura da interface de UseCase NotaFiscalVinculoUseCase.
        /// </summary>
        public Beltaro.Adm.NF.BV.UseCase.Contracts.INotaFiscalVinculoUseCase NotaFiscalVinculoUseCase
        {
            get
            {
                // Builds the default use case unless a caller has already assigned one through the
                // setter. It is read after authorization, cancellation and inutilização to find
                // the entrada note linked to a saída.
                if (_notaFiscalVinculoUseCase == null)
                    _notaFiscalVinculoUseCase = new Beltaro.Adm.NF.BV.UseCase.NotaFiscalVinculoUseCase();

                return _notaFiscalVinculoUseCase;
            }
            // Lets a caller supply its own use case. Assigning null makes the next read build a
            // fresh default.
            set
            {
                _notaFiscalVinculoUseCase = value;
            }
        }


        /// <summary>
        /// Sent as the status code to the UpdateStatusNfe* methods whenever a proxy call or a
        /// follow-up step throws; the exception text travels as the motive argument.
        /// </summary>
        string erro = "ERRO";
        /// <summary>
        /// Justificativa Padrão para cancelar atendimento pelo monitor de emissão de nota.
        /// </summary>
        private readonly string _justifivaCancelamentoAtendimento = "Atendimento cancelado pelo monitor de emissão de nota";

        /// <summary>
        /// Used only by ObterAtendimentosPorNota and SalvarAlteracao. Only the parameterless
        /// constructor sets it, so it stays null when the rule is injected.
        /// </summary>
        Administrativo.BM.Rules.NotaFiscal.RepositorioNotaFiscal repositorioNotaFiscal = null;

        /// <summary>
        /// Keeps the given rule and leaves repositorioNotaFiscal null. Any path that reaches
        /// ObterAtendimentosPorNota or SalvarAlteracao therefore needs the parameterless
        /// constructor.
        /// </summary>
        public SaidaDeNota(Administrativo.BM.Rules.NotaFiscal.RegraNotaFiscal regra)
        {
            this.regraNotaFiscal = regra;
        }

        public SaidaDeNota()
        {
            // One context is created here and handed to the repository; the rule is built
            // separately and does not receive this context.
            Administrativo.BM.BeltaroAdministrativo ctx = new Administrativo.BM.BeltaroAdministrativo();
            this.regraNotaFiscal = new Administrativo.BM.Rules.NotaFiscal.RegraNotaFiscal();
            this.repositorioNotaFiscal = new Administrativo.BM.Rules.NotaFiscal.RepositorioNotaFiscal(ctx);
        }

        /// <summary>
        /// Returns the DANFE bytes for the note that GetNotasParaDANFE finds. It throws when no
        /// note comes back or when the chosen XML column is empty.
        /// </summary>
        public byte[] GetDanfeNFe(long idNota, bool indicaSaida)
        {
            Administrativo.BM.LNF_NOTA_FISCAL_XML notaXML = this.regraNotaFiscal.GetNotasParaDANFE(idNota, indicaSaida);
            if (notaXML != null) 
            {
                // Picks the XML to print. NfNaoEletronica and NotaEspelho notes use XML_GERADO,
                // and any other status uses XML_DISTRIBUICAO. For example, an authorized note
                // prints from XML_DISTRIBUICAO and fails below when that column is empty.
                string xmlGerado = notaXML.LX_STATUS_NFE != Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.NfNaoEletronica.Value) ? notaXML.LX_STATUS_NFE == Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.NotaEspelho.Value) ? notaXML.XML_GERADO : notaXML.XML_DISTRIBUICAO : notaXML.XML_GERADO;
                
                if (xmlGerado.IsNullOrEmpty())
                {
                    // The message depends on the status: a non-electronic note reports that it has
                    // no XML at all, while the others report missing distribution XML.
                    if (notaXML.LX_STATUS_NFE == Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.NfNaoEletronica.Value))
                        throw new Exception("Essa nota não possui xml para impressão do DANFE.");

                    throw new Exception("Essa nota não possui xml de distribuição para impressão do DANFE.");
                }

                var geradorDanfe = new Administrativo.BM.Rules.NotaFiscal.GeradorDanfeUX();

                // The premium-note message is passed to the generator, and the five remaining text
                // arguments are sent empty.
                return geradorDanfe.GerarDanfeNFComObj(xmlGerado, 
                                                       notaXML.MS_NOTA_PREMIADA_MENSAGEM, 
                                                       "", 
                                                       "", 
                                                       "", 
                                                       "", 
                                                       "");
            }
            else
                throw new Exception("Não foi encontrada a nota autorizada.");
        }

        /// <summary>
        /// Sends every note the rule lists as pending authorization, one at a time, through the
        /// id-based overload, without filling items and taxes.
        /// </summary>
        public void EnviaNotasPendenteAutorizacao()
        {
            try
            {              
                List<Administrativo.BM.LNF_NOTA_FISCAL_XML> list = this.regraNotaFiscal.GetNotasPendenteAutorizacao();
                foreach (Administrativo.BM.LNF_NOTA_FISCAL_XML item in list)
                {
                    try
                    {
                        // A row with a saída id is treated as saída; otherwise its entrada id is
                        // used. A row with neither id throws on .Value.
                        long idNota = item.ID_NOTA_FISCAL_SAIDA.HasValue ? item.ID_NOTA_FISCAL_SAIDA.Value : item.ID_NOTA_FISCAL_ENTRADA.Value;
                        bool indicaSaida = item.ID_NOTA_FISCAL_SAIDA.HasValue ? true : false;
                        this.EnviaNotaPendenteAutorizacao(idNota, indicaSaida, false);                        
                    }
                    catch (Exception ex)
                    {
                        // The exception is rebuilt from its message and rethrown. The first
                        // failing note therefore ends the loop, and the remaining notes wait for
                        // the next run.
                        throw new Exception(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rewraps once more, so callers see only the message text.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Works through the notes scheduled for cancellation or inutilização. Each note is
        /// re-consulted when needed, then cancelled if it is authorized or voided if SEFAZ rejected
        /// it.
        /// </summary>
        public void EnviaCancInutNotasAgendadas()
        {
            try
            {
                List<Administrativo.BM.LNF_NOTA_FISCAL_XML> list = this.regraNotaFiscal.GetNotasCancelarInutilizar();
                foreach (Administrativo.BM.LNF_NOTA_FISCAL_XML item in list)
                {
                    try
                    {
                        // Mapped from the row as loaded. The value is replaced below whenever the
                        // note is re-consulted, so the decision uses the newest status.
                        Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml notaFiscal = this.PreencheLnfNotaFiscalXml(item, false);
                        long idNota = item.ID_NOTA_FISCAL_SAIDA.HasValue ? item.ID_NOTA_FISCAL_SAIDA.Value : item.ID_NOTA_FISCAL_ENTRADA.Value;
                        bool indicaSaida = item.ID_NOTA_FISCAL_SAIDA.HasValue ? true : false;
                        // Rows already at DivUXxMIDe, Autorizado or ErroSEFAZ are decided from
                        // their stored status. Any other status first goes through
                        // AtualizaNFeConformeMIDe, which sets ErroSEFAZ in memory and consults
                        // again. For example, a PendenteConsulta row may come back Autorizado and
                        // then be cancelled.
                        if (item.LX_STATUS_NFE != Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.DivUXxMIDe.Value) &&
                            item.LX_STATUS_NFE != Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.Autorizado.Value) &&
                            item.LX_STATUS_NFE != Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.ErroSEFAZ.Value))
                            notaFiscal = this.AtualizaNFeConformeMIDe(idNota, indicaSaida, false);

                        // Authorized notes are cancelled with a fixed PDV justification and
                        // origemPDV false, and ErroSEFAZ notes are voided. DivUXxMIDe and every
                        // other status are left untouched.
                        if (notaFiscal.LxStatusNfe == Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.Autorizado.Value))
                            this.CancelaNota(idNota, indicaSaida, "Cancelamento solicitado anteriormente pelo PDV.", false, false);
                        else if (notaFiscal.LxStatusNfe == Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.ErroSEFAZ.Value))
                            this.InutilizaNota(idNota, indicaSaida, "Cancelamento solicitado anteriormente pelo PDV.");
                    }
                    catch (Exception ex)
                    {
                        // Any failure is rethrown and ends the batch.
                        throw new Exception(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Runs the full authorization in one call. It loads the note, regenerates its XML, sends
        /// it, consults up to three times and maps the result, with the DANFE when emiteDanfe is
        /// set.
        /// </summary>
        public Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml AutorizaNota(long idNota, bool indicaSaida, bool emiteDanfe, bool preencheItensEImpostos)
        {
            try
            {
                // The rule's general lookup is used here, so the note is found whatever its
                // current status. A null result is reported through the exception below.
                Administrativo.BM.LNF_NOTA_FISCAL_XML notaXML = this.regraNotaFiscal.GetLNF_NOTA_FISCAL_XML(idNota, indicaSaida);
                if (notaXML != null)
                {
                    // Generation comes before sending because the entity-based send throws when
                    // XML_GERADO is empty.
                    notaXML = this.GeraXmlNotaPendenteXml(notaXML);
                    notaXML = this.EnviaNotaPendenteAutorizacao(notaXML);
                    // Runs at most three consults and stops at the first status other than
                    // PendenteConsulta. For example, if the first consult still answers
                    // PendenteConsulta and the second answers Autorizado, two calls are made. A
                    // note still pending after the third call is returned as pending.
                    for (int i = 0; i < 3; i++)
                    {
                        if (notaXML.LX_STATUS_NFE.ToString() == Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.PendenteConsulta.Value)
                            notaXML = this.EnviaNotaPendenteConsulta(notaXML);
                        else
                            break;
                    }
                    // The mapping receives the caller's flags for items and DANFE.
                    return this.PreencheLnfNotaFiscalXml(notaXML, preencheItensEImpostos, emiteDanfe);
                }
                else
                    throw new Exception("A nota não foi encontrada.");
            }
            catch (Exception ex)
            {
                // Rewraps the exception so callers receive only its message text.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Authorizes a note by id. It first checks that the header total matches vNF in the XML,
        /// then sends, consults if needed and logs the authorizing user. Finally it runs the
        /// follow-up steps for devolução notes and for symbolic entrada notes linked to the saída.
        /// </summary>
        public Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml EnviaNotaPendenteAutorizacao(long idNota, bool indicaSaida, bool preencheItensEImpostos)
        {
            // This method's own context. It saves the mismatch status and the authorization log.
            Administrativo.BM.BeltaroAdministrativo ctx = new Administrativo.BM.BeltaroAdministrativo();
            byte statusNFE = Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.Autorizado.Value);
            bool notaAtualizada = false;

            Administrativo.BM.LNF_NOTA_FISCAL_XML notaXML = null;
            Administrativo.BM.LNF_NOTA_FISCAL_XML notaXMLEditable = new Administrativo.BM.LNF_NOTA_FISCAL_XML();
            Administrativo.BM.LNF_NOTA_FISCAL_XML notaXMLSalvar = new Administrativo.BM.LNF_NOTA_FISCAL_XML();

            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            if (indicaSaida)
            {
                // The header is included so the total and the A3 flag can be read without further
                // queries.
                notaXML = ctx.LNF_NOTA_FISCAL_XML.Where(w => w.ID_NOTA_FISCAL_SAIDA == idNota).Include("LNF_NOTA_FISCAL_SAIDA").FirstOrDefault();
                if (notaXML != null &&
                    notaXML.LNF_NOTA_FISCAL_SAIDA != null)
                {
                    var xmlGerado = notaXML.XML_GERADO;
                    // The header total is turned into text shaped like vNF. Under the current
                    // culture ToString may use a comma, so '150,50' becomes '150.50'. A null total
                    // becomes '0.00'.
                    var totalXML = (notaXML.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF.HasValue ? notaXML.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF.ToString().Replace(",", ".") : "0.00");
                    // A total whose text is just '0' becomes '0.00', the same default the XML side
                    // uses when it has no ICMSTot element.
                    totalXML = totalXML == "0" ? "0.00" : totalXML;
                    doc.LoadXml(xmlGerado);
                    // vNF is read from every ICMSTot element, and the last one wins. With no
                    // ICMSTot the value stays '0.00', and an ICMSTot without vNF throws on the
                    // null element.
                    var myNode2 = doc.GetElementsByTagName("ICMSTot");
                    var totalXMLOficial = "0.00";
                    foreach (System.Xml.XmlElement aNode in myNode2)
                    {
                        totalXMLOficial = aNode.GetElementsByTagName("vNF")[0].InnerText;
                    }

                    // The comparison is on text, so the digits must match exactly. '150.50' equals
                    // only '150.50', and '150.5' does not match '150.50'.
                    if (totalXML != totalXMLOficial)
                    {
                        // The mismatch is saved as ErroSolicitarXML on both the XML row and the
                        // saída header before throwing, so the stored status shows it even though
                        // the call fails.
                        notaAtualizada = true;
                        // The same context returns the entity already tracked from the query
                        // above.
                        notaXMLSalvar = ctx.LNF_NOTA_FISCAL_XML.Where(w => w.ID_NOTA_FISCAL_SAIDA == idNota).FirstOrDefault();
                        notaXMLSalvar.LX_STATUS_NFE = Convert.ToInt16(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.ErroSolicitarXML.Value);
                        notaXMLSalvar.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE = Convert.ToInt16(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.ErroSolicitarXML.Value);
                        // The in-memory copy gets the saved status too.
                        notaXML.LX_STATUS_NFE = notaXMLSalvar.LX_STATUS_NFE;
                        notaXML.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE = notaXMLSalvar.LX_STATUS_NFE;
                        ctx.Entry(notaXMLSalvar).State = EntityState.Modified;
                        ctx.SaveChanges();
                        // Thrown only after saving, so the status change persists while the caller
                        // sees the message.
                        throw new Exception("Valor Total da NF difere do Valor Total do XML.");
                    }
                }
            }
            else
            {
                // The same total check for entrada notes, using the entrada header's total.
                notaXML = ctx.LNF_NOTA_FISCAL_XML.Where(w => w.ID_NOTA_FISCAL_ENTRADA == idNota).Include("LNF_NOTA_FISCAL_ENTRADA").FirstOrDefault();
                if (notaXML != null &&
                    notaXML.LNF_NOTA_FISCAL_ENTRADA != null)
                {
                    var xmlGerado = notaXML.XML_GERADO;
                    var totalXML = (notaXML.LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF.HasValue ? notaXML.LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF.ToString().Replace(",", ".") : "0.00");
                    totalXML = totalXML == "0" ? "0.00" : totalXML;
                    doc.LoadXml(xmlGerado);
                    var myNode2 = doc.GetElementsByTagName("ICMSTot");
                    var totalXMLOficial = "0.00";
                    foreach (System.Xml.XmlElement aNode in myNode2)
                    {
                        totalXMLOficial = aNode.GetElementsByTagName("vNF")[0].InnerText;
                    }

                    if (totalXML != totalXMLOficial)
                    {
                        // As in the saída branch, the mismatch status is saved before the
                        // exception.
                        notaAtualizada = true;
                        notaXMLSalvar = ctx.LNF_NOTA_FISCAL_XML.Where(w => w.ID_NOTA_FISCAL_ENTRADA == idNota).FirstOrDefault();
                        notaXMLSalvar.LX_STATUS_NFE = Convert.ToInt16(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.ErroSolicitarXML.Value);
                        notaXMLSalvar.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE = Convert.ToInt16(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.ErroSolicitarXML.Value);
                        ctx.Entry(notaXMLSalvar).State = EntityState.Modified;
                        ctx.SaveChanges();
                        throw new Exception("Valor Total da NF difere do Valor Total do XML.");
                    }
                }
            }
            // Only reached when the totals matched, because every mismatch throws. The rule's
            // pending lookup feeds the entity-based send, and a null lookup result stays null
            // through it.
            if (!notaAtualizada)
                notaXML = this.EnviaNotaPendenteAutorizacao(regraNotaFiscal.GetNotasPendenteAutorizacao(idNota, indicaSaida));

            // If the send left the note waiting for a consult, one consult runs now. The A3
            // variant is used when the saída or entrada header flags an A3 certificate.
            if (notaXML != null &&
                notaXML.LX_STATUS_NFE.ToString() == Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.PendenteConsulta.Value)
            {
                if (notaXML.LNF_NOTA_FISCAL_SAIDA != null && notaXML.LNF_NOTA_FISCAL_SAIDA.INDICA_CERTIFICADO_A3)
                    notaXML = this.EnviaNotaPendenteConsultaA3(notaXML);
                else if (notaXML.LNF_NOTA_FISCAL_ENTRADA != null && notaXML.LNF_NOTA_FISCAL_ENTRADA.INDICA_CERTIFICADO_A3)
                    notaXML = this.EnviaNotaPendenteConsultaA3(notaXML);
                else
                    notaXML = this.EnviaNotaPendenteConsulta(notaXML);
            }

            // A null here means no pending note was sent. The note is then looked up as authorized
            // and, when it is Autorizado, an authorization log is written.
            if (notaXML == null)
            {
                notaXML = this.regraNotaFiscal.GetNotasAutorizada(idNota, indicaSaida);
                if (notaXML != null &&
                    notaXML.LX_STATUS_NFE == Convert.ToInt16(Domains.LX_STATUS_NFE.Autorizado.Value))
                {
                    var log = new Administrativo.BM.LNF_NOTA_FISCAL_LOG();
                    log.DATA_LOG = DateTime.Now;
                    // The log text is the user name, then '|' and the authentication name when
                    // that name is non-empty and different, then the protocol. For example, user
                    // 'op' authenticated as 'op2' with protocol 135 gives 'Nota autorizada por:
                    // op|op2 Protocolo de Autorização 135.'
                    log.LOG = string.Format("Nota autorizada por: {0}{1} {2}.",
                                                 Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserName(),
                                                 !string.IsNullOrEmpty(Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserAuthenticationName()) &&
                                                 Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserAuthenticationName() != Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserName() ?
                                                 string.Concat("|", Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserAuthenticationName()) : string.Empty,
                                                 !string.IsNullOrEmpty(notaXML.PROTOCOLO_AUTORIZACAO) ? string.Format("Protocolo de Autorização {0}", notaXML.PROTOCOLO_AUTORIZACAO) : string.Empty);
                    // Each log row points to one side only: the saída id when indicaSaida is set,
                    // otherwise the entrada id.
                    log.ID_NOTA_FISCAL_SAIDA = indicaSaida == true ? idNota : (long?)null;
                    log.ID_NOTA_FISCAL_ENTRADA = indicaSaida == false ? idNota : (long?)null;
                    ctx.LNF_NOTA_FISCAL_LOG.Add(log);
                    ctx.SaveChanges();
                }
            }

            // Follow-up work for saída notes that ended as Autorizado.
            if (indicaSaida &&
                notaXML != null &&
                notaXML.LNF_NOTA_FISCAL_SAIDA != null &&
                notaXML.LX_STATUS_NFE == Convert.ToInt16(Domains.LX_STATUS_NFE.Autorizado.Value))
            {
                // Operation ids that trigger the devolução de compra message; only this one id is
                // listed.
                var ListaIdOperacaoFinalidadeEnviarRelacaoDevolucaoCompraAsync = new List<int> { 2500990 };

                // The message is queued only when the integration parameter for the current
                // economic group reads true.
                if (this.UtilizaIntegracaoDome() &&
                    ListaIdOperacaoFinalidadeEnviarRelacaoDevolucaoCompraAsync.Contains(notaXML.LNF_NOTA_FISCAL_SAIDA.ID_OPERACAO_FINALIDADE))
                {
                    this.EnviarRelacaoDevolucaoCompra(notaXML.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA);
                }

                // Looks up an entrada note linked to this saída through the vínculo use case.
                // Item2 holds that entrada id and Item1 its symbolic-generation status, and only a
                // positive Item2 is acted on.
                if (notaXML != null && notaXML?.ID_NOTA_FISCAL_SAIDA != null)
                {
                    var statusSimbolico = this.NotaFiscalVinculoUseCase.ObterStatusComIdNfEntradaParaAcertoStatusTrocaEntreLojas((notaXML?.ID_NOTA_FISCAL_SAIDA).Value);

                    if (statusSimbolico.Item2 > 0)
                    {
                        // A bare entity carrying only the id and the new status is passed in; the
                        // use case's response is not inspected.
                        var notaEntradaModel = new Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA()
                        {
                            ID_NOTA_FISCAL_ENTRADA = statusSimbolico.Item2,
                            LX_STATUS_GERACAO_NOTA_SIMBOLICA = (short)statusSimbolico.Item1
                        };

                        var reponse = this.NotaFiscalEntradaUseCase.AtualizaStatusGeracaoSimbolica(notaEntradaModel);
                    }
                }
            }
            else if (!indicaSaida &&
                     notaXML != null &&
                     notaXML.LNF_NOTA_FISCAL_ENTRADA != null &&
                     notaXML.LX_STATUS_NFE == Convert.ToInt16(Domains.LX_STATUS_NFE.Autorizado.Value))
            {
                // Entrada notes with either of these two operation ids queue the devolução de
                // venda message. A null operation id becomes 0 and never matches.
                var ListaIdOperacaoFinalidadeEnviarRelacaoDevolucaoVendaAsync = new List<int> { 1500990, 1500999 };

                if (this.UtilizaIntegracaoDome() &&
                    ListaIdOperacaoFinalidadeEnviarRelacaoDevolucaoVendaAsync.Contains(notaXML.LNF_NOTA_FISCAL_ENTRADA.ID_OPERACAO_FINALIDADE ?? 0))
                {
                    this.EnviarRelacaoDevolucaoVenda(notaXML.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA);
                }
            }

            // Mapped without a DANFE; the result is null when no path found the note.
            Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml notaFiscalXml = this.PreencheLnfNotaFiscalXml(notaXML, preencheItensEImpostos);
            return notaFiscalXml;
        }

        /// <summary>
        /// Maps an LNF_NOTA_FISCAL_XML row to the transfer object, optionally with DANFE bytes and
        /// with items and taxes, and returns null for a null row. For an authorized note the
        /// mapping can also run the manual-attendance procedure.
        /// </summary>
        public Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml PreencheLnfNotaFiscalXml(Administrativo.BM.LNF_NOTA_FISCAL_XML notaxml, bool preencheItensEImpostos, bool emiteDanfe = false)
        {
            if (notaxml != null)
            {
                Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml oNotaFiscal = new Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml()
                {
                    DataEnvio = notaxml.DATA_ENVIO,
                    Erro = notaxml.ERRO,
                    IdNotaFiscalEntrada = notaxml.ID_NOTA_FISCAL_ENTRADA,
                    IdNotaFiscalSaida = notaxml.ID_NOTA_FISCAL_SAIDA,
                    IdNotaFiscalXml = notaxml.ID_NOTA_FISCAL_XML,
                    JsonEnvio = notaxml.JSON_ENVIO,
                    LxStatusNfe = notaxml.LX_STATUS_NFE,
                    NfDanfeChave = notaxml.NF_DANFE_CHAVE,
                    NfNumero = notaxml.NF_NUMERO,
                    NfSerie = notaxml.NF_SERIE,
                    XmlDistribuicao = notaxml.XML_DISTRIBUICAO,
                    XmlGerado = notaxml.XML_GERADO,
                    DataHoraAutorizacaoNfe = notaxml.DATA_HORA_AUTORIZACAO_NFE,
                    ProtocoloAutorizacao = notaxml.PROTOCOLO_AUTORIZACAO
                };

                // The DANFE is built only from XML_DISTRIBUICAO. When that column is null, Danfe
                // stays unset and no error is raised, unlike in GetDanfeNFe.
                if (emiteDanfe)
                {
                    if (oNotaFiscal.XmlDistribuicao != null)
                    {
                        var geradorDanfe = new Administrativo.BM.Rules.NotaFiscal.GeradorDanfeUX();
                        
                        oNotaFiscal.Danfe = geradorDanfe.GerarDanfeNFComObj(oNotaFiscal.XmlDistribuicao,
                                                                            notaxml.MS_NOTA_PREMIADA_MENSAGEM, 
                                                                            "", 
                                                                            "", 
                                                                            "", 
                                                                            "", 
                                                                            "");
                    }
                }

                // Items and taxes are filled only on request, and only for Autorizado, Cancelado,
                // PendenteAutorizacao, PendenteConsulta or ErroSEFAZ. For any other status the
                // item list is not assigned.
                if (preencheItensEImpostos &&
                    (oNotaFiscal.LxStatusNfe == Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.Autorizado.Value) ||
                    oNotaFiscal.LxStatusNfe == Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.Cancelado.Value) ||
                    oNotaFiscal.LxStatusNfe == Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.PendenteAutorizacao.Value) ||
                    oNotaFiscal.LxStatusNfe == Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.PendenteConsulta.Value) ||
                    oNotaFiscal.LxStatusNfe == Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.ErroSEFAZ.Value)))
                {
                    
                    List<Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalItem> lstNotaFiscalItem = new List<Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalItem>();
                    
                    /// <summary>
                    /// Parte relativa a Nota de Entrada
                    /// </summary>
                    if(notaxml.LNF_NOTA_FISCAL_ENTRADA != null)
                    {
                        // Observations are joined with ' - ', skipping null or blank parts. 'A'
                        // and '' give 'A', 'A' and 'B' give 'A - B', and two blanks give ''.
                        oNotaFiscal.InfCpl = string.Join(
                           " - ",
                            new string[]
                            {
                                notaxml.LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL,
                                notaxml.LNF_NOTA_FISCAL_ENTRADA.OBS_SISTEMA
                            }
                           .Where(s => !String.IsNullOrWhiteSpace(s)));                     
                        // The fisco observations follow the same join rule.
                        oNotaFiscal.InfAdFisco = string.Join(
                           " - ",
                            new string[] 
                            { 
                                notaxml.LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL_FISCO, 
                                notaxml.LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL_FISCO_SISTEMA
                            }
                           .Where(s => !String.IsNullOrWhiteSpace(s)));
                        
                        // Each entrada item becomes one LnfNotaFiscalItem with its SKUs, CFOP,
                        // item observations and taxes.
                        foreach (Administrativo.BM.LNF_NOTA_FISCAL_ITEM_ENTRADA ItemSaida in notaxml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
                        {
                            // Only romaneio lines that carry a SKU id are kept. Duplicates are not
                            // merged, so two lines with the same SKU count as two.
                            var lstSku = ItemSaida.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Where(f=> f.EX_ID_SKU.HasValue).Select(f => new Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalItemSku() { IdSku = f.EX_ID_SKU }).ToList();
                       
                            // The SKU shape depends on the count. With none, IdSku and the list
                            // are both null. With exactly one, IdSku is set and the list is null.
                            // With three, IdSku is null and the list has three entries.
                            var NotaFiscalItem = new Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalItem()
                            {
                                IdItemFiscal = ItemSaida.ID_ITEM_FISCAL,
                                Sequencia = ItemSaida.ITEM_SEQUENCIA,
                                CFOP = ItemSaida.LCF_CODIGO_FISCAL_OPERACAO == null ? null : ItemSaida.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP,
                                IdSku = lstSku.Count == 0 ? null : lstSku.Count <= 1 ? lstSku[0].IdSku : null,
                                LnfNotaFiscalItemSkuList = lstSku.Count > 1 ? lstSku : null,
                                InfAdProd = string.Join(
                                    " - ",
                                    new string[] 
                                    {
                                        ItemSaida.OBS_NOTA_FISCAL_ITEM,
                                        ItemSaida.OBS_NOTA_FISCAL_ITEM_SISTEMA
                                    }
                                    .Where(s => !String.IsNullOrWhiteSpace(s)))
                            };
                            
                            // Every tax row of the item is copied. UIdImpostoRegra is null when
                            // the tax has no linked rule.
                            List<Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalItemImposto> lstNotaFiscalItemImposto = new List<Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalItemImposto>();
                            foreach (Administrativo.BM.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO Imposto in ItemSaida.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA)
                                lstNotaFiscalItemImposto.Add(new Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalItemImposto()
                                {
                                    AliquotaImposto = Imposto.ALIQUOTA_IMPOSTO,
                                    IdImposto = Imposto.ID_IMPOSTO,
                                    IdImpostoRegra = Imposto.ID_IMPOSTO_REGRA,
                                    UIdImpostoRegra = Imposto.LCF_IMPOSTO_REGRA != null ? Imposto.LCF_IMPOSTO_REGRA.UID_IMPOSTO_REGRA : null,
                                    IndicaImpostoAgregado = Imposto.INDICA_IMPOSTO_AGREGADO,
                                    ValorBaseImposto = Imposto.VALOR_BASE_IMPOSTO,
                                    ValorImposto = Imposto.VALOR_IMPOSTO                                   
                                });

                            NotaFiscalItem.LnfNotaFiscalItemImpostoList = lstNotaFiscalItemImposto;
                            
                            // The item is added only after its tax list is attached.
                            lstNotaFiscalItem.Add(NotaFiscalItem);
                        }
                    }
                    else
                    {
                        /// <summary>
                        /// Parte relativa a Nota de Saída
                        /// </summary>
                        oNotaFiscal.InfCpl = notaxml.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL + " - " + notaxml.LNF_NOTA_FISCAL_SAIDA.OBS_SISTEMA;
                        // Saída observations are concatenated directly, without skipping blanks.
                        // OBS 'A' with a null system note gives 'A - ', and two nulls give ' - '.
                        // The complementary text just above is built the same way. This branch
                        // expects a saída header to be present.
                        oNotaFiscal.InfAdFisco = notaxml.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO + " - " + notaxml.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO_SISTEMA;

                        // The same per-item mapping as in the entrada branch, over the saída
                        // items, their romaneio lines and their taxes.
                        foreach (Administrativo.BM.LNF_NOTA_FISCAL_ITEM_SAIDA ItemSaida in notaxml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA)
                        {
                            var lstSku = ItemSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Where(f => f.EX_ID_SKU.HasValue).Select(f => new Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalItemSku() { IdSku = f.EX_ID_SKU }).ToList();

                            var NotaFiscalItem = new Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalItem()
                            {
                                IdItemFiscal = ItemSaida.ID_ITEM_FISCAL,
                                Sequencia = ItemSaida.ITEM_SEQUENCIA,
                                CFOP = ItemSaida.LCF_CODIGO_FISCAL_OPERACAO == null ? null : ItemSaida.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP,
                                IdSku = lstSku.Count == 0 ? null : lstSku.Count <= 1 ? lstSku[0].IdSku : null,
                                LnfNotaFiscalItemSkuList = lstSku.Count > 1 ? lstSku : null,
                                InfAdProd =
                                string.Join(
                                    " - ",
                                    new string[]
                                    {
                                        ItemSaida.OBS_NOTA_FISCAL_ITEM,
                                        ItemSaida.OBS_NOTA_FISCAL_ITEM_SISTEMA
                                    }
                                    .Where(s => !String.IsNullOrWhiteSpace(s)))
                            };

                            List<Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalItemImposto> lstNotaFiscalItemImposto = new List<Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalItemImposto>();
                            foreach (Administrativo.BM.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO Imposto in ItemSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_LISTA)
                                lstNotaFiscalItemImposto.Add(new Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalItemImposto()
                                {
                                    AliquotaImposto = Imposto.ALIQUOTA_IMPOSTO,
                                    IdImposto = Imposto.ID_IMPOSTO,
                                    IdImpostoRegra = Imposto.ID_IMPOSTO_REGRA,
                                    UIdImpostoRegra = Imposto.LCF_IMPOSTO_REGRA != null ? Imposto.LCF_IMPOSTO_REGRA.UID_IMPOSTO_REGRA : null,
                                    IndicaImpostoAgregado = Imposto.INDICA_IMPOSTO_AGREGADO,
                                    ValorBaseImposto = Imposto.VALOR_BASE_IMPOSTO,
                                    ValorImposto = Imposto.VALOR_IMPOSTO                                    
                                });

                            NotaFiscalItem.LnfNotaFiscalItemImpostoList = lstNotaFiscalItemImposto;

                            lstNotaFiscalItem.Add(NotaFiscalItem);
                        }
                    }

                    // Assigned even when empty, so a note without items returns an empty list
                    // rather than an unassigned one.
                    oNotaFiscal.LnfNotaFiscalItemList = lstNotaFiscalItem;
                }

                // For an authorized note the FIN_GERA_ATENDIMENTO_NOTA_MANUAL procedure runs when
                // HABILITA_GERACAO_NOTA_MANUAL is on. Every mapping of an authorized note runs it
                // again, including mappings made by ConsultaSituacaoNota.
                if (oNotaFiscal.LxStatusNfe == Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.Autorizado.Value))
                {
                    var usaInsercaoManualAtendimentoPorNota = false;
                    try
                    {
                        // A missing or unreadable parameter counts as off.
                        usaInsercaoManualAtendimentoPorNota = Beltaro.Business.Tools.BeltaroParameters.GetParameter<bool>("HABILITA_GERACAO_NOTA_MANUAL");
                    }
                    catch
                    {
                        usaInsercaoManualAtendimentoPorNota = false;
                    }

                    if (usaInsercaoManualAtendimentoPorNota)
                    {
                        // The procedure arguments, in order, are the row's id field read here, the
                        // branch (from the entrada header, else the saída header), the number, the
                        // series and the emission date, resolved in the same header order.
                        int? idBeltaro = notaxml.ID_BELTARO;
                        var idFilial = notaxml?.LNF_NOTA_FISCAL_ENTRADA?.ID_FILIAL_PFJ ?? notaxml?.LNF_NOTA_FISCAL_SAIDA?.ID_FILIAL_PFJ;
                        DateTime? dataEmissao = notaxml?.LNF_NOTA_FISCAL_ENTRADA?.DATA_EMISSAO ?? notaxml?.LNF_NOTA_FISCAL_SAIDA?.DATA_EMISSAO;
                        // A separate context that is used only for this procedure call.
                        Administrativo.BM.BeltaroAdministrativo sContext = new Administrativo.BM.BeltaroAdministrativo();
                        // The positional placeholders are sent as SQL parameters. This call passes
                        // five arguments, while the cancel and void paths add a sixth.
                        sContext.Database.ExecuteSqlCommand("EXEC [LX_FIN].[FIN_GERA_ATENDIMENTO_NOTA_MANUAL] {0}, {1}, {2}, {3}, {4}",
                                idBeltaro,
                                idFilial,
                                notaxml.NF_NUMERO,
                                notaxml.NF_SERIE,
                                dataEmissao);
                    }
                }

                return oNotaFiscal;
            }
            else
                return null;
        }

        /// <summary>
        /// Asks the rule to generate XML for every note that is only awaiting it; the returned rows
        /// are not used further.
        /// </summary>
        public void GeraXmlNotasStatusSolicitarXml()
        {
            try
            {
                List<Administrativo.BM.LNF_NOTA_FISCAL_XML> list = this.regraNotaFiscal.GetNotasSomenteStatusSolicitarXml();
                foreach (Administrativo.BM.LNF_NOTA_FISCAL_XML item in list)
                {
                    try
                    {
                        long idNota = item.ID_NOTA_FISCAL_SAIDA.HasValue ? item.ID_NOTA_FISCAL_SAIDA.Value : item.ID_NOTA_FISCAL_ENTRADA.Value;
                        bool indicaSaida = item.ID_NOTA_FISCAL_SAIDA.HasValue ? true : false;
                        Administrativo.BM.LNF_NOTA_FISCAL_XML notaXml = this.regraNotaFiscal.GeraXmlNotaPendenteXml(idNota, indicaSaida);
                    }
                    catch (Exception ex)
                    {
                        // The first failure is rethrown and ends the batch.
                        throw new Exception(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Generates XML for one note. For some PDV saída notes it first links each item to an item
        /// of an earlier authorized saída note, and it handles mirror notes and SEFAZ-rejected
        /// notes before generating.
        /// </summary>
        public Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml GeraXmlNotaPendenteXml(long idNota, bool indicaSaida)
        {
            try
            {
                var objContexto = new Administrativo.BM.BeltaroAdministrativo();
                Administrativo.BM.LNF_NOTA_FISCAL_SAIDA notaFiscalSaida = null;
                var notaRelacionada = new NotaRelacionada();
                // These values are written into each new LNF_NOTA_FISCAL_ITEM_RELACIONADA row or
                // used to filter candidates: relation type RetornoSimbolico, document pair
                // IdNFSxIdNFS, and Autorizado as the status the source note must have.
                var gerarNotaRelacionada = Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_TIPO_NF_RELACAO.RetornoSimbolico.Value);
                // Together with indicadorPresenca and the operation id 2198440 checked below,
                // these decide whether the linking step runs at all.
                var origemDeNotaFiscal = Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_ORIGEM_NF.GeradoViaPDV.Value);
                var indicadorPresenca = Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_PRESENCA.OperacaoPresencialForaEstabelecimento.Value);
                var lxStatusNFe = Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.Autorizado.Value);
                var lxDoctoRelacionado = Convert.ToInt16(Beltaro.Adm.NF.BV.Domains.LX_DOCTO_RELACIONADO.IdNFSxIdNFS.Value);
                bool notaRelacionadaFoiAdicionada = false;
                // Once the first item is linked, this holds the source saída id, so later items
                // are matched only within that same note.
                long? idNFSai = null;

                if (indicaSaida)
                {
                    // Items are included because the loop below checks and links each one.
                    notaFiscalSaida = objContexto.LNF_NOTA_FISCAL_SAIDA
                                                 .Include(i => i.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA)
                                                 .Where(w => w.ID_NOTA_FISCAL_SAIDA == idNota)
                                                 .FirstOrDefault();

                    if (notaFiscalSaida != null)
                    {
                        // Linking runs only for PDV-generated notes with presence
                        // OperacaoPresencialForaEstabelecimento and operation id 2198440. Any
                        // other note goes straight to XML generation.
                        if (notaFiscalSaida.LX_ORIGEM_NF == origemDeNotaFiscal &&
                            notaFiscalSaida.LX_INDICADOR_PRESENCA == indicadorPresenca &&
                            notaFiscalSaida.ID_OPERACAO_FINALIDADE == 2198440)
                        {
                            foreach (var item in notaFiscalSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA)
                            {
                                // Items without a fiscal code, or with an existing relation row,
                                // are skipped, so running this again never links an item twice.
                                if (!string.IsNullOrEmpty(item.COD_ITEM_FISCAL) &&
                                    objContexto.LNF_NOTA_FISCAL_ITEM_RELACIONADA.Where(w => w.ID_NOTA_FISCAL_ITEM_SAIDA == item.ID_NOTA_FISCAL_ITEM_SAIDA).Count() == 0)
                                {
                                    // A candidate source item must belong to a note addressed to
                                    // this note's emitter, carry the same fiscal code and come
                                    // from an Autorizado note with operation id 2300440; the
                                    // highest item id wins. Example: items A and B, where A
                                    // matches an item of note 900. idNFSai becomes 900, and B is
                                    // then matched only against note 900's items or left unlinked.
                                    notaRelacionada = objContexto.LNF_NOTA_FISCAL_ITEM_SAIDA
                                                                 .Where(w => w.LNF_NOTA_FISCAL_SAIDA.ID_PFJ_DESTINATARIO == item.LNF_NOTA_FISCAL_SAIDA.ID_PFJ_EMISSOR
                                                                         && w.COD_ITEM_FISCAL == item.COD_ITEM_FISCAL
                                                                         && w.LNF_NOTA_FISCAL_SAIDA.ID_OPERACAO_FINALIDADE == 2300440
                                                                         && w.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE == lxStatusNFe
                                                                         && ((idNFSai != null && w.ID_NOTA_FISCAL_SAIDA == idNFSai)
                                                                         || idNFSai == null))
                                                                 .OrderByDescending(o => o.ID_NOTA_FISCAL_ITEM_SAIDA)
                                                                 .Select(s => new NotaRelacionada
                                                                 {
                                                                     IdBeltaro = s.ID_BELTARO,
                                                                     IdItem = s.ID_NOTA_FISCAL_ITEM_SAIDA,
                                                                     IdNF = s.ID_NOTA_FISCAL_SAIDA,
                                                                 })
                                                                 .FirstOrDefault();
                                    if (notaRelacionada != null)
                                    {
                                        // Fixes the source note for the remaining items.
                                        idNFSai = notaRelacionada.IdNF;
                                        // The relation row takes the source row's id field and
                                        // item id, and the current item's quantity.
                                        objContexto.LNF_NOTA_FISCAL_ITEM_RELACIONADA.Add(new Administrativo.BM.LNF_NOTA_FISCAL_ITEM_RELACIONADA()
                                        {
                                            ID_BELTARO = notaRelacionada.IdBeltaro,
                                            LX_DOCTO_RELACIONADO = lxDoctoRelacionado,
                                            LX_TIPO_NF_RELACAO = gerarNotaRelacionada,
                                            ID_NOTA_FISCAL_ITEM_SAIDA_RELACIONADA = notaRelacionada.IdItem,
                                            ID_NOTA_FISCAL_ITEM_SAIDA = item.ID_NOTA_FISCAL_ITEM_SAIDA,
                                            QTDE_ITEM_RELACIONADA = item.QTDE_ITEM
                                        });
                                        notaRelacionadaFoiAdicionada = true;
                                    }
                                }
                            }
                            
                            // Saved once after the loop; no save happens when nothing matched.
                            if (notaRelacionadaFoiAdicionada)
                            {
                                objContexto.SaveChanges();
                            }
                        }
                    }
                }

                Administrativo.BM.LNF_NOTA_FISCAL_XML notaXml = null;
                // The default lookup, replaced below for mirror notes.
                notaXml = this.regraNotaFiscal.GetNotasSolicitarXml(idNota, indicaSaida);
                // Mirror notes (NotaEspelho) are reloaded through GetNotaEspelho, and their number
                // is set to -1 on the XML row, its saída header and the local saída entity. Only
                // saída notes can reach this, because notaFiscalSaida is loaded only when
                // indicaSaida is set.
                if (notaFiscalSaida != null && notaFiscalSaida.LX_STATUS_NFE == Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.NotaEspelho.Value))
                {
                    notaXml = this.regraNotaFiscal.GetNotaEspelho(idNota, indicaSaida);
                    notaXml.NF_NUMERO = -1;
                    notaXml.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO = -1;
                    notaFiscalSaida.NF_NUMERO = -1;
                }

                // In memory, a mirror status is switched to SolicitarXML before generation.
                if (notaXml != null && notaXml.LX_STATUS_NFE == Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.NotaEspelho.Value))
                    notaXml.LX_STATUS_NFE = (short)Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.SolicitarXML.Value);

                // A note rejected by SEFAZ is consulted first, and its XML is regenerated only if
                // it is still ErroSEFAZ afterwards. For example, if the consult finds it
                // authorized, no new XML is made.
                if (notaXml != null && notaXml.LX_STATUS_NFE == Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.ErroSEFAZ.Value))
                {
                    notaXml = this.EnviaNotaPendenteConsulta(notaXml);
                    if (notaXml.LX_STATUS_NFE == Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.ErroSEFAZ.Value))
                        notaXml = this.GeraXmlNotaPendenteXml(notaXml);
                }
                else
                    notaXml = this.GeraXmlNotaPendenteXml(notaXml);

                // Mapped without items, taxes or a DANFE.
                return this.PreencheLnfNotaFiscalXml(notaXml, false);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Delegates to the rule; AutorizaNota and the ErroSEFAZ path above call this.
        /// </summary>
        public Administrativo.BM.LNF_NOTA_FISCAL_XML GeraXmlNotaPendenteXml(Administrativo.BM.LNF_NOTA_FISCAL_XML notaXml)
        {
            return this.regraNotaFiscal.GeraXmlNotaPendenteXml(notaXml);
        }

        /// <summary>
        /// Writes one proxy reply to the communication log as JSON, adding the current user name.
        /// </summary>
        public void GravaComunicacaoMID(Administrativo.BM.LNF_NOTA_FISCAL_XML item, Beltaro.Adm.Proxy.Entidades.MIDe.RetornoPadrao ret)
        {
            string json = "";
            try
            {
                // Only the listed fields are copied into a new object, so other reply fields such
                // as XmlCompactado stay out of the log text.
                json = Newtonsoft.Json.JsonConvert.SerializeObject(
                        new Beltaro.Adm.Proxy.Entidades.MIDe.RetornoPadrao
                        {
                            chNFe = ret.chNFe,
                            cStat = ret.cStat,
                            dhRetorno = ret.dhRetorno,
                            nProt = ret.nProt,
                            xMotivo = ret.xMotivo,
                            tpEvento = ret.tpEvento,
                            MensagemInteresse = ret.MensagemInteresse,
                            usuario = Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserName()
                        }
                    );
            }
            catch(Exception ex)
            {
                // Any failure while building the JSON, including a null ret, is logged as text
                // instead of thrown, so the calling send or consult goes on to the status update.
                json = "Não conseguiu desserializar o retorno do MID-e. " + ex.Message;
            }
            
            // Written through the rule whether or not serialization succeeded.
            this.regraNotaFiscal.GravaLogComunicacaoMID(item, json);
        }

        /// <summary>
        /// Sends one pending note for authorization. After re-checking its total against the XML,
        /// it records the next step and sends with or without an A3 certificate. It then stores the
        /// reply and, for authorized notes, reduces ST balances, writes the log and triggers
        /// integrations. It returns the instance it received.
        /// </summary>
        public Administrativo.BM.LNF_NOTA_FISCAL_XML EnviaNotaPendenteAutorizacao(Administrativo.BM.LNF_NOTA_FISCAL_XML nota)
        {
            // The Autorizado code, used below to decide whether the follow-up steps run.
            short statusNFE = Convert.ToInt16(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.Autorizado.Value);
            // The context for the re-read, the ST balance changes and the log rows.
            Administrativo.BM.BeltaroAdministrativo ctx = new Administrativo.BM.BeltaroAdministrativo();
            if (nota != null)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                Administrativo.BM.LNF_NOTA_FISCAL_XML notaXML = new Administrativo.BM.LNF_NOTA_FISCAL_XML();

                // The note is re-read by its saída or entrada id together with its header, so the
                // mismatch status is saved on an entity this context tracks.
                if (nota.LNF_NOTA_FISCAL_SAIDA != null)
                {
                    notaXML = ctx.LNF_NOTA_FISCAL_XML.Where(w => w.ID_NOTA_FISCAL_SAIDA == nota.ID_NOTA_FISCAL_SAIDA).Include("LNF_NOTA_FISCAL_SAIDA").FirstOrDefault();
                    if (notaXML != null)
                    {
                        // Fails before any status change when the passed note has no generated
                        // XML.
                        if (string.IsNullOrEmpty(nota.XML_GERADO))
                            throw new Exception("Nota não possuia XML Gerado.");

                        // In this saída branch the XML comes from the re-read row and the total
                        // from the passed note's header. The entrada branch below reads both from
                        // the passed note.
                        var xmlGerado = notaXML.XML_GERADO;
                        // Same text normalization as in the id-based overload: a comma becomes a
                        // dot, and a null total or '0' becomes '0.00'.
                        var totalXML = (nota.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF.HasValue ? nota.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF.ToString().Replace(",", ".") : "0.00");
                        totalXML = totalXML == "0" ? "0.00" : totalXML;
                        doc.LoadXml(xmlGerado);
                        var myNode2 = doc.GetElementsByTagName("ICMSTot");
                        var totalXMLOficial = "0.00";
                        foreach (System.Xml.XmlElement aNode in myNode2)
                        {
                            totalXMLOficial = aNode.GetElementsByTagName("vNF")[0].InnerText;
                        }

                        // On a mismatch, both the saved row and the passed instance get
                        // ErroSolicitarXML, and the method throws before anything is sent.
                        if (totalXML != totalXMLOficial)
                        {
                            notaXML.LX_STATUS_NFE = Convert.ToInt16(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.ErroSolicitarXML.Value);
                            notaXML.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE = Convert.ToInt16(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.ErroSolicitarXML.Value);
                            nota.LX_STATUS_NFE = notaXML.LX_STATUS_NFE;
                            nota.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE = notaXML.LX_STATUS_NFE;
                            ctx.Entry(notaXML).State = EntityState.Modified;
                            ctx.SaveChanges();
                            throw new Exception("Valor Total da NF difere do Valor Total do XML.");
                        }
                    }
                }
                else 
                {
                    if (nota.LNF_NOTA_FISCAL_ENTRADA != null)
                    {
                        notaXML = ctx.LNF_NOTA_FISCAL_XML.Where(w => w.ID_NOTA_FISCAL_ENTRADA == nota.ID_NOTA_FISCAL_ENTRADA).Include("LNF_NOTA_FISCAL_ENTRADA").FirstOrDefault();
                        if (notaXML != null)
                        {
                            if (string.IsNullOrEmpty(nota.XML_GERADO))
                                throw new Exception("Nota não possuia XML Gerado.");

                            var xmlGerado = nota.XML_GERADO;
                            var totalXML = (nota.LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF.HasValue ? nota.LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF.ToString().Replace(",", ".") : "0.00");
                            totalXML = totalXML == "0" ? "0.00" : totalXML;
                            doc.LoadXml(xmlGerado);
                            var myNode2 = doc.GetElementsByTagName("ICMSTot");
                            var totalXMLOficial = "0.00";
                            foreach (System.Xml.XmlElement aNode in myNode2)
                            {
                                totalXMLOficial = aNode.GetElementsByTagName("vNF")[0].InnerText;
                            }

                            if (totalXML != totalXMLOficial)
                            {
                                notaXML.LX_STATUS_NFE = Convert.ToInt16(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.ErroSolicitarXML.Value);
                                notaXML.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE = Convert.ToInt16(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.ErroSolicitarXML.Value);
                                nota.LX_STATUS_NFE = notaXML.LX_STATUS_NFE;
                                nota.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE = notaXML.LX_STATUS_NFE;
                                ctx.Entry(notaXML).State = EntityState.Modified;
                                ctx.SaveChanges();
                                throw new Exception("Valor Total da NF difere do Valor Total do XML.");
                            }
                        }
                    }
                }

                // Only PendenteAutorizacao notes are sent. Any other status returns the note
                // without calling the proxy.
                if (nota.LX_STATUS_NFE.ToString() == Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.PendenteAutorizacao.Value)
                {
                    // Runs before the proxy call. If the call fails, the catch below writes the
                    // error status over it.
                    this.regraNotaFiscal.UpdateStatusNotaProximoPasso(nota);

                    Beltaro.Adm.Proxy.MIDe.NFe nfe = new Beltaro.Adm.Proxy.MIDe.NFe();
                    // Despite its name, this local holds the A3 certificate flag from the saída or
                    // entrada header, and it chooses between AutorizaA3 and Autoriza.
                    bool indicaSaida = false;
                    if (nota.ID_NOTA_FISCAL_SAIDA.HasValue)
                        indicaSaida = nota.LNF_NOTA_FISCAL_SAIDA.INDICA_CERTIFICADO_A3;
                    else
                        indicaSaida = nota.LNF_NOTA_FISCAL_ENTRADA.INDICA_CERTIFICADO_A3;

                    Beltaro.Adm.Proxy.Entidades.MIDe.RetornoPadrao ret = new Beltaro.Adm.Proxy.Entidades.MIDe.RetornoPadrao();
                    try
                    {
                        if (indicaSaida)
                        {
                            // Both variants send XML_GERADO with DevolveXml set.
                            ret = nfe.AutorizaA3(new Beltaro.Adm.Proxy.Entidades.MIDe.DadosXml() { DevolveXml = true, xml = nota.XML_GERADO });
                        }
                        else
                        {
                            ret = nfe.Autoriza(new Beltaro.Adm.Proxy.Entidades.MIDe.DadosXml() { DevolveXml = true, xml = nota.XML_GERADO });
                        }
                        // The reply is logged before any status change, so the log keeps it even
                        // if the update below fails.
                        this.GravaComunicacaoMID(nota, ret);

                        // A premium-note message is stored only when both its code and its
                        // description are non-empty.
                        if (ret != null && ret.MensagemInteresse != null && !string.IsNullOrEmpty(ret.MensagemInteresse.Codigo) && !string.IsNullOrEmpty(ret.MensagemInteresse.Descricao))
                            this.regraNotaFiscal.GravaMensagemMSNotaPremiada(nota, ret.MensagemInteresse.Codigo, ret.MensagemInteresse.Descricao);

                        // Stores cStat, the motive, the compressed XML, the key, the protocol, the
                        // return time and the event type. The checks below read nota's status
                        // after this call.
                        this.regraNotaFiscal.UpdateStatusNfeNota(nota, ret.cStat, ret.xMotivo, ret.XmlCompactado, ret.chNFe, ret.nProt, ret.dhRetorno, ret.tpEvento, false);

                        // Saída notes that are now Autorizado get their ST balances reduced, an
                        // authorization log and, when configured, the devolução de compra message.
                        if (nota?.ID_NOTA_FISCAL_SAIDA != null
                            && nota?.LX_STATUS_NFE == statusNFE)
                        {
                            var lxOrigemEntrada = Convert.ToInt16(Domains.LX_ORIGEM_ENTRADA.ImpSemCalcMedio.Value);
                            var lxTipoMetodo = Convert.ToInt16(Domains.LX_TIPO_METODO.Medio.Value);
                            // Items are read through this method's context, so the balance changes
                            // can be saved together.
                            var itensNFs = ctx.LNF_NOTA_FISCAL_ITEM_SAIDA.Where(w => w.ID_NOTA_FISCAL_SAIDA == nota.ID_NOTA_FISCAL_SAIDA).ToList();

                            if (itensNFs.Any())
                            {
                                foreach (var itemNF in itensNFs)
                                {
                                    // The balance row must match the fiscal item (ID_ITEM_FISCAL,
                                    // or EX_ID_ITEM_FISCAL when that is null) and the branch, have
                                    // an origin other than ImpSemCalcMedio and use method Medio.
                                    // Only the first matching row is changed.
                                    var estoqueItemImpostoNFIQ = ctx.LNF_NOTA_FISCAL_ST_SALDO.FirstOrDefault(w => w.ID_ITEM_FISCAL == (itemNF.ID_ITEM_FISCAL == null ? itemNF.EX_ID_ITEM_FISCAL : itemNF.ID_ITEM_FISCAL)
                                                                                                                   && w.ID_FILIAL_PFJ == itemNF.LNF_NOTA_FISCAL_SAIDA.ID_FILIAL_PFJ
                                                                                                                   && w.LX_ORIGEM_ENTRADA != lxOrigemEntrada
                                                                                                                   && w.LX_TIPO_METODO == lxTipoMetodo);

                                    if (estoqueItemImpostoNFIQ != null)
                                    {
                                        // Subtracts the quantity of the item: a balance of 10 with
                                        // an item quantity of 3 becomes 7. Items without a
                                        // matching row are skipped.
                                        estoqueItemImpostoNFIQ.QTDE_SALDO -= itemNF.QTDE_ITEM;

                                        ctx.Entry(estoqueItemImpostoNFIQ).State = EntityState.Modified;
                                    }
                                }

                                // One save covers all the balance rows.
                                ctx.SaveChanges();
                            }

                            var log = new Administrativo.BM.LNF_NOTA_FISCAL_LOG();
                            log.DATA_LOG = DateTime.Now;
                            log.LOG = string.Format("Nota autorizada por: {0}{1} {2}.",
                                                         Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserName(),
                                                         !string.IsNullOrEmpty(Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserAuthenticationName()) &&
                                                         Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserAuthenticationName() != Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserName() ?
                                                         string.Concat("|", Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserAuthenticationName()) : string.Empty,
                                                         !string.IsNullOrEmpty(nota.PROTOCOLO_AUTORIZACAO) ? string.Format("Protocolo de Autorização {0}", nota.PROTOCOLO_AUTORIZACAO) : string.Empty);
                            log.ID_NOTA_FISCAL_SAIDA = nota.ID_NOTA_FISCAL_SAIDA;
                            ctx.LNF_NOTA_FISCAL_LOG.Add(log);
                            ctx.SaveChanges();

                            var listaIdOperacaoFinalidadeEnviarRelacaoDevolucaoCompraAsync = new List<int> { 2500990 };

                            if (this.UtilizaIntegracaoDome() &&
                                listaIdOperacaoFinalidadeEnviarRelacaoDevolucaoCompraAsync.Contains(nota.LNF_NOTA_FISCAL_SAIDA.ID_OPERACAO_FINALIDADE))
                                this.EnviarRelacaoDevolucaoCompra(nota.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA);
                        }
                        else if (nota?.ID_NOTA_FISCAL_ENTRADA != null
                                 && nota?.LNF_NOTA_FISCAL_ENTRADA?.INDICA_ENTRADA_VIRTUAL == false
                                 && nota?.LNF_NOTA_FISCAL_ENTRADA?.INDICA_NF_PROPRIA == true
                                 && nota?.LX_STATUS_NFE == statusNFE
                                 || (nota.ID_NOTA_FISCAL_ENTRADA != null && nota.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA == false && nota.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_RECEBIMENTO == 3))
                        {
                            // An entrada note gets its balance generated when it is own,
                            // non-virtual and authorized, or when it is not own and
                            // LX_STATUS_RECEBIMENTO is 3, whatever its authorization status,
                            // because && binds before ||.
                            this.regraNotaFiscal.regraNotaFiscalEntrada.GerarSaldoNotaFiscalEntrada(Convert.ToInt64(nota.ID_NOTA_FISCAL_ENTRADA));
                        }

                        // Entrada notes that are now Autorizado get the authorization log; this
                        // check is separate from the balance rule above.
                        if (nota?.ID_NOTA_FISCAL_ENTRADA != null
                            && nota?.LX_STATUS_NFE == statusNFE)
                        {
                            var log = new Administrativo.BM.LNF_NOTA_FISCAL_LOG();
                            log.DATA_LOG = DateTime.Now;
                            log.LOG = string.Format("Nota autorizada por: {0}{1} {2}.",
                                                         Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserName(),
                                                         !string.IsNullOrEmpty(Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserAuthenticationName()) &&
                                                         Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserAuthenticationName() != Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserName() ?
                                                         string.Concat("|", Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserAuthenticationName()) : string.Empty,
                                                         !string.IsNullOrEmpty(nota.PROTOCOLO_AUTORIZACAO) ? string.Format("Protocolo de Autorização {0}", nota.PROTOCOLO_AUTORIZACAO) : string.Empty);
                            log.ID_NOTA_FISCAL_ENTRADA = nota.ID_NOTA_FISCAL_ENTRADA;
                            ctx.LNF_NOTA_FISCAL_LOG.Add(log);
                            ctx.SaveChanges();
                        }
                    }
                    catch (System.ServiceModel.DomainServices.Server.DomainException ex)
                    {
                        // Failures are stored as status 'ERRO' with the message and are not
                        // rethrown. This also covers the balance, log and integration steps above,
                        // so their failures are recorded the same way.
                        this.regraNotaFiscal.UpdateStatusNfeNota(nota, erro, ex.Message, null, null, null, null, null, false);
                    }
                    catch (Exception ex)
                    {
                        this.regraNotaFiscal.UpdateStatusNfeNota(nota, erro, ex.Message, null, null, null, null, null, false);
                    }
                }
            }

            // Returns the same instance that was passed in.
            return nota;
        }

        /// <summary>
        /// Envia Consulta de nota para todas as notas que estão com status de Pendente Consulta.
        /// </summary>
        public void EnviaNotasPendenteConsulta()
        {
            try
            {
                // Each pending row is consulted through the id-based overload, which reloads it.
                List<Administrativo.BM.LNF_NOTA_FISCAL_XML> list = this.regraNotaFiscal.GetNotasPendenteConsulta();
                foreach (Administrativo.BM.LNF_NOTA_FISCAL_XML item in list)
                {
                    try
                    {
                        long idNota = item.ID_NOTA_FISCAL_SAIDA.HasValue ? item.ID_NOTA_FISCAL_SAIDA.Value : item.ID_NOTA_FISCAL_ENTRADA.Value;
                        bool indicaSaida = item.ID_NOTA_FISCAL_SAIDA.HasValue ? true : false;
                        this.EnviaNotaPendenteConsulta(idNota, indicaSaida, false);
                    }
                    catch (Exception ex)
                    {
                        // The first failure stops the batch.
                        throw new Exception(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Solicita a Consulta e obtem o status da mesma.
        /// </summary>
        /// <param name="idNota"></param>
        /// <param name="indicaSaida"></param>
        /// <returns></returns>
        public Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml EnviaNotaPendenteConsulta(long idNota, bool indicaSaida, bool preencheItensEImpostos)
        {
            try
            {
                // Reloads the note through the rule's pending-consult lookup, consults it and maps
                // it. A null lookup result passes through and is mapped to null.
                Administrativo.BM.LNF_NOTA_FISCAL_XML notaXml = this.regraNotaFiscal.GetNotasPendenteConsulta(idNota, indicaSaida);
                notaXml = this.EnviaNotaPendenteConsulta(notaXml);
                return this.PreencheLnfNotaFiscalXml(notaXml, preencheItensEImpostos);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Solicita a Consulta e obtem o status da mesma.
        /// </summary>
        /// <param name="idNota"></param>
        /// <param name="indicaSaida"></param>
        /// <returns></returns>
        public Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml EnviaNotaPendenteConsultaA3(long idNota, bool indicaSaida, bool preencheItensEImpostos)
        {
            try
            {
                // Same as the non-A3 overload, but the consult request is XML built for an A3
                // certificate.
                Administrativo.BM.LNF_NOTA_FISCAL_XML notaXml = this.regraNotaFiscal.GetNotasPendenteConsulta(idNota, indicaSaida);
                notaXml = this.EnviaNotaPendenteConsultaA3(notaXml);
                return this.PreencheLnfNotaFiscalXml(notaXml, preencheItensEImpostos);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Forces a fresh consult whatever the stored status. The note is set to ErroSEFAZ in
        /// memory, on both the XML row and its header, which is one of the statuses the consult
        /// accepts.
        /// </summary>
        public Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml AtualizaNFeConformeMIDe(long idNota, bool indicaSaida, bool preencheItensEImpostos, bool? atualizadoMid = false)
        {
            try
            {
                Administrativo.BM.LNF_NOTA_FISCAL_XML notaXml = this.regraNotaFiscal.GetLNF_NOTA_FISCAL_XML(idNota, indicaSaida);
                if (notaXml != null)
                {
                    notaXml.LX_STATUS_NFE = (short)Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.ErroSEFAZ.Value);
                    if (notaXml.LNF_NOTA_FISCAL_SAIDA != null)
                        notaXml.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE = notaXml.LX_STATUS_NFE;
                    else
                        notaXml.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE = notaXml.LX_STATUS_NFE;

                    // atualizadoMid is passed through to the rule's status update.
                    notaXml = this.EnviaNotaPendenteConsulta(notaXml, atualizadoMid);

                    return this.PreencheLnfNotaFiscalXml(notaXml, preencheItensEImpostos);
                }
                else
                    throw new Exception("Nota não encontrada.");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A status lookup through the light query. It is mapped with emiteDanfe true, so a DANFE
        /// is attached whenever distribution XML exists.
        /// </summary>
        public Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml ConsultaSituacaoNota(long idNota, bool indicaSaida, bool preencheItensEImpostos)
        {
            try
            {
                Administrativo.BM.LNF_NOTA_FISCAL_XML notaXml = this.regraNotaFiscal.GetLNF_NOTA_FISCAL_XMLLight(idNota, indicaSaida);
                if (notaXml != null)
                {
                    return this.PreencheLnfNotaFiscalXml(notaXml, preencheItensEImpostos, true);
                }
                throw new Exception("Não foi encontrada a nota com o IdNota: " + idNota);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml ConsultaNotaByIdAtendimento(string idAtendimento, bool indicaSaida)
        {
            try
            {
                Administrativo.BM.LNF_NOTA_FISCAL_XML notaXml = null;
                long idAtendimentoLong;
                // long.TryParse runs first, so a numeric string is never read as a GUID. '12345'
                // uses the numeric lookup, a GUID string uses the UId lookup, and 'abc' throws.
                if (!long.TryParse(idAtendimento, out idAtendimentoLong))
                {
                    Guid uIdAtendimento;
                    if (!Guid.TryParse(idAtendimento, out uIdAtendimento))
                        throw new Exception("Não conseguiu efetuar a conversão do Id do Atendimento.");
                    notaXml = this.regraNotaFiscal.GetLNF_NOTA_FISCAL_XML_By_UIdAtendimento(uIdAtendimento, indicaSaida);
                }
                else
                {
                    notaXml = this.regraNotaFiscal.GetLNF_NOTA_FISCAL_XML_By_IdAtendimento(idAtendimentoLong, indicaSaida);
                }

                // When no note is found, the result object carries IdNotaFiscalXml -1 and an error
                // message instead of an exception being thrown.
                if (notaXml != null)
                    return PreencheLnfNotaFiscalXml(notaXml, false);
                else
                    return new Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml() { IdNotaFiscalXml = -1, Erro = "Não foi encontrada uma Nota para o atendimento." };
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Solicita a Consulta e obtem o status da mesma.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public Administrativo.BM.LNF_NOTA_FISCAL_XML EnviaNotaPendenteConsulta(Administrativo.BM.LNF_NOTA_FISCAL_XML item, bool? atualizadoMid = false)
        {
            // Consults the service only for notes in PendenteConsulta, Autorizando or ErroSEFAZ.
            // Any other status, or null, is returned untouched.
            if (item != null)
            {
                if (item.LX_STATUS_NFE.ToString() == Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.PendenteConsulta.Value ||
                    item.LX_STATUS_NFE.ToString() == Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.Autorizando.Value ||
                    item.LX_STATUS_NFE.ToString() == Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.ErroSEFAZ.Value)
                {
                    // Notes already Autorizando skip the next-step update; the other two statuses
                    // are advanced first.
                    if (item.LX_STATUS_NFE != Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.Autorizando.Value))
                        this.regraNotaFiscal.UpdateStatusNotaProximoPasso(item, atualizadoMid);

                    Beltaro.Adm.Proxy.MIDe.NFe nfe = new Beltaro.Adm.Proxy.MIDe.NFe();
                    try
                    {
                        // The emitter CNPJ comes from the emit block of XML_GERADO. When that is
                        // empty, the entrada header's CNPJ_EMISSOR is used, or else the saída
                        // emitter's CNPJ_CPF.
                        string emit = Beltaro.Business.Common.Xml.GetConteudoTag(item.XML_GERADO, "emit");
                        string cnpj = Beltaro.Business.Common.Xml.GetConteudoTag(emit, "CNPJ");
                        if (string.IsNullOrEmpty(cnpj))
                        {                            
                            if(item.LNF_NOTA_FISCAL_ENTRADA != null && !string.IsNullOrEmpty(item.LNF_NOTA_FISCAL_ENTRADA.CNPJ_EMISSOR))
                                cnpj = item.LNF_NOTA_FISCAL_ENTRADA.CNPJ_EMISSOR;
                            else if (item.LNF_NOTA_FISCAL_SAIDA != null && item.LNF_NOTA_FISCAL_SAIDA.EMISSOR != null && !string.IsNullOrEmpty(item.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF))
                                cnpj = item.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF;
                        }

                        Beltaro.Adm.Proxy.Entidades.MIDe.RetornoPadrao ret = new Beltaro.Adm.Proxy.Entidades.MIDe.RetornoPadrao();
                        // The consult is keyed by number, series and CNPJ. NF_SERIE must convert
                        // to a 16-bit integer; otherwise the call fails into the catch below.
                        ret = nfe.Consulta(new Beltaro.Adm.Proxy.Entidades.MIDe.DadosConsulta()
                        {
                            nNF = Convert.ToInt64(item.NF_NUMERO),
                            serie = (int)Convert.ToInt16(item.NF_SERIE),
                            CNPJ = cnpj,
                            DevolveXml = true
                        });

                        this.GravaComunicacaoMID(item, ret);

                        // atualizadoMid is forwarded here, while the error paths below pass false.
                        this.regraNotaFiscal.UpdateStatusNfeNota(item, ret.cStat, ret.xMotivo, ret.XmlCompactado, ret.chNFe, ret.nProt, ret.dhRetorno, ret.tpEvento, atualizadoMid);

                        // The same optional manual-attendance procedure as in
                        // PreencheLnfNotaFiscalXml, run only when HABILITA_GERACAO_NOTA_MANUAL is
                        // on.
                        var usaInsercaoManualAtendimentoPorNota = false;
                        try
                        {
                            usaInsercaoManualAtendimentoPorNota = Beltaro.Business.Tools.BeltaroParameters.GetParameter<bool>("HABILITA_GERACAO_NOTA_MANUAL");
                        }
                        catch
                        {
                            usaInsercaoManualAtendimentoPorNota = false;
                        }

                        if (usaInsercaoManualAtendimentoPorNota)
                        {
                            int idBeltaro;
                            var idNotaTipada = item.ID_NOTA_FISCAL_SAIDA ?? item.ID_NOTA_FISCAL_ENTRADA ?? 0;
                            // Reloads the note so the procedure sees the status just stored. item
                            // now refers to the reloaded instance, which is what the method
                            // returns, and a null reload makes the method return null.
                            item = regraNotaFiscal.GetLNF_NOTA_FISCAL_XML(idNotaTipada, item.ID_NOTA_FISCAL_SAIDA != null);
                            if (item != null)
                            {
                                idBeltaro = item.ID_BELTARO;
                                var idFilial = item?.LNF_NOTA_FISCAL_ENTRADA?.ID_FILIAL_PFJ ?? item?.LNF_NOTA_FISCAL_SAIDA?.ID_FILIAL_PFJ;
                                DateTime? dataEmissao = item?.LNF_NOTA_FISCAL_ENTRADA?.DATA_EMISSAO ?? item?.LNF_NOTA_FISCAL_SAIDA?.DATA_EMISSAO;
                                Administrativo.BM.BeltaroAdministrativo sContext = new Administrativo.BM.BeltaroAdministrativo();
                                // Autorizado passes five arguments and Cancelado adds a sixth
                                // argument, 1; no other status calls the procedure.
                                if (item?.LX_STATUS_NFE == Convert.ToInt16(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.Autorizado.Value))
                                {
                                    sContext.Database.ExecuteSqlCommand("EXEC [LX_FIN].[FIN_GERA_ATENDIMENTO_NOTA_MANUAL] {0}, {1}, {2}, {3}, {4}",
                                        idBeltaro,
                                        idFilial,
                                        item.NF_NUMERO,
                                        item.NF_SERIE,
                                        dataEmissao);
                                }
                                else if (item?.LX_STATUS_NFE == Convert.ToInt16(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.Cancelado.Value))
                                {
                                    sContext.Database.ExecuteSqlCommand("EXEC [LX_FIN].[FIN_GERA_ATENDIMENTO_NOTA_MANUAL] {0}, {1}, {2}, {3}, {4}, {5}",
                                        idBeltaro,
                                        idFilial,
                                        item.NF_NUMERO,
                                        item.NF_SERIE,
                                        dataEmissao,
                                        1);
                                }
                            }
                        }
                    }
                    catch (System.ServiceModel.DomainServices.Server.DomainException ex)
                    {
                        // Failures, including a failing procedure call, are stored as status
                        // 'ERRO' with atualizadoMid false and are not rethrown.
                        this.regraNotaFiscal.UpdateStatusNfeNota(item, erro, ex.Message, null, null, null, null, null, false);
                    }
                    catch (Exception ex)
                    {
                        this.regraNotaFiscal.UpdateStatusNfeNota(item, erro, ex.Message, null, null, null, null, null, false);
                    }
                }
            }

            return item;
        }

        /// <summary>
        /// Solicita a Consulta e obtem o status da mesma.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public Administrativo.BM.LNF_NOTA_FISCAL_XML EnviaNotaPendenteConsultaA3(Administrativo.BM.LNF_NOTA_FISCAL_XML item)
        {
            // Same flow as EnviaNotaPendenteConsulta, but the request is XML built by
            // AssinaturaNotaCertificadoA3 from the note and its CNPJ. There is no CNPJ fallback
            // and no manual-attendance procedure.
            AssinaturaNotaCertificadoA3 assinaturaNotaCertificadoA3 = new AssinaturaNotaCertificadoA3();
            if (item != null)
            {
                if (item.LX_STATUS_NFE.ToString() == Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.PendenteConsulta.Value ||
                    item.LX_STATUS_NFE.ToString() == Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.Autorizando.Value ||
                    item.LX_STATUS_NFE.ToString() == Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.ErroSEFAZ.Value)
                {
                    if (item.LX_STATUS_NFE != Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.Autorizando.Value))
                        this.regraNotaFiscal.UpdateStatusNotaProximoPasso(item);

                    Beltaro.Adm.Proxy.MIDe.NFe nfe = new Beltaro.Adm.Proxy.MIDe.NFe();
                    try
                    {
                        string emit = Beltaro.Business.Common.Xml.GetConteudoTag(item.XML_GERADO, "emit");
                        string cnpj = Beltaro.Business.Common.Xml.GetConteudoTag(emit, "CNPJ");
                        string xml = assinaturaNotaCertificadoA3.GeraXMLConsulta(item, cnpj);
                        Beltaro.Adm.Proxy.Entidades.MIDe.RetornoPadrao ret = new Beltaro.Adm.Proxy.Entidades.MIDe.RetornoPadrao();
                        ret = nfe.Consulta(new Beltaro.Adm.Proxy.Entidades.MIDe.DadosXml()
                        {
                            xml = xml
                        });
                        this.GravaComunicacaoMID(item, ret);

                        // Unlike the non-A3 consult, this path also stores the premium-note
                        // message.
                        if (ret != null && ret.MensagemInteresse != null && !string.IsNullOrEmpty(ret.MensagemInteresse.Codigo) && !string.IsNullOrEmpty(ret.MensagemInteresse.Descricao))
                            this.regraNotaFiscal.GravaMensagemMSNotaPremiada(item, ret.MensagemInteresse.Codigo, ret.MensagemInteresse.Descricao);

                        this.regraNotaFiscal.UpdateStatusNfeNota(item, ret.cStat, ret.xMotivo, ret.XmlCompactado, ret.chNFe, ret.nProt, ret.dhRetorno, ret.tpEvento, false);
                    }
                    catch (System.ServiceModel.DomainServices.Server.DomainException ex)
                    {
                        this.regraNotaFiscal.UpdateStatusNfeNota(item, erro, ex.Message, null, null, null, null, null, false);
                    }
                    catch (Exception ex)
                    {
                        this.regraNotaFiscal.UpdateStatusNfeNota(item, erro, ex.Message, null, null, null, null, null, false);
                    }
                }
            }

            return item;
        }

        /// <summary>
        /// Delegates to the rule. CancelaNota ignores a MissingMethodException from it and rethrows
        /// any other failure.
        /// </summary>
        private bool VerificaPodeCancelarFinanceiro(long idNota, bool indicaSaida)
        {
            return this.regraNotaFiscal.VerificaPodeCancelarFinanceiro(idNota, indicaSaida);
        }

        /// <summary>
        /// Throws a DomainException when the note was authorized longer ago than the cancellation
        /// window set for its branch's state and country. Example: with a 24-hour window, a note
        /// authorized 30 hours ago fails because 30 &gt; 24, and one at exactly 24 hours passes.
        /// </summary>
        private void VerificaHorasCancelamento(Administrativo.BM.LNF_NOTA_FISCAL_XML nota)
        {
            DateTime dataHoje = DateTime.Now;
            // A missing authorization time counts as now, so the difference is zero and the check
            // passes.
            DateTime dataAutorizacaoNFE = nota.DATA_HORA_AUTORIZACAO_NFE == null ? dataHoje : nota.DATA_HORA_AUTORIZACAO_NFE.GetValueOrDefault();
            Int16 idUf = 0;
            Int16 idPais = 0;

            if (nota.LNF_NOTA_FISCAL_ENTRADA != null)
            {
                // State and country come from the branch PFJ of the entrada or saída header. Nulls
                // become 0, so a limit then applies only through a LNF_CONTROLE_PRAZO_NFE row
                // keyed with 0.
                idUf = nota.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.ID_UF == null ? (short)0 : nota.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.ID_UF.GetValueOrDefault();
                idPais = nota.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.ID_PAIS == null ? (short)0 : nota.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.ID_PAIS.GetValueOrDefault();
            }
            else
            {
                idUf = nota.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.ID_UF == null ? (short)0 : nota.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.ID_UF.GetValueOrDefault();
                idPais = nota.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.ID_PAIS == null ? (short)0 : nota.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.ID_PAIS.GetValueOrDefault();
            }

            Administrativo.BM.BeltaroAdministrativo ctx = new Administrativo.BM.BeltaroAdministrativo();
            Administrativo.BM.LNF_CONTROLE_PRAZO_NFE controlePrazoNFE = new Administrativo.BM.LNF_CONTROLE_PRAZO_NFE();
            controlePrazoNFE = ctx.LNF_CONTROLE_PRAZO_NFE.Where(f => f.ID_UF == idUf && f.ID_PAIS == idPais).FirstOrDefault();
            // Without a row for that state and country there is no time limit.
            if (controlePrazoNFE != null)
            {
                double horas = controlePrazoNFE.CANCELAMENTO_HORAS;
                // Elapsed hours as a fraction; for example, 90 minutes gives 1.5.
                double diferencaHoras = (dataHoje - dataAutorizacaoNFE).TotalHours;
                if (diferencaHoras > horas)
                {
                    ctx = null;
                    controlePrazoNFE = null;
                    throw new System.ServiceModel.DomainServices.Server.DomainException("O Cancelamento não poderá ser efetuado porque ultrapassou o prazo de " + horas + " hs cadastrado.");
                }
            }

            ctx = null;
            controlePrazoNFE = null;
        }

        private bool VerificaEstoqueNegativo(Administrativo.BM.LNF_NOTA_FISCAL_XML nota)
        {
            if (nota != null)
            {
            }

            return false;
        }

        /// <summary>
        /// Cancels every attendance linked to the note, using the default monitor justification
        /// when none is given. It returns the error text, or an empty string.
        /// </summary>
        private string CancelaAtendimentoAtivoPorNota(Administrativo.BM.LNF_NOTA_FISCAL_XML nota, string justitiva = "")
        {
            if (nota != null)
            {
                // The attendance list comes from the repository, so the parameterless constructor
                // is needed.
                List<long> atendimentos = this.ObterAtendimentosPorNota(nota);
                if (atendimentos != null 
                    && atendimentos.Count() > 0
                    && nota != null)
                    return this.CancelaDocFiscalAtendimento(nota, atendimentos, string.IsNullOrEmpty(justitiva) ? this._justifivaCancelamentoAtendimento : justitiva);
            }

            return string.Empty;
        }

        /// <summary>
        /// Lists the attendance ids by saída id when the note has a saída header, otherwise by
        /// entrada id. A note with neither header throws.
        /// </summary>
        private List<long> ObterAtendimentosPorNota(Administrativo.BM.LNF_NOTA_FISCAL_XML notaXml)
        {
            List<long> atendimentos = new List<long>();
            if (notaXml.LNF_NOTA_FISCAL_SAIDA != null)
                atendimentos = this.repositorioNotaFiscal.GetAtendimentosDaNotaFiscalXml(notaXml.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA, true);
            else
                atendimentos = this.repositorioNotaFiscal.GetAtendimentosDaNotaFiscalXml(notaXml.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA, false);

            return atendimentos;
        }

        /// <summary>
        /// Saves the repository's context and rewraps any failure as a DomainException with the
        /// message appended.
        /// </summary>
        private void SalvarAlteracao()
        {
            try
            {
                this.repositorioNotaFiscal.SaveChanges();
            }
            catch (Exception e)
            {
                throw new System.ServiceModel.DomainServices.Server.DomainException("Ñão foi possível salvar alterações na nota: " + e.Message);
            }
        }

        /// <summary>
        /// Returns the items of the entrada note only when that note has LX_ORIGEM_NF 5 and
        /// operation id 1500999. Otherwise the list is empty, and the result is null when there is
        /// no entrada id.
        /// </summary>
        private List<Administrativo.BM.LNF_NOTA_FISCAL_ITEM_ENTRADA> ObterItensNotaFiscalEntradaDevolucao(Administrativo.BM.LNF_NOTA_FISCAL_XML notaXML)
        {
            if (notaXML != null
                && notaXML.ID_NOTA_FISCAL_ENTRADA.HasValue)
            {
                var sContext = new Administrativo.BM.BeltaroAdministrativo();

                var notaEntradaDevolucao = sContext.LNF_NOTA_FISCAL_ENTRADA
                                                   .Where(x => x.ID_NOTA_FISCAL_ENTRADA == notaXML.ID_NOTA_FISCAL_ENTRADA
                                                        && x.LX_ORIGEM_NF == 5
                                                        && x.ID_OPERACAO_FINALIDADE == 1500999)
                                                   .Join(sContext.LNF_NOTA_FISCAL_ITEM_ENTRADA,
                                                         n => n.ID_NOTA_FISCAL_ENTRADA,
                                                         i => i.ID_NOTA_FISCAL_ENTRADA,
                                                         (n, i) => i)
                                                   .ToList();

                return notaEntradaDevolucao;
            }

            return null;
        }

        /// <summary>
        /// Same query as for the entrada note, over the saída note and its items.
        /// </summary>
        private List<Administrativo.BM.LNF_NOTA_FISCAL_ITEM_SAIDA> ObterItensNotaFiscalSaidaDevolucao(Administrativo.BM.LNF_NOTA_FISCAL_XML notaXML)
        {
            if (notaXML != null
                && notaXML.ID_NOTA_FISCAL_SAIDA.HasValue)
            {
                var sContext = new Administrativo.BM.BeltaroAdministrativo();

                var notaSaidaDevolucao = sContext.LNF_NOTA_FISCAL_SAIDA
                                                   .Where(x => x.ID_NOTA_FISCAL_SAIDA == notaXML.ID_NOTA_FISCAL_SAIDA
                                                        && x.LX_ORIGEM_NF == 5
                                                        && x.ID_OPERACAO_FINALIDADE == 1500999)
                                                   .Join(sContext.LNF_NOTA_FISCAL_ITEM_SAIDA,
                                                         n => n.ID_NOTA_FISCAL_SAIDA,
                                                         i => i.ID_NOTA_FISCAL_SAIDA,
                                                         (n, i) => i)
                                                   .ToList();

                return notaSaidaDevolucao;
            }

            return null;
        }

        /// <summary>
        /// Marks one attendance as cancelled, stamped with the current time, in its own operational
        /// context. It returns that attendance, or null when the id is 0 or below or no attendance
        /// is found.
        /// </summary>
        private Operacional.BM.LJV_ATENDIMENTO CancelaAtendimento(long id)
        {
            if (id > 0)
            {
                var ctx = new Operacional.BM.BeltaroOperacional();

                Operacional.BM.LJV_ATENDIMENTO tbAtendimento = ctx.LJV_ATENDIMENTO.Where(x => x.ID_ATENDIMENTO == id).FirstOrDefault();
                if (tbAtendimento != null)
                {
                    tbAtendimento.ATENDIMENTO_CANCELADO = true;
                    tbAtendimento.DATA_HORA_CANCELAMENTO = DateTime.Now;
                    ctx.SaveChanges();

                    return tbAtendimento;
                }
            }
            return null;
        }

        /// <summary>
        /// Cancels each attendance separately. A failure sets INDICA_ATENDIMENTO_NAO_ATUALIZADO on
        /// the in-memory note and the loop continues. The returned text belongs to the last failure
        /// whose message lacks 'Atendimento não encontrado'; for two such failures, the second
        /// one's text is returned.
        /// </summary>
        private string CancelaDocFiscalAtendimento(Administrativo.BM.LNF_NOTA_FISCAL_XML notaXml, List<long> atendimentos, string xMotivo)
        {
            string msg = string.Empty;

            if (notaXml != null &&
                atendimentos != null &&
                atendimentos.Count() > 0)
            {
                Operacional.BM.BeltaroOperacional opBm = new Operacional.BM.BeltaroOperacional();

                foreach (long ctrl in atendimentos)
                {
                    try
                    {
                        CancelaAtendimento(ctrl);
                    }
                    catch (Exception e)
                    {
                        notaXml.INDICA_ATENDIMENTO_NAO_ATUALIZADO = true;
                        string erroText = "Falha na atualização da NF no Atendimento pelo monitor de emissão de notas: " + e.Message;
                        if (!e.Message.Contains("Atendimento não encontrado"))
                            msg = erroText;
                    }
                }
            }

            return msg;
        }

        /// <summary>
        /// Cancela Nota.
        /// </summary>
        /// <param name="idNota"></param>
        /// <param name="indicaSaida"></param>
        /// <param name="justificativa"></param>
        /// <returns></returns>
        public Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml CancelaNota(long idNota, bool indicaSaida, string justificativa, bool origemPDV, bool preencheItensEImpostos, bool? indicaA3 = false, string xmlCancelamento = null)
        {
            // Starts as an empty entity and becomes null only when a lookup returns null. That
            // decides whether the catch reports errors on a blank result or on this entity.
            var notaXML = new Administrativo.BM.LNF_NOTA_FISCAL_XML();
            bool notaCancelada = false;
            string msgCancelaAtendimento = string.Empty;

            bool cancelaAtendimento = false;

            try
            {
                try
                {
                    // Reads CANCELA_ATENDIMENTO_VENDA_NFE; a missing or unreadable parameter
                    // counts as off.
                    cancelaAtendimento = Beltaro.Business.Tools.BeltaroParameters.GetParameter<bool>("CANCELA_ATENDIMENTO_VENDA_NFE");
                }
                catch
                {
                    cancelaAtendimento = false;
                }


                // A blank justification goes to the catch, which maps the still-empty entity with
                // this message in ERRO.
                if (justificativa.IsNullOrEmpty())
                    throw new Exception("Justificativa não foi informada.");

                // Only an authorized note goes on to cancellation; null leads into the refusal
                // path below.
                notaXML = this.regraNotaFiscal.GetNotasAutorizada(idNota, indicaSaida);

                // Runs before the null check; with a null note it returns without checking
                // anything.
                this.ValidaExistenciaDeAtendimentoMedianteParametro(notaXML, cancelaAtendimento);

                if (notaXML == null)
                {
                    notaXML = this.regraNotaFiscal.GetLNF_NOTA_FISCAL_XML(idNota, indicaSaida);
                    if (notaXML == null)
                    {
                        throw new Exception("Nota não encontrada!");
                    }
                    else
                    {
                        // For a PDV request, a note that is neither voided nor cancelled is
                        // flagged through AtualizaIndicaCancelaInutiliza(true) before the refusal
                        // is returned.
                        if (origemPDV &&
                            notaXML.LX_STATUS_NFE != Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.Inutilizado.Value) &&
                            notaXML.LX_STATUS_NFE != Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.Cancelado.Value))
                            this.regraNotaFiscal.AtualizaIndicaCancelaInutiliza(notaXML, true);
                    }

                    // Not an exception: the refusal is returned in ERRO on the mapped note.
                    notaXML.ERRO = "Nota fiscal com status diferente de autorizada, não será possível efetuar o cancelamento.";

                    return this.PreencheLnfNotaFiscalXml(notaXML, preencheItensEImpostos);
                }

                // The time window is checked before the other validations. Its DomainException
                // ends up in the catch as ERRO.
                this.VerificaHorasCancelamento(notaXML);

                //validações para nota de devolução
                if ((notaXML?.LNF_NOTA_FISCAL_ENTRADA) != null)
                {
                    // A note with operation id 1500999 but no origin is refused, because its
                    // pending items cannot be checked.
                    if (notaXML?.LNF_NOTA_FISCAL_ENTRADA?.LX_ORIGEM_NF == null
                        && notaXML?.LNF_NOTA_FISCAL_ENTRADA?.ID_OPERACAO_FINALIDADE != null
                        && notaXML.LNF_NOTA_FISCAL_ENTRADA.ID_OPERACAO_FINALIDADE == 1500999)
                        throw new Exception("O Cancelamento desta nota de devolução não poderá ser efetuado, não foi possível determinar a origem da nota, impossibilitando a validação de pendências.");
                }
                else
                {
                    if (notaXML?.LNF_NOTA_FISCAL_SAIDA?.LX_ORIGEM_NF == null
                        && notaXML?.LNF_NOTA_FISCAL_SAIDA?.ID_OPERACAO_FINALIDADE != null
                        && notaXML.LNF_NOTA_FISCAL_SAIDA.ID_OPERACAO_FINALIDADE == 1500999)
                        throw new Exception("O Cancelamento desta nota de devolução não poderá ser efetuado, não foi possível determinar a origem da nota, impossibilitando a validação de pendências.");
                }

                // notaCancelada is set for PDV-generated notes with operation id 1500999. Despite
                // its name, it marks a note that needs the inventory checks and the attendance
                // cancellation below.
                if ((notaXML?.LNF_NOTA_FISCAL_ENTRADA) != null)
                {
                    if (notaXML?.LNF_NOTA_FISCAL_ENTRADA?.LX_ORIGEM_NF != null
                        && notaXML.LNF_NOTA_FISCAL_ENTRADA.LX_ORIGEM_NF == Convert.ToInt16(Beltaro.Adm.NF.BV.Domains.LX_ORIGEM_NF.GeradoViaPDV.Value)
                        && notaXML.LNF_NOTA_FISCAL_ENTRADA.ID_OPERACAO_FINALIDADE == 1500999)
                        notaCancelada = true;
                }
                else if ((notaXML?.LNF_NOTA_FISCAL_SAIDA) != null)
                {
                    if (notaXML?.LNF_NOTA_FISCAL_SAIDA?.LX_ORIGEM_NF != null
                        && notaXML.LNF_NOTA_FISCAL_SAIDA.LX_ORIGEM_NF == Convert.ToInt16(Beltaro.Adm.NF.BV.Domains.LX_ORIGEM_NF.GeradoViaPDV.Value)
                        && notaXML.LNF_NOTA_FISCAL_SAIDA.ID_OPERACAO_FINALIDADE == 1500999)
                        notaCancelada = true;
                }

                if (notaCancelada)
                {
                    // An inventory impediment or negative stock blocks the cancellation before
                    // anything is sent.
                    if (this.VerificaImpedimentoInvetario(notaXML))
                        throw new Exception("O Cancelamento não poderá ser efetuado, existe inventário para os itens da nota, a nota não será enviada para SEFAZ");

                    if (this.VerificaEstoqueNegativo(notaXML))
                        throw new Exception("O Cancelamento não poderá ser efetuado, existe itens com estoque negativo, a nota não será enviada para SEFAZ");
                }

                // A MissingMethodException from the financial check is ignored; any other failure
                // aborts with its message.
                try { this.VerificaPodeCancelarFinanceiro(idNota, indicaSaida); } catch (MissingMethodException) { }
                catch (Exception ex) { throw new Exception(ex.Message); }

                // Sends the cancellation, then consults once if the reply leaves the note in
                // PendenteConsulta.
                notaXML = this.CancelaNota(notaXML, justificativa, indicaA3, xmlCancelamento);
                if (notaXML.LX_STATUS_NFE.ToString() == Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.PendenteConsulta.Value)
                    notaXML = this.EnviaNotaPendenteConsulta(notaXML);

                // Cancelled notes that did not come from the PDV go through EnviaNotaEnsemble,
                // which records a failure in ERRO instead of throwing.
                if (notaXML.LX_STATUS_NFE == Convert.ToSingle(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.Cancelado.Value) &&
                    (!origemPDV))
                    notaXML = this.EnviaNotaEnsemble(notaXML);

                // Cancelled PDV notes with operation id 1500999 have their active attendances
                // cancelled. Any error text is replaced with a fixed message for the log.
                if (notaCancelada &&
                     notaXML != null &&
                     notaXML.LX_STATUS_NFE == Convert.ToSingle(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.Cancelado.Value))
                {
                    msgCancelaAtendimento = this.CancelaAtendimentoAtivoPorNota(notaXML, justificativa);
                    if (!string.IsNullOrEmpty(msgCancelaAtendimento))
                    {
                        msgCancelaAtendimento = "O atendimento não foi cancelado por não ter sido localizado ou por erro!";

                    }
                }

                // A cancellation protocol triggers the parameter-driven attendance cancellation. A
                // failure there sets the same fixed message.
                if (notaXML.PROTOCOLO_CANCELAMENTO != null)
                {
                    string msg = cancelaAtendimentoNota(notaXML, justificativa, cancelaAtendimento);
                    if (!string.IsNullOrEmpty(msg))
                    {
                        msgCancelaAtendimento = "O atendimento não foi cancelado por não ter sido localizado ou por erro!";
                    }
                }

                // Once the note is Cancelado, a log row is written with the user, the protocol,
                // the optional cancellation XML, any ERRO text and the attendance message.
                if ((notaXML != null) && (notaXML.LX_STATUS_NFE == Convert.ToSingle(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.Cancelado.Value)))
                {
                    var sContext = new Administrativo.BM.BeltaroAdministrativo();
                    var notaFiscalLog = new Administrativo.BM.LNF_NOTA_FISCAL_LOG()
                    {
                        DATA_LOG = DateTime.Now,
                        LOG = string.Format("Nota cancelada por: {0}{1} {2}{3}{4}, {5}",
                                Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserName(),
                                !string.IsNullOrEmpty(Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserAuthenticationName()) &&
                                Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserAuthenticationName() != Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserName() ?
                                    string.Concat("|", Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserAuthenticationName()) : string.Empty,
                                !string.IsNullOrEmpty(notaXML.PROTOCOLO_CANCELAMENTO) ? string.Format("Protocolo Cancelamento {0}", notaXML.PROTOCOLO_CANCELAMENTO) : string.Empty,
                                !string.IsNullOrEmpty(xmlCancelamento) ? string.Concat(", xml: ", xmlCancelamento) : string.Empty,
                                !string.IsNullOrEmpty(notaXML.ERRO) ? string.Concat(", atendimento: ", notaXML.ERRO) : string.Empty,
                                msgCancelaAtendimento),
                        ID_NOTA_FISCAL_SAIDA = indicaSaida == true ? idNota : (long?)null,
                        ID_NOTA_FISCAL_ENTRADA = indicaSaida == false ? idNota : (long?)null
                    };
                    sContext.LNF_NOTA_FISCAL_LOG.Add(notaFiscalLog);

                    sContext.SaveChanges();

                    var usaInsercaoManualAtendimentoPorNota = false;
                    try
                    {
                        usaInsercaoManualAtendimentoPorNota = Beltaro.Business.Tools.BeltaroParameters.GetParameter<bool>("HABILITA_GERACAO_NOTA_MANUAL");
                    }
                    catch
                    {
                        usaInsercaoManualAtendimentoPorNota = false;
                    }

                    if (usaInsercaoManualAtendimentoPorNota)
                    {
                        // Here the procedure's first argument is the current user's
                        // GetCurrentIdGpecon value, or 0 when there is none, and the sixth
                        // argument is 1.
                        var logonOperadorId = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon();
                        int? operadorId = logonOperadorId.HasValue ? logonOperadorId.GetValueOrDefault() : 0;
                        var idFilial = notaXML.LNF_NOTA_FISCAL_ENTRADA?.ID_FILIAL_PFJ ?? notaXML.LNF_NOTA_FISCAL_SAIDA?.ID_FILIAL_PFJ;
                        DateTime? dataEmissao = notaXML.LNF_NOTA_FISCAL_ENTRADA?.DATA_EMISSAO ?? notaXML.LNF_NOTA_FISCAL_SAIDA?.DATA_EMISSAO;
                        sContext.Database.ExecuteSqlCommand("EXEC [LX_FIN].[FIN_GERA_ATENDIMENTO_NOTA_MANUAL] {0}, {1}, {2}, {3}, {4}, {5}",
                                operadorId,
                                idFilial,
                                notaXML.NF_NUMERO,
                                notaXML.NF_SERIE,
                                dataEmissao,
                                1);
                    }

                    // The same symbolic-entry status update as after authorization.
                    if (notaXML?.ID_NOTA_FISCAL_SAIDA != null)
                    {
                        var statusSimbolico = this.NotaFiscalVinculoUseCase.ObterStatusComIdNfEntradaParaAcertoStatusTrocaEntreLojas((notaXML?.ID_NOTA_FISCAL_SAIDA).Value);

                        if (statusSimbolico.Item2 > 0)
                        {
                            var notaEntradaModel = new Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA()
                            {
                                ID_NOTA_FISCAL_ENTRADA = statusSimbolico.Item2,
                                LX_STATUS_GERACAO_NOTA_SIMBOLICA = (short)statusSimbolico.Item1
                            };

                            var reponse = this.NotaFiscalEntradaUseCase.AtualizaStatusGeracaoSimbolica(notaEntradaModel);
                        }
                    }
                }

                return this.PreencheLnfNotaFiscalXml(notaXML, preencheItensEImpostos);
            }
            catch (Exception ex)
            {
                // Errors are returned, not thrown. With a null note a blank result carries Erro;
                // otherwise ERRO is set on the note and the note is mapped.
                if (notaXML == null)
                {
                    var notaFiscalError = new Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml();
                    notaFiscalError.Erro = ex.Message;
                    return notaFiscalError;
                }
                else
                {
                    notaXML.ERRO = ex.Message;
                    return this.PreencheLnfNotaFiscalXml(notaXML, preencheItensEImpostos);
                }
            }
        }

        /// <summary>
        /// Validar a existencia de atendimento para notas que geraram atendimento UX
        /// </summary>
        /// <param name="notaXML"></param>
        /// <param name="cancelaAtendimento"></param>
        private void ValidaExistenciaDeAtendimentoMedianteParametro(Administrativo.BM.LNF_NOTA_FISCAL_XML notaxml, bool cancelaAtendimento)
        {
            // With a null note the check is skipped.
            if (notaxml == null)
                return;

            // The attendance check runs only when cancelaAtendimento is on and either the entry
            // or the exit note has LX_ORIGEM_NF 5.
            if (((notaxml.LNF_NOTA_FISCAL_ENTRADA != null &&
                 notaxml.LNF_NOTA_FISCAL_ENTRADA.LX_ORIGEM_NF == 5) ||
                (notaxml.LNF_NOTA_FISCAL_SAIDA != null &&
                 notaxml.LNF_NOTA_FISCAL_SAIDA.LX_ORIGEM_NF == 5))
                && cancelaAtendimento)
            {
                Operacional.BM.BeltaroOperacional ctx = new Operacional.BM.BeltaroOperacional();
                List<long> listAtendimento = this.ObterAtendimentosPorNota(notaxml);
                // Attendances are looked up in the operational database. Finding none, including
                // when the note lists no ids, throws.
                List<Operacional.BM.LJV_ATENDIMENTO> tbAtendimento = ctx.LJV_ATENDIMENTO.Where(atendimento => listAtendimento.Contains(atendimento.ID_ATENDIMENTO)).ToList();
                if (tbAtendimento == null || tbAtendimento.Count == 0)
                    throw new Exception("O atendimento dessa NF-e ainda não foi integrado com Beltaro UX.");
            }

        }

        /// <summary>
        /// Cancelar do atendimento de acordo com a operação parametrizada
        /// </summary>
        /// <param name="notaxml"></param>
        /// <param name="justificativa"></param>
        /// <param name="cancelaAtendimento">parametro do Beltaro UX</param>
        private string cancelaAtendimentoNota(Administrativo.BM.LNF_NOTA_FISCAL_XML notaxml, string justificativa, bool cancelaAtendimento)
        {
            string msgCancelaAtendimento = "";

            int idNaoFiscal = 0;

            if (cancelaAtendimento)
            {
                // The parameter holds comma-separated operation ids. '10, 20' splits into '10' and
                // ' 20', and both parse because Int32.Parse accepts surrounding spaces; a
                // non-numeric entry throws FormatException.
                string naoFiscais = Beltaro.Business.Tools.BeltaroParameters.GetParameter<string>("OPERACOES_CANCELA_ATENDIMENTO_VENDA_NFE");

                string[] listNaoFiscal = naoFiscais != null && !naoFiscais.IsNullOrEmpty() ? naoFiscais.Trim().Split(',') : null;
                List<int> listaIdNaoFiscal = new List<int>();
                if (listNaoFiscal != null && listNaoFiscal.Count() > 0)
                {
                    for (int i = 0; i < listNaoFiscal.Length; i++)
                    {
                        listaIdNaoFiscal.Add(Int32.Parse(listNaoFiscal[i]));
                    }
                }

                // The operation id comes from the saída header when a positive saída id exists,
                // otherwise from the entrada header. With neither it is 0, which matches only if 0
                // is listed.
                if (notaxml.ID_NOTA_FISCAL_SAIDA != null && notaxml.ID_NOTA_FISCAL_SAIDA > 0)
                    idNaoFiscal = notaxml.LNF_NOTA_FISCAL_SAIDA.ID_OPERACAO_FINALIDADE;
                else if (notaxml.ID_NOTA_FISCAL_ENTRADA != null && notaxml.ID_NOTA_FISCAL_ENTRADA > 0)
                    idNaoFiscal = notaxml.LNF_NOTA_FISCAL_ENTRADA.ID_OPERACAO_FINALIDADE.Value;
                else
                    idNaoFiscal = 0;

                // Only listed operations cancel attendances; an error comes back as a fixed
                // message.
                if (listaIdNaoFiscal != null && listaIdNaoFiscal.Contains(idNaoFiscal))
                {
                    string msgCancelaDocumentoAtendimento = this.CancelaAtendimentoAtivoPorNota(notaxml, justificativa);
                    if (!string.IsNullOrEmpty(msgCancelaDocumentoAtendimento))
                    {
                        msgCancelaAtendimento = "O atendimento não foi cancelado por não ter sido localizado ou por erro!";
                    }
                }
            }

            return msgCancelaAtendimento;
        }

        /// <summary>
        /// Enviar nota fiscal para o ensemble integrar movimento contábil
        /// </summary>
        /// <param name="notaxml"></param>
        private Administrativo.BM.LNF_NOTA_FISCAL_XML EnviaNotaEnsemble(Administrativo.BM.LNF_NOTA_FISCAL_XML notaxml)
        {
            // URL_NOTA_FISCAL_ENSEMBLE only gates this step. An empty value skips it, and the note
            // is returned unchanged.
            string url = Beltaro.Business.Tools.BeltaroParameters.GetParameter<string>("URL_NOTA_FISCAL_ENSEMBLE");

            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(url))
            {
                try
                {
                    Administrativo.BM.BeltaroAdministrativo ctx = new Administrativo.BM.BeltaroAdministrativo();

                    string modelo = "";
                    string cnpj = "";
                    // For a saída, the CNPJ comes from the branch's PFJ and the model from the
                    // document series. For an entrada, both come from the emitter and the note's
                    // own model.
                    if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(notaxml.ID_NOTA_FISCAL_SAIDA))
                    {
                        var queryResult = ctx.LNF_NOTA_FISCAL_SAIDA.Where(f => f.ID_NOTA_FISCAL_SAIDA == notaxml.ID_NOTA_FISCAL_SAIDA)
                            .Select(f => new
                            {
                                CNPJ = f.TBC_FILIAL.TBC_PFJ.CNPJ_CPF,
                                MODELO = f.MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.COD_MODELO_FISCAL
                            }).FirstOrDefault();
                        modelo = queryResult.MODELO;
                        cnpj = queryResult.CNPJ;
                    }
                    else
                    {
                        var queryResult = ctx.LNF_NOTA_FISCAL_ENTRADA.Where(f => f.ID_NOTA_FISCAL_ENTRADA == notaxml.ID_NOTA_FISCAL_ENTRADA)
                            .Select(f => new
                            {
                                CNPJ = f.EMISSOR.CNPJ_CPF,
                                MODELO = f.LCF_MODELO_FISCAL.COD_MODELO_FISCAL
                            }).FirstOrDefault();
                        modelo = queryResult.MODELO;
                        cnpj = queryResult.CNPJ;
                    }

                    // Built from number, series, model and CNPJ. A null NF_NUMERO or a missing
                    // query result throws, and the message is stored in ERRO with the prefix
                    // 'ERR_ENSEMBLE - '.
                    Beltaro.Ensemble.Component.NotaFiscalEnsemble nota =
                        new Beltaro.Ensemble.Component.NotaFiscalEnsemble(notaxml.NF_NUMERO.Value, notaxml.NF_SERIE, modelo, cnpj);
                }
                catch (Exception e)
                {
                    notaxml.ERRO = "ERR_ENSEMBLE - " + e.Message;
                }
            }
            return notaxml;
        }

        /// <summary>
        /// Inutilizar Nota.
        /// </summary>
        /// <param name="nota"></param>
        /// <param name="justificativa"></param>
        /// <returns></returns>
        public Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml InutilizaNota(long idNota, bool indicaSaida, string justificativa, bool? indicaA3 = false, string xml = null)
        {
            // Voids a note's number by id. As in CancelaNota, errors come back in Erro instead of
            // being thrown.
            Administrativo.BM.LNF_NOTA_FISCAL_XML item = null;
            bool cancelaAtendimento = false;
            try
            {
                try
                {
                    cancelaAtendimento = Beltaro.Business.Tools.BeltaroParameters.GetParameter<bool>("CANCELA_ATENDIMENTO_VENDA_NFE");
                }
                catch
                {
                    cancelaAtendimento = false;
                }


                if (justificativa.IsNullOrEmpty())
                    throw new Exception("Justificativa não foi informada.");

                // A note comes back only when the rule allows voiding it. A null makes the
                // overload below return null.
                Administrativo.BM.LNF_NOTA_FISCAL_XML notaXML = this.regraNotaFiscal.GetNotasPodeInutilizar(idNota, indicaSaida);
                try
                {
                    // A failed attendance check is reported on the note itself: item is set before
                    // rethrowing, so the catch maps the note with ERRO.
                    this.ValidaExistenciaDeAtendimentoMedianteParametro(notaXML, cancelaAtendimento);
                }
                catch (Exception ex)
                {
                    item = notaXML;
                    throw new Exception(ex.Message.ToString());
                }

                item = this.InutilizaNota(notaXML, justificativa, indicaA3, xml);

                // A null means nothing was voided, so the note is reloaded to report why.
                if (item == null)
                {
                    item = this.regraNotaFiscal.GetLNF_NOTA_FISCAL_XML(idNota, indicaSaida);
                    if (item == null)
                        throw new Exception("Nota não encontrada!");

                    item.ERRO = "Nota fiscal com status diferente de Erro da SEFAZ, não será possível efetuar a inutilização.";
                    return this.PreencheLnfNotaFiscalXml(item, false);
                }

                if (item.LX_STATUS_NFE.ToString() == Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.PendenteConsulta.Value)
                    item = this.EnviaNotaPendenteConsulta(item);

                // Once Inutilizado, the note goes through EnviaNotaEnsemble, gets a log row and
                // the optional procedure with sixth argument 1, and the linked symbolic entry is
                // updated.
                if (item.LX_STATUS_NFE == Convert.ToSingle(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.Inutilizado.Value))
                {
                    item = this.EnviaNotaEnsemble(item);
                    var log = new Administrativo.BM.LNF_NOTA_FISCAL_LOG();
                    log.DATA_LOG = DateTime.Now;
                    // Log text: the user name, '|' plus the authentication name when it differs,
                    // and the XML sent when one was given.
                    log.LOG = string.Format("Nota inutilizada por: {0}{1}{2}.",
                                                 Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserName(),
                                                 !string.IsNullOrEmpty(Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserAuthenticationName()) &&
                                                 Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserAuthenticationName() != Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserName() ?
                                                 string.Concat("|", Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserAuthenticationName()) : string.Empty,
                                                 !string.IsNullOrEmpty(xml) ? string.Concat(", xml: ", xml) : string.Empty);
                    log.ID_NOTA_FISCAL_SAIDA = indicaSaida == true ? idNota : (long?)null;
                    log.ID_NOTA_FISCAL_ENTRADA = indicaSaida == false ? idNota : (long?)null;
                    Administrativo.BM.BeltaroAdministrativo ctx = new Administrativo.BM.BeltaroAdministrativo();
                    ctx.LNF_NOTA_FISCAL_LOG.Add(log);
                    ctx.SaveChanges();

                    var usaInsercaoManualAtendimentoPorNota = false;
                    try
                    {
                        usaInsercaoManualAtendimentoPorNota = Beltaro.Business.Tools.BeltaroParameters.GetParameter<bool>("HABILITA_GERACAO_NOTA_MANUAL");
                    }
                    catch
                    {
                        usaInsercaoManualAtendimentoPorNota = false;
                    }

                    if (usaInsercaoManualAtendimentoPorNota)
                    {
                        var logonOperadorId = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon();
                        int? operadorId = logonOperadorId.HasValue ? logonOperadorId.GetValueOrDefault() : 0;
                        var idFilial = item.LNF_NOTA_FISCAL_ENTRADA?.ID_FILIAL_PFJ ?? item.LNF_NOTA_FISCAL_SAIDA?.ID_FILIAL_PFJ;
                        DateTime? dataEmissao = item.LNF_NOTA_FISCAL_ENTRADA?.DATA_EMISSAO ?? item.LNF_NOTA_FISCAL_SAIDA?.DATA_EMISSAO;
                        ctx.Database.ExecuteSqlCommand("EXEC [LX_FIN].[FIN_GERA_ATENDIMENTO_NOTA_MANUAL] {0}, {1}, {2}, {3}, {4}, {5}",
                                operadorId,
                                idFilial,
                                item.NF_NUMERO,
                                item.NF_SERIE,
                                dataEmissao,
                                1);
                    }

                    if (item?.ID_NOTA_FISCAL_SAIDA != null)
                    {
                        var statusSimbolico = this.NotaFiscalVinculoUseCase.ObterStatusComIdNfEntradaParaAcertoStatusTrocaEntreLojas((item?.ID_NOTA_FISCAL_SAIDA).Value);

                        if (statusSimbolico.Item2 > 0)
                        {
                            var notaEntradaModel = new Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA()
                            {
                                ID_NOTA_FISCAL_ENTRADA = statusSimbolico.Item2,
                                LX_STATUS_GERACAO_NOTA_SIMBOLICA = (short)statusSimbolico.Item1
                            };

                            var reponse = this.NotaFiscalEntradaUseCase.AtualizaStatusGeracaoSimbolica(notaEntradaModel);
                        }
                    }
                }

                /// <summary>
                /// Parte relativa a Nota de Entrada
                /// </summary>                
                if (item.LNF_NOTA_FISCAL_ENTRADA != null &&
                    (item.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE == Convert.ToSingle(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.ErroSEFAZ.Value) || 
                     item.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE == Convert.ToSingle(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.NfNaoEletronica.Value)))
                    this.cancelaAtendimentoNota(item, justificativa, cancelaAtendimento);

                // Just before this return, entrada notes whose header is ErroSEFAZ or
                // NfNaoEletronica run cancelaAtendimentoNota, and its returned message is not
                // used. The note is mapped without items.
                return this.PreencheLnfNotaFiscalXml(item, false);
            }
            catch (Exception ex)
            {
                if (item == null)
                {
                    var notaFiscalError = new Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml();
                    notaFiscalError.Erro = ex.Message;
                    return notaFiscalError;
                }
                else
                {
                    item.ERRO = ex.Message;
                    return this.PreencheLnfNotaFiscalXml(item, false);
                }
            }
        }

        /// <summary>
        /// Voids a single number with the proxy. Only ErroComunicacaoMID, ErroSEFAZ,
        /// ErroSolicitarXML and SolicitarXML notes are sent; any other status returns the note
        /// unchanged.
        /// </summary>
        public Administrativo.BM.LNF_NOTA_FISCAL_XML InutilizaNota(Administrativo.BM.LNF_NOTA_FISCAL_XML item, string justificativa, bool? indicaA3 = false, string xmlInutilizacao = null)
        {
            AssinaturaNotaCertificadoA3 assinaturaNotaCertificadoA3 = new AssinaturaNotaCertificadoA3();
            if (item != null)
            {
                if (item.LX_STATUS_NFE.ToString() == Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.ErroComunicacaoMID.Value ||
                    item.LX_STATUS_NFE.ToString() == Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.ErroSEFAZ.Value ||
                    item.LX_STATUS_NFE.ToString() == Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.ErroSolicitarXML.Value ||
                    item.LX_STATUS_NFE.ToString() == Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.SolicitarXML.Value)
                {
                    string cnpj = "";
                    string tpAmb = "";
                    string versao = "";

                    Dictionary<string, string> param = new Dictionary<string, string>();
                    // The emitter CNPJ and the branch variation for parameter reads come from the
                    // saída header, otherwise from the entrada header.
                    if (item.LNF_NOTA_FISCAL_SAIDA != null)
                    {
                        if (item.LNF_NOTA_FISCAL_SAIDA.ID_FILIAL_PFJ > 0)
                            param.Add("TBC_FILIAL", item.LNF_NOTA_FISCAL_SAIDA.ID_FILIAL_PFJ.ToString());
                        cnpj = item.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF;
                    }
                    else
                    {
                        if (item.LNF_NOTA_FISCAL_ENTRADA.ID_FILIAL_PFJ > 0)
                            param.Add("TBC_FILIAL", item.LNF_NOTA_FISCAL_ENTRADA.ID_FILIAL_PFJ.ToString());
                        cnpj = item.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CNPJ_CPF;
                    }

                    try
                    {
                        // Environment and layout version are read from the generated XML. If
                        // either one is empty, both come from parameters, the version per branch.
                        tpAmb = Beltaro.Business.Common.Xml.GetConteudoTag(item.XML_GERADO, "tpAmb");
                        versao = Beltaro.Business.Common.Xml.GetConteudoTag(item.XML_GERADO, "versao");
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message);
                    }

                    if (tpAmb.IsNullOrEmpty() ||
                        versao.IsNullOrEmpty())
                    {
                        // VERSAO_XML_NFE is asked for with the branch variation, and
                        // INDICA_AMBIENTE_NFE is asked for without one.
                        var ListRequest = Beltaro.Business.Tools.BeltaroParameters.GetParameterbyList(new List<Beltaro.Tools.ParameterRequestInfo> {
                                new Beltaro.Tools.ParameterRequestInfo {
                                    Title = "VERSAO_XML_NFE",
                                    VariationValues = param
                                },
                                new Beltaro.Tools.ParameterRequestInfo {
                                    Title = "INDICA_AMBIENTE_NFE"
                                }});

                        if (ListRequest != null)
                        {
                            // First() throws when a title is missing from the reply.
                            tpAmb = ListRequest.Where(w => w.Title == "INDICA_AMBIENTE_NFE").First().Value.ToString();
                            versao = ListRequest.Where(w => w.Title == "VERSAO_XML_NFE").First().Value.ToString();
                        }
                    }

                    Beltaro.Adm.Proxy.MIDe.NFe nfe = new Beltaro.Adm.Proxy.MIDe.NFe();
                    try
                    {
                        // Called with false before the request, the opposite of the true passed on
                        // CancelaNota's PDV path.
                        this.regraNotaFiscal.AtualizaIndicaCancelaInutiliza(item, false);

                        Beltaro.Adm.Proxy.Entidades.MIDe.RetornoPadrao ret = new Beltaro.Adm.Proxy.Entidades.MIDe.RetornoPadrao();
                        // With A3, the caller's signed XML is sent as given. Otherwise the request
                        // covers the single number NF_NUMERO as both start and end, in the current
                        // year, with series 0 when the series is blank.
                        if (indicaA3 == true)
                        {
                            ret = nfe.Inutiliza(new Beltaro.Adm.Proxy.Entidades.MIDe.DadosXml()
                            {
                                xml = xmlInutilizacao
                            });
                        }
                        else
                        {
                            ret = nfe.Inutiliza(new Beltaro.Adm.Proxy.Entidades.MIDe.DadosInutilizacao()
                            {
                                ano = DateTime.Now.Year,
                                CNPJ = cnpj,
                                nNFIni = (long)item.NF_NUMERO,
                                nNFFin = (long)item.NF_NUMERO,
                                serie = !string.IsNullOrEmpty(item.NF_SERIE) ? Convert.ToInt32(item.NF_SERIE) : 0,
                                tpAmb = Convert.ToByte(tpAmb),
                                versao = versao,
                                xJust = justificativa
                            });
                        }
                        this.GravaComunicacaoMID(item, ret);
                        // The reply is logged and stored with the justification. Failures are
                        // stored with status 'ERRO' and are not rethrown.
                        this.regraNotaFiscal.UpdateStatusNfeInutilizado(item, ret.cStat, ret.xMotivo, ret.XmlCompactado, ret.nProt, ret.dhRetorno, justificativa);

                    }
                    catch (System.ServiceModel.DomainServices.Server.DomainException ex)
                    {
                        this.regraNotaFiscal.UpdateStatusNfeInutilizado(item, erro, ex.Message, null, null, null, null);
                    }
                    catch (Exception ex)
                    {
                        this.regraNotaFiscal.UpdateStatusNfeInutilizado(item, erro, ex.Message, null, null, null, null);
                    }
                }
            }

            return item;
        }

        /// <summary>
        /// Sends a correction letter. Without A3 an event is built from the access key,
        /// environment, time and text; with A3 the caller's XML is sent.
        /// </summary>
        public Adm.Proxy.Entidades.MIDe.RetornoPadrao CartaCorrecao(Administrativo.BM.LNF_NOTA_FISCAL_XML item, string correcao, DateTime dataEvento, string xml = null)
        {
            if (item == null)
                throw new Exception("O XML da Nota Fiscal Não foi gerado.");

            bool indicaA3 = false;
            if (item.ID_NOTA_FISCAL_SAIDA.HasValue)
                indicaA3 = item.LNF_NOTA_FISCAL_SAIDA.INDICA_CERTIFICADO_A3;
            else
                indicaA3 = item.LNF_NOTA_FISCAL_ENTRADA.INDICA_CERTIFICADO_A3;

            if (!indicaA3)
            {
                string tpAmb = Beltaro.Business.Common.Xml.GetConteudoTag(item.XML_GERADO, "tpAmb");
                Adm.Proxy.Entidades.MIDe.DadosEvento evento = new Adm.Proxy.Entidades.MIDe.DadosEvento();
                evento.chNFe = item.NF_DANFE_CHAVE;
                // Local time with its UTC offset, so the time part reads like 'T14:05:09-03:00'.
                evento.dhEvento = dataEvento.ToString("yyyy-MM-ddTHH:mm:sszzz");
                evento.tpAmb = System.Convert.ToByte(tpAmb);
                evento.tpEvento = 110110; // Carta de Correção
                evento.versao = "1.00";
                evento.xCorrecao = correcao;

                Adm.Proxy.MIDe.NFe nfe = new Adm.Proxy.MIDe.NFe();
                return nfe.CartaCorrecao(evento);
            }
            else
            {
                Beltaro.Adm.Proxy.Entidades.MIDe.DadosXml evento = new Beltaro.Adm.Proxy.Entidades.MIDe.DadosXml();
                evento.xml = xml;

                Adm.Proxy.MIDe.NFe nfe = new Adm.Proxy.MIDe.NFe();
                return nfe.CartaCorrecao(evento);
            }
        }

        /// <summary>
        /// Sends the cancellation event for an authorized note. Any other status returns the note
        /// unchanged, and null throws.
        /// </summary>
        public Administrativo.BM.LNF_NOTA_FISCAL_XML CancelaNota(Administrativo.BM.LNF_NOTA_FISCAL_XML notaxml, string justificativa, bool? indicaA3 = false, string xmlCancelamento = null)
        {
            if (notaxml != null)
            {
                if (notaxml.LX_STATUS_NFE.ToString() == Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.Autorizado.Value)
                {
                    string cnpj = "";
                    Dictionary<string, string> param = new Dictionary<string, string>();
                    if (notaxml.LNF_NOTA_FISCAL_SAIDA != null)
                    {
                        if (notaxml.LNF_NOTA_FISCAL_SAIDA.ID_FILIAL_PFJ > 0)
                            param.Add("TBC_FILIAL", notaxml.LNF_NOTA_FISCAL_SAIDA.ID_FILIAL_PFJ.ToString());
                        cnpj = notaxml.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF;
                    }
                    else
                    {
                        if (notaxml.LNF_NOTA_FISCAL_ENTRADA.ID_FILIAL_PFJ > 0)
                            param.Add("TBC_FILIAL", notaxml.LNF_NOTA_FISCAL_ENTRADA.ID_FILIAL_PFJ.ToString());
                        cnpj = notaxml.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CNPJ_CPF;
                    }

                    // The event time uses the same offset format as the correction letter.
                    string dataEvento = System.DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");

                    Beltaro.Adm.Proxy.MIDe.NFe nfe = new Beltaro.Adm.Proxy.MIDe.NFe();
                    try
                    {

                        // Called with false before the request is sent.
                        this.regraNotaFiscal.AtualizaIndicaCancelaInutiliza(notaxml, false);

                        string tpAmb = Beltaro.Business.Common.Xml.GetConteudoTag(notaxml.XML_GERADO, "tpAmb");
                        Adm.Proxy.Entidades.MIDe.RetornoPadrao ret = new Beltaro.Adm.Proxy.Entidades.MIDe.RetornoPadrao();
                        if (indicaA3 == true)
                        {
                            ret = nfe.Cancela(new Beltaro.Adm.Proxy.Entidades.MIDe.DadosXml()
                            {
                                xml = xmlCancelamento
                            });
                        }
                        else
                        {
                            // Non-A3 cancellation: event type 110111, version 1.00, with the
                            // note's access key, the environment from the XML and the
                            // justification.
                            ret = nfe.Cancela(new Beltaro.Adm.Proxy.Entidades.MIDe.DadosEvento()
                            {
                                chNFe = notaxml.NF_DANFE_CHAVE,
                                tpAmb = Convert.ToByte(tpAmb),
                                dhEvento = dataEvento,
                                tpEvento = 110111,
                                versao = "1.00",
                                xJust = justificativa
                            });
                        }

                        this.GravaComunicacaoMID(notaxml, ret);
                        // The reply is logged and stored with the justification as cancellation
                        // data. Failures become status 'ERRO' and are not rethrown.
                        this.regraNotaFiscal.UpdateStatusNfeCancelado(notaxml, ret.cStat, ret.xMotivo, ret.XmlCompactado, ret.nProt, ret.dhRetorno, justificativa);
                    }
                    catch (System.ServiceModel.DomainServices.Server.DomainException ex)
                    {
                        this.regraNotaFiscal.UpdateStatusNfeCancelado(notaxml, erro, ex.Message, null, null, null, null);
                    }
                    catch (Exception ex)
                    {
                        this.regraNotaFiscal.UpdateStatusNfeCancelado(notaxml, erro, ex.Message, null, null, null, null);
                    }
                }
            }
            else
            {
                throw new Exception("Nota não encontrada!");
            }
            return notaxml;
        }
        
        /// <summary>
        /// Delegates to the rule; an exception is rethrown with its message only.
        /// </summary>
        public bool AtualizaNFRomaneio(long idNota, bool indicaSaida)
        {
            try
            {
                return this.regraNotaFiscal.AtualizaNFRomaneio(idNota, indicaSaida);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Asks the rule to update every romaneio not yet updated, and returns true unless the rule
        /// throws.
        /// </summary>
        public bool AtualizaNFRomaneio()
        {
            try
            {
                this.regraNotaFiscal.AtualizaRomaneiosNaoAtualizados();
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Delegates to the rule; an exception is rethrown with its message only.
        /// </summary>
        public void AtualizaDocumentosFiscaisAtendimentoNaoAtualizados()
        {
            try
            {
                this.regraNotaFiscal.AtualizaDocumentosFiscaisAtendimentoNaoAtualizados();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #region Dome

        /// <summary>
        /// Reads UTILIZA_INTEGRACAO_DOME for the current economic group. It returns true only when
        /// the value contains 'TRUE' in any letter case: 'True' or 'true' enables the integration,
        /// while '1', an empty value or a missing entry does not.
        /// </summary>
        private bool UtilizaIntegracaoDome()
        {
            bool retorno = false;

            var idGpEconom = new Beltaro.Business.Tools.SecurityHelper().GetCurrentIdGpecon();
            var param = new Dictionary<string, string>();
            // Without a group id, the variation value is sent as an empty string.
            param.Add("TBC_GRUPO_ECONOMICO", idGpEconom.HasValue ? idGpEconom.Value.ToString() : "");

            var requestParameter = Beltaro.Business.Tools.BeltaroParameters.GetParameterbyList(new List<Beltaro.Tools.ParameterRequestInfo> {
                new Beltaro.Tools.ParameterRequestInfo
                {
                    Title = "UTILIZA_INTEGRACAO_DOME",
                    VariationValues = param
                }
            });

            if (requestParameter != null)
            {
                var retDbParam = requestParameter.Where(w => w.Title == "UTILIZA_INTEGRACAO_DOME");

                if (retDbParam.Count() == 0 || retDbParam.First().Value.IsNullOrEmpty())
                    retorno = false;
                else
                {
                    string value = retDbParam.First().Value;

                    if (value.ToUpper().Contains("TRUE"))
                        retorno = true;
                }
            }

            return retorno;
        }

        /// <summary>
        /// Loads the saída note and enqueues its access key and emitter CNPJ as a devolução de
        /// compra. A missing note throws.
        /// </summary>
        private void EnviarRelacaoDevolucaoCompra(long idNotaFiscalSaida)
        {
            var sContext = new Administrativo.BM.BeltaroAdministrativo();

            var notafiscalSaida = sContext.LNF_NOTA_FISCAL_SAIDA.Where(p => p.ID_NOTA_FISCAL_SAIDA == idNotaFiscalSaida).FirstOrDefault();

            var serviceBusDome = new Adm.Proxy.Dome.ServiceBus();
            serviceBusDome.AddFilaDevolucaoCompra(notafiscalSaida.NF_DANFE_CHAVE, notafiscalSaida.EMISSOR.CNPJ_CPF);
        }

        /// <summary>
        /// Enqueues the key and emitter CNPJ as a devolução de venda. If the entity query finds
        /// nothing, raw SQL reads the note and then its emitter PFJ, and nothing is sent when
        /// either one is missing.
        /// </summary>
        private void EnviarRelacaoDevolucaoVenda(long idNotaFiscalEntrada)
        {
            var sContext = new Administrativo.BM.BeltaroAdministrativo();

            var notafiscalEntrada = sContext.LNF_NOTA_FISCAL_ENTRADA.Where(p => p.ID_NOTA_FISCAL_ENTRADA == idNotaFiscalEntrada).FirstOrDefault();

            if (!notafiscalEntrada.IsNullOrEmpty())
            {
                var serviceBusDome = new Adm.Proxy.Dome.ServiceBus();
                serviceBusDome.AddFilaDevolucaoVenda(notafiscalEntrada.NF_DANFE_CHAVE, notafiscalEntrada.EMISSOR.CNPJ_CPF);
            }
            else
            {
                // The {0} placeholder is passed to SqlQuery as a parameter, not formatted into the
                // text.
                var sqlNF = "SELECT * FROM LX_LNF.LNF_NOTA_FISCAL_ENTRADA NF                                    \r\n                                    WHERE ID_NOTA_FISCAL_ENTRADA = {0}";

                var notafiscalEntradaSQL = sContext.Database.SqlQuery<Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA>(sqlNF, idNotaFiscalEntrada).FirstOrDefault();

                if (!notafiscalEntradaSQL.IsNullOrEmpty())
                {
                    var sqlPFJ = "SELECT * FROM LX_TBC.TBC_PFJ                                \r\n                                        WHERE ID_PFJ = {0}";

                    // The emitter is fetched by ID_PFJ_EMISSOR, because the raw query does not
                    // load the EMISSOR navigation.
                    var PFJ = sContext.Database.SqlQuery<Administrativo.BM.TBC_PFJ>(sqlPFJ, notafiscalEntradaSQL.ID_PFJ_EMISSOR).FirstOrDefault();

                    if (!notafiscalEntradaSQL.IsNullOrEmpty() && !PFJ.IsNullOrEmpty())
                    {
                        var serviceBusDome = new Adm.Proxy.Dome.ServiceBus();
                        serviceBusDome.AddFilaDevolucaoVenda(notafiscalEntradaSQL.NF_DANFE_CHAVE, PFJ.CNPJ_CPF);
                    }
                }
            }
        }
        #endregion
    }

    public partial class NotaRelacionada
    {
    }
}

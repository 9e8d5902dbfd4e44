/*
 * Drives the status field of two note-XML record types through a request/reply cycle with an
 * external service. Before a call, RetornaStatusProximoPassoNota turns a waiting or retry status
 * into the matching in-progress status and returns it, leaving the caller to store it. After the
 * reply, AlteraStatusNfe reads the returned code cStat, the text xMotivo, an optional timestamp
 * and an event type, then writes the new status, ERRO message and DATA_RETORNO onto the record it
 * returns. Each method has one overload per record type; the overloads differ only in the status
 * field name, the message prefix and, for denials, the update of the linked entry or exit note.
 */
using Beltaro.Administrativo.BM.Domains;
using System;
using System.Linq;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    /// <summary>
    /// Holds no instance state: every member is static, and the fields below only hold the codes
    /// compared with cStat or tpEvento.
    /// </summary>
    public class StatusNota
    {
        /// <summary>
        /// Codes are compared with cStat as exact strings, and numeric and M-prefixed codes are
        /// mixed, so a reply with padding or different case matches none of them and falls to the
        /// generic branch.
        /// </summary>
        private static String Autorizado = "100";
        private static String AutorizadoForaPrazo = "150";
        private static String AutorizadaM0009 = "M0009";
        private static String PendenteConsulta = "M0045";
        private static String NotaNaoEncontrada = "M0018";

        /// <summary>
        /// These three codes, together with PendenteConsulta and PendenteDPEC, park a
        /// not-yet-authorized note in PendenteConsulta.
        /// </summary>
        private static String ProcessoEnvioAutorizacaoIniciado = "M0019";
        private static String ProcessoIncompleto = "M0020";
        private static String NotaEmProcessoEnvioSEFAZ = "M0022";
        private static String PendenteDPEC = "124";

        /// <summary>
        /// Matched as cStat in the communication-error branch, which rolls an in-progress status
        /// back to its pending one instead of treating the reply as an answer.
        /// </summary>
        private static String ErroComunicacao = "ERRO";
        private static String Cancelado = "135";
        private static String CanceladoNaoVinculado = "136";
        private static String CanceladoForaPrazo = "155";
        private static String JaCancelada = "M0026";
        private static String Inutilizado = "102";
        private static String JaInutilizado = "M0025";
        private static String NumNotaInutilizada = "206";
        private static String Denegado301 = "301";
        private static String Denegado302 = "302";
        private static String JaDenegado = "M0023";
        /// <summary>
        /// Compared with tpEvento, not cStat; with this event type a CanceladoNaoVinculado reply
        /// does not cancel the note.
        /// </summary>
        private static string EPEC = "110140";


        public static Int16 RetornaStatusProximoPassoNota(LNF_NOTA_FISCAL_XML notaFiscalXml)
        {
            // Starts from the current status, so any status not listed below is returned
            // unchanged; for example, Autorizado comes back as Autorizado.
            Int16 statusProximoPasso = Convert.ToInt16(notaFiscalXml.LX_STATUS_NFE);
            // ERRO is cleared on every call, even when the status does not change.
            notaFiscalXml.ERRO = "";

            // A fresh request and both error states all restart the XML request, so an ErroSEFAZ
            // note is retried by going back to SolicitandoXML.
            if (notaFiscalXml.LX_STATUS_NFE == Convert.ToInt16(LX_STATUS_NFE.SolicitarXML.Value) ||
                notaFiscalXml.LX_STATUS_NFE == Convert.ToInt16(LX_STATUS_NFE.ErroSolicitarXML.Value) ||
                notaFiscalXml.LX_STATUS_NFE == Convert.ToInt16(LX_STATUS_NFE.ErroSEFAZ.Value))
            {
                statusProximoPasso = Convert.ToInt16(LX_STATUS_NFE.SolicitandoXML.Value);
            }
            else 
            {
                if (notaFiscalXml.LX_STATUS_NFE.Equals(Convert.ToInt16(LX_STATUS_NFE.PendenteAutorizacao.Value)))
            {
                    // DATA_ENVIO is stamped only when authorization starts, not when a
                    // consultation or XML request starts.
                    notaFiscalXml.DATA_ENVIO = System.DateTime.Now;
                    statusProximoPasso = Convert.ToInt16(LX_STATUS_NFE.Autorizando.Value);
                }
                else if (notaFiscalXml.LX_STATUS_NFE.Equals(Convert.ToInt16(LX_STATUS_NFE.PendenteConsulta.Value)))
                    statusProximoPasso = Convert.ToInt16(LX_STATUS_NFE.Consultando.Value);
            }

            // The record's status field is not written here; the caller must store the returned
            // value.
            return statusProximoPasso;
        }

        /// <summary>
        /// Applies the same mapping as the overload above, but to LX_STATUS_XML_NFE of the
        /// direct-import record.
        /// </summary>
        public static Int16 RetornaStatusProximoPassoNota(LNF_NOTA_FISCAL_XML_IMP_DIRETA notaFiscalXml)
        {
            Int16 statusProximoPasso = Convert.ToInt16(notaFiscalXml.LX_STATUS_XML_NFE);
            notaFiscalXml.ERRO = "";

            if (notaFiscalXml.LX_STATUS_XML_NFE == Convert.ToInt16(LX_STATUS_NFE.SolicitarXML.Value) ||
                notaFiscalXml.LX_STATUS_XML_NFE == Convert.ToInt16(LX_STATUS_NFE.ErroSolicitarXML.Value) ||
                notaFiscalXml.LX_STATUS_XML_NFE == Convert.ToInt16(LX_STATUS_NFE.ErroSEFAZ.Value))
            {
                statusProximoPasso = Convert.ToInt16(LX_STATUS_NFE.SolicitandoXML.Value);
            }
            else
            {
                if (notaFiscalXml.LX_STATUS_XML_NFE.Equals(Convert.ToInt16(LX_STATUS_NFE.PendenteAutorizacao.Value)))
                {
                    notaFiscalXml.DATA_ENVIO = System.DateTime.Now;
                    statusProximoPasso = Convert.ToInt16(LX_STATUS_NFE.Autorizando.Value);
                }
                else if (notaFiscalXml.LX_STATUS_XML_NFE.Equals(Convert.ToInt16(LX_STATUS_NFE.PendenteConsulta.Value)))
                    statusProximoPasso = Convert.ToInt16(LX_STATUS_NFE.Consultando.Value);
            }

            return statusProximoPasso;
        }

        /// <summary>
        /// The branch order matters: final replies (cancelled, inutilized, already handled) are
        /// applied first, then the Autorizado guard, then the EPEC event, then pending, denial,
        /// communication-error and generic codes.
        /// </summary>
        public static LNF_NOTA_FISCAL_XML AlteraStatusNfe(string cStat, string xMotivo, LNF_NOTA_FISCAL_XML notaFiscalXml, string dhRetorno = null,
            string tpEvento = null)
        {
            // Checked before the Autorizado guard, so cancellation and inutilization replies apply
            // even to an authorized note. Example: a cStat equal to CanceladoNaoVinculado with
            // tpEvento EPEC fails here; on a note not yet Autorizado it reaches the EPEC branch
            // and becomes PendenteConsulta.
            if (cStat == Cancelado || cStat == CanceladoForaPrazo || (cStat == CanceladoNaoVinculado && tpEvento != EPEC))
            {
                notaFiscalXml.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.Cancelado.Value);
                notaFiscalXml.ERRO = "";
            }
            else if (cStat == Inutilizado || cStat == NumNotaInutilizada)
            {
                notaFiscalXml.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.Inutilizado.Value);
                notaFiscalXml.ERRO = "";
            }
            else if (cStat == JaCancelada || cStat == JaInutilizado || cStat == JaDenegado)
            {
                // Replies saying the note was already cancelled, inutilized or denied leave ERRO
                // and DATA_RETORNO untouched. They set PendenteConsulta, which the next-step
                // method turns into Consultando.
                notaFiscalXml.LX_STATUS_NFE = Convert.ToByte(LX_STATUS_NFE.PendenteConsulta.Value);
            }
            else if (notaFiscalXml.LX_STATUS_NFE != Convert.ToInt16(LX_STATUS_NFE.Autorizado.Value))
            {
                notaFiscalXml.ERRO = "";
                if (cStat == Autorizado || cStat == AutorizadoForaPrazo || cStat == AutorizadaM0009)
                {
                    notaFiscalXml.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.Autorizado.Value);
                    notaFiscalXml.ERRO = "";
                    // A non-empty dhRetorno is parsed with Convert.ToDateTime, which throws
                    // FormatException if the text cannot be read; null or empty falls back to the
                    // local clock.
                    notaFiscalXml.DATA_RETORNO = !string.IsNullOrEmpty(dhRetorno) ? Convert.ToDateTime(dhRetorno) : DateTime.Now; 
                }
                else if (tpEvento == EPEC)
                {
                    notaFiscalXml.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.PendenteConsulta.Value);
                    notaFiscalXml.ERRO = string.Concat("Retorno do MID-e: ", cStat, " - ", xMotivo);
                    notaFiscalXml.DATA_RETORNO = !string.IsNullOrEmpty(dhRetorno) ? Convert.ToDateTime(dhRetorno) : DateTime.Now; 
                }
                else if (cStat == PendenteConsulta || cStat == PendenteDPEC || cStat == ProcessoIncompleto
                    || cStat == ProcessoEnvioAutorizacaoIniciado || cStat == NotaEmProcessoEnvioSEFAZ)
                {
                    // The note waits for a later consultation pass, and the reply is kept in ERRO.
                    notaFiscalXml.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.PendenteConsulta.Value);
                    notaFiscalXml.DATA_RETORNO = !string.IsNullOrEmpty(dhRetorno) ? Convert.ToDateTime(dhRetorno) : DateTime.Now; ;
                    notaFiscalXml.ERRO = string.Concat("Retorno do MID-e: ", cStat, " - ", xMotivo);
                }
                else if (cStat == Denegado301 || cStat == Denegado302)
                {
                    // Example: cStat "301" with xMotivo "abc" gives ERRO "Retorno do MID-e: 301 -
                    // abc".
                    notaFiscalXml.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.Denegado.Value);
                    notaFiscalXml.DATA_RETORNO = !string.IsNullOrEmpty(dhRetorno) ? Convert.ToDateTime(dhRetorno) : DateTime.Now; 
                    notaFiscalXml.ERRO = string.Concat("Retorno do MID-e: ", cStat, " - ", xMotivo);

                    // A denial is also recorded on the linked exit note or, when there is none, on
                    // the entry note, using the reply time and message as the cancellation date
                    // and reason.
                    if (notaFiscalXml.LNF_NOTA_FISCAL_SAIDA != null)
                    {
                        notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.DATA_HORA_CANCELAMENTO = notaFiscalXml.DATA_RETORNO;
                        notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.MOTIVO_CANCELAMENTO = notaFiscalXml.ERRO;
                    }
                    else
                    {
                        notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.DATA_HORA_CANCELAMENTO = notaFiscalXml.DATA_RETORNO;
                        notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.MOTIVO_CANCELAMENTO = notaFiscalXml.ERRO;
                    }
                }
                else if (cStat == ErroComunicacao)
                {
                    // Only the in-progress states are rolled back, Autorizando to
                    // PendenteAutorizacao and Consultando to PendenteConsulta, so the next pass
                    // retries the same step. Any other status stays as it is and only ERRO
                    // changes.
                    if (notaFiscalXml.LX_STATUS_NFE.Equals(Convert.ToInt16(LX_STATUS_NFE.Autorizando.Value)))
                        notaFiscalXml.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.PendenteAutorizacao.Value);

                    if (notaFiscalXml.LX_STATUS_NFE.Equals(Convert.ToInt16(LX_STATUS_NFE.Consultando.Value)))
                        notaFiscalXml.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.PendenteConsulta.Value);

                    notaFiscalXml.ERRO = "Erro de comunicação com o MID-e: " + xMotivo;
                }
                else
                {
                    // Handles every code not listed above; ERRO keeps the full reply.
                    notaFiscalXml.ERRO = string.Concat("Retorno do MID-e: ", cStat, " - ", xMotivo);

                    // Outside Consultando and Autorizando, an unlisted reply always means
                    // ErroSEFAZ, which the next-step method turns into a new XML request.
                    if (notaFiscalXml.LX_STATUS_NFE == Convert.ToInt16(LX_STATUS_NFE.Consultando.Value) ||
                        notaFiscalXml.LX_STATUS_NFE == Convert.ToInt16(LX_STATUS_NFE.Autorizando.Value))
                    {
                        int i;
                        if (int.TryParse(cStat, out i))
                        {
                            // Numeric codes split at 200. For example, "108" during Autorizando
                            // goes back to PendenteAutorizacao and during Consultando goes back to
                            // PendenteConsulta, so the step is retried; "539" becomes ErroSEFAZ.
                            if (i < 200)
                                notaFiscalXml.LX_STATUS_NFE = (notaFiscalXml.LX_STATUS_NFE == Convert.ToInt16(LX_STATUS_NFE.Autorizando.Value) ? Convert.ToInt16(LX_STATUS_NFE.PendenteAutorizacao.Value) : Convert.ToInt16(LX_STATUS_NFE.PendenteConsulta.Value));
                            else
                                notaFiscalXml.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.ErroSEFAZ.Value);
                        }
                        else
                        {
                            // For non-numeric codes, authorization becomes ErroSEFAZ; the
                            // Consultando check below reads the status after this assignment.
                            if (notaFiscalXml.LX_STATUS_NFE.Equals(Convert.ToInt16(LX_STATUS_NFE.Autorizando.Value)))
                                notaFiscalXml.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.ErroSEFAZ.Value);

                            if (notaFiscalXml.LX_STATUS_NFE.Equals(Convert.ToInt16(LX_STATUS_NFE.Consultando.Value)))
                            {
                                // NotaNaoEncontrada during consultation sends the note back to
                                // PendenteAutorizacao, so authorization is requested again; any
                                // other code keeps polling through PendenteConsulta.
                                if (cStat == NotaNaoEncontrada)
                                    notaFiscalXml.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.PendenteAutorizacao.Value);
                                else
                                    notaFiscalXml.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.PendenteConsulta.Value);
                            }
                        }
                    }
                    else notaFiscalXml.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.ErroSEFAZ.Value);
                }
            }
            else
                notaFiscalXml.ERRO = xMotivo;

            // Returns the same instance that was passed in, changed in place.
            return notaFiscalXml;
        }

        /// <summary>
        /// Mirrors the overload above for the direct-import record's LX_STATUS_XML_NFE. Messages
        /// get the textoInicial prefix, and a denial touches no linked note.
        /// </summary>
        public static LNF_NOTA_FISCAL_XML_IMP_DIRETA AlteraStatusNfe(string cStat, string xMotivo, LNF_NOTA_FISCAL_XML_IMP_DIRETA notaFiscalXml
            , string dhRetorno = null, string tpEvento = null)
        {
            var textoInicial = "Atualização de Status ";
            if (cStat == Cancelado || cStat == CanceladoForaPrazo || (cStat == CanceladoNaoVinculado && tpEvento != EPEC))
            {
                notaFiscalXml.LX_STATUS_XML_NFE = Convert.ToInt16(LX_STATUS_NFE.Cancelado.Value);
                notaFiscalXml.ERRO = "";
            }
            else if (cStat == Inutilizado || cStat == NumNotaInutilizada)
            {
                notaFiscalXml.LX_STATUS_XML_NFE = Convert.ToInt16(LX_STATUS_NFE.Inutilizado.Value);
                notaFiscalXml.ERRO = "";
            }
            else if (cStat == JaCancelada || cStat == JaInutilizado || cStat == JaDenegado)
            {
                // As in the other overload, already-handled replies send the note to
                // PendenteConsulta without touching ERRO or DATA_RETORNO.
                notaFiscalXml.LX_STATUS_XML_NFE = Convert.ToByte(LX_STATUS_NFE.PendenteConsulta.Value);
            }
            else if (notaFiscalXml.LX_STATUS_XML_NFE != Convert.ToInt16(LX_STATUS_NFE.Autorizado.Value))
            {
                notaFiscalXml.ERRO = "";
                if (cStat == Autorizado || cStat == AutorizadoForaPrazo || cStat == AutorizadaM0009)
                {
                    notaFiscalXml.LX_STATUS_XML_NFE = Convert.ToInt16(LX_STATUS_NFE.Autorizado.Value);
                    notaFiscalXml.ERRO = "";
                    notaFiscalXml.DATA_RETORNO = !string.IsNullOrEmpty(dhRetorno) ? Convert.ToDateTime(dhRetorno) : DateTime.Now; 
                }
                else if (tpEvento == EPEC)
                {
                    notaFiscalXml.LX_STATUS_XML_NFE = Convert.ToInt16(LX_STATUS_NFE.PendenteConsulta.Value);
                    // Example: cStat "x1" with xMotivo "m" yields "Atualização de Status  Retorno
                    // do MID-e: x1 - m", with two spaces, since both parts supply one.
                    notaFiscalXml.ERRO = textoInicial + " Retorno do MID-e: " + cStat + " - " + xMotivo;
                    notaFiscalXml.DATA_RETORNO = !string.IsNullOrEmpty(dhRetorno) ? Convert.ToDateTime(dhRetorno) : DateTime.Now; 
                }
                else if (cStat == PendenteConsulta || cStat == PendenteDPEC || cStat == ProcessoIncompleto
                    || cStat == ProcessoEnvioAutorizacaoIniciado || cStat == NotaEmProcessoEnvioSEFAZ)
                {
                    notaFiscalXml.LX_STATUS_XML_NFE = Convert.ToInt16(LX_STATUS_NFE.PendenteConsulta.Value);
                    notaFiscalXml.DATA_RETORNO = !string.IsNullOrEmpty(dhRetorno) ? Convert.ToDateTime(dhRetorno) : DateTime.Now; ;
                    notaFiscalXml.ERRO = textoInicial + " Retorno do MID-e: " + cStat + " - " + xMotivo;
                }
                else if (cStat == Denegado301 || cStat == Denegado302)
                {
                    // Unlike the other overload, a denial here changes only this record.
                    notaFiscalXml.LX_STATUS_XML_NFE = Convert.ToInt16(LX_STATUS_NFE.Denegado.Value);
                    notaFiscalXml.DATA_RETORNO = !string.IsNullOrEmpty(dhRetorno) ? Convert.ToDateTime(dhRetorno) : DateTime.Now;
                    notaFiscalXml.ERRO = textoInicial + " Retorno do MID-e: " + cStat + " - " + xMotivo;
                }
                else if (cStat == ErroComunicacao)
                {
                    // Rolls back Autorizando and Consultando to their pending states so the step
                    // is retried; other statuses keep their value.
                    if (notaFiscalXml.LX_STATUS_XML_NFE.Equals(Convert.ToInt16(LX_STATUS_NFE.Autorizando.Value)))
                        notaFiscalXml.LX_STATUS_XML_NFE = Convert.ToInt16(LX_STATUS_NFE.PendenteAutorizacao.Value);

                    if (notaFiscalXml.LX_STATUS_XML_NFE.Equals(Convert.ToInt16(LX_STATUS_NFE.Consultando.Value)))
                        notaFiscalXml.LX_STATUS_XML_NFE = Convert.ToInt16(LX_STATUS_NFE.PendenteConsulta.Value);

                    notaFiscalXml.ERRO = textoInicial + " Erro de comunicação com o MID-e: " + xMotivo;
                }
                else
                {
                    notaFiscalXml.ERRO = textoInicial + " Retorno do MID-e: " + cStat + " - " + xMotivo;

                    if (notaFiscalXml.LX_STATUS_XML_NFE == Convert.ToInt16(LX_STATUS_NFE.Consultando.Value) ||
                        notaFiscalXml.LX_STATUS_XML_NFE == Convert.ToInt16(LX_STATUS_NFE.Autorizando.Value))
                    {
                        int i;
                        if (int.TryParse(cStat, out i))
                        {
                            // Uses the same split at 200 as the other overload: below it the
                            // in-progress step returns to its pending state, and from 200 up it
                            // becomes ErroSEFAZ.
                            if (i < 200)
                                notaFiscalXml.LX_STATUS_XML_NFE = (notaFiscalXml.LX_STATUS_XML_NFE == Convert.ToInt16(LX_STATUS_NFE.Autorizando.Value) ? Convert.ToInt16(LX_STATUS_NFE.PendenteAutorizacao.Value) : Convert.ToInt16(LX_STATUS_NFE.PendenteConsulta.Value));
                            else
                                notaFiscalXml.LX_STATUS_XML_NFE = Convert.ToInt16(LX_STATUS_NFE.ErroSEFAZ.Value);
                        }
                        else
                        {
                            if (notaFiscalXml.LX_STATUS_XML_NFE.Equals(Convert.ToInt16(LX_STATUS_NFE.Autorizando.Value)))
                                notaFiscalXml.LX_STATUS_XML_NFE = Convert.ToInt16(LX_STATUS_NFE.ErroSEFAZ.Value);

                            if (notaFiscalXml.LX_STATUS_XML_NFE.Equals(Convert.ToInt16(LX_STATUS_NFE.Consultando.Value)))
                            {
                                // NotaNaoEncontrada during consultation leads to a new
                                // authorization request; other non-numeric codes keep polling.
                                if (cStat == NotaNaoEncontrada)
                                    notaFiscalXml.LX_STATUS_XML_NFE = Convert.ToInt16(LX_STATUS_NFE.PendenteAutorizacao.Value);
                                else
                                    notaFiscalXml.LX_STATUS_XML_NFE = Convert.ToInt16(LX_STATUS_NFE.PendenteConsulta.Value);
                            }
                        }
                    }
                    else notaFiscalXml.LX_STATUS_XML_NFE = Convert.ToInt16(LX_STATUS_NFE.ErroSEFAZ.Value);
                }
            }
            else
                notaFiscalXml.ERRO = xMotivo;

            // Returns the same instance with its status, ERRO and DATA_RETORNO updated.
            return notaFiscalXml;
        }

    }
}

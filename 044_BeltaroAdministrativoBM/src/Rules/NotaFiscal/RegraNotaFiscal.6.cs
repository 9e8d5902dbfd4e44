/*
 * Applies a returned NF-e status (cStat and xMotivo, plus optional key, protocols, timestamps and
 * zipped distribution XML) to an XML record and to whichever linked note it carries, outgoing
 * (LNF_NOTA_FISCAL_SAIDA) or incoming (LNF_NOTA_FISCAL_ENTRADA). The status is changed first and
 * stock balances are reversed for final statuses. The distribution XML is then unpacked and
 * checked against the stored note. On a first authorization, or a cancellation of a note never
 * recorded as authorized, it records the authorization and generates invoices, rateio and
 * financial entries. Protocols for denial, cancellation and voiding are copied last, with saves
 * before and after the romaneio and atendimento updates.
 */
using Beltaro.Nfe.DanfeGenerator;
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Administrativo.Proxy;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida;
using Beltaro.Business.Common;
using System.Linq.Expressions;
using Beltaro.Business.Tools;
using System.Xml.XPath;
using Beltaro.Framework.BV;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public partial class RegraNotaFiscal
    {
        /// <summary>
        /// Every status, key, protocol and date written to notaFiscalXml is mirrored onto the
        /// linked outgoing note when there is one, otherwise onto the incoming note. The
        /// nProt/dhRetorno parameters are reassigned inside the method, so later blocks may see
        /// values taken from the XML rather than the ones passed in.
        /// </summary>
        private void AtualizaStatus_Confere_GeraRateio_Fatura_Financeiro_NotaGeral(LNF_NOTA_FISCAL_XML notaFiscalXml, string cStat, string xMotivo, string xmlCompactado = null, string chaveNFe = null, string nProtAutorizacao = null, string dhRetornoAutorizacao = null, string nProtCancOuInut = null, string dhRetornoCancOuInut = null, string motivoCancOuInut = null, string tpEvento = null, bool? atualizadoMid = false)
        {
            try
            {
                // The status before this call changes anything; the branch conditions below
                // compare against it to tell a new authorization from one already recorded.
                var statuaNotaAntigo = notaFiscalXml.LX_STATUS_NFE;
                // The event time handed over is the authorization return time when present,
                // otherwise the cancel/void return time.
                StatusNota.AlteraStatusNfe(cStat, xMotivo, notaFiscalXml, !dhRetornoAutorizacao.IsNullOrEmpty() ? dhRetornoAutorizacao : dhRetornoCancOuInut, tpEvento);
                string xml = "";


                if (notaFiscalXml.LNF_NOTA_FISCAL_SAIDA != null)
                {
                    // The linked note takes the status computed for the XML record, so both stay
                    // equal from here on.
                    notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE = notaFiscalXml.LX_STATUS_NFE;
                    // Every romaneio row of an outgoing note is flagged
                    // INDICA_ROMANEIO_NAO_ATUALIZADO before AtualizaNFRomaneio runs near the end.
                    if (notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA != null &&
                        notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA.Count() > 0)
                        notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA.Foreach(f => f.INDICA_ROMANEIO_NAO_ATUALIZADO = true);
                    // Only Cancelado, Denegado and Inutilizado reverse the stock movement of an
                    // outgoing note.
                    if (notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE == System.Convert.ToInt16(LX_STATUS_NFE.Cancelado.Value) ||
                        notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE == System.Convert.ToInt16(LX_STATUS_NFE.Denegado.Value) ||
                        notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE == System.Convert.ToInt16(LX_STATUS_NFE.Inutilizado.Value))
                    {
                        regraNotaFiscalSaida.EstornaSaldoMovimentacaoNotaSaida(notaFiscalXml.LNF_NOTA_FISCAL_SAIDA);
                    }
                }
                else
                {
                    // Statuses that reverse the movement of an incoming note the company issued
                    // itself.
                    var listStatus = new List<short>();
                    listStatus.Add(System.Convert.ToInt16(LX_STATUS_NFE.Cancelado.Value));
                    listStatus.Add(System.Convert.ToInt16(LX_STATUS_NFE.Denegado.Value));
                    listStatus.Add(System.Convert.ToInt16(LX_STATUS_NFE.Inutilizado.Value));

                    notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE = notaFiscalXml.LX_STATUS_NFE;
                    // Own incoming notes reverse on a final status. Third-party notes reverse
                    // whenever receiving is still Pendente, whatever the NF-e status.
                    if ((notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA && listStatus.Contains(notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE.Value)) ||
                        (!notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA && notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_RECEBIMENTO == System.Convert.ToByte(LX_STATUS_RECEBIMENTO.Pendente.Value)))
                    {
                        regraNotaFiscalEntrada.EstornaSaldoMovimentacaoNotaEntrada(System.Convert.ToInt64(notaFiscalXml.ID_NOTA_FISCAL_ENTRADA));
                    }

                }

                // A blank key on the XML record, or on the linked note, makes the key be filled
                // from the zipped XML; the returned object replaces the local reference.
                if (string.IsNullOrWhiteSpace(notaFiscalXml.NF_DANFE_CHAVE) ||
                    (notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA != null && string.IsNullOrEmpty(notaFiscalXml?.LNF_NOTA_FISCAL_ENTRADA?.NF_DANFE_CHAVE)) ||
                    (notaFiscalXml.LNF_NOTA_FISCAL_SAIDA != null && string.IsNullOrEmpty(notaFiscalXml?.LNF_NOTA_FISCAL_SAIDA?.NF_DANFE_CHAVE)))
                {
                    notaFiscalXml = AtualizaChaveNotaFiscalCasoNaoExista(notaFiscalXml, xmlCompactado);
                }

                xml = "";
                // A decompression failure is written to ERRO and does not stop the flow; xml stays
                // empty, so ConfereDadosNotaFiscal below sees no XML.
                if (!xmlCompactado.IsNullOrEmpty())
                {
                    try
                    {
                        xml = xmlCompactado.DecodeFromZIP();

                        notaFiscalXml.XML_DISTRIBUICAO = xml;
                    }
                    catch (Exception ex)
                    {
                        notaFiscalXml.ERRO = "Erro ao descompactar o xml de distribuição: " + ex.Message;
                    }
                }

                // Set only when a cancellation arrives for a note not yet recorded as authorized
                // and the XML matches; it forces the authorization block below to run as well.
                bool foiCancelado = false;
                // Cancelado enters when the old status was not Autorizado or no authorization
                // protocol is stored; Inutilizado enters unless the old status was ErroSEFAZ.
                // Example: old Autorizado, new Cancelado, protocol stored: this block is skipped,
                // the next one too, and only the cancellation data further down is written.
                if ((notaFiscalXml.LX_STATUS_NFE == System.Convert.ToInt16(LX_STATUS_NFE.Cancelado.Value) && (statuaNotaAntigo != System.Convert.ToByte(LX_STATUS_NFE.Autorizado.Value)))
                    || (notaFiscalXml.LX_STATUS_NFE == System.Convert.ToInt16(LX_STATUS_NFE.Cancelado.Value) && (notaFiscalXml.PROTOCOLO_AUTORIZACAO.IsNullOrEmpty()))
                    || (notaFiscalXml.LX_STATUS_NFE == System.Convert.ToInt16(LX_STATUS_NFE.Inutilizado.Value) && (statuaNotaAntigo != System.Convert.ToByte(LX_STATUS_NFE.ErroSEFAZ.Value))))
                {

                    if (ConfereDadosNotaFiscal(notaFiscalXml, xml))
                    {
                        // Here the protocol and time that came in as authorization values belong
                        // to the cancellation or voiding, so they move to the cancel/void
                        // variables.
                        nProtCancOuInut = nProtAutorizacao;
                        dhRetornoCancOuInut = dhRetornoAutorizacao;

                        if (notaFiscalXml.LX_STATUS_NFE == System.Convert.ToInt16(LX_STATUS_NFE.Cancelado.Value))
                        {
                            // For a cancellation the real authorization data is read from the
                            // protNFe tag of the distribution XML: key, protocol and receipt time.
                            string protNFe = xml.GetConteudoTag("protNFe");
                            chaveNFe = protNFe.GetConteudoTag("chNFe");
                            nProtAutorizacao = protNFe.GetConteudoTag("nProt");
                            dhRetornoAutorizacao = protNFe.GetConteudoTag("dhRecbto");
                            foiCancelado = true;
                        }
                    }
                    else
                    {
                        // Mismatch: with no XML the note goes back to PendenteConsulta; with XML
                        // that differs from the stored note it becomes DivUXxMIDe. The
                        // distribution XML is dropped so the mismatched content is not stored.
                        if (xml.IsNullOrEmpty())
                            notaFiscalXml.LX_STATUS_NFE = (short)System.Convert.ToByte(LX_STATUS_NFE.PendenteConsulta.Value);
                        else
                            notaFiscalXml.LX_STATUS_NFE = (short)System.Convert.ToByte(LX_STATUS_NFE.DivUXxMIDe.Value);
                        if (notaFiscalXml.LNF_NOTA_FISCAL_SAIDA != null)
                            notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE = notaFiscalXml.LX_STATUS_NFE;
                        else
                            notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE = notaFiscalXml.LX_STATUS_NFE;
                        notaFiscalXml.XML_DISTRIBUICAO = null;
                    }
                }

                // Runs on a transition into Autorizado from any other status, or for the
                // cancellation case flagged above. A note already Autorizado before this call
                // never regenerates invoices or financial entries here.
                if (statuaNotaAntigo != System.Convert.ToInt16(LX_STATUS_NFE.Autorizado.Value) &&
                    (notaFiscalXml.LX_STATUS_NFE == System.Convert.ToInt16(LX_STATUS_NFE.Autorizado.Value) || foiCancelado))
                {

                    // Same check as above, now used for authorization; a failure downgrades the
                    // status exactly as in the cancellation branch.
                    if (ConfereDadosNotaFiscal(notaFiscalXml, xml))
                    {
                        // The "NFe" prefix is stripped from the key, e.g. "NFe123" becomes "123";
                        // a missing key is stored as an empty string.
                        notaFiscalXml.NF_DANFE_CHAVE = chaveNFe.IsNullOrEmpty() ? "" : chaveNFe.Replace("NFe", "");
                        notaFiscalXml.PROTOCOLO_AUTORIZACAO = nProtAutorizacao;
                        if (!dhRetornoAutorizacao.IsNullOrEmpty())
                            notaFiscalXml.DATA_HORA_AUTORIZACAO_NFE = Convert.ToDateTime(dhRetornoAutorizacao);
                        if (notaFiscalXml.LNF_NOTA_FISCAL_SAIDA != null)
                        {
                            notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.NF_DANFE_CHAVE = notaFiscalXml.NF_DANFE_CHAVE;
                            notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.PROTOCOLO_AUTORIZACAO = nProtAutorizacao;
                            notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.DATA_HORA_AUTORIZACAO_NFE = notaFiscalXml.DATA_HORA_AUTORIZACAO_NFE;
                        }
                        else
                        {
                            notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE = notaFiscalXml.NF_DANFE_CHAVE;
                            notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.PROTOCOLO_AUTORIZACAO = nProtAutorizacao;
                            notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.DATA_HORA_AUTORIZACAO_NFE = notaFiscalXml.DATA_HORA_AUTORIZACAO_NFE;
                        }

                        // Errors while generating invoices, rateio or financial entries are logged
                        // and stored in ERRO, but the authorization data set above is still saved
                        // later.
                        try
                        {
                            if (notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA != null && !notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.ID_CONDICAO_PAGAMENTO.IsNullOrEmpty())
                            {
                                // Invoices are generated only when a payment condition exists and
                                // the note has none yet, so reprocessing the same note does not
                                // add a second set.
                                if (notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA == null ||
                                    notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA.Count == 0)
                                    notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA = regraNotaFiscalEntrada.GerarFaturaNotaEntrada(notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA);
                            }

                            if (notaFiscalXml.LNF_NOTA_FISCAL_SAIDA != null && !notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.ID_CONDICAO_PAGAMENTO.IsNullOrEmpty())
                            {
                                if (notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA == null ||
                                    notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA.Count == 0)
                                    notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA = regraNotaFiscalSaida.GerarFaturaNotaSaida(notaFiscalXml.LNF_NOTA_FISCAL_SAIDA);
                            }

                            // Persists the generated invoices before the rateio and financial
                            // steps run.
                            repositorioNotaFiscal.SaveChanges();

                            if (UtilizaFinanceiro())
                            {
                                ResolveRateio(notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA, notaFiscalXml.LNF_NOTA_FISCAL_SAIDA);

                                // The choice of note is made by the foreign-key IDs on the XML
                                // record, not by the loaded navigation properties.
                                if (notaFiscalXml.ID_NOTA_FISCAL_SAIDA.HasValue)
                                    GeraFinanceiroNotaSaida(repositorioNotaFiscal, notaFiscalXml.LNF_NOTA_FISCAL_SAIDA);
                                if (notaFiscalXml.ID_NOTA_FISCAL_ENTRADA.HasValue)
                                    GeraFinanceiroNotaEntrada(repositorioNotaFiscal, notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA);
                            }
                        }
                        catch (Exception ex)
                        {
                            notaFiscalXml.ERRO = "Erro ao gerar fatura, rateio ou financeiro da nota fiscal: " + ex.Message;
                            GravaLog(notaFiscalXml, notaFiscalXml.ERRO);
                        }
                    }
                    else
                    {
                        if (xml.IsNullOrEmpty())
                            notaFiscalXml.LX_STATUS_NFE = (short)System.Convert.ToByte(LX_STATUS_NFE.PendenteConsulta.Value);
                        else
                            notaFiscalXml.LX_STATUS_NFE = (short)System.Convert.ToByte(LX_STATUS_NFE.DivUXxMIDe.Value);
                        if (notaFiscalXml.LNF_NOTA_FISCAL_SAIDA != null)
                            notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE = notaFiscalXml.LX_STATUS_NFE;
                        else
                            notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE = notaFiscalXml.LX_STATUS_NFE;
                        notaFiscalXml.XML_DISTRIBUICAO = null;
                    }

                }

                // For PendenteConsulta with tpEvento "110140" (the path the log text calls EPEC),
                // the key is replaced by chaveNFe when given and kept otherwise. The protocol is
                // overwritten even when nProtAutorizacao is null.
                if (notaFiscalXml.LX_STATUS_NFE == System.Convert.ToInt16(LX_STATUS_NFE.PendenteConsulta.Value) && tpEvento == "110140")
                {
                    string tempBD = notaFiscalXml.NF_DANFE_CHAVE;
                    notaFiscalXml.NF_DANFE_CHAVE = chaveNFe.IsNullOrEmpty() ? tempBD : chaveNFe.Replace("NFe", "");
                    notaFiscalXml.PROTOCOLO_AUTORIZACAO = nProtAutorizacao;
                    if (!chaveNFe.IsNullOrEmpty())
                    {
                        // Records the key change, old and new value, only when a new key was
                        // supplied.
                        string contexto = "Chave da Nota Fiscal alterada no processo de EPEC, De: " + tempBD + ", para: " + chaveNFe.Replace("NFe", "");
                        GravaLog(notaFiscalXml, contexto);
                    }
                    if (notaFiscalXml.LNF_NOTA_FISCAL_SAIDA != null)
                    {
                        notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.NF_DANFE_CHAVE = chaveNFe.IsNullOrEmpty() ? tempBD : chaveNFe.Replace("NFe", "");
                        notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.PROTOCOLO_AUTORIZACAO = nProtAutorizacao;
                    }
                    else
                    {
                        notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE = chaveNFe.IsNullOrEmpty() ? tempBD : chaveNFe.Replace("NFe", "");
                        notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.PROTOCOLO_AUTORIZACAO = nProtAutorizacao;
                    }
                }

                // A denied note keeps the protocol and time it was returned with in the
                // cancellation fields.
                if (notaFiscalXml.LX_STATUS_NFE == System.Convert.ToInt16(LX_STATUS_NFE.Denegado.Value))
                {
                    notaFiscalXml.PROTOCOLO_CANCELAMENTO = nProtAutorizacao;
                    if (!dhRetornoAutorizacao.IsNullOrEmpty())
                        notaFiscalXml.DATA_HORA_CANCELAMENTO = Convert.ToDateTime(dhRetornoAutorizacao);
                    if (notaFiscalXml.LNF_NOTA_FISCAL_SAIDA != null)
                    {
                        notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.PROTOCOLO_CANCELAMENTO = nProtAutorizacao;
                        notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.DATA_HORA_CANCELAMENTO = notaFiscalXml.DATA_HORA_CANCELAMENTO;
                    }
                    else
                    {
                        notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.PROTOCOLO_CANCELAMENTO = nProtAutorizacao;
                        notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.DATA_HORA_CANCELAMENTO = notaFiscalXml.DATA_HORA_CANCELAMENTO;
                    }
                }

                // Cancellation clears the pending cancel/void and manual-cancel flags. It stores
                // nProtCancOuInut, which for the flagged case above holds the protocol passed in
                // as nProtAutorizacao.
                if (notaFiscalXml.LX_STATUS_NFE == System.Convert.ToInt16(LX_STATUS_NFE.Cancelado.Value))
                {
                    notaFiscalXml.INDICA_CANC_INUT = false;
                    notaFiscalXml.EFETUAR_CANC_MANUAL = false;
                    notaFiscalXml.PROTOCOLO_CANCELAMENTO = nProtCancOuInut;
                    if (!dhRetornoCancOuInut.IsNullOrEmpty())
                        notaFiscalXml.DATA_HORA_CANCELAMENTO = Convert.ToDateTime(dhRetornoCancOuInut);
                    if (notaFiscalXml.LNF_NOTA_FISCAL_SAIDA != null)
                    {
                        notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.PROTOCOLO_CANCELAMENTO = nProtCancOuInut;
                        notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.DATA_HORA_CANCELAMENTO = notaFiscalXml.DATA_HORA_CANCELAMENTO;
                        notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.MOTIVO_CANCELAMENTO = motivoCancOuInut;
                    }
                    else
                    {
                        notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.PROTOCOLO_CANCELAMENTO = nProtCancOuInut;
                        notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.DATA_HORA_CANCELAMENTO = notaFiscalXml.DATA_HORA_CANCELAMENTO;
                        notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.MOTIVO_CANCELAMENTO = motivoCancOuInut;
                    }
                }

                // Voiding is recorded in the same cancellation fields, with the same flags cleared
                // as for a cancellation.
                if (notaFiscalXml.LX_STATUS_NFE == System.Convert.ToInt16(LX_STATUS_NFE.Inutilizado.Value))
                {
                    notaFiscalXml.INDICA_CANC_INUT = false;
                    notaFiscalXml.EFETUAR_CANC_MANUAL = false;
                    notaFiscalXml.PROTOCOLO_CANCELAMENTO = nProtCancOuInut;
                    if (!dhRetornoCancOuInut.IsNullOrEmpty())
                        notaFiscalXml.DATA_HORA_CANCELAMENTO = Convert.ToDateTime(dhRetornoCancOuInut);
                    if (notaFiscalXml.LNF_NOTA_FISCAL_SAIDA != null)
                    {
                        notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.PROTOCOLO_CANCELAMENTO = nProtCancOuInut;
                        notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.DATA_HORA_CANCELAMENTO = notaFiscalXml.DATA_HORA_CANCELAMENTO;
                        notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.MOTIVO_CANCELAMENTO = motivoCancOuInut;
                    }
                    else
                    {
                        notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.PROTOCOLO_CANCELAMENTO = nProtCancOuInut;
                        notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.DATA_HORA_CANCELAMENTO = notaFiscalXml.DATA_HORA_CANCELAMENTO;
                        notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.MOTIVO_CANCELAMENTO = motivoCancOuInut;
                    }
                }

                // DivUXxMIDe can be set by either check above; this message then overwrites any
                // earlier ERRO, such as a decompression error.
                if (notaFiscalXml.LX_STATUS_NFE == System.Convert.ToByte(LX_STATUS_NFE.DivUXxMIDe.Value))
                    notaFiscalXml.ERRO = "A NF-e existe no MID-e, porém os dados são incompatíveis com os dados da nota no UX.";

                // Status and protocol changes are saved before the romaneio and atendimento
                // updates, which then see the final status.
                repositorioNotaFiscal.SaveChanges();

                // Each update returns the XML record, and the local reference is replaced with
                // what it returns.
                notaFiscalXml = AtualizaNFRomaneio(notaFiscalXml, atualizadoMid);

                notaFiscalXml = AtualizaNFAtendimento(notaFiscalXml, cStat, xMotivo);

                // Financial entries are cancelled only after the status has been saved as
                // Cancelado.
                if (notaFiscalXml.LX_STATUS_NFE == System.Convert.ToInt16(LX_STATUS_NFE.Cancelado.Value))
                    CancelaFinanceiro(notaFiscalXml);

                // Saves whatever the romaneio, atendimento and financial-cancellation steps
                // changed.
                repositorioNotaFiscal.SaveChanges();

            }
            catch (Exception ex)
            {
                // Even on failure, romaneio and atendimento are still updated and every pending
                // change is saved, including status edits made before the error. The exception is
                // then rethrown as a BusinessModelException carrying only the message.
                notaFiscalXml = AtualizaNFRomaneio(notaFiscalXml, atualizadoMid);
                notaFiscalXml = AtualizaNFAtendimento(notaFiscalXml, cStat, xMotivo);
                repositorioNotaFiscal.SaveChanges();
                throw new BusinessModelException(ex.Message);
            }
        }
    }
}

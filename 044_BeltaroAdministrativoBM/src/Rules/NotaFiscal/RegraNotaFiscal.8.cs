/*
 * Propagates a fiscal note's state to its linked romaneio and atendimento records, reports a
 * note's status together with a generated DANFE, imports ST balance rows, and totals tax values.
 * AtualizaNFRomaneio(long, bool) loads the note's XML record, passes it through CriaRomaneio and
 * the AtualizaNFRomaneio overload, then reads the INDICA_ROMANEIO_NAO_ATUALIZADO flags (the same
 * per-item flags AtualizaNFRomaneioSaida writes) and saves through repositorioNotaFiscal.
 * AtualizaNFRomaneioSaida and AtualizaAtendimento do not throw on per-item failures; they record
 * them as LNF_NOTA_FISCAL_LOG rows and flags on the note and keep going. Most lookup methods
 * forward straight to repositorioNotaFiscal. The static tax helpers read either the first matching
 * tag of an XmlDocument under a temporarily forced en-US culture, or the tax list of an ItemNF.
 */
#region Using

using Beltaro.Nfe.DanfeGenerator;
using Beltaro.Adm.Configuracao.BM;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Xml;
using System.Xml.XPath;
using Beltaro.Administrativo.BM.Exceptions;

using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Rules;
using Beltaro.Operacional.BM.Rules.Atendimento;
using Beltaro.Operacional.BM.Rules.Estoque;

using Beltaro.Tools;

#endregion Using

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    /// <summary>
    /// Classe que define as regras de Nota Fiscal
    /// </summary>
    public partial class RegraNotaFiscal
    {
        /// <summary>
        /// Returns true only when the note has at least one romaneio and none of them is flagged
        /// INDICA_ROMANEIO_NAO_ATUALIZADO. It returns false when the note is not found, has no
        /// romaneio, or has any flagged romaneio. Any exception, including one from the save, is
        /// rethrown as BusinessModelException carrying only the original message.
        /// </summary>
        public bool AtualizaNFRomaneio(long idNota, bool indicaSaida)
        {
            try
            {
                bool retorno = false;

                #region LJV_NOTA_FISCAL

                // indicaSaida selects the saída or the entrada note. A null result skips every
                // update and the save, so the method returns false.
                var notaXml = repositorioNotaFiscal.GetLNF_NOTA_FISCAL_XML_Romaneio(idNota, indicaSaida);
                if (notaXml != null)
                {
                    // Each step's returned record replaces notaXml, so the flags checked below are
                    // read from the object the AtualizaNFRomaneio overload returned, not from the
                    // one first loaded.
                    notaXml = CriaRomaneio(notaXml);

                    notaXml = AtualizaNFRomaneio(notaXml, false);
                    // The result starts as false here, so a note whose romaneio list is null or
                    // empty also returns false.
                    retorno = false;

                    // A non-null entrada navigation decides that the entrada romaneio list is
                    // checked; otherwise the saída list is used.
                    if (notaXml.LNF_NOTA_FISCAL_ENTRADA != null)
                    {
                        if (notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA != null &&
                            notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA.Count > 0)
                        {
                            // Any flagged item gives false. Example: three romaneios with one
                            // flagged gives Count 1 > 0, so false; three with none flagged gives
                            // Count 0, so true.
                            retorno =
                                notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA.Count(
                                    f => f.INDICA_ROMANEIO_NAO_ATUALIZADO) > 0
                                    ? false
                                    : true;
                        }
                    }
                    else
                    {
                        if (notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA != null &&
                            notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA.Count > 0)
                        {
                            retorno = notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA.Count(
                                f => f.INDICA_ROMANEIO_NAO_ATUALIZADO)
                                      > 0
                                          ? false
                                          : true;
                        }
                    }

                    // The save runs after the flags are read and whatever the result is, so failed
                    // romaneios are stored with their flags set.
                    repositorioNotaFiscal.SaveChanges();
                }

                #endregion LJV_NOTA_FISCAL

                return retorno;
            }
            catch (Exception ex)
            {
                throw new BusinessModelException(ex.Message);
            }
        }

        /// <summary>
        /// Sends each romaneio of an outgoing note to the stock side through
        /// AtualizacaoNotaRomaneio and sets that item's INDICA_ROMANEIO_NAO_ATUALIZADO. Items whose
        /// EX_ID_STK_ROMANEIO is null are skipped and keep their current flag. A null or empty list
        /// returns true. sucesso is overwritten on every item, so the result follows the last item
        /// processed: romaneio A failing and then B succeeding returns true while A stays flagged.
        /// </summary>
        private bool AtualizaNFRomaneioSaida(LNF_NOTA_FISCAL_SAIDA nota)
        {
            var sucesso = true;

            if (nota.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA != null && nota.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA.Count > 0)
            {
                foreach (var item in nota.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA.Where(f => f.EX_ID_STK_ROMANEIO != null))
                {
                    try
                    {
                        // LX_STATUS_NFE.Value and NF_NUMERO.Value throw when the note lacks them;
                        // the catch below then flags and logs that item like any other failure.
                        sucesso =
                            new AtualizacaoNotaRomaneio().AtualizaNotaRomaneio(
                                new NfRomaneio
                                {
                                    IdStkRomaneio =
                                        item.EX_ID_STK_ROMANEIO,
                                    ExidNotaFiscalSaida =
                                        nota
                                        .
                                        ID_NOTA_FISCAL_SAIDA,
                                    LxStatusNfe =
                                        nota.LX_STATUS_NFE
                                        .Value,
                                    NfNumero =
                                        nota.NF_NUMERO.Value,
                                    NfSerie =
                                        nota.NF_SERIE,
                                    NfDanfeChave =
                                        nota.NF_DANFE_CHAVE,
                                    DataPrevEntrega =
                                        nota.DATA_PREV_ENTREGA
                                });
                        // A false result with no exception means the stock side did not find the
                        // romaneio, and it is logged with that fixed text.
                        if (!sucesso)
                        {
                            repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG
                                {
                                    LNF_NOTA_FISCAL_SAIDA = nota,
                                    LOG =
                                        "Falha na atualização do Romaneio no Estoque: Romaneio não encontrado.",
                                    DATA_LOG =
                                        DateTime
                                        .Now
                                });
                        }

                        // The flag is written on every attempt, so a romaneio that failed in an
                        // earlier run is cleared when it succeeds now.
                        item.INDICA_ROMANEIO_NAO_ATUALIZADO = !sucesso;
                    }
                    catch (Exception ex)
                    {
                        // On an exception the item is flagged, sucesso becomes false, and the
                        // message is logged; the loop then moves on to the next romaneio.
                        item.INDICA_ROMANEIO_NAO_ATUALIZADO = true;
                        sucesso = false;

                        repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG
                            {
                                LNF_NOTA_FISCAL_SAIDA = nota,
                                LOG =
                                    "Falha na atualização do Romaneio no Estoque: "
                                    +
                                    ex.Message,
                                DATA_LOG =
                                    DateTime.Now
                            });
                    }
                }
            }

            return sucesso;
        }

        /// <summary>
        /// Calls AtualizaNFAtendimento.AtualizaNFe once for each id in atendimentos, passing the
        /// note's number, series, key, authorization and cancellation data, and the cStat and
        /// xMotivo supplied by the caller. Depending on the returned atendimento it may set
        /// INDICA_CANC_INUT, and it keeps INDICA_ATENDIMENTO_NAO_ATUALIZADO in step with failures.
        /// An exception for one id is logged and does not stop the remaining ids. An empty list
        /// changes nothing.
        /// </summary>
        private void AtualizaAtendimento(LNF_NOTA_FISCAL_XML notaXml, List<long> atendimentos,
                                         string cStat, string xMotivo)
        {
            bool falhaAtendimento = false;
            foreach (long idAtendimento in atendimentos)
            {
                try
                {
                    AtualizaNFAtendimento rn = new AtualizaNFAtendimento();
                    // CNPJ_CPF comes from the entrada note's filial when an entrada note is
                    // present, and from the saída note's otherwise. The id passed is
                    // ID_NOTA_FISCAL_ENTRADA when set, else ID_NOTA_FISCAL_SAIDA. The .Value calls
                    // throw when the chosen value is null, and the catch turns that into a logged
                    // failure.
                    var atendimento = rn.AtualizaNFe(
                             idAtendimento,
                             notaXml.LNF_NOTA_FISCAL_ENTRADA != null ? notaXml.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.CNPJ_CPF : notaXml.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.CNPJ_CPF,
                             notaXml.NF_NUMERO.Value,
                             notaXml.NF_SERIE,
                             (notaXml.ID_NOTA_FISCAL_ENTRADA == null ? notaXml.ID_NOTA_FISCAL_SAIDA : notaXml.ID_NOTA_FISCAL_ENTRADA).Value,
                             (notaXml.LNF_NOTA_FISCAL_ENTRADA != null ? (notaXml.LNF_NOTA_FISCAL_ENTRADA.ID_OPERACAO_FINALIDADE == null ? notaXml.LNF_NOTA_FISCAL_SAIDA.ID_OPERACAO_FINALIDADE : notaXml.LNF_NOTA_FISCAL_ENTRADA.ID_OPERACAO_FINALIDADE) : notaXml.LNF_NOTA_FISCAL_SAIDA.ID_OPERACAO_FINALIDADE).Value,
                             notaXml.LX_STATUS_NFE,
                             notaXml.NF_DANFE_CHAVE,
                             notaXml.DATA_HORA_AUTORIZACAO_NFE,
                             notaXml.PROTOCOLO_AUTORIZACAO,
                             notaXml.DATA_HORA_CANCELAMENTO,
                             notaXml.PROTOCOLO_CANCELAMENTO,
                             cStat,
                             xMotivo);
                    // Only notes that are not Cancelado, Inutilizado or Denegado and not marked
                    // EFETUAR_CANC_MANUAL are examined for a cancelled atendimento.
                    if (notaXml.LX_STATUS_NFE != Convert.ToByte(Domains.LX_STATUS_NFE.Cancelado.Value)
                        &&
                        notaXml.LX_STATUS_NFE != Convert.ToByte(Domains.LX_STATUS_NFE.Inutilizado.Value)
                        &&
                        notaXml.LX_STATUS_NFE != Convert.ToByte(Domains.LX_STATUS_NFE.Denegado.Value)
                         &&
                        !notaXml.EFETUAR_CANC_MANUAL
                        )
                    {
                        // Type 1 with a saída note needs both cancel flags true. Type 2 with an
                        // entrada note needs ATENDIMENTO_CANCELADO true and
                        // ATENDIMENTO_CANCELADO_ECF false. Other combinations leave
                        // INDICA_CANC_INUT unchanged, and nothing here sets it back to false.
                        if (atendimento.LX_TIPO_ATENDIMENTO == 1 &&
                            notaXml.ID_NOTA_FISCAL_SAIDA != null &&
                            atendimento.ATENDIMENTO_CANCELADO &&
                            atendimento.ATENDIMENTO_CANCELADO_ECF)
                            notaXml.INDICA_CANC_INUT = true;

                        if (atendimento.LX_TIPO_ATENDIMENTO == 2 &&
                            notaXml.ID_NOTA_FISCAL_ENTRADA != null &&
                            atendimento.ATENDIMENTO_CANCELADO &&
                            !atendimento.ATENDIMENTO_CANCELADO_ECF)
                            notaXml.INDICA_CANC_INUT = true;
                    }
                    // The flag is cleared on success only when no earlier service order in this
                    // loop has failed.
                    notaXml.INDICA_ATENDIMENTO_NAO_ATUALIZADO = falhaAtendimento;
                }
                catch (Exception ex)
                {
                    // Once set, falhaAtendimento stays true for the rest of the loop. The log row
                    // links whichever of the entrada and saída navigations the note has.
                    falhaAtendimento = true;
                    notaXml.INDICA_ATENDIMENTO_NAO_ATUALIZADO = true;
                    repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG()
                    {
                        LNF_NOTA_FISCAL_SAIDA = notaXml.LNF_NOTA_FISCAL_SAIDA,
                        LNF_NOTA_FISCAL_ENTRADA = notaXml.LNF_NOTA_FISCAL_ENTRADA,
                        LOG = "Falha na atualização da NF no Atendimento: " + ex.Message,
                        DATA_LOG = DateTime.Now
                    });
                }
            }
        }

        /// <summary>
        /// Builds a SituacaoNota with the status, distribution XML, access key and authorization
        /// time of the chosen note, and adds a DANFE for authorized or pending-query notes. Every
        /// exception is swallowed, so callers get IdNota plus whatever was filled before the
        /// failure. Example: a missing note throws on the first property read, so only IdNota is
        /// set.
        /// </summary>
        public SituacaoNota GetSituacao(long idNota, bool indicaSaida)
        {
            var situacao = new SituacaoNota();
            try
            {
                situacao.IdNota = idNota;

                LNF_NOTA_FISCAL_SAIDA notaSaida = null;
                LNF_NOTA_FISCAL_ENTRADA notaEntrada = null;

                if (indicaSaida)
                {
                    notaSaida = new LNF_NOTA_FISCAL_SAIDA();
                    notaSaida = repositorioNotaFiscal.GetNotaFiscalSaida(idNota, false);
                    situacao.LxStatusNfe = notaSaida.LX_STATUS_NFE;
                    // Only the first XML record is read. First throws on an empty list, and the
                    // method then ends in the catch with only IdNota and LxStatusNfe set.
                    situacao.Xml = notaSaida.LNF_NOTA_FISCAL_XML_LISTA.First().XML_DISTRIBUICAO;
                    situacao.ChaveAcesso = notaSaida.NF_DANFE_CHAVE;
                    situacao.DataHoraAutorizacao = notaSaida.DATA_HORA_AUTORIZACAO_NFE;
                }
                else
                {
                    notaEntrada = new LNF_NOTA_FISCAL_ENTRADA();
                    notaEntrada = repositorioNotaFiscal.GetNotaFiscalEntrada(idNota, false);
                    situacao.LxStatusNfe = notaEntrada.LX_STATUS_NFE;
                    situacao.Xml = notaEntrada.LNF_NOTA_FISCAL_XML_LISTA.First().XML_DISTRIBUICAO;
                    situacao.ChaveAcesso = notaEntrada.NF_DANFE_CHAVE;
                    situacao.DataHoraAutorizacao = notaEntrada.DATA_HORA_AUTORIZACAO_NFE;
                }
                // Recomputes the status already read above for the chosen direction, giving the
                // same value.
                situacao.LxStatusNfe = (indicaSaida && notaSaida != null) ? notaSaida.LX_STATUS_NFE : ((notaEntrada == null) ? null : notaEntrada.LX_STATUS_NFE);

                // The DANFE is generated only for Autorizado or PendenteConsulta with non-empty
                // XML; any other status returns without Danfe.
                if ((situacao.LxStatusNfe == Convert.ToInt32(Domains.LX_STATUS_NFE.Autorizado.Value)
                    || situacao.LxStatusNfe == Convert.ToInt32(Domains.LX_STATUS_NFE.PendenteConsulta.Value))
                    && !String.IsNullOrEmpty(situacao.Xml))
                {
                    // ele resolves to the same first XML record whose XML_DISTRIBUICAO filled
                    // situacao.Xml. Its MS_NOTA_PREMIADA_MENSAGEM is passed to the generator
                    // together with the XML text.
                    var ele = (indicaSaida && notaSaida != null && notaSaida.LNF_NOTA_FISCAL_XML_LISTA != null && notaSaida.LNF_NOTA_FISCAL_XML_LISTA.Count() > 0) ?
                        notaSaida.LNF_NOTA_FISCAL_XML_LISTA.FirstOrDefault() :
                        ((notaEntrada != null && notaEntrada.LNF_NOTA_FISCAL_XML_LISTA != null && notaEntrada.LNF_NOTA_FISCAL_XML_LISTA.Count() > 0) ?
                        notaEntrada.LNF_NOTA_FISCAL_XML_LISTA.FirstOrDefault() : null);
                    var danfe = new GeradorDanfeUX();
                    situacao.Danfe = danfe.GerarDanfeNFComObj(situacao.Xml, ele.MS_NOTA_PREMIADA_MENSAGEM);
                }
            }
            catch (Exception)
            {
                // The failure is not logged or rethrown; only IdNota is assigned again.
                situacao.IdNota = idNota;
                // ignored
            }
            return situacao;
        }

        public LNF_NOTA_FISCAL_XML GetNotasFiscalXml(int idNotaXml)
        {
            // The lookups from here down to GetNotasParaDANFE add no logic and return exactly what
            // repositorioNotaFiscal returns.
            return repositorioNotaFiscal.GetNotasFiscalXml(idNotaXml);
        }

        public LNF_NOTA_FISCAL_XML GetLNF_NOTA_FISCAL_XML(long idNota, bool indicaSaida)
        {
            return repositorioNotaFiscal.GetLNF_NOTA_FISCAL_XML(idNota, indicaSaida);
        }
        public LNF_NOTA_FISCAL_XML GetLNF_NOTA_FISCAL_XMLLight(long idNota, bool indicaSaida)
        {
            // Same arguments as GetLNF_NOTA_FISCAL_XML, routed to the repository's Light variant.
            return repositorioNotaFiscal.GetLNF_NOTA_FISCAL_XMLLight(idNota, indicaSaida);
        }

        public LNF_NOTA_FISCAL_XML GetLNF_NOTA_FISCAL_XML_By_IdAtendimento(long idAtendimento, bool indicaSaida)
        {
            return repositorioNotaFiscal.GetLNF_NOTA_FISCAL_XML_By_IdAtendimento(idAtendimento, indicaSaida);
        }

        public LNF_NOTA_FISCAL_XML GetLNF_NOTA_FISCAL_XML_By_UIdAtendimento(Guid uidAtendimento, bool indicaSaida)
        {
            // The guid is converted to a numeric atendimento id. When IsNullOrEmpty reports no id,
            // the method returns null without querying.
            var IdAtendimento = GetBigIntFromGuid(uidAtendimento, false);
            if (!IdAtendimento.IsNullOrEmpty())
                return GetLNF_NOTA_FISCAL_XML_By_IdAtendimento(IdAtendimento.Value, indicaSaida);
            else
                return null;
        }

        public LNF_NOTA_FISCAL_ENTRADA GetNotaFiscalEntrada(long idNota)
        {
            // The only difference from GetNotaFiscalEntradaImposto is the boolean passed to the
            // repository: false here, true there.
            return repositorioNotaFiscal.GetNotaFiscalEntrada(idNota, false);
        }

        public LNF_NOTA_FISCAL_ENTRADA GetNotaFiscalEntradaImposto(long idNota)
        {
            return repositorioNotaFiscal.GetNotaFiscalEntrada(idNota, true);
        }

        public LNF_NOTA_FISCAL_SAIDA GetNotaFiscalSaida(long idNota)
        {
            return repositorioNotaFiscal.GetNotaFiscalSaida(idNota, false);
        }

        public List<LNF_NOTA_FISCAL_XML> GetNotasPendenteAutorizacao()
        {
            // The parameterless overloads return lists, while the overloads taking idNota and
            // indicaSaida further down return a single record for one note.
            return repositorioNotaFiscal.GetNotasPendentesAutorizacao();
        }

        public List<LNF_NOTA_FISCAL_XML> GetNotasPendenteConsulta()
        {
            return repositorioNotaFiscal.GetNotasPendentesConsulta();
        }

        public List<LNF_NOTA_FISCAL_XML> GetNotasSomenteStatusSolicitarXml()
        {
            return repositorioNotaFiscal.GetNotasSomenteStatusSolicitarXml();
        }

        public object GetNotasXmlComErro()
        {
            // The repository's result is returned as object, so callers must know its runtime type
            // in order to use it.
            return repositorioNotaFiscal.GetNotasXmlComErro();
        }

        public LNF_NOTA_FISCAL_XML GetNotasPendenteAutorizacao(long idNota, bool indicaSaida)
        {
            return repositorioNotaFiscal.GetNotasPendentesAutorizacao(idNota, indicaSaida);
        }

        public LNF_NOTA_FISCAL_XML GetNotasPendenteConsulta(long idNota, bool indicaSaida)
        {
            return repositorioNotaFiscal.GetNotasPendentesConsulta(idNota, indicaSaida);
        }

        public LNF_NOTA_FISCAL_XML GetNotasAutorizada(long idNota, bool indicaSaida)
        {
            return repositorioNotaFiscal.GetNotasAutorizada(idNota, indicaSaida);
        }

        public LNF_NOTA_FISCAL_XML GetNotasPodeInutilizar(long idNota, bool indicaSaida)
        {
            return repositorioNotaFiscal.GetNotasPodeInutilizar(idNota, indicaSaida);
        }

        public LNF_NOTA_FISCAL_XML GetNotasParaDANFE(long idNota, bool indicaSaida)
        {
            return repositorioNotaFiscal.GetNotasParaDANFE(idNota, indicaSaida);
        }

        /// <summary>
        /// Returns a new one-element collection holding an unsaved XML record. Only status,
        /// nfNumero and nfSerie fill it; nf plays no part in the result.
        /// </summary>
        public static ICollection<LNF_NOTA_FISCAL_XML> CriaSolicitacaoXmlSaida(PedidoNF nf, long nfNumero,
                                                                               string nfSerie, short status)
        {
            ICollection<LNF_NOTA_FISCAL_XML> xmls = new List<LNF_NOTA_FISCAL_XML>();

            var xml = new LNF_NOTA_FISCAL_XML
            {
                LX_STATUS_NFE = status,
                NF_NUMERO = nfNumero,
                NF_SERIE = nfSerie,
            };
            xmls.Add(xml);

            return xmls;
        }

        /// <summary>
        /// The body matches CriaSolicitacaoXmlSaida; the record holds only status, number and
        /// series.
        /// </summary>
        public static ICollection<LNF_NOTA_FISCAL_XML> CriaSolicitacaoXmlEntrada(PedidoNF nf, long nfNumero,
                                                                                 string nfSerie, short status)
        {
            ICollection<LNF_NOTA_FISCAL_XML> xmls = new List<LNF_NOTA_FISCAL_XML>();

            var xml = new LNF_NOTA_FISCAL_XML
            {
                LX_STATUS_NFE = status,
                NF_NUMERO = nfNumero,
                NF_SERIE = nfSerie,
            };
            xmls.Add(xml);

            return xmls;
        }

        /// <summary>
        /// Sums the first element in document order of each tag: vICMS, vICMSST, vIPI, vII, vPIS,
        /// vCOFINS, vISSQN, vFCPST and vIPIDevol. Missing or empty tags add nothing. Example: vICMS
        /// "18.00", vIPI "5.40" and vPIS "1.65" give 25.05. Non-numeric text throws
        /// FormatException, and the finally block still restores the culture.
        /// </summary>
        public static decimal GetValorImpostoApuracao(XmlDocument documentImpostos)
        {
            // The culture is forced so that values written with a dot, like "10.50", parse as
            // decimals. The previous culture is restored before the method returns.
            var culturaAnterior = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {

            decimal total = 0;

            // vICMS starts the total with a plain assignment, and each later tag adds to it.
            if (documentImpostos.GetElementsByTagName("vICMS")[0] != null && documentImpostos.GetElementsByTagName("vICMS")[0].InnerText != string.Empty)
                total = Convert.ToDecimal(documentImpostos.GetElementsByTagName("vICMS")[0].InnerText);

            if (documentImpostos.GetElementsByTagName("vICMSST")[0] != null && documentImpostos.GetElementsByTagName("vICMSST")[0].InnerText != string.Empty)
                total += Convert.ToDecimal(documentImpostos.GetElementsByTagName("vICMSST")[0].InnerText);
            if (documentImpostos.GetElementsByTagName("vIPI")[0] != null && documentImpostos.GetElementsByTagName("vIPI")[0].InnerText != string.Empty)
                total += Convert.ToDecimal(documentImpostos.GetElementsByTagName("vIPI")[0].InnerText);

            if (documentImpostos.GetElementsByTagName("vII")[0] != null && documentImpostos.GetElementsByTagName("vII")[0].InnerText != string.Empty)
                total += Convert.ToDecimal(documentImpostos.GetElementsByTagName("vII")[0].InnerText);

            if (documentImpostos.GetElementsByTagName("vPIS")[0] != null && documentImpostos.GetElementsByTagName("vPIS")[0].InnerText != string.Empty)
                total += Convert.ToDecimal(documentImpostos.GetElementsByTagName("vPIS")[0].InnerText);

            if (documentImpostos.GetElementsByTagName("vCOFINS")[0] != null && documentImpostos.GetElementsByTagName("vCOFINS")[0].InnerText != string.Empty)
                total += Convert.ToDecimal(documentImpostos.GetElementsByTagName("vCOFINS")[0].InnerText);

            if (documentImpostos.GetElementsByTagName("vISSQN")[0] != null && documentImpostos.GetElementsByTagName("vISSQN")[0].InnerText != string.Empty)
                total += Convert.ToDecimal(documentImpostos.GetElementsByTagName("vISSQN")[0].InnerText);

            if (documentImpostos.GetElementsByTagName("vFCPST")[0] != null && documentImpostos.GetElementsByTagName("vFCPST")[0].InnerText != string.Empty)
                total += Convert.ToDecimal(documentImpostos.GetElementsByTagName("vFCPST")[0].InnerText);

            if (documentImpostos.GetElementsByTagName("vIPIDevol")[0] != null && documentImpostos.GetElementsByTagName("vIPIDevol")[0].InnerText != string.Empty)
                total += Convert.ToDecimal(documentImpostos.GetElementsByTagName("vIPIDevol")[0].InnerText);

            return total;
            }
            finally
            {
                // Restoring the culture in finally keeps later formatting on this thread
                // unaffected, whether the method returns or throws.
                Thread.CurrentThread.CurrentCulture = culturaAnterior;
            }
        }

        /// <summary>
        /// Merges incoming ST balance rows into the stored ones. Each item is matched by
        /// COD_ITEM_FISCAL and ID_FILIAL_PFJ, and ID_FILIAL_PFJ.Value throws when it is null. A
        /// null or empty list does nothing.
        /// </summary>
        public void ImportarSaldo(List<LNF_NOTA_FISCAL_ST_SALDO> lSaldo)
        {
            if (lSaldo != null && lSaldo.Count > 0)
            {
                foreach (var item in lSaldo)
                {
                    var lSaldoLocal = repositorioNotaFiscal.GetItemFiscalSaldo(item.COD_ITEM_FISCAL, item.ID_FILIAL_PFJ.Value);
                    if (lSaldoLocal != null && lSaldoLocal.Count() > 0)
                    {
                        // When several stored rows match, only the first one is updated.
                        var itemSaldo = lSaldoLocal.FirstOrDefault();
                        // Stored rows whose origin is ImpSemCalcMedio are left untouched, though
                        // the save below still runs for that item.
                        if (itemSaldo.LX_ORIGEM_ENTRADA != Convert.ToInt16(Domains.LX_ORIGEM_ENTRADA.ImpSemCalcMedio.Value))
                        {
                            itemSaldo.VALOR_BC_FCP_ST = item.VALOR_BC_FCP_ST;
                            itemSaldo.VALOR_BC_ICMS_ST = item.VALOR_BC_ICMS_ST;
                            itemSaldo.VALOR_BC_UNITARIA_FCP_ST = item.VALOR_BC_UNITARIA_FCP_ST;
                            itemSaldo.VALOR_BC_UNITARIA_ICMS_ST = item.VALOR_BC_UNITARIA_ICMS_ST;
                            itemSaldo.ALIQUOTA_ST = item.ALIQUOTA_ST;
                            itemSaldo.ALIQUOTA_FCP_ST = item.ALIQUOTA_FCP_ST;
                            itemSaldo.VALOR_FCP_ST = item.VALOR_FCP_ST;
                            itemSaldo.VALOR_ICMS_ST = item.VALOR_ICMS_ST;
                            itemSaldo.VALOR_UNITARIO_FCP_ST = item.VALOR_UNITARIO_FCP_ST;
                            itemSaldo.VALOR_UNITARIO_ICMS_ST = item.VALOR_UNITARIO_ICMS_ST;
                            itemSaldo.VALOR_UN_ICMS_SUBSTITUTO = item.VALOR_UN_ICMS_SUBSTITUTO;
                            // A zero or negative incoming quantity keeps the stored one. Example:
                            // stored 12 and incoming 0 stays 12; incoming 5 replaces it with 5.
                            if (item.QTDE_SALDO > 0)
                                itemSaldo.QTDE_SALDO = item.QTDE_SALDO;
                            repositorioNotaFiscal.Alter(itemSaldo);
                        }
                    }
                    else
                    {
                        // With no stored row, the incoming object itself is added as a new row.
                        repositorioNotaFiscal.Add(item);
                    }

                    // The save runs once per item, so a failure on the third item leaves the saves
                    // of the first two already done.
                    repositorioNotaFiscal.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Returns only the first vICMSDeson found, or zero when the tag is missing or empty. The
        /// culture change has the same reason as in GetValorImpostoApuracao and is also undone.
        /// </summary>
        public static decimal GetValorImpostoDesonerado(XmlDocument documentImpostos)
        {
            var culturaAnterior = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {

            decimal total = 0;

            // Example: "<vICMSDeson>7.20</vICMSDeson>" gives 7.20. Later vICMSDeson elements are
            // ignored.
            if (documentImpostos.GetElementsByTagName("vICMSDeson")[0] != null && documentImpostos.GetElementsByTagName("vICMSDeson")[0].InnerText != string.Empty)
                total = Convert.ToDecimal(documentImpostos.GetElementsByTagName("vICMSDeson")[0].InnerText);

            return total;
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culturaAnterior;
            }
        }

        /// <summary>
        /// A partir do item da nota retorna o valor dos itens que compoem o imposto de apuração (entra ICMS, IPI, II, ICMSST, PIS, COFINS, ISSQN, FECP, IPIDevol).
        /// </summary>
        /// <param name="itemNF"></param>
        /// <returns></returns>
        public static decimal GetValorImpostoApuracao(ItemNF itemNF)
        {
            // Entries whose IdImposto is not in the case list are ignored, a null ValorImposto
            // counts as zero, and repeated ids are all added. Example: ICMSNormais 18, IPI 5 and
            // ICMSDesonerado 3 give 23.
            decimal total = 0;
            foreach (var item in itemNF.ItemImposto_LISTA)
            {
                switch (item.IdImposto)
                {
                    case (short)Operacional.Domains.LX_IMPOSTO.ICMSNormais:
                    case (short)Operacional.Domains.LX_IMPOSTO.ICMSST:
                    case (short)Operacional.Domains.LX_IMPOSTO.FECP:
                    case (short)Operacional.Domains.LX_IMPOSTO.IPI:
                    case (short)Operacional.Domains.LX_IMPOSTO.II:
                    case (short)Operacional.Domains.LX_IMPOSTO.PIS:
                    case (short)Operacional.Domains.LX_IMPOSTO.COFINS:
                    case (short)Operacional.Domains.LX_IMPOSTO.ISSQN:
                    case (short)Operacional.Domains.LX_IMPOSTO.IPIDevol:
                        total += item.ValorImposto ?? 0;
                        break;
                };
            }

            return total;
        }

        /// <summary>
        /// A partir do item da nota retorna o valor do ICMS desonerado.
        /// </summary>
        /// <param name="itemNF"></param>
        /// <returns></returns>
        public static decimal GetValorImpostoDesonerado(ItemNF itemNF)
        {
            // All ICMSDesonerado entries are added, not just the first. Example: two entries of 2
            // and 1.50 plus an IPI of 5 give 3.50.
            decimal total = 0;
            foreach (var item in itemNF.ItemImposto_LISTA)
            {
                switch (item.IdImposto)
                {
                    case (short)Operacional.Domains.LX_IMPOSTO.ICMSDesonerado:
                        total += item.ValorImposto ?? 0;
                        break;
                };
            }

            return total;
        }

        /// <summary>
        /// A partir do item da nota retorna o valor dos itens que compoem o imposto agregado (entra ICMSST, IPI, II, FCP, IPIDevol).
        /// </summary>
        /// <param name="itemNF"></param>
        /// <returns></returns>
        public static decimal GetValorImpostoAgregado(ItemNF itemNF)
        {
            // Same accumulation rules as the apuração overload, with a narrower set of ids.
            // Example: ICMSNormais 18, ICMSST 4 and IPI 5 give 9, because ICMSNormais is not part
            // of this sum.
            decimal total = 0;
            foreach (var item in itemNF.ItemImposto_LISTA)
            {
                switch (item.IdImposto)
                {
                    case (short)Operacional.Domains.LX_IMPOSTO.ICMSST:
                    case (short)Operacional.Domains.LX_IMPOSTO.FECP:
                    case (short)Operacional.Domains.LX_IMPOSTO.IPI:
                    case (short)Operacional.Domains.LX_IMPOSTO.II:
                    case (short)Operacional.Domains.LX_IMPOSTO.IPIDevol:
                        total += item.ValorImposto ?? 0;
                        break;
                };
            }

            return total;
        }

        /// <summary>
        /// XmlDocument counterpart of the agregado sum. It takes the first vICMSST, vIPI, vII,
        /// vFCPST and vIPIDevol in document order, forcing en-US and restoring the culture as
        /// GetValorImpostoApuracao does. Example: vICMSST "4.00" and vIPI "5.00" give 9.00.
        /// </summary>
        public static decimal GetValorImpostoAgregado(XmlDocument documentImpostos)
        {
            var culturaAnterior = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {

            decimal total = 0;

            // vICMSST starts the total with a plain assignment; the remaining tags add to it, and
            // a missing tag contributes zero.
            if (documentImpostos.GetElementsByTagName("vICMSST")[0] != null && documentImpostos.GetElementsByTagName("vICMSST")[0].InnerText != string.Empty)
                total = Convert.ToDecimal(documentImpostos.GetElementsByTagName("vICMSST")[0].InnerText);
            if (documentImpostos.GetElementsByTagName("vIPI")[0] != null && documentImpostos.GetElementsByTagName("vIPI")[0].InnerText != string.Empty)
                total += Convert.ToDecimal(documentImpostos.GetElementsByTagName("vIPI")[0].InnerText);

            if (documentImpostos.GetElementsByTagName("vII")[0] != null && documentImpostos.GetElementsByTagName("vII")[0].InnerText != string.Empty)
                total += Convert.ToDecimal(documentImpostos.GetElementsByTagName("vII")[0].InnerText);

            if (documentImpostos.GetElementsByTagName("vFCPST")[0] != null && documentImpostos.GetElementsByTagName("vFCPST")[0].InnerText != string.Empty)
                total += Convert.ToDecimal(documentImpostos.GetElementsByTagName("vFCPST")[0].InnerText);

            if (documentImpostos.GetElementsByTagName("vIPIDevol")[0] != null && documentImpostos.GetElementsByTagName("vIPIDevol")[0].InnerText != string.Empty)
                total += Convert.ToDecimal(documentImpostos.GetElementsByTagName("vIPIDevol")[0].InnerText);
            return total;
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culturaAnterior;
            }
        }
    }
}

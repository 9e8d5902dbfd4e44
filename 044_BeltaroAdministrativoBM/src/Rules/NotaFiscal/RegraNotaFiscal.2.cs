/*
 * Moves an invoice XML record that is waiting for its XML, or that failed before, to pending
 * authorization, then copies an outgoing invoice's payment values to its linked stock romaneios.
 * GeraXmlNotaPendenteXml numbers the invoice when its number is negative, fills missing CEST
 * codes, saves, then builds the XML and taxes. A failure marks the record ErroSolicitarXML, and a
 * CEST-tagged error gets one reload and retry. In every processed case, romaneio data is then
 * updated, saved and passed to AtualizaPagamentosRomaneio.
 */
using Beltaro.Financeiro.BM.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Rules;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public partial class RegraNotaFiscal
    {
        /// <summary>
        /// Emite o xml de pendente autorização de uma nota fiscal
        /// </summary>
        /// <param name="xml">O Objeto XML da nota fiscal</param>
        /// <param name="headerNF">O cabeçalho da nota fiscal</param>
        /// <param name="efetuarAlteracaoCEST">Caso ocorra erro de CEST, tenta atualizar o CEST e gerar o xml novamente</param>
        /// <param name="listaItens">Os itens da nota fiscal</param>
        /// <returns>O objeto xml atualizado</returns>
        public LNF_NOTA_FISCAL_XML GeraXmlNotaPendenteXml(LNF_NOTA_FISCAL_XML xml, HeaderNF headerNF, bool efetuarAlteracaoCEST = true, ICollection<ItemNF> listaItens = null)
        {
            // Only records in SolicitarXML, ErroSolicitarXML or ErroSEFAZ are processed, with the
            // short status compared as text with each state's Value; null or any other status is
            // returned unchanged.
            if (xml != null && (xml.LX_STATUS_NFE.ToString() == LX_STATUS_NFE.SolicitarXML.Value ||
                xml.LX_STATUS_NFE.ToString() == LX_STATUS_NFE.ErroSolicitarXML.Value || xml.LX_STATUS_NFE.ToString() == LX_STATUS_NFE.ErroSEFAZ.Value))
            {
                UpdateStatusNotaProximoPasso(xml, false);
                try
                {
                    // Both flags start true and are cleared when their step did nothing, so the
                    // SaveChanges below runs only after a number or CEST change.
                    bool houveUpdate = true;
                    bool AlteracaoCEST = true;

                    //Caso o número da nota seja menor que 0, atualizar número e série
                    if (xml.LNF_NOTA_FISCAL_ENTRADA != null && xml.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO < 0)
                        regraNotaFiscalEntrada.AtualizaNfNumeroNfSerie(xml.LNF_NOTA_FISCAL_ENTRADA, null, null);
                    else if (xml.LNF_NOTA_FISCAL_SAIDA != null && xml.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO < 0)
                        regraNotaFiscalSaida.AtualizaNfNumeroNfSerie(xml.LNF_NOTA_FISCAL_SAIDA, null, null);
                    else houveUpdate = false;

                    // The CEST step runs only if some item lacks ID_CEST, and the header is
                    // rebuilt only when AtualizarDadosCESTnaNF reports success.
                    if ((xml.LNF_NOTA_FISCAL_ENTRADA != null && xml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where(x => x.ID_CEST == null).Count() > 0) ||
                        (xml.LNF_NOTA_FISCAL_SAIDA != null && xml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Where(x => x.ID_CEST == null).Count() > 0))
                    {
                        if (AtualizarDadosCESTnaNF(xml))
                        {
                            headerNF = AtualizarDadosCESTnaHeaderNF(xml, headerNF);
                        }
                        else
                        {
                            AlteracaoCEST = false;
                        }
                    }
                    else
                        AlteracaoCEST = false;

                    if (houveUpdate || AlteracaoCEST)
                        repositorioNotaFiscal.SaveChanges();

                    // The status becomes PendenteAutorizacao only after GeraXmleGravaImpostos
                    // returns, so a throw there leaves the catch block to set ErroSolicitarXML
                    // instead.
                    xml = GeraXmleGravaImpostos(xml, headerNF, listaItens);
                    xml.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.PendenteAutorizacao.Value);
                    if (xml.LNF_NOTA_FISCAL_SAIDA != null)
                        xml.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.PendenteAutorizacao.Value);
                    if (xml.LNF_NOTA_FISCAL_ENTRADA != null)
                        xml.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.PendenteAutorizacao.Value);
                }
                catch (Exception e)
                {
                    // A message carrying the [CESTException] marker marks a CEST error; the marker
                    // is stripped before the text goes into ERRO.
                    var cestException = e.Message.ToString().Contains("[CESTException]");
                    var mensagemCestException = e.Message.ToString().Replace("[CESTException]", "");
                    xml.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.ErroSolicitarXML.Value);
                    if (xml.LNF_NOTA_FISCAL_SAIDA != null)
                        xml.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.ErroSolicitarXML.Value);
                    if (xml.LNF_NOTA_FISCAL_ENTRADA != null)
                         xml.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.ErroSolicitarXML.Value);
                    xml.ERRO = mensagemCestException;

                    // The nested call passes false for efetuarAlteracaoCEST, so a second CEST
                    // error is logged rather than retried; other errors, or a failed CEST update,
                    // are logged at once.
                    if (efetuarAlteracaoCEST && cestException)
                    {
                        if (AtualizarDadosCESTnaNF(xml))
                        {
                            repositorioNotaFiscal.SaveChanges();
                            // The invoice is reloaded from the repository after the CEST codes are
                            // saved, so the retry works on fresh data. If the reload finds
                            // nothing, no retry is made. The retry's return value is discarded,
                            // and the steps below continue with the reloaded object when one is found.
                            var xmlRecarregado = repositorioNotaFiscal.GetNotasSolicitarXml(((xml.LNF_NOTA_FISCAL_SAIDA != null ? xml.ID_NOTA_FISCAL_SAIDA : xml.ID_NOTA_FISCAL_ENTRADA)).Value, xml.LNF_NOTA_FISCAL_SAIDA != null);
                            if (xmlRecarregado != null)
                            {
                                xml = xmlRecarregado;
                                GeraXmlNotaPendenteXml(xml, headerNF, false, listaItens);
                            }
                        }
                        else GravaLog(xml, xml.ERRO);
                    }
                    else GravaLog(xml, xml.ERRO);
                }

                // These steps run after success and failure alike; after a retry they run here on
                // the reloaded object as well.
                xml = AtualizaNFRomaneio(xml, false);

                repositorioNotaFiscal.SaveChanges();

                AtualizaPagamentosRomaneio(xml.LNF_NOTA_FISCAL_SAIDA);
            }

            return xml;
        }

        /// <summary>
        /// Uses its own BeltaroOperacional context, saved once at the end; an incoming invoice
        /// reaches here as null and returns at once.
        /// </summary>
        public void AtualizaPagamentosRomaneio(LNF_NOTA_FISCAL_SAIDA nota)
        {
            if (nota == null)
            {
                return;
            }

            var beltaroOperacional = new Beltaro.Operacional.BM.BeltaroOperacional();

            if (nota.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA != null)
            {
                // Links without EX_ID_STK_ROMANEIO are skipped, and a romaneio that is not found,
                // or where either payment list is empty, is left unchanged.
                foreach (var romaneio in nota.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA.Where(f => f.EX_ID_STK_ROMANEIO != null))
                {
                    try
                    {
                        var stkRomaneio = beltaroOperacional.STK_ROMANEIO.FirstOrDefault(x => x.ID_STK_ROMANEIO == romaneio.EX_ID_STK_ROMANEIO);
                        if (stkRomaneio != null && stkRomaneio.STK_ROMANEIO_NF_PAGAMENTO_LISTA?.Any() == true && (nota?.LNF_NOTA_FISCAL_PAGAMENTO_LISTA?.Any() == true))
                        {
                            // Payments pair by position: with three romaneio payments and two
                            // invoice payments, j = 0 and 1 are copied, j = 2 throws on the
                            // invoice list, and the catch moves on to the next romaneio, keeping
                            // the values already written.
                            for (int j = 0; j < stkRomaneio.STK_ROMANEIO_NF_PAGAMENTO_LISTA.Count(); j++)
                            {
                                for (int k = 0; k < nota.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.Count(); k++)
                                {
                                    stkRomaneio.STK_ROMANEIO_NF_PAGAMENTO_LISTA.ToList()[j].VALOR_PAGAMENTO =
                                        nota.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.ToList()[j].VALOR_PAGAMENTO;
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                // Runs whenever the link list is non-null, even if nothing was written.
                beltaroOperacional.ChangeTracker.DetectChanges();

                beltaroOperacional.SaveChanges();
            }
        }

        /// <summary>
        /// Uses no header and no item list, with the CEST retry enabled.
        /// </summary>
        public LNF_NOTA_FISCAL_XML GeraXmlNotaPendenteXml(LNF_NOTA_FISCAL_XML xml) => GeraXmlNotaPendenteXml(xml, null, true);
    }
}

/*
 * Sends a note's generated XML to the MID-e proxy for authorization and records the result. Both
 * `EnviaNotaPendenteAutorizacao` overloads act only on notes whose status is pending
 * authorization. The `LNF_NOTA_FISCAL_XML` overload first checks the linked outgoing or incoming
 * invoice total against `vNF` in the XML. After an authorized outgoing note, it lowers ST balances
 * and writes an authorization log. Each proxy response goes through `GravaComunicacaoMID`, which
 * logs a JSON copy, and then through `UpdateStatusNfeNota`. Exceptions around the proxy call are
 * caught and stored through `UpdateStatusNfeNota` with `nota.ERRO` and the exception message.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using Beltaro.Administrativo.BM.Domains;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public partial class RegraNotaFiscal
    {
        /// <summary>
        /// Returns the same instance it receives, changed in place; a null `nota` is returned as
        /// null, and a note in any status other than pending is returned without calling the proxy.
        /// </summary>
        public LNF_NOTA_FISCAL_XML_IMP_DIRETA EnviaNotaPendenteAutorizacao(
            LNF_NOTA_FISCAL_XML_IMP_DIRETA nota, int idUsuario, int idBeltaro, bool? usaCertificadoA3 = false) {
            short XMLAutorizado = Convert.ToInt16(LX_STATUS_NFE.Autorizado.Value);
            // Pending status as a short, compared with `LX_STATUS_XML_NFE` below.
            short XMLPendenteAutorizacao = Convert.ToInt16(LX_STATUS_NFE.PendenteAutorizacao.Value);

            if (nota != null) {
                BeltaroAdministrativo contexto = new BeltaroAdministrativo();

                // If the note is detached it is attached to the repository's context, so later
                // changes to it are tracked there; an already tracked entry is left as it is.
                var ct = repositorioNotaFiscal.GetContexto();
                var uow = ct.Entry(nota);
                if (uow.State == System.Data.Entity.EntityState.Detached) {
                    ct.LNF_NOTA_FISCAL_XML_IMP_DIRETA.Attach(nota);
                }

                nota.TBC_FILIAL = null;
                nota.MVD_DOCUMENTO_SERIE = null;

                // Only pending notes go on to the proxy.
                if (nota.LX_STATUS_XML_NFE == XMLPendenteAutorizacao) {
                    // Called before the proxy call, so it runs even when the call below fails.
                    this.UpdateStatusNotaProximoPasso(nota);

                    Adm.Proxy.MIDe.NFe proxy = new Adm.Proxy.MIDe.NFe();
                    Adm.Proxy.Entidades.MIDe.RetornoPadrao retProxy = new Adm.Proxy.Entidades.MIDe.RetornoPadrao();

                    try {
                        // The flag is nullable and defaults to false; null or false both take the
                        // `Autoriza` branch, and both branches send the same `XML_GERADO` payload.
                        if (usaCertificadoA3 == true) {
                            retProxy =
                                proxy.AutorizaA3(new Adm.Proxy.Entidades.MIDe.DadosXml() {
                                    DevolveXml = true,
                                    xml = nota.XML_GERADO
                                });
                        }
                        else {
                            retProxy =
                                proxy.Autoriza(new Adm.Proxy.Entidades.MIDe.DadosXml() {
                                    DevolveXml = true,
                                    xml = nota.XML_GERADO
                                });
                        }

                        // Logged before the status update, so the response is recorded even if
                        // `UpdateStatusNfeNota` throws. A null `retProxy` is logged as a message
                        // by `GravaComunicacaoMID`, then fails on `retProxy.cStat` and lands in
                        // the catch below.
                        this.GravaComunicacaoMID(nota, retProxy, idUsuario, idBeltaro);

                        this.UpdateStatusNfeNota(nota, retProxy.cStat
                            , retProxy.xMotivo
                            , idUsuario, idBeltaro
                            , retProxy.XmlCompactado
                            , retProxy.chNFe
                            , retProxy.nProt
                            , retProxy.dhRetorno
                            , retProxy.tpEvento);
                    }
                    catch (DomainException e) {
                        // Both catch blocks store the same error; `DomainException` is caught
                        // first only because it is the more specific type.
                        this.UpdateStatusNfeNota(nota, nota.ERRO
                            , e.Message, idUsuario, idBeltaro);
                    }
                    catch (Exception e) {
                        this.UpdateStatusNfeNota(nota, nota.ERRO
                            , e.Message, idUsuario, idBeltaro);
                    }
                }
            }
            return nota;
        }

        /// <summary>
        /// This overload reads `LX_STATUS_NFE`, not `LX_STATUS_XML_NFE`, and takes no user ids. The
        /// outgoing invoice is checked before the incoming one, and only one of them is validated.
        /// </summary>
        public LNF_NOTA_FISCAL_XML EnviaNotaPendenteAutorizacao(LNF_NOTA_FISCAL_XML nota) {
            short XMLAutorizado = Convert.ToInt16(LX_STATUS_NFE.Autorizado.Value);
            short XMLPendenteAutorizacao = Convert.ToInt16(LX_STATUS_NFE.PendenteAutorizacao.Value);

            if (nota != null) {
                // A separate context from the repository's; the validation save, ST balance
                // updates and log inserts below all go through it.
                BeltaroAdministrativo contexto = new BeltaroAdministrativo();
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                LNF_NOTA_FISCAL_XML notaXMLSaida = new LNF_NOTA_FISCAL_XML();
                LNF_NOTA_FISCAL_XML notaXMLEntrada = new LNF_NOTA_FISCAL_XML();

                if (nota.LNF_NOTA_FISCAL_SAIDA != null) {
                    // Loads the stored XML row for the same outgoing invoice id, with its invoice
                    // included so that invoice's status can be changed and saved together with the
                    // row.
                    notaXMLSaida =
                        contexto.LNF_NOTA_FISCAL_XML.Where(w => w.ID_NOTA_FISCAL_SAIDA == nota.ID_NOTA_FISCAL_SAIDA)
                            .Include("LNF_NOTA_FISCAL_SAIDA")
                            .FirstOrDefault();
                    // With no stored row, the total check is skipped and the method goes straight
                    // on to the status check.
                    if (notaXMLSaida != null) {
                        // The emptiness check is on the passed note, but the XML parsed on the
                        // next lines is `XML_GERADO` from the row read from the database.
                        if (string.IsNullOrEmpty(nota.XML_GERADO)) {
                            throw new Exception("Nota não possui XML Gerado.");
                        }

                        string xmlGerado = notaXMLSaida.XML_GERADO;
                        // The total becomes text with commas replaced by dots, e.g. "1234,50"
                        // gives "1234.50". The comparison is by string, so "1234.5" would not
                        // equal an XML value of "1234.50".
                        string vNFItem = nota.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF.HasValue ? nota.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF.ToString().Replace(",", ".") : "0.00";
                        // Only an exact "0" is widened to "0.00"; other values keep the digits
                        // their ToString produced.
                        vNFItem = vNFItem == "0" ? "0.00" : vNFItem;
                        xmlDoc.LoadXml(xmlGerado);
                        // If there are several `ICMSTot` elements, the `vNF` of the last one wins.
                        // With none, `vNFXML` stays "0.00". An `ICMSTot` without `vNF` makes the
                        // indexer return null, and `InnerText` then throws.
                        XmlNodeList parentNode = xmlDoc.GetElementsByTagName("ICMSTot");
                        string vNFXML = "0.00";
                        foreach (System.Xml.XmlElement childrenNode in parentNode) {
                            vNFXML = childrenNode.GetElementsByTagName("vNF")[0].InnerText;
                        }

                        // On a mismatch, the error status is written to the stored row, its
                        // invoice and the passed note and saved. The exception is thrown outside
                        // any try block here, so the proxy is never called and the caller receives
                        // it.
                        if (vNFItem != vNFXML) {
                            notaXMLSaida.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.ErroSolicitarXML.Value);
                            notaXMLSaida.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.ErroSolicitarXML.Value);
                            nota.LX_STATUS_NFE = notaXMLSaida.LX_STATUS_NFE;
                            nota.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE = notaXMLSaida.LX_STATUS_NFE;
                            // Marking the whole entry Modified makes `SaveChanges` write all of
                            // the row's columns, not only the status.
                            contexto.Entry(notaXMLSaida).State = System.Data.Entity.EntityState.Modified;
                            contexto.SaveChanges();
                            throw new Exception("Valor Total da NF difere do Valor Total do XML.");
                        }
                    }
                }
                else if (nota.LNF_NOTA_FISCAL_ENTRADA != null) {
                    // Mirrors the outgoing branch for an incoming invoice, but parses
                    // `nota.XML_GERADO` instead of the stored row's XML.
                    notaXMLEntrada =
                        contexto.LNF_NOTA_FISCAL_XML.Where(w => w.ID_NOTA_FISCAL_ENTRADA == nota.ID_NOTA_FISCAL_ENTRADA)
                            .Include("LNF_NOTA_FISCAL_ENTRADA")
                            .FirstOrDefault();
                    if (notaXMLEntrada != null) {
                        if (string.IsNullOrEmpty(nota.XML_GERADO)) {
                            throw new Exception("Nota não possui XML Gerado.");
                        }

                        string xmlGerado = nota.XML_GERADO;
                        string vNFItem = nota.LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF.HasValue ? nota.LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF.ToString().Replace(",", ".") : "0.00";
                        vNFItem = vNFItem == "0" ? "0.00" : vNFItem;
                        xmlDoc.LoadXml(xmlGerado);
                        XmlNodeList parentNode = xmlDoc.GetElementsByTagName("ICMSTot");
                        string vNFXML = "0.00";
                        foreach (System.Xml.XmlElement childrenNode in parentNode) {
                            vNFXML = childrenNode.GetElementsByTagName("vNF")[0].InnerText;
                        }

                        if (vNFItem != vNFXML) {
                            notaXMLEntrada.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.ErroSolicitarXML.Value);
                            notaXMLEntrada.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.ErroSolicitarXML.Value);
                            nota.LX_STATUS_NFE = notaXMLEntrada.LX_STATUS_NFE;
                            nota.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE = notaXMLEntrada.LX_STATUS_NFE;
                            contexto.Entry(notaXMLEntrada).State = System.Data.Entity.EntityState.Modified;
                            contexto.SaveChanges();
                            throw new Exception("Valor Total da NF difere do Valor Total do XML.");
                        }
                    }
                }

                // Re-reads the status after validation; a note that failed the total check has
                // already left the method by exception.
                if (nota.LX_STATUS_NFE == XMLPendenteAutorizacao) {
                    this.UpdateStatusNotaProximoPasso(nota);

                    Adm.Proxy.MIDe.NFe proxy = new Adm.Proxy.MIDe.NFe();
                    bool usaCertificadoA3 = false;
                    // The certificate flag comes from the outgoing invoice when
                    // `ID_NOTA_FISCAL_SAIDA` has a value, otherwise from the incoming one, so the
                    // matching navigation property must be loaded.
                    if (nota.ID_NOTA_FISCAL_SAIDA.HasValue) {
                        usaCertificadoA3 = nota.LNF_NOTA_FISCAL_SAIDA.INDICA_CERTIFICADO_A3;
                    } else {
                        usaCertificadoA3 = nota.LNF_NOTA_FISCAL_ENTRADA.INDICA_CERTIFICADO_A3;
                    }
                    Adm.Proxy.Entidades.MIDe.RetornoPadrao retProxy = new Adm.Proxy.Entidades.MIDe.RetornoPadrao();

                    try {
                        if (usaCertificadoA3) {
                            retProxy = proxy.AutorizaA3(new Adm.Proxy.Entidades.MIDe.DadosXml() {
                                DevolveXml = true,
                                xml = nota.XML_GERADO
                            });
                        }
                        else {
                            retProxy = proxy.Autoriza(new Adm.Proxy.Entidades.MIDe.DadosXml() {
                                DevolveXml = true,
                                xml = nota.XML_GERADO
                            });
                        }

                        // This overload also copies any `MensagemInteresse` onto the note's
                        // `MS_NOTA_PREMIADA` fields.
                        this.GravaComunicacaoMID(nota, retProxy);

                        // Recorded separately only when the response has a message with both a
                        // non-empty code and a non-empty description.
                        if (retProxy != null && retProxy.MensagemInteresse != null && !string.IsNullOrEmpty(retProxy.MensagemInteresse.Codigo) && !string.IsNullOrEmpty(retProxy.MensagemInteresse.Descricao))
                            this.GravaMensagemMSNotaPremiada(nota, retProxy.MensagemInteresse.Codigo, retProxy.MensagemInteresse.Descricao);

                        this.UpdateStatusNfeNota(nota, retProxy.cStat
                            , retProxy.xMotivo
                            , retProxy.XmlCompactado
                            , retProxy.chNFe
                            , retProxy.nProt
                            , retProxy.dhRetorno
                            , retProxy.tpEvento);

                        // Runs only if `UpdateStatusNfeNota` has left `LX_STATUS_NFE` at the
                        // authorized value, and only for outgoing notes.
                        if (nota != null && nota.ID_NOTA_FISCAL_SAIDA.HasValue && nota.LX_STATUS_NFE == XMLAutorizado) {
                            var regraNota = new {
                                nota = nota
                            };

                            // The note's outgoing items, whose quantities are taken off the ST
                            // balances.
                            var itensNF =
                                contexto.LNF_NOTA_FISCAL_ITEM_SAIDA
                                    .Where(w => w.ID_NOTA_FISCAL_SAIDA == regraNota.nota.ID_NOTA_FISCAL_SAIDA)
                                    .ToList();

                            short lxTipoMetodo = Convert.ToInt16(LX_TIPO_METODO.Medio.Value);

                            if (itensNF.Any()) {
                                foreach (var itemNF in itensNF) {
                                    // The key is the trimmed item fiscal code, "_", the trimmed
                                    // branch code, "_" and the `Medio` method number. For example,
                                    // item "ABC " and branch "01 " give "ABC_01_" followed by that
                                    // number. It needs `TBC_FILIAL` loaded on the outgoing
                                    // invoice.
                                    var itensSST =
                                        contexto.LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO
                                            .Where(
                                                w =>
                                                    w.CHAVE_EXTERNA ==
                                                    (itemNF.COD_ITEM_FISCAL.TrimEnd() + "_" +
                                                     regraNota.nota.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.CODIGO_FILIAL.TrimEnd()) + "_" + lxTipoMetodo)
                                            .Select(s => s.LNF_NOTA_FISCAL_ST_SALDO)
                                            .FirstOrDefault();
                                    if (itensSST != null) {
                                        // The balance is lowered by the item quantity and floored
                                        // at zero; for example, a balance of 5 with a quantity of
                                        // 8 gives -3, which is stored as 0. Items without a
                                        // matching integration row are skipped.
                                        itensSST.QTDE_SALDO -= itemNF.QTDE_ITEM;
                                        if (itensSST.QTDE_SALDO < 0)
                                            itensSST.QTDE_SALDO = 0;
                                        contexto.Entry(itensSST).State = System.Data.Entity.EntityState.Modified;
                                    }
                                }
                                // One save covers every balance changed in the loop.
                                contexto.SaveChanges();
                            }
                            if (regraNota.nota != null) {
                                // For user U, a different authentication name A and protocol P,
                                // the text is "Nota autorizada por: U|A Protocolo de Autorização
                                // P."; with no protocol it ends in " .", and A is left out when it
                                // is empty or equals U.
                                LNF_NOTA_FISCAL_LOG itelog = new LNF_NOTA_FISCAL_LOG() {
                                    DATA_LOG = DateTime.Now,
                                    LOG = string.Format("Nota autorizada por: {0}{1} {2}.", Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserName(),
                                    (!string.IsNullOrEmpty(Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserAuthenticationName()) && Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserAuthenticationName() != Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserName() ? "|" + Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserAuthenticationName() : string.Empty),
                                    (!string.IsNullOrEmpty(regraNota.nota.PROTOCOLO_AUTORIZACAO) ? string.Format("Protocolo de Autorização {0}", regraNota.nota.PROTOCOLO_AUTORIZACAO) : string.Empty)),
                                    ID_NOTA_FISCAL_SAIDA = regraNota.nota.ID_NOTA_FISCAL_SAIDA
                                };
                                contexto.LNF_NOTA_FISCAL_LOG.Add(itelog);
                                contexto.SaveChanges();
                            }

                        }
                        // Incoming notes get the same log line but no ST balance change.
                        if (nota != null && nota.ID_NOTA_FISCAL_ENTRADA.HasValue && nota.LX_STATUS_NFE == XMLAutorizado) {
                            var itelog = new LNF_NOTA_FISCAL_LOG() {
                                DATA_LOG = DateTime.Now,
                                LOG = string.Format("Nota autorizada por: {0}{1} {2}.", Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserName(),
                                    (!string.IsNullOrEmpty(Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserAuthenticationName()) && Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserAuthenticationName() != Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserName() ? "|" + Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserAuthenticationName() : string.Empty),
                                    (!string.IsNullOrEmpty(nota.PROTOCOLO_AUTORIZACAO) ? string.Format("Protocolo de Autorização {0}", nota.PROTOCOLO_AUTORIZACAO) : string.Empty)),
                                ID_NOTA_FISCAL_ENTRADA = nota.ID_NOTA_FISCAL_ENTRADA
                            };
                            contexto.LNF_NOTA_FISCAL_LOG.Add(itelog);
                            contexto.SaveChanges();
                        }
                    } catch (DomainException e) {
                        // Exceptions thrown after a successful authorization, such as from the
                        // balance or log saves, also land here and are passed to
                        // `UpdateStatusNfeNota` as errors.
                        this.UpdateStatusNfeNota(nota
                            , nota.ERRO
                            , e.Message);
                    } catch (Exception e) {
                        this.UpdateStatusNfeNota(nota
                            , nota.ERRO
                            , e.Message);
                    }
                }
            }
            return nota;
        }

        /// <summary>
        /// Grava os dados da comunicação com o MID-e.
        /// </summary>
        /// <param name="item">Nota Fiscal que está sendo autorizada</param>
        /// <param name="ret">Objeto de retorno do MID-e</param>
        public void GravaComunicacaoMID(LNF_NOTA_FISCAL_XML item, Adm.Proxy.Entidades.MIDe.RetornoPadrao ret) {
            // Holds either the serialized response or an error text; either way it is passed to
            // the log.
            string jsonRetorno = "";

            try {
                // Copies only the listed fields into a new object, so `XmlCompactado` is not part
                // of the logged JSON.
                var retorno = new Adm.Proxy.Entidades.MIDe.RetornoPadrao() {
                    chNFe = ret.chNFe,
                    cStat = ret.cStat,
                    dhRetorno = ret.dhRetorno,
                    nProt = ret.nProt,
                    xMotivo = ret.xMotivo,
                    tpEvento = ret.tpEvento,
                    MensagemInteresse = ret.MensagemInteresse == null ? null : new Adm.Proxy.Entidades.MIDe.MensagemInteresse {
                        Codigo = ret.MensagemInteresse.Codigo,
                        Descricao = ret.MensagemInteresse.Descricao
                    },
                };
                jsonRetorno = Newtonsoft.Json.JsonConvert.SerializeObject(retorno);
            }
            catch (Exception ex) {
                // Reached when `ret` is null or serialization fails; the exception message is
                // logged in place of the JSON.
                jsonRetorno = "Não conseguiu desserializar o retorno do MID-e. " + ex.Message;
            }

            this.GravaLogComunicacaoMID(item, jsonRetorno);

            // `ret` is read outside the try, so a null `ret` throws here after the log line has
            // been written.
            if (ret.MensagemInteresse != null)
                this.AtualizaNotaXmlMSNotaPremiada(item, ret);
        }


        /// <summary>
        /// Same logging for direct-import notes, with the user and company ids passed through; it
        /// does not touch the `MS_NOTA_PREMIADA` fields.
        /// </summary>
        public void GravaComunicacaoMID(LNF_NOTA_FISCAL_XML_IMP_DIRETA item, Adm.Proxy.Entidades.MIDe.RetornoPadrao ret, int idUsuario, int idBeltaro) {
            string jsonRetorno = "";

            try {
                var retorno = new Adm.Proxy.Entidades.MIDe.RetornoPadrao() {
                    chNFe = ret.chNFe,
                    cStat = ret.cStat,
                    dhRetorno = ret.dhRetorno,
                    nProt = ret.nProt,
                    xMotivo = ret.xMotivo,
                    tpEvento = ret.tpEvento,
                    MensagemInteresse = ret.MensagemInteresse == null ? null : new Adm.Proxy.Entidades.MIDe.MensagemInteresse {
                        Codigo = ret.MensagemInteresse.Codigo,
                        Descricao = ret.MensagemInteresse.Descricao
                    },
                };
                jsonRetorno = Newtonsoft.Json.JsonConvert.SerializeObject(retorno);
            } catch (Exception ex) {
                jsonRetorno = "Não conseguiu desserializar o retorno do MID-e. " + ex.Message;
            }

            this.GravaLogComunicacaoMID(item, jsonRetorno, idUsuario, idBeltaro);
        }
        /// <summary>
        /// Sets the fields on the in-memory entity only; nothing is saved here, so persisting them
        /// depends on a later save of `item`.
        /// </summary>
        private void AtualizaNotaXmlMSNotaPremiada(LNF_NOTA_FISCAL_XML item, Adm.Proxy.Entidades.MIDe.RetornoPadrao ret) {
            if (ret.MensagemInteresse != null) {
                item.MS_NOTA_PREMIADA_CODIGO = ret.MensagemInteresse.Codigo;
                item.MS_NOTA_PREMIADA_MENSAGEM = ret.MensagemInteresse.Descricao;
            }
        }
    }
}

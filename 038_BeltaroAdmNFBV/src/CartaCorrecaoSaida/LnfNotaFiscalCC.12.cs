/*
 * Validates and sends a correction letter ("carta de correção") for an outgoing or incoming fiscal
 * note while the domain service saves it. On insert it rejects the letter if another letter for
 * the same note is still pending. On insert or update, when IndicaA3 is false and the status is
 * Enviada, Aguardando_Retorno or Reenviada, it submits the correction through
 * SaidaDeNota.CartaCorrecao. On success it marks the letter Autorizada, rewrites the stored
 * letters of that note and optionally notifies NotaFiscalEnsemble. Any other return marks the
 * letter Rejeitada and explains why in MensagemErro.
 */
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Adm.NF.BV.Processos;
using Beltaro.Adm.Proxy.Entidades.MIDe;
using Beltaro.Administrativo.BM;
using Beltaro.Business.Tools;
using Beltaro.Ensemble.Component;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System;
using System.ComponentModel.Composition;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Adm.NF.BV.CartaCorrecaoSaida
{
    /// <summary>
    /// Carta de correção para notas de saida
    /// </summary>
    public partial class LnfNotaFiscalCc : Beltaro.Data.Entity
    {
        public void OnSavingChanges(CartaCorrecaoSaidaDomainService context, ChangeOperation changeOperation)
        {
            // Cleared first so that a value from an earlier save never survives into this one.
            MensagemErro = "";
            var beltaroAdministrativo = new BeltaroAdministrativo();

       
            // Pending check applies to inserts only, so updating an existing pending letter is
            // still allowed.
            if (changeOperation == ChangeOperation.Insert)
            {
                // The note key is chosen per side: when IdNotaFiscalSaida is set both sides of the
                // comparison use the outgoing id, otherwise both use IdNotaFiscalEntrada. Any
                // stored letter of that note whose status is neither Autorizada nor Cancelada
                // blocks the insert.
                if (beltaroAdministrativo.LNF_NOTA_FISCAL_CC.Where(r => (this.IdNotaFiscalSaida != null ? r.ID_NOTA_FISCAL_SAIDA : r.ID_NOTA_FISCAL_ENTRADA) == (this.IdNotaFiscalSaida != null ? this.IdNotaFiscalSaida : this.IdNotaFiscalEntrada) &&
                        r.LX_STATUS_CC != (int)LX_STATUS_CC.Autorizada &&
                        r.LX_STATUS_CC != (int)LX_STATUS_CC.Cancelada
                        ).Count() > 0)

                {
                    throw new DomainException("Existem outras cartas de correção para esta NF que ainda não estão autorizadas. Verifique.");
                }
            }

            // Submission runs only when IndicaA3 equals false; otherwise no validation or
            // submission happens here.
            if (this.IndicaA3 == false)
            {
                if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
                {

                    // An empty event date stops the save before any remote call is made.
                    if (this.DataEvento.IsNullOrEmpty())
                        throw new DomainException("Data do Evento não foi infomada.");

                    // Only these three statuses trigger submission; any other status saves without
                    // contacting the service.
                    if (this.LxStatusCc == Convert.ToByte((int)LX_STATUS_CC.Enviada) || this.LxStatusCc == Convert.ToByte((int)LX_STATUS_CC.Aguardando_Retorno) || this.LxStatusCc == Convert.ToByte((int)LX_STATUS_CC.Reenviada))
                    {

                        var objSaidaDeNota = new SaidaDeNota();
                        //BD Administrativo
                        var objLnfNotaFiscalXml = beltaroAdministrativo.LNF_NOTA_FISCAL_XML.Where(r => (this.IdNotaFiscalSaida != null ? r.ID_NOTA_FISCAL_SAIDA : r.ID_NOTA_FISCAL_ENTRADA) == (this.IdNotaFiscalSaida != null ? this.IdNotaFiscalSaida : this.IdNotaFiscalEntrada)).FirstOrDefault();

                        // The note's XML row is looked up with the same saida-or-entrada key rule
                        // as the pending check above.
                        RetornoPadrao retornoPadrao = objSaidaDeNota.CartaCorrecao(objLnfNotaFiscalXml, this.Correcao, this.Emissao, null);

                        //Sucesso na autorizacao
                        if (retornoPadrao.cStat == "135" || retornoPadrao.cStat == "136")
                        {

                            // Only the in-memory entity is changed here; it is persisted by the
                            // surrounding save.
                            this.LxStatusCc = Convert.ToByte(LX_STATUS_CC.Autorizada.Value);
                            this.LxStatusCcName = LX_STATUS_CC.Autorizada.DisplayName;
                            this.ProtocoloEvento = retornoPadrao.nProt;
                            this.DataEvento = Convert.ToDateTime(retornoPadrao.dhRetorno);


                            BeltaroAdministrativo beltaroAdministrativoSave;
                            // A separate context from context.GetEDM() holds the sibling updates;
                            // they are committed by its own SaveChanges below, independent of the
                            // surrounding save.
                            beltaroAdministrativoSave = context.GetEDM();

                            // Letters are matched on the same side as the current one: the
                            // outgoing id when present, otherwise the incoming id.
                            if (IdNotaFiscalSaida != null)
                            {
                                // Every stored letter of the note with a positive
                                // ID_NOTA_FISCAL_CC gets LX_STATUS_CC set to the literal 6 and is
                                // flagged Modified so that SaveChanges writes it.
                                beltaroAdministrativoSave.LNF_NOTA_FISCAL_CC.Where(c => c.ID_NOTA_FISCAL_SAIDA == IdNotaFiscalSaida).Where(f => f.ID_NOTA_FISCAL_CC > 0).ToList().ForEach(f => { f.LX_STATUS_CC = 6; beltaroAdministrativoSave.Entry(f).State = EntityState.Modified; });
                            }
                            else
                            {
                                beltaroAdministrativoSave.LNF_NOTA_FISCAL_CC.Where(c => c.ID_NOTA_FISCAL_ENTRADA == IdNotaFiscalEntrada).Where(f => f.ID_NOTA_FISCAL_CC > 0).ToList().ForEach(f => { f.LX_STATUS_CC = 6; beltaroAdministrativoSave.Entry(f).State = EntityState.Modified; });
                            }

                            beltaroAdministrativoSave.SaveChanges();

                            // An empty parameter value skips the notification entirely.
                            string urlNotaFiscalEnsemble = BeltaroParameters.GetParameter<string>("URL_NOTA_FISCAL_ENSEMBLE", null, 2);

                            if (!urlNotaFiscalEnsemble.IsNullOrEmpty())
                            {
                                // Failures here never undo the authorization or the committed
                                // sibling updates; they only fill MensagemErro.
                                try
                                {
                                    var NFOrigem = "";
                                    var NFCNPJ = "";
                                    // Model code and CNPJ come from the outgoing note's branch
                                    // when the XML row has an outgoing id, otherwise from the
                                    // incoming note's issuer.
                                    if (!objLnfNotaFiscalXml.ID_NOTA_FISCAL_SAIDA.IsNullOrEmpty())
                                    {
                                        var result = beltaroAdministrativoSave.LNF_NOTA_FISCAL_SAIDA.Where(f => f.ID_NOTA_FISCAL_SAIDA == objLnfNotaFiscalXml.ID_NOTA_FISCAL_SAIDA).Select(f => new
                                        {
                                            CNPJ = f.TBC_FILIAL.TBC_PFJ.CNPJ_CPF,
                                            MODELO = f.MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.COD_MODELO_FISCAL
                                        }).FirstOrDefault();

                                        // If the lookup finds no row, result is null, this access
                                        // throws, and control goes to the catch below.
                                        NFOrigem = result.MODELO;
                                        NFCNPJ = result.CNPJ;
                                    }
                                    else
                                    {
                                        var result = beltaroAdministrativoSave.LNF_NOTA_FISCAL_ENTRADA.Where(f => f.ID_NOTA_FISCAL_ENTRADA == objLnfNotaFiscalXml.ID_NOTA_FISCAL_ENTRADA).Select(f => new
                                        {
                                            CNPJ = f.EMISSOR.CNPJ_CPF,
                                            MODELO = f.LCF_MODELO_FISCAL.COD_MODELO_FISCAL
                                        }).FirstOrDefault();

                                        NFOrigem = result.MODELO;
                                        NFCNPJ = result.CNPJ;
                                    }

                                    // Receives the XML row's number and series plus the model code
                                    // and CNPJ found above.
                                    var obj = new NotaFiscalEnsemble(objLnfNotaFiscalXml.NF_NUMERO.Value, objLnfNotaFiscalXml.NF_SERIE, NFOrigem, NFCNPJ);
                                }
                                catch (Exception e)
                                {
                                    MensagemErro = "A Carta de Correção foi autorizada, mas ocorreu um problema ao enviar para o SAP: " + e.Message;
                                }
                            }

                        }
                        else
                        {
                            // No exception is thrown on rejection; the save proceeds with status
                            // Rejeitada and the service's xMotivo reason in MensagemErro.
                            this.LxStatusCc = Convert.ToByte(LX_STATUS_CC.Rejeitada.Value);
                            this.LxStatusCcName = LX_STATUS_CC.Rejeitada.DisplayName;
                            MensagemErro = "A Carta de Correção foi rejeitada. Retorno do MID-e: " + retornoPadrao.xMotivo;

                        }

                    }
                }
            }
        }
    }
}

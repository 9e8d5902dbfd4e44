/*
 * Validates and post-processes saves of an incoming invoice entity, and filters the
 * payment-condition lookup used on it. After the data service persists a change, OnSavedChanges
 * assigns a receipt-notice or invoice number and persists it at once. It then recomputes item
 * totals and loads the stored invoice with its tax data. That loaded invoice is passed through a
 * chain of rule calls that each return the updated object for the next step: totals, romaneio,
 * invoices/installments, tax recovery, XML transmission and finance generation. Errors from those
 * steps end up in MensagemErro instead of aborting the save.
 */
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Adm.NF.BV.Processos;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Serie;
using Beltaro.Adm.NF.BV;
using Beltaro.Adm.NF.BV.NotaFiscalXml;
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Data.Entity;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Data.SqlClient;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{

    /// <summary>
    /// Entidade de view LnfNotaFiscalEntrada
    /// </summary>
    public partial class LnfNotaFiscalEntrada : Entity
    {
        /// <summary>
        /// Rejects negative header charges and invalid item values by throwing an Exception with a
        /// user-facing message; the first failing check wins. The header amounts are read from this
        /// instance, while IndicaComplementar and IndicaNfPropria come from the argument.
        /// </summary>
        private void validarValores(LnfNotaFiscalEntrada lnfNotaFiscalEntrada)
        {
            // Nullable flag: only an explicit false enables the zero-quantity and zero-price
            // checks below; with null or true, an item with QtdeItem 0 passes.
            Boolean? complementar = lnfNotaFiscalEntrada.IndicaComplementar;

            if (ValorFrete < decimal.Zero)
                throw new Exception("Valor Frete informado é inválido.");

            if (ValorSeguro < decimal.Zero)
                throw new Exception("Valor Seguro informado é inválido.");

            if (ValorDespesa < decimal.Zero)
                throw new Exception("Valor Despesa informado é inválido.");

            if (ValorDescontoNf < decimal.Zero)
                throw new Exception("Valor Desconto da Nota Fiscal informado é inválido.");

            if (ValorAcrescimoNf < decimal.Zero)
                throw new Exception("Valor Acréscimo da Nota Fiscal informado é inválido.");

            // Checks are applied per item in list order, so the error reports the first offending
            // item only.
            foreach (var item in LnfNotaFiscalItemEntradaList)
            {
                if (item.QtdeItem == decimal.Zero && complementar == false)
                    throw new Exception("Quantidade do Item informada é inválida.");

                if ((item.ValorItem is null || item.ValorItem == decimal.Zero) && complementar == false)
                    throw new Exception("Valor Unitário do Item informado é inválido.");

                if (item.ValorDescontoItem < decimal.Zero)
                    throw new Exception("Valor de Desconto do Item informado é inválido.");

                if (item.ValorAcrescimoItem < decimal.Zero)
                    throw new Exception("Valor de Acréscimo do Item informado é inválido.");

                if (item.PesoBruto < decimal.Zero)
                    throw new Exception("Peso Bruto informado é inválido.");

                if (item.PesoLiquido < decimal.Zero)
                    throw new Exception("Peso Líquido informado é inválido.");

                // Third-party invoices need the issuer's outgoing CFOP on every item; the message
                // names the item by CodItemFiscal.
                if (!lnfNotaFiscalEntrada.IndicaNfPropria && string.IsNullOrEmpty(item.CfopSaidaRecebimento))
                    throw new Exception($"Cfop de Saída Origem não informado no item {item.CodItemFiscal}.");
            }
        }

        /// <summary>
        /// Runs after the entity has been stored, so the invoice row already exists and can be
        /// reloaded by IdNotaFiscalEntrada. Steps run in a fixed order because later ones read
        /// numbers, totals and installments written by earlier ones.
        /// </summary>
        public void OnSavedChanges(NotaFiscalEntradaDomainService context, ChangeOperation changeOperation)
        {
            // Sits outside the try block, so a freight-mode validation exception propagates to the
            // caller instead of becoming MensagemErro; deletes skip it.
            if (changeOperation != ChangeOperation.Delete)
                Beltaro.Adm.NF.BV.Rules.ValidacaoFrete.ValidaModalidadeFrete(Convert.ToByte(LxModalidadeFrete), CnpjCpfTransp, CnpjCpfEmiss, CnpjCpfDest);

            // Everything in this block, including the rethrows for number and tax generation, ends
            // up in the catch at the bottom, which turns the message into MensagemErro and lets
            // the save complete.
            try
            {
                var beltaroAdm = context.GetEDM();
                var repNF = new RegraNotaFiscal();

                string mensagemGerarXml = "";
                var gerarNfXmlRep = false;


                #region Consistência/Execução do "After" para Insert/Update

                // Only invoices issued by the company itself get an XML repository row: on insert,
                // or on update while the number is still empty.
                if ((changeOperation == ChangeOperation.Insert || NfNumero.IsNullOrEmpty()) && IndicaNfPropria)
                    gerarNfXmlRep = true;

                // Gera o Aviso de Recebimento
                if (changeOperation == ChangeOperation.Insert && IndicaNfPropria == false)
                {
                    try
                    {
                        // Third-party invoices inserted here receive a receipt-notice number for
                        // their document type and branch, saved immediately so later steps see it.
                        var numAviso = EntradaDeNota.Get(IdDocumentoTipo, IdFilialPfj);
                        NrAvisoRecebto = numAviso;

                        context.UpdateLnfNotaFiscalEntrada(this);
                        context.SaveCustomChanges();
                    }
                    catch (Exception ex)
                    {
                        // A numbering failure does not stop the flow; it only records the message.
                        gerarNfXmlRep = false;
                        mensagemGerarXml = "Não foi possível gerar o Número do Aviso de Recebimento: " + ex.Message.ToString();
                        this.MensagemErro = mensagemGerarXml;
                    }
                }

                // Gera o circular para a nota
                if (NfNumero.IsNullOrEmpty() && IndicaNfPropria)
                {
                    try
                    {
                        var serie = new RegraSerie();
                        // Own invoices without a number take the next one from their series; a
                        // null IdDocSerie throws here and is reported through the rethrow below.
                        NfNumero = serie.GetProximoNFNumero(IdDocSerie.Value, IdFilialPfj);

                        context.UpdateLnfNotaFiscalEntrada(this);
                        // Persisting before the XML row is created ensures NF_NUMERO below carries
                        // the new number.
                        context.SaveCustomChanges();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Não foi possível gerar o número da nota fiscal: " + ex.Message.ToString());
                    }
                }

                if (gerarNfXmlRep)
                {
                    var notaXml = new LNF_NOTA_FISCAL_XML()
                    {
                        ID_NOTA_FISCAL_ENTRADA = IdNotaFiscalEntrada,
                        NF_NUMERO = NfNumero,
                        NF_SERIE = NfSerie,
                        LX_STATUS_NFE = LxStatusNfe
                    };

                    repNF.AdicionaNotaXmlAoRepositorio(notaXml);
                }

                if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
                {
                    if (LnfNotaFiscalItemEntradaList.Count() > 0)
                    {
                        foreach (var nfItem in this.LnfNotaFiscalItemEntradaList)
                        {
                            // Nulls count as zero and ValorSeguro is not part of the sum;
                            // ValorItem is used as stored, not multiplied by quantity. Example:
                            // item 100, discount 10, surcharge 5, freight 3, expense 2, no
                            // aggregated tax gives Total 100.
                            nfItem.Total =
                                nfItem.ValorItem.GetValueOrDefault(decimal.Zero) -
                                nfItem.ValorDescontoItem.GetValueOrDefault(decimal.Zero) +
                                nfItem.ValorAcrescimoItem.GetValueOrDefault(decimal.Zero) +
                                nfItem.ValorFrete.GetValueOrDefault(decimal.Zero) +
                                nfItem.ValorDespesa.GetValueOrDefault(decimal.Zero) +
                                nfItem.ValorImpostoAgregado.GetValueOrDefault(decimal.Zero);
                        }
                    }
                }

                // Loaded once here; the blocks below reassign it with each rule's return value so
                // later steps work on the updated copy.
                var notaFiscalEntrada = repNF.GetNotaFiscalEntradaImposto(IdNotaFiscalEntrada);

                #region Insert

                // Manually typed third-party invoices get their item CFOP rules stored only on the
                // first insert.
                if (changeOperation == ChangeOperation.Insert && IndicaNfPropria == false && LxOrigemNf == Convert.ToByte(LX_ORIGEM_NF.Digitado.Value)) // NF Digitada
                {
                    repNF.regraNotaFiscalEntrada.SalvarRegraCfopItensEntradaManual(notaFiscalEntrada);
                }

                #endregion Insert

                #region Update

                // Tax recovery is recalculated when a typed third-party invoice is updated to the
                // finished receiving status.
                if (changeOperation == ChangeOperation.Update && IndicaNfPropria == false && LxOrigemNf == Convert.ToByte(LX_ORIGEM_NF.Digitado.Value) && LxStatusRecebimento == Convert.ToByte(LX_STATUS_RECEBIMENTO.Finalizado.Value)) // NF Digitada
                {
                    var _NfEntrada = new RegraNotaFiscalEntrada();
                    notaFiscalEntrada = _NfEntrada.CalculaRecuperacaoDeImpostos_NfDigitada(notaFiscalEntrada);
                }

                #endregion Update

                #region InsertUpdate

                // Totals and romaneio require both number and series, so an invoice still lacking
                // either is only partially processed.
                if ((changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update) && NfNumero.IsNullOrEmpty() == false && NfSerie.IsNullOrEmpty() == false)
                {
                    notaFiscalEntrada = repNF.regraNotaFiscalEntrada.SalvarTotaisNotaFiscalEntrada(notaFiscalEntrada);

                    // Gera Romaneio
                    if (notaFiscalEntrada.LX_FINALIDADE_EMISSAO_NF != Convert.ToInt16(LX_FINALIDADE_EMISSAO_NF.Complementar.Value))
                    {
                        // With receiving status 3 the tax recovery is recalculated first and
                        // GeraRomaneio gets true; otherwise it gets false.
                        if (notaFiscalEntrada.LX_STATUS_RECEBIMENTO == 3)
                        {
                            var _NfEntrada = new RegraNotaFiscalEntrada();
                            notaFiscalEntrada = _NfEntrada.CalculaRecuperacaoDeImpostos_NfDigitada(notaFiscalEntrada);
                            repNF.regraNotaFiscalEntrada.GeraRomaneio(IdNotaFiscalEntrada, true);
                        }
                        else
                        {
                            bool transferencia = false;
                            // A third-party invoice whose issuer and recipient are different PFJ
                            // records sets the flag and skips the romaneio; own invoices, or ones
                            // where both parties are the same, still generate it.
                            if (notaFiscalEntrada.INDICA_NF_PROPRIA == false && notaFiscalEntrada.EMISSOR.ID_PFJ != notaFiscalEntrada.DESTINATARIO.ID_PFJ)
                                transferencia = true;

                            if (!transferencia)
                                repNF.regraNotaFiscalEntrada.GeraRomaneio(IdNotaFiscalEntrada, false);
                        }

                    }
                }

                #endregion InsertUpdate

                #region Update
                if ((changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update) &&
                     IndicaNfPropria == false && LxOrigemNf == Convert.ToByte(LX_ORIGEM_NF.Digitado.Value)) // NF Digitada
                {
                    // Installments are regenerated on every insert or update of a typed
                    // third-party invoice and stored only when at least one exists; the list stays
                    // on notaFiscalEntrada for the finance step at the end.
                    notaFiscalEntrada.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA = repNF.regraNotaFiscalEntrada.GerarFaturaNotaEntrada(notaFiscalEntrada);

                    if (notaFiscalEntrada.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA != null && notaFiscalEntrada.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA.Count() > 0)
                    {
                        repNF.regraNotaFiscalEntrada.SalvarFaturaNotaEntrada(notaFiscalEntrada);
                    }

                    if (changeOperation == ChangeOperation.Update && LxStatusRecebimento == Convert.ToByte(LX_STATUS_RECEBIMENTO.Finalizado.Value)) // NF Digitada
                    {
                        var _NfEntrada = new RegraNotaFiscalEntrada();
                        notaFiscalEntrada = _NfEntrada.CalculaRecuperacaoDeImpostos_NfDigitada(notaFiscalEntrada);
                    }
                }
                #endregion Update

                #region InsertUpdate

                if ((changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update) &&
                    NfNumero.IsNullOrEmpty() == false && NfSerie.IsNullOrEmpty() == false && IndicaNfPropria)
                {
                    // Own numbered invoices: the XML record is fetched even when
                    // IndicaProcessaNota is false, because the totals below are copied from it.
                    var lNF_NOTA_FISCAL_XML = repNF.GetLNF_NOTA_FISCAL_XML(IdNotaFiscalEntrada, false);

                    if (IndicaProcessaNota)
                    {
                        // Generate, send for authorization, then query: each call receives the
                        // record returned by the previous one, so the order cannot change.
                        var nfe = new SaidaDeNota(repNF);

                        // Gera XML
                        lNF_NOTA_FISCAL_XML = nfe.GeraXmlNotaPendenteXml(lNF_NOTA_FISCAL_XML);

                        // Envio
                        lNF_NOTA_FISCAL_XML = nfe.EnviaNotaPendenteAutorizacao(lNF_NOTA_FISCAL_XML);

                        // Consulta
                        lNF_NOTA_FISCAL_XML = nfe.EnviaNotaPendenteConsulta(lNF_NOTA_FISCAL_XML, false);

                        // Atualiza dados da nota fiscal de entrada
                        var notaFiscalXml = nfe.PreencheLnfNotaFiscalXml(lNF_NOTA_FISCAL_XML, false, false);

                        // Only status and access key are copied back; a null result leaves the
                        // entity's values untouched.
                        if (notaFiscalXml != null)
                        {
                            LxStatusNfe = notaFiscalXml.LxStatusNfe;
                            NfDanfeChave = notaFiscalXml.NfDanfeChave;
                        }
                    }

                    // Non-electronic invoices still go through XML and tax generation locally; a
                    // failure is rewrapped and then caught by the outer handler.
                    if (LxStatusNfe == Convert.ToInt16(LX_STATUS_NFE.NfNaoEletronica.Value))
                    {
                        try
                        {
                            repNF.GeraXmleGravaImpostos(lNF_NOTA_FISCAL_XML, null, null);
                        }
                        catch (Exception ex)
                        {
                            throw new Exception("Não foi possível gerar os impostos para a nota: " + ex.Message.ToString());
                        }
                    }

                    // Header totals are overwritten with the values stored on the XML record's
                    // invoice.
                    ValorDescontoItem = lNF_NOTA_FISCAL_XML.LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_ITEM;
                    ValorAcrescimoItem = lNF_NOTA_FISCAL_XML.LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_ITEM;
                    ValorTotalNf = lNF_NOTA_FISCAL_XML.LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF;
                    ValorImpostoAgregado = lNF_NOTA_FISCAL_XML.LNF_NOTA_FISCAL_ENTRADA.VALOR_IMPOSTO_AGREGADO;

                    // The item list is filled before matching when it is empty; if it stays empty
                    // the loop below changes nothing.
                    if (LnfNotaFiscalItemEntradaList.Count() == 0)
                        FillDetails(context, null, null, null, 0);

                    foreach (var nfItem in lNF_NOTA_FISCAL_XML.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
                    {
                        if (LnfNotaFiscalItemEntradaList.Count() > 0)
                        {
                            // Items are matched by id; XML items without a matching entity item
                            // are ignored.
                            var item = LnfNotaFiscalItemEntradaList.Where(x => x.IdNotaFiscalItemEntrada == nfItem.ID_NOTA_FISCAL_ITEM_ENTRADA).FirstOrDefault();

                            if (!item.IsNull())
                            {
                                var lCF_CODIGO_FISCAL_OPERACAO = beltaroAdm.LCF_CODIGO_FISCAL_OPERACAO.Where(x => x.ID_CFOP == item.IdCfop).FirstOrDefault();

                                item.ValorFrete = nfItem.VALOR_FRETE;
                                item.ValorSeguro = nfItem.VALOR_SEGURO;
                                item.ValorDespesa = nfItem.VALOR_DESPESA;
                                item.ValorImpostoAgregado = nfItem.VALOR_IMPOSTO_AGREGADO;
                                item.ValorImpostoApuracao = nfItem.VALOR_IMPOSTO_APURACAO;
                                // An item whose CFOP id is not found gets an empty code instead of
                                // null.
                                item.CodCfop = lCF_CODIGO_FISCAL_OPERACAO == null ? "" : lCF_CODIGO_FISCAL_OPERACAO.COD_CFOP;
                            }
                        }
                    }

                    // Called again after the item values are changed, with the same arguments as
                    // above.
                    FillDetails(context, null, null, null, 0);
                }
                #endregion InsertUpdate

                #region Update
                if ((changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update) &&
                     IndicaNfPropria == false && LxOrigemNf == Convert.ToByte(LX_ORIGEM_NF.Digitado.Value) && LxStatusRecebimento == Convert.ToByte(LX_STATUS_RECEBIMENTO.Finalizado.Value)) // NF Digitada
                {
                    #region GeraFinanceiro

                    // Finance is generated only for finished typed third-party invoices that
                    // produced installments in the step above.
                    if (notaFiscalEntrada.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA != null && notaFiscalEntrada.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA.Count() > 0)
                    {
                        try
                        {
                            var notaRepository = new RepositorioNotaFiscal(context.GetEDM());
                            RegraNotaFiscal.GeraFinanceiroNotaEntrada(notaRepository, notaFiscalEntrada);
                        }
                        catch (Exception)
                        {
                            // A finance failure replaces any earlier MensagemErro, such as a
                            // receipt-notice error, and asks the user to check the branch account
                            // setup and save again.
                            this.MensagemErro = $"Falha ao gerar o Financeiro da Nota Fiscal: " +
                                $"Verifique a Conta Financeira da filial para a Operação Finalidade: {notaFiscalEntrada.ID_OPERACAO_FINALIDADE} " +
                                $"e Centro de Resultado cadastrados e Salve Novamente a Nota Fiscal.";
                        }
                    }

                    #endregion GeraFinanceiro
                }
                #endregion Update

                #endregion Consistência/Execução do "After" para Insert/Update
            }
            catch (Exception ex)
            {
                // The outer handler also replaces any earlier message; the user only sees the last
                // error raised.
                this.MensagemErro = ex.Message.ToString() + " Verifique o problema e salve novamente a nota.";
            }
        }

        #region LOOK-UP - PROPRIEDADES

        /// <summary>
        /// Narrows the lookup query passed by reference; the filters accumulate, so a condition
        /// must meet all three.
        /// </summary>
        public static void OnLookingUpLookUpLnfCondicaoPagamento(ref IQueryable<LookUpLnfCondicaoPagamento> searchDefinition, string propertyName, Beltaro.Tools.EntitySearch entitySearch)
        {
            // Active means DataAtivar is null or not after now and DataDesativar is null or
            // strictly after now; a condition whose deactivation date equals the current instant
            // is already excluded.
            searchDefinition = searchDefinition.Where(e => 
                                                (e.DataAtivar == null || e.DataAtivar <= DateTime.Now) && 
                                                (e.DataDesativar == null || e.DataDesativar > DateTime.Now));
            searchDefinition = searchDefinition.Where(e => e.UtilizaEmCompras == true);
            var lxStatus = Convert.ToInt32(LX_COND_PAGTO_STATUS.Aprovada.Value);
            // The approved status is converted to int first so the comparison inside the query
            // uses a plain local value.
            searchDefinition = searchDefinition.Where(e => e.LxCondPagtoStatus == lxStatus);
        }

        #endregion
    }
}

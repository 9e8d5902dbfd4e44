/*
 * Deletes an incoming invoice with all its dependent rows, strips stock item ids from
 * shipping-list items, and builds installments for incoming invoices by reusing the
 * outgoing-invoice installment generator. Deletion runs under a lock and removes child rows before
 * their parents. It may drop the financial records, then commits every delete with one
 * SaveChanges, and only after that removes the shipping lists on the stock side. The first two
 * methods rewrap any failure as a BusinessModelException whose message identifies the invoice or
 * shipping list involved.
 */
namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    using Beltaro.Financeiro.BM.Contracts;
    using Domains;
    using Exceptions;
    using Beltaro.LinqExtensions;
    using Beltaro.Operacional.BM.Rules.Estoque;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Classe que implementa as regras  Nota Fiscal
    /// </summary>
    public partial class RegraNotaFiscalEntrada
    {
        /// <summary>
        /// Exclui a nota fiscal de entrada.
        /// </summary>
        /// <param name="notaXml">Nota XML a ser excluída</param>
        /// <exception cref="BusinessModelException" />
        public void ExcluiNotaFiscalEntrada(LNF_NOTA_FISCAL_XML notaXml)
        {
            // Calls that lock the same deleteLock object run one at a time, so two deletions
            // cannot interleave their deletes and the shared SaveChanges.
            lock (deleteLock)
            {
                // Every exception raised inside, including the refusal thrown in the else branch,
                // is caught below and rethrown as one BusinessModelException with the invoice
                // number, series and id in front of the original message.
                try
                {
                    // A null note or one that RegraNotaFiscal.PermiteExclusaoNota rejects skips
                    // all deletion and goes to the else branch.
                    if (notaXml != null && RegraNotaFiscal.PermiteExclusaoNota(notaXml))
                    {
                        #region Exclui Romaneio
                        RegraRomaneio regraRomaneio = new RegraRomaneio();
                        List<LNF_NOTA_FISCAL_ENTRADA_ROMANEIO> romaneiosEstoque = new List<LNF_NOTA_FISCAL_ENTRADA_ROMANEIO>();
                        if ((notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA != null) &&
                            notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA.Count() > 0)
                        {
                            // Each pass deletes the current first element, so the loop ends only
                            // once Delete takes that entity out of this collection.
                            while (notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA.Count() > 0)
                            {
                                LNF_NOTA_FISCAL_ENTRADA_ROMANEIO romaneio = notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA.FirstOrDefault();
                                // The item rows of the shipping list are deleted before the
                                // shipping list itself, so no item row is left pointing at a
                                // deleted parent.
                                while (romaneio.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Count() > 0)
                                {
                                    repositorioNotaFiscal.Delete(romaneio.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.FirstOrDefault());
                                }

                                repositorioNotaFiscal.Delete(romaneio);

                                // The stock-side shipping list is removed only when this record
                                // carries an external id; lists without one exist only locally.
                                // That removal runs after the final SaveChanges, so the local rows
                                // are already gone when that call runs.
                                if (!romaneio.EX_ID_STK_ROMANEIO.IsNullOrEmpty())
                                    romaneiosEstoque.Add(romaneio);
                            }
                        }
                        #endregion

                        #region Exclui cupom referenciado e atendimento da NF de entrada
                        // Referenced receipts and service records use the same pattern: re-read
                        // the first element until the collection is empty.
                        if (notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA != null &&
                            notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA.Count > 0)
                        {
                            while (notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA.Count() > 0)
                            {
                                repositorioNotaFiscal.Delete(notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA.FirstOrDefault());
                            }
                        }

                        if (notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ATENDIMENTO_LISTA != null &&
                            notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ATENDIMENTO_LISTA.Count > 0)
                        {
                            while (notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ATENDIMENTO_LISTA.Count() > 0)
                            {
                                repositorioNotaFiscal.Delete(notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ATENDIMENTO_LISTA.FirstOrDefault());
                            }
                        }
                        #endregion

                        #region Exclui fatura da NF de entrada
                        // Invoice (fatura) rows are removed the same way, before the parent entry
                        // note is deleted.
                        if (notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA != null &&
                            notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA.Count > 0)
                        {
                            while (notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA.Count() > 0)
                            {
                                repositorioNotaFiscal.Delete(notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA.FirstOrDefault());
                            }
                        }
                        #endregion

                        #region Exclui pagamento da NF de entrada
                        // Payment rows follow the same first-element loop.
                        if (notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_PAGAMENTO_LISTA != null &&
                            notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.Count > 0)
                        {
                            while (notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.Count() > 0)
                            {
                                repositorioNotaFiscal.Delete(notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.FirstOrDefault());
                            }
                        }
                        #endregion

                        #region Exclui financeiro
                        // The financial contract is loaded by ImplementationHelper from the named
                        // implementations. If none is found, the generic exception thrown here is
                        // also rewrapped by the catch below.
                        var _contratoFinanceiro = ImplementationHelper<IFinanceiro>.GetInstance("ImplementacoesFinanceiro", "*.Implementations*");
                        if (_contratoFinanceiro == null)
                            throw new Exception("Não foi possível instanciar o contrato para cancelamento das faturas.");

                        // All of these must hold: the note has an entry id, its operation purpose
                        // exists and has INDICA_FINANCEIRO set, and its status is one of three
                        // values. Example: an authorised note whose purpose does not flag
                        // financial leaves the financial records untouched.
                        bool excluirFinanceiroNotaVenda = notaXml.ID_NOTA_FISCAL_ENTRADA.HasValue && notaXml.LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE != null
                                                          && notaXml.LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO
                                                    && (notaXml.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE == short.Parse(LX_STATUS_NFE.RecebimentoNFeEntrada.Value)
                                                    || (notaXml.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE == short.Parse(LX_STATUS_NFE.Autorizado.Value))
                                                    || (notaXml.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE == short.Parse(LX_STATUS_NFE.NfNaoEletronica.Value)));
                        if (excluirFinanceiroNotaVenda)
                        {
                            // This call runs before SaveChanges, so it happens outside the unit of
                            // work that the repository commits below.
                            _contratoFinanceiro.ExcluiFinanceiroNota(notaXml.ID_NOTA_FISCAL_ENTRADA.Value);
                        }
                        #endregion

                        // The entry note is deleted last, after every collection that hangs off it
                        // has been emptied.
                        repositorioNotaFiscal.Delete(notaXml.LNF_NOTA_FISCAL_ENTRADA);

                        // One commit persists every delete queued above; nothing is written to the
                        // store before this point.
                        repositorioNotaFiscal.SaveChanges();

                        // The stock-side removal for each collected shipping list uses its
                        // external id and ID_BELTARO, and runs only after the local commit has
                        // succeeded.
                        foreach (var romaneio in romaneiosEstoque)
                        {
                            regraRomaneio.ExcluiRomaneioNotaFiscal(romaneio.EX_ID_STK_ROMANEIO, romaneio.ID_BELTARO);
                        }
                    }
                    else
                    {
                        // The message shows the XML note's LX_STATUS_NFE. Because this line is
                        // inside the try, the catch wraps it a second time.
                        throw new BusinessModelException(string.Format("Esta nota não pode ser excluída, LxStatusNFe {0}", notaXml.LX_STATUS_NFE));
                    }
                }
                catch (Exception ex)
                {
                    // The original message is appended after "Erro: ", so the inner text (for a
                    // refused note, the status message) stays readable.
                    throw new BusinessModelException(string.Format("Não foi possível excluir a nota de entrada existente de origem Número {0}, Série {1}, IdNota {2}! Erro: ", notaXml.NF_NUMERO, notaXml.NF_SERIE, notaXml.ID_NOTA_FISCAL_ENTRADA) + ex.Message);
                }
            }
        }

        /// <summary>
        /// Desvincula o romaneio da nota fiscal
        /// </summary>
        /// <param name="notasRomaneio">Nota Fiscal do romaneio</param>
        /// <exception cref="BusinessModelException" />
        public void DesvinculaRomaneioDaNotaFiscal(List<LNF_NOTA_FISCAL_ENTRADA_ROMANEIO> notasRomaneio)
        {
            // This holds the number of the last shipping list visited, for the error message. It
            // stays 0 if the failure happens before the first one.
            int numeroRomaneio = 0;
            try
            {
                foreach (var notaRomaneio in notasRomaneio)
                {
                    numeroRomaneio = notaRomaneio.NUMERO_ROMANEIO;
                    // A shipping list whose item collection is null is skipped and causes no
                    // error.
                    if (notaRomaneio.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA != null)
                    {
                        foreach (var item in notaRomaneio.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA)
                        {
                            // Only the stock item link is cleared. The items and the shipping list
                            // remain, so this unlinks rather than deletes.
                            item.EX_ID_STK_ROMANEIO_ITEM = null;
                        }
                    }
                }

                // One SaveChanges persists the cleared links of every shipping list passed in. An
                // empty list still reaches this call.
                repositorioNotaFiscal.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new BusinessModelException(string.Format("Não foi possível excluir a nota romaneio {0}! Erro: ", numeroRomaneio) + ex.Message);
            }
        }

        /// <summary>
        /// Gera as parcelas da nota fiscal.
        /// </summary>
        /// <param name="idCondicaoPagamento">Id da condição de pagamento do Beltaro</param>
        /// <param name="exIdCondicaoPagamento">Id da condição de pagamento gerada pela integração</param>
        /// <param name="dataEmissaoNF">Data de emissão da NF</param>
        /// <param name="valorTotalNF">Valor total da NF</param>
        /// <param name="geraParcelaAviso">Caso deva gerar parcela aviso</param>
        /// <returns>Lista com todas as parcelas geradas</returns>
        public List<LNF_NOTA_FISCAL_ENTRADA_PARCELA> GeraParcelas(int? idCondicaoPagamento, int? exIdCondicaoPagamento, DateTime dataEmissaoNF, decimal valorTotalNF, bool geraParcelaAviso)
        {

            // Installments are computed by the shared outgoing-invoice routine from the payment
            // condition, issue date and total, using this rule's repository.
            List<LNF_NOTA_FISCAL_SAIDA_PARCELA> parcelasSaida = RegraNotaFiscal.GeraParcelas(repositorioNotaFiscal, idCondicaoPagamento, exIdCondicaoPagamento, dataEmissaoNF, valorTotalNF, geraParcelaAviso);

            List<LNF_NOTA_FISCAL_ENTRADA_PARCELA> parcelasEntrada = new List<LNF_NOTA_FISCAL_ENTRADA_PARCELA>();

            foreach (var parcela in parcelasSaida)
            {
                // Only code, discount date, due date, discount value and amount are copied. Every
                // other property of the entry installment keeps its default. Order and count match
                // the generated list, so an empty result gives an empty list.
                parcelasEntrada.Add(new LNF_NOTA_FISCAL_ENTRADA_PARCELA { COD_PARCELA = parcela.COD_PARCELA, DATA_PAGTO_DESCONTO = parcela.DATA_PAGTO_DESCONTO, DATA_VENCIMENTO = parcela.DATA_VENCIMENTO, VALOR_DESCONTO_DATA = parcela.VALOR_DESCONTO_DATA, VALOR_PARCELA = parcela.VALOR_PARCELA });
            }

            return parcelasEntrada;
        }

    }
}

/*
 * Deletes an outgoing invoice along with its dependent records, rebuilds its stock romaneio,
 * builds installments and finds the matching operational store. All of it runs through the shared
 * repositorioNotaFiscal and its context, so deletes and alterations stay pending until a
 * SaveChanges call on that repository. Deletion removes child collections before the invoice
 * itself, and it holds deleteLock so that two deletions on this instance never interleave.
 * Romaneio regeneration first clears any existing romaneio, then creates a new one only when the
 * operation purpose moves stock in quantity or value.
 */
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida
{
    public partial class RegraNotaFiscalSaida : IDisposable
    {
        public void ExcluiNotaFiscalSaida(LNF_NOTA_FISCAL_XML notaXml)
        {
            // Only deletions are serialized here; GeraRomaneio below also deletes romaneio data
            // but does not take this lock.
            lock (deleteLock)
            {
                try
                {
                    // Deletion goes ahead only when RegraNotaFiscal.PermiteExclusaoNota accepts
                    // the note; otherwise the else branch throws.
                    if (notaXml != null && RegraNotaFiscal.PermiteExclusaoNota(notaXml))
                    {
                        //Exclui o romaneio caso haja
                        if (notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA != null &&
                            notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA.Count() > 0)
                        {
                            Operacional.BM.Rules.Estoque.RegraRomaneio regraRomaneio = new Operacional.BM.Rules.Estoque.RegraRomaneio();
                            // Each pass takes the first romaneio, so the loop ends only if Delete
                            // removes that entity from the navigation collection; otherwise the
                            // same romaneio is fetched again.
                            while (notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA.Count() > 0)
                            {
                                var lista = notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA.FirstOrDefault();
                                // Item links are deleted before their romaneio header so that the
                                // header is never removed while rows still point to it.
                                while (lista.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Count() > 0)
                                {
                                    repositorioNotaFiscal.Delete(lista.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.FirstOrDefault());
                                }
                                repositorioNotaFiscal.Delete(lista);
                                // Changes are saved once per romaneio, before the stock-side call
                                // below, so the invoice-side links are gone by the time
                                // ExcluiRomaneioNotaFiscal runs.
                                repositorioNotaFiscal.SaveChanges();

                                // The stock romaneio is removed only when this link carries an
                                // external romaneio id; links without one are dropped on the
                                // invoice side only.
                                if (!lista.EX_ID_STK_ROMANEIO.IsNullOrEmpty())
                                    regraRomaneio.ExcluiRomaneioNotaFiscal(lista.EX_ID_STK_ROMANEIO, lista.ID_BELTARO);
                            }
                        }

                        //Exclui os dados de cupom referenciado
                        if (notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA != null &&
                            notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA.Count > 0)
                        {
                            // The same first-element loop is used for each child list and relies
                            // on Delete shrinking the collection; none of these deletes is saved
                            // until the final SaveChanges.
                            while (notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA.Count() > 0)
                            {
                                repositorioNotaFiscal.Delete(notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA.FirstOrDefault());
                            }
                        }

                        //atendimento
                        if (notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ATENDIMENTO_LISTA != null && notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ATENDIMENTO_LISTA.Count > 0)
                        {
                            while (notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ATENDIMENTO_LISTA.Count() > 0)
                            {
                                repositorioNotaFiscal.Delete(notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ATENDIMENTO_LISTA.FirstOrDefault());
                            }
                        }

                        //parcelamento (fatura)
                        if (notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA != null &&
                            notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA.Count > 0)
                        {
                            while (notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA.Count() > 0)
                            {
                                repositorioNotaFiscal.Delete(notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA.FirstOrDefault());
                            }
                        }

                        //pagamento
                        if (notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_PAGAMENTO_LISTA != null &&
                            notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.Count > 0)
                        {
                            while (notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.Count() > 0)
                            {
                                repositorioNotaFiscal.Delete(notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.FirstOrDefault());
                            }
                        }

                        // The invoice goes last, after all child lists are empty, and a single
                        // SaveChanges commits the coupon, service, invoice-installment, payment
                        // and invoice deletions together.
                        repositorioNotaFiscal.Delete(notaXml.LNF_NOTA_FISCAL_SAIDA);
                        repositorioNotaFiscal.SaveChanges();
                    }
                    else
                        throw new BusinessModelException(String.Format("Esta nota não pode ser excluída, LxStatusNFe {0}", notaXml.LX_STATUS_NFE));
                }
                catch (Exception ex)
                {
                    // The rejection thrown in the else branch is inside the try, so it is also
                    // caught here and rethrown with the number, series and id prefixed to its
                    // message.
                    throw new BusinessModelException(String.Format("Não foi possível excluir a nota de saída existente de origem Número {0}, Série {1}, IdNota {2}! Erro: ",
                        notaXml.NF_NUMERO, notaXml.NF_SERIE, notaXml.ID_NOTA_FISCAL_SAIDA) + ex.Message);
                }
            }
        }

        public List<LNF_NOTA_FISCAL_SAIDA_PARCELA> GeraParcelas(int? idCondicaoPagamento, int? exIdCondicaoPagamento,
            DateTime dataEmissaoNF, decimal valorTotalNF, Boolean geraParcelaAviso)
        {
            // Forwards the arguments unchanged, together with this class's repository, so the
            // shared rule reads payment conditions through the same context.
            return RegraNotaFiscal.GeraParcelas(repositorioNotaFiscal, idCondicaoPagamento, exIdCondicaoPagamento,
                                                    dataEmissaoNF, valorTotalNF, geraParcelaAviso);
        }

        /// <summary>
        /// Returns true only when the GeraRomaneio overload creates a romaneio; an invoice that
        /// moves no stock returns false.
        /// </summary>
        public bool GeraRomaneio( long idNotaFiscalSaida )
        {
            bool geraRomaneio = false;
            // The purpose, the romaneio list and the item list are eagerly loaded because the
            // steps below read all three from this one tracked entity.
            var notaNormal = repositorioNotaFiscal.GetContexto().LNF_NOTA_FISCAL_SAIDA
                                    .Include("LCF_OPERACAO_FINALIDADE")
                                    .Include("LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA")
                                    .Include("LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA")
                                    .Where(f => f.ID_NOTA_FISCAL_SAIDA == idNotaFiscalSaida).FirstOrDefault();

            if (notaNormal.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA != null &&
                notaNormal.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA.Count > 0)
            {
                var gerador = new Operacional.BM.Rules.Estoque.GeraRomaneioNotaFiscal();
                // The stock-side romaneio is removed first; the loops below then clear the
                // invoice-side links and headers.
                gerador.ExcluiRomaneioNotaFiscal(idNotaFiscalSaida, true);

                foreach (var itemRomaneio in notaNormal.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA.ToList())
                {
                    if (itemRomaneio.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA != null && itemRomaneio.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Count > 0)
                    {
                        // Setting ID_NOTA_FISCAL_SAIDA_ROMANEIO to null detaches each item from
                        // this romaneio's collection, which makes the loop end; the item rows
                        // themselves are kept.
                        while (itemRomaneio.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Count > 0)
                        {
                            LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO t = itemRomaneio.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.ToList()[0];
                            t.ID_NOTA_FISCAL_SAIDA_ROMANEIO = null;
                            t.EX_ID_STK_ROMANEIO_ITEM = null;
                            repositorioNotaFiscal.Alter(t);
                        }
                        repositorioNotaFiscal.SaveChanges();
                    }
                }
                // Headers are removed straight from the context set, with one SaveChanges after
                // all are gone, so every header goes in one save.
                while (notaNormal.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA.Count > 0)
                {
                    LNF_NOTA_FISCAL_SAIDA_ROMANEIO l = notaNormal.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA.ToList()[0];
                    repositorioNotaFiscal.GetContexto().LNF_NOTA_FISCAL_SAIDA_ROMANEIO.Remove(l);
                }
                repositorioNotaFiscal.SaveChanges();
            }

            // Because of the clearing above, a note that had a romaneio reaches this point with an
            // empty list and is regenerated. The purpose must have a quantity or value factor
            // equal to Entrada or Saida, so for example a quantity factor of Saida qualifies even
            // if the value factor matches neither.
            if ((notaNormal.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA == null || notaNormal.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA.Count == 0) &&
                 (notaNormal.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE == Convert.ToInt16(LX_FATOR_STK_MOV.Entrada.Value) ||
                  notaNormal.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR == Convert.ToInt16(LX_FATOR_STK_MOV.Entrada.Value) ||
                  notaNormal.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE == Convert.ToInt16(LX_FATOR_STK_MOV.Saida.Value) ||
                  notaNormal.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR == Convert.ToInt16(LX_FATOR_STK_MOV.Saida.Value)))
            {
                geraRomaneio = GeraRomaneio(notaNormal, false);
                // Whatever the overload leaves pending in the shared context is saved here.
                repositorioNotaFiscal.SaveChanges();
            }
            return geraRomaneio;
        }

        public int? BuscaLojaOperacional( LNF_NOTA_FISCAL_SAIDA notaSaida )
        {
            // A separate operational context is built here, so the store lookup does not use
            // repositorioNotaFiscal.
            var environmentInfo = new SecurityHelper().GetEnvironmentInfo(3, null);
            var beltaroOperacional = new Operacional.BM.BeltaroOperacional(environmentInfo);
            // A store matches when the CNPJ_CPF on its branch's PFJ record equals the emitter's;
            // when more than one matches, the first one the query returns wins.
            var loja = beltaroOperacional.LJV_LOJA.Where(f => f.TBC_FILIAL.TBC_PFJ.CNPJ_CPF == notaSaida.EMISSOR.CNPJ_CPF).FirstOrDefault();

            // Yields null when no store has the emitter's document.
            return loja?.ID_LOJA;
        }
    }
}

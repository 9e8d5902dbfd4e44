/*
 * Turns issued and received invoices into financial titles and undoes them again. Posting copies
 * each invoice bill into a receivable or payable title, and each bill's instalments into title
 * instalments whose open value starts equal to the original value. The cancellation checks rely on
 * that starting state: an instalment whose open value has dropped below its original value counts
 * as settled. Cancelling runs the check first and then marks the still-standing titles and their
 * instalments as cancelled. Deleting removes an entry invoice's payable titles outright.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Beltaro.Administrativo.BM;
using Beltaro.Financeiro.BM.Common;

namespace Beltaro.Financeiro.BM.Implementations
{
    /// <summary>
    /// The invoice side of the contract: each bill (fatura) of an issued invoice becomes a receivable title and each of
    /// its instalments a receivable instalment; a received invoice's bills become payable titles. The real due date is
    /// the first business day on or after the due date (national holidays). Titles with a settled instalment (open
    /// value below the original) can no longer be cancelled.
    /// </summary>
    public partial class ImplementacoesFinanceiro
    {
        /// <summary>
        /// Reads the issued invoice together with its bills and instalments in one query. Each bill
        /// becomes one receivable title, and every title is written by a single SaveChanges at the
        /// end.
        /// </summary>
        public void IntegracaoFinanceiraNFSaida(long idNotaFiscalSaida)
        {
            using (var administrativo = new BeltaroAdministrativo())
            using (var financeiro = new BeltaroFinanceiro())
            {
                var nota = administrativo.LNF_NOTA_FISCAL_SAIDA
                    .Include("LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA.LNF_NOTA_FISCAL_SAIDA_PARCELA_LISTA")
                    .FirstOrDefault(n => n.ID_NOTA_FISCAL_SAIDA == idNotaFiscalSaida);
                if (nota == null)
                    throw new Exception(string.Format("Nota fiscal de saída {0} não encontrada.", idNotaFiscalSaida));
                // Posted once: an invoice whose titles stand (not cancelled) is left as it is.
                if (financeiro.FIN_RECEBER_FATURA.Any(f => f.ID_NOTA_FISCAL_SAIDA == idNotaFiscalSaida && f.INDICA_CANCELADO != true))
                    return;

                // With a null or empty bill list, no title is added and SaveChanges writes
                // nothing. Because no standing title then exists, a later call will try to post
                // the invoice again.
                foreach (var fatura in nota.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA ?? new List<LNF_NOTA_FISCAL_SAIDA_FATURA>())
                {
                    // The client is the bill's drawee when one is set, otherwise the invoice
                    // recipient. The emission date falls back to the current time when the invoice
                    // has none.
                    financeiro.FIN_RECEBER_FATURA.Add(new FIN_RECEBER_FATURA
                    {
                        ID_BELTARO = nota.ID_BELTARO,
                        DOCUMENTO = nota.NF_NUMERO.HasValue ? nota.NF_NUMERO.Value.ToString() : null,
                        FATURA = fatura.NUMERO_FATURA,
                        SERIE = nota.NF_SERIE,
                        ID_FILIAL_PFJ = nota.ID_FILIAL_PFJ,
                        ID_CLIENTE = fatura.ID_PFJ_SACADO ?? nota.ID_PFJ_DESTINATARIO,
                        ID_OPERACAO_FINALIDADE = nota.ID_OPERACAO_FINALIDADE,
                        EMISSAO = nota.DATA_EMISSAO ?? DateTime.Now,
                        ID_NOTA_FISCAL_SAIDA = nota.ID_NOTA_FISCAL_SAIDA,
                        FIN_RECEBER_PARCELA_LISTA = (fatura.LNF_NOTA_FISCAL_SAIDA_PARCELA_LISTA ?? new List<LNF_NOTA_FISCAL_SAIDA_PARCELA>())
                            .Select(p => new FIN_RECEBER_PARCELA
                            {
                                ID_BELTARO = nota.ID_BELTARO,
                                PARCELA = p.COD_PARCELA,
                                VENCIMENTO = p.DATA_VENCIMENTO,
                                VENCIMENTO_REAL = GetProximoDiaUtilComFeriado(p.DATA_VENCIMENTO, null, null, null),
                                VALOR_ORIGINAL = p.VALOR_PARCELA ?? 0,
                                VALOR_EM_ABERTO = p.VALOR_PARCELA ?? 0
                            }).ToList()
                    });
                }
                financeiro.SaveChanges();
            }
        }

        /// <summary>
        /// Mirrors the issued-invoice posting, but writes payable titles whose supplier is always
        /// the invoice issuer. Only standing (not cancelled) titles block a new posting, so an
        /// invoice whose titles were cancelled can be posted again.
        /// </summary>
        public void IntegracaoFinanceiraNFEntrada(long idNotaFiscalEntrada)
        {
            using (var administrativo = new BeltaroAdministrativo())
            using (var financeiro = new BeltaroFinanceiro())
            {
                var nota = administrativo.LNF_NOTA_FISCAL_ENTRADA
                    .Include("LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA.LNF_NOTA_FISCAL_ENTRADA_PARCELA_LISTA")
                    .FirstOrDefault(n => n.ID_NOTA_FISCAL_ENTRADA == idNotaFiscalEntrada);
                if (nota == null)
                    throw new Exception(string.Format("Nota fiscal de entrada {0} não encontrada.", idNotaFiscalEntrada));
                if (financeiro.FIN_PAGAR_FATURA.Any(f => f.ID_NOTA_FISCAL_ENTRADA == idNotaFiscalEntrada && f.INDICA_CANCELADO != true))
                    return;

                foreach (var fatura in nota.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA ?? new List<LNF_NOTA_FISCAL_ENTRADA_FATURA>())
                {
                    // Open value is set equal to the original value here, so a freshly posted
                    // instalment never looks settled to VerificaPodeCancelarFinanceiroNFEntrada.
                    financeiro.FIN_PAGAR_FATURA.Add(new FIN_PAGAR_FATURA
                    {
                        ID_BELTARO = nota.ID_BELTARO,
                        DOCUMENTO = nota.NF_NUMERO.HasValue ? nota.NF_NUMERO.Value.ToString() : null,
                        FATURA = fatura.NUMERO_FATURA,
                        SERIE = nota.NF_SERIE,
                        ID_FILIAL_PFJ = nota.ID_FILIAL_PFJ,
                        ID_FORNECEDOR = nota.ID_PFJ_EMISSOR,
                        ID_OPERACAO_FINALIDADE = nota.ID_OPERACAO_FINALIDADE,
                        EMISSAO = nota.DATA_EMISSAO ?? DateTime.Now,
                        ID_NOTA_FISCAL_ENTRADA = nota.ID_NOTA_FISCAL_ENTRADA,
                        FIN_PAGAR_PARCELA_LISTA = (fatura.LNF_NOTA_FISCAL_ENTRADA_PARCELA_LISTA ?? new List<LNF_NOTA_FISCAL_ENTRADA_PARCELA>())
                            .Select(p => new FIN_PAGAR_PARCELA
                            {
                                ID_BELTARO = nota.ID_BELTARO,
                                PARCELA = p.COD_PARCELA,
                                VENCIMENTO = p.DATA_VENCIMENTO,
                                VENCIMENTO_REAL = GetProximoDiaUtilComFeriado(p.DATA_VENCIMENTO, null, null, null),
                                VALOR_ORIGINAL = p.VALOR_PARCELA ?? 0,
                                VALOR_EM_ABERTO = p.VALOR_PARCELA ?? 0
                            }).ToList()
                    });
                }
                financeiro.SaveChanges();
            }
        }

        /// <summary>
        /// Refuses when any non-cancelled instalment of the invoice's receivable titles is partly
        /// or fully settled. For example, an instalment with an original value of 100 and an open
        /// value of 60 refuses the cancel, while one at 100/100 passes. A null INDICA_CANCELADO
        /// counts as not cancelled.
        /// </summary>
        public void VerificaPodeCancelarFinanceiroNFSaida(long idNotaFiscalSaida)
        {
            using (var financeiro = new BeltaroFinanceiro())
            {
                if (financeiro.FIN_RECEBER_PARCELA.Any(p => p.FIN_RECEBER_FATURA.ID_NOTA_FISCAL_SAIDA == idNotaFiscalSaida && p.INDICA_CANCELADO != true && p.VALOR_EM_ABERTO < p.VALOR_ORIGINAL))
                    throw new Exception("O financeiro da nota possui parcelas baixadas.");
            }
        }

        public void VerificaPodeCancelarFinanceiroNFEntrada(long idNotaFiscalEntrada)
        {
            using (var financeiro = new BeltaroFinanceiro())
            {
                if (financeiro.FIN_PAGAR_PARCELA.Any(p => p.FIN_PAGAR_FATURA.ID_NOTA_FISCAL_ENTRADA == idNotaFiscalEntrada && !p.INDICA_CANCELADO && p.VALOR_EM_ABERTO < p.VALOR_ORIGINAL))
                    throw new Exception("O financeiro da nota possui parcelas baixadas.");
            }
        }

        /// <summary>
        /// The check must run before marking. Cancelling sets each open value to 0, which would
        /// make the instalment look settled if the cancelled flag were not excluded by the check.
        /// </summary>
        public void CancelaFinanceiroNFSaida(long idNotaFiscalSaida)
        {
            VerificaPodeCancelarFinanceiroNFSaida(idNotaFiscalSaida);
            using (var financeiro = new BeltaroFinanceiro())
            {
                // Only titles that are still standing are loaded, so titles already cancelled are
                // left as they are. Their instalments are included so that they are marked in the
                // same save.
                foreach (var fatura in financeiro.FIN_RECEBER_FATURA.Include("FIN_RECEBER_PARCELA_LISTA").Where(f => f.ID_NOTA_FISCAL_SAIDA == idNotaFiscalSaida && f.INDICA_CANCELADO != true).ToList())
                {
                    fatura.INDICA_CANCELADO = true;
                    foreach (var parcela in fatura.FIN_RECEBER_PARCELA_LISTA)
                    {
                        parcela.INDICA_CANCELADO = true;
                        parcela.VALOR_EM_ABERTO = 0;
                    }
                }
                financeiro.SaveChanges();
            }
        }

        /// <summary>
        /// Same steps as the receivable cancel, applied to the entry invoice's payable titles and
        /// instalments.
        /// </summary>
        public void CancelaFinanceiroNFEntrada(long idNotaFiscalEntrada)
        {
            VerificaPodeCancelarFinanceiroNFEntrada(idNotaFiscalEntrada);
            using (var financeiro = new BeltaroFinanceiro())
            {
                foreach (var fatura in financeiro.FIN_PAGAR_FATURA.Include("FIN_PAGAR_PARCELA_LISTA").Where(f => f.ID_NOTA_FISCAL_ENTRADA == idNotaFiscalEntrada && f.INDICA_CANCELADO != true).ToList())
                {
                    fatura.INDICA_CANCELADO = true;
                    foreach (var parcela in fatura.FIN_PAGAR_PARCELA_LISTA)
                    {
                        parcela.INDICA_CANCELADO = true;
                        parcela.VALOR_EM_ABERTO = 0;
                    }
                }
                financeiro.SaveChanges();
            }
        }

        /// <summary>
        /// Removes every payable title of the entry invoice, cancelled ones included. Each title's
        /// instalments are removed together with the title, and everything is written in one
        /// SaveChanges.
        /// </summary>
        public void ExcluiFinanceiroNota(long idNotaFiscalEntrada)
        {
            using (var financeiro = new BeltaroFinanceiro())
            {
                var faturas = financeiro.FIN_PAGAR_FATURA.Include("FIN_PAGAR_PARCELA_LISTA").Where(f => f.ID_NOTA_FISCAL_ENTRADA == idNotaFiscalEntrada).ToList();
                foreach (var fatura in faturas)
                {
                    financeiro.FIN_PAGAR_PARCELA.RemoveRange(fatura.FIN_PAGAR_PARCELA_LISTA.ToList());
                    financeiro.FIN_PAGAR_FATURA.Remove(fatura);
                }
                financeiro.SaveChanges();
            }
        }
    }
}

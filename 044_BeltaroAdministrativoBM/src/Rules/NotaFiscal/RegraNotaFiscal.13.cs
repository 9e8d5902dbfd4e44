/*
 * Collects the attendance IDs linked to an order invoice, builds a negative provisional invoice
 * number from a document series and the clock, and connects invoices to a financial module loaded
 * at run time. Each financial method first checks UtilizaFinanceiro, resolves IFinanceiro through
 * ImplementationHelper, and then generates, cancels or checks the financial entries by invoice ID.
 * On failure, most of them add a LNF_NOTA_FISCAL_LOG entry to the repository and rethrow a wrapped
 * exception. GeraFinanceiroNaCriaNotaDoPedido swallows every error, and CancelaFinanceiro logs
 * without rethrowing.
 */
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Adm.Configuracao.BM;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data.Entity;
using System.Linq;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Serie;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public partial class RegraNotaFiscal
    {

        #region Métodos

        /// <summary>
        /// Merges distinct attendance IDs from three sources in this order: referenced invoices,
        /// invoices related to items, and the invoice's own attendance list. The Contains checks
        /// drop duplicates and keep first-seen order, so an ID found in several sources appears
        /// once.
        /// </summary>
        private List<long> RetornaIDsDosAtendimentos(PedidoNF nf)
        {
            var lstAtendimento = new List<long>();
            // Runs before any list is read, so any change it makes to nf is seen by the loops
            // below.
            TransformaAtendimentoGuidToLong(nf);
            if (nf.PedidoNFReferenciado_LISTA != null && nf.PedidoNFReferenciado_LISTA.Count() > 0)
            {
                foreach (var nfRef in nf.PedidoNFReferenciado_LISTA.Where(f => !f.ID_ATENDIMENTO.IsNullOrEmpty()))
                {
                    if (!lstAtendimento.Contains(nfRef.ID_ATENDIMENTO.Value))
                        lstAtendimento.Add(nfRef.ID_ATENDIMENTO.Value);
                }
            }

            // Unlike the other two lists, PedidoNFItem_LISTA is not null-checked, so it must be
            // non-null when this method is called.
            var itensRelacionados = nf.PedidoNFItem_LISTA.Where(item => item.PedidoNFItemRelacionado_LISTA != null);

            foreach (var item in itensRelacionados)
            {
                if (item.PedidoNFItemRelacionado_LISTA != null)
                {
                    foreach (var itemRef in item.PedidoNFItemRelacionado_LISTA.Where(f => f.PedidoNFRelacionada != null && !f.PedidoNFRelacionada.ID_ATENDIMENTO.IsNullOrEmpty()))
                    {
                        if (!lstAtendimento.Contains(itemRef.PedidoNFRelacionada.ID_ATENDIMENTO.Value))
                            lstAtendimento.Add(itemRef.PedidoNFRelacionada.ID_ATENDIMENTO.Value);
                    }
                }
            }

            if (nf.PedidoNFAtendimento_LISTA != null && nf.PedidoNFAtendimento_LISTA.Count > 0)
            {
                foreach (var x in nf.PedidoNFAtendimento_LISTA)
                {
                    if (x.ID_ATENDIMENTO.HasValue)
                    if (!lstAtendimento.Contains(x.ID_ATENDIMENTO.Value))
                        lstAtendimento.Add(x.ID_ATENDIMENTO.Value);
                }
            }

            return lstAtendimento;
        }

        /// <summary>
        /// When no series is given, the series of document type 2011 is used, and the method throws
        /// if that series cannot be found. The series ID goes in the bits from 40 upward, and the
        /// time count is added below them.
        /// </summary>
        public static long GetNewNfNumeroFake(int? idDocSerie)
        {
            if (!idDocSerie.HasValue)
            {
                var rsSerie = new RepositorioSerie(new BeltaroAdministrativo());
                var docserie = rsSerie.GetDocumentoSerieByDocumentoTipo(2011);
                if (docserie != null)
                    idDocSerie = docserie.ID_DOC_SERIE;
                else
                    throw new Exception("Não foi possível definir um NfNumero Fake");
            }
            // Counts hundredths of a second since 2000-01-01 in local time. Two calls with the
            // same series within the same 10 ms tick return the same number.
            var data = (long)(DateTime.Now.Subtract(new DateTime(2000, 01, 01)).TotalMilliseconds / 10);

            if (data > 8796093022206) throw new Exception("O controle de tempo excedeu o tamanho máximo (8.796.093.022.206).");
            if (idDocSerie > 16777214) throw new Exception("O id da serie excedeu o tamanho máximo (16.777.214).");

            // Example: series 3 and data 100 give (3 << 40) + 100 = 3298534883328 + 100 =
            // 3298534883428, so the method returns -3298534883428.
            long nfNumeroFake = (((long)idDocSerie.Value) << 40) + data;
            return -nfNumeroFake;
        }

        /// <summary>
        /// Does nothing unless the financial module is in use, the note is authorized or
        /// non-electronic, and its operation purpose has INDICA_FINANCEIRO set. Any other note
        /// returns silently without an error.
        /// </summary>
        public static void GeraFinanceiroNotaSaida(RepositorioNotaFiscal repositorio, LNF_NOTA_FISCAL_SAIDA nota)
        {

            if (UtilizaFinanceiro())
            {
                try
                {
                    if (nota.LX_STATUS_NFE == Int16.Parse(LX_STATUS_NFE.Autorizado.Value) ||
                        nota.LX_STATUS_NFE == Int16.Parse(LX_STATUS_NFE.NfNaoEletronica.Value))
                    {
                        if (nota.LCF_OPERACAO_FINALIDADE != null && nota.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO)
                        {
                            // The implementation is resolved on every call. A null result is
                            // thrown inside the try block, so it is logged and wrapped like any
                            // other failure.
                            var financeiro = ImplementationHelper<IFinanceiro>.GetInstance("ImplementacoesFinanceiro", "*.Implementations*");
                            if (financeiro == null) throw new Exception("Não foi possível instanciar o contrato para geração das faturas.");
                            financeiro.IntegracaoFinanceiraNFSaida(nota.ID_NOTA_FISCAL_SAIDA);
                        }
                    }
                }
                catch (Exception ex)
                {
                    repositorio.AddLog(new LNF_NOTA_FISCAL_LOG
                    {
                        LNF_NOTA_FISCAL_SAIDA = nota,
                        LOG = "Ocorreu um erro ao gerar o financeiro dessa nota: " + ex.Message,
                        DATA_LOG = DateTime.Now
                    });
                    // The log is saved before rethrowing. The entry-note and cancellation paths
                    // only add their log entry and leave saving to the caller.
                    repositorio.SaveChanges();

                    throw new Exception("Ocorreu um erro ao gerar o financeiro dessa nota: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// The entry note takes precedence, and the exit note is considered only when notaEntrada
        /// is null. Each note is processed only if its invoice list has items. Every exception is
        /// swallowed, including the wrapped ones rethrown by the called methods, so note creation
        /// goes on even when financial generation fails.
        /// </summary>
        private static void GeraFinanceiroNaCriaNotaDoPedido(RepositorioNotaFiscal repositorio, LNF_NOTA_FISCAL_ENTRADA notaEntrada, LNF_NOTA_FISCAL_SAIDA notaSaida)
        {
            try
            {
                if (notaEntrada != null)
                {
                    if (notaEntrada.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA != null && notaEntrada.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA.Count > 0)
                        GeraFinanceiroNotaEntrada(repositorio, notaEntrada);
                }
                else if (notaSaida != null)
                {
                    if (notaSaida.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA != null && notaSaida.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA.Count > 0)
                        GeraFinanceiroNotaSaida(repositorio, notaSaida);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same flow as the exit-note version, but it also accepts the RecebimentoNFeEntrada
        /// status.
        /// </summary>
        public static void GeraFinanceiroNotaEntrada(RepositorioNotaFiscal repositorio, LNF_NOTA_FISCAL_ENTRADA nota)
        {
            if (UtilizaFinanceiro())
            {
                try
                {
                    if (nota.LX_STATUS_NFE == Int16.Parse(LX_STATUS_NFE.Autorizado.Value) ||
                        nota.LX_STATUS_NFE == Int16.Parse(LX_STATUS_NFE.NfNaoEletronica.Value) ||
                        nota.LX_STATUS_NFE == Int16.Parse(LX_STATUS_NFE.RecebimentoNFeEntrada.Value))
                    {
                        if (nota.LCF_OPERACAO_FINALIDADE != null && nota.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO)
                        {
                            var financeiro = ImplementationHelper<IFinanceiro>.GetInstance("ImplementacoesFinanceiro", "*.Implementations*");
                            if (financeiro == null) throw new Exception("Não foi possível instanciar o contrato para geração das faturas.");
                            financeiro.IntegracaoFinanceiraNFEntrada(nota.ID_NOTA_FISCAL_ENTRADA);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The log entry is added but not saved here, so it persists only if the caller
                    // saves the repository.
                    repositorio.AddLog(new LNF_NOTA_FISCAL_LOG
                    {
                        LNF_NOTA_FISCAL_ENTRADA = nota,
                        LOG = "Ocorreu um erro ao gerar o financeiro dessa nota: " + ex.Message,
                        DATA_LOG = DateTime.Now
                    });
                    throw new Exception("Ocorreu um erro ao gerar o financeiro dessa nota: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Cancels only for notes received as NF-e, non-electronic notes, or the company's own
        /// notes. A note whose receipt status is Finalizado is left untouched.
        /// </summary>
        public static void GeraCancelamentoFinanceiroNotaEntrada(RepositorioNotaFiscal repositorio, LNF_NOTA_FISCAL_ENTRADA nota)
        {
            if (UtilizaFinanceiro())
            {
                try
                {
                    if (nota.LX_STATUS_NFE == Int16.Parse(LX_STATUS_NFE.RecebimentoNFeEntrada.Value) ||
                        nota.LX_STATUS_NFE == Int16.Parse(LX_STATUS_NFE.NfNaoEletronica.Value) ||
                     (nota.INDICA_NF_PROPRIA))
                    {
                        if (nota.LX_STATUS_RECEBIMENTO != Int16.Parse(LX_STATUS_RECEBIMENTO.Finalizado.Value))
                        {
                            if (nota.LCF_OPERACAO_FINALIDADE != null && nota.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO)
                            {
                                var financeiro = ImplementationHelper<IFinanceiro>.GetInstance("ImplementacoesFinanceiro", "*.Implementations*");
                                if (financeiro == null) throw new Exception("Não foi possível instanciar o contrato para cancelar o financeiro.");
                                financeiro.CancelaFinanceiroNFEntrada(nota.ID_NOTA_FISCAL_ENTRADA);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    repositorio.AddLog(new LNF_NOTA_FISCAL_LOG
                    {
                        LNF_NOTA_FISCAL_ENTRADA = nota,
                        LOG = "Ocorreu um erro ao cancelar o financeiro dessa nota: " + ex.Message,
                        DATA_LOG = DateTime.Now
                    });
                    throw new Exception("Ocorreu um erro ao cancelar o financeiro dessa nota: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Returns true or throws. The check calls return nothing used here, so only an exception
        /// from them blocks cancellation, and that exception is rewrapped with a "not allowed"
        /// message. When the financial module is off, the method always returns true.
        /// </summary>
        public bool VerificaPodeCancelarFinanceiro(long idNota, bool indicaSaida)
        {
            if (UtilizaFinanceiro())
            {
                try
                {
                    var financeiro = ImplementationHelper<IFinanceiro>.GetInstance("ImplementacoesFinanceiro", "*.Implementations*");
                    if (financeiro == null) throw new Exception("Não foi possível instanciar o contrato para cancelamento das faturas.");
                    // Exactly one of the two checks runs, chosen by indicaSaida.
                    if (indicaSaida)
                        financeiro.VerificaPodeCancelarFinanceiroNFSaida(idNota);
                    if (!indicaSaida)
                        financeiro.VerificaPodeCancelarFinanceiroNFEntrada(idNota);
                    return true;
                }
                catch (Exception ex)
                {
                    throw new Exception("Não é permitido cancelar a nota: " + ex.Message);
                }
            }
            else
                return true;
        }

        /// <summary>
        /// Instance method that logs through the repositorioNotaFiscal field rather than a
        /// parameter. If the XML is linked to both an exit and an entry note, both are cancelled.
        /// </summary>
        private void CancelaFinanceiro(LNF_NOTA_FISCAL_XML xml)
        {
            if (UtilizaFinanceiro())
            {
                try
                {
                    var financeiro = ImplementationHelper<IFinanceiro>.GetInstance("ImplementacoesFinanceiro", "*.Implementations*");
                    if (financeiro == null) throw new Exception("Não foi possível instanciar o contrato para cancelamento das faturas.");

                    // Checks the navigation property but reads the ID's Value, so the ID must be
                    // set whenever the related note is present.
                    if (xml.LNF_NOTA_FISCAL_SAIDA != null) financeiro.CancelaFinanceiroNFSaida(xml.ID_NOTA_FISCAL_SAIDA.Value);
                    if (xml.LNF_NOTA_FISCAL_ENTRADA != null) financeiro.CancelaFinanceiroNFEntrada(xml.ID_NOTA_FISCAL_ENTRADA.Value);
                }
                catch (Exception ex)
                {
                    // Errors are logged and not rethrown, so a failed financial cancellation does
                    // not stop the caller. The log is not saved here.
                    repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG
                    {
                        LNF_NOTA_FISCAL_SAIDA = xml.LNF_NOTA_FISCAL_SAIDA,
                        LNF_NOTA_FISCAL_ENTRADA = xml.LNF_NOTA_FISCAL_ENTRADA,
                        LOG = "Ocorreu um erro ao cancelar o financeiro dessa nota: " + ex.Message,
                        DATA_LOG = DateTime.Now
                    });
                }
            }
        }
        #endregion Métodos
    }
}

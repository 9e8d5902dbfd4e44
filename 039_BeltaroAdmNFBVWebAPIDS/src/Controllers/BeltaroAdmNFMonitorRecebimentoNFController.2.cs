/*
 * Exposes two GET endpoints for received incoming invoices. Refusal finds the invoice by id, marks
 * it refused and saves it, builds a pointer text, then sends a refusal manifestation through one
 * of two paths. Every message that refusal returns ends with that pointer text. Confirmation
 * passes its arguments straight to notaFiscalEntradaUseCase and returns its string.
 */
using System;
using System.Linq;
using System.Web.Http;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Administrativo.BM;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using System.Data;
using Newtonsoft.Json.Linq;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfMonitorRecebimentoNFController : ApiController
    {
        [Route("RecusaNotaFiscalEntrada"), HttpGet(),BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public string RecusaNotaFiscalEntrada(long idNotaEntrada, string motivo)
        {
            BeltaroAdministrativo beltaroAdministrativo = new BeltaroAdministrativo();
            Beltaro.Adm.NF.BV.Processos.EntradaDeNota EntradaDeNotaRecebId = new Beltaro.Adm.NF.BV.Processos.EntradaDeNota(beltaroAdministrativo);

            // Stays empty until the invoice is saved; it is appended to every reply.
            string ponteiroGeraLancamento = string.Empty;

            // When no row has this id, the method throws instead of returning a message.
            var _NotaFiscalEntrada = beltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA.Where(f => f.ID_NOTA_FISCAL_ENTRADA == idNotaEntrada).FirstOrDefault();

            if (_NotaFiscalEntrada != null)
            {
                // The refused status is saved before any manifestation is sent. The invoice
                // therefore stays refused even when the manifestation reply is not a success code.
                _NotaFiscalEntrada.LX_STATUS_RECEBIMENTO = Convert.ToByte(Domains.LX_STATUS_RECEBIMENTO.Recusada.Value);
                beltaroAdministrativo.Entry(_NotaFiscalEntrada).State = System.Data.Entity.EntityState.Modified;
                beltaroAdministrativo.SaveChanges();
                // Takes the id of the invoice just saved, so it runs only after SaveChanges.
                ponteiroGeraLancamento = EntradaDeNotaRecebId.CriaPonteiroConfirmaRecusaNF(_NotaFiscalEntrada.ID_NOTA_FISCAL_ENTRADA);

                // Envia Manifestação de Recusa para o MID-e
                Beltaro.Adm.NF.BV.Processos.EntradaDeNota processo = new Beltaro.Adm.NF.BV.Processos.EntradaDeNota(beltaroAdministrativo);
                // When this returns true, the reply text ignores the result of the send and the
                // financial cancellation step is skipped.
                if (UtilizaIntegracaoDome())
                {
                    var retorno = processo.EnviarManifestacaoRecusaDome(_NotaFiscalEntrada);
                    return "Manifestação em processamento no Dome." + ponteiroGeraLancamento;
                }
                else
                {
                    // Unlike the other path, this one passes the caller's motivo along with the
                    // fixed code.
                    var retorno = processo.EnviaManifestacao(_NotaFiscalEntrada, 210240, motivo); // Recusada

                    // Only these two codes lead to the financial step. Any other code still leaves
                    // the invoice refused.
                    if (retorno.cStat == "135" || retorno.cStat == "136")

                    {
                        // If the operation purpose does not flag financial entries, the method
                        // reports success without cancelling anything.
                        if (!_NotaFiscalEntrada.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO)
                            return "Nota foi recusada com sucesso, mais a Operação Finalidade da nota não cancela financeiro." + ponteiroGeraLancamento;

                        // The repository shares the same context that saved the refused status.
                        Administrativo.BM.Rules.NotaFiscal.RepositorioNotaFiscal repositorioNotaFiscal = new Administrativo.BM.Rules.NotaFiscal.RepositorioNotaFiscal(beltaroAdministrativo);
                        Administrativo.BM.Rules.NotaFiscal.RegraNotaFiscal.GeraCancelamentoFinanceiroNotaEntrada(repositorioNotaFiscal, _NotaFiscalEntrada);
                        return "Nota Recusada com Sucesso."+ ponteiroGeraLancamento;
                    }
                    else
                    {
                        // The "(SEFAZ) " prefix is added unless cStat starts with "M". For
                        // example, "217" gets the prefix and "M01" does not. When xMotivo contains
                        // mensagemProdMid, the whole text is replaced by mensagemProdMidReplace.
                        return "A nota foi recusada. Retorno do MID-e referente a Manifestação do Destinatário: "
                               + ((retorno.cStat.Left(1) != "M") ? "(SEFAZ) " : "")
                               + (retorno.xMotivo.Contains(mensagemProdMid) ? mensagemProdMidReplace : retorno.xMotivo) + "."
                               + ponteiroGeraLancamento;
                    }
                }
            }
            else
                throw new Exception("A nota não foi encontrada.");
        }

        ///<summary>
        /// Metodo para confirmar uma recebimento de Nota Fiscal de Entrada pendente.
        ///</summary>
        /// <param name="idNotaEntrada">Identificador interno da Nota Fiscal de Entrada</param>
        /// <param name="confirmaEntradaEstoque">Flag que determina se a nota será confirmada e gerará o ponteiro de entrada em estoque ou se é so confirmar a Nota Fiscal sem ponteiro de estoque</param>
        /// <param name="idLoja">Loja que será informada na confirmação da nota. Caso não seja informada, a loja padrão será definida</param>
        [Route("ConfirmaNotaFiscalEntrada"), HttpGet(), BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public string ConfirmaNotaFiscalEntrada(long idNotaEntrada, bool confirmaEntradaEstoque, int? idLoja, string cnpjFilial)
        {
            return notaFiscalEntradaUseCase.ConfirmaNotaFiscalEntrada(idNotaEntrada, confirmaEntradaEstoque, idLoja, cnpjFilial);
        }
    }
}

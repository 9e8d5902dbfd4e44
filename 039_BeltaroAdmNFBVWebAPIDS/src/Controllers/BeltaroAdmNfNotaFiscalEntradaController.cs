/*
 * Sends a recipient manifestation event for an incoming invoice over an HTTP POST endpoint and,
 * when the event is accepted, may cancel the invoice's financial entries. The use-case properties
 * create their implementations on first read. The endpoint loads the invoice by Id and hands it,
 * with the event and justification, to EntradaDeNota. It then branches on the returned cStat and
 * returns a text message in every case.
 */
using Breeze.WebApi2;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Adm.NF.BV.Processos;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Administrativo.BM;
using Beltaro.Business.Tools;
using Beltaro.Adm.NF.BV.WebAPI.DS.InfraEstrutura;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Web.Http;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroAdmNfNotaFiscalEntrada")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public partial class BeltaroAdmNfNotaFiscalEntradaController : ApiController
    {
        public IParametroUseCase _parametroUseCase;
        private IImpostoRegraUseCase _ImpostoRegraUseCase;
        public IImpostoUseCase _impostoUseCase;
        private MultipartFormDataMemoryStreamProvider _provider;
        const Int32 maxObjectExcelReturned = 2300000;

        public IParametroUseCase ParametroUseCase
        {
            get
            {
                // Creates the instance on first read; a value already assigned to the public field
                // is returned as is.
                if (_parametroUseCase == null)
                    _parametroUseCase = new UseCase.ParametroUseCase();
                return _parametroUseCase;
            }
        }

        public IImpostoRegraUseCase ImpostoRegraUseCase
        {
            get
            {
                if (_ImpostoRegraUseCase == null)
                    _ImpostoRegraUseCase = new UseCase.ImpostoRegraUseCase();
                return _ImpostoRegraUseCase;
            }
        }

        public IImpostoUseCase ImpostoUseCase
        {
            get
            {
                if (_impostoUseCase == null)
                    _impostoUseCase = new UseCase.ImpostoUseCase();
                return _impostoUseCase;
            }
        }

        #region Controle Notas de entrada

        [Route("EnviaManifestacao")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public string EnviaManifestacao(int Id, int Evento, string Justificativa)
        {
            var beltaroAdministrativo = new BeltaroAdministrativo();

            var nota = beltaroAdministrativo
                .LNF_NOTA_FISCAL_ENTRADA
                .Where(r => r.ID_NOTA_FISCAL_ENTRADA == Id)
                .FirstOrDefault();

            // Shares one context with the query above and the save below, so changes to nota are
            // tracked by that context.
            EntradaDeNota entradaDeNota = new EntradaDeNota(beltaroAdministrativo);
            var retorno = entradaDeNota.EnviaManifestacao(nota, Evento, Justificativa);

            // Only "135" and "136" count as accepted; any other cStat goes to the message at the
            // end.
            if (retorno.cStat == "135" || retorno.cStat == "136")
            {
                // Only these two event codes lead to financial cancellation; other accepted events
                // just return success.
                if (Evento == 210220 || Evento == 210240)
                {
                    // The event still counts as done here, but nothing is cancelled or saved.
                    if (!nota.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO)
                        return "Manifestação do Destinatário efetuada com sucesso, mais a Operação Finalidade da nota não cancela financeiro.";

                    var repo = new Beltaro.Administrativo.BM.Rules.NotaFiscal.RepositorioNotaFiscal(beltaroAdministrativo);
                    Beltaro.Administrativo.BM.Rules.NotaFiscal.RegraNotaFiscal.GeraCancelamentoFinanceiroNotaEntrada(repo, nota);

                    nota.LX_STATUS_RECEBIMENTO = Convert.ToByte(LX_STATUS_RECEBIMENTO.Recusada.Value);

                    // Marks the whole entity modified so SaveChanges writes the new receipt
                    // status.
                    beltaroAdministrativo.Entry(nota).State = System.Data.Entity.EntityState.Modified;
                    beltaroAdministrativo.SaveChanges();
                }

                return "Manifestação do Destinatário efetuada com sucesso.";
            }
            // Adds "(SEFAZ) " unless cStat starts with "M", e.g. cStat "217" gives "(SEFAZ) " plus
            // xMotivo; a reason containing mensagemProdMid is shown as mensagemProdMidReplace.
            return "Retorno do MID-e referente a Manifestação do Destinatário: " + (retorno.cStat.Left(1) != "M" ? "(SEFAZ) " : "")
                   + (retorno.xMotivo.Contains(mensagemProdMid) ? mensagemProdMidReplace : retorno.xMotivo);
        }

        #endregion
    }
}

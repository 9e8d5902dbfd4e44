/*
 * Updates conference-check status flags through three repositories and wraps the outcome in
 * responses carrying Sucesso, Data and a ValidationSummary built by HelperBase. Each repository
 * property creates its concrete repository on first read, unless one was assigned beforehand
 * through its setter. Both public methods turn any exception into a failed response rather than
 * throwing, and they dispose the repositories in finally. The single update goes through the
 * control repository only. The complete update runs four updates across the control, cashier and
 * attendance repositories and merges their results through LJVControleHelper.
 */
using System;
using System.Linq;

using Beltaro.Operacional.Loja.Caixa.BV.Applicattion.Interfaces;
using Beltaro.Operacional.Loja.Caixa.BV.Applicattion.Helper;
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.Controle;
using Beltaro.Operacional.Loja.Caixa.BV.DomainEntities.Interfaces;
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.Conferencia;
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Request.Conferencia;
using Beltaro.Operacional.Loja.Caixa.BV.Infrastructure.Data;
using Beltaro.Operacional.BM;
using Newtonsoft.Json;

namespace Beltaro.Operacional.Loja.Caixa.BV.Applicattion.UseCase
{
    /// <summary>
    /// Implementação da interface ILJVControleUseCase
    /// </summary>
    public class LJVControleUseCase : ILJVControleUseCase
    {
        private ILJVControleRepository _ILJVControleRepository;
        /// <summary>
        /// The first read builds an LJVControleRepository, unless a value was put in through the
        /// setter beforehand. The field is not cleared on Dispose, so later reads on this instance
        /// return the same object.
        /// </summary>
        private ILJVControleRepository ControleRepository
        {
            get
            {
                if (_ILJVControleRepository == null)
                    _ILJVControleRepository = new LJVControleRepository();
                return _ILJVControleRepository;
            }
            set { _ILJVControleRepository = value; }
        }

        private ILJVCaixaRepository _ILJVCaixaRepository;
        private ILJVCaixaRepository CaixaRepository
        {
            get
            {
                if (_ILJVCaixaRepository == null)
                    _ILJVCaixaRepository = new LJVCaixaRepository();
                return _ILJVCaixaRepository;
            }
            set { _ILJVCaixaRepository = value; }
        }

        private ILJVAtendimentoRepository _ILJVAtendimentoRepository;
        private ILJVAtendimentoRepository AtendimentoRepository
        {
            get
            {
                if (_ILJVAtendimentoRepository == null)
                    _ILJVAtendimentoRepository = new LJVAtendimentoRepository();
                return _ILJVAtendimentoRepository;
            }
            set { _ILJVAtendimentoRepository = value; }
        }

        /// <summary>
        /// Atualiza o registro de controle da conferência na entidade LJV_CTRL_CONFERENCIA
        /// </summary>
        /// <param name="confRequest">Request - ConferenciaRequest</param>
        /// <returns></returns>
        public ControleConferenciaResponse AtualizarStatusControleConferencia(ConferenciaRequest confRequest)
        {
            ControleConferenciaResponse response = new ControleConferenciaResponse();
            
            try
            {
                // A null IdCtrlConferencia is sent as 0. A null confRequest or Data is not
                // checked, so it throws here and ends up in the catch block.
                LJV_CTRL_CONFERENCIA ctrlConferencia = ControleRepository.AtualizarStatusControleConferencia(confRequest.Data.IdCtrlConferencia ?? 0,
                                                                                                                 confRequest.Data.Conferir);
                // Apart from an exception, the repository's null return is the only failure
                // signal.
                if (ctrlConferencia != null)
                {
                    response.Data = LJVControleHelper.ToSingleResponse(ctrlConferencia);
                    response.Sucesso = true;
                    response.ValidationSummary = HelperBase.Validation();
                }
                else
                {
                    response.Sucesso = false;
                    response.ValidationSummary = HelperBase.Validation(errorMessage: "Não foi possível atualizar o status do controle de conferência");
                }
            }
            catch(Exception e)
            {
                response.Sucesso = false;
                // Only the exception's Message goes into the error text; the stack trace and inner
                // exceptions are dropped.
                response.ValidationSummary = HelperBase.Validation(errorMessage: "Erro em AtualizarStatusControleConferencia: " + e.Message);
            }
            finally
            {
                ControleRepository.Dispose();
            }

            return response;
        }

        /// <summary>
        /// Atualiza os registros de conferência COMPLETA
        /// </summary>
        /// <param name="confRequest">Request - ConferenciaTotalRequest</param>
        /// <returns></returns>
        public ConferenciaResponse AtualizarStatusConferenciaCompleta(ConferenciaTotalRequest confRequest)
        {
            ConferenciaResponse response = new ConferenciaResponse();

            try
            {
                if (confRequest != null)
                {
                    // Each id list is unwrapped with Value, so a null list or a null element
                    // throws and the whole call becomes a failed response. The four updates run in
                    // this order, all with the same Conferir value; one that throws stops the ones
                    // after it.
                    var ctrlListConferenciaRetorno = ControleRepository.AtualizarStatusControleConferencia(confRequest.Data.IdsCtrlConferenciaVenda.Select(s => s.Value).ToList(), confRequest.Data.Conferir);
                    var ctrlListCaixaConferenciaRetorno = ControleRepository.AtualizarStatusControleConferencia(confRequest.Data.IdsCtrlConferenciaCaixa.Select(s => s.Value).ToList(), confRequest.Data.Conferir);
                    var caixaLancamentoRetorno = CaixaRepository.AtualizarStatusCaixaConferencia(confRequest.Data.IdsCaixaLancamento.Select(s => s.Value).ToList(), confRequest.Data.Conferir);
                    var atendimentoPagamentoRetorno = AtendimentoRepository.AtualizarStatusAtendimentoConferencia(confRequest.Data.IdsAtendimentoPgto.Select(s => s.Value).ToList(), confRequest.Data.Conferir);


                    // Success needs just one non-null result. If three updates return null and one
                    // returns a list, the response is still Sucesso true and the helper receives
                    // the nulls.
                    if (ctrlListConferenciaRetorno != null || ctrlListCaixaConferenciaRetorno != null || caixaLancamentoRetorno != null || atendimentoPagamentoRetorno != null)
                    {
                        response.Data = LJVControleHelper.ToSingleResponse(ctrlListConferenciaRetorno, ctrlListCaixaConferenciaRetorno, caixaLancamentoRetorno, atendimentoPagamentoRetorno);
                        response.Sucesso = true;
                        response.ValidationSummary = HelperBase.Validation();
                    }
                    else
                    {
                        response.Sucesso = false;
                        // The request Data is serialized to JSON with Newtonsoft so that the
                        // failure message names the records involved.
                        response.ValidationSummary = HelperBase.Validation(errorMessage: "Não foi possível atualizar os status de conferência múltiplos para o registro " + JsonConvert.SerializeObject(confRequest.Data) + ".");
                    }
                }
                else
                {
                    response.Sucesso = false;
                    response.ValidationSummary = HelperBase.Validation(errorMessage: "Não foi possível atualizar os status de conferência múltiplos. Payload incorreto.");
                }
                
            }
            catch(Exception e)
            {
                response.Sucesso = false;
                response.ValidationSummary = HelperBase.Validation(errorMessage: "Erro em AtualizarStatusConferenciaCompleta: " + e.Message);
            }
            finally
            {
                // Reading each property here builds any repository not yet created, so all three
                // are constructed and disposed even when confRequest was null.
                ControleRepository.Dispose();
                CaixaRepository.Dispose();
                AtendimentoRepository.Dispose();
            }

            return response;
        }
    }
}

/*
 * Sets whether one cash-register entry must go through conference and wraps the outcome in a
 * CaixaLancamentoResponse. The IdCaixaLancamento and Conferir flag from the request go to a lazily
 * built LJVCaixaRepository. A non-null result is converted with ToSingleResponse and marked
 * Sucesso true, while a null result or any exception gives Sucesso false with a message. The
 * repository is disposed in finally whatever the outcome.
 */
using System;
using Beltaro.Operacional.Loja.Caixa.BV.Applicattion.Helper;
using Beltaro.Operacional.Loja.Caixa.BV.Applicattion.Interfaces;
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Request;
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.Atendimento;
using Beltaro.Operacional.Loja.Caixa.BV.DomainEntities.Interfaces;
using Beltaro.Operacional.Loja.Caixa.BV.Infrastructure.Data;
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Request.Conferencia;
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.Caixa;
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Base;

namespace Beltaro.Operacional.Loja.Caixa.BV.Applicattion.UseCase
{
    public class LJVCaixaUseCase : ILJVCaixaUseCase
	{
		#region Propriedades
		ILJVCaixaRepository _ILJVCaixaRepository;
		/// <summary>
		/// Builds an LJVCaixaRepository on first read only when none was assigned through the
		/// setter, so an injected repository is used and disposed instead.
		/// </summary>
		ILJVCaixaRepository CaixaRepository
		{
			get
			{
				if (_ILJVCaixaRepository == null)
				{
					_ILJVCaixaRepository = new LJVCaixaRepository();
				}
				return _ILJVCaixaRepository;
			}
			set
			{
				_ILJVCaixaRepository = value;
			}
		}
		#endregion

		/// <summary>
		/// Atualiza o status se o caixa deve ser conferido ou não. Esse método é chamado pelo caixa do BackOffice
		/// </summary>
		/// <param name="confRequest"></param>
		/// <returns></returns>
		public CaixaLancamentoResponse AtualizarStatusCaixaConferencia(ConferenciaRequest confRequest)
		{

			var response = new CaixaLancamentoResponse();

			try
			{
				// A null IdCaixaLancamento is passed as 0; a null confRequest or Data throws here
				// and ends in the catch below.
				var caixaAtualizadoResponse = CaixaRepository.AtualizarStatusCaixaConferencia(confRequest.Data.IdCaixaLancamento??0,confRequest.Data.Conferir);
					
				
				if (caixaAtualizadoResponse != null)
				{
					response.Data = caixaAtualizadoResponse.ToSingleResponse();
					response.Sucesso = true;
					response.ValidationSummary = HelperBase.Validation();
				}
				else
				{
					response.Sucesso = false;
					response.ValidationSummary = HelperBase.Validation("Não foi possível atualizar o status de conferência do lançamento do caixa");
				}

			}
			catch (Exception ex)
			{
				response.Sucesso = false;
				// Prefixing the method name tells this failure apart from the null-result message
				// above.
				response.ValidationSummary = HelperBase.Validation("Erro em AtualizarStatusCaixaConferencia: " + ex.Message);
			}
			finally
			{
				CaixaRepository.Dispose();
			}

			
			return response;
		}
    }
}

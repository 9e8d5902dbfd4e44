/*
 * Sets whether one attendance payment must go through conference and wraps the outcome in an
 * AtendimentoPgtoResponse. The payment id and the Conferir flag from the request go to a lazily
 * built repository. A non-null result becomes response data with Sucesso true, while a null result
 * or any exception becomes Sucesso false with a message. The repository is disposed in finally,
 * after every call.
 */
using System;
using Beltaro.Operacional.Loja.Caixa.BV.Applicattion.Helper;
using Beltaro.Operacional.Loja.Caixa.BV.Applicattion.Interfaces;
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.Atendimento;
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Request.Conferencia;
using Beltaro.Operacional.Loja.Caixa.BV.DomainEntities.Interfaces;
using Beltaro.Operacional.Loja.Caixa.BV.Infrastructure.Data;

namespace Beltaro.Operacional.Loja.Caixa.BV.Applicattion.UseCase
{
	public class LJVAtendimentoUseCase : ILJVAtendimentoUseCase
	{
		#region Propriedades
		ILJVAtendimentoRepository _ILJVAtendimentoRepository;
		/// <summary>
		/// Creates an LJVAtendimentoRepository on first read only when the field is null, so a
		/// repository assigned through the setter beforehand is the one used and then disposed.
		/// </summary>
		ILJVAtendimentoRepository AtendimentoRepository
		{
			get
			{
				if (_ILJVAtendimentoRepository == null)
				{
					_ILJVAtendimentoRepository = new LJVAtendimentoRepository();
				}
				return _ILJVAtendimentoRepository;
			}
			set
			{
				_ILJVAtendimentoRepository = value;
			}
		}
		#endregion

		/// <summary>
		/// Atualiza o status se o atendimento deve ser conferido ou não. Esse método é chamado pelo caixa do BackOffice
		/// </summary>
		/// <param name="confRequest"></param>
		/// <returns></returns>
		public AtendimentoPgtoResponse AtualizarStatusAtendimentoConferencia(ConferenciaRequest confRequest)
		{

			var response = new AtendimentoPgtoResponse();

			try
			{
				// A null IdAtendimentoPgto is sent as 0; a null confRequest or Data throws here
				// and is reported by the catch below.
				var atendimentoAtualizadoResponse = AtendimentoRepository.AtualizarStatusAtendimentoConferencia(confRequest.Data.IdAtendimentoPgto??0,confRequest.Data.Conferir);
					
				
				if (atendimentoAtualizadoResponse != null)
				{
					response.Data = atendimentoAtualizadoResponse.ToSingleResponse();
					response.Sucesso = true;
					response.ValidationSummary = HelperBase.Validation();
				}
				else
				{
					response.Sucesso = false;
					response.ValidationSummary = HelperBase.Validation("Não foi possível atualizar o status de conferência do pagamento do atendimento");
				}

			}
			catch (Exception ex)
			{
				response.Sucesso = false;
				// The exception text follows the method name, so the message tells which call
				// failed; Sucesso is false, as for a null result.
				response.ValidationSummary = HelperBase.Validation("Erro em AtualizarStatusAtendimentoConferencia: " + ex.Message);
			}
			finally
			{
				AtendimentoRepository.Dispose();
			}

			
			return response;
		}
    }
}

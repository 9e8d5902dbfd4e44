/*
 * Declares the cash-entry conference use case, which takes a ConferenciaRequest and returns a
 * CaixaLancamentoResponse.
 */
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Request.Conferencia;
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.Caixa;

namespace Beltaro.Operacional.Loja.Caixa.BV.Applicattion.Interfaces
{
    public interface ILJVCaixaUseCase
    {
        CaixaLancamentoResponse AtualizarStatusCaixaConferencia(ConferenciaRequest confRequest);
    }
}

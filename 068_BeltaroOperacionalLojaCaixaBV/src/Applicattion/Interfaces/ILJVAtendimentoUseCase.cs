/*
 * Declares the attendance-payment conference use case, which takes a ConferenciaRequest and
 * returns an AtendimentoPgtoResponse.
 */
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Request.Conferencia;
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.Atendimento;

namespace Beltaro.Operacional.Loja.Caixa.BV.Applicattion.Interfaces
{
    public interface ILJVAtendimentoUseCase
    {
        AtendimentoPgtoResponse AtualizarStatusAtendimentoConferencia(ConferenciaRequest confRequest);
    }
}

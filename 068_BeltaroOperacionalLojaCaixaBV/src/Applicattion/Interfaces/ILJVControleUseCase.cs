/*
 * Declares the control conference use cases. One takes a ConferenciaRequest, and the other takes a
 * ConferenciaTotalRequest for the whole conference.
 */
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Request.Conferencia;
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.Conferencia;
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.Controle;

namespace Beltaro.Operacional.Loja.Caixa.BV.Applicattion.Interfaces
{
    public interface ILJVControleUseCase
    {
        ControleConferenciaResponse AtualizarStatusControleConferencia(ConferenciaRequest confRequest);
        /// <summary>
        /// Returns a ConferenciaResponse, unlike the control-only method above, which returns a
        /// ControleConferenciaResponse.
        /// </summary>
        ConferenciaResponse AtualizarStatusConferenciaCompleta(ConferenciaTotalRequest confRequest);
    }
}

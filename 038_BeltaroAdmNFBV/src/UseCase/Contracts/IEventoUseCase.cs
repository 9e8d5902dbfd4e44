/*
 * Declares one operation that sends an event described by an EventoRequest and returns an
 * EventoReponse.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Request;
using Beltaro.Adm.NF.BV.CrossCutting.Response;

namespace Beltaro.Adm.NF.BV.UseCase.Contracts
{
    public interface IEventoUseCase
    {
        EventoReponse EnviaEvento(EventoRequest request);
    }
}

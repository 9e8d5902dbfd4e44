/*
 * Contract for fetching and posting consumables orders asynchronously; each call receives the
 * target URL and a token from the caller instead of holding them.
 */
using Beltaro.Operacional.Compra.BV.CrossCutting.Request;
using Beltaro.Operacional.Compra.BV.CrossCutting.Response;
using System.Net.Http;
using System.Threading.Tasks;

namespace Beltaro.Operacional.Compra.BV.UseCase.Contracts
{
    public interface IPedidoConsumiveisUseCase
    {
        Task<PedidoConsumiveisResponse> GetPedidosConsumeveis(string url, string token);
        Task<PedidoConsumivelResponse> PostPedidosConsumeveis(PedidoConsumiveisRequest requestPedido,string url, string token);
    }
}

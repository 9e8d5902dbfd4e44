/*
 * Use-case contract for OMS order status. It offers request and response types for listing and
 * updating, two parameterless batch operations that return a string, and steps that build a
 * Statuspedido for an order and send a status payload.
 */
using Beltaro.Operacional.BM;
using Beltaro.Operacional.PedidoLoja.BV.CrossCutting.Request;
using Beltaro.Operacional.PedidoLoja.BV.CrossCutting.Response;
using Beltaro.Operacional.PedidoLoja.BV.Domains;

namespace Beltaro.Operacional.PedidoLoja.BV.UseCase.Interface;

public interface IPedidoOMSUseCase
{
    PedidoOMSListResponse GetIdPedidos(PedidoOMSRequest requestPedidoOMS);

    PedidoOMSResponse AtualizarStatusPedidoOMS(PedidoOMSListUpdateRequest requestPedidoOMS);

    string AlteraStatusPedidoOMSEncerrado();

    string AlteraStatusPedidoProcessoErro();

    Statuspedido MontaNotaAtendimentoOMS(string statusAtualizar, long idPedido, string channelId, string clientId,
        string idFulfillment, string codPedidoExterno);

    bool EnviaStatusOMS(LJV_PEDIDO pedido, object jsonStatusPedido, string orderId,
        string fulfillment, string status, string channelId);
}

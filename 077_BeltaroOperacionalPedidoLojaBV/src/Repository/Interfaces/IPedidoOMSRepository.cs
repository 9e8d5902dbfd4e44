/*
 * Persistence contract for orders synchronized with an OMS. Its queries return order ids,
 * LJV_PEDIDO rows or LJV_PEDIDO_ENTREGA rows filtered by status codes, flags and a row limit. Its
 * batch updates take order ids as one string and return a string, and its per-order updates take
 * the LJV_PEDIDO itself.
 */
using System.Collections.Generic;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.PedidoLoja.BV.Domains;
using Beltaro.Operacional.PedidoLoja.BV.Enums;

namespace Beltaro.Operacional.PedidoLoja.BV.Repository.Interfaces;

public interface IPedidoOMSRepository
{
    /// <summary>
    /// Filters by the StatusPedidoOMS enum rather than by raw ints as GetPedidos does; both flags
    /// default to false.
    /// </summary>
    List<long> GetIdPedidos(StatusPedidoOMS lxStatusPedido, bool statusAtualizacaoOMS = false,  
        bool indicaCanceladoOMS = false);

    string AtualizarStatusPedidoOMS(bool statusAtualizado, List<long> idsPedidoOMSParaAtualizar, 
        StatusPedidoOMS lxStatusPedidoParaPesquisa, bool statusAtualizadoPesquisa, bool indicaCanceladoOMSPesquisa);

    List<LJV_PEDIDO> GetPedidosEncerrados(byte lxOMS);

    /// <summary>
    /// This overload adds a limitador row cap to the one above.
    /// </summary>
    List<LJV_PEDIDO> GetPedidosEncerrados(byte lxOMS, int limitador);

    List<LJV_PEDIDO> GetPedidosEncerradosErro(byte lxOMS, int limitador);

    List<LJV_PEDIDO> GetPedidos(int limitador, int lxPedidoOrigem, bool atualizadoOms, bool atualizadoPdv,
        int lxStatusPedido, int lxStatusProcesso, bool indicaCancelado);

    /// <summary>
    /// These batch updates take the ids joined into one string, unlike GetPedidoEntregaListByID,
    /// which takes a List.
    /// </summary>
    string AtualizaStatusProcesso(string idPedidoList, int statusProcesso);

    string AtualizaChannelId(string idPedidoList, string channelId);

    string AtualizaLxTipoEntrega(string idPedidoList, int LxTipoEntrega);

    List<LJV_PEDIDO> getPedidosProcessandoList();

    LJV_PEDIDO_ENTREGA GetPedidoEntregaByID(long idPedido);

    List<LJV_PEDIDO_ENTREGA> GetPedidoEntregaListByID(List<long> idPedidoList);

    string GetIdFulfillmentByIdPedido(long idPedido);

    AtenfimentoNotaOMS GetAtendimentoOMS(long idPedido);

    NotaOMS GetNotaOMS(long idAtendimento);

    void GravaLogPedido(long idPedido, string log);
    
    void IndicaFalhaStatusOMSTrue(LJV_PEDIDO pedido);
    
    void IndicaFalhaStatusOMSFalse(LJV_PEDIDO pedido);

    void IndicaCanceladoOmsUpdate(LJV_PEDIDO pedido);

    void IndicaAtualizadoOmsUpdate(LJV_PEDIDO pedido, bool status);

    void PedidoUpdate(LJV_PEDIDO pedido);

    /// <summary>
    /// Called without status, it passes false.
    /// </summary>
    void AtualizarIndicaFalhaOMS(LJV_PEDIDO pedido, bool status = false);

    void PedidoUpdateStatusProcesso(LJV_PEDIDO pedido);

    List<LJV_PEDIDO> getPedidosInconsistentesList();

    string AtualizaIndicaProntoEAtualizadoPdv(string idPedidoList);
}

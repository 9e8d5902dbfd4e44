/*
 * Builds an order-item record from the text fields of a multipart form upload by parsing each
 * named field into an integer, date or string; most setters are private, so values come from the
 * constructor.
 */
using System;

namespace Beltaro.Operacional.Compra.BV.Infrastructure.Models
{
  public struct PedidoItemData
  {
    /// <summary>
    /// Chaining to this() gives every auto-property a default first, so the struct is fully
    /// assigned before the fields are set.
    /// </summary>
    public PedidoItemData(MultipartFormDataMemoryStreamProvider provider)
      : this()
    {
      // int.Parse throws on a null, empty or non-numeric field, so one bad field stops the whole
      // construction.
      IdGalralioPedido = int.Parse(provider.FormData["IdGalralioPedido"]);
      IdOperacaoFinalidade = int.Parse(provider.FormData["IdOperacaoFinalidade"]);
      IdCondicaoPagamento = int.Parse(provider.FormData["IdCondicaoPagamento"]);
      DescCondicaoPgto = provider.FormData["DescCondicaoPgto"];
      NumeroPedido = int.Parse(provider.FormData["NumeroPedido"]);
      DescStatus = provider.FormData["DescStatus"];
      LxStatusGalralioPedido = int.Parse(provider.FormData["LxStatusGalralioPedido"]);
      // DateTime.Parse uses the current culture, so the same text can parse differently under
      // other settings.
      DataEntregaLimite = DateTime.Parse(provider.FormData["DataEntregaLimite"]);
      DataEntregaPrevista = DateTime.Parse(provider.FormData["DataEntregaPrevista"]);
      // Reads the form field NumPedidoFornecedor into this property.
      NumItemFornecedor = provider.FormData["NumPedidoFornecedor"];
      IdPedidoStatus = int.Parse(provider.FormData["IdPedidoStatus"]);
      // Every item built here gets Linha 2.
      Linha = 2;
    }

    internal int IdGalralioPedido { get; private set; }
    internal int IdOperacaoFinalidade { get; private set; }
    internal int IdCondicaoPagamento { get; private set; }
    internal string DescCondicaoPgto { get; private set; }
    internal int NumeroPedido { get; private set; }
    internal string DescStatus { get; private set; }
    internal int LxStatusGalralioPedido { get; private set; }
    internal DateTime DataEntregaLimite { get; set; }
    internal DateTime DataEntregaPrevista { get; set; }
    public string NumItemFornecedor { get; set; }
    public int IdPedidoStatus { get; set; }
    public int Linha { get; private set; }
  }
}

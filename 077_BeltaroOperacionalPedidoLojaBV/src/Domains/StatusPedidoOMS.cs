using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.PedidoLoja.BV.Domains
{
    /// <summary>The status update of one fulfilment that is posted to the order management system (OMS), with its invoices.</summary>
    public class Statuspedido
    {
        public String id { get; set; }
        public String orderId { get; set; }
        public String channelId { get; set; }
        public String clientId { get; set; }
        public StatusPedidoOperador operador { get; set; }
        public DateTime processedAt { get; set; }
        public List<Invoices> invoices { get; set; }
        public string status { get; set; }
        public long? fulfillmentExceptionId { get; set; }
    }

    public class StatusPedidoOperador
    {
        public String Id { get; set; }
        public String name { get; set; }
    }

    public class Invoices
    {
        public String id { get; set; }
        public String number { get; set; }
        public String series { get; set; }
        public NFE nfe { get; set; }
        public DateTime createdAt { get; set; }
        public DateTime updatedAt { get; set; }
        public DateTime? processedAt { get; set; }
        public DateTime issuedAt { get; set; }
        public String type { get; set; }
    }

    public class NFE
    {
        public String operation { get; set; }
        public String invoiceXml { get; set; }
        public String eletronicKey { get; set; }
        public String serialNumber { get; set; }
        public String authorizationProtocol { get; set; }
    }

    /// <summary>The NF-e issued for a sale (or return) of the store: number, series, key, XML and authorization.</summary>
    public class NotaOMS
    {
        public long? NfNumero { get; set; }
        public string Serie { get; set; }
        public string NfeDanfeChave { get; set; }
        public string XmlGerado { get; set; }
        public string ProtocoloAutorizacao { get; set; }
        public DateTime? DataEmissao { get; set; }
        public string OperacaoFinalidade { get; set; }
        /// <summary>True for an outgoing (sale) invoice, false for an incoming (return) one.</summary>
        public bool Saida { get; set; }
    }
}

namespace Beltaro.Operacional.PedidoLoja.BV.UseCase
{
    /// <summary>The fulfilment ids of an order's delivery option (LJV_PEDIDO_ENTREGA.OPCAO_ENTREGA as {"FfIds":[...]}).</summary>
    public class Fulfilm
    {
        public System.Collections.Generic.List<string> FfIds { get; set; }
    }
}

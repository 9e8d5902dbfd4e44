/*
 * Property classes, nested in PedidoPdvDomain, for an order header and its child rows: items,
 * payments and deliveries. LjvPedido holds the three child lists, and each child row carries the
 * parent's IdPedido Guid alongside its own Guid key. None of the lists is created by these
 * classes, so each stays null until assigned. Nullable fields can stay empty, while non-nullable
 * ones such as DataPedido or Vencimento fall back to default values like DateTime.MinValue.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain
{
    public class PedidoPdvDomain
    {
        /// <summary>
        /// Order header. IdPedidoUx is a long and IdPedido a Guid, two separate identifiers. The
        /// byte fields LxTipoPedido and LxStatusPedido hold values from 0 to 255.
        /// </summary>
        public class LjvPedido
        {
            public long IdPedidoUx { get; set; }
            public int IdGpecon { get; set; }
            public Guid IdPedido { get; set; }
            public int IdLoja { get; set; }
            public int? IdFilialPfj { get; set; }
            public string CodLoja { get; set; }
            public long? IdCrmPfj { get; set; }
            public string NomeClienteVarejo { get; set; }
            public string NumeroPedido { get; set; }
            public string CpfCnpj { get; set; }
            public DateTime DataPedido { get; set; }
            /// <summary>
            /// The two total quantities are non-nullable decimals, while the money totals are
            /// nullable. A missing amount therefore stays null, but a missing quantity reads as 0.
            /// </summary>
            public decimal QtdeLiquidaTotal { get; set; }
            public decimal QtdeEntregarTotal { get; set; }
            public decimal? ValorTotalBruto { get; set; }
            public decimal? ValorDesconto { get; set; }
            public decimal? ValorTotalLiquido { get; set; }
            public string DocCliente { get; set; }
            public short? IdMotivoCancelamento { get; set; }
            public short? IdMotivoDesconto { get; set; }
            public string ChannelId { get; set; }
            public byte LxTipoPedido { get; set; }
            public byte LxStatusPedido { get; set; }
            public byte? LxPedidoOrigem { get; set; }
            public int? LxTipoEntrega { get; set; }
            public int? IdTerminal { get; set; }
            public string CrmPfjData { get; set; }
            public string IdentificacaoPedido { get; set; }
            public string CnpjIntermediador { get; set; }
            public int? IdIntermediador { get; set; }
            public List<LjvPedidoItem> LjvPedidoItemList { get; set; }
            public List<LjvPedidoPgto> LjvPedidoPgtoList { get; set; }
            public List<LjvPedidoEntrega> LjvPedidoEntregaList { get; set; }
        }

        /// <summary>
        /// Order item with two sku identifiers, IdSku as an int and IdSkuOMS as a string. SeqItem
        /// is an Int16, so it tops out at 32767.
        /// </summary>
        public class LjvPedidoItem
        {
            public Guid IdPedido { get; set; }
            public Guid IdPedidoItem { get; set; }
            public int IdSku { get; set; }
            public string IdSkuOMS { get; set; }
            public Int16 SeqItem { get; set; }
            public string NumeroSerie { get; set; }
            public bool IndicaEmbrulhaPresente { get; set; }
            public decimal QtdeLiquidaItem { get; set; }
            public decimal QtdeEntregarItem { get; set; }
            public decimal? PrecoBrutoItem { get; set; }
            public decimal? DescontoItem { get; set; }
            public decimal? ValorItem { get; set; }
            public decimal? ValorFrete { get; set; }
            public bool ItemCancelado { get; set; }
            public string CodBarra { get; set; }
            public short? IdMotivoCancelamento { get; set; }
            public short? IdMotivoDesconto { get; set; }
            public Int16 LxTipoAtendimento { get; set; }
            public string DocumentoOrigem { get; set; }
            public string UrlImagem { get; set; }
            public string UrlSite { get; set; }
            /// <summary>
            /// IdSeqEntrega is nullable here, while LjvPedidoEntrega.IdSeqEntrega is a plain int.
            /// </summary>
            public int? IdSeqEntrega { get; set; }
            public byte? LxTipoItem { get; set; }
            public decimal? TaxaManuseio { get; set; }
        }

        /// <summary>
        /// Payment row. Vencimento is a required DateTime that defaults to DateTime.MinValue when
        /// unset, while DataHoraTef is nullable. Parcela and ParcelasCartao are separate ints.
        /// </summary>
        public class LjvPedidoPgto
        {
            public Guid IdPedidoPgto { get; set; }
            public Guid IdPedido { get; set; }
            public byte LxIdTipoPgto { get; set; }
            public short? IdAdmCartao { get; set; }
            public short? IdMoedaIndicador { get; set; }
            public int Parcela { get; set; }
            public decimal? Valor { get; set; }
            public DateTime Vencimento { get; set; }
            public string Banco { get; set; }
            public string Agencia { get; set; }
            public string ContaCorrente { get; set; }
            public string NumeroTitulo { get; set; }
            public string IdRedeControladora { get; set; }
            public string IdBandeiraTef { get; set; }
            public string NsuTef { get; set; }
            public DateTime? DataHoraTef { get; set; }
            public int ParcelasCartao { get; set; }
            public int? LxFormaPagamento { get; set; }
            public int? LxBandeiraOperadoraCartao { get; set; }
            /// <summary>
            /// CnpjIntermediador also exists on LjvPedido, so a value can be held per payment as
            /// well as per order.
            /// </summary>
            public string CnpjIntermediador { get; set; }
        }

        /// <summary>
        /// Delivery row. Apart from the Guid keys, IdSeqEntrega is its only non-nullable field, so
        /// it reads as 0 when unset. Freight, discount, insurance, weight and handling fee are
        /// nullable decimals.
        /// </summary>
        public class LjvPedidoEntrega
        {
            public Guid IdPedidoEntrega { get; set; }
            public Guid IdPedido { get; set; }
            public int? IdEnderecoCobranca { get; set; }
            public int? IdEnderecoEntrega { get; set; }
            public string PeriodoEntrega { get; set; }
            public decimal? ValorFrete { get; set; }
            public decimal? DescontoFrete { get; set; }
            public decimal? ValorSeguro { get; set; }
            public decimal? Peso { get; set; }
            public string MensagemCartao { get; set; }
            public string ObsEntrega { get; set; }
            public string IdLocation { get; set; }
            public int? Volume { get; set; }
            public string IdFulfillment { get; set; }
            public int? LxTipoEntrega { get; set; }
            public string OpcaoEntrega { get; set; }
            public int IdSeqEntrega { get; set; }
            public string CodPedidoExterno { get; set; }
            public decimal? TaxaManuseio { get; set; }
            public string IdTransportadoraExterno { get; set; }
        }
    }
}

/*
 * Declares the serializable shapes for an order response. PedidoConsumivelResponse adds nothing of
 * its own and wraps one payload by deriving from SingleResponse with PedidoConsumivelResponseData
 * as the type argument. PedidoConsumivel is a flat header record whose VendaConsumivelItens list
 * holds VendaConsumivelItem line records. None of the three types has logic, constructors or
 * validation, so every value is exactly what the code filling the object assigned. Nullable value
 * types throughout let an absent value be told apart from zero, except where a property is
 * declared non-nullable.
 */
using Beltaro.Operacional.Compra.BV.CrossCutting.Base;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Operacional.Compra.BV.CrossCutting.Response
{
    /// <summary>
    /// The contract Name and Namespace are given explicitly, so the serialized contract identity
    /// stays fixed even if the class or its CLR namespace is renamed. The empty body means any
    /// members a caller sees come from the SingleResponse base with PedidoConsumivelResponseData as
    /// the payload type.
    /// </summary>
    [Serializable]
    [DataContract(Name = "PedidoConsumivelResponse", Namespace = "Beltaro.Operacional.Compra.BV.CrossCutting.Response")]
    public class PedidoConsumivelResponse : SingleResponse<PedidoConsumivelResponseData>
    {

    }

    /// <summary>
    /// Pure data holder with public getters and setters and a DataMember attribute on each
    /// property. Nothing here keeps its totals, discounts or flags consistent with one another, so
    /// any rule linking them lives in the code that fills or reads the object.
    /// </summary>
    public class PedidoConsumivel
    { 
        [DataMember]
        public string Pedido { get; set; }

        [DataMember]
        public string Romaneio { get; set; }

        [DataMember]
        public string Colecao { get; set; }

        [DataMember]
        public string PedidoExterno { get; set; }

        /// <summary>
        /// DataEnvio is a nullable DateTime, so an order with no send date reads as null rather
        /// than DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? DataEnvio { get; set; }

        [DataMember]
        public string CodigoTabPreco { get; set; }

        [DataMember]
        public string Tipo { get; set; }

        /// <summary>
        /// DataRecebimento is a string while DataEnvio, Emissao and Cadastramento are nullable
        /// DateTime values. No parsing or format check happens here, so readers get whatever text
        /// was assigned and must parse it themselves.
        /// </summary>
        [DataMember]
        public string DataRecebimento { get; set; }

        [DataMember]
        public string CondicaoPgto { get; set; }

        [DataMember]
        public string Filial { get; set; }

        [DataMember]
        public string ClienteAtacado { get; set; }

        [DataMember]
        public string Transportadora { get; set; }

        [DataMember]
        public string Moeda { get; set; }

        [DataMember]
        public string Representante { get; set; }

        /// <summary>
        /// Comissao, ComissaoGerente and later ComissaoValor and ComissaoValorGerente are separate
        /// stored values; none is computed from another in this class.
        /// </summary>
        [DataMember]
        public decimal? Comissao { get; set; }

        [DataMember]
        public string Gerente { get; set; }

        [DataMember]
        public decimal? ComissaoGerente { get; set; }

        [DataMember]
        public DateTime? Emissao { get; set; }

        [DataMember]
        public DateTime? Cadastramento { get; set; }

        [DataMember]
        public string PedidoCliente { get; set; }

        [DataMember]
        public decimal? TotQtdeOriginal { get; set; }

        [DataMember]
        public decimal? TotQtdeEntregue { get; set; }

        [DataMember]
        public decimal? TotQtdeEmbalada { get; set; }

        [DataMember]
        public decimal? TotQtdeDevolvida { get; set; }

        [DataMember]
        public decimal? TotQtdeCancelada { get; set; }

        /// <summary>
        /// TotQtdeEntregar is a plain decimal, unlike the nullable totals around it. On a new
        /// instance TotQtdeOriginal is null but TotQtdeEntregar is 0, so for this property a
        /// consumer cannot tell a missing value from a real zero.
        /// </summary>
        [DataMember]
        public decimal TotQtdeEntregar { get; set; }

        [DataMember]
        public decimal? TotValorOriginal { get; set; }

        [DataMember]
        public decimal? TotValorEntregue { get; set; }

        [DataMember]
        public decimal? TotValorCancelado { get; set; }

        [DataMember]
        public decimal? TotValorDevolvido { get; set; }

        [DataMember]
        public decimal? TotValorEntregar { get; set; }

        [DataMember]
        public decimal? Desconto { get; set; }

        [DataMember]
        public decimal? Encargo { get; set; }

        [DataMember]
        public decimal? ValorIpi { get; set; }

        [DataMember]
        public decimal? PorcentagemAcerto { get; set; }

        /// <summary>
        /// The bool flags in this class are non-nullable and default to false, so an unset flag is
        /// indistinguishable from one explicitly set to false.
        /// </summary>
        [DataMember]
        public bool CtrlMultEntregas { get; set; }

        /// <summary>
        /// EntregaCif, AceitaPecasPequenas and AceitaPecasComCorte are nullable ints, not bools.
        /// Any value an int can hold is accepted, and null stands for no value.
        /// </summary>
        [DataMember]
        public int? EntregaCif { get; set; }

        [DataMember]
        public decimal? EntregaAceitavel { get; set; }

        [DataMember]
        public int? Prioridade { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public bool AceitaJuntarPed { get; set; }

        [DataMember]
        public string Aprovacao { get; set; }

        [DataMember]
        public string AprovadoPor { get; set; }

        [DataMember]
        public bool Conferido { get; set; }

        [DataMember]
        public string ConferidoPor { get; set; }

        [DataMember]
        public string TabelaFilha { get; set; }

        [DataMember]
        public string Obs { get; set; }

        /// <summary>
        /// The four numbered DescontoSobre properties are independent nullable decimals; nothing
        /// here orders, sums or combines them.
        /// </summary>
        [DataMember]
        public decimal? DescontoSobre1 { get; set; }

        [DataMember]
        public decimal? DescontoSobre2 { get; set; }

        [DataMember]
        public decimal? DescontoSobre3 { get; set; }

        [DataMember]
        public decimal? DescontoSobre4 { get; set; }

        [DataMember]
        public decimal? TotBrutoEntregue { get; set; }

        [DataMember]
        public int? AceitaPecasPequenas { get; set; }

        [DataMember]
        public int? AceitaPecasComCorte { get; set; }

        [DataMember]
        public bool FreteCortesia { get; set; }

        [DataMember]
        public string TipoFrete { get; set; }

        [DataMember]
        public string CodigoLocalEntrega { get; set; }

        [DataMember]
        public DateTime? DataParaTransferencia { get; set; }

        [DataMember]
        public string Promotor { get; set; }

        [DataMember]
        public DateTime? DataFaturamentoRelativo { get; set; }

        [DataMember]
        public decimal? TotQtdeEntregueTerc { get; set; }

        [DataMember]
        public decimal? TotValorEntregueTerc { get; set; }

        /// <summary>
        /// Recargo sits beside Encargo and Desconto as a separate nullable decimal with no relation
        /// enforced between them.
        /// </summary>
        [DataMember]
        public decimal? Recargo { get; set; }

        [DataMember]
        public decimal? TotEntregueMoedaPadrao { get; set; }

        [DataMember]
        public int? IndicaLocalSeparacao { get; set; }

        [DataMember]
        public string PedidoVendaOrigem { get; set; }

        [DataMember]
        public bool ExpedicaoCompletoPedido { get; set; }

        [DataMember]
        public bool ExpedicaoCompletoPack { get; set; }

        [DataMember]
        public bool ExpedicaoCompletoTamanhos { get; set; }

        [DataMember]
        public bool ExpedicaoCompletoCor { get; set; }

        [DataMember]
        public bool ExpedicaoCompletoCoordenado { get; set; }

        [DataMember]
        public bool ExpedicaoCompletoCartela { get; set; }

        /// <summary>
        /// The three ExpedicaoPorcentagem values are nullable ints with no range check, so nothing
        /// here stops a minimum from exceeding a maximum or a value from leaving 0 to 100.
        /// </summary>
        [DataMember]
        public int? ExpedicaoPorcentagemMaior { get; set; }

        [DataMember]
        public int? ExpedicaoPorcentagemMinima { get; set; }

        [DataMember]
        public int? ExpedicaoPorcentagemTipo { get; set; }

        [DataMember]
        public bool MultiDescontoAcumular { get; set; }

        [DataMember]
        public string TipoCaixa { get; set; }

        [DataMember]
        public string FilialDigitacao { get; set; }

        [DataMember]
        public string NumeroEntrega { get; set; }

        [DataMember]
        public string PeriodoPcp { get; set; }

        [DataMember]
        public string NomeCliforEntrega { get; set; }

        [DataMember]
        public int? TipoRateio { get; set; }

        [DataMember]
        public bool ExpedicaoNaoJuntarProdutoCaixa { get; set; }

        [DataMember]
        public string TranspRedespacho { get; set; }

        [DataMember]
        public string ObsTransporte { get; set; }

        /// <summary>
        /// DescontoBruto and its numbered variants 1 to 4 are five unrelated nullable decimals;
        /// DescontoBruto is not derived from the other four.
        /// </summary>
        [DataMember]
        public decimal? DescontoBruto { get; set; }

        [DataMember]
        public decimal? DescontoBruto1 { get; set; }

        [DataMember]
        public decimal? DescontoBruto2 { get; set; }

        [DataMember]
        public decimal? DescontoBruto3 { get; set; }

        [DataMember]
        public decimal? DescontoBruto4 { get; set; }

        [DataMember]
        public decimal? DescontoEncargoItem { get; set; }

        [DataMember]
        public bool ExpedicaoCompletoFaixas { get; set; }

        /// <summary>
        /// The percentage properties store whatever decimal is assigned, with no bounds or rounding
        /// applied in this class.
        /// </summary>
        [DataMember]
        public decimal? PorcDesconto { get; set; }

        [DataMember]
        public decimal? PorcDescontoBruto { get; set; }

        [DataMember]
        public decimal? PorcDescontoCondPgto { get; set; }

        /// <summary>
        /// PorcDescontoDigitado is the only bool in this group. It is stored independently and does
        /// not switch any calculation here.
        /// </summary>
        [DataMember]
        public bool PorcDescontoDigitado { get; set; }

        [DataMember]
        public decimal? PorcEncargo { get; set; }

        [DataMember]
        public decimal? DescontoCondPgto { get; set; }

        [DataMember]
        public string NaturezaSaida { get; set; }

        [DataMember]
        public bool ImprimirEnderecoCobranca { get; set; }

        [DataMember]
        public bool CobrarMoedaPadrao { get; set; }

        [DataMember]
        public decimal? ExpedicaoPorcAdequacao { get; set; }

        [DataMember]
        public int? ExpedicaoQtdeAdequacao { get; set; }

        [DataMember]
        public bool ExpedicaoAdequacaoCor { get; set; }

        [DataMember]
        public bool ExpedicaoAdequacaoTamanho { get; set; }

        /// <summary>
        /// Banco and Agencia are free strings with no format rule applied.
        /// </summary>
        [DataMember]
        public string Banco { get; set; }

        [DataMember]
        public string Agencia { get; set; }

        [DataMember]
        public decimal? ComissaoValor { get; set; }

        [DataMember]
        public decimal? ComissaoValorGerente { get; set; }

        [DataMember]
        public decimal? ValorAntecipacao { get; set; }

        [DataMember]
        public decimal? ValorSubItens { get; set; }

        [DataMember]
        public string PedidoConferencia { get; set; }

        [DataMember]
        public string IndicadorVenda { get; set; }
        [DataMember]
        public string CodLicenciado { get; set; }

        [DataMember]
        public bool EnviaCliente { get; set; }

        [DataMember]
        public string TabPrecoServico { get; set; }

        [DataMember]
        public string CodigoClienteVarejo { get; set; }

        [DataMember]
        public int? FatorVendaLiquida { get; set; }

        /// <summary>
        /// The list is not initialized, so it is null on a new instance. Callers must check for
        /// null before enumerating or adding, or assign a new list first. Items are held in
        /// insertion order with no de-duplication.
        /// </summary>
        [DataMember]
        public List<VendaConsumivelItem> VendaConsumivelItens { get; set; }
    }

    /// <summary>
    /// One line of the order, in the same style as the header: public settable properties, each
    /// marked DataMember, with no logic or validation.
    /// </summary>
    public class VendaConsumivelItem
    {
        /// <summary>
        /// Each item carries its own Pedido string. Nothing here checks that it matches the Pedido
        /// of the header whose list contains it.
        /// </summary>
        [DataMember]
        public string Pedido { get; set; }

        [DataMember]
        public string Consumivel { get; set; }

        [DataMember]
        public string ItemPedido { get; set; }

        /// <summary>
        /// Entrega and LimiteEntrega are independent nullable dates; no rule here keeps Entrega on
        /// or before LimiteEntrega.
        /// </summary>
        [DataMember]
        public DateTime? Entrega { get; set; }

        [DataMember]
        public DateTime? LimiteEntrega { get; set; }

        [DataMember]
        public string CodigoLocalEntrega { get; set; }

        [DataMember]
        public string NumeroEntrega { get; set; }

        [DataMember]
        public string StatusVendaAtual { get; set; }

        /// <summary>
        /// The quantity properties are stored independently. For example, QtdeOriginal 10 with
        /// QtdeEntregue 4 does not make QtdeEntregar 6 here; it holds whatever was assigned, or
        /// null.
        /// </summary>
        [DataMember]
        public decimal? QtdeOriginal { get; set; }

        [DataMember]
        public decimal? QtdeEntregue { get; set; }

        [DataMember]
        public decimal? QtdeEntregar { get; set; }

        [DataMember]
        public decimal? QtdeDevolvida { get; set; }

        [DataMember]
        public decimal? QtdeCancelada { get; set; }

        /// <summary>
        /// Preco, DescontoItem, DescontoPromocaoItem and Ipi are inputs only. ValorOriginal and the
        /// other Valor properties are not computed from them in this class.
        /// </summary>
        [DataMember]
        public decimal? Preco { get; set; }

        [DataMember]
        public decimal? DescontoItem { get; set; }
        [DataMember]
        public decimal? DescontoPromocaoItem { get; set; }

        [DataMember]
        public decimal? Ipi { get; set; }

        [DataMember]
        public decimal? ValorOriginal { get; set; }

        [DataMember]
        public decimal? ValorEntregue { get; set; }

        [DataMember]
        public decimal? ValorEntregar { get; set; }

        [DataMember]
        public decimal? ValorDevolvido { get; set; }

        [DataMember]
        public decimal? ValorCancelado { get; set; }

        [DataMember]
        public decimal? EntregueMoedaPadrao { get; set; }

        /// <summary>
        /// QtdeLiquida and ValorLiquido are stored values, not calculated from the other quantities
        /// or values on the item.
        /// </summary>
        [DataMember]
        public decimal? QtdeLiquida { get; set; }

        [DataMember]
        public decimal? ValorLiquido { get; set; }

        [DataMember]
        public string ObsItem { get; set; }

        [DataMember]
        public string ReferenciaCliente { get; set; }

        [DataMember]
        public string DescVendaCliente { get; set; }

        [DataMember]
        public string UnidadeCliente { get; set; }

        /// <summary>
        /// FatorConversaoCliente is a nullable decimal. Because nothing here applies it, a null or
        /// zero factor is only a problem for code that divides or multiplies by it.
        /// </summary>
        [DataMember]
        public decimal? FatorConversaoCliente { get; set; }

        [DataMember]
        public decimal? ComissaoItem { get; set; }

        [DataMember]
        public decimal? ComissaoItemGerente { get; set; }

        [DataMember]
        public decimal? LicenciadoRoyalties { get; set; }

        [DataMember]
        public decimal? PorcentagemItemRateio { get; set; }

        [DataMember]
        public DateTime? DataParaTransferencia { get; set; }

        /// <summary>
        /// IdModificacao is a plain string with no format or uniqueness check.
        /// </summary>
        [DataMember]
        public string IdModificacao { get; set; }

        /// <summary>
        /// SequencialDigitacao is a nullable int. The list order of VendaConsumivelItens does not
        /// depend on it, so sorting by it is left to callers.
        /// </summary>
        [DataMember]
        public int? SequencialDigitacao { get; set; }
    }
}

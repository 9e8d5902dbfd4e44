/*
 * Defines the reply shape for a consumable order: a header class of scalar order fields and a list
 * of line items of a second class. Both are plain property holders with no logic. Dates are
 * nullable DateTime, amounts and quantities are mostly nullable decimal, and several switches are
 * non-nullable bool. Nothing here validates, computes or links values, so each property holds
 * whatever the code filling it assigns.
 */
using Beltaro.Operacional.Compra.BV.CrossCutting.Base;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Operacional.Compra.BV.CrossCutting.Response
{
    /// <summary>
    /// Holds one order header. Property names are lower camel case, so a serializer that names keys
    /// after properties emits them spelled as here, and renaming a property changes the key. Unlike
    /// the request types, this class has no [DataContract] attribute.
    /// </summary>
    public class PedidoConsumivelResponseData
    {
        /// <summary>
        /// Each VendaConsumoItem also carries its own pedido, and nothing here forces it to match
        /// this one.
        /// </summary>
        [DataMember]
        public string pedido { get; set; }
        [DataMember]
        public string romaneio { get; set; }
        [DataMember]
        public string colecao { get; set; }
        [DataMember]
        public string pedidoExterno { get; set; }
        /// <summary>
        /// Dates are DateTime? here, while the request carries the same concepts as text, so any
        /// conversion between the two lies outside these classes; a missing date stays null.
        /// </summary>
        [DataMember]
        public DateTime? dataEnvio { get; set; }
        [DataMember]
        public string codigoTabPreco { get; set; }
        [DataMember]
        public string tipo { get; set; }
        [DataMember]
        public DateTime? dataRecebimento { get; set; }
        [DataMember]
        public string condicaoPgto { get; set; }
        [DataMember]
        public string filial { get; set; }
        [DataMember]
        public string clienteAtacado { get; set; }
        [DataMember]
        public string transportadora { get; set; }
        [DataMember]
        public string moeda { get; set; }
        [DataMember]
        public string representante { get; set; }
        /// <summary>
        /// comissao and comissaoGerente have no range check; comissaoValor and comissaoValorGerente
        /// further down are separate slots.
        /// </summary>
        [DataMember]
        public decimal? comissao { get; set; }
        [DataMember]
        public string gerente { get; set; }
        [DataMember]
        public decimal? comissaoGerente { get; set; }
        [DataMember]
        public DateTime? emissao { get; set; }
        [DataMember]
        public DateTime? cadastramento { get; set; }
        [DataMember]
        public string pedidoCliente { get; set; }
        /// <summary>
        /// The totals from here to totValorEntregar are stored independently; none is computed from
        /// the others.
        /// </summary>
        [DataMember]
        public decimal? totQtdeOriginal { get; set; }
        [DataMember]
        public decimal? totQtdeEntregue { get; set; }
        [DataMember]
        public decimal? totQtdeEmbalada { get; set; }
        [DataMember]
        public decimal? totQtdeDevolvida { get; set; }
        [DataMember]
        public decimal? totQtdeCancelada { get; set; }
        [DataMember]
        public decimal? totQtdeEntregar { get; set; }
        [DataMember]
        public decimal? totValorOriginal { get; set; }
        [DataMember]
        public decimal? totValorEntregue { get; set; }
        [DataMember]
        public decimal? totValorCancelado { get; set; }
        [DataMember]
        public decimal? totValorDevolvido { get; set; }
        [DataMember]
        public decimal? totValorEntregar { get; set; }
        [DataMember]
        public decimal? desconto { get; set; }
        [DataMember]
        public decimal? encargo { get; set; }
        [DataMember]
        public decimal? valorIpi { get; set; }
        [DataMember]
        public decimal? porcentagemAcerto { get; set; }
        /// <summary>
        /// Plain bool members cannot be null and read false when absent. For example, a payload
        /// without conferido gives false, while one without comissao leaves it null, so "not sent"
        /// and false look the same on these members.
        /// </summary>
        [DataMember]
        public bool ctrlMultEntregas { get; set; }
        /// <summary>
        /// entregaCif, prioridade and the other int? members accept any integer or null; no allowed
        /// range is enforced.
        /// </summary>
        [DataMember]
        public int? entregaCif { get; set; }
        [DataMember]
        public decimal? entregaAceitavel { get; set; }
        [DataMember]
        public int? prioridade { get; set; }
        [DataMember]
        public string status { get; set; }
        [DataMember]
        public bool aceitaJuntarPed { get; set; }
        [DataMember]
        public string aprovacao { get; set; }
        [DataMember]
        public string aprovadoPor { get; set; }
        [DataMember]
        public bool conferido { get; set; }
        [DataMember]
        public string conferidoPor { get; set; }
        [DataMember]
        public string tabelaFilha { get; set; }
        [DataMember]
        public string obs { get; set; }
        /// <summary>
        /// descontoSobre1 to descontoSobre4, like descontoBruto1 to descontoBruto4, are four fixed
        /// numbered slots rather than a list, so each is read and written on its own.
        /// </summary>
        [DataMember]
        public decimal? descontoSobre1 { get; set; }
        [DataMember]
        public decimal? descontoSobre2 { get; set; }
        [DataMember]
        public decimal? descontoSobre3 { get; set; }
        [DataMember]
        public decimal? descontoSobre4 { get; set; }
        [DataMember]
        public decimal? totBrutoEntregue { get; set; }
        [DataMember]
        public int? aceitaPecasPequenas { get; set; }
        [DataMember]
        public int? aceitaPecasComCorte { get; set; }
        [DataMember]
        public bool freteCortesia { get; set; }
        [DataMember]
        public string tipoFrete { get; set; }
        [DataMember]
        public string codigoLocalEntrega { get; set; }
        /// <summary>
        /// dataParaTransferencia also exists on each VendaConsumoItem, and nothing here keeps the
        /// two in step.
        /// </summary>
        [DataMember]
        public DateTime? dataParaTransferencia { get; set; }
        [DataMember]
        public string promotor { get; set; }
        [DataMember]
        public DateTime? dataFaturamentoRelativo { get; set; }
        [DataMember]
        public decimal? totQtdeEntregueTerc { get; set; }
        [DataMember]
        public decimal? totValorEntregueTerc { get; set; }
        [DataMember]
        public decimal? recargo { get; set; }
        [DataMember]
        public decimal? totEntregueMoedaPadrao { get; set; }
        [DataMember]
        public int? indicaLocalSeparacao { get; set; }
        [DataMember]
        public string pedidoVendaOrigem { get; set; }
        [DataMember]
        public bool expedicaoCompletoPedido { get; set; }
        [DataMember]
        public bool expedicaoCompletoPack { get; set; }
        [DataMember]
        public bool expedicaoCompletoTamanhos { get; set; }
        [DataMember]
        public bool expedicaoCompletoCor { get; set; }
        [DataMember]
        public bool expedicaoCompletoCoordenado { get; set; }
        [DataMember]
        public bool expedicaoCompletoCartela { get; set; }
        /// <summary>
        /// The expedicaoPorcentagem members are int?, so a value like 12.5 cannot be held, whereas
        /// the decimal? expedicaoPorcAdequacao can hold it.
        /// </summary>
        [DataMember]
        public int? expedicaoPorcentagemMaior { get; set; }
        [DataMember]
        public int? expedicaoPorcentagemMinima { get; set; }
        [DataMember]
        public int? expedicaoPorcentagemTipo { get; set; }
        [DataMember]
        public bool multiDescontoAcumular { get; set; }
        [DataMember]
        public string tipoCaixa { get; set; }
        [DataMember]
        public string filialDigitacao { get; set; }
        [DataMember]
        public string numeroEntrega { get; set; }
        [DataMember]
        public string periodoPcp { get; set; }
        [DataMember]
        public string nomeCliforEntrega { get; set; }
        [DataMember]
        public int? tipoRateio { get; set; }
        [DataMember]
        public bool expedicaoNaoJuntarProdutoCaixa { get; set; }
        [DataMember]
        public string transpRedespacho { get; set; }
        [DataMember]
        public string obsTransporte { get; set; }
        [DataMember]
        public decimal? descontoBruto { get; set; }
        [DataMember]
        public decimal? descontoBruto1 { get; set; }
        [DataMember]
        public decimal? descontoBruto2 { get; set; }
        [DataMember]
        public decimal? descontoBruto3 { get; set; }
        [DataMember]
        public decimal? descontoBruto4 { get; set; }
        [DataMember]
        public decimal? descontoEncargoItem { get; set; }
        [DataMember]
        public bool expedicaoCompletoFaixas { get; set; }
        /// <summary>
        /// Percentage members sit beside amount members such as desconto and descontoCondPgto; both
        /// forms are stored, with no check that they agree.
        /// </summary>
        [DataMember]
        public decimal? porcDesconto { get; set; }
        [DataMember]
        public decimal? porcDescontoBruto { get; set; }
        [DataMember]
        public decimal? porcDescontoCondPgto { get; set; }
        /// <summary>
        /// This is a plain bool, while the request's PorcDescontoDigitado is bool?, so code filling
        /// this class must turn a null into true or false.
        /// </summary>
        [DataMember]
        public bool porcDescontoDigitado { get; set; }
        [DataMember]
        public decimal? porcEncargo { get; set; }
        [DataMember]
        public decimal? descontoCondPgto { get; set; }
        [DataMember]
        public string naturezaSaida { get; set; }
        [DataMember]
        public bool imprimirEnderecoCobranca { get; set; }
        [DataMember]
        public bool cobrarMoedaPadrao { get; set; }
        [DataMember]
        public decimal? expedicaoPorcAdequacao { get; set; }
        [DataMember]
        public int? expedicaoQtdeAdequacao { get; set; }
        [DataMember]
        public bool expedicaoAdequacaoCor { get; set; }
        [DataMember]
        public bool expedicaoAdequacaoTamanho { get; set; }
        [DataMember]
        public string banco { get; set; }
        [DataMember]
        public string agencia { get; set; }
        [DataMember]
        public decimal? comissaoValor { get; set; }
        [DataMember]
        public decimal? comissaoValorGerente { get; set; }
        [DataMember]
        public decimal? valorAntecipacao { get; set; }
        [DataMember]
        public decimal? valorSubItens { get; set; }
        [DataMember]
        public string pedidoConferencia { get; set; }
        [DataMember]
        public string indicadorVenda { get; set; }
        [DataMember]
        public string codLicenciado { get; set; }
        [DataMember]
        public bool enviaCliente { get; set; }
        [DataMember]
        public string tabPrecoServico { get; set; }
        [DataMember]
        public string codigoClienteVarejo { get; set; }
        [DataMember]
        public int? fatorVendaLiquida { get; set; }
        /// <summary>
        /// No constructor creates this list, so it is null until assigned; readers must handle null
        /// as well as empty.
        /// </summary>
        [DataMember]
        public List<VendaConsumoItem> vendaConsumivelItens { get; set; }
    }

    /// <summary>
    /// Holds one order line, also with lower camel case names and no [DataContract] attribute. Its
    /// own pedido, codigoLocalEntrega and numeroEntrega can differ from the header's, since nothing
    /// here ties them together.
    /// </summary>
    public class VendaConsumoItem
    {
        [DataMember]
        public string pedido { get; set; }
        [DataMember]
        public string consumivel { get; set; }
        [DataMember]
        public string itemPedido { get; set; }
        /// <summary>
        /// entrega and limiteEntrega match the request's DataEntrega and LimiteEntrega by name but
        /// are DateTime? rather than text.
        /// </summary>
        [DataMember]
        public DateTime? entrega { get; set; }
        [DataMember]
        public DateTime? limiteEntrega { get; set; }
        [DataMember]
        public string codigoLocalEntrega { get; set; }
        [DataMember]
        public string numeroEntrega { get; set; }
        [DataMember]
        public string statusVendaAtual { get; set; }
        /// <summary>
        /// Nothing sums item quantities into the header totals, so a header and its items can
        /// disagree.
        /// </summary>
        [DataMember]
        public decimal? qtdeOriginal { get; set; }
        [DataMember]
        public decimal? qtdeEntregue { get; set; }
        [DataMember]
        public decimal? qtdeEntregar { get; set; }
        [DataMember]
        public decimal? qtdeDevolvida { get; set; }
        [DataMember]
        public decimal? qtdeCancelada { get; set; }
        /// <summary>
        /// valorOriginal is stored separately, not computed as preco times qtdeOriginal.
        /// </summary>
        [DataMember]
        public decimal? preco { get; set; }
        [DataMember]
        public decimal? descontoItem { get; set; }
        [DataMember]
        public decimal? descontoPromocaoItem { get; set; }
        [DataMember]
        public decimal? ipi { get; set; }
        [DataMember]
        public decimal? valorOriginal { get; set; }
        [DataMember]
        public decimal? valorEntregue { get; set; }
        [DataMember]
        public decimal? valorEntregar { get; set; }
        [DataMember]
        public decimal? valorDevolvido { get; set; }
        [DataMember]
        public decimal? valorCancelado { get; set; }
        [DataMember]
        public decimal? entregueMoedaPadrao { get; set; }
        /// <summary>
        /// qtdeLiquida and valorLiquido are stored values, not derived from the delivered, returned
        /// or cancelled figures.
        /// </summary>
        [DataMember]
        public decimal? qtdeLiquida { get; set; }
        [DataMember]
        public decimal? valorLiquido { get; set; }
        [DataMember]
        public string obsItem { get; set; }
        [DataMember]
        public string referenciaCliente { get; set; }
        [DataMember]
        public string descVendaCliente { get; set; }
        [DataMember]
        public string unidadeCliente { get; set; }
        [DataMember]
        public decimal? fatorConversaoCliente { get; set; }
        [DataMember]
        public decimal? comissaoItem { get; set; }
        [DataMember]
        public decimal? comissaoItemGerente { get; set; }
        [DataMember]
        public decimal? licenciadoRoyalties { get; set; }
        [DataMember]
        public decimal? porcentagemItemRateio { get; set; }
        [DataMember]
        public DateTime? dataParaTransferencia { get; set; }
        [DataMember]
        public string idModificacao { get; set; }
        /// <summary>
        /// This is int? here but int in AddVendaConsumivelCommand, so an absent value reads 0 in
        /// the request and stays null here.
        /// </summary>
        [DataMember]
        public int? sequencialDigitacao { get; set; }
    }
}

/*
 * Defines a serializable purchase-order header entity, GalralioPedido, built on Entity. It holds
 * header, lookup and total fields, plus seven child collections that form the composition tree
 * named in the class attributes. The constructor can seed default values through the properties.
 * The three virtual methods then walk those seven collections in the same fixed order.
 * GetFlatEntities flattens the tree into one list, ResetDetails recursively drops the children,
 * and ResetChangeState recursively marks the header and every child with the state "N".
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Data;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Composition;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    // The CompositionHierarchy entry lists GalralioPedido's direct children in the same order that
    // GetFlatEntities, ResetDetails and ResetChangeState walk them: items, quick-entry SKUs, SKU
    // criticisms, order log, order movement log, payment-condition simulation and map. It also
    // names deeper levels that those children handle themselves. The primary key and
    // TemporaryKeyName both point at the IdGalralioPedido column.
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[GalralioPedido,GalralioPedido.GalralioPedidoItem,GalralioPedidoItem.LogPedidoItem,GalralioPedidoItem.LogPedidoItemMovimentacao,GalralioPedido.DigitacaoRapidaSKU,GalralioPedido.CriticasSKU,GalralioPedido.LogPedido,GalralioPedido.LogPedidoMovimentacao,GalralioPedido.SimulacaoCondicaoPagamento,SimulacaoCondicaoPagamento.SimulacaoCondicaoPamentoParcelas,GalralioPedido.MapaPedidoCompraProduto];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdGalralioPedido];ReadOnly[false];Entities[GALRALIO_PEDIDO:IdGalralioPedido|LNF_CONDICAO_PAGAMENTO:IdCondicaoPagamento|TBC_FILIAL:IdFilialPfj|TBC_FORNECEDOR:IdFornecedor|TBC_GRUPO_ECONOMICO:IdGpecon|LJV_LOJA:IdLoja|LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade|GALRALIO_PEDIDO_STATUS:IdPedidoStatus|PRD_TABELA_PRECO:IdTabPreco];SubQueryInfo[];EdmEntityName[GALRALIO_PEDIDO];EntityRelations[TBC_FORNECEDOR(TBC_FORNECEDOR)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_PFJ1(TBC_PFJ)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LCF_FINALIDADE(LCF_FINALIDADE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_STATUS)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "GalralioPedido")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido")]
    public partial class GalralioPedido : Entity
    {
        #region Fields

        private bool _AplicarStatusItens;
        private string _CodDeposito;
        private string _CodigoCondPagto;
        private string _CodigoFilial;
        private string _CodigoFornecedor;
        private string _CodLoja;
        private string _CodSku;
        private string _CodTabelaPreco;
        // These counters are nullable. With setDefaults true the constructor sets them to zero
        // rather than leaving them null.
        private decimal? _CriticasQtdInseridos;
        private decimal? _CriticasQtdProblemas;
        private decimal? _CriticasQtdTotal;
        private DateTime? _DataConfirmacao;
        // DataDigitacao and DataEmissao are non-nullable. When constructed with setDefaults false,
        // they keep DateTime.MinValue.
        private DateTime _DataDigitacao;
        private DateTime _DataEmissao;
        private DateTime? _DataEntregaLimite;
        private DateTime? _DataEntregaOriginal;
        private string _DescBandeiraRede;
        private string _DescCondicaoPgto;
        private string _DescDeposito;
        private string _DescDocumentoTipo;
        private string _DescGrupoEconomico;
        private string _DescLoja;
        private string _DescOperacaoFinalidade;
        private string _DescStatus;
        private string _DescTabelaPreco;
        private DateTime? _DigitacaoData;
        private decimal _DigitacaoQtd;
        private string _DigitacaoSKU;
        private decimal? _HistoricoCompras;
        private DateTime? _HistoricoDataFinal;
        private DateTime? _HistoricoDataInicial;
        private decimal? _HistoricoDevolucoes;
        private decimal? _HistoricoEmbalagem;
        private decimal? _HistoricoEstoqueAtual;
        private int? _HistoricoIdSku;
        private decimal? _HistoricoMultiplo;
        private decimal? _HistoricoPendente;
        private decimal? _HistoricoVendas;
        private int? _IdBandeiraRede;
        private int? _IdCondicaoPagamento;
        private short _IdDocumentoTipo;
        private int _IdFilialPfj;
        private int _IdFornecedor;
        private int _IdGpecon;
        // Backing field for the key named in both PrimaryKeys and TemporaryKeyName.
        private int _IdGalralioPedido;
        private int? _IdLjvCanalVenda;
        private int? _IdLoja;
        private int _IdOperacaoFinalidade;
        private int _IdPedidoStatus;
        private int? _IdStkDeposito;
        private int? _IdTabPreco;
        private bool? _Inativo;
        private byte _LxModalidadeFrete;
        private int _LxStatusGalralioPedido;
        private byte _LxTipoOperacao;
        private string _NomeFilial;
        private string _NomeFornecedor;
        private int _NumeroPedido;
        private string _NumPedidoFornecedor;
        private string _Obs;
        private bool _PedidoPendente;
        private decimal? _PorcAcrescimoPedido;
        private decimal? _PorcDescontoPedido;
        private decimal? _QtdeLiquido;
        private decimal _QtdeTotalCancelada;
        private decimal _QtdeTotalCancelar;
        private decimal _QtdeTotalEntregar;
        private decimal _QtdeTotalPedido;
        private string _SiglaDocumentoTipo;
        private decimal? _ValorAcrescimoItem;
        private decimal? _ValorAcrescimoPedido;
        private decimal? _ValorDescontoItem;
        private decimal? _ValorDescontoPedido;
        private decimal? _ValorDespesa;
        private decimal _ValorEntregarTotal;
        private decimal? _ValorFrete;
        private decimal? _ValorLiquido;
        private decimal _ValorOriginalTotal;
        private decimal? _ValorSeguro;
        private decimal _ValorTotalCancelado;
        private decimal _ValorTotalCancelar;
        private bool _ErroEnsemble;
        private int _Linha;
        private bool _Remanejamento;
        private string _PedidoNeogrid;
        private decimal? _ValorTotalItens;
        private int _TemporaryIdGalralioPedido;
        // The child collections are typed as IEnumerable, so they may be lazy sequences.
        // GetFlatEntities calls Count() on them before iterating, which can enumerate a sequence
        // twice, and ResetChangeState copies each one with ToArray before looping. Assigning null
        // to a collection is how ResetDetails detaches it.
        private IEnumerable<CriticasSKU> _CriticasSKUList;
        private IEnumerable<DigitacaoRapidaSKU> _DigitacaoRapidaSKUList;
        private IEnumerable<GalralioPedidoItem> _GalralioPedidoItemList;
        private IEnumerable<LogPedido> _LogPedidoList;
        private IEnumerable<LogPedidoMovimentacao> _LogPedidoMovimentacaoList;
        private IEnumerable<MapaPedidoCompraProduto> _MapaPedidoCompraProdutoList;
        private IEnumerable<SimulacaoCondicaoPagamento> _SimulacaoCondicaoPagamentoList;
        private string _lxModalidadeFreteName;
        private string _lxStatusGalralioPedidoName;
        private string _lxTipoOperacaoName;
        // The field initializer runs before any constructor body, so every new instance starts in
        // state "N", whichever constructor overload was used. ResetChangeState restores this same
        // value.
        private string _changeState = "N";

        #endregion

        #region Global functions

        // Construtor padrão da entidade
        public GalralioPedido()
            : this(true)
        {
        }

        // Construtor da entidade com opção de iniciar as propriedades com os valores DbDefaultValue ou default C#
        public GalralioPedido(bool setDefaults)
        {
            // With setDefaults false none of the assignments below run. Every field keeps its C#
            // default: null for strings, nullables and lists, 0 for numbers, false for bools and
            // DateTime.MinValue for non-nullable dates.
            if (setDefaults)
            {
                // Defaults are assigned through the properties, not the backing fields, so any
                // logic in the setters runs here too.
                AplicarStatusItens = false;
                // default(decimal) stored in a decimal? gives 0, not null. These nullable totals
                // therefore read as 0 on a freshly defaulted order.
                CriticasQtdInseridos = default(decimal);
                CriticasQtdProblemas = default(decimal);
                CriticasQtdTotal = default(decimal);
                // Each DateTime.Now call is read separately in local time. The date fields seeded
                // here can therefore differ from each other by a few ticks.
                DataDigitacao = System.DateTime.Now;
                DataEmissao = System.DateTime.Now;
                DataEntregaLimite = System.DateTime.Now;
                DataEntregaOriginal = System.DateTime.Now;
                // The document-type description, IdDocumentoTipo and SiglaDocumentoTipo are seeded
                // together. Changing one default without the others would leave a new order with a
                // mismatched type.
                DescDocumentoTipo = "Pedido de Compra";
                DigitacaoData = System.DateTime.Now;
                DigitacaoQtd = 0;
                HistoricoCompras = default(decimal);
                HistoricoDataFinal = System.DateTime.Now;
                HistoricoDataInicial = System.DateTime.Now;
                HistoricoDevolucoes = default(decimal);
                HistoricoEmbalagem = default(decimal);
                HistoricoEstoqueAtual = default(decimal);
                HistoricoMultiplo = default(decimal);
                HistoricoPendente = default(decimal);
                HistoricoVendas = default(decimal);
                IdDocumentoTipo = 1003;
                PorcAcrescimoPedido = default(decimal);
                PorcDescontoPedido = default(decimal);
                QtdeLiquido = default(decimal);
                // The non-nullable quantity and value totals are set to the literal 0, the same
                // value their fields already hold. The nullable ones above instead receive
                // default(decimal) so they are not null.
                QtdeTotalCancelada = 0;
                QtdeTotalCancelar = 0;
                QtdeTotalEntregar = 0;
                QtdeTotalPedido = 0;
                SiglaDocumentoTipo = "PCO";
                ValorAcrescimoItem = default(decimal);
                ValorAcrescimoPedido = default(decimal);
                ValorDescontoItem = default(decimal);
                ValorDescontoPedido = default(decimal);
                ValorDespesa = default(decimal);
                ValorEntregarTotal = 0;
                ValorFrete = default(decimal);
                ValorLiquido = default(decimal);
                ValorOriginalTotal = 0;
                ValorSeguro = default(decimal);
                ValorTotalCancelado = 0;
                ValorTotalCancelar = 0;
                // Linha is given a starting value of 2 rather than the int default of 0.
                Linha = 2;
                Remanejamento = false;
            }
        }

        // Builds a list whose first element is this order. It then appends, in turn, whatever each
        // child's own GetFlatEntities returns for items, quick-entry SKUs, criticisms, order logs,
        // movement logs, payment simulations and maps. The result is a depth-first pre-order walk
        // of the tree. For example, an order with two items and one log gives [order, item1's
        // list…, item2's list…, log's list…].
        public virtual List<object> GetFlatEntities()
        {
            List<object> flatEntities = new List<object>{ this };

            // A null or empty collection adds nothing. An order with all seven collections null or
            // empty flattens to a one-element list containing just itself.
            if ((GalralioPedidoItemList != null) && (GalralioPedidoItemList.Count() > 0))
            {
                foreach (var item in GalralioPedidoItemList)
                {
                    flatEntities.AddRange(item.GetFlatEntities());
                }
            }

            // The order of these blocks fixes the order of the flat list, so reordering them
            // changes the sequence consumers receive.
            if ((DigitacaoRapidaSKUList != null) && (DigitacaoRapidaSKUList.Count() > 0))
            {
                foreach (var item in DigitacaoRapidaSKUList)
                {
                    flatEntities.AddRange(item.GetFlatEntities());
                }
            }

            if ((CriticasSKUList != null) && (CriticasSKUList.Count() > 0))
            {
                foreach (var item in CriticasSKUList)
                {
                    flatEntities.AddRange(item.GetFlatEntities());
                }
            }

            if ((LogPedidoList != null) && (LogPedidoList.Count() > 0))
            {
                foreach (var item in LogPedidoList)
                {
                    flatEntities.AddRange(item.GetFlatEntities());
                }
            }

            if ((LogPedidoMovimentacaoList != null) && (LogPedidoMovimentacaoList.Count() > 0))
            {
                foreach (var item in LogPedidoMovimentacaoList)
                {
                    flatEntities.AddRange(item.GetFlatEntities());
                }
            }

            if ((SimulacaoCondicaoPagamentoList != null) && (SimulacaoCondicaoPagamentoList.Count() > 0))
            {
                foreach (var item in SimulacaoCondicaoPagamentoList)
                {
                    flatEntities.AddRange(item.GetFlatEntities());
                }
            }

            if ((MapaPedidoCompraProdutoList != null) && (MapaPedidoCompraProdutoList.Count() > 0))
            {
                foreach (var item in MapaPedidoCompraProdutoList)
                {
                    flatEntities.AddRange(item.GetFlatEntities());
                }
            }

            return flatEntities;
        }

        // Walks the same seven collections. Each child clears its own details first, then the
        // collection reference on this order is set to null. Afterwards all seven collection
        // properties are null, so a later GetFlatEntities returns only this order. Scalar fields
        // and ChangeState are left as they were.
        public virtual void ResetDetails()
        {
            // Children are reset before the list is dropped. Nulling first would leave no
            // reference through which to reach and clear the deeper levels.
            if (GalralioPedidoItemList != null)
            {
                foreach (var item in GalralioPedidoItemList)
                {
                    item.ResetDetails();
                }
                // Assigned through the property, so this uses the same path as any other
                // collection assignment.
                GalralioPedidoItemList = null;
            }
            if (DigitacaoRapidaSKUList != null)
            {
                foreach (var item in DigitacaoRapidaSKUList)
                {
                    item.ResetDetails();
                }
                DigitacaoRapidaSKUList = null;
            }
            if (CriticasSKUList != null)
            {
                foreach (var item in CriticasSKUList)
                {
                    item.ResetDetails();
                }
                CriticasSKUList = null;
            }
            if (LogPedidoList != null)
            {
                foreach (var item in LogPedidoList)
                {
                    item.ResetDetails();
                }
                LogPedidoList = null;
            }
            if (LogPedidoMovimentacaoList != null)
            {
                foreach (var item in LogPedidoMovimentacaoList)
                {
                    item.ResetDetails();
                }
                LogPedidoMovimentacaoList = null;
            }
            if (SimulacaoCondicaoPagamentoList != null)
            {
                foreach (var item in SimulacaoCondicaoPagamentoList)
                {
                    item.ResetDetails();
                }
                SimulacaoCondicaoPagamentoList = null;
            }
            if (MapaPedidoCompraProdutoList != null)
            {
                foreach (var item in MapaPedidoCompraProdutoList)
                {
                    item.ResetDetails();
                }
                MapaPedidoCompraProdutoList = null;
            }
        }

        // Sets this order's state to "N" and then calls ResetChangeState on every child in the
        // same seven collections, which recurse in turn. Unlike ResetDetails, the collections
        // themselves are kept, and null ones are simply skipped.
        public virtual void ResetChangeState()
        {
            // The header is marked before its children. Its own state is already "N" when the
            // recursion into the child collections starts.
            ChangeState = "N";
            if (GalralioPedidoItemList != null)
            {
                // ToArray takes a snapshot, so the loop walks a fixed set of children even if the
                // underlying sequence changes or is lazily re-evaluated while each child resets.
                foreach (var item in GalralioPedidoItemList.ToArray())
                {
                    item.ResetChangeState();
                }
            }
            if (DigitacaoRapidaSKUList != null)
            {
                foreach (var item in DigitacaoRapidaSKUList.ToArray())
                {
                    item.ResetChangeState();
                }
            }
            if (CriticasSKUList != null)
            {
                foreach (var item in CriticasSKUList.ToArray())
                {
                    item.ResetChangeState();
                }
            }
            if (LogPedidoList != null)
            {
                foreach (var item in LogPedidoList.ToArray())
                {
                    item.ResetChangeState();
                }
            }
            if (LogPedidoMovimentacaoList != null)
            {
                foreach (var item in LogPedidoMovimentacaoList.ToArray())
                {
                    item.ResetChangeState();
                }
            }
            if (SimulacaoCondicaoPagamentoList != null)
            {
                foreach (var item in SimulacaoCondicaoPagamentoList.ToArray())
                {
                    item.ResetChangeState();
                }
            }
            // The map collection is the last one handled, matching its last place in both
            // GetFlatEntities and ResetDetails.
            if (MapaPedidoCompraProdutoList != null)
            {
                foreach (var item in MapaPedidoCompraProdutoList.ToArray())
                {
                    item.ResetChangeState();
                }
            }
        }

        #endregion
    }
}

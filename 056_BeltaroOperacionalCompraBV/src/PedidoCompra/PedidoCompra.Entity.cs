/*
 * Defines a purchase-order item entity whose values sit in private backing fields and are exposed
 * through properties tagged for data-contract, XML and Beltaro metadata handling. Every property
 * setter shown follows the same sequence. It compares the new value with the backing field and
 * returns at once when they are equal. Otherwise it validates, raises the changing notice, stores
 * the value and raises the changed notice. Callers that assign through the properties get this
 * sequence. Code inside the class that writes a field directly gets none of it.
 */
namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    // Entity for one GALRALIO_PEDIDO_ITEM row under its GALRALIO_PEDIDO parent. The data contract name is
    // GalralioPedidoItem, not the class name, so renaming the class leaves the serialized name as it
    // is. The metadata strings name tables and properties as plain text that the compiler does not
    // check. A renamed property must be renamed inside these strings too.
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Itens];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdGalralioPedidoItem];ReadOnly[false];Entities[GALRALIO_PEDIDO_ITEM:IdGalralioPedidoItem|LNF_CONDICAO_PAGAMENTO:IdCondicaoPagamento|LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade|GALRALIO_PEDIDO_STATUS:IdPedidoStatus|PRD_SKU_PRODUTO:IdSku|STK_DEPOSITO:IdStkDeposito];SubQueryInfo[Select 1 From #ParentAlias#.GALRALIO_PEDIDO_ITEM_LISTA as #Alias#];EdmEntityName[GALRALIO_PEDIDO_ITEM];EntityRelations[GALRALIO_PEDIDO(GALRALIO_PEDIDO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LCF_FINALIDADE(LCF_FINALIDADE)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_ITEM1(GALRALIO_PEDIDO_ITEM)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_ROMANEIO_ITEM(STK_ROMANEIO_ITEM)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_FILIAL1(TBC_FILIAL)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)#STK_LOJA_SORTIMENTO_SKU(STK_LOJA_SORTIMENTO_SKU)#STK_LOJA_SORTIMENTO(STK_LOJA_SORTIMENTO)#LJV_LOJA_AGRUPAMENTO(LJV_LOJA_AGRUPAMENTO)];EdmParentEntityName[GALRALIO_PEDIDO];IsIQueryable[true]")]
    [DataContractAttribute(IsReference = false, Name = "GalralioPedidoItem")]
    public partial class GalralioPedidoItemParentComposition : Beltaro.Data.Entity
    {
        #region Members

        // Backing fields hold the raw state of the item. The property setters are the only shown
        // code that writes them. A direct write from elsewhere in this partial class skips
        // ValidateProperty and both change notifications.
        private string _CodigoCondPagto;
        private string _CodSku;
        // DateTime is a value type and these fields have no initialiser, so a new instance holds
        // DateTime.MinValue until a setter runs. The DefaultValue[DateTime.Now] text in the
        // property metadata does not initialise the field in C#.
        private System.DateTime _DataEntregaLimite;
        private System.DateTime _DataEntregaOriginal;
        private System.DateTime _DataEntregaPrevista;
        private string _DescCondicaoPgto;
        private string _CodDeposito;
        private string _DescDeposito;
        private string _DescSku;
        private string _DescStatus;
        // A nullable int keeps "no value" (null) apart from 0. A new instance starts at null here,
        // while the plain int fields next to it start at 0.
        private System.Nullable<int> _IdCondicaoPagamento;
        private int _IdGalralioPedido;
        // Named as TemporaryKeyName and as the GALRALIO_PEDIDO_ITEM key in the class metadata, so
        // renaming it means updating that text.
        private int _IdGalralioPedidoItem;
        // Plain int fields default to 0 on a new instance, so 0 is what these ids hold before
        // anything assigns them.
        private int _IdOperacaoFinalidade;
        private int _IdPedidoStatus;
        private int _IdSku;
        // Nullable in step with CodDeposito allowing null (IsNull[true]), so an item may carry no
        // deposit id.
        private System.Nullable<int> _IdStkDeposito;
        // Plain bool with only true or false, defaulting to false. Compare _Inativo further down,
        // which is bool? and can also be null.
        private bool _InativoStatus;
        private int _LxStatusGalralioPedido;
        private int _NumeroPedido;
        private string _NumItemFornecedor;
        // Nullable decimals let a missing percentage or value stay null instead of being read as
        // 0. Arithmetic on decimal? gives null when either operand is null. For example, 10m +
        // null yields null, not 10m.
        private System.Nullable<decimal> _PorcAcrescimoItem;
        private System.Nullable<decimal> _PorcDescontoItem;
        // Non-nullable decimals start at 0m on a new instance. A 0m here cannot be told apart from
        // an amount that was set to zero.
        private decimal _PrecoUnitarioBruto;
        private decimal _QtdeAlterar;
        private decimal _QtdeCancelada;
        private decimal _QtdeEntregar;
        private System.Nullable<decimal> _QtdeMinCompra;
        private decimal _QtdePedido;
        private System.Nullable<decimal> _RateioAcrescimoPedido;
        private System.Nullable<decimal> _RateioDescontoPedido;
        private System.Nullable<decimal> _RateioOutrasDespesas;
        private bool _SolicitarCancelamento;
        private System.Nullable<decimal> _ValorAcrescimoItem;
        private System.Nullable<decimal> _ValorDescontoItem;
        private decimal _ValorPedidoBruto;
        private decimal _ValorPedidoLiquido;
        private string _DescOperacaoFinalidade;
        private System.Nullable<decimal> _QtdeMultiploCompra;
        private bool _AplicarStatusItens;
        private string _CodigoFilial;
        private string _CodigoFornecedor;
        private string _CodLoja;
        private string _CodTabelaPreco;
        private System.Nullable<decimal> _CriticasQtdInseridos;
        private System.Nullable<decimal> _CriticasQtdProblemas;
        private System.Nullable<decimal> _CriticasQtdTotal;
        // DateTime? fields start as null, unlike the plain DateTime fields above, which start at
        // DateTime.MinValue.
        private System.Nullable<System.DateTime> _DataConfirmacao;
        private System.DateTime _DataDigitacao;
        private System.DateTime _DataEmissao;
        private string _DescBandeiraRede;
        private string _DescDocumentoTipo;
        private string _DescGrupoEconomico;
        private string _DescLoja;
        private string _DescTabelaPreco;
        private System.Nullable<System.DateTime> _DigitacaoData;
        private decimal _DigitacaoQtd;
        private string _DigitacaoSKU;
        private System.Nullable<decimal> _HistoricoCompras;
        private System.Nullable<System.DateTime> _HistoricoDataFinal;
        private System.Nullable<System.DateTime> _HistoricoDataInicial;
        private System.Nullable<decimal> _HistoricoDevolucoes;
        private System.Nullable<decimal> _HistoricoEmbalagem;
        private System.Nullable<decimal> _HistoricoEstoqueAtual;
        private System.Nullable<int> _HistoricoIdSku;
        private System.Nullable<decimal> _HistoricoMultiplo;
        private System.Nullable<decimal> _HistoricoPendente;
        private System.Nullable<decimal> _HistoricoVendas;
        private System.Nullable<int> _IdBandeiraRede;
        // short holds -32768 to 32767. An id outside that range cannot be stored in this field.
        private short _IdDocumentoTipo;
        private int _IdFilialPfj;
        private int _IdFornecedor;
        private int _IdGpecon;
        private System.Nullable<int> _IdLjvCanalVenda;
        private System.Nullable<int> _IdLoja;
        private System.Nullable<int> _IdTabPreco;
        // bool? can be true, false or null. A consumer that tests it with "== true" treats null
        // the same as false.
        private System.Nullable<bool> _Inativo;
        // byte fields hold only 0 to 255. Assigning a wider integer needs an explicit cast, and in
        // an unchecked context the cast wraps: (byte)256 becomes 0.
        private byte _LxModalidadeFrete;
        private byte _LxTipoOperacao;
        private string _NomeFilial;
        private string _NomeFornecedor;
        private string _NumPedidoFornecedor;
        private string _Obs;
        private bool _PedidoPendente;
        private System.Nullable<decimal> _PorcAcrescimoPedido;
        private System.Nullable<decimal> _PorcDescontoPedido;
        private System.Nullable<decimal> _QtdeLiquido;
        private decimal _QtdeTotalCancelada;
        private decimal _QtdeTotalCancelar;
        private decimal _QtdeTotalEntregar;
        private decimal _QtdeTotalPedido;
        private string _SiglaDocumentoTipo;
        private System.Nullable<decimal> _ValorAcrescimoPedido;
        private System.Nullable<decimal> _ValorDescontoPedido;
        private System.Nullable<decimal> _ValorDespesa;
        private decimal _ValorEntregarTotal;
        private System.Nullable<decimal> _ValorFrete;
        private System.Nullable<decimal> _ValorLiquido;
        private decimal _ValorOriginalTotal;
        private System.Nullable<decimal> _ValorSeguro;
        private decimal _ValorTotalCancelado;
        private decimal _ValorTotalCancelar;
        private bool _ErroEnsemble;
        // Plain int that defaults to 0 on a new instance.
        private int _Linha;
        private bool _Remanejamento;
        private string _PedidoNeogrid;
        // String fields default to null, not "", until assigned.
        private string _lxStatusGalralioPedidoName;
        private string _lxModalidadeFreteName;
        private string _lxTipoOperacaoName;

        #endregion

        #region Properties

        // The lookup column lists refer to CodDeposito, DescDeposito and IdStkDeposito by name, so
        // those spellings must stay in step with the properties. IdStkDeposito is a hidden column
        // of the lookup. LookUpInfo also names IdFilialPfj as text. The length 6 appears in both
        // BeltaroStringLength and Precision, so change both together.
        [DataMemberAttribute(Name = "CodDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [DisplayAttribute(Name = "Código Depósito", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDepositoItem];LookUpTitle[Seleção de (Código Depósito)];LookUpQuery[executeLookUpStkDepositoItem];LookUpFinalize[finalizeLookUpStkDepositoItem];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#CodDeposito#false##6:0##Código do Depósito#0#true##::LookUpStkDepositoItem##false#true#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable#IdFilialPfj[IdFilialPfj]##true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.COD_DEPOSITO")]
        public string CodDeposito
        {
            // Returns the stored text as is. It is null until the setter or the serializer assigns
            // it.
            get
            {
                return this._CodDeposito;
            }
            set
            {
                // C# string != compares by value, ordinal and case-sensitive. Assigning the same
                // text again returns without validating or notifying. Going from null to "" counts
                // as a change, because null and "" are not equal.
                if ((this._CodDeposito != value))
                {
                    // Validation runs before anything is raised or stored. If it throws, the field
                    // keeps its old value and neither notice fires.
                    this.ValidateProperty("CodDeposito", value);
                    // Raised while the field still holds the old value, so a handler can still
                    // read it. Moving this after the assignment would hand handlers the new value
                    // instead.
                    this.RaiseDataMemberChanging("CodDeposito");
                    this._CodDeposito = value;
                    // Raised only after the assignment, so a handler that reads CodDeposito sees
                    // the new text.
                    this.RaiseDataMemberChanged("CodDeposito");
                }
            }
        }

        // May be null (IsNull[true]), matching IdCondicaoPagamento being int?: an item can have no
        // payment term. The length 10 is stated in both BeltaroStringLength and Precision, so keep
        // them equal.
        [DataMemberAttribute(Name = "CodigoCondPagto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [DisplayAttribute(Name = "Código da Condição de Pagamento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamentoItem];LookUpTitle[Seleção de (Código da Condição de Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamentoItem];LookUpFinalize[finalizeLookUpLnfCondicaoPagamentoItem];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"IdCondicaoPagamento\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#CodigoCondPagto#false##100##Código da Condição de Pagamento#4#true##::LookUpLnfCondicaoPagamentoItem##false#false##LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO")]
        public string CodigoCondPagto
        {
            // Returns the stored code with no trimming or lookup. It is null when no payment term
            // has been set.
            get
            {
                return this._CodigoCondPagto;
            }
            set
            {
                // Same value equality as the other string setters. Setting "A" when "a" is stored
                // is a change, because the comparison is case-sensitive.
                if ((this._CodigoCondPagto != value))
                {
                    // Runs ValidateProperty on the incoming value under the name
                    // "CodigoCondPagto". The name string must match the property name for the call
                    // to refer to this member.
                    this.ValidateProperty("CodigoCondPagto", value);
                    // Changing, assign, changed: this order keeps the old value visible to
                    // changing handlers and the new one to changed handlers.
                    this.RaiseDataMemberChanging("CodigoCondPagto");
                    this._CodigoCondPagto = value;
                    this.RaiseDataMemberChanged("CodigoCondPagto");
                }
            }
        }

        // IsRequired = true makes DataContractSerializer fail on deserialization when the CodSku
        // element is missing. EmitDefaultValue = true writes the member even when it is null. The
        // SKU lookup also returns QtdeMinCompra as a hidden column, so that spelling must stay in
        // step with the QtdeMinCompra property. The length 25 appears in both BeltaroStringLength
        // and Precision.
        [DataMemberAttribute(Name = "CodSku", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [DisplayAttribute(Name = "Produto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProdutoItem];LookUpTitle[Seleção de (Produto)];LookUpQuery[executeLookUpPrdSkuProdutoItem];LookUpFinalize[finalizeLookUpPrdSkuProdutoItem];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\", \"QtdeMinCompra\" : \"Qtde Min Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"QtdeMinCompra\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#CodSku#false##25:0##Código do SKU#0#true##::LookUpPrdSkuProdutoItem#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]##true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
        public string CodSku
        {
            // Returns the stored SKU code, which is null on a new instance even though the data
            // contract marks the member as required.
            get
            {
                return this._CodSku;
            }
            set
            {
                // An equal SKU code skips validation and both notices. Reassigning the same code
                // fires nothing.
                if ((this._CodSku != value))
                {
                    // Validation happens first, so if it throws, the old SKU code and all
                    // listeners stay untouched.
                    this.ValidateProperty("CodSku", value);
                    this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    // Fired after the store, so listeners read the new SKU code.
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }

        // IsRequired = true, and the field is a non-nullable DateTime. An instance that was never
        // assigned serializes DateTime.MinValue rather than omitting the member. DataFormatString
        // dd/MM/yyyy HH:mm:ss puts the day before the month and shows time down to seconds in
        // 24-hour form. Display Order 1 places it first among the delivery dates.
        [DataMemberAttribute(Name = "DataEntregaLimite", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [DisplayAttribute(Name = "Limite de Entrega", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE")]
        public System.DateTime DataEntregaLimite
        {
            // Returns the stored DateTime. It is DateTime.MinValue until a value is assigned.
            get
            {
                return this._DataEntregaLimite;
            }
            set
            {
                // DateTime != compares only ticks and ignores Kind. A value with the same ticks
                // but a different Kind (Utc against Local) counts as equal, so it is not stored
                // and no notice fires.
                if ((this._DataEntregaLimite != value))
                {
                    // Validation runs before the changing notice, so a rejected date leaves the
                    // field and listeners as they were.
                    this.ValidateProperty("DataEntregaLimite", value);
                    this.RaiseDataMemberChanging("DataEntregaLimite");
                    this._DataEntregaLimite = value;
                    // Raised after the new date is stored.
                    this.RaiseDataMemberChanged("DataEntregaLimite");
                }
            }
        }

        // Display Order 2 places this after DataEntregaLimite (Order 1) and before
        // DataEntregaPrevista (Order 3). It uses the same day-first date-and-time format, is
        // required in the data contract and defaults to DateTime.MinValue in the field.
        [DataMemberAttribute(Name = "DataEntregaOriginal", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [DisplayAttribute(Name = "Data de Entrega", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL")]
        public System.DateTime DataEntregaOriginal
        {
            // Returns the stored DateTime without conversion. Its Kind is whatever the assigned
            // value carried.
            get
            {
                return this._DataEntregaOriginal;
            }
            set
            {
                // Equality ignores DateTime.Kind, so only a change in ticks gets past this check.
                if ((this._DataEntregaOriginal != value))
                {
                    // Validation runs before the changing notice, so a rejected date leaves both
                    // the field and the listeners untouched.
                    this.ValidateProperty("DataEntregaOriginal", value);
                    this.RaiseDataMemberChanging("DataEntregaOriginal");
                    this._DataEntregaOriginal = value;
                    // Raised after the new date is stored, so listeners read the new value.
                    this.RaiseDataMemberChanged("DataEntregaOriginal");
                }
            }
        }

        // DataFormatString[d] is the .NET short date pattern. It shows no time and follows the
        // current culture, unlike the fixed day-first pattern with time on the other two delivery
        // dates. The metadata marks it IsEditable[false], while the Editable attribute says true.
        [DataMemberAttribute(Name = "DataEntregaPrevista", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [DisplayAttribute(Name = "Entrega Prevista", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA")]
        public System.DateTime DataEntregaPrevista
        {
            // Returns the stored DateTime as is, with no conversion of its Kind.
            get
            {
                return this._DataEntregaPrevista;
            }
            set
            {
                // Values with equal ticks are treated as unchanged even when their Kind differs.
                if ((this._DataEntregaPrevista != value))
                {
                    // The name passed must stay "DataEntregaPrevista" so that validation refers to
                    // this property.
                    this.ValidateProperty("DataEntregaPrevista", value);
                    this.RaiseDataMemberChanging("DataEntregaPrevista");
                    this._DataEntregaPrevista = value;
                    // Raised only after the new date is in the field.
                    this.RaiseDataMemberChanged("DataEntregaPrevista");
                }
            }
        }

        // Shares the LookUpName, query and finalize names with CodigoCondPagto, so both columns
        // open the same payment-term lookup. Picking a row there fills code, description and the
        // hidden IdCondicaoPagamento together. Length 60 is given in both BeltaroStringLength and
        // Precision. IsNull[true] allows no description.
        [DataMemberAttribute(Name = "DescCondicaoPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [DisplayAttribute(Name = "Condição de Pagamento", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamentoItem];LookUpTitle[Seleção de (Condição de Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamentoItem];LookUpFinalize[finalizeLookUpLnfCondicaoPagamentoItem];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"IdCondicaoPagamento\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#DescCondicaoPgto#false##600##Condição de Pagamento#5#true##::LookUpLnfCondicaoPagamentoItem##false#false##LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO")]
        public string DescCondicaoPgto
        {
            // Returns the stored description. It is null when no payment term was picked.
            get
            {
                return this._DescCondicaoPgto;
            }
            set
            {
                // An ordinal, case-sensitive value comparison, so only a different text moves on
                // to validation and the notices.
                if ((this._DescCondicaoPgto != value))
                {
                    // A throw here leaves the old description and all listeners unchanged, because
                    // nothing has been stored or raised yet.
                    this.ValidateProperty("DescCondicaoPgto", value);
                    // The changing notice comes before the assignment, so handlers can still read
                    // the previous description.
                    this.RaiseDataMemberChanging("DescCondicaoPgto");
                    this._DescCondicaoPgto = value;
                    // Raised last, once the field holds the new description.
                    this.RaiseDataMemberChanged("DescCondicaoPgto");
                }
            }
        }
        #endregion
    }
}

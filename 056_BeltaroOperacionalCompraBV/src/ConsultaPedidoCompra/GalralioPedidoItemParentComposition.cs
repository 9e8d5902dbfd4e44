/*
 * Declares a serializable entity whose private fields hold one item row together with values from
 * the related tables named in its metadata, and exposes some of those fields as change-notifying
 * properties. Every property here follows one pattern. The getter returns its backing field. The
 * setter does nothing when the new value equals the stored one; otherwise it validates, raises a
 * changing notification, assigns the field and raises a changed notification, in that order.
 * Attribute strings attach display, lookup, filter and storage-path settings per field, but the
 * property bodies never read them. Each setter touches only its own field, so whoever assigns a
 * code must also assign its description and Id to keep them consistent.
 */
namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    
    // This is the line-item view of a purchase order, serialized under the contract name
    // GalralioPedidoItem rather than the class name. Renaming the class leaves serialized data as it
    // is, but changing Name changes what every client sees. The metadata string pairs each source
    // table with one Id property, for example STK_DEPOSITO with IdStkDeposito, and uses
    // IdGalralioPedidoItem as the temporary key. Renaming any of those properties means editing this
    // string as well.
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Itens];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdGalralioPedidoItem];ReadOnly[false];Entities[GALRALIO_PEDIDO_ITEM:IdGalralioPedidoItem|LNF_CONDICAO_PAGAMENTO:IdCondicaoPagamento|LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade|GALRALIO_PEDIDO_STATUS:IdPedidoStatus|PRD_SKU_PRODUTO:IdSku|STK_DEPOSITO:IdStkDeposito];SubQueryInfo[Select 1 From #ParentAlias#.GALRALIO_PEDIDO_ITEM_LISTA as #Alias#];EdmEntityName[GALRALIO_PEDIDO_ITEM];EntityRelations[GALRALIO_PEDIDO(GALRALIO_PEDIDO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_PFJ1(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_ITEM1(GALRALIO_PEDIDO_ITEM)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_ROMANEIO_ITEM(STK_ROMANEIO_ITEM)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_FILIAL1(TBC_FILIAL)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)];EdmParentEntityName[GALRALIO_PEDIDO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "GalralioPedidoItem")]
    public partial class GalralioPedidoItemParentComposition : Entity {
        // String fields start as null. The setters compare with string inequality, which is
        // ordinal and case-sensitive. Assigning null to a fresh instance therefore raises no
        // notifications, while changing "a01" to "A01" does.
        private string _CodDeposito;
        private string _CodigoCondPagto;
        private string _CodSku;
        // These DateTime fields have no initializer, so they start at DateTime.MinValue. The
        // DateTime.Now default named in the property metadata does not apply to the fields
        // themselves.
        private DateTime _DataEntregaLimite;
        private DateTime _DataEntregaOriginal;
        private DateTime _DataEntregaPrevista;
        private string _DescCondicaoPgto;
        private string _DescDeposito;
        private string _DescOperacaoFinalidade;
        private string _DescSku;
        private string _DescStatus;
        private int _IdArtigo;
        // Nullable, so an absent link is stored as null rather than 0, and readers must check
        // HasValue before using it.
        private Nullable<int> _IdCondicaoPagamento;
        // _IdGalralioPedido and _IdGalralioPedidoItem are plain int, so an instance that has never
        // been assigned reports 0 for both rather than null.
        private int _IdGalralioPedido;
        private int _IdGalralioPedidoItem;
        private int _IdOperacaoFinalidade;
        private int _IdPedidoStatus;
        private int _IdSku;
        private short _IdStatus;
        // Nullable like _IdCondicaoPagamento, which matches IsNull[true] on CodDeposito. _IdSku,
        // by contrast, is a plain int, which matches IsNull[false] on CodSku.
        private Nullable<int> _IdStkDeposito;
        private bool _Inativo;
        private bool _InativoOperacaoFinalidade;
        private bool _InativoStatus;
        private bool _IndicaSkuCompra;
        // _LxStatus and _LxTipoOperacao are byte while _LxStatusGalralioPedido is int. Each Lx
        // code has a string field with a matching name near the end of this list.
        private byte _LxStatus;
        private int _LxStatusGalralioPedido;
        private byte _LxTipoOperacao;
        private string _NumItemFornecedor;
        // Nullable decimals keep null distinct from zero. Arithmetic on a null Nullable<decimal>
        // yields null, not 0, so a sum that includes an unset percentage comes out null.
        private Nullable<decimal> _PorcAcrescimoItem;
        private Nullable<decimal> _PorcDescontoItem;
        // Non-nullable decimals such as the unit price and quantities start at 0m.
        private decimal _PrecoUnitarioBruto;
        private decimal _QtdeCancelada;
        private decimal _QtdeEntregar;
        private Nullable<decimal> _QtdeMinCompra;
        private decimal _QtdePedido;
        private Nullable<decimal> _RateioAcrescimoPedido;
        private Nullable<decimal> _RateioDescontoPedido;
        private Nullable<decimal> _RateioOutrasDespesas;
        private Nullable<decimal> _ValorAcrescimoItem;
        private Nullable<decimal> _ValorDescontoItem;
        private decimal _ValorPedidoBruto;
        private decimal _ValorPedidoLiquido;
        // From this field on, the names echo the parent order and the related tables listed in
        // EntityRelations, including order-level totals such as _QtdeTotalPedido. They are plain
        // fields, not values derived from the per-item quantities above.
        private bool _AplicarStatusItens;
        private string _CodigoFilial;
        private string _CodigoFornecedor;
        private string _CodLoja;
        private string _CodTabelaPreco;
        private string _CodTabelaPrecoLoja;
        private DateTime _DataEmissao;
        private string _DescBandeiraRede;
        private string _DescDocumentoTipo;
        private string _DescGrupoEconomico;
        private string _DescGrupoEconomicoFilial;
        private string _DescLoja;
        private string _DescTabelaPreco;
        private string _DescTabelaPrecoLoja;
        private Nullable<int> _IdBandeiraRede;
        private short _IdDocumentoTipo;
        private int _IdFilialPfj;
        private int _IdFornecedor;
        private int _IdGpecon;
        private int _IdGpeconFilial;
        private Nullable<int> _IdLjvCanalVenda;
        private Nullable<int> _IdLoja;
        private Nullable<int> _IdTabPreco;
        private Nullable<int> _IdTabPrecoLoja;
        private byte _LxModalidadeFrete;
        private string _NomeFilial;
        private string _NomeFornecedor;
        private int _NumeroPedido;
        private string _NumPedidoFornecedor;
        private string _Obs;
        private bool _PedidoPendente;
        private Nullable<decimal> _PorcAcrescimoPedido;
        private Nullable<decimal> _PorcDescontoPedido;
        private decimal _QtdeTotalCancelada;
        private decimal _QtdeTotalEntregar;
        private decimal _QtdeTotalPedido;
        private string _SiglaDocumentoTipo;
        private Nullable<decimal> _ValorAcrescimoPedido;
        private Nullable<decimal> _ValorDescontoPedido;
        private Nullable<decimal> _ValorDespesa;
        private decimal _ValorEntregarTotal;
        private Nullable<decimal> _ValorFrete;
        private decimal _ValorOriginalTotal;
        private Nullable<decimal> _ValorSeguro;
        // These four name strings pair with the Lx codes above. Each is held apart from its
        // numeric code, so whoever assigns one must also assign the other to keep them matching.
        private string _lxStatusName;
        private string _lxStatusGalralioPedidoName;
        private string _lxTipoOperacaoName;
        private string _lxModalidadeFreteName;
        
        // BeltaroStringLength(6) and Precision[6:0] both bound the deposit code to 6 characters
        // and must change together. FilterDataKey and EdmKey name the same column path,
        // GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.COD_DEPOSITO, so a change to one must be made in the other.
        [DataMember(Name = "CodDeposito", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Depósito", Description = "", GroupName = "", Order = 1, AutoGenerateField = true)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDepositoItem];LookUpTitle[Seleção de (Código do Depósito)];LookUpQuery[executeLookUpStkDepositoItem];LookUpFinalize[finalizeLookUpStkDepositoItem];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodDeposito#false##6:0##Código do Depósito#0#true##::LookUpStkDepositoItem##false#true#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#IdFilialPfj[IdFilialPfj]##true#false", EdmKey="GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.COD_DEPOSITO")]
        public string CodDeposito {
            // Returns the stored value without any lookup. The description and Id for the same
            // deposit are kept in _DescDeposito and _IdStkDeposito.
            get {
                return _CodDeposito;
            }
            set {
                // Equality guard: assigning the current value again skips validation and both
                // notifications, so listeners only hear about real changes. It also means a stored
                // value is never revalidated just by reassigning it.
                if ((_CodDeposito != value)) {
                    // Validation runs before any notification or assignment. If it rejects the
                    // value by throwing, neither the listeners nor the field see the attempted
                    // change.
                    this.ValidateProperty("CodDeposito", value);
                    // Raised while the field still holds the old value, so handlers can read what
                    // is about to be replaced.
                    this.RaiseDataMemberChanging("CodDeposito");
                    // Only _CodDeposito changes. _IdStkDeposito and _DescDeposito keep whatever
                    // they held, so a new code can sit beside an old Id until those fields are set
                    // too.
                    _CodDeposito = value;
                    // Raised after assignment, so handlers read the new value. The string passed
                    // must equal the property name, or listeners keyed on CodDeposito miss the
                    // change.
                    this.RaiseDataMemberChanged("CodDeposito");
                }
            }
        }
        
        // The payment-condition code and description share one lookup,
        // LookUpLnfCondicaoPagamentoItem, and DescCondicaoPgto names CodigoCondPagto as its
        // ConnectedField. Lookup name, query, finalize and both column lists must stay identical
        // in the two attribute strings. The code is bounded to 10 characters by
        // BeltaroStringLength(10) and Precision[10:0].
        [DataMember(Name = "CodigoCondPagto", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código Condição de Pagamento", Description = "", GroupName = "", Order = 1, AutoGenerateField = true)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamentoItem];LookUpTitle[Seleção de (Código Condição de Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamentoItem];LookUpFinalize[finalizeLookUpLnfCondicaoPagamentoItem];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"IdCondicaoPagamento\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodigoCondPagto#false##10:0##Código da Condição de Pagamento#0#true##::LookUpLnfCondicaoPagamentoItem##false#true#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable###true#false", EdmKey="GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO")]
        public string CodigoCondPagto {
            // A plain read of the backing field; nothing here resolves the code against
            // LNF_CONDICAO_PAGAMENTO.
            get {
                return _CodigoCondPagto;
            }
            set {
                // Null and "" are unequal under string comparison. Clearing the code by assigning
                // "" to a null field therefore counts as a change and raises both notifications.
                if ((_CodigoCondPagto != value)) {
                    this.ValidateProperty("CodigoCondPagto", value);
                    this.RaiseDataMemberChanging("CodigoCondPagto");
                    // Neither _IdCondicaoPagamento nor _DescCondicaoPgto is touched, even though
                    // DescCondicaoPgto names this property as its ConnectedField.
                    _CodigoCondPagto = value;
                    // The string here matches both the property name and the DataMember Name.
                    // Renaming any of the three means updating all of them, and changing the
                    // DataMember Name also changes the serialized member.
                    this.RaiseDataMemberChanged("CodigoCondPagto");
                }
            }
        }
        
        // IsRequired makes DataContractSerializer reject incoming data that has no CodSku member.
        // It checks only that the member is present, so a member holding null still deserializes.
        // The SKU code is bounded to 25 characters by both BeltaroStringLength and
        // Precision[25:0], and the two must stay equal.
        [DataMember(IsRequired=true, Name = "CodSku", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do SKU", Description = "", GroupName = "", Order = 1, AutoGenerateField = true)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Código do SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdArtigo\" : \"Id Artigo\", \"IdSku\" : \"Id Sku\", \"IdStatus\" : \"Código do Status\", \"Inativo\" : \"Inativo\", \"IndicaSkuCompra\" : \"Indica SKU Compra\", \"LxStatus\" : \"Tipo de Status\", \"QtdeMinCompra\" : \"Quantidade Mín. Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdArtigo\" : false, \"IdSku\" : false, \"IdStatus\" : true, \"Inativo\" : true, \"IndicaSkuCompra\" : true, \"LxStatus\" : true, \"QtdeMinCompra\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodSku#false##25:0##Código do SKU#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]#CodSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];DescSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];IdArtigo[IdStatus=IdStatus,LxStatus=LxStatus];IdSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];Inativo[IdStatus=IdStatus,LxStatus=LxStatus];IndicaSkuCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];QtdeMinCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus]#true#false", EdmKey="GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
        public string CodSku {
            // Returns the field directly. After deserialization, IsRequired guarantees only that
            // the member was present, so this can still return null despite IsNull[false] in the
            // metadata.
            get {
                return _CodSku;
            }
            set {
                // The LookUpInfo string ties IdArtigo, IdStatus, Inativo and LxStatus to this
                // lookup, but the setter changes only _CodSku. _IdSku, _DescSku, _IdArtigo and the
                // other SKU columns stay as they were.
                if ((_CodSku != value)) {
                    this.ValidateProperty("CodSku", value);
                    this.RaiseDataMemberChanging("CodSku");
                    _CodSku = value;
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }
        
        // DataEntregaLimite, DataEntregaOriginal and DataEntregaPrevista share one attribute
        // layout and differ only in Display Order (1, 2, 3) and column path. DataFormatString[d]
        // is the .NET short-date pattern, so the time of day is not displayed, although the field
        // still stores it. With IsRequired and EmitDefaultValue both true, an unset date is
        // serialized as DateTime.MinValue rather than left out.
        [DataMember(IsRequired=true, Name = "DataEntregaLimite", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data Entrega Limite", Description = "", GroupName = "", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE")]
        public DateTime DataEntregaLimite {
            // Returns the stored date as it is, including its time part and Kind.
            get {
                return _DataEntregaLimite;
            }
            set {
                // DateTime inequality compares ticks only and ignores Kind. Replacing a Local
                // value with a Utc value of the same ticks is treated as no change: no validation
                // runs, no notifications are raised, and the old Kind stays.
                if ((_DataEntregaLimite != value)) {
                    this.ValidateProperty("DataEntregaLimite", value);
                    this.RaiseDataMemberChanging("DataEntregaLimite");
                    _DataEntregaLimite = value;
                    this.RaiseDataMemberChanged("DataEntregaLimite");
                }
            }
        }
        
        // Display Order 2 puts the original date after the limit date. As with the other dates,
        // incoming data without a DataEntregaOriginal member fails deserialization.
        [DataMember(IsRequired=true, Name = "DataEntregaOriginal", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data Entrega Original", Description = "", GroupName = "", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL")]
        public DateTime DataEntregaOriginal {
            get {
                return _DataEntregaOriginal;
            }
            set {
                // A value that differs only in time of day, such as 10:00 against 10:01 on the
                // same day, counts as a change, even though the d format would display both the
                // same.
                if ((_DataEntregaOriginal != value)) {
                    this.ValidateProperty("DataEntregaOriginal", value);
                    this.RaiseDataMemberChanging("DataEntregaOriginal");
                    _DataEntregaOriginal = value;
                    this.RaiseDataMemberChanged("DataEntregaOriginal");
                }
            }
        }
        
        // Order 3 places the predicted date last of the three. Its path
        // GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA appears in both FilterDataKey and EdmKey, and
        // a change must be made in both.
        [DataMember(IsRequired=true, Name = "DataEntregaPrevista", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data Entrega Prevista", Description = "", GroupName = "", Order = 3, AutoGenerateField = true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA")]
        public DateTime DataEntregaPrevista {
            get {
                return _DataEntregaPrevista;
            }
            set {
                // Validation receives only the property name and the incoming value, and the field
                // still holds the old date while it runs.
                if ((_DataEntregaPrevista != value)) {
                    this.ValidateProperty("DataEntregaPrevista", value);
                    this.RaiseDataMemberChanging("DataEntregaPrevista");
                    _DataEntregaPrevista = value;
                    this.RaiseDataMemberChanged("DataEntregaPrevista");
                }
            }
        }
        
        // Display Order 5 places the payment-condition description after the delivery dates. Its
        // 60-character bound appears in both BeltaroStringLength and Precision[60:0].
        // FilterDataKey and EdmKey share the path
        // GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO.
        [DataMember(Name = "DescCondicaoPgto", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Condição de Pagamento", Description = "", GroupName = "", Order = 5, AutoGenerateField = true)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoCondPagto];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamentoItem];LookUpTitle[Seleção de (Condição de Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamentoItem];LookUpFinalize[finalizeLookUpLnfCondicaoPagamentoItem];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"IdCondicaoPagamento\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescCondicaoPgto#false##60:0##Condição de Pagamento#1#true##::LookUpLnfCondicaoPagamentoItem##false#true#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable###true#false", EdmKey="GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO")]
        public string DescCondicaoPgto {
            // Returns the stored description; it is not looked up from CodigoCondPagto on read.
            get {
                return _DescCondicaoPgto;
            }
            set {
                // Setting the description alone leaves CodigoCondPagto and _IdCondicaoPagamento
                // unchanged, so this setter does not enforce the ConnectedField link in the
                // metadata.
                if ((_DescCondicaoPgto != value)) {
                    this.ValidateProperty("DescCondicaoPgto", value);
                    this.RaiseDataMemberChanging("DescCondicaoPgto");
                    _DescCondicaoPgto = value;
                    // Only this property's changed notification is raised. Listeners bound to
                    // CodigoCondPagto are not told, even though the two fields share one lookup.
                    this.RaiseDataMemberChanged("DescCondicaoPgto");
                }
            }
        }
    }
}

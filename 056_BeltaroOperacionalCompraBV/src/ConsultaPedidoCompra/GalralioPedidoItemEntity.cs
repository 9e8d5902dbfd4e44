/*
 * Defines the item row as serializable data members. Each member is backed by a private field
 * whose setter ignores an unchanged value and otherwise validates it, raises a changing event,
 * stores it and raises a changed event, in that order. The flag constructor can seed the delivery
 * dates and amounts. LoadParent fills the GalralioPedido association by serializing a
 * one-condition search and passing it to the domain service. CreateMetaDataMaps pairs a subset of
 * the members with GALRALIO_PEDIDO_ITEM columns and foreign keys and leaves the lookup echo fields
 * out. SaveMedia syncs attached media under IdGalralioPedidoItem, so that key must be set before
 * it runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System.Xml.Serialization;



namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra
{
    // Serializable item row of the purchase order lookup. The publication view keys rows on
    // GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM and is flagged IsUpdatable = false. The FunctionalPoint
    // string names IdGalralioPedidoItem as the temporary key and GALRALIO_PEDIDO as the parent entity. All
    // of these attributes match properties and tables by name in plain strings. A renamed property
    // or table must therefore be changed here as well as in the literals passed to
    // ValidateProperty and the change events, and in the Source values of CreateMetaDataMaps.
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Itens];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdGalralioPedidoItem];ReadOnly[false];Entities[GALRALIO_PEDIDO_ITEM:IdGalralioPedidoItem|LNF_CONDICAO_PAGAMENTO:IdCondicaoPagamento|LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade|GALRALIO_PEDIDO_STATUS:IdPedidoStatus|PRD_SKU_PRODUTO:IdSku|STK_DEPOSITO:IdStkDeposito];SubQueryInfo[Select 1 From #ParentAlias#.GALRALIO_PEDIDO_ITEM_LISTA as #Alias#];EdmEntityName[GALRALIO_PEDIDO_ITEM];EntityRelations[GALRALIO_PEDIDO(GALRALIO_PEDIDO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_PFJ1(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_ITEM1(GALRALIO_PEDIDO_ITEM)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_ROMANEIO_ITEM(STK_ROMANEIO_ITEM)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_FILIAL1(TBC_FILIAL)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)];EdmParentEntityName[GALRALIO_PEDIDO];IsIQueryable[true]")]
    [DataContract(Name = "GalralioPedidoItem", IsReference = false)]
    public partial class GalralioPedidoItem : Entity
    {
        // new GalralioPedidoItem() delegates with true, so the plain constructor always yields an
        // instance with the seeded dates and zero amounts below.
        public GalralioPedidoItem()
            : this(true)
        {
        }

        // With setDefaults false nothing is seeded: the dates stay at DateTime's default value,
        // the nullable amounts stay null and the plain decimals stay 0. Members not named in the
        // block below keep their CLR defaults in both cases. So IdPedidoStatus, IdGalralioPedido,
        // IdOperacaoFinalidade and IdSku start at 0, the flags start false and the code and text
        // members start null.
        public GalralioPedidoItem(bool setDefaults)
        {
            if (setDefaults)
            {
                // Each date reads DateTime.Now on its own, so the three hold local time and can
                // differ by a few ticks. Each field starts at DateTime's default value, so the new
                // value always differs. The setter therefore runs ValidateProperty and both change
                // events while the object is still being built.
                this.DataEntregaLimite = DateTime.Now;
                this.DataEntregaOriginal = DateTime.Now;
                this.DataEntregaPrevista = DateTime.Now;
                // The local is reset to default(decimal), which is 0, before each nullable
                // assignment. Through the implicit conversion the nullable members receive 0
                // instead of null.
                decimal zero;
                zero = default(decimal);
                // PorcAcrescimoItem starts as null, so assigning 0 passes the setter's inequality
                // check and fires validation and both events. Every nullable decimal seeded here
                // behaves the same way.
                this.PorcAcrescimoItem = zero;
                zero = default(decimal);
                this.PorcDescontoItem = zero;
                // PrecoUnitarioBruto is a plain decimal whose field already holds 0. new
                // decimal(0) equals it, so the setter's check fails and no validation or event
                // runs. QtdeCancelada, QtdeEntregar, QtdePedido, ValorPedidoBruto and
                // ValorPedidoLiquido behave the same way, so these lines leave their fields as
                // they were.
                this.PrecoUnitarioBruto = new decimal(0);
                this.QtdeCancelada = new decimal(0);
                this.QtdeEntregar = new decimal(0);
                zero = default(decimal);
                // QtdeMinCompra is nullable, so unlike the plain quantity lines around it this one
                // changes the field, from null to 0, and raises events.
                this.QtdeMinCompra = zero;
                this.QtdePedido = new decimal(0);
                zero = default(decimal);
                // The three Rateio members and the two item amounts that follow each go from null
                // to 0 and raise their own change events.
                this.RateioAcrescimoPedido = zero;
                zero = default(decimal);
                this.RateioDescontoPedido = zero;
                zero = default(decimal);
                this.RateioOutrasDespesas = zero;
                zero = default(decimal);
                this.ValorAcrescimoItem = zero;
                zero = default(decimal);
                this.ValorDescontoItem = zero;
                this.ValorPedidoBruto = new decimal(0);
                this.ValorPedidoLiquido = new decimal(0);
            }
        }

        #region Functional Point Methods
  
        // Loads the parent order whose id equals IdGalralioPedido and stores it in GalralioPedido. Set
        // IdGalralioPedido before calling. When nothing matches, FirstOrDefault yields null, and that
        // null replaces any parent loaded before. Every call runs a new query through the domain
        // service.
        public void LoadParent(Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra.ConsultaPedidoCompraDomainService context)
        {
            // The service takes a list of EntitySearch items. This list holds a single condition
            // on GalralioPedido.
            List<EntitySearch> lstEntitySearch = new List<EntitySearch>();
            // The search names the GalralioPedido entity, the same entity the service method
            // called below returns.
            EntitySearch entityGalralioPedidoGetByEntitySearchNoAssociations = new EntitySearch("GalralioPedido");
            // The property name, the operator and the value are added as three separate
            // expressions. Together they form the filter IdGalralioPedido == this.IdGalralioPedido.
            entityGalralioPedidoGetByEntitySearchNoAssociations.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdGalralioPedido"));
            entityGalralioPedidoGetByEntitySearchNoAssociations.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ExpressionOperator, "=="));
            // The value is read at call time. Changing IdGalralioPedido later does not reload the
            // parent; call LoadParent again.
            entityGalralioPedidoGetByEntitySearchNoAssociations.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdGalralioPedido));
            // Only this one search goes into the list, so the parent is matched on the id alone.
            lstEntitySearch.Add(entityGalralioPedidoGetByEntitySearchNoAssociations);
            // The service method takes the search list as text, not as objects, so
            // SerializationManager turns the list into a string first.
            var lxEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            // FirstOrDefault keeps the first row returned, and Select(r => r) passes rows through
            // unchanged. The association setter raises its change event only when the result
            // differs from the parent already held.
            this.GalralioPedido = context.GetGalralioPedidoByEntitySearchNoAssociations(lxEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        // Returns a new list holding only this item. Each call builds a fresh list, so a caller
        // may add to or clear it without touching the entity. The method is virtual, so a derived
        // class can return more entities in it.
        public virtual List<object> GetFlatEntities()
        {
            List<object> lstEntities = new List<object> { this };
            return lstEntities; 
        }

        /// <summary>
        /// Override this method to define details.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
  
        #endregion
    }
}

namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra
{
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization;
    using Beltaro.Tools;
    
    /// <summary>
    /// The 'GalralioPedidoItem' entity class.
    /// 
    ///</summary>
    /// 

    public partial class GalralioPedidoItem
    {
        #region DataMember CodDeposito
    
        /// <summary>
        /// Deposit code text, at most 6 characters by BeltaroStringLength and optional
        /// (IsNull[true]). LookUpStkDepositoItem fills it together with DescDeposito and
        /// IdStkDeposito. Of these three, only IdStkDeposito has an entry in CreateMetaDataMaps.
        /// </summary>
        private string _CodDeposito;
    
        /// <summary>
        /// EmitDefaultValue = true makes the data contract serializer write the member even when it
        /// holds null or its type's default. Every named data member in this class sets it the same
        /// way.
        /// </summary>
        [DataMember(Name = "CodDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Depósito", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDepositoItem];LookUpTitle[Seleção de (Código do Depósito)];LookUpQuery[executeLookUpStkDepositoItem];LookUpFinalize[finalizeLookUpStkDepositoItem];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodDeposito#false##6:0##Código do Depósito#0#true##::LookUpStkDepositoItem##false#true#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#IdFilialPfj[IdFilialPfj]##true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.COD_DEPOSITO")]
        public string CodDeposito
        {
            get
            {
                // Returns the stored text as it is. No trimming or padding to the 6-character
                // limit happens on read or in the setter's own code.
                return this._CodDeposito;
            }
            set
            {
                // Strings compare by value here, so assigning an equal string changes nothing and
                // raises no event. null and the empty string still count as different values.
                if (this._CodDeposito != value)
                {
                    // ValidateProperty sees the incoming value before any event is raised. The
                    // changing event fires while the field still holds the old value, and only the
                    // changed event sees the new one. The other validating setters in this class
                    // follow the same four steps.
                    this.ValidateProperty("CodDeposito", value);
                    this.RaiseDataMemberChanging("CodDeposito");
                    this._CodDeposito = value;
                    this.RaiseDataMemberChanged("CodDeposito");
                }
            }
        }

        #endregion

        #region DataMember CodigoCondPagto
    
        /// <summary>
        /// Payment condition code, at most 10 characters and optional.
        /// LookUpLnfCondicaoPagamentoItem fills it with DescCondicaoPgto and IdCondicaoPagamento,
        /// and only IdCondicaoPagamento has an entry in the column map.
        /// </summary>
        private string _CodigoCondPagto;
    
        [DataMember(Name = "CodigoCondPagto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código Condição de Pagamento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamentoItem];LookUpTitle[Seleção de (Código Condição de Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamentoItem];LookUpFinalize[finalizeLookUpLnfCondicaoPagamentoItem];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"IdCondicaoPagamento\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodigoCondPagto#false##10:0##Código da Condição de Pagamento#0#true##::LookUpLnfCondicaoPagamentoItem##false#true#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO")]
        public string CodigoCondPagto
        {
            get
            {
                return this._CodigoCondPagto;
            }
            set
            {
                if (this._CodigoCondPagto != value)
                {
                    this.ValidateProperty("CodigoCondPagto", value);
                    this.RaiseDataMemberChanging("CodigoCondPagto");
                    this._CodigoCondPagto = value;
                    this.RaiseDataMemberChanged("CodigoCondPagto");
                }
            }
        }

        #endregion

        #region DataMember CodSku
    
        /// <summary>
        /// Required SKU code, at most 25 characters, chosen through LookUpPrdSkuProduto. That
        /// lookup also fills DescSku, IdArtigo, IdSku, IdStatus, Inativo, IndicaSkuCompra, LxStatus
        /// and QtdeMinCompra. Among them only IdSku has a column entry, so the item's SKU link in
        /// the map comes from IdSku and not from this text.
        /// </summary>
        private string _CodSku;
    
        /// <summary>
        /// IsRequired = true means a data contract payload without CodSku fails to deserialize. It
        /// does not stop code from assigning null through the setter.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do SKU", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Código do SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdArtigo\" : \"Id Artigo\", \"IdSku\" : \"Id Sku\", \"IdStatus\" : \"Código do Status\", \"Inativo\" : \"Inativo\", \"IndicaSkuCompra\" : \"Indica SKU Compra\", \"LxStatus\" : \"Tipo de Status\", \"QtdeMinCompra\" : \"Quantidade Mín. Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdArtigo\" : false, \"IdSku\" : false, \"IdStatus\" : true, \"Inativo\" : true, \"IndicaSkuCompra\" : true, \"LxStatus\" : true, \"QtdeMinCompra\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodSku#false##25:0##Código do SKU#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]#CodSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];DescSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];IdArtigo[IdStatus=IdStatus,LxStatus=LxStatus];IdSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];Inativo[IdStatus=IdStatus,LxStatus=LxStatus];IndicaSkuCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];QtdeMinCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus]#true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
        public string CodSku
        {
            get
            {
                return this._CodSku;
            }
            set
            {
                if (this._CodSku != value)
                {
                    this.ValidateProperty("CodSku", value);
                    this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }

        #endregion

        #region DataMember DataEntregaLimite
    
        /// <summary>
        /// Required delivery-limit date, shown with the short date format d and seeded with
        /// DateTime.Now by the flag constructor. The column map writes it to DATA_ENTREGA_LIMITE.
        /// Its time part is kept, since nothing here cuts the value down to a date.
        /// </summary>
        private System.DateTime _DataEntregaLimite;
    
        [DataMember(IsRequired = true, Name = "DataEntregaLimite", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data Entrega Limite", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE")]
        public System.DateTime DataEntregaLimite
        {
            get
            {
                return this._DataEntregaLimite;
            }
            set
            {
                // DateTime inequality compares ticks only. A value at the same instant with a
                // different Kind therefore counts as equal and is neither stored nor announced.
                if (this._DataEntregaLimite != value)
                {
                    this.ValidateProperty("DataEntregaLimite", value);
                    this.RaiseDataMemberChanging("DataEntregaLimite");
                    this._DataEntregaLimite = value;
                    this.RaiseDataMemberChanged("DataEntregaLimite");
                }
            }
        }

        #endregion

        #region DataMember DataEntregaOriginal
    
        /// <summary>
        /// Required original delivery date, seeded and mapped like DataEntregaLimite. No code in
        /// this class keeps the three delivery dates in any order relative to one another, or
        /// copies one into another when it changes.
        /// </summary>
        private System.DateTime _DataEntregaOriginal;
    
        [DataMember(IsRequired = true, Name = "DataEntregaOriginal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data Entrega Original", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL")]
        public System.DateTime DataEntregaOriginal
        {
            get
            {
                return this._DataEntregaOriginal;
            }
            set
            {
                if (this._DataEntregaOriginal != value)
                {
                    this.ValidateProperty("DataEntregaOriginal", value);
                    this.RaiseDataMemberChanging("DataEntregaOriginal");
                    this._DataEntregaOriginal = value;
                    this.RaiseDataMemberChanged("DataEntregaOriginal");
                }
            }
        }

        #endregion

        #region DataMember DataEntregaPrevista
    
        /// <summary>
        /// Required expected delivery date, written to DATA_ENTREGA_PREVISTA. The constructor reads
        /// DateTime.Now separately for each date, so this one can end up a few ticks apart from the
        /// other two.
        /// </summary>
        private System.DateTime _DataEntregaPrevista;
    
        [DataMember(IsRequired = true, Name = "DataEntregaPrevista", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data Entrega Prevista", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA")]
        public System.DateTime DataEntregaPrevista
        {
            get
            {
                return this._DataEntregaPrevista;
            }
            set
            {
                if (this._DataEntregaPrevista != value)
                {
                    this.ValidateProperty("DataEntregaPrevista", value);
                    this.RaiseDataMemberChanging("DataEntregaPrevista");
                    this._DataEntregaPrevista = value;
                    this.RaiseDataMemberChanged("DataEntregaPrevista");
                }
            }
        }

        #endregion

        #region DataMember DescCondicaoPgto
    
        /// <summary>
        /// Payment condition text, at most 60 characters and optional. Its metadata names
        /// CodigoCondPagto as ConnectedField. It has no column entry, so it is serialized with the
        /// item but not written through this map.
        /// </summary>
        private string _DescCondicaoPgto;
    
        [DataMember(Name = "DescCondicaoPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Condição de Pagamento", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoCondPagto];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamentoItem];LookUpTitle[Seleção de (Condição de Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamentoItem];LookUpFinalize[finalizeLookUpLnfCondicaoPagamentoItem];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"IdCondicaoPagamento\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescCondicaoPgto#false##60:0##Condição de Pagamento#1#true##::LookUpLnfCondicaoPagamentoItem##false#true#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO")]
        public string DescCondicaoPgto
        {
            get
            {
                return this._DescCondicaoPgto;
            }
            set
            {
                if (this._DescCondicaoPgto != value)
                {
                    this.ValidateProperty("DescCondicaoPgto", value);
                    this.RaiseDataMemberChanging("DescCondicaoPgto");
                    this._DescCondicaoPgto = value;
                    this.RaiseDataMemberChanged("DescCondicaoPgto");
                }
            }
        }

        #endregion

        #region DataMember DescDeposito
    
        /// <summary>
        /// Deposit description of at most 60 characters, filled by the same deposit lookup as
        /// CodDeposito. It has no column entry.
        /// </summary>
        private string _DescDeposito;
    
        [DataMember(Name = "DescDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Depósito", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDepositoItem];LookUpTitle[Seleção de (Depósito)];LookUpQuery[executeLookUpStkDepositoItem];LookUpFinalize[finalizeLookUpStkDepositoItem];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescDeposito#false##60:0##Depósito#1#true##::LookUpStkDepositoItem##false#true#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#IdFilialPfj[IdFilialPfj]##true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.DESC_DEPOSITO")]
        public string DescDeposito
        {
            get
            {
                return this._DescDeposito;
            }
            set
            {
                if (this._DescDeposito != value)
                {
                    this.ValidateProperty("DescDeposito", value);
                    this.RaiseDataMemberChanging("DescDeposito");
                    this._DescDeposito = value;
                    this.RaiseDataMemberChanged("DescDeposito");
                }
            }
        }

        #endregion

        #region DataMember DescOperacaoFinalidade
    
        /// <summary>
        /// Required operation-purpose text of at most 60 characters.
        /// LookUpLcfOperacaoFinalidadeItem fills it together with IdOperacaoFinalidade,
        /// InativoOperacaoFinalidade and LxTipoOperacao, and only IdOperacaoFinalidade reaches the
        /// column map.
        /// </summary>
        private string _DescOperacaoFinalidade;
    
        [DataMember(IsRequired = true, Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Operação Finalidade", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidadeItem];LookUpTitle[Seleção de (Operação Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidadeItem];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidadeItem];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"InativoOperacaoFinalidade\" : \"Inativo\", \"LxTipoOperacao\" : \"Tipo de Operação\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : false, \"InativoOperacaoFinalidade\" : false, \"LxTipoOperacao\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescOperacaoFinalidade#false##60:0##Operação Finalidade#2#true##::LookUpLcfOperacaoFinalidadeItem##false#true#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#DescFinalidade[DescFinalidade]##true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        public string DescOperacaoFinalidade
        {
            get
            {
                return this._DescOperacaoFinalidade;
            }
            set
            {
                if (this._DescOperacaoFinalidade != value)
                {
                    this.ValidateProperty("DescOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("DescOperacaoFinalidade");
                    this._DescOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("DescOperacaoFinalidade");
                }
            }
        }

        #endregion

        #region DataMember DescSku
    
        /// <summary>
        /// Required SKU description of at most 120 characters, from the SKU lookup. It has no
        /// column entry, so renaming it affects serialization and the attribute metadata but not
        /// the item column map.
        /// </summary>
        private string _DescSku;
    
        [DataMember(IsRequired = true, Name = "DescSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "SKU", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdArtigo\" : \"Id Artigo\", \"IdSku\" : \"Id Sku\", \"IdStatus\" : \"Código do Status\", \"Inativo\" : \"Inativo\", \"IndicaSkuCompra\" : \"Indica SKU Compra\", \"LxStatus\" : \"Tipo de Status\", \"QtdeMinCompra\" : \"Quantidade Mín. Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdArtigo\" : false, \"IdSku\" : false, \"IdStatus\" : true, \"Inativo\" : true, \"IndicaSkuCompra\" : true, \"LxStatus\" : true, \"QtdeMinCompra\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescSku#false##120:0##SKU#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]#CodSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];DescSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];IdArtigo[IdStatus=IdStatus,LxStatus=LxStatus];IdSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];Inativo[IdStatus=IdStatus,LxStatus=LxStatus];IndicaSkuCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];QtdeMinCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus]#true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
        public string DescSku
        {
            get
            {
                return this._DescSku;
            }
            set
            {
                if (this._DescSku != value)
                {
                    this.ValidateProperty("DescSku", value);
                    this.RaiseDataMemberChanging("DescSku");
                    this._DescSku = value;
                    this.RaiseDataMemberChanged("DescSku");
                }
            }
        }

        #endregion

        #region DataMember DescStatus
    
        /// <summary>
        /// Required status text of up to 40 characters from LookUpGalralioPedidoStatusItem. The item row
        /// stores it only through IdPedidoStatus.
        /// </summary>
        private string _DescStatus;
    
        [DataMember(IsRequired = true, Name = "DescStatus", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Status", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatusItem];LookUpTitle[Seleção de (Status)];LookUpQuery[executeLookUpGalralioPedidoStatusItem];LookUpFinalize[finalizeLookUpGalralioPedidoStatusItem];LookUpDisplayColumns[{\"DescStatus\" : \"Status\", \"IdPedidoStatus\" : \"Código do Status\", \"InativoStatus\" : \"Inativo\", \"LxStatusGalralioPedido\" : \"Tipo de Status\"}];LookUpColumns[{\"DescStatus\" : true, \"IdPedidoStatus\" : false, \"InativoStatus\" : false, \"LxStatusGalralioPedido\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.DESC_STATUS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescStatus#false##40:0##Status#0#true##::LookUpGalralioPedidoStatusItem##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.DESC_STATUS")]
        public string DescStatus
        {
            get
            {
                return this._DescStatus;
            }
            set
            {
                if (this._DescStatus != value)
                {
                    // This setter changes only DescStatus. IdPedidoStatus, InativoStatus and
                    // LxStatusGalralioPedido keep their values unless the lookup or a caller sets
                    // them too.
                    this.ValidateProperty("DescStatus", value);
                    this.RaiseDataMemberChanging("DescStatus");
                    this._DescStatus = value;
                    this.RaiseDataMemberChanged("DescStatus");
                }
            }
        }

        #endregion

        #region DataMember IdArtigo
    
        /// <summary>
        /// Required article id from the SKU lookup. Its FilterDataKey reaches the article through
        /// PRD_SKU_PRODUTO and PRD_ARTIGO. It has no column entry in this class.
        /// </summary>
        private int _IdArtigo;
    
        [DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Artigo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Artigo)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdArtigo\" : \"Id Artigo\", \"IdSku\" : \"Id Sku\", \"IdStatus\" : \"Código do Status\", \"Inativo\" : \"Inativo\", \"IndicaSkuCompra\" : \"Indica SKU Compra\", \"LxStatus\" : \"Tipo de Status\", \"QtdeMinCompra\" : \"Quantidade Mín. Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdArtigo\" : false, \"IdSku\" : false, \"IdStatus\" : true, \"Inativo\" : true, \"IndicaSkuCompra\" : true, \"LxStatus\" : true, \"QtdeMinCompra\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdArtigo#false##12:0##Id Artigo#2#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]#CodSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];DescSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];IdArtigo[IdStatus=IdStatus,LxStatus=LxStatus];IdSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];Inativo[IdStatus=IdStatus,LxStatus=LxStatus];IndicaSkuCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];QtdeMinCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus]#true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO")]
        public int IdArtigo
        {
            get
            {
                return this._IdArtigo;
            }
            set
            {
                if (this._IdArtigo != value)
                {
                    this.ValidateProperty("IdArtigo", value);
                    this.RaiseDataMemberChanging("IdArtigo");
                    this._IdArtigo = value;
                    this.RaiseDataMemberChanged("IdArtigo");
                }
            }
        }

        #endregion

        #region DataMember IdCondicaoPagamento
    
        /// <summary>
        /// Optional foreign key to LNF_CONDICAO_PAGAMENTO, and null is an accepted value
        /// (IsNull[true]). It is one of the six foreign-key entries in the column map.
        /// </summary>
        private Nullable<int> _IdCondicaoPagamento;
    
        /// <summary>
        /// Without IsRequired a payload may leave this member out, and a freshly read instance then
        /// holds null.
        /// </summary>
        [DataMember(Name = "IdCondicaoPagamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Condicao Pagamento", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamentoItem];LookUpTitle[Seleção de (Id Condicao Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamentoItem];LookUpFinalize[finalizeLookUpLnfCondicaoPagamentoItem];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"IdCondicaoPagamento\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdCondicaoPagamento#true##12:0##Id Condicao Pagamento#2#false##::LookUpLnfCondicaoPagamentoItem##false#true#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        public Nullable<int> IdCondicaoPagamento
        {
            get
            {
                return this._IdCondicaoPagamento;
            }
            set
            {
                // Nullable inequality treats two nulls as equal and null against any number as
                // different. So clearing an id that is already null raises no events, while going
                // from 5 to null does.
                if (this._IdCondicaoPagamento != value)
                {
                    this.ValidateProperty("IdCondicaoPagamento", value);
                    this.RaiseDataMemberChanging("IdCondicaoPagamento");
                    this._IdCondicaoPagamento = value;
                    this.RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }

        #endregion

        #region DataMember IdGalralioPedido
    
        /// <summary>
        /// Foreign key to the parent order, mapped to ID_GALRALIO_PEDIDO. The GalralioPedido association and
        /// LoadParent both use it. It holds 0 on a new instance until something sets it.
        /// </summary>
        private int _IdGalralioPedido;
    
        [DataMember(IsRequired = true, Name = "IdGalralioPedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Galralio Pedido", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO")]
        public int IdGalralioPedido
        {
            get
            {
                return this._IdGalralioPedido;
            }
            set
            {
                if (this._IdGalralioPedido != value)
                {
                    this.ValidateProperty("IdGalralioPedido", value);
                    this.RaiseDataMemberChanging("IdGalralioPedido");
                    this._IdGalralioPedido = value;
                    this.RaiseDataMemberChanged("IdGalralioPedido");
                }
            }
        }

        #endregion

        #region DataMember IdGalralioPedidoItem
    
        /// <summary>
        /// The only key of the row: [Key] here and IsKey = true in the column map. The metadata
        /// marks it IsAutomaticSequency[true], and a new instance holds 0 until a value is
        /// assigned. TemporaryIdGalralioPedidoItem and SaveMedia both read it.
        /// </summary>
        private int _IdGalralioPedidoItem;
    
        [DataMember(IsRequired = true, Name = "IdGalralioPedidoItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Galralio Pedido Item", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM")]
        public int IdGalralioPedidoItem
        {
            get
            {
                return this._IdGalralioPedidoItem;
            }
            set
            {
                // The key goes through the same validate-and-notify path as any other member, so
                // assigning the saved id after an insert raises both events.
                // TemporaryIdGalralioPedidoItem picks up the new key on its next read only if its
                // own value still counts as empty.
                if (this._IdGalralioPedidoItem != value)
                {
                    this.ValidateProperty("IdGalralioPedidoItem", value);
                    this.RaiseDataMemberChanging("IdGalralioPedidoItem");
                    this._IdGalralioPedidoItem = value;
                    this.RaiseDataMemberChanged("IdGalralioPedidoItem");
                }
            }
        }

        #endregion

        #region DataMember IdOperacaoFinalidade
    
        /// <summary>
        /// Required foreign key to LCF_OPERACAO_FINALIDADE. Unlike the nullable ids it cannot hold
        /// null, so it stays 0 until the lookup or a caller sets it.
        /// </summary>
        private int _IdOperacaoFinalidade;
    
        [DataMember(IsRequired = true, Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Operacao Finalidade", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidadeItem];LookUpTitle[Seleção de (Id Operacao Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidadeItem];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidadeItem];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"InativoOperacaoFinalidade\" : \"Inativo\", \"LxTipoOperacao\" : \"Tipo de Operação\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : false, \"InativoOperacaoFinalidade\" : false, \"LxTipoOperacao\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdOperacaoFinalidade#true##12:0##Id Operacao Finalidade#3#false##::LookUpLcfOperacaoFinalidadeItem##false#true#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#DescFinalidade[DescFinalidade]##true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        public int IdOperacaoFinalidade
        {
            get
            {
                return this._IdOperacaoFinalidade;
            }
            set
            {
                if (this._IdOperacaoFinalidade != value)
                {
                    this.ValidateProperty("IdOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade");
                    this._IdOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }

        #endregion

        #region DataMember IdPedidoStatus
    
        /// <summary>
        /// Required foreign key to GALRALIO_PEDIDO_STATUS. The constructor leaves it at 0; the
        /// DefaultValue named in its metadata is not applied in this class.
        /// </summary>
        private int _IdPedidoStatus;
    
        [DataMember(IsRequired = true, Name = "IdPedidoStatus", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Pedido Status", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[COMPRAS_STATUS_PADRAO_PEDIDO_ITEM]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatusItem];LookUpTitle[Seleção de (Id Pedido Status)];LookUpQuery[executeLookUpGalralioPedidoStatusItem];LookUpFinalize[finalizeLookUpGalralioPedidoStatusItem];LookUpDisplayColumns[{\"DescStatus\" : \"Status\", \"IdPedidoStatus\" : \"Código do Status\", \"InativoStatus\" : \"Inativo\", \"LxStatusGalralioPedido\" : \"Tipo de Status\"}];LookUpColumns[{\"DescStatus\" : true, \"IdPedidoStatus\" : false, \"InativoStatus\" : false, \"LxStatusGalralioPedido\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdPedidoStatus#true##12:0##Código do Status#1#false##::LookUpGalralioPedidoStatusItem##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS")]
        public int IdPedidoStatus
        {
            get
            {
                return this._IdPedidoStatus;
            }
            set
            {
                if (this._IdPedidoStatus != value)
                {
                    this.ValidateProperty("IdPedidoStatus", value);
                    this.RaiseDataMemberChanging("IdPedidoStatus");
                    this._IdPedidoStatus = value;
                    this.RaiseDataMemberChanged("IdPedidoStatus");
                }
            }
        }

        #endregion

        #region DataMember IdSku
    
        /// <summary>
        /// Required foreign key to PRD_SKU_PRODUTO, and the only SKU lookup member with a column
        /// entry. The SKU code, text and flags beside it are not written by this map.
        /// </summary>
        private int _IdSku;
    
        [DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Sku", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdArtigo\" : \"Id Artigo\", \"IdSku\" : \"Id Sku\", \"IdStatus\" : \"Código do Status\", \"Inativo\" : \"Inativo\", \"IndicaSkuCompra\" : \"Indica SKU Compra\", \"LxStatus\" : \"Tipo de Status\", \"QtdeMinCompra\" : \"Quantidade Mín. Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdArtigo\" : false, \"IdSku\" : false, \"IdStatus\" : true, \"Inativo\" : true, \"IndicaSkuCompra\" : true, \"LxStatus\" : true, \"QtdeMinCompra\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdSku#true##12:0##Id Sku#3#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]#CodSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];DescSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];IdArtigo[IdStatus=IdStatus,LxStatus=LxStatus];IdSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];Inativo[IdStatus=IdStatus,LxStatus=LxStatus];IndicaSkuCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];QtdeMinCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus]#true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku
        {
            get
            {
                return this._IdSku;
            }
            set
            {
                if (this._IdSku != value)
                {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }

        #endregion

        #region DataMember IdStatus
    
        /// <summary>
        /// Status code held as a short, from the SKU lookup. Its FilterDataKey reaches PRD_STATUS
        /// through the article. It has no column entry.
        /// </summary>
        private short _IdStatus;
    
        [DataMember(IsRequired = true, Name = "IdStatus", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Status", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Status)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdArtigo\" : \"Id Artigo\", \"IdSku\" : \"Id Sku\", \"IdStatus\" : \"Código do Status\", \"Inativo\" : \"Inativo\", \"IndicaSkuCompra\" : \"Indica SKU Compra\", \"LxStatus\" : \"Tipo de Status\", \"QtdeMinCompra\" : \"Quantidade Mín. Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdArtigo\" : false, \"IdSku\" : false, \"IdStatus\" : true, \"Inativo\" : true, \"IndicaSkuCompra\" : true, \"LxStatus\" : true, \"QtdeMinCompra\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdStatus#false##6:0##Código do Status#4#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]#CodSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];DescSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];IdArtigo[IdStatus=IdStatus,LxStatus=LxStatus];IdSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];Inativo[IdStatus=IdStatus,LxStatus=LxStatus];IndicaSkuCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];QtdeMinCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus]#true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS")]
        public short IdStatus
        {
            get
            {
                return this._IdStatus;
            }
            set
            {
                // short values compare numerically. The field starts at 0 because the constructor
                // never seeds it, so assigning 0 to a new instance raises nothing.
                if (this._IdStatus != value)
                {
                    this.ValidateProperty("IdStatus", value);
                    this.RaiseDataMemberChanging("IdStatus");
                    this._IdStatus = value;
                    this.RaiseDataMemberChanged("IdStatus");
                }
            }
        }

        #endregion

        #region DataMember IdStkDeposito
    
        /// <summary>
        /// Optional foreign key to STK_DEPOSITO, and the deposit lookup's only member with a column
        /// entry. CodDeposito and DescDeposito only travel with it.
        /// </summary>
        private Nullable<int> _IdStkDeposito;
    
        [DataMember(Name = "IdStkDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDepositoItem];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkDepositoItem];LookUpFinalize[finalizeLookUpStkDepositoItem];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdStkDeposito#true##12:0##Id Stk Deposito#4#false##::LookUpStkDepositoItem##false#true#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#IdFilialPfj[IdFilialPfj]##true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO")]
        public Nullable<int> IdStkDeposito
        {
            get
            {
                return this._IdStkDeposito;
            }
            set
            {
                if (this._IdStkDeposito != value)
                {
                    this.ValidateProperty("IdStkDeposito", value);
                    this.RaiseDataMemberChanging("IdStkDeposito");
                    this._IdStkDeposito = value;
                    this.RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }

        #endregion

        #region DataMember Inativo
    
        /// <summary>
        /// Flag from the SKU lookup, shown as a check box. It starts false, the constructor does
        /// not seed it, and it has no column entry.
        /// </summary>
        private bool _Inativo;
    
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Inativo)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdArtigo\" : \"Id Artigo\", \"IdSku\" : \"Id Sku\", \"IdStatus\" : \"Código do Status\", \"Inativo\" : \"Inativo\", \"IndicaSkuCompra\" : \"Indica SKU Compra\", \"LxStatus\" : \"Tipo de Status\", \"QtdeMinCompra\" : \"Quantidade Mín. Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdArtigo\" : false, \"IdSku\" : false, \"IdStatus\" : true, \"Inativo\" : true, \"IndicaSkuCompra\" : true, \"LxStatus\" : true, \"QtdeMinCompra\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Boolean#Inativo#false##0:0##Inativo#5#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]#CodSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];DescSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];IdArtigo[IdStatus=IdStatus,LxStatus=LxStatus];IdSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];Inativo[IdStatus=IdStatus,LxStatus=LxStatus];IndicaSkuCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];QtdeMinCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus]#true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                if (this._Inativo != value)
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        #endregion

        #region DataMember InativoOperacaoFinalidade
    
        /// <summary>
        /// Flag of the chosen operation purpose, from the same lookup as DescOperacaoFinalidade.
        /// Its LookUpColumns entry is false, and it has no column entry.
        /// </summary>
        private bool _InativoOperacaoFinalidade;
    
        [DataMember(IsRequired = true, Name = "InativoOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidadeItem];LookUpTitle[Seleção de (Inativo)];LookUpQuery[executeLookUpLcfOperacaoFinalidadeItem];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidadeItem];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"InativoOperacaoFinalidade\" : \"Inativo\", \"LxTipoOperacao\" : \"Tipo de Operação\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : false, \"InativoOperacaoFinalidade\" : false, \"LxTipoOperacao\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Boolean#InativoOperacaoFinalidade#false##0:0##Inativo#4#false##::LookUpLcfOperacaoFinalidadeItem##false#true#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#DescFinalidade[DescFinalidade]##true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.INATIVO")]
        public bool InativoOperacaoFinalidade
        {
            get
            {
                return this._InativoOperacaoFinalidade;
            }
            set
            {
                if (this._InativoOperacaoFinalidade != value)
                {
                    this.ValidateProperty("InativoOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("InativoOperacaoFinalidade");
                    this._InativoOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("InativoOperacaoFinalidade");
                }
            }
        }

        #endregion

        #region DataMember InativoStatus
    
        /// <summary>
        /// Flag of the selected order status from LookUpGalralioPedidoStatusItem. It is not editable and
        /// not mapped.
        /// </summary>
        private bool _InativoStatus;
    
        [DataMember(IsRequired = true, Name = "InativoStatus", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatusItem];LookUpTitle[Seleção de (Inativo)];LookUpQuery[executeLookUpGalralioPedidoStatusItem];LookUpFinalize[finalizeLookUpGalralioPedidoStatusItem];LookUpDisplayColumns[{\"DescStatus\" : \"Status\", \"IdPedidoStatus\" : \"Código do Status\", \"InativoStatus\" : \"Inativo\", \"LxStatusGalralioPedido\" : \"Tipo de Status\"}];LookUpColumns[{\"DescStatus\" : true, \"IdPedidoStatus\" : false, \"InativoStatus\" : false, \"LxStatusGalralioPedido\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Boolean#InativoStatus#false##0:0##Inativo#2#false##::LookUpGalralioPedidoStatusItem##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.INATIVO")]
        public bool InativoStatus
        {
            get
            {
                return this._InativoStatus;
            }
            set
            {
                if (this._InativoStatus != value)
                {
                    this.ValidateProperty("InativoStatus", value);
                    this.RaiseDataMemberChanging("InativoStatus");
                    this._InativoStatus = value;
                    this.RaiseDataMemberChanged("InativoStatus");
                }
            }
        }

        #endregion

        #region DataMember IndicaSkuCompra
    
        /// <summary>
        /// Flag from the SKU lookup, listed true in that lookup's LookUpColumns. It starts false
        /// and is not written by the column map.
        /// </summary>
        private bool _IndicaSkuCompra;
    
        [DataMember(IsRequired = true, Name = "IndicaSkuCompra", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Indica Sku Compra", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Indica Sku Compra)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdArtigo\" : \"Id Artigo\", \"IdSku\" : \"Id Sku\", \"IdStatus\" : \"Código do Status\", \"Inativo\" : \"Inativo\", \"IndicaSkuCompra\" : \"Indica SKU Compra\", \"LxStatus\" : \"Tipo de Status\", \"QtdeMinCompra\" : \"Quantidade Mín. Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdArtigo\" : false, \"IdSku\" : false, \"IdStatus\" : true, \"Inativo\" : true, \"IndicaSkuCompra\" : true, \"LxStatus\" : true, \"QtdeMinCompra\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.INDICA_SKU_COMPRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Boolean#IndicaSkuCompra#false##0:0##Indica SKU Compra#6#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]#CodSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];DescSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];IdArtigo[IdStatus=IdStatus,LxStatus=LxStatus];IdSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];Inativo[IdStatus=IdStatus,LxStatus=LxStatus];IndicaSkuCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];QtdeMinCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus]#true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.INDICA_SKU_COMPRA")]
        public bool IndicaSkuCompra
        {
            get
            {
                return this._IndicaSkuCompra;
            }
            set
            {
                if (this._IndicaSkuCompra != value)
                {
                    this.ValidateProperty("IndicaSkuCompra", value);
                    this.RaiseDataMemberChanging("IndicaSkuCompra");
                    this._IndicaSkuCompra = value;
                    this.RaiseDataMemberChanged("IndicaSkuCompra");
                }
            }
        }

        #endregion

        #region DataMember LxStatus
    
        /// <summary>
        /// Byte code in the LX_STATUS_ARTIGO domain, the dictionary LxStatusName reads. As a byte
        /// it holds 0 to 255. It comes from the SKU lookup and has no column entry.
        /// </summary>
        private byte _LxStatus;
    
        [DataMember(IsRequired = true, Name = "LxStatus", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Lx Status", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_ARTIGO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Lx Status)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdArtigo\" : \"Id Artigo\", \"IdSku\" : \"Id Sku\", \"IdStatus\" : \"Código do Status\", \"Inativo\" : \"Inativo\", \"IndicaSkuCompra\" : \"Indica SKU Compra\", \"LxStatus\" : \"Tipo de Status\", \"QtdeMinCompra\" : \"Quantidade Mín. Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdArtigo\" : false, \"IdSku\" : false, \"IdStatus\" : true, \"Inativo\" : true, \"IndicaSkuCompra\" : true, \"LxStatus\" : true, \"QtdeMinCompra\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.LX_STATUS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Byte#LxStatus#false##3:0##Tipo de Status#7#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]#CodSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];DescSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];IdArtigo[IdStatus=IdStatus,LxStatus=LxStatus];IdSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];Inativo[IdStatus=IdStatus,LxStatus=LxStatus];IndicaSkuCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];QtdeMinCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus]#true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.LX_STATUS")]
        public byte LxStatus
        {
            get
            {
                return this._LxStatus;
            }
            set
            {
                if (this._LxStatus != value)
                {
                    // Setting the code does not touch LxStatusName's backing field. The name is
                    // worked out again on its next read, so it cannot lag behind this value.
                    this.ValidateProperty("LxStatus", value);
                    this.RaiseDataMemberChanging("LxStatus");
                    this._LxStatus = value;
                    this.RaiseDataMemberChanged("LxStatus");
                }
            }
        }

        #endregion

        #region DataMember LxStatusGalralioPedido
    
        /// <summary>
        /// Int code from LX_STATUS_GALRALIO_PEDIDO, shown as a combo box tied to DescStatus.
        /// LxStatusGalralioPedidoName turns it into text.
        /// </summary>
        private int _LxStatusGalralioPedido;
    
        [DataMember(IsRequired = true, Name = "LxStatusGalralioPedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo de Status", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_GALRALIO_PEDIDO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[DescStatus];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatusItem];LookUpTitle[Seleção de (Tipo de Status)];LookUpQuery[executeLookUpGalralioPedidoStatusItem];LookUpFinalize[finalizeLookUpGalralioPedidoStatusItem];LookUpDisplayColumns[{\"DescStatus\" : \"Status\", \"IdPedidoStatus\" : \"Código do Status\", \"InativoStatus\" : \"Inativo\", \"LxStatusGalralioPedido\" : \"Tipo de Status\"}];LookUpColumns[{\"DescStatus\" : true, \"IdPedidoStatus\" : false, \"InativoStatus\" : false, \"LxStatusGalralioPedido\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#LxStatusGalralioPedido#false##12:0#LX_STATUS_GALRALIO_PEDIDO#Tipo de Status#5#true##::LookUpGalralioPedidoStatusItem##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO")]
        public int LxStatusGalralioPedido
        {
            get
            {
                return this._LxStatusGalralioPedido;
            }
            set
            {
                // No name refresh happens here either; LxStatusGalralioPedidoName follows this
                // value on its next read. An int code that the domain lacks reads back as an empty
                // name.
                if (this._LxStatusGalralioPedido != value)
                {
                    this.ValidateProperty("LxStatusGalralioPedido", value);
                    this.RaiseDataMemberChanging("LxStatusGalralioPedido");
                    this._LxStatusGalralioPedido = value;
                    this.RaiseDataMemberChanged("LxStatusGalralioPedido");
                }
            }
        }

        #endregion

        #region DataMember LxTipoOperacao
    
        /// <summary>
        /// Byte code in the LX_TIPO_OPERACAO domain, from the operation-purpose lookup.
        /// LxTipoOperacaoName turns it into text on each read. It has no column entry.
        /// </summary>
        private byte _LxTipoOperacao;
    
        [DataMember(IsRequired = true, Name = "LxTipoOperacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Lx Tipo Operacao", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_OPERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidadeItem];LookUpTitle[Seleção de (Lx Tipo Operacao)];LookUpQuery[executeLookUpLcfOperacaoFinalidadeItem];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidadeItem];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"InativoOperacaoFinalidade\" : \"Inativo\", \"LxTipoOperacao\" : \"Tipo de Operação\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : false, \"InativoOperacaoFinalidade\" : false, \"LxTipoOperacao\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Byte#LxTipoOperacao#false##3:0#LX_TIPO_OPERACAO#Tipo de Operação#5#true##::LookUpLcfOperacaoFinalidadeItem##false#true#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#DescFinalidade[DescFinalidade]##true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO")]
        public byte LxTipoOperacao
        {
            get
            {
                return this._LxTipoOperacao;
            }
            set
            {
                if (this._LxTipoOperacao != value)
                {
                    this.ValidateProperty("LxTipoOperacao", value);
                    this.RaiseDataMemberChanging("LxTipoOperacao");
                    this._LxTipoOperacao = value;
                    this.RaiseDataMemberChanged("LxTipoOperacao");
                }
            }
        }

        #endregion

        #region DataMember NumItemFornecedor
    
        /// <summary>
        /// Free text of at most 30 characters, typed directly (ObjectClass TextBox) instead of
        /// picked through a lookup, and written to NUM_ITEM_FORNECEDOR.
        /// </summary>
        private string _NumItemFornecedor;
    
        [DataMember(Name = "NumItemFornecedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nº Item Fornecedor", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(30)]
        [FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR")]
        public string NumItemFornecedor
        {
            get
            {
                return this._NumItemFornecedor;
            }
            set
            {
                if (this._NumItemFornecedor != value)
                {
                    this.ValidateProperty("NumItemFornecedor", value);
                    this.RaiseDataMemberChanging("NumItemFornecedor");
                    this._NumItemFornecedor = value;
                    this.RaiseDataMemberChanged("NumItemFornecedor");
                }
            }
        }

        #endregion

        #region DataMember PorcAcrescimoItem
    
        /// <summary>
        /// Optional percentage with precision 5:2 and format N2. The flag constructor sets 0, and
        /// the column map writes it to PORC_ACRESCIMO_ITEM. Nothing in this class derives it from
        /// ValorAcrescimoItem or the other way round, so the two hold whatever each was last given.
        /// </summary>
        private Nullable<decimal> _PorcAcrescimoItem;
    
        [DataMember(Name = "PorcAcrescimoItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "% Acréscimo Item", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM")]
        public Nullable<decimal> PorcAcrescimoItem
        {
            get
            {
                return this._PorcAcrescimoItem;
            }
            set
            {
                if (this._PorcAcrescimoItem != value)
                {
                    this.ValidateProperty("PorcAcrescimoItem", value);
                    this.RaiseDataMemberChanging("PorcAcrescimoItem");
                    this._PorcAcrescimoItem = value;
                    this.RaiseDataMemberChanged("PorcAcrescimoItem");
                }
            }
        }

        #endregion

        #region DataMember PorcDescontoItem
    
        /// <summary>
        /// Optional 5:2 percentage, seeded to 0 and written to PORC_DESCONTO_ITEM. Like the
        /// surcharge pair, it is set apart from ValorDescontoItem, and neither is computed from the
        /// other here.
        /// </summary>
        private Nullable<decimal> _PorcDescontoItem;
    
        [DataMember(Name = "PorcDescontoItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "% Desconto Item", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM")]
        public Nullable<decimal> PorcDescontoItem
        {
            get
            {
                return this._PorcDescontoItem;
            }
            set
            {
                if (this._PorcDescontoItem != value)
                {
                    this.ValidateProperty("PorcDescontoItem", value);
                    this.RaiseDataMemberChanging("PorcDescontoItem");
                    this._PorcDescontoItem = value;
                    this.RaiseDataMemberChanged("PorcDescontoItem");
                }
            }
        }

        #endregion

        #region DataMember PrecoUnitarioBruto
    
        /// <summary>
        /// Required unit price with three decimals (15:3, format N3). The class stores it as given
        /// and computes no line total from it.
        /// </summary>
        private decimal _PrecoUnitarioBruto;
    
        [DataMember(IsRequired = true, Name = "PrecoUnitarioBruto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Preço Unitário Bruto", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:3];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO")]
        public decimal PrecoUnitarioBruto
        {
            get
            {
                return this._PrecoUnitarioBruto;
            }
            set
            {
                // decimal equality ignores scale, so 1.0 and 1.00 are equal. Assigning one over
                // the other keeps the old scale and raises no events.
                if (this._PrecoUnitarioBruto != value)
                {
                    this.ValidateProperty("PrecoUnitarioBruto", value);
                    this.RaiseDataMemberChanging("PrecoUnitarioBruto");
                    this._PrecoUnitarioBruto = value;
                    this.RaiseDataMemberChanged("PrecoUnitarioBruto");
                }
            }
        }

        #endregion

        #region DataMember QtdeCancelada
    
        /// <summary>
        /// Required cancelled quantity, formatted with no decimals (15:0, N0). The decimal still
        /// holds a fraction if one is assigned, since nothing here rounds it.
        /// </summary>
        private decimal _QtdeCancelada;
    
        [DataMember(IsRequired = true, Name = "QtdeCancelada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Quantidade Cancelada", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA")]
        public decimal QtdeCancelada
        {
            get
            {
                return this._QtdeCancelada;
            }
            set
            {
                if (this._QtdeCancelada != value)
                {
                    this.ValidateProperty("QtdeCancelada", value);
                    this.RaiseDataMemberChanging("QtdeCancelada");
                    this._QtdeCancelada = value;
                    this.RaiseDataMemberChanged("QtdeCancelada");
                }
            }
        }

        #endregion

        #region DataMember QtdeEntregar
    
        /// <summary>
        /// Required quantity written to QTDE_ENTREGAR. This class keeps no relation between it,
        /// QtdePedido and QtdeCancelada; each one is set on its own.
        /// </summary>
        private decimal _QtdeEntregar;
    
        [DataMember(IsRequired = true, Name = "QtdeEntregar", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Quantidade Entregar", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR")]
        public decimal QtdeEntregar
        {
            get
            {
                return this._QtdeEntregar;
            }
            set
            {
                if (this._QtdeEntregar != value)
                {
                    this.ValidateProperty("QtdeEntregar", value);
                    this.RaiseDataMemberChanging("QtdeEntregar");
                    this._QtdeEntregar = value;
                    this.RaiseDataMemberChanged("QtdeEntregar");
                }
            }
        }

        #endregion

        #region DataMember QtdeMinCompra
    
        /// <summary>
        /// Optional minimum purchase quantity from the SKU lookup. The flag constructor sets 0, but
        /// the member has no column entry, so that value stays on the instance and in its
        /// serialized form.
        /// </summary>
        private Nullable<decimal> _QtdeMinCompra;
    
        [DataMember(Name = "QtdeMinCompra", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Quantidade Mín. Compra", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Quantidade Mín. Compra)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdArtigo\" : \"Id Artigo\", \"IdSku\" : \"Id Sku\", \"IdStatus\" : \"Código do Status\", \"Inativo\" : \"Inativo\", \"IndicaSkuCompra\" : \"Indica SKU Compra\", \"LxStatus\" : \"Tipo de Status\", \"QtdeMinCompra\" : \"Quantidade Mín. Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdArtigo\" : false, \"IdSku\" : false, \"IdStatus\" : true, \"Inativo\" : true, \"IndicaSkuCompra\" : true, \"LxStatus\" : true, \"QtdeMinCompra\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.QTDE_MIN_COMPRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Decimal>#QtdeMinCompra#false##15:5##Quantidade Mín. Compra#8#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]#CodSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];DescSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];IdArtigo[IdStatus=IdStatus,LxStatus=LxStatus];IdSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];Inativo[IdStatus=IdStatus,LxStatus=LxStatus];IndicaSkuCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];QtdeMinCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus]#true#false", EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.QTDE_MIN_COMPRA")]
        public Nullable<decimal> QtdeMinCompra
        {
            get
            {
                return this._QtdeMinCompra;
            }
            set
            {
                if (this._QtdeMinCompra != value)
                {
                    this.ValidateProperty("QtdeMinCompra", value);
                    this.RaiseDataMemberChanging("QtdeMinCompra");
                    this._QtdeMinCompra = value;
                    this.RaiseDataMemberChanged("QtdeMinCompra");
                }
            }
        }

        #endregion

        #region DataMember QtdePedido
    
        /// <summary>
        /// Required ordered quantity, editable per its metadata and formatted N0. It is the first
        /// entry the column map adds.
        /// </summary>
        private decimal _QtdePedido;
    
        [DataMember(IsRequired = true, Name = "QtdePedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Quantidade Pedido", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO")]
        public decimal QtdePedido
        {
            get
            {
                return this._QtdePedido;
            }
            set
            {
                if (this._QtdePedido != value)
                {
                    this.ValidateProperty("QtdePedido", value);
                    this.RaiseDataMemberChanging("QtdePedido");
                    this._QtdePedido = value;
                    this.RaiseDataMemberChanged("QtdePedido");
                }
            }
        }

        #endregion

        #region DataMember RateioAcrescimoPedido
    
        /// <summary>
        /// Optional 15:2 amount, seeded to 0 and written to RATEIO_ACRESCIMO_PEDIDO. No value is
        /// computed for it in this class; it is stored as given.
        /// </summary>
        private Nullable<decimal> _RateioAcrescimoPedido;
    
        [DataMember(Name = "RateioAcrescimoPedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Rateio Acréscimo Pedido", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO")]
        public Nullable<decimal> RateioAcrescimoPedido
        {
            get
            {
                return this._RateioAcrescimoPedido;
            }
            set
            {
                if (this._RateioAcrescimoPedido != value)
                {
                    this.ValidateProperty("RateioAcrescimoPedido", value);
                    this.RaiseDataMemberChanging("RateioAcrescimoPedido");
                    this._RateioAcrescimoPedido = value;
                    this.RaiseDataMemberChanged("RateioAcrescimoPedido");
                }
            }
        }

        #endregion

        #region DataMember RateioDescontoPedido
    
        /// <summary>
        /// Optional 15:2 amount, seeded and stored the same way as RateioAcrescimoPedido, and
        /// written to RATEIO_DESCONTO_PEDIDO.
        /// </summary>
        private Nullable<decimal> _RateioDescontoPedido;
    
        [DataMember(Name = "RateioDescontoPedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Rateio Desconto Pedido", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO")]
        public Nullable<decimal> RateioDescontoPedido
        {
            get
            {
                return this._RateioDescontoPedido;
            }
            set
            {
                if (this._RateioDescontoPedido != value)
                {
                    this.ValidateProperty("RateioDescontoPedido", value);
                    this.RaiseDataMemberChanging("RateioDescontoPedido");
                    this._RateioDescontoPedido = value;
                    this.RaiseDataMemberChanged("RateioDescontoPedido");
                }
            }
        }

        #endregion

        #region DataMember RateioOutrasDespesas
    
        /// <summary>
        /// Optional 15:2 amount written to RATEIO_OUTRAS_DESPESAS. With the two members before it,
        /// it makes up the three Rateio columns the map adds.
        /// </summary>
        private Nullable<decimal> _RateioOutrasDespesas;
    
        [DataMember(Name = "RateioOutrasDespesas", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Rateio Outras Despesas", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS")]
        public Nullable<decimal> RateioOutrasDespesas
        {
            get
            {
                return this._RateioOutrasDespesas;
            }
            set
            {
                if (this._RateioOutrasDespesas != value)
                {
                    this.ValidateProperty("RateioOutrasDespesas", value);
                    this.RaiseDataMemberChanging("RateioOutrasDespesas");
                    this._RateioOutrasDespesas = value;
                    this.RaiseDataMemberChanged("RateioOutrasDespesas");
                }
            }
        }

        #endregion

        #region DataMember ValorAcrescimoItem
    
        /// <summary>
        /// Optional 15:2 item amount, seeded to 0, written to VALOR_ACRESCIMO_ITEM and set
        /// independently of PorcAcrescimoItem.
        /// </summary>
        private Nullable<decimal> _ValorAcrescimoItem;
    
        [DataMember(Name = "ValorAcrescimoItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Acréscimo Item", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM")]
        public Nullable<decimal> ValorAcrescimoItem
        {
            get
            {
                return this._ValorAcrescimoItem;
            }
            set
            {
                if (this._ValorAcrescimoItem != value)
                {
                    this.ValidateProperty("ValorAcrescimoItem", value);
                    this.RaiseDataMemberChanging("ValorAcrescimoItem");
                    this._ValorAcrescimoItem = value;
                    this.RaiseDataMemberChanged("ValorAcrescimoItem");
                }
            }
        }

        #endregion

        #region DataMember ValorDescontoItem
    
        /// <summary>
        /// Optional 15:2 item amount, written to VALOR_DESCONTO_ITEM and set independently of
        /// PorcDescontoItem.
        /// </summary>
        private Nullable<decimal> _ValorDescontoItem;
    
        [DataMember(Name = "ValorDescontoItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Desconto Item", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_DESCONTO_ITEM")]
        public Nullable<decimal> ValorDescontoItem
        {
            get
            {
                return this._ValorDescontoItem;
            }
            set
            {
                if (this._ValorDescontoItem != value)
                {
                    this.ValidateProperty("ValorDescontoItem", value);
                    this.RaiseDataMemberChanging("ValorDescontoItem");
                    this._ValorDescontoItem = value;
                    this.RaiseDataMemberChanged("ValorDescontoItem");
                }
            }
        }

        #endregion

        #region DataMember ValorPedidoBruto
    
        /// <summary>
        /// Required amount kept to five decimals (15:5, N5), more than any other amount here, and
        /// written to VALOR_PEDIDO_BRUTO. The decimal keeps any extra digits assigned, so only the
        /// format limits what is shown.
        /// </summary>
        private decimal _ValorPedidoBruto;
    
        [DataMember(IsRequired = true, Name = "ValorPedidoBruto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Pedido Bruto", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO")]
        public decimal ValorPedidoBruto
        {
            get
            {
                return this._ValorPedidoBruto;
            }
            set
            {
                if (this._ValorPedidoBruto != value)
                {
                    this.ValidateProperty("ValorPedidoBruto", value);
                    this.RaiseDataMemberChanging("ValorPedidoBruto");
                    this._ValorPedidoBruto = value;
                    this.RaiseDataMemberChanged("ValorPedidoBruto");
                }
            }
        }

        #endregion

        #region DataMember ValorPedidoLiquido
    
        /// <summary>
        /// Required 15:2 amount written to VALOR_PEDIDO_LIQUIDO. The class does not derive it from
        /// ValorPedidoBruto, the discounts or the surcharges.
        /// </summary>
        private decimal _ValorPedidoLiquido;
    
        [DataMember(IsRequired = true, Name = "ValorPedidoLiquido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Pedido Líquido", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO")]
        public decimal ValorPedidoLiquido
        {
            get
            {
                return this._ValorPedidoLiquido;
            }
            set
            {
                if (this._ValorPedidoLiquido != value)
                {
                    this.ValidateProperty("ValorPedidoLiquido", value);
                    this.RaiseDataMemberChanging("ValorPedidoLiquido");
                    this._ValorPedidoLiquido = value;
                    this.RaiseDataMemberChanged("ValorPedidoLiquido");
                }
            }
        }

        #endregion

        #region DataMember TemporaryIdGalralioPedidoItem
    
        /// <summary>
        /// Companion of TemporaryKeyName[IdGalralioPedidoItem] in the class metadata. It is hidden from
        /// generated screens (AutoGenerateField = false) and has no column map.
        /// </summary>
        private int _TemporaryIdGalralioPedidoItem;
    
        [DataMember(Name = "TemporaryIdGalralioPedidoItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Galralio Pedido Item (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdGalralioPedidoItem
        {
            get
            {
                // Reading this property has a side effect. While the stored value counts as empty
                // to IsNullOrEmpty, every read copies the current IdGalralioPedidoItem into it. Once a
                // non-empty value is stored, it stops following IdGalralioPedidoItem.
                if (this._TemporaryIdGalralioPedidoItem.IsNullOrEmpty()) this._TemporaryIdGalralioPedidoItem = this._IdGalralioPedidoItem;
                return this._TemporaryIdGalralioPedidoItem;
            }
            set
            {
                // The setter writes straight to the field, without ValidateProperty or change
                // events, unlike the data members above.
                if (this._TemporaryIdGalralioPedidoItem != value) this._TemporaryIdGalralioPedidoItem = value;
            }
        }

        #endregion

        #region Construtor Children Patter

        #region 1 to N Members

        /// <summary>
        /// Holds the loaded parent order. It starts null and changes only when LoadParent or
        /// another caller assigns the association.
        /// </summary>
        private GalralioPedido _GalralioPedido;

        /// <summary>
        /// The association pairs IdGalralioPedido on both sides. [Include] sends the parent along with
        /// the item, while XmlIgnore and SoapIgnore keep it out of XML and SOAP serialization.
        /// </summary>
        [DataMember(Name = "GalralioPedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Include]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_GalralioPedido_GalralioPedidoItem", "IdGalralioPedido", "IdGalralioPedido", IsForeignKey = true)]
        public GalralioPedido GalralioPedido
        {
            get
            {
                // Returns whatever was last assigned. Reading it runs no query, so an item whose
                // parent was never loaded or assigned returns null.
                return this._GalralioPedido;
            }
            set
            {
                // This setter skips ValidateProperty and raises RaisePropertyChanged instead of
                // the data-member events. It also leaves IdGalralioPedido alone, so the id and the
                // object stay in step only when the caller sets both.
                if (this._GalralioPedido != value)
                {
                    this._GalralioPedido = value;
                    this.RaisePropertyChanged("GalralioPedido");
                }
            }
        }

        #endregion

        #endregion


        #region Functional Point Methods
        
        /// <summary>
        /// Builds the column map used to write this item. The base maps come first, and the
        /// GALRALIO_PEDIDO_ITEM map is reused when the base list already has one. Only the properties
        /// listed here are mapped. Lookup fields such as CodSku and DescStatus, the Lx name
        /// properties and TemporaryIdGalralioPedidoItem have no entry.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Ends up holding either the base list's existing map for this set or a new one.
            EdmEntityMetaData currentEntityMap;
    
            // The base maps come first and are kept. This method adds to the list the base returns
            // instead of building a separate one.
            List<EdmEntityMetaData> edmMetaData = base.CreateMetaDataMaps();
            // The map is found by its qualified set name text, which must match the literal used
            // when creating it below. With no match, a new map is created and added instead of an
            // existing one being reused.
            currentEntityMap = edmMetaData.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.GALRALIO_PEDIDO_ITEM").FirstOrDefault();
            if (currentEntityMap == null)
            {
                currentEntityMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof (Beltaro.Operacional.BM.GALRALIO_PEDIDO_ITEM), QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM" };
                // The new map joins the list before its entries are filled, so the entries below
                // end up in the returned list either way.
                edmMetaData.Add(currentEntityMap);
            }
    	    // 24 entries follow, in a fixed order that differs from the property order. Each has
    	    // NoUpdatable = false, and only the key and foreign-key entries also set
    	    // TargetKeyName.
    	    currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO", Source="QtdePedido", Target="QTDE_PEDIDO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName="GALRALIO_PEDIDO_ITEM" } );
    	    currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR", Source="QtdeEntregar", Target="QTDE_ENTREGAR", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName="GALRALIO_PEDIDO_ITEM" } );
    	    currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA", Source="QtdeCancelada", Target="QTDE_CANCELADA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName="GALRALIO_PEDIDO_ITEM" } );
    	    // The only entry with IsKey = true, so ID_GALRALIO_PEDIDO_ITEM alone identifies the row.
    	    currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM", Source="IdGalralioPedidoItem", Target="ID_GALRALIO_PEDIDO_ITEM", TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName="GALRALIO_PEDIDO_ITEM" } );
    	    currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM", Source="PorcDescontoItem", Target="PORC_DESCONTO_ITEM", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName="GALRALIO_PEDIDO_ITEM" } );
    	    currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO", Source="ValorPedidoBruto", Target="VALOR_PEDIDO_BRUTO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName="GALRALIO_PEDIDO_ITEM" } );
    	    // The delivery dates are written with their time part as stored.
    	    currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE", Source="DataEntregaLimite", Target="DATA_ENTREGA_LIMITE", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName="GALRALIO_PEDIDO_ITEM" } );
    	    currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR", Source="NumItemFornecedor", Target="NUM_ITEM_FORNECEDOR", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName="GALRALIO_PEDIDO_ITEM" } );
    	    currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM", Source="PorcAcrescimoItem", Target="PORC_ACRESCIMO_ITEM", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName="GALRALIO_PEDIDO_ITEM" } );
    	    currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="GALRALIO_PEDIDO_ITEM.VALOR_DESCONTO_ITEM", Source="ValorDescontoItem", Target="VALOR_DESCONTO_ITEM", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName="GALRALIO_PEDIDO_ITEM" } );
    	    // The unit price is written beside the totals, and no entry here is derived from
    	    // another.
    	    currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO", Source="PrecoUnitarioBruto", Target="PRECO_UNITARIO_BRUTO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName="GALRALIO_PEDIDO_ITEM" } );
    	    currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM", Source="ValorAcrescimoItem", Target="VALOR_ACRESCIMO_ITEM", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName="GALRALIO_PEDIDO_ITEM" } );
    	    currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO", Source="ValorPedidoLiquido", Target="VALOR_PEDIDO_LIQUIDO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName="GALRALIO_PEDIDO_ITEM" } );
    	    currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL", Source="DataEntregaOriginal", Target="DATA_ENTREGA_ORIGINAL", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName="GALRALIO_PEDIDO_ITEM" } );
    	    currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA", Source="DataEntregaPrevista", Target="DATA_ENTREGA_PREVISTA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName="GALRALIO_PEDIDO_ITEM" } );
    	    // Foreign key entries carry the referenced set in QualifiedEntitySetName and
    	    // RelationPropertyName, while plain columns carry GALRALIO_PEDIDO_ITEM. There are six:
    	    // IdSku, IdGalralioPedido, IdStkDeposito, IdPedidoStatus, IdCondicaoPagamento and
    	    // IdOperacaoFinalidade.
    	    currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU", Source="IdSku", Target="ID_SKU", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName="PRD_SKU_PRODUTO" } );
    	    // Back to plain columns after the SKU foreign key; the three Rateio amounts are
    	    // written next.
    	    currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO", Source="RateioDescontoPedido", Target="RATEIO_DESCONTO_PEDIDO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName="GALRALIO_PEDIDO_ITEM" } );
    	    currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS", Source="RateioOutrasDespesas", Target="RATEIO_OUTRAS_DESPESAS", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName="GALRALIO_PEDIDO_ITEM" } );
    	    currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO", Source="RateioAcrescimoPedido", Target="RATEIO_ACRESCIMO_PEDIDO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName="GALRALIO_PEDIDO_ITEM" } );
    	    // The parent foreign key reads IdGalralioPedido, the same id LoadParent filters on. A
    	    // wrong id therefore both attaches the item to the wrong order and makes LoadParent
    	    // fetch that wrong order.
    	    currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO", Source="IdGalralioPedido", Target="ID_GALRALIO_PEDIDO", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.GALRALIO_PEDIDO", RelationPropertyName="GALRALIO_PEDIDO" } );
    	    // IdStkDeposito is nullable, so this foreign-key entry may carry null.
    	    currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO", Source="IdStkDeposito", Target="ID_STK_DEPOSITO", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.STK_DEPOSITO", RelationPropertyName="STK_DEPOSITO" } );
    	    // IdPedidoStatus goes out as whatever it holds. The constructor never seeds it, so a
    	    // new item carries 0 unless something sets it.
    	    currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS", Source="IdPedidoStatus", Target="ID_PEDIDO_STATUS", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.GALRALIO_PEDIDO_STATUS", RelationPropertyName="GALRALIO_PEDIDO_STATUS" } );
    	    // IdCondicaoPagamento is nullable as well, so this entry may carry null like the
    	    // deposit one.
    	    currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", Source="IdCondicaoPagamento", Target="ID_CONDICAO_PAGAMENTO", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.LNF_CONDICAO_PAGAMENTO", RelationPropertyName="LNF_CONDICAO_PAGAMENTO" } );
    	    currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source="IdOperacaoFinalidade", Target="ID_OPERACAO_FINALIDADE", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.LCF_OPERACAO_FINALIDADE", RelationPropertyName="LCF_OPERACAO_FINALIDADE" } );
    	    // Returns the same list object the base call gave, now holding this map with the added
    	    // entries.
    	    return edmMetaData;
        }

        /// <summary>
        /// Comma-separated GUID text naming the media to keep attached. SaveMedia splits it on
        /// commas and drops empty pieces, so "g1,,g2" yields two entries. Each piece must parse as
        /// a GUID.
        /// </summary>
        [DataMember]
        public string TableMedia { get; set; }

        /// <summary>
        /// Keeps the media attached to this item in step with the item after it is saved or
        /// deleted. Every call uses the fixed table name "GALRALIO_PEDIDO_ITEM" and this item's id.
        /// </summary>
        public void SaveMedia(DomainOperation operation)
        {
            // Call this only after IdGalralioPedidoItem holds the saved key. On Insert the media are
            // attached to whatever id the item carries at that moment, and that id is 0 on a new
            // instance. If TableMedia is null or empty, Insert and Update do nothing, and the
            // media already attached stay as they are.
            if (!ObjectExtension.IsNullOrEmpty(this.TableMedia) && (operation == DomainOperation.Insert || operation == DomainOperation.Update))
            {
                // The table name is fixed, the int id is widened to long, and default(Guid?)
                // passes null as the third argument. ToList parses every piece before SyncMedia
                // runs, so one piece that is not GUID text makes new Guid throw FormatException
                // and nothing is synced.
                MediaHelper.SyncMedia("GALRALIO_PEDIDO_ITEM", (long)this.IdGalralioPedidoItem, default(Guid?), this.TableMedia.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(e => new Guid(e)).ToList());
            }
            else if (operation == DomainOperation.Delete)
            {
                // Delete always passes a list holding only Guid.Empty, whatever TableMedia holds.
                // A Delete call with TableMedia filled also lands here, since the first branch
                // needs Insert or Update. Any other operation does nothing.
                MediaHelper.SyncMedia("GALRALIO_PEDIDO_ITEM", (long)this.IdGalralioPedidoItem, default(Guid?), new List<Guid> { Guid.Empty });
            }
        }
        #endregion
    }
}

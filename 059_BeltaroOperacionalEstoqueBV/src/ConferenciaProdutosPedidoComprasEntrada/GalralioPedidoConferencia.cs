/*
 * Represents one product count line of an order, stored in GALRALIO_PEDIDO_CONFERENCIA, as an
 * entity whose data properties raise change events and are mapped to the table's columns by
 * CreateMetaDataMaps. Searches go through OnSearchingReplacement. It creates the order's count
 * lines the first time the order is searched, filters them by a status option, and copies each row
 * into a new entity, computing the ordered quantity and the difference for rows in status 3 or 4.
 * Saves go through OnSavingChanges, which refuses inserts, edits and deletes according to
 * LxStatusConferencia and stamps the current user and time. On an update in status 3 it also reads
 * the item's ordered quantity to set Diferenca and LxStatusConfronto. LoadParent fills the
 * GalralioPedido reference from IdGalralioPedido, and the two Name properties turn the numeric
 * statuses into text from their domain dictionaries.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.Collections.Generic;
using Beltaro.Tools;
using Beltaro.Operacional.Estoque.BV;
using Beltaro.Operacional.Estoque.BV.Rules;
using System.Data.Entity.Core.Objects;
using System.Data;
using System.Data.Entity;
using Beltaro.Operacional.BM;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
namespace Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada
{
    /// <summary>
    /// Class GalralioPedidoConferencia.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "GALRALIO_PEDIDO_CONFERENCIA.ID_GALRALIO_PEDIDO_CONFERENCIA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.GALRALIO_PEDIDO_CONFERENCIA_LISTA as #Alias#];EdmEntityName[GALRALIO_PEDIDO_CONFERENCIA];EntityRelations[GALRALIO_PEDIDO(GALRALIO_PEDIDO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_STATUS1(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO1(GALRALIO_PEDIDO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#PRD_ARTIGO_VARIANTE_VALOR(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_ARTIGO_VARIANTE_VALOR1(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR2(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR3(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR4(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)];EdmParentEntityName[GALRALIO_PEDIDO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "GalralioPedidoConferencia")]
    public class GalralioPedidoConferencia : Entity
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="GalralioPedidoConferencia" /> class.
        /// </summary>
        public GalralioPedidoConferencia()
            : this(true)
        { }
        /// <summary>
        /// Initializes a new instance of the <see cref="GalralioPedidoConferencia" /> class.
        /// </summary>
        /// <param name="setDefaults">if set to <c>true</c> [set defaults].</param>
        public GalralioPedidoConferencia(bool setDefaults)
            : base()
        {
            // With setDefaults false the fields keep their type defaults, so DataConferencia is
            // DateTime.MinValue and both status fields are 0. The parameterless constructor passes
            // true, so only callers of this overload can skip the defaults.
            if (setDefaults)
            {                
                // The value goes through the property setter, so ValidateProperty and the change
                // events already run on a new object. DateTime.Now is the server's local clock and
                // matches the DefaultValue[DateTime.Now] declared on the property.
                DataConferencia = System.DateTime.Now;
                // Both statuses start at 1, the DefaultValue[1] that the FunctionalPoint text of
                // each status property declares. A row read by OnSearchingReplacement replaces
                // these with its stored values.
                LxStatusConferencia = 1;
                LxStatusConfronto = 1;
            }
        }
        #endregion

        #region Entity Framework [Base]
        // Loads the parent order by building one search filter, IdGalralioPedido == this.IdGalralioPedido,
        // serialising it, and taking the first match. GalralioPedido becomes null when no order has
        // that id.
        public void LoadParent(ConferenciaProdutosPedidoComprasEntradaDomainService context)
        {
            // One EntitySearch entry holds one condition built from three expressions in order:
            // field name, operator, value. Here it reads IdGalralioPedido == the current
            // IdGalralioPedido, so order 57 gives the filter IdGalralioPedido == 57.
            System.Collections.Generic.List<EntitySearch> entities = new System.Collections.Generic.List<EntitySearch>();
            EntitySearch e = new EntitySearch("GalralioPedido");
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdGalralioPedido"));
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdGalralioPedido));
            entities.Add(e);
            // The domain service method takes the filter as text, so the list is serialised with
            // SerializationManager rather than passed as objects.
            string expression = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(entities);
            // Select(r => r) passes each order through unchanged, and FirstOrDefault keeps only
            // the first match. Calling this again after IdGalralioPedido changes replaces the
            // reference. The setter raises its event only when the new object is a different
            // reference.
            this.GalralioPedido = context.GetGalralioPedidoByEntitySearchNoAssociations(expression, "").Select(r => r).FirstOrDefault();
        }

        // Returns a new list holding only this entity, since it owns no child entities to flatten.
        // An override can append its own children after calling the base.
        public virtual List<object> GetFlatEntities()
        {
            List<object> flatEntities = new List<object>() { this };
            return flatEntities;
        }

        // Empty because the class keeps no detail collections. Its only related object is the
        // single GalralioPedido reference.
        public virtual void ResetDetails()
        {
        }
        #endregion

        #region Properties


        /// <summary>
        /// Gets or sets CodSku
        /// </summary>							
        [DataMember(IsRequired = true, Name = "CodSku", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
        [Display(Name = "Código do Produto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Código do Produto)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Cod Sku"", ""DescSku"" : ""Desc Sku"", ""IdSku"" : ""Id Sku""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : true}];FilterDataKey[GALRALIO_PEDIDO_CONFERENCIA.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodSku#false##25:0##Cod Sku#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada#IQueryable#InativoArtigo[IdStatus,LxStatus,InativoArtigo];IdStatus,LxStatus[IdStatus,LxStatus]##true#false", EdmKey = "GALRALIO_PEDIDO_CONFERENCIA.PRD_SKU_PRODUTO.COD_SKU")]
        public string CodSku
        {
            // Plain read of the backing field. The value is at most 25 characters per
            // BeltaroStringLength(25), and it is filled from PRD_SKU_PRODUTO.COD_SKU when
            // OnSearchingReplacement builds the entity.
            get
            {
                return _CodSku;
            }

            set
            {
                // String != compares text, so assigning equal text from another string instance
                // raises no events. Null and the empty string count as different values.
                if (_CodSku != value)
                {
                    // The attribute checks see the new value while the field still holds the old
                    // one, because the write happens only after this call.
                    ValidateProperty("CodSku", value);
                    // Changing is raised before the write and Changed after it. Every data
                    // property of the class keeps this same order, so handlers of Changed read the
                    // new value.
                    RaiseDataMemberChanging("CodSku");
                    _CodSku = value;
                    RaiseDataMemberChanged("CodSku");
                }
            }
        }
        // CreateMetaDataMaps adds no property map for CodSku. Its EdmKey points through
        // PRD_SKU_PRODUTO rather than at a column of GALRALIO_PEDIDO_CONFERENCIA.
        private string _CodSku;

        /// <summary>
        /// Gets or sets DataConferencia
        /// </summary>							
        [DataMember(IsRequired = true, Name = "DataConferencia", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
        [Display(Name = "Data Conferencia", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_CONFERENCIA.DATA_CONFERENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_CONFERENCIA.DATA_CONFERENCIA")]
        public System.DateTime DataConferencia
        {
            get
            {
                // OnSavingChanges overwrites this with DateTime.Now on every insert and update
                // that passes its checks, so a date sent by the client does not survive a save.
                // Searches copy DATA_CONFERENCIA as stored.
                return _DataConferencia;
            }

            set
            {
                // DateTime != compares ticks only, not Kind. A Utc value and a Local value with
                // the same ticks therefore raise no events.
                if (_DataConferencia != value)
                {
                    ValidateProperty("DataConferencia", value);
                    RaiseDataMemberChanging("DataConferencia");
                    _DataConferencia = value;
                    RaiseDataMemberChanged("DataConferencia");
                }
            }
        }
        // Mapped to DATA_CONFERENCIA. DataFormatString[d] in the metadata is a short date format,
        // while the value set by DateTime.Now keeps its time of day.
        private System.DateTime _DataConferencia;

        /// <summary>
        /// Gets or sets DescSku
        /// </summary>							
        [DataMember(IsRequired = true, Name = "DescSku", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
        [Display(Name = "Produto", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(120)]
        [FunctionalPoint(@"Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Produto)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Cod Sku"", ""DescSku"" : ""Desc Sku"", ""IdSku"" : ""Id Sku""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : true}];FilterDataKey[GALRALIO_PEDIDO_CONFERENCIA.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescSku#false##120:0##Desc Sku#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada#IQueryable#InativoArtigo[IdStatus,LxStatus,InativoArtigo];IdStatus,LxStatus[IdStatus,LxStatus]##true#false", EdmKey = "GALRALIO_PEDIDO_CONFERENCIA.PRD_SKU_PRODUTO.DESC_SKU")]
        public string DescSku
        {
            get
            {
                // Up to 120 characters. Like CodSku, it is read from the SKU through
                // PRD_SKU_PRODUTO in the search and has no map of its own in CreateMetaDataMaps.
                return _DescSku;
            }

            set
            {
                if (_DescSku != value)
                {
                    ValidateProperty("DescSku", value);
                    RaiseDataMemberChanging("DescSku");
                    _DescSku = value;
                    RaiseDataMemberChanged("DescSku");
                }
            }
        }
        private string _DescSku;

        /// <summary>
        /// Gets or sets Diferenca
        /// </summary>							
        [DataMember(IsRequired = true, Name = "Diferenca", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
        [Display(Name = "Diferença", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[14:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public Nullable<decimal> Diferenca
        {
            get
            {
                // Holds QtdeConferencia minus QuantidadePedido and is set only in OnSavingChanges
                // and OnSearchingReplacement. With EdmKey 0 and no property map, its value comes
                // from those computations. Example: 12 counted against 10 ordered gives 2, and 8
                // against 10 gives -2.
                return _Diferenca;
            }

            set
            {
                // Lifted != on decimal?: null to null raises nothing, while null to 0 or 0 to null
                // raises both events. 2.0m and 2.00m count as equal because decimal equality
                // ignores scale.
                if(_Diferenca != value)
                {
                    ValidateProperty("Diferenca", value);
                    RaiseDataMemberChanging("Diferenca");
                    _Diferenca = value;
                    RaiseDataMemberChanged("Diferenca");
                }
            }
        }
        private Nullable<decimal> _Diferenca;

        /// <summary>
        /// Gets or sets IdGalralioPedido
        /// </summary>							
        [DataMember(IsRequired = true, Name = "IdGalralioPedido", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
        [Display(Name = "Id Galralio Pedido", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_CONFERENCIA.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_CONFERENCIA.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO")]
        public int IdGalralioPedido
        {
            get
            {
                // The order key. LoadParent filters on it, the GalralioPedido association joins on
                // it, and OnSearchingReplacement returns only rows whose ID_GALRALIO_PEDIDO equals
                // the order id taken from the search.
                return _IdGalralioPedido;
            }

            set
            {
                if (_IdGalralioPedido != value)
                {
                    ValidateProperty("IdGalralioPedido", value);
                    RaiseDataMemberChanging("IdGalralioPedido");
                    _IdGalralioPedido = value;
                    RaiseDataMemberChanged("IdGalralioPedido");
                }
            }
        }
        private int _IdGalralioPedido;

        /// <summary>
        /// Gets or sets IdGalralioPedidoConferencia
        /// </summary>							
        [DataMember(IsRequired = true, Name = "IdGalralioPedidoConferencia", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
        [Display(Name = "Id Galralio Pedido Conferencia", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Key()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_CONFERENCIA.ID_GALRALIO_PEDIDO_CONFERENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_CONFERENCIA.ID_GALRALIO_PEDIDO_CONFERENCIA")]
        public long IdGalralioPedidoConferencia
        {
            get
            {
                // The entity key. It carries the [Key] attribute and is the only map with IsKey
                // true. It is a long, while IdGalralioPedido and IdSku are int.
                return _IdGalralioPedidoConferencia;
            }

            set
            {
                if (_IdGalralioPedidoConferencia != value)
                {
                    ValidateProperty("IdGalralioPedidoConferencia", value);
                    RaiseDataMemberChanging("IdGalralioPedidoConferencia");
                    _IdGalralioPedidoConferencia = value;
                    RaiseDataMemberChanged("IdGalralioPedidoConferencia");
                }
            }
        }
        private long _IdGalralioPedidoConferencia;

        /// <summary>
        /// Gets or sets IdGalralioPedidoItem
        /// </summary>							
        [DataMember(Name = "IdGalralioPedidoItem", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
        [Display(Name = "Id Galralio Pedido Item", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_CONFERENCIA.ID_GALRALIO_PEDIDO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_CONFERENCIA.ID_GALRALIO_PEDIDO_ITEM")]
        public Nullable<long> IdGalralioPedidoItem
        {
            get
            {
                // Nullable in the table, but OnSearchingReplacement turns a null into 0, so a
                // count line without an order item reaches the client as 0. OnSavingChanges uses
                // this value in its order item lookup.
                return _IdGalralioPedidoItem;
            }

            set
            {
                if(_IdGalralioPedidoItem != value)
                {
                    ValidateProperty("IdGalralioPedidoItem", value);
                    RaiseDataMemberChanging("IdGalralioPedidoItem");
                    _IdGalralioPedidoItem = value;
                    RaiseDataMemberChanged("IdGalralioPedidoItem");
                }
            }
        }
        private Nullable<long> _IdGalralioPedidoItem;

        /// <summary>
        /// Gets or sets IdSku
        /// </summary>							
        [DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
        [Display(Name = "Id Sku", Description = "", Order = 12, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Cod Sku"", ""DescSku"" : ""Desc Sku"", ""IdSku"" : ""Id Sku""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : true}];FilterDataKey[GALRALIO_PEDIDO_CONFERENCIA.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdSku#true##10:0##Id Sku#2#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada#IQueryable#InativoArtigo[IdStatus,LxStatus,InativoArtigo];IdStatus,LxStatus[IdStatus,LxStatus]##true#false", EdmKey = "GALRALIO_PEDIDO_CONFERENCIA.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku
        {
            get
            {
                // Mapped as a foreign key into PRD_SKU_PRODUTO. Together with IdGalralioPedido and
                // IdGalralioPedidoItem, it finds the order item whose QTDE_PEDIDO is compared with
                // the counted quantity.
                return _IdSku;
            }

            set
            {
                if (_IdSku != value)
                {
                    ValidateProperty("IdSku", value);
                    RaiseDataMemberChanging("IdSku");
                    _IdSku = value;
                    RaiseDataMemberChanged("IdSku");
                }
            }
        }
        private int _IdSku;

        /// <summary>
        /// Gets or sets LxStatusConferencia
        /// </summary>							
        [DataMember(IsRequired = true, Name = "LxStatusConferencia", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
        [Display(Name = "Situação da Conferência", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_CONFERENCIA_PEDIDO];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_CONFERENCIA.LX_STATUS_CONFERENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_CONFERENCIA.LX_STATUS_CONFERENCIA")]
        public int LxStatusConferencia
        {
            get
            {
                // Drives every rule in OnSavingChanges: 3 or 4 block inserts and deletes, 4 blocks
                // updates, and 3 on an update triggers the comparison with the ordered quantity.
                // The text shown for it is LxStatusConferenciaName, looked up in
                // LX_STATUS_CONFERENCIA_PEDIDO.
                return _LxStatusConferencia;
            }

            set
            {
                if (_LxStatusConferencia != value)
                {
                    ValidateProperty("LxStatusConferencia", value);
                    RaiseDataMemberChanging("LxStatusConferencia");
                    _LxStatusConferencia = value;
                    RaiseDataMemberChanged("LxStatusConferencia");
                }
            }
        }
        private int _LxStatusConferencia;

        /// <summary>
        /// Gets or sets LxStatusConfronto
        /// </summary>							
        [DataMember(IsRequired = true, Name = "LxStatusConfronto", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
        [Display(Name = "Situação do Confronto", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_CONFRONTO_PEDIDO];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_CONFERENCIA.LX_STATUS_CONFRONTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_CONFERENCIA.LX_STATUS_CONFRONTO")]
        public int LxStatusConfronto
        {
            get
            {
                // Set by OnSavingChanges from the comparison of QtdeConferencia with
                // QuantidadePedido. Its FunctionalPoint marks it IsEditable[false], while
                // LxStatusConferencia is IsEditable[true].
                return _LxStatusConfronto;
            }

            set
            {
                if (_LxStatusConfronto != value)
                {
                    ValidateProperty("LxStatusConfronto", value);
                    RaiseDataMemberChanging("LxStatusConfronto");
                    _LxStatusConfronto = value;
                    RaiseDataMemberChanged("LxStatusConfronto");
                }
            }
        }
        private int _LxStatusConfronto;

        /// <summary>
        /// Gets or sets NomeConferente
        /// </summary>							
        [DataMember(Name = "NomeConferente", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
        [Display(Name = "Nome Conferente", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(50)]
        [FunctionalPoint(@"Precision[50:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_CONFERENCIA.NOME_CONFERENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_CONFERENCIA.NOME_CONFERENTE")]
        public string NomeConferente
        {
            get
            {
                // At most 50 characters. OnSavingChanges replaces it with the current user's name
                // on each insert and update. The first-search setup in OnSearchingReplacement
                // blanks it on one row of the order.
                return _NomeConferente;
            }

            set
            {
                if (_NomeConferente != value)
                {
                    ValidateProperty("NomeConferente", value);
                    RaiseDataMemberChanging("NomeConferente");
                    _NomeConferente = value;
                    RaiseDataMemberChanged("NomeConferente");
                }
            }
        }
        private string _NomeConferente;

        /// <summary>
        /// Gets or sets NumeroPedido
        /// </summary>							
        [DataMember(Name = "NumeroPedido", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
        [Display(Name = "Numero Pedido", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_CONFERENCIA.NUMERO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_CONFERENCIA.NUMERO_PEDIDO")]
        public Nullable<int> NumeroPedido
        {
            get
            {
                // Copied from NUMERO_PEDIDO as stored. Nothing in this class computes it.
                return _NumeroPedido;
            }

            set
            {
                if(_NumeroPedido != value)
                {
                    ValidateProperty("NumeroPedido", value);
                    RaiseDataMemberChanging("NumeroPedido");
                    _NumeroPedido = value;
                    RaiseDataMemberChanged("NumeroPedido");
                }
            }
        }
        private Nullable<int> _NumeroPedido;

        /// <summary>
        /// Gets or sets QtdeConferencia
        /// </summary>							
        [DataMember(IsRequired = true, Name = "QtdeConferencia", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
        [Display(Name = "Qtde. Conferencia", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_CONFERENCIA.QTDE_CONFERENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_CONFERENCIA.QTDE_CONFERENCIA")]
        public decimal QtdeConferencia
        {
            get
            {
                // The counted quantity. It is the minuend of Diferenca and the left side of the
                // three comparisons that choose LxStatusConfronto. DataFormatString[N0] shows it
                // without decimals, although the type is decimal.
                return _QtdeConferencia;
            }

            set
            {
                if (_QtdeConferencia != value)
                {
                    ValidateProperty("QtdeConferencia", value);
                    RaiseDataMemberChanging("QtdeConferencia");
                    _QtdeConferencia = value;
                    RaiseDataMemberChanged("QtdeConferencia");
                }
            }
        }
        private decimal _QtdeConferencia;

        /// <summary>
        /// Gets or sets QuantidadePedido
        /// </summary>							
        [DataMember(IsRequired = true, Name = "QuantidadePedido", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
        [Display(Name = "Qtde. Pedido", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[14:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public Nullable<decimal> QuantidadePedido
        {
            get
            {
                // The ordered quantity. The search reads it from GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO
                // for statuses 3 and 4 and sets it to 0 otherwise. With EdmKey 0 and no property
                // map, it has no column of its own here.
                return _QuantidadePedido;
            }

            set
            {
                if(_QuantidadePedido != value)
                {
                    ValidateProperty("QuantidadePedido", value);
                    RaiseDataMemberChanging("QuantidadePedido");
                    _QuantidadePedido = value;
                    RaiseDataMemberChanged("QuantidadePedido");
                }
            }
        }
        private Nullable<decimal> _QuantidadePedido;

        /// <summary>
        /// Gets or sets ValorGalralioPedidoItem
        /// </summary>							
        [DataMember(Name = "ValorGalralioPedidoItem", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
        [Display(Name = "Valor", Description = "", Order = 8, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_CONFERENCIA.VALOR_GALRALIO_PEDIDO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO_CONFERENCIA.VALOR_GALRALIO_PEDIDO_ITEM")]
        public Nullable<decimal> ValorGalralioPedidoItem
        {
            get
            {
                // Mapped to VALOR_GALRALIO_PEDIDO_ITEM. OnSavingChanges never touches it.
                return _ValorGalralioPedidoItem;
            }

            set
            {
                if(_ValorGalralioPedidoItem != value)
                {
                    ValidateProperty("ValorGalralioPedidoItem", value);
                    RaiseDataMemberChanging("ValorGalralioPedidoItem");
                    _ValorGalralioPedidoItem = value;
                    RaiseDataMemberChanged("ValorGalralioPedidoItem");
                }
            }
        }
        private Nullable<decimal> _ValorGalralioPedidoItem;

        #endregion

        #region Entidades Servidas
        #region Propriedades Diretas

        #endregion
        #region Propriedades de Associação

        /// <summary>
        /// Gets or sets the value of GalralioPedido
        /// </summary>							
        [DataMember(Name = "GalralioPedido", EmitDefaultValue = true)]
        [XmlAttribute]
        [Include]
		[Display(AutoGenerateField = false)]
		[XmlIgnore]
		[SoapIgnore]
        [Association("FK_GalralioPedido_GalralioPedidoConferencia", "IdGalralioPedido", "IdGalralioPedido", IsForeignKey = true)]
        public GalralioPedido GalralioPedido
        {
            get
            {
                // Null on a new entity and on every entity built by OnSearchingReplacement, which
                // never sets it. LoadParent fills it.
                return _GalralioPedido;
            }
            set
            {
                // Compares references, not values, so assigning another object loaded for the same
                // order still raises the event. Unlike the data properties, this setter runs no
                // ValidateProperty and raises no Changing event.
                if (!ReferenceEquals(_GalralioPedido, value))
                {
                    _GalralioPedido = value;
                    RaisePropertyChanged("GalralioPedido");
                }
            }
        }
        private GalralioPedido _GalralioPedido;
        #endregion
        #endregion
        #region Edm MetaData

        /// <summary>
        /// Create the Meta Data Map for the Entity and its type
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
             
            // Reuses the entry already created by the base class for GALRALIO_PEDIDO_CONFERENCIA when
            // there is one, and creates it only when it is missing. The property maps below are
            // then appended to that entry.
            List<EdmEntityMetaData> lstEdmEntityMetaData = base.CreateMetaDataMaps();

            EdmEntityMetaData itemEdmServedEntity;


            // Looks the entry up by its qualified entity-set name. If the base list held two
            // entries with that name, only the first receives the maps below.
            itemEdmServedEntity = lstEdmEntityMetaData.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.GALRALIO_PEDIDO_CONFERENCIA").FirstOrDefault();

            if (itemEdmServedEntity == null)
            {
                // Built only when the base list has no entry for this set. EdmEntityType ties the
                // new entry to the GALRALIO_PEDIDO_CONFERENCIA model type.
                itemEdmServedEntity = new EdmEntityMetaData()
                                        {
                                            CheckExistence = false, //Verifica a existencia para fazer o insert ou update
                                            EdmEntityType = typeof(Operacional.BM.GALRALIO_PEDIDO_CONFERENCIA),
                                            QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_CONFERENCIA"
                                        };

                lstEdmEntityMetaData.Add(itemEdmServedEntity);
            }


            // Each map pairs a Source property of this class with a Target column, and NoUpdatable
            // is false on every map in this method. CodSku, DescSku, Diferenca and
            // QuantidadePedido get no map at all.
            itemEdmServedEntity.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "GALRALIO_PEDIDO_CONFERENCIA.NUMERO_PEDIDO",
                    Source = "NumeroPedido",
                    Target = "NUMERO_PEDIDO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_CONFERENCIA",
                    RelationPropertyName = "GALRALIO_PEDIDO_CONFERENCIA",
                });
            itemEdmServedEntity.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "GALRALIO_PEDIDO_CONFERENCIA.NOME_CONFERENTE",
                    Source = "NomeConferente",
                    Target = "NOME_CONFERENTE",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_CONFERENCIA",
                    RelationPropertyName = "GALRALIO_PEDIDO_CONFERENCIA",
                });
            itemEdmServedEntity.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "GALRALIO_PEDIDO_CONFERENCIA.DATA_CONFERENCIA",
                    Source = "DataConferencia",
                    Target = "DATA_CONFERENCIA",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_CONFERENCIA",
                    RelationPropertyName = "GALRALIO_PEDIDO_CONFERENCIA",
                });
            itemEdmServedEntity.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "GALRALIO_PEDIDO_CONFERENCIA.QTDE_CONFERENCIA",
                    Source = "QtdeConferencia",
                    Target = "QTDE_CONFERENCIA",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_CONFERENCIA",
                    RelationPropertyName = "GALRALIO_PEDIDO_CONFERENCIA",
                });
            itemEdmServedEntity.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "GALRALIO_PEDIDO_CONFERENCIA.ID_GALRALIO_PEDIDO_ITEM",
                    Source = "IdGalralioPedidoItem",
                    Target = "ID_GALRALIO_PEDIDO_ITEM",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_CONFERENCIA",
                    RelationPropertyName = "GALRALIO_PEDIDO_CONFERENCIA",
                });
            itemEdmServedEntity.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "GALRALIO_PEDIDO_CONFERENCIA.LX_STATUS_CONFRONTO",
                    Source = "LxStatusConfronto",
                    Target = "LX_STATUS_CONFRONTO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_CONFERENCIA",
                    RelationPropertyName = "GALRALIO_PEDIDO_CONFERENCIA",
                });
            // Both status columns are mapped, so the LxStatusConfronto value chosen in
            // OnSavingChanges and the LxStatusConferencia rules both apply to mapped columns.
            itemEdmServedEntity.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "GALRALIO_PEDIDO_CONFERENCIA.LX_STATUS_CONFERENCIA",
                    Source = "LxStatusConferencia",
                    Target = "LX_STATUS_CONFERENCIA",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_CONFERENCIA",
                    RelationPropertyName = "GALRALIO_PEDIDO_CONFERENCIA",
                });
            itemEdmServedEntity.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "GALRALIO_PEDIDO_CONFERENCIA.VALOR_GALRALIO_PEDIDO_ITEM",
                    Source = "ValorGalralioPedidoItem",
                    Target = "VALOR_GALRALIO_PEDIDO_ITEM",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_CONFERENCIA",
                    RelationPropertyName = "GALRALIO_PEDIDO_CONFERENCIA",
                });
            // IdSku and IdGalralioPedido are mapped as foreign keys to the SKU and order entity sets,
            // while IdGalralioPedidoConferencia is the only map marked as key.
            itemEdmServedEntity.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "GALRALIO_PEDIDO_CONFERENCIA.PRD_SKU_PRODUTO.ID_SKU",
                    Source = "IdSku",
                    Target = "ID_SKU",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO",
                    RelationPropertyName = "PRD_SKU_PRODUTO",
                });
            // IdGalralioPedido is the link both here, with IsFK true toward GALRALIO_PEDIDO, and
            // in the Association attribute on GalralioPedido, which names this same property on
            // both sides.
            itemEdmServedEntity.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "GALRALIO_PEDIDO_CONFERENCIA.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO",
                    Source = "IdGalralioPedido",
                    Target = "ID_GALRALIO_PEDIDO",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO",
                    RelationPropertyName = "GALRALIO_PEDIDO",
                });
            // The one map with IsKey true. It matches the [Key] attribute and the primary key
            // named in BeltaroPublicationView.
            itemEdmServedEntity.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "GALRALIO_PEDIDO_CONFERENCIA.ID_GALRALIO_PEDIDO_CONFERENCIA",
                    Source = "IdGalralioPedidoConferencia",
                    Target = "ID_GALRALIO_PEDIDO_CONFERENCIA",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = true,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_CONFERENCIA",
                    RelationPropertyName = "GALRALIO_PEDIDO_CONFERENCIA",
                });

            // Returns the base list with this entity's entry added or extended. Entries the base
            // created for other sets pass through unchanged.
            return lstEdmEntityMetaData;
            
        }
        #endregion


        #region Enumerative properties

        /// <summary>
        /// Gets name according to LxStatusConferencia
        /// </summary>		
        /// <value>The description of LxStatusConferencia</value>
        [DataMember(IsRequired = false, Name = "LxStatusConferenciaName", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(false)]
        [Display(Name = "Situação da Conferência", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusConferenciaName
        {
            get
            {
                // When IsNull reports the status as unset, the name is the empty string. Every
                // other status value takes the lookup branch.
                if (LxStatusConferencia.IsNull())
                {
                    _lxStatusConferenciaName = string.Empty;
                }
                else
                {
                    // Dictionary keys are the status numbers as text, so status 3 is looked up
                    // under the key "3".
                    string keyLxStatusConferencia = LxStatusConferencia.ToString();
                    System.Collections.Generic.Dictionary<string, string> dictionaryLxStatusConferencia = GetLxStatusConferenciaValues();
                    // A status missing from the dictionary gives string.Empty instead of throwing
                    // KeyNotFoundException.
                    string valueLxStatusConferencia = dictionaryLxStatusConferencia.ContainsKey(keyLxStatusConferencia) ? dictionaryLxStatusConferencia[keyLxStatusConferencia] : string.Empty;

                    // Assigning only on a change ends the same as always assigning: after the
                    // getter runs, the field holds the lookup result and replaces any text given
                    // to the setter.
                    if (valueLxStatusConferencia != _lxStatusConferenciaName)
                        _lxStatusConferenciaName = valueLxStatusConferencia;
                }

                return _lxStatusConferenciaName;
            }

            set
            {
                // A stored value lasts only until the next read in the lookup branch, which
                // recomputes it from the status. OnSearchingReplacement writes through this
                // setter.
                _lxStatusConferenciaName= value;
            }
        }
        private string _lxStatusConferenciaName;
      
        // Returns the code-to-text dictionary of LX_STATUS_CONFERENCIA_PEDIDO. The getter above
        // calls it on every read.
        public System.Collections.Generic.Dictionary<string, string> GetLxStatusConferenciaValues()
        {
            return Estoque.BV.Domains.LX_STATUS_CONFERENCIA_PEDIDO.GetValues();
        }

        /// <summary>
        /// Gets name according to LxStatusConfronto
        /// </summary>		
        /// <value>The description of LxStatusConfronto</value>
        [DataMember(IsRequired = false, Name = "LxStatusConfrontoName", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(false)]
        [Display(Name = "Situação do Confronto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusConfrontoName
        {
            get
            {
                if (LxStatusConfronto.IsNull())
                {
                    _lxStatusConfrontoName = string.Empty;
                }
                else
                {
                    // Same lookup as LxStatusConferenciaName, but using the
                    // LX_STATUS_CONFRONTO_PEDIDO dictionary. A missing key here also yields
                    // string.Empty.
                    string keyLxStatusConfronto = LxStatusConfronto.ToString();
                    System.Collections.Generic.Dictionary<string, string> dictionaryLxStatusConfronto = GetLxStatusConfrontoValues();
                    string valueLxStatusConfronto = dictionaryLxStatusConfronto.ContainsKey(keyLxStatusConfronto) ? dictionaryLxStatusConfronto[keyLxStatusConfronto] : string.Empty;

                    if (valueLxStatusConfronto != _lxStatusConfrontoName)
                        _lxStatusConfrontoName = valueLxStatusConfronto;
                }

                return _lxStatusConfrontoName;
            }

            set
            {
                _lxStatusConfrontoName= value;
            }
        }
        private string _lxStatusConfrontoName;
      
        // Returns the code-to-text dictionary of LX_STATUS_CONFRONTO_PEDIDO, read on every access
        // of LxStatusConfrontoName.
        public System.Collections.Generic.Dictionary<string, string> GetLxStatusConfrontoValues()
        {
            return Estoque.BV.Domains.LX_STATUS_CONFRONTO_PEDIDO.GetValues();
        }

        #endregion

        #region Regras
        // Called with the operation being saved, and a DomainException stops the save with its
        // message. The checks run in a fixed order: insert rules, then the shared insert/update
        // stamping and comparison, then delete rules. A throw ends the method before any later
        // step.
        public void OnSavingChanges(ConferenciaProdutosPedidoComprasEntradaDomainService context, ChangeOperation changeOperation)
        {
            if (changeOperation == ChangeOperation.Insert)
            {
                // Inserting in status 3 or 4 is refused, so a new line can only start in another
                // status, such as the 1 the constructor gives it.
                if (LxStatusConferencia == 3 || LxStatusConferencia == 4)
                    throw new DomainException("Não é possível incluir a conferência com status em análise ou finalizada.");
            }

            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                // Status 4 is refused for both operations, so on an update only status 3 reaches
                // the comparison below. On an insert, neither 3 nor 4 gets past the checks above,
                // so the comparison block never runs for inserts.
                if (LxStatusConferencia == 4)
                    throw new DomainException("Não é possivel editar conferencia que tenha item finalizado.");

				// On every insert and update that passes the checks, the current user's name
				// replaces whatever NomeConferente the client sent, and the timestamp is renewed.
				var userName = UserServiceHelper.GetCurrentUserName();
				NomeConferente = userName;
				DataConferencia = DateTime.Now;

                // The order item is read through a separate BeltaroOperacional context, not the
                // domain service passed in.
                var context2 = new Operacional.BM.BeltaroOperacional();

				// Reached here only with status 3 on an update, as traced above. The block fills
				// QuantidadePedido, Diferenca and LxStatusConfronto.
				if (LxStatusConferencia == 3 || LxStatusConferencia == 4)
                {
					// Matches the item by its own id, the order id and the SKU together, and takes
					// QTDE_PEDIDO of the first match. With no matching item row, FirstOrDefault
					// gives the default of QTDE_PEDIDO's type.
					var qtdeItemPedido = (from x in context2.GALRALIO_PEDIDO_ITEM
										  where x.ID_GALRALIO_PEDIDO_ITEM == IdGalralioPedidoItem
										  && x.ID_GALRALIO_PEDIDO == IdGalralioPedido
										  && x.ID_SKU == IdSku
										  select x.QTDE_PEDIDO).FirstOrDefault();

					QuantidadePedido = qtdeItemPedido;
                    // Decimal minus decimal? gives decimal?, which is null when QuantidadePedido
                    // is null. Example: QtdeConferencia 15 against 12 ordered gives Diferenca 3.
                    Diferenca = QtdeConferencia - QuantidadePedido;

                    // The three checks are separate ifs, but with both values present exactly one
                    // holds: 12 vs 12 picks ConfIgualPedido, 15 vs 12 ConfMaiorQuePedido, and 9 vs
                    // 12 ConfMenorQuePedido. With QuantidadePedido null, every lifted comparison
                    // is false and LxStatusConfronto keeps its value.
                    if (QtdeConferencia == QuantidadePedido)
                    {
                        // Convert.ToByte narrows the domain entry's value before it is widened
                        // back to int for the property.
                        LxStatusConfronto = Convert.ToByte(Estoque.BV.Domains.LX_STATUS_CONFRONTO_PEDIDO.ConfIgualPedido.Value);
                    }

                    if (QtdeConferencia > QuantidadePedido)
                    {
                        LxStatusConfronto = Convert.ToByte(Estoque.BV.Domains.LX_STATUS_CONFRONTO_PEDIDO.ConfMaiorQuePedido.Value);
                    }

                    if (QtdeConferencia < QuantidadePedido)
                    {
                        LxStatusConfronto = Convert.ToByte(Estoque.BV.Domains.LX_STATUS_CONFRONTO_PEDIDO.ConfMenorQuePedido.Value);
                    }
                }
            }

            // Deleting is refused for both 3 and 4, the same pair blocked on insert. Deletes skip
            // the stamping above, so NomeConferente and DataConferencia stay as they are.
            if (changeOperation == ChangeOperation.Delete)
            {
                if (LxStatusConferencia == 4 || LxStatusConferencia == 3)
                    throw new DomainException("Não é possível excluir a conferência com status em análise / finalizada.");                
            }
        }
        #endregion

        #region Replacement Query

        // Replaces the normal query for this entity. It reads the order id and the status filter
        // from the search list, creates the count lines for the order when none exist yet, and
        // then copies each stored row into a new GalralioPedidoConferencia. The result is an in-memory
        // list turned into IQueryable, so any later query operators run in memory, not in the
        // database.
        public static IQueryable<GalralioPedidoConferencia> OnSearchingReplacement(Operacional.BM.BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Stays null until a search entry supplies IdGalralioPedido. With no order id the
            // method returns an empty result, but the creation step below still runs first.
            int? idPedido = null;
            // Stays 0 when the search has no FiltrarSituacaoConferencia entry, and 0 falls in the
            // branch that returns every line of the order.
            int statusConfConferencia = 0;
            // These two values come from the domain's Finalizada and EmContagem entries and are
            // used only in the database filters below.
            int statusConfFinalizado = Convert.ToInt32(Estoque.BV.Domains.LX_STATUS_CONFERENCIA_PEDIDO.Finalizada.Value);
            int statusConfEmContagem = Convert.ToInt32(Estoque.BV.Domains.LX_STATUS_CONFERENCIA_PEDIDO.EmContagem.Value);

            var filter = entitySearchList.FirstOrDefault(e => e.EntityName == "FiltrarSituacaoConferencia");

            if (entitySearchList.Count() > 0)
            {
                // Every entry is checked for both values, so when two entries carry
                // IdGalralioPedido or the situation, the last one in the list wins.
                foreach (var localEntitySearch in entitySearchList)
                {
                    if (localEntitySearch.GetExpressionValue("IdGalralioPedido", 1) != null)
                    {
                        // The value is turned into text and then parsed, so a stored 57 or "57"
                        // both give 57. Text that is not an integer throws FormatException.
                        idPedido = int.Parse(localEntitySearch.GetExpressionValue("IdGalralioPedido", 1).ToString());
                    }

                    if (localEntitySearch.GetExpressionValue("FiltrarSituacaoConferencia", 1) != null)
                    {
                        // The client's search carries the situation as a number of any integer
                        // type (a JSON number comes as a long), so it is converted, not unboxed.
                        statusConfConferencia = Convert.ToInt32(localEntitySearch.GetExpressionValue("FiltrarSituacaoConferencia", 1));
                    }
                }
            }

			// Verifica se existe registros na tabela GALRALIO_PEDIDO_CONFERENCIA para o pedido em questão.
			// Caso não existe, cria os registros correspondentes.
            if (context.GALRALIO_PEDIDO_CONFERENCIA.Where(x => x.ID_GALRALIO_PEDIDO == idPedido).Count() == 0)
            {
                // Runs only when the order has no rows in GALRALIO_PEDIDO_CONFERENCIA yet, so the count
                // lines are created once per order and later searches only read them.
                var itensGalralioPedido = new PedidoEntrada();
				// Convert.ToInt32 of a null int? gives 0, so with no IdGalralioPedido in the search the
				// insert is asked for order 0.
				itensGalralioPedido.InsereItensConferencia(Convert.ToInt32(idPedido));

                var galralioPedidoConferencia = new GALRALIO_PEDIDO_CONFERENCIA();
                // Takes the order's first stored line, if any, after InsereItensConferencia has
                // run, and blanks its NOME_CONFERENTE. Only that one row is changed.
                galralioPedidoConferencia = context.GALRALIO_PEDIDO_CONFERENCIA.Where(r => r.ID_GALRALIO_PEDIDO == idPedido).FirstOrDefault();
                if (!galralioPedidoConferencia.IsNullOrEmpty())
                    galralioPedidoConferencia.NOME_CONFERENTE = "";

                // DetectChanges makes the context see the edit to the tracked row before
                // SaveChanges writes it. When no row was found there is no edit to save.
                context.DetectChanges();
                context.SaveChanges();
            }

            var pedidos = new List<GALRALIO_PEDIDO_CONFERENCIA>();
            var conferencia = new List<GalralioPedidoConferencia>();

            // With no order id no query runs, so pedidos stays empty and an empty result is
            // returned.
            if (idPedido.HasValue)
            {   // Busca só as conferências que estão em contagem.
                // The filter option picks the rows: 2 gives lines in EmContagem, 3 gives lines not
                // in Finalizada, 1 gives lines in Finalizada, and 4, 0 or 5 give every line of the
                // order. Any other option, such as 6, matches no branch and returns nothing.
                if ( statusConfConferencia == 2 )
                {
                    pedidos = context.GALRALIO_PEDIDO_CONFERENCIA.Where(x => x.ID_GALRALIO_PEDIDO == idPedido && x.LX_STATUS_CONFERENCIA == statusConfEmContagem).ToList();
                }
                // Busca só as conferências que não estão finalizadas.
                else if ( statusConfConferencia == 3 )
                {
                    pedidos = context.GALRALIO_PEDIDO_CONFERENCIA.Where(w => w.ID_GALRALIO_PEDIDO == idPedido
                                                                && w.LX_STATUS_CONFERENCIA != statusConfFinalizado).ToList();
                }
                // Busca só as conferências que estão finalizadas.
                else if ( statusConfConferencia == 1 )
                {
                    pedidos = context.GALRALIO_PEDIDO_CONFERENCIA.Where(w => w.ID_GALRALIO_PEDIDO == idPedido && w.LX_STATUS_CONFERENCIA == statusConfFinalizado).ToList();
                }
                // Busca todas as conferências.
                else if (statusConfConferencia == 4 || statusConfConferencia == 0 || statusConfConferencia == 5)
                {
                    pedidos = context.GALRALIO_PEDIDO_CONFERENCIA.Where(w => w.ID_GALRALIO_PEDIDO == idPedido).ToList();
                }
            }

            
            // Each stored row becomes a fresh GalralioPedidoConferencia built with defaults. Every
            // assignment below then goes through a setter and runs validation and the change
            // events.
            foreach (var pedido in pedidos)
            {
                var conferenciaEncontrada = new GalralioPedidoConferencia();

                // The SKU code and description come through the row's PRD_SKU_PRODUTO navigation,
                // not from columns of the conference table. The conditional yields COD_SKU in both
                // cases.
                conferenciaEncontrada.CodSku = pedido.PRD_SKU_PRODUTO.COD_SKU == null ? null : pedido.PRD_SKU_PRODUTO.COD_SKU;
                conferenciaEncontrada.DataConferencia = pedido.DATA_CONFERENCIA;
                conferenciaEncontrada.DescSku = pedido.PRD_SKU_PRODUTO.DESC_SKU;
                conferenciaEncontrada.IdSku = pedido.ID_SKU;
                conferenciaEncontrada.IdGalralioPedido = pedido.ID_GALRALIO_PEDIDO;
                conferenciaEncontrada.IdGalralioPedidoConferencia = pedido.ID_GALRALIO_PEDIDO_CONFERENCIA;
                // These copies replace the constructor's defaults: the stored statuses and date
                // override 1, 1 and DateTime.Now.
                conferenciaEncontrada.LxStatusConferencia = pedido.LX_STATUS_CONFERENCIA;
                conferenciaEncontrada.LxStatusConfronto = pedido.LX_STATUS_CONFRONTO;
                conferenciaEncontrada.NomeConferente = pedido.NOME_CONFERENTE;
                conferenciaEncontrada.QtdeConferencia = pedido.QTDE_CONFERENCIA;
                // This copy of VALOR_GALRALIO_PEDIDO_ITEM is overwritten by the item branch just
                // below in both of its cases.
                conferenciaEncontrada.ValorGalralioPedidoItem = pedido.VALOR_GALRALIO_PEDIDO_ITEM;
                conferenciaEncontrada.NumeroPedido = pedido.NUMERO_PEDIDO;

                // Caso seja um item que não existe em pedido, então passa o campo IdGalralioPedidoItem como 0 (não número nulos), pois estamos 
                // adicionando o campo do GALRALIO_PEDIDO_CONFERENCIA como IdGalralioPedidoItem que é um campo de nulo.
                if (!pedido.ID_GALRALIO_PEDIDO_ITEM.HasValue)
                {
                    // Item id and value become 0 together, so a line without an order item shows 0
                    // even if VALOR_GALRALIO_PEDIDO_ITEM held a number.
                    conferenciaEncontrada.IdGalralioPedidoItem = 0;
                    conferenciaEncontrada.ValorGalralioPedidoItem = 0;
                }
                else
                {
                    conferenciaEncontrada.IdGalralioPedidoItem = pedido.ID_GALRALIO_PEDIDO_ITEM.Value;
                    conferenciaEncontrada.ValorGalralioPedidoItem = pedido.VALOR_GALRALIO_PEDIDO_ITEM.Value;
                }
                
				// Verifica se a conferencia está finalizada. Nesse caso, pega a quantidade de pedido, conferida e atribui na diferencia.
				if (pedido.LX_STATUS_CONFERENCIA == 3 || pedido.LX_STATUS_CONFERENCIA == 4)
                {
					// Runs one extra database query for each row in status 3 or 4. It uses the
					// same three-way match as OnSavingChanges, but on the query context passed in.
					var qtdeItemPedido = (from x in context.GALRALIO_PEDIDO_ITEM
										  where x.ID_GALRALIO_PEDIDO_ITEM == pedido.ID_GALRALIO_PEDIDO_ITEM
										  && x.ID_GALRALIO_PEDIDO == pedido.ID_GALRALIO_PEDIDO
										  && x.ID_SKU == pedido.ID_SKU
										  select x.QTDE_PEDIDO).FirstOrDefault();

					conferenciaEncontrada.QuantidadePedido = qtdeItemPedido;
                    // Recomputed from the values just copied: QtdeConferencia 20 and QTDE_PEDIDO
                    // 18 give Diferenca 2. LxStatusConfronto is not recomputed here and keeps the
                    // stored value.
                    conferenciaEncontrada.Diferenca = conferenciaEncontrada.QtdeConferencia - conferenciaEncontrada.QuantidadePedido;
                }
                else
                {
                    // Lines in any other status show QuantidadePedido and Diferenca as 0, not
                    // null, whatever the order item holds.
                    conferenciaEncontrada.QuantidadePedido = 0;
                    conferenciaEncontrada.Diferenca = 0;
                }

                // FirstOrDefault on the dictionary returns a default KeyValuePair when no key
                // matches, so the name set here is null for an unknown status. The getter looks
                // the status up again on every read and returns string.Empty in that case.
                conferenciaEncontrada.LxStatusConferenciaName = Estoque.BV.Domains.LX_STATUS_CONFERENCIA_PEDIDO.GetValues().
                   FirstOrDefault(f => f.Key == conferenciaEncontrada.LxStatusConferencia.ToString()).Value;
                conferenciaEncontrada.LxStatusConfrontoName = Estoque.BV.Domains.LX_STATUS_CONFRONTO_PEDIDO.GetValues().
                    FirstOrDefault(f => f.Key == conferenciaEncontrada.LxStatusConfronto.ToString()).Value;

                conferencia.Add(conferenciaEncontrada);
            }

            // No ordering is applied, so rows keep the order in which the database returned them.
            // An order id with no matching lines, or no order id at all, yields an empty
            // queryable.
            return conferencia.AsQueryable();
        }
        #endregion
    }
}

#pragma warning disable 0618

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.LinqExtensions;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Linq;


    /// <summary>
    /// Informa o item do Romaneio de qualquer tipo
    /// </summary>
	[Serializable]
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Itens];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.STK_ROMANEIO_ITEM_LISTA as #Alias#];EdmEntityName[STK_ROMANEIO_ITEM];EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_ENTRADA(STK_ROMANEIO)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#STK_ROMANEIO_SAIDA(STK_ROMANEIO)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO(PRD_ARTIGO)#PRD_ARTIGO_VARIANTE_VALOR(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR1(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR2(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR3(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR4(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#GALRALIO_PEDIDO_ITEM(GALRALIO_PEDIDO_ITEM)#GALRALIO_PEDIDO(GALRALIO_PEDIDO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_STATUS1(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_ITEM1(GALRALIO_PEDIDO_ITEM)#STK_LOJA_SORTIMENTO_SKU(STK_LOJA_SORTIMENTO_SKU)#STK_LOJA_SORTIMENTO(STK_LOJA_SORTIMENTO)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)];EdmParentEntityName[STK_ROMANEIO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "StkRomaneioItem")]
    public partial class StkRomaneioItem : Entity
    {
        #region Private Attributes

        // Backing fields for the properties. The nullable value types can stay unset, while
        // non-nullable ones such as _IdSku, _IdStkDeposito, _IdStkRomaneio and _QtdeRomaneioItem
        // hold zero until assigned.
        private System.String _CodClassifFiscal;
        private System.String _CodDeposito;
        private System.String _CodDepositoDestino;
        private System.String _CodSku;
        private System.String _CodStkLote;
        private System.Nullable<System.Decimal> _CustoGerencial;
        private System.Nullable<System.Decimal> _CustoMedio;
        private System.Nullable<System.Decimal> _CustoUltimaEntrada;
        private System.String _DescClassifFiscal;
        private System.String _DescDeposito;
        private System.String _DescDepositoDestino;
        private System.String _DescLocalizacao;
        private System.String _DescSku;
        private System.String _DescStkLote;
        private System.Nullable<System.Int16> _IdClassifFiscal;
        private System.Nullable<System.Int16> _IdFinalidade;
        private System.Nullable<System.Int32> _IdLoja;
        private System.Nullable<System.Int32> _IdLojaDestino;
        private System.Nullable<System.Byte> _IdOrigemMercadoria;
        private System.Int32 _IdSku;
        private System.Nullable<System.Int64> _IdStkCusto;
        private System.Int32 _IdStkDeposito;
        private System.Nullable<System.Int32> _IdStkDepositoDestino;
        private System.Nullable<System.Int32> _IdStkLocalizacao;
        private System.Nullable<System.Int32> _IdStkLote;
        // Key of the parent record; LoadParent filters StkRomaneio on this value through the
        // IdStkRomaneio property.
        private System.Int64 _IdStkRomaneio;
        // Key of this item; FillDetails and AdjustHierarchyForSaving match children on it, so it
        // must be set before either runs.
        private System.Int64 _IdStkRomaneioItem;
        private System.Nullable<System.Int64> _IdStkRomaneioItemDetalhe;
        private System.Nullable<System.Int16> _IdUnidadeMedida;
        private System.Boolean _IndicaConsumoFinal;
        private System.Boolean _IndicaNumeroSerie;
        private System.Int32 _LxFatorStkMovQtde;
        private System.Int32 _LxFatorStkMovValor;
        private System.String _NomeUnidade;
        private System.String _NumeroSerie;
        private System.Nullable<System.Decimal> _PesoBruto;
        private System.Nullable<System.Decimal> _PesoLiquido;
        private System.Nullable<System.Decimal> _PrecoUnitario;
        private System.Boolean _ProblemaImportarArquivo;
        private System.Decimal _QtdeRomaneioItem;
        private System.Nullable<System.Decimal> _QtdeRomaneioItemRetornado;
        private System.Nullable<System.Decimal> _ValorAcrescimoItem;
        private System.Nullable<System.Decimal> _ValorDescontoItem;
        private System.Nullable<System.Decimal> _ValorRomaneioItem;
        // Parent loaded by LoadParent; it becomes null when the lookup finds no match.
        private Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio _StkRomaneio;
        // Child list. Null means not loaded or reset. An empty sequence is treated like null by
        // FillDetails, and AdjustHierarchyForSaving fills it only when it is empty. Count() is
        // called on it several times, which enumerates it each time.
        private IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacao> _StkRomaneioItemRelacaoList;
        private System.String _lxFatorStkMovQtdeName;
        private System.String _lxFatorStkMovValorName;

        #endregion Private Attributes

        #region Public Attributes
        #region DataMemberArgument
        /// <summary>
        /// Cód Classif Fiscal
        /// </summary>
        [DataMember(Name = "CodClassifFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cod Classif Fiscal", Description = "", Order = 1, AutoGenerateField = false, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodClassifFiscal#false##200##Código da Classificação Fiscal#2#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#InativoArtigo[IdUnidadeMedida,NomeUnidade,IdStatus,LxStatus,InativoArtigo];IdUnidadeMedida,NomeUnidade[IdUnidadeMedida,NomeUnidade]#CodSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IndicaNumeroSerie[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoBruto[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoLiquido[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade]#true#false", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL")]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Cod Classif Fiscal)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdSku\" : \"Id Sku\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IndicaNumeroSerie\" : \"Indica Numero Serie\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"NomeUnidade\" : \"Unidade\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"CodClassifFiscal\" : false, \"DescClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdSku\" : false, \"IdUnidadeMedida\" : false, \"IndicaNumeroSerie\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"NomeUnidade\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        public string CodClassifFiscal
        {
            get
            {
                return this._CodClassifFiscal;
            }
            set
            {
                // The inequality check skips validation and both notifications when the value is
                // unchanged; string != compares content, so an equal but distinct string instance
                // does not count as a change.
                if ((this._CodClassifFiscal != value))
                {
                    // Validation runs before the changing notification and the assignment, so the
                    // field is written only after ValidateProperty returns.
                    this.ValidateProperty("CodClassifFiscal", value);
                    // The changing and changed notifications bracket the assignment, so listeners
                    // see the old value first and the new value second.
                    this.RaiseDataMemberChanging("CodClassifFiscal");
                    this._CodClassifFiscal = value;
                    this.RaiseDataMemberChanged("CodClassifFiscal");
                }
            }
        }

        /// <summary>
        /// Cód. Depósito de Origem
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodDeposito", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cód. Depósito de Origem", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodDeposito#false##6:0##Código do Depósito de Origem#0#true##::LookUpStkDepositoOrigem##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#IdLoja[IdLoja]#CodDeposito[IdLoja=IdLoja];DescDeposito[IdLoja=IdLoja];IdStkDeposito[IdLoja=IdLoja]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO")]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDepositoOrigem];LookUpTitle[Seleção de (Cód. Depósito de Origem)];LookUpQuery[executeLookUpStkDepositoOrigem];LookUpFinalize[finalizeLookUpStkDepositoOrigem];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito de Origem\", \"DescDeposito\" : \"Depósito de Origem\", \"IdLoja\" : \"Id Loja\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdLoja\" : false, \"IdStkDeposito\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
        public string CodDeposito
        {
            get
            {
                return this._CodDeposito;
            }
            set
            {
                // Follows the same compare, validate, notify, assign, notify order as
                // CodClassifFiscal; the name strings passed must match the property name.
                if ((this._CodDeposito != value))
                {
                    // The name given to ValidateProperty is the literal "CodDeposito", so renaming
                    // the property means updating these four strings too.
                    this.ValidateProperty("CodDeposito", value);
                    this.RaiseDataMemberChanging("CodDeposito");
                    this._CodDeposito = value;
                    this.RaiseDataMemberChanged("CodDeposito");
                }
            }
        }

        /// <summary>
        /// Cód. Depósito de Destino
        /// </summary>
        [DataMember(Name = "CodDepositoDestino", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cód. Depósito de Destino", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodDepositoDestino#false##6:0##Código do Depósito de Destino#0#true##::LookUpStkDepositoDestino##false#false#STK_DEPOSITO1#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#IdLojaDestino[IdLojaDestino]#CodDepositoDestino[IdLojaDestino=IdLojaDestino];DescDepositoDestino[IdLojaDestino=IdLojaDestino];IdStkDepositoDestino[IdLojaDestino=IdLojaDestino]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO1.COD_DEPOSITO")]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDepositoDestino];LookUpTitle[Seleção de (Cód. Depósito de Destino)];LookUpQuery[executeLookUpStkDepositoDestino];LookUpFinalize[finalizeLookUpStkDepositoDestino];LookUpDisplayColumns[{\"CodDepositoDestino\" : \"Código do Depósito de Destino\", \"DescDepositoDestino\" : \"Depósito de Destino\", \"IdLojaDestino\" : \"Id Loja\", \"IdStkDepositoDestino\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDepositoDestino\" : true, \"DescDepositoDestino\" : true, \"IdLojaDestino\" : false, \"IdStkDepositoDestino\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO1.COD_DEPOSITO];IsMeasure[false]")]
        public string CodDepositoDestino
        {
            get
            {
                return this._CodDepositoDestino;
            }
            set
            {
                if ((this._CodDepositoDestino != value))
                {
                    // Same setter order as above, with "CodDepositoDestino" as the name used for
                    // validation and notifications.
                    this.ValidateProperty("CodDepositoDestino", value);
                    this.RaiseDataMemberChanging("CodDepositoDestino");
                    this._CodDepositoDestino = value;
                    this.RaiseDataMemberChanged("CodDepositoDestino");
                }
            }
        }

        #endregion DataMemberArgument
        #endregion Public Attributes
        #region Constructor

		// The parameterless constructor passes true, so new instances created this way always run
		// the default-value step.
		public StkRomaneioItem() : this(true)
		{
		}
        // With setDefaults false, every field keeps its language default, including a null
        // PrecoUnitario.
        public StkRomaneioItem(System.Boolean setDefaults)
		{
			if ((setDefaults == true))
			{
				// Convert.ToDecimal of null returns 0, so PrecoUnitario starts at zero instead of
				// null. The value goes through the property rather than the field.
				this.PrecoUnitario = System.Convert.ToDecimal(null);
			}
		}

        #endregion Constructor
        #region Methods
        #region Load
        // Replaces StkRomaneio with the first parent whose IdStkRomaneio equals this item's value,
        // or with null if none matches.
        public void LoadParent(RomaneioNfSaidaDomainService context)
        {
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            // One search entry holds three expressions in order: the property name, the operator
            // and the value to compare with. Together they describe IdStkRomaneio ==
            // this.IdStkRomaneio.
            EntitySearch entitySearch = new EntitySearch(nameof(StkRomaneio));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyNameOrDefaultValue,nameof(IdStkRomaneio)));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.DefaultValue, this.IdStkRomaneio));
            entitySearchList.Add(entitySearch);
            // The domain service takes the filter as a string, so the search list is serialized
            // before the call.
            string jEntitySearchStringStkRomaneio = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            
            // FirstOrDefault keeps only one parent even if several rows came back. Select(r => r)
            // leaves the rows unchanged.
            StkRomaneio = context.GetStkRomaneioByEntitySearchNoAssociations(jEntitySearchStringStkRomaneio, "").Select(r => r).FirstOrDefault();
            
        }
        #endregion Load
        #region ToFlatEntities
        // Returns this item first, then each child's own flattened list, depth first. For example,
        // an item with two relations that each return one entity gives a list of three, with this
        // item at index 0.
        public virtual List<object> GetFlatEntities()
        {
            List<object> entities = new List<object>()
			{
				this
			};

			// A null or empty child list leaves only this item in the result.
			if (this.StkRomaneioItemRelacaoList != null && this.StkRomaneioItemRelacaoList.Count() > 0)
			{
				foreach (var entityex in this.StkRomaneioItemRelacaoList)
				{
					// Each child's GetFlatEntities adds that child and whatever lies below it, so
					// deeper levels are included.
					entities.AddRange(entityex.GetFlatEntities());
				}
			}
			return entities;
		}
        #endregion ToFlatEntities
        #region ResetDetails

        // Clears children recursively so the next FillDetails call reloads them; a null list makes
        // this a no-op.
        public virtual void ResetDetails()
		{
            if (this.StkRomaneioItemRelacaoList != null)
			{
				foreach (var entityex in this.StkRomaneioItemRelacaoList)
				{
					// Children are reset before the list is dropped, so their own detail lists are
					// cleared too.
					entityex.ResetDetails();
				}
				// Setting the list to null marks it as not loaded, which FillDetails checks before
				// querying.
				this.StkRomaneioItemRelacaoList = null;
			}
		}

        #endregion ResetDetails
        #region FillDetails

        // Loads the StkRomaneioItemRelacao children of this item only. It does not call
        // FillDetails on the children, so deeper levels stay unloaded.
        public virtual void FillDetails(RomaneioNfSaidaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
			// A null viewNames means all views are loaded; otherwise the children load only when
			// their type name is in the array.
			if (viewNames == null || viewNames.Contains(nameof(StkRomaneioItemRelacao)))
            {
			    // Filters passed in serialized form are deserialized and kept, and the parent-key
			    // filter is appended after them, so the query applies both.
			    List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                EntitySearch entitySearch = new EntitySearch(nameof(StkRomaneioItemRelacao));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyNameOrDefaultValue,nameof(IdStkRomaneioItem)));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                // The compared value is this item's IdStkRomaneioItem, so only relations of this
                // item match.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.DefaultValue,     this.IdStkRomaneioItem));
                entitySearchList.Add(entitySearch);
                string jEntitySearchStringfk_STK_ROMANEIO_ITEM_RELACAO_FK = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
                
                // An already loaded, non-empty list is kept as is; the query runs only when the
                // list is null or empty.
                if (this.StkRomaneioItemRelacaoList == null || this.StkRomaneioItemRelacaoList.Count() == 0)
                {
                    // A positive take loads one page starting at 0 with at most take rows. Zero or
                    // a negative value loads every match.
                    if (take > 0)
                        this.StkRomaneioItemRelacaoList = context.GetPagedStkRomaneioItemRelacao(jEntitySearchStringfk_STK_ROMANEIO_ITEM_RELACAO_FK, 0, take, jEntitySearch).ToArray();
                    else
                        this.StkRomaneioItemRelacaoList = context.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(jEntitySearchStringfk_STK_ROMANEIO_ITEM_RELACAO_FK, jEntitySearch).Select(r => r).ToArray();
                }
            }
        }

        #endregion FillDetails
        #region AdjustHierarchyForSaving

		/// <summary>
        /// Altera a ChangeSetEntry e as filhas, ajustando de acordo com as exigências de modificações nas hierarquias.
		/// </summary>
		/// <param name="entity">A entidade que obrigatoriamente foi alterada.</param>
		/// <param name="changeSet">Propriedade ChangeSet do Domain Service.</param>
		/// <returns>Um valor indicando se a posição da ChangeSetEntry atual mudou, possibilitando o correto preenchimento dos dados de uma entidade por mais de uma vez para operações de update e insert.</returns>
        public virtual System.Boolean AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
            // Stays false unless children are linked below; the result is returned for the caller
            // to act on.
            System.Boolean positionChanged = false;
            // Picks only change-set entries for StkRomaneioItemRelacao that carry no parent
            // reference and no current or original associations and whose IdStkRomaneioItem
            // matches this item. Children already linked by an earlier call are not picked again.
            var filhos = changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneioItemRelacao && ((StkRomaneioItemRelacao)e.Entity).StkRomaneioItem == null
                 && e.Associations == null && e.OriginalAssociations == null && ((StkRomaneioItemRelacao)e.Entity).IdStkRomaneioItem == this.IdStkRomaneioItem).ToList();
            // Linking happens only when unlinked children exist and the current child list is
            // empty. Count() is called on the list, so it is expected to be non-null here.
            if (filhos.Count > 0 && this.StkRomaneioItemRelacaoList.Count() == 0)
            {
                // The child list takes the entity objects in the order they appear in the change
                // set.
                this.StkRomaneioItemRelacaoList = filhos.Select(e => (StkRomaneioItemRelacao)e.Entity).ToList();
                // Collects the position of each child entry in the change set, to be recorded on
                // the parent's entry.
                List<int> idx = new List<int>();
                // Position of this item's own entry; each child's association points back to it.
                int ownIdx = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var ex in filhos)
                {
                    // For example, with the parent entry at position 0 and children at 3 and 5,
                    // idx becomes [3, 5], and each child gets StkRomaneioItem set to this and the
                    // association StkRomaneioItem = [0].
                    idx.Add(changeSet.ChangeSetEntries.IndexOf(ex));
                    ((StkRomaneioItemRelacao)ex.Entity).StkRomaneioItem = this;
                    // Replaces the child's associations with a new dictionary, which was null by
                    // the selection rule above.
                    ex.Associations = new Dictionary<System.String, System.Int32[]>();
                    ex.Associations.Add("StkRomaneioItem", new int[] {ownIdx});
                }
                // Set only on this path, so the caller can tell that links were added.
                positionChanged = true;
                // The parent entry may already have other associations, so a new dictionary is
                // created only when none exists.
                if (entity.Associations == null) entity.Associations = new Dictionary<System.String, System.Int32[]>();
                // Dictionary.Add throws if the key StkRomaneioItemRelacaoList is already present
                // on this entry.
                entity.Associations.Add(nameof(StkRomaneioItemRelacaoList), idx.ToArray());
            }
            return positionChanged;
		}

        #endregion AdjustHierarchyForSaving
        #endregion Methods
    }
}

/*
 * Defines an inventory adjustment item entity: SKU data, keys that link it to a parent adjustment,
 * a cost value and a barcode, each exposed through a property that notifies on change. Every data
 * setter follows the same order: skip when the value is unchanged, validate, raise the changing
 * event, assign, then raise the changed event. LoadParent uses IdStkRomaneio to fetch the parent
 * adjustment through the domain service and stores it in the StkRomaneioAjuste navigation
 * property. CreateMetaDataMaps tells the data layer which properties map to which table columns
 * and which of them are keys or foreign keys. OnSearching runs the incoming query in memory and
 * can swap it for a list returned by a rules class.
 */
using System.Linq;

namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using System.ComponentModel.DataAnnotations;
	using Beltaro.Tools;
	using System.Xml.Serialization;


	/// <summary>
	/// Definitions of the Business Entity StkRomaneioAjusteItem
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO_AJUSTE_ITEM.ID_STK_ROMANEIO_AJUSTE_ITEM", EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable = false)]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[Itens a Contar];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkRomaneioAjusteItem];ReadOnly[false];Entities[STK_ROMANEIO_AJUSTE_ITEM:IdStkRomaneioAjusteItem|PRD_SKU_PRODUTO:IdSku];SubQueryInfo[Select 1 From #ParentAlias#.STK_ROMANEIO_AJUSTE_ITEM_LISTA as #Alias#];EdmEntityName[STK_ROMANEIO_AJUSTE_ITEM];EntityRelations[STK_ROMANEIO_AJUSTE(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#CRM_PFJ(CRM_PFJ)#CRM_ESCOLARIDADE(CRM_ESCOLARIDADE)#CRM_PROFISSAO(CRM_PROFISSAO)#CRM_FAIXA_RENDA(CRM_FAIXA_RENDA)#CRM_TIPO_CLIENTE(CRM_TIPO_CLIENTE)#CRM_SUBTIPO_CLIENTE(CRM_SUBTIPO_CLIENTE)#CRM_CLASSIFICACAO_CLIENTE(CRM_CLASSIFICACAO_CLIENTE)#CRM_SEGMENTO_CLIENTE(CRM_SEGMENTO_CLIENTE)#GEO_PAIS(GEO_PAIS)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#STK_ROMANEIO_AJUSTE_DETALHE_LISTA(STK_ROMANEIO_AJUSTE_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)];EdmParentEntityName[STK_ROMANEIO_AJUSTE];IsIQueryable[true]")]
		[DataContract(IsReference = false, Name = "StkRomaneioAjusteItem")]

		public class StkRomaneioAjusteItem : Beltaro.Data.Entity
		{
			#region Fields

			// Backing fields for the public properties below. The data setters write these only
			// after the equality check, validation and the changing notification, so code that
			// writes a field directly bypasses validation and all change events.
			private string _CodSku;
			private string _DescSku;
			private int _IdArtigo;
			// Nullable, so an item can hold no grouping id at all. The lifted != in its setter
			// treats null and any number as different, and two nulls as equal.
			private Nullable<int> _IdPrdGrupoMercadologico;
			private int _IdSku;
			// Declared as long, unlike the int ids around it. LoadParent passes this value as the
			// search argument compared against the parent's IdStkRomaneioAjuste, and the
			// association attribute pairs the same two properties.
			private long _IdStkRomaneio;
			private int _IdStkRomaneioAjusteItem;
			private bool _Inativo;
			private bool _IndicaSkuCompra;
			private Nullable<decimal> _ValorCustoImportado;
			private string _CodigoBarra;
			// Temporary key. Its getter fills it from _IdStkRomaneioAjusteItem when it reads as
			// empty, so it only differs from the real key once something sets it explicitly.
			private int _TemporaryIdStkRomaneioAjusteItem;
			// Parent adjustment reference. It is filled by LoadParent or by assigning the
			// navigation property, and it is not one of the columns listed in CreateMetaDataMaps.
			private StkRomaneioAjuste _StkRomaneioAjuste;

			#endregion

			#region Constructor Methods

			// Chains to the bool overload with true, so both constructors go through the same base
			// initialization.
			public StkRomaneioAjusteItem() : this(true) { }

			public StkRomaneioAjusteItem(bool setDefaults)
				: base()
			{
                		}
			#endregion

			#region Load Parent

			// Loads the parent adjustment whose IdStkRomaneioAjuste equals this item's
			// IdStkRomaneio, so set IdStkRomaneio before calling. When the service finds no match,
			// StkRomaneioAjuste becomes null. When it finds several, the first one returned is
			// kept.
			public void LoadParent(DefinicaoInventarioDomainService context)
			{
				 // The domain service expects a list of searches, so the single search is wrapped
				 // in a list before it is serialized.
				 var searchList =  new List<EntitySearch>();
				 var searchBuilder =  new EntitySearch("StkRomaneioAjuste");
					// The three expressions must stay in this order: the field name, then the
					// operator, then the argument. Together they read as IdStkRomaneioAjuste ==
					// IdStkRomaneio. For example, with IdStkRomaneio 15 the search matches the
					// adjustment whose id is 15.
					searchBuilder.Expressions.Add(new EntitySearchExpression( EntitySearchExpressionName.FieldName, "IdStkRomaneioAjuste"  ));
					searchBuilder.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FunctionName, "==" ));
					// The long IdStkRomaneio value is passed as the argument object.
					searchBuilder.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Argument, IdStkRomaneio));
				 	searchList.Add(searchBuilder);
				// The service method takes the search as a string, so the list is serialized with
				// SerializationManager before the call.
				var serializedList = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
				// Assigning through the property rather than the field raises RaisePropertyChanged
				// whenever the loaded parent differs from the current one, including a change to
				// null when nothing is found.
				this.StkRomaneioAjuste = context.GetStkRomaneioAjusteByEntitySearchNoAssociations(serializedList, "").Select(r => r).FirstOrDefault();
			}

			#endregion

			#region GetFlatEntities

			// Returns a new list that holds only this instance, because the entity carries no
			// child collections to flatten. Derived types can override it to append their own
			// related objects.
			public virtual List<object> GetFlatEntities()
			{
				var entities = new List<object>() { this };
				return entities;
			}
			#endregion

			#region ResetDetails

			// Virtual with an empty body, since this entity keeps no detail collections of its
			// own.
			public virtual void ResetDetails()
			{
                			}

			#endregion

			#region Data Properties with Accessors

			/// <summary>
			/// Property definition of CodSku 
			/// </summary>
			[DataMember(IsRequired = true, Name = "CodSku", EmitDefaultValue = true)]
			[XmlAttribute()]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Código do SKU", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroStringLength(25)]
			[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Código do SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do Produto (SKU)"", ""DescSku"" : ""Produto (SKU)"", ""IdSku"" : ""Id Sku"", ""IndicaSkuCompra"" : ""Indica Sku Compra"", ""IdArtigo"" : ""Id Artigo""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : false, ""IndicaSkuCompra"" : false, ""IdArtigo"" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodSku#false##250##Código do Produto (SKU)#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#IdArtigo,InativoArtigo[IdArtigo,InativoArtigo,IdPrdGrupoMercadologico];[IdPrdGrupoMercadologico];IdPrdGrupoMercadologico[IdPrdGrupoMercadologico]#CodSku[IdArtigo=IdArtigo];DescSku[IdArtigo=IdArtigo];IdSku[IdArtigo=IdArtigo];IndicaSkuCompra[IdArtigo=IdArtigo]#true#false", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
			public  string CodSku
			{
				get { return _CodSku; }
				set
				{
					// Strings are compared by value, so assigning an equal string does nothing: no
					// validation and no events. For example, setting "ABC" when the field already
					// holds "ABC" leaves the state untouched.
					if (_CodSku != value)
					{
						// Validation runs before any notification or assignment. Whatever it does
						// to reject a value therefore happens while the old value is still stored
						// and before listeners hear of a change.
						ValidateProperty("CodSku", value);
						// Changing is raised before the field is written and Changed after it.
						// Listeners of the first event still see the old value, and listeners of
						// the second see the new one.
						RaiseDataMemberChanging("CodSku");
						_CodSku = value;
						RaiseDataMemberChanged("CodSku");
					}
				}
			}	

			/// <summary>
			/// Property definition of DescSku 
			/// </summary>
			[DataMember(IsRequired = true, Name = "DescSku", EmitDefaultValue = true)]
			[XmlAttribute()]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "SKU", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroStringLength(120)]
			[FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodSku];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do Produto (SKU)"", ""DescSku"" : ""Produto (SKU)"", ""IdSku"" : ""Id Sku"", ""IndicaSkuCompra"" : ""Indica Sku Compra"", ""IdArtigo"" : ""Id Artigo""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : false, ""IndicaSkuCompra"" : false, ""IdArtigo"" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescSku#false##1200##Produto (SKU)#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#IdArtigo,InativoArtigo[IdArtigo,InativoArtigo,IdPrdGrupoMercadologico];[IdPrdGrupoMercadologico];IdPrdGrupoMercadologico[IdPrdGrupoMercadologico]#CodSku[IdArtigo=IdArtigo];DescSku[IdArtigo=IdArtigo];IdSku[IdArtigo=IdArtigo];IndicaSkuCompra[IdArtigo=IdArtigo]#true#false", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
			public  string DescSku
			{
				get { return _DescSku; }
				set
				{
					// Same guard as CodSku: an equal description skips validation and both events.
					if (_DescSku != value)
					{
						ValidateProperty("DescSku", value);
						RaiseDataMemberChanging("DescSku");
						_DescSku = value;
						RaiseDataMemberChanged("DescSku");
					}
				}
			}	

			/// <summary>
			/// Property definition of IdArtigo 
			/// </summary>
			[DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
			[XmlAttribute()]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Id Artigo", Description = "", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
			[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Artigo)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do Produto (SKU)"", ""DescSku"" : ""Produto (SKU)"", ""IdSku"" : ""Id Sku"", ""IndicaSkuCompra"" : ""Indica Sku Compra"", ""IdArtigo"" : ""Id Artigo""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : false, ""IndicaSkuCompra"" : false, ""IdArtigo"" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdArtigo#true##12:0##Id Artigo#4#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#IdArtigo,InativoArtigo[IdArtigo,InativoArtigo,IdPrdGrupoMercadologico];[IdPrdGrupoMercadologico];IdPrdGrupoMercadologico[IdPrdGrupoMercadologico]#CodSku[IdArtigo=IdArtigo];DescSku[IdArtigo=IdArtigo];IdSku[IdArtigo=IdArtigo];IndicaSkuCompra[IdArtigo=IdArtigo]#true#false", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO")]
			public  int IdArtigo
			{
				get { return _IdArtigo; }
				set
				{
					// Integer comparison. Assigning the current article id is a no-op, so repeated
					// lookup fills with the same value raise no events.
					if (_IdArtigo != value)
					{
						ValidateProperty("IdArtigo", value);
						RaiseDataMemberChanging("IdArtigo");
						_IdArtigo = value;
						RaiseDataMemberChanged("IdArtigo");
					}
				}
			}	

			/// <summary>
			/// Property definition of IdPrdGrupoMercadologico 
			/// </summary>
			[DataMember(IsRequired = true, Name = "IdPrdGrupoMercadologico", EmitDefaultValue = true)]
			[XmlAttribute()]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Id Prd Grupo Mercadologico", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[CLASSE_PRODUTO_PADRAO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
			public  Nullable<int> IdPrdGrupoMercadologico
			{
				get { return _IdPrdGrupoMercadologico; }
				set
				{
					// Lifted comparison on Nullable<int>. Going from null to 3 or from 3 to null
					// runs the full sequence, while null to null does not.
					if (_IdPrdGrupoMercadologico != value)
					{
						ValidateProperty("IdPrdGrupoMercadologico", value);
						RaiseDataMemberChanging("IdPrdGrupoMercadologico");
						_IdPrdGrupoMercadologico = value;
						RaiseDataMemberChanged("IdPrdGrupoMercadologico");
					}
				}
			}	

			/// <summary>
			/// Property definition of IdSku 
			/// </summary>
			[DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
			[XmlAttribute()]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Id Sku", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do Produto (SKU)"", ""DescSku"" : ""Produto (SKU)"", ""IdSku"" : ""Id Sku"", ""IndicaSkuCompra"" : ""Indica Sku Compra"", ""IdArtigo"" : ""Id Artigo""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : false, ""IndicaSkuCompra"" : false, ""IdArtigo"" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdSku#true##12:0##Id Sku#2#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#IdArtigo,InativoArtigo[IdArtigo,InativoArtigo,IdPrdGrupoMercadologico];[IdPrdGrupoMercadologico];IdPrdGrupoMercadologico[IdPrdGrupoMercadologico]#CodSku[IdArtigo=IdArtigo];DescSku[IdArtigo=IdArtigo];IdSku[IdArtigo=IdArtigo];IndicaSkuCompra[IdArtigo=IdArtigo]#true#false", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
			public  int IdSku
			{
				get { return _IdSku; }
				set
				{
					// IdSku is one of the two foreign keys that CreateMetaDataMaps declares.
					// Changing it runs the usual validate-and-notify sequence.
					if (_IdSku != value)
					{
						ValidateProperty("IdSku", value);
						RaiseDataMemberChanging("IdSku");
						_IdSku = value;
						RaiseDataMemberChanged("IdSku");
					}
				}
			}	

			/// <summary>
			/// Property definition of IdStkRomaneio 
			/// </summary>
			[DataMember(IsRequired = true, Name = "IdStkRomaneio", EmitDefaultValue = true)]
			[XmlAttribute()]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Id Stk Romaneio", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[FunctionalPoint(@"Precision[24:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[DescInventario];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO")]
			public  long IdStkRomaneio
			{
				get { return _IdStkRomaneio; }
				set
				{
					// Changing this value does not reload StkRomaneioAjuste by itself. LoadParent
					// has to be called again to fetch the parent that matches the new id.
					if (_IdStkRomaneio != value)
					{
						ValidateProperty("IdStkRomaneio", value);
						RaiseDataMemberChanging("IdStkRomaneio");
						_IdStkRomaneio = value;
						RaiseDataMemberChanged("IdStkRomaneio");
					}
				}
			}	

			/// <summary>
			/// Property definition of IdStkRomaneioAjusteItem 
			/// </summary>
			[DataMember(IsRequired = true, Name = "IdStkRomaneioAjusteItem", EmitDefaultValue = true)]
			[XmlAttribute()]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "ID", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Key()]
			[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.ID_STK_ROMANEIO_AJUSTE_ITEM];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.ID_STK_ROMANEIO_AJUSTE_ITEM")]
			public  int IdStkRomaneioAjusteItem
			{
				get { return _IdStkRomaneioAjusteItem; }
				set
				{
					// Primary key of the item. The TemporaryIdStkRomaneioAjusteItem getter copies
					// it the first time the temporary key reads as empty. Changing the key after
					// that does not update the temporary one.
					if (_IdStkRomaneioAjusteItem != value)
					{
						ValidateProperty("IdStkRomaneioAjusteItem", value);
						RaiseDataMemberChanging("IdStkRomaneioAjusteItem");
						_IdStkRomaneioAjusteItem = value;
						RaiseDataMemberChanged("IdStkRomaneioAjusteItem");
					}
				}
			}	

			/// <summary>
			/// Property definition of Inativo 
			/// </summary>
			[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
			[XmlAttribute()]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Inativo", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
			[FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO")]
			public  bool Inativo
			{
				get { return _Inativo; }
				set
				{
					// Boolean guard. Only a real flip between true and false validates and raises
					// the events.
					if (_Inativo != value)
					{
						ValidateProperty("Inativo", value);
						RaiseDataMemberChanging("Inativo");
						_Inativo = value;
						RaiseDataMemberChanged("Inativo");
					}
				}
			}	

			/// <summary>
			/// Property definition of IndicaSkuCompra 
			/// </summary>
			[DataMember(IsRequired = true, Name = "IndicaSkuCompra", EmitDefaultValue = true)]
			[XmlAttribute()]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Indica Sku Compra", Description = "", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null)]
			[FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Indica Sku Compra)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do Produto (SKU)"", ""DescSku"" : ""Produto (SKU)"", ""IdSku"" : ""Id Sku"", ""IndicaSkuCompra"" : ""Indica Sku Compra"", ""IdArtigo"" : ""Id Artigo""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : false, ""IndicaSkuCompra"" : false, ""IdArtigo"" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.INDICA_SKU_COMPRA];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Boolean#IndicaSkuCompra#false##0##Indica Sku Compra#3#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#IdArtigo,InativoArtigo[IdArtigo,InativoArtigo,IdPrdGrupoMercadologico];[IdPrdGrupoMercadologico];IdPrdGrupoMercadologico[IdPrdGrupoMercadologico]#CodSku[IdArtigo=IdArtigo];DescSku[IdArtigo=IdArtigo];IdSku[IdArtigo=IdArtigo];IndicaSkuCompra[IdArtigo=IdArtigo]#true#false", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.INDICA_SKU_COMPRA")]
			public  bool IndicaSkuCompra
			{
				get { return _IndicaSkuCompra; }
				set
				{
					// Same flip-only guard as Inativo, so setting the flag to its current value
					// raises nothing.
					if (_IndicaSkuCompra != value)
					{
						ValidateProperty("IndicaSkuCompra", value);
						RaiseDataMemberChanging("IndicaSkuCompra");
						_IndicaSkuCompra = value;
						RaiseDataMemberChanged("IndicaSkuCompra");
					}
				}
			}	

			/// <summary>
			/// Property definition of ValorCustoImportado 
			/// </summary>
			[DataMember(Name = "ValorCustoImportado", EmitDefaultValue = true)]
			[XmlAttribute()]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Valor Custo Importado", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.VALOR_CUSTO_IMPORTADO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.VALOR_CUSTO_IMPORTADO")]
			public  Nullable<decimal> ValorCustoImportado
			{
				get { return _ValorCustoImportado; }
				set
				{
					// Nullable decimal comparison uses numeric equality. Replacing 1.0m with 1.00m
					// counts as unchanged and raises no events, even though the scale differs.
					// Going between null and 0m does count as a change.
					if (_ValorCustoImportado != value)
					{
						ValidateProperty("ValorCustoImportado", value);
						RaiseDataMemberChanging("ValorCustoImportado");
						_ValorCustoImportado = value;
						RaiseDataMemberChanged("ValorCustoImportado");
					}
				}
			}	

			/// <summary>
			/// Property definition of CodigoBarra 
			/// </summary>
			[DataMember(Name = "CodigoBarra", EmitDefaultValue = true)]
			[XmlAttribute()]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Código de Barras", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]
			public  string CodigoBarra
			{
				get { return _CodigoBarra; }
				set
				{
					// CodigoBarra is not among the four properties that CreateMetaDataMaps maps to
					// columns. Its value therefore comes from code such as OnSearching's
					// replacement list rather than from those column mappings.
					if (_CodigoBarra != value)
					{
						ValidateProperty("CodigoBarra", value);
						RaiseDataMemberChanging("CodigoBarra");
						_CodigoBarra = value;
						RaiseDataMemberChanged("CodigoBarra");
					}
				}
			}	

			/// <summary>
			/// Property definition of TemporaryIdStkRomaneioAjusteItem 
			/// </summary>
			[DataMember(Name = "TemporaryIdStkRomaneioAjusteItem", EmitDefaultValue = true)]
			[XmlAttribute()]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "ID (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
			public  int TemporaryIdStkRomaneioAjusteItem
			{
				 // Lazy seeding: when the temporary key reads as empty, it takes the current
				 // permanent key before being returned. Once it is non-empty, later reads return
				 // the stored value unchanged.
				 get { if (_TemporaryIdStkRomaneioAjusteItem.IsNullOrEmpty()) _TemporaryIdStkRomaneioAjusteItem = _IdStkRomaneioAjusteItem;  return _TemporaryIdStkRomaneioAjusteItem;  }
				 // Unlike the data properties, this setter neither validates nor raises any change
				 // event. It only skips the write when the value is equal.
				 set { if (_TemporaryIdStkRomaneioAjusteItem != value) _TemporaryIdStkRomaneioAjusteItem = value;  }
			}
			#endregion

			#region Navigation Properties

			/// <summary>
			/// Navigation Property definition of StkRomaneioAjuste
			/// </summary>
			[DataMember(Name = "StkRomaneioAjuste", EmitDefaultValue = true)]
			[XmlAttribute()]
			[IncludeAttribute()]
			[DisplayAttribute(AutoGenerateField = false)]
			[XmlIgnore()]
			[SoapIgnore()]
			[AssociationAttribute("FK_StkRomaneioAjuste_StkRomaneioAjusteItem", "IdStkRomaneio", "IdStkRomaneioAjuste", IsForeignKey = true)]
			public StkRomaneioAjuste StkRomaneioAjuste
			{
				 get { return _StkRomaneioAjuste; }
				 set
				 {
					// Compared with the type's != operator. Only RaisePropertyChanged fires,
					// without validation or the data-member changing and changed pair the scalar
					// properties use.
					if (_StkRomaneioAjuste != value)
					{
					  _StkRomaneioAjuste = value;
					  RaisePropertyChanged("StkRomaneioAjuste");
					}
				 }
			}
			#endregion

			#region File


			// Extends the base metadata with this entity's column mappings. It finds the metadata
			// entry for the STK_ROMANEIO_AJUSTE_ITEM entity set, creates it when the base list has
			// none, and adds four property maps to it before returning the whole list.
			public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
			{
				var maps = base.CreateMetaDataMaps();

				// FirstOrDefault yields null when the base maps have no entry for this set, and
				// that case is handled right below.
				var map = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM").FirstOrDefault();
				if (map == null)
				{
					// The new entry is created with CheckExistence false, points at the
					// STK_ROMANEIO_AJUSTE_ITEM data type, and is added to the same list so the
					// caller receives it.
					map = new Beltaro.Data.EdmEntityMetaData()
					{
						CheckExistence = false,						
						EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_AJUSTE_ITEM),
						QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM"						
					};
					maps.Add(map);
				}
				
				// A plain column of the item's own table: neither key nor foreign key, and
				// updatable.
				map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.VALOR_CUSTO_IMPORTADO", Source = "ValorCustoImportado", Target = "VALOR_CUSTO_IMPORTADO",								NoUpdatable=false,IsKey=false,IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM", RelationPropertyName="STK_ROMANEIO_AJUSTE_ITEM" });
				
				// Marked as a foreign key and placed in the PRD_SKU_PRODUTO entity set, which
				// links the item to its SKU row through ID_SKU.
				map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU",								TargetKeyName="",NoUpdatable=false,IsKey=false,IsFK=true, QualifiedEntitySetName="BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName="PRD_SKU_PRODUTO" });
				
				// The only mapping of the four marked IsKey. It binds IdStkRomaneioAjusteItem to
				// the item table's primary key column.
				map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.ID_STK_ROMANEIO_AJUSTE_ITEM", Source = "IdStkRomaneioAjusteItem", Target = "ID_STK_ROMANEIO_AJUSTE_ITEM",								TargetKeyName="",NoUpdatable=false,IsKey=true,IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM", RelationPropertyName="STK_ROMANEIO_AJUSTE_ITEM" });
				
				// Foreign key into the STK_ROMANEIO_AJUSTE set. This is the same link LoadParent
				// follows when it searches by IdStkRomaneio.
				map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO",								TargetKeyName="",NoUpdatable=false,IsKey=false,IsFK=true, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName="STK_ROMANEIO_AJUSTE" });
				// Returns the base list with this entity's entry present and its four property
				// maps appended.
				return maps;
			}


			/// <summary>
			/// Method OnSearching is called from DomainService in GetDataByEntitySearch with search definition:
			/// 								
			/// Source(STK_ROMANEIO_AJUSTE_ITEM):[*]
			/// 
			/// </summary>
			/// <param name="searchDefinition">Definition of the search that will be performed</param>
			/// <param name="noAssociations">Flag that indicates whether the associations should be loaded</param>
			/// <param name="searchList">The search that is being performed</param>
			public static void OnSearching(ref IQueryable<StkRomaneioAjusteItem> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
			{
				// ToList executes the incoming query in full and brings every matching row into
				// memory before the rules class sees them.
				List<StkRomaneioAjusteItem> ajusteItemList = searchDefinition.ToList();
				// A new rules instance is created on each search and receives the complete
				// in-memory list.
				List<StkRomaneioAjusteItem> ajustesComCodigoBarras = new Rules.DefinicaoInventario().BuscarCodigoBarras(ajusteItemList);
				// When the rules call returns null, searchDefinition keeps the original query, so
				// enumerating it later runs that query again. Otherwise the ref parameter hands
				// the caller a LINQ-to-Objects queryable over the returned list, and any further
				// filtering or paging runs in memory.
				if (ajustesComCodigoBarras != null)
					searchDefinition = ajustesComCodigoBarras.AsQueryable();
			}
			#endregion
		}
}

/*
 * Represents one item of an external lot balance: SKU codes and description, quantities sent and
 * received, a difference flag and an optional approval status byte, published as not updatable
 * with IdStkSaldoLoteItemExterno as key. Each persistent property setter follows the same
 * sequence: skip equal values, validate, raise Changing, assign, raise Changed. LoadParent reads
 * IdStkSaldoLoteExterno, turns it into a serialized search filter and asks the domain service for
 * the matching parent, storing it in the StkSaldoLoteExterno navigation property.
 * CreateMetaDataMaps links properties to columns of the STK_SALDO_LOTE_ITEM_EXTERNO entity set.
 * LxStatusSaldoItemAprovacaoName turns the status byte into display text through the
 * LX_STATUS_SALDO_ITEM_APROVACAO domain dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.Security.Cryptography;
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes
{	
#region The StkSaldoLoteItemExterno Class

	// The FunctionalPoint string names STK_SALDO_LOTE_ITEM_EXTERNO as the backing entity and
	// STK_SALDO_LOTE_EXTERNO as its parent. These are the same parent LoadParent fetches and the
	// same foreign key CreateMetaDataMaps maps, so a rename has to reach all three places.
	[Serializable()]
	[DataContract(Name="StkSaldoLoteItemExterno", IsReference = false)]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Itens];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.STK_SALDO_LOTE_ITEM_EXTERNO_LISTA as #Alias#];EdmEntityName[STK_SALDO_LOTE_ITEM_EXTERNO];EntityRelations[STK_SALDO_LOTE_EXTERNO(STK_SALDO_LOTE_EXTERNO)#STK_DEPOSITO(STK_DEPOSITO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#STK_SALDO_SKU(STK_SALDO_SKU)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#PRD_ARTIGO_VARIANTE_VALOR(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_ARTIGO_VARIANTE_VALOR1(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR2(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR3(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR4(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)];EdmParentEntityName[STK_SALDO_LOTE_EXTERNO];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys="STK_SALDO_LOTE_ITEM_EXTERNO.ID_STK_SALDO_LOTE_ITEM_EXTERNO", IsUpdatable=false , EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]		
	public partial class StkSaldoLoteItemExterno : Entity
	{

#region General methods
		
		// Builds a one-condition search meaning "IdStkSaldoLoteExterno == this item's
		// IdStkSaldoLoteExterno" and runs it through the domain service. It reads the key at call
		// time, so the key must be set first; with the default 0 it searches for parent 0. The
		// result replaces StkSaldoLoteExterno, which ends up null when nothing matches.
		public void LoadParent(ConsultaEnvioRecebimentoLotesDomainService context)
		{
			// The service takes a list of searches; here the list holds a single search against
			// the StkSaldoLoteExterno entity.
			var searchsStkSaldoLoteExterno = new List<EntitySearch>();
			var searchStkSaldoLoteExterno = new EntitySearch("StkSaldoLoteExterno");
			// A search condition is three separate expressions added in this order: field name,
			// operator, then value.
			searchStkSaldoLoteExterno.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.CAMPO, @"IdStkSaldoLoteExterno"));
			searchStkSaldoLoteExterno.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERADOR, @"=="));
			// The value is the long key itself, taken from this item, not from any previously
			// loaded parent object.
			searchStkSaldoLoteExterno.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.VALOR, IdStkSaldoLoteExterno));
			searchsStkSaldoLoteExterno.Add(searchStkSaldoLoteExterno);
			// The list is serialized to a string because the service method receives its filter as
			// text, not as objects.
			string filterStkSaldoLoteExterno = SerializationManager<List<EntitySearch>>.ObjectToString(searchsStkSaldoLoteExterno);
			// FirstOrDefault keeps only the first match, or null if there is none. The assignment
			// goes through the navigation setter, so PropertyChanged is raised only when the
			// stored reference changes.
			this.StkSaldoLoteExterno = context.GetStkSaldoLoteExternoByEntitySearchNoAssociations(filterStkSaldoLoteExterno, "").Select(r => r).FirstOrDefault();
		}

		// Returns a new list whose only element is this item, so callers that flatten entity
		// graphs get just this entity. The method is virtual, so an override can add more objects.
		public virtual List<object> GetFlatEntities()
		{
			var collection = new List<object>();
			collection.Add(this);
			return collection;
		}

		// Has an empty body, so calling it changes no state of this entity; it is virtual so an
		// override can supply behaviour.
		public virtual void ResetDetails()
		{
		}
#endregion

#region Persistent Properties

	#region CodSku
			// Backing field for CodSku; BeltaroStringLength limits it to 25 characters, and its
			// EdmKey runs through the PRD_SKU_PRODUTO relation.
			private string _CodSku;
			[DataMember(IsRequired = true, Name="CodSku", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name="Código SKU", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
			[BeltaroStringLength(25)]
			[FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Código SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Cod Sku\", \"DescSku\" : \"Desc Sku\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[STK_SALDO_LOTE_ITEM_EXTERNO.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "string#CodSku#false##25:0##Cod Sku#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes#IQueryable###true#false",EdmKey="STK_SALDO_LOTE_ITEM_EXTERNO.PRD_SKU_PRODUTO.COD_SKU")]
			public string CodSku
			{
				get { return _CodSku;}
				set
				{
					// The string comparison is by value, so assigning an equal string skips
					// validation and all notifications.
					if (_CodSku != value)
					{
						// Validation runs before the Changing notification and the assignment, so
						// if it throws, the field keeps its old value and no notification goes
						// out.
						ValidateProperty("CodSku", value);						
						RaiseDataMemberChanging("CodSku");
						_CodSku = value;
						RaiseDataMemberChanged("CodSku");
					}
				}
			}
	#endregion
			
	#region CodSkuExterno
			// Backing field for the external SKU code, at most 50 characters, stored directly in
			// the COD_SKU_EXTERNO column of this entity.
			private string _CodSkuExterno;
			[DataMember(IsRequired = true, Name="CodSkuExterno", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name="Código SKU Externo", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
			[BeltaroStringLength(50)]
			[FunctionalPoint("Precision[50:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_LOTE_ITEM_EXTERNO.COD_SKU_EXTERNO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey="STK_SALDO_LOTE_ITEM_EXTERNO.COD_SKU_EXTERNO")]
			public string CodSkuExterno
			{
				get { return _CodSkuExterno;}
				set
				{
					// Same guard as CodSku: equal strings cause no validation or notification.
					if (_CodSkuExterno != value)
					{
						ValidateProperty("CodSkuExterno", value);						
						RaiseDataMemberChanging("CodSkuExterno");
						_CodSkuExterno = value;
						RaiseDataMemberChanged("CodSkuExterno");
					}
				}
			}
	#endregion
			
	#region DescSku
			// Backing field for the SKU description, at most 120 characters. Its EdmKey, like
			// CodSku's, goes through PRD_SKU_PRODUTO rather than this entity's own table.
			private string _DescSku;
			[DataMember(IsRequired = true, Name="DescSku", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name="Descrição SKU", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
			[BeltaroStringLength(120)]
			[FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Descrição SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Cod Sku\", \"DescSku\" : \"Desc Sku\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[STK_SALDO_LOTE_ITEM_EXTERNO.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "string#DescSku#false##120:0##Desc Sku#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes#IQueryable###true#false",EdmKey="STK_SALDO_LOTE_ITEM_EXTERNO.PRD_SKU_PRODUTO.DESC_SKU")]
			public string DescSku
			{
				get { return _DescSku;}
				set
				{
					// Equal strings are skipped, so re-reading the same description does not mark
					// the entity as changed.
					if (_DescSku != value)
					{
						ValidateProperty("DescSku", value);						
						RaiseDataMemberChanging("DescSku");
						_DescSku = value;
						RaiseDataMemberChanged("DescSku");
					}
				}
			}
	#endregion
			
	#region IdSku
			// Backing field for the SKU id; CreateMetaDataMaps maps it as a foreign key to ID_SKU
			// in PRD_SKU_PRODUTO. It defaults to 0 until set.
			private int _IdSku;
			[DataMember(IsRequired = true, Name="IdSku", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name="Id Sku", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
			[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Cod Sku\", \"DescSku\" : \"Desc Sku\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[STK_SALDO_LOTE_ITEM_EXTERNO.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "int#IdSku#true##10:0##Id Sku#2#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes#IQueryable###true#false",EdmKey="STK_SALDO_LOTE_ITEM_EXTERNO.PRD_SKU_PRODUTO.ID_SKU")]
			public int IdSku
			{
				get { return _IdSku;}
				set
				{
					// Plain int comparison; setting 0 on a new instance raises nothing because 0
					// is already the default.
					if (_IdSku != value)
					{
						ValidateProperty("IdSku", value);						
						RaiseDataMemberChanging("IdSku");
						_IdSku = value;
						RaiseDataMemberChanged("IdSku");
					}
				}
			}
	#endregion
			
	#region IdStkSaldoLoteExterno
			// Backing field for the parent lot key. LoadParent uses it as the search value, and
			// the StkSaldoLoteExterno association joins on it.
			private long _IdStkSaldoLoteExterno;
			[DataMember(IsRequired = true, Name="IdStkSaldoLoteExterno", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name="Id Stk Saldo Lote Externo", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
			[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_LOTE_ITEM_EXTERNO.STK_SALDO_LOTE_EXTERNO.ID_STK_SALDO_LOTE_EXTERNO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey="STK_SALDO_LOTE_ITEM_EXTERNO.STK_SALDO_LOTE_EXTERNO.ID_STK_SALDO_LOTE_EXTERNO")]
			public long IdStkSaldoLoteExterno
			{
				get { return _IdStkSaldoLoteExterno;}
				set
				{
					// Changing this key does not reload or clear StkSaldoLoteExterno; the
					// navigation object stays as it was until LoadParent runs again.
					if (_IdStkSaldoLoteExterno != value)
					{
						ValidateProperty("IdStkSaldoLoteExterno", value);						
						RaiseDataMemberChanging("IdStkSaldoLoteExterno");
						_IdStkSaldoLoteExterno = value;
						RaiseDataMemberChanged("IdStkSaldoLoteExterno");
					}
				}
			}
	#endregion
			
	#region IdStkSaldoLoteItemExterno
			// Backing field for the primary key, marked by [Key] and mapped with IsKey = true. Its
			// metadata marks it as automatically sequenced.
			private long _IdStkSaldoLoteItemExterno;
			[DataMember(IsRequired = true, Name="IdStkSaldoLoteItemExterno", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name="Id Stk Saldo Lote Item Externo", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
			[Key]
			[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_LOTE_ITEM_EXTERNO.ID_STK_SALDO_LOTE_ITEM_EXTERNO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey="STK_SALDO_LOTE_ITEM_EXTERNO.ID_STK_SALDO_LOTE_ITEM_EXTERNO")]
			public long IdStkSaldoLoteItemExterno
			{
				get { return _IdStkSaldoLoteItemExterno;}
				set
				{
					// Equal keys are skipped, so assigning the same id again raises no Changing or
					// Changed notification.
					if (_IdStkSaldoLoteItemExterno != value)
					{
						ValidateProperty("IdStkSaldoLoteItemExterno", value);						
						RaiseDataMemberChanging("IdStkSaldoLoteItemExterno");
						_IdStkSaldoLoteItemExterno = value;
						RaiseDataMemberChanged("IdStkSaldoLoteItemExterno");
					}
				}
			}
	#endregion
			
	#region IndicaDiff
			// Backing field for the difference flag, shown as a check box and mapped to
			// INDICA_DIFF.
			private bool _IndicaDiff;
			[DataMember(IsRequired = true, Name="IndicaDiff", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name="Indica Diferença", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
			[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_LOTE_ITEM_EXTERNO.INDICA_DIFF];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey="STK_SALDO_LOTE_ITEM_EXTERNO.INDICA_DIFF")]
			public bool IndicaDiff
			{
				get { return _IndicaDiff;}
				set
				{
					// A bool has only two values, so only a real true/false flip reaches
					// validation and notification.
					if (_IndicaDiff != value)
					{
						ValidateProperty("IndicaDiff", value);						
						RaiseDataMemberChanging("IndicaDiff");
						_IndicaDiff = value;
						RaiseDataMemberChanged("IndicaDiff");
					}
				}
			}
	#endregion
			
	#region LxStatusSaldoItemAprovacao
			// Nullable backing field for the approval status. Its DataMember is not marked
			// IsRequired, and its metadata allows null. LxStatusSaldoItemAprovacaoName reads it to
			// build the display text.
			private byte? _LxStatusSaldoItemAprovacao;
			[DataMember(Name="LxStatusSaldoItemAprovacao", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name="Status Saldo Item Aprovação", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
			[FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_STATUS_SALDO_ITEM_APROVACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_LOTE_ITEM_EXTERNO.LX_STATUS_SALDO_ITEM_APROVACAO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey="STK_SALDO_LOTE_ITEM_EXTERNO.LX_STATUS_SALDO_ITEM_APROVACAO")]
			public byte? LxStatusSaldoItemAprovacao
			{
				get { return _LxStatusSaldoItemAprovacao;}
				set
				{
					// Both sides are lifted to int? before comparing, so null against null counts
					// as equal and raises nothing. Null against 0 counts as different, so changing
					// null to 0 does validate and notify.
					if (((int?)_LxStatusSaldoItemAprovacao) != ((int?)value))
					{
						ValidateProperty("LxStatusSaldoItemAprovacao", value);						
						RaiseDataMemberChanging("LxStatusSaldoItemAprovacao");
						_LxStatusSaldoItemAprovacao = value;
						RaiseDataMemberChanged("LxStatusSaldoItemAprovacao");
					}
				}
			}
	#endregion
			
	#region QtdeEnviada
			// Backing field for the quantity sent, metadata precision 15 digits with 5 decimals
			// and format N5.
			private decimal _QtdeEnviada;
			[DataMember(IsRequired = true, Name="QtdeEnviada", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name="QTDE Enviada", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
			[FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_LOTE_ITEM_EXTERNO.QTDE_ENVIADA];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey="STK_SALDO_LOTE_ITEM_EXTERNO.QTDE_ENVIADA")]
			public decimal QtdeEnviada
			{
				get { return _QtdeEnviada;}
				set
				{
					// Decimal equality ignores trailing zeros: with 1.0 stored, assigning 1.00 is
					// treated as equal, raises nothing and keeps the stored 1.0.
					if (_QtdeEnviada != value)
					{
						ValidateProperty("QtdeEnviada", value);						
						RaiseDataMemberChanging("QtdeEnviada");
						_QtdeEnviada = value;
						RaiseDataMemberChanged("QtdeEnviada");
					}
				}
			}
	#endregion
			
	#region QtdeRecebida
			// Backing field for the quantity received, with the same 15:5 precision and N5 format
			// as QtdeEnviada.
			private decimal _QtdeRecebida;
			[DataMember(IsRequired = true, Name="QtdeRecebida", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name="QTDE Recebida", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
			[FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_LOTE_ITEM_EXTERNO.QTDE_RECEBIDA];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey="STK_SALDO_LOTE_ITEM_EXTERNO.QTDE_RECEBIDA")]
			public decimal QtdeRecebida
			{
				get { return _QtdeRecebida;}
				set
				{
					// Same decimal rule as QtdeEnviada: 2.50 over a stored 2.5 is treated as no
					// change.
					if (_QtdeRecebida != value)
					{
						ValidateProperty("QtdeRecebida", value);						
						RaiseDataMemberChanging("QtdeRecebida");
						_QtdeRecebida = value;
						RaiseDataMemberChanged("QtdeRecebida");
					}
				}
			}
	#endregion
#endregion

#region Extended Properties

	#region StkSaldoLoteExterno
		// Holds the parent lot loaded by LoadParent or assigned directly. The Association joins on
		// IdStkSaldoLoteExterno on both sides. XmlIgnore and SoapIgnore exclude it from XML and
		// SOAP serialization, while DataMember keeps it in the data contract.
		private StkSaldoLoteExterno _StkSaldoLoteExterno;
		[DataMember(Name="StkSaldoLoteExterno", EmitDefaultValue = true)]
		[XmlAttribute]
		[Include]
		[System.ComponentModel.DataAnnotations.Display(AutoGenerateField=false)]
		[XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		[Association("FK_StkSaldoLoteExterno_StkSaldoLoteItemExterno", "IdStkSaldoLoteExterno", "IdStkSaldoLoteExterno", IsForeignKey=true)]
		public StkSaldoLoteExterno StkSaldoLoteExterno
		{
			get
			{
				return _StkSaldoLoteExterno;
			}
			set
			{
				// Assigning a new object does not write its key into IdStkSaldoLoteExterno; key
				// and object are kept in step only by LoadParent reading the key.
				if (_StkSaldoLoteExterno != value)
				{
					_StkSaldoLoteExterno = value;
					// The notification names this property. The assignment raises no DataMemberChanging
					// or DataMemberChanged, unlike the persistent properties.
					RaisePropertyChanged("StkSaldoLoteExterno");
				}
			}
		}
	#endregion
#endregion

#region EDM Mapping

	// Starts from the base class maps and finds or creates the entry for this entity set, then
	// appends one property map per mapped column. It returns the same list, including whatever the
	// base added.
	public override List<EdmEntityMetaData> CreateMetaDataMaps()
	{
		List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
		// The lookup is by the exact qualified set name; if the base already supplied an entry,
		// the property maps are appended to that entry instead of a new one.
		var metaData = maps.Where((e) => e.QualifiedEntitySetName == @"BeltaroOperacional.STK_SALDO_LOTE_ITEM_EXTERNO").FirstOrDefault();
		if(metaData == null)
		{
			// A new entry ties the set name to the STK_SALDO_LOTE_ITEM_EXTERNO type, with
			// CheckExistence set to false.
			metaData = new EdmEntityMetaData()
			{
				CheckExistence = false,
				EdmEntityType = typeof (Beltaro.Operacional.BM.STK_SALDO_LOTE_ITEM_EXTERNO),
				QualifiedEntitySetName = @"BeltaroOperacional.STK_SALDO_LOTE_ITEM_EXTERNO"
			};
			// The entry is added to the list before its PropertiesMap is filled, so the returned
			// list holds the same object the following lines change.
			maps.Add(metaData);
}
		// Each entry links a property of this class (Source) to a column (Target). The EdmKey
		// repeats the one declared on the matching property's BeltaroPublicationField, so the two
		// have to be changed together.
		metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_SALDO_LOTE_ITEM_EXTERNO.INDICA_DIFF", Source = "IndicaDiff", Target = "INDICA_DIFF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_LOTE_ITEM_EXTERNO", RelationPropertyName = "STK_SALDO_LOTE_ITEM_EXTERNO" });
		// Sent quantity, a plain column of this entity set, neither key nor foreign key.
		metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_SALDO_LOTE_ITEM_EXTERNO.QTDE_ENVIADA", Source = "QtdeEnviada", Target = "QTDE_ENVIADA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_LOTE_ITEM_EXTERNO", RelationPropertyName = "STK_SALDO_LOTE_ITEM_EXTERNO" });
		// Received quantity, mapped the same way as the sent quantity.
		metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_SALDO_LOTE_ITEM_EXTERNO.QTDE_RECEBIDA", Source = "QtdeRecebida", Target = "QTDE_RECEBIDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_LOTE_ITEM_EXTERNO", RelationPropertyName = "STK_SALDO_LOTE_ITEM_EXTERNO" });
		// External SKU code column. CodSku and DescSku, whose EdmKeys run through PRD_SKU_PRODUTO,
		// get no entry here; only that relation's ID_SKU is mapped.
		metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_SALDO_LOTE_ITEM_EXTERNO.COD_SKU_EXTERNO", Source = "CodSkuExterno", Target = "COD_SKU_EXTERNO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_LOTE_ITEM_EXTERNO", RelationPropertyName = "STK_SALDO_LOTE_ITEM_EXTERNO" });
		// IdSku is the one foreign key into PRD_SKU_PRODUTO. Its QualifiedEntitySetName and
		// RelationPropertyName name that set instead of this one.
		metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_SALDO_LOTE_ITEM_EXTERNO.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
		// The only entry with IsKey = true, matching the [Key] attribute and the PrimaryKeys of
		// the class.
		metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_SALDO_LOTE_ITEM_EXTERNO.ID_STK_SALDO_LOTE_ITEM_EXTERNO", Source = "IdStkSaldoLoteItemExterno", Target = "ID_STK_SALDO_LOTE_ITEM_EXTERNO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_LOTE_ITEM_EXTERNO", RelationPropertyName = "STK_SALDO_LOTE_ITEM_EXTERNO" });
		// Nullable status column, mapped as a plain value; its display text comes from the domain
		// dictionary, not from this map.
		metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_SALDO_LOTE_ITEM_EXTERNO.LX_STATUS_SALDO_ITEM_APROVACAO", Source = "LxStatusSaldoItemAprovacao", Target = "LX_STATUS_SALDO_ITEM_APROVACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_LOTE_ITEM_EXTERNO", RelationPropertyName = "STK_SALDO_LOTE_ITEM_EXTERNO" });
		// Foreign key into the parent set STK_SALDO_LOTE_EXTERNO, the same column the navigation
		// Association and LoadParent rely on.
		metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_SALDO_LOTE_ITEM_EXTERNO.STK_SALDO_LOTE_EXTERNO.ID_STK_SALDO_LOTE_EXTERNO", Source = "IdStkSaldoLoteExterno", Target = "ID_STK_SALDO_LOTE_EXTERNO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_LOTE_EXTERNO", RelationPropertyName = "STK_SALDO_LOTE_EXTERNO" });
		// The caller gets the base maps plus the entry filled above.
		return maps;
	}
#endregion

#region Domain Methods

		// Returns the code-to-text dictionary of the LX_STATUS_SALDO_ITEM_APROVACAO domain.
		// LxStatusSaldoItemAprovacaoName indexes it with the status byte written as a decimal
		// string.
		public Dictionary<string, string> GetLxStatusSaldoItemAprovacaoValues()
		{
			return Domains.LX_STATUS_SALDO_ITEM_APROVACAO.GetValues();
		}
#endregion

#region Friend Properties

	#region LxStatusSaldoItemAprovacaoName
			// Cache for the status display text. The getter rewrites it on every read, so it
			// always reflects the current LxStatusSaldoItemAprovacao.
			private string _lxStatusSaldoItemAprovacaoName;
			[DataMember(IsRequired = false, Name="LxStatusSaldoItemAprovacaoName", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(false)]
			[Display(Name="Status Saldo Item Aprovação", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
			[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
			[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey="")]
			public string LxStatusSaldoItemAprovacaoName
			{
				get
				{
					// When the status counts as null under IsNull, the name is cleared to an empty
					// string and no dictionary lookup happens.
					if (LxStatusSaldoItemAprovacao.IsNull())
					{
						_lxStatusSaldoItemAprovacaoName = string.Empty;
					}
					else
					{
						// A byte? with a value formats as plain decimal digits, so status 2 looks
						// up the key "2".
						var key = LxStatusSaldoItemAprovacao.ToString();
						var values = GetLxStatusSaldoItemAprovacaoValues();
						// A status with no entry in the domain dictionary gives an empty string
						// instead of throwing; for example, 9 with no "9" key yields "".
						var currentValue = values.ContainsKey(key) ? values[key] : string.Empty;
						// Whether or not the values differ, the field ends up equal to
						// currentValue, so the returned text is always the one just looked up.
						if(currentValue != _lxStatusSaldoItemAprovacaoName)
							_lxStatusSaldoItemAprovacaoName = currentValue;
					}
					return _lxStatusSaldoItemAprovacaoName;
				}
				set
				{
					// Stores the given text, but the next read replaces it with the text derived
					// from LxStatusSaldoItemAprovacao, or with empty when that is null.
					_lxStatusSaldoItemAprovacaoName = value;
				}
			}
	#endregion
#endregion
	}  
#endregion
}

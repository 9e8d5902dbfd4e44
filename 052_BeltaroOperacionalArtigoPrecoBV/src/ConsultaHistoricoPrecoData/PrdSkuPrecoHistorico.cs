/*
 * Holds one price-history row as a serializable entity. Each scalar property skips writes that do
 * not change its value; on a real change it calls the base Entity's validation, changing and
 * changed hooks around the assignment. LoadParent takes five of those values (IdFilialPfj,
 * IdTabPreco, IdLoja, IdSku, IdSkuMenor), builds a serialized search from them, asks the domain
 * service for matching PrdSkuPrecoHistoricoAgrupado rows and keeps the first one as the parent
 * link. CreateMetaDataMaps extends the base metadata list with column, key and foreign-key maps
 * for eight properties. LxTipoRemarcacaoName turns the byte code in LxTipoRemarcacao into a label
 * from a domain dictionary. The five key values must be set before LoadParent is called, because
 * the filter copies them at call time.
 */
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData
{
	/// <summary>
	/// Ponto Funcional que representa a entidade: PrdSkuPrecoHistorico
	/// </summary>
	[global::Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[PrdSkuPrecoHistorico];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.PRD_TABELA_PRECO.PRD_SKU_PRECO_HISTORICO_LISTA as #Alias#];EdmEntityName[PRD_SKU_PRECO_HISTORICO];EntityRelations[PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#PRD_SKU_REMARCACAO(PRD_SKU_REMARCACAO)#PRD_REMARCACAO(PRD_REMARCACAO)#LJV_LOJA(LJV_LOJA)#TBC_FILIAL(TBC_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#PRM_PROMOCAO(PRM_PROMOCAO)#PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#GEO_REGIAO(GEO_REGIAO)#GEO_REGIAO_SUPERIOR(GEO_REGIAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#SKU_MENOR(PRD_SKU_PRODUTO)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#PRD_ARTIGO_VARIANTE_VALOR(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_ARTIGO_VARIANTE_VALOR1(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR2(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR3(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR4(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#SKU_MENOR_S(PRD_SKU_PRODUTO)];EdmParentEntityName[PRD_SKU_PRECO_HISTORICO];IsIQueryable[true]")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
	[global::Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "PRD_SKU_PRECO_HISTORICO.ID_SKU_PRECO_HISTORICO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="PrdSkuPrecoHistorico")]
	public partial class PrdSkuPrecoHistorico : global::Beltaro.Data.Entity
	{
		
		/// <summary>
		/// Recupera o Parent do Ponto Funcional: Prd Sku Preco Historico
		/// </summary>
		public void LoadParent(ConsultaHistoricoPrecoDataDomainService context)
		{
		    // Holds the search groups sent to the service. Only one group is built below, so all
		    // five equality conditions live inside that single EntitySearch and are combined with
		    // AND, not spread across separate groups.
		    var filters = new System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>();
			// The constructor argument is the parent type's name, the same type whose instance is
			// stored at the end of the method. The filter is a flat sequence of tokens, not an
			// expression tree. Each condition is three tokens in a fixed order (property name,
			// relational operator, value), and a Logical token sits between consecutive
			// conditions.
			var filterItem0 = new global::Beltaro.Tools.EntitySearch("PrdSkuPrecoHistoricoAgrupado");
			// First condition, IdFilialPfj == this.IdFilialPfj. The Property token carries the
			// member name only as text, so this literal must be kept in step with the parent
			// type's property name by hand. The compiler cannot check it.
			filterItem0.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Property, "IdFilialPfj"));
			// The operator is passed as the C# spelling "==" inside a Relational token. Each of
			// the five conditions uses the same exact-equality operator.
			filterItem0.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Relational, "=="));
			// The None-kind token carries the value itself, read from this entity when LoadParent
			// runs. A later change to IdFilialPfj does not touch the filter already built or the
			// parent already loaded; LoadParent has to be called again.
			filterItem0.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.None, IdFilialPfj));
			// Joins the first condition to the second. With five conditions there are four &&
			// tokens, so the sequence reads IdFilialPfj == a && IdTabPreco == b && IdLoja == c &&
			// IdSku == d && IdSkuMenor == e.
			filterItem0.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Logical, "&&"));
			filterItem0.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Property, "IdTabPreco"));
			filterItem0.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Relational, "=="));
			// IdTabPreco is a plain int that starts at 0. On an entity whose IdTabPreco was never
			// assigned, the filter asks for IdTabPreco == 0; the condition is not dropped.
			filterItem0.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.None, IdTabPreco));
			filterItem0.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Logical, "&&"));
			filterItem0.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Property, "IdLoja"));
			filterItem0.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Relational, "=="));
			// IdLoja is int?, so the value token can carry null. The IdLoja attribute's EdmKey
			// expression turns null or 0 into -9999, but this filter uses the raw property value,
			// not that expression. How a null comparand is matched is decided by the service, not
			// here.
			filterItem0.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.None, IdLoja));
			filterItem0.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Logical, "&&"));
			filterItem0.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Property, "IdSku"));
			filterItem0.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Relational, "=="));
			// IdSku condition. Like the other int keys it is always present in the filter,
			// whatever its value.
			filterItem0.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.None, IdSku));
			filterItem0.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Logical, "&&"));
			filterItem0.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Property, "IdSkuMenor"));
			filterItem0.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Relational, "=="));
			// The last condition has no trailing && token, so a sixth condition would need a
			// Logical token inserted before it. The five names match, in the same order, the key
			// lists in the AssociationAttribute on the PrdSkuPrecoHistoricoAgrupado property.
			filterItem0.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.None, IdSkuMenor));
			// The group is added once, after all nineteen tokens are in place: five conditions of
			// three tokens each plus four && tokens.
			filters.Add(filterItem0);			
			// The token list is turned into a string by the serialization helper because the
			// service method below takes the search as text, not as objects.
			var searchFilters = global::Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(filters);
			// Select(r => r) passes each row through unchanged. FirstOrDefault keeps the first
			// match, so if several parent rows share the five keys only the first one returned is
			// stored. When nothing matches, null is assigned, replacing any parent loaded before.
			// The second argument is an empty string.
			this.PrdSkuPrecoHistoricoAgrupado = context.GetPrdSkuPrecoHistoricoAgrupadoByEntitySearchNoAssociations(searchFilters, "").Select(r => r).FirstOrDefault();
		}
		
		/// <summary>
		/// Recupera todas as entidades de forma plana presente nessa entidade.
		/// </summary>
		public virtual System.Collections.Generic.List<object> GetFlatEntities()
		{
			// Only the entity itself goes into the list, because this type holds no child
			// collections to flatten. The result therefore always has exactly one element. The
			// method is virtual, so a derived type can append more objects.
			var flatList = new System.Collections.Generic.List<object>()
			{
				this
			};
			// A new list is built on every call, so a caller can add to or remove from the result
			// without affecting what later calls return.
			return flatList;
		}

		/// <summary>
		/// Reseta o detalhamento de todas as entidades filhas presente nessa entidade.
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		/// <summary>
		/// Represents the Código da Filial property.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "CodigoFilial", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Código da Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "{Key=DefaultFilter;DisplayName=Código da Filial;IsSelection=True;Field=CODIGO_FILIAL;Criterion=Equal;FieldFilterDataType=System.String;FieldDataType=System.String;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=group1;Width=295;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=0;GenerateControlWithLabel=True;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.TBC_FILIAL.CODIGO_FILIAL};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.TBC_FILIAL.CODIGO_FILIAL};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;__chaveLookup+{Key=DefaultFilter;DisplayName=Código da Filial;IsSelection=True;Field=CODIGO_FILIAL;Criterion=Contain;FieldFilterDataType=System.String;FieldDataType=System.String;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=group1;Width=295;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=0;GenerateControlWithLabel=True;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.TBC_FILIAL.CODIGO_FILIAL};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.TBC_FILIAL.CODIGO_FILIAL};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;}|;Column[Area:0;Page:1;GroupOrder:1;FieldOrder:3;Width:263;Height:25;Row:1;IsNewRow:true;Column:0;]", EdmKey = "PRD_SKU_PRECO_HISTORICO.TBC_FILIAL.CODIGO_FILIAL")]
		[global::Beltaro.Tools.BeltaroStringLength(18)]
		[Beltaro.Tools.FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
		public string CodigoFilial
		{
			// Plain read of the backing field, with no lookup or lazy loading. A new entity
			// returns null until a value is set.
			get
			{
				return this._CodigoFilial;
			}
			// Every data-member property in this class uses the same setter order: compare with
			// the current value, validate, raise changing, store, raise changed. Only the
			// association property and LxTipoRemarcacaoName differ.
			set
			{
				// String != compares by value, so writing an equal string over itself is a no-op:
				// no validation and no events. null and "" are different values, so changing null
				// to "" runs the full sequence.
				if (this._CodigoFilial != value)
				{
					// Validation receives the incoming value before anything is raised or stored.
					// If it throws, the field keeps its old value and neither notification has
					// fired.
					this.ValidateProperty("CodigoFilial", value);
					// Raised while the old value is still in the field, so a handler reading
					// CodigoFilial at this point still sees the previous value.
					this.RaiseDataMemberChanging("CodigoFilial");
					this._CodigoFilial = value;
					// Raised only after the store, so a handler reading CodigoFilial here gets the
					// new value.
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		// Backing field, null on a new entity. CreateMetaDataMaps adds no property map for it; its
		// link to a column lies only in the attributes on the property.
		private string _CodigoFilial;

		/// <summary>
		/// Represents the Código da Loja property.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "CodLoja", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Código da Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "{Key=DefaultFilter;DisplayName=Código da Loja;IsSelection=True;Field=COD_LOJA;Criterion=Equal;FieldFilterDataType=System.String;FieldDataType=System.String;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=group1;Width=295;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=0;GenerateControlWithLabel=True;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.LJV_LOJA.COD_LOJA};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.LJV_LOJA.COD_LOJA};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;__chaveLookup+{Key=DefaultFilter;DisplayName=Código da Loja;IsSelection=True;Field=COD_LOJA;Criterion=Contain;FieldFilterDataType=System.String;FieldDataType=System.String;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=group1;Width=295;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=0;GenerateControlWithLabel=True;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.LJV_LOJA.COD_LOJA};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.LJV_LOJA.COD_LOJA};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;}|;Column[Area:0;Page:1;GroupOrder:1;FieldOrder:13;Width:120;Height:25;Row:4;IsNewRow:true;Column:0;]", EdmKey = "PRD_SKU_PRECO_HISTORICO.LJV_LOJA.COD_LOJA")]
		[global::Beltaro.Tools.BeltaroStringLength(20)]
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
		public string CodLoja
		{
			get
			{
				// Returns the stored value as-is. Nothing here trims, pads or checks it against
				// the length of 20 named in the attribute.
				return this._CodLoja;
			}
			set
			{
				// Same no-op guard as CodigoFilial. Writing null over null does nothing, while a
				// change from null to "12" runs validation and both notifications.
				if (this._CodLoja != value)
				{
					// The property name is passed as a literal in three places in this setter. A
					// rename of the property has to update all three, because nothing ties them to
					// the member name.
					this.ValidateProperty("CodLoja", value);
					this.RaiseDataMemberChanging("CodLoja");
					this._CodLoja = value;
					// Changed fires after the store, so a handler reacting to CodLoja reads the
					// new value.
					this.RaiseDataMemberChanged("CodLoja");
				}
			}
		}
		// Backing field, null by default. Like the other code and description strings, it gets no
		// map from CreateMetaDataMaps.
		private string _CodLoja;

		/// <summary>
		/// Represents the Código do Sku property.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "CodSku", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Código do Sku", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "{Key=DefaultFilter;DisplayName=Código do Sku;IsSelection=True;Field=COD_SKU;Criterion=Equal;FieldFilterDataType=System.String;FieldDataType=System.String;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=group1;Width=295;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=0;GenerateControlWithLabel=True;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.COD_SKU};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.COD_SKU};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;__chaveLookup+{Key=DefaultFilter;DisplayName=Código do Sku;IsSelection=True;Field=COD_SKU;Criterion=Contain;FieldFilterDataType=System.String;FieldDataType=System.String;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=group1;Width=295;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=0;GenerateControlWithLabel=True;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.COD_SKU};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.COD_SKU};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;}|;Column[Area:0;Page:1;GroupOrder:1;FieldOrder:10;Width:263;Height:25;Row:2;IsNewRow:false;Column:0;]", EdmKey = "PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.COD_SKU")]
		[global::Beltaro.Tools.BeltaroStringLength(25)]
		[Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
		public string CodSku
		{
			get
			{
				// Direct read of the backing field.
				return this._CodSku;
			}
			set
			{
				// String inequality in C# is ordinal and case-sensitive, so "abc" replaced by
				// "ABC" counts as a change and runs validation and both events.
				if (this._CodSku != value)
				{
					// Validation comes first, so a rejected value never reaches the field or the
					// changing handlers.
					this.ValidateProperty("CodSku", value);
					this.RaiseDataMemberChanging("CodSku");
					this._CodSku = value;
					// Notifies with the same literal name used for validation and the changing
					// event.
					this.RaiseDataMemberChanged("CodSku");
				}
			}
		}
		// Backing field, null until assigned even though its DataMember is IsRequired = true. That
		// setting governs serialization, not the field's starting value.
		private string _CodSku;

		/// <summary>
		/// Represents the Código do Sku Menor property.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "CodSkuMenor", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Código do Sku Menor", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "{Key=DefaultFilter;DisplayName=Código do Sku Menor;IsSelection=True;Field=COD_SKU;Criterion=Equal;FieldFilterDataType=System.String;FieldDataType=System.String;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=group1;Width=295;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=0;GenerateControlWithLabel=True;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.SKU_MENOR_S.COD_SKU};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.SKU_MENOR_S.COD_SKU};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;__chaveLookup+{Key=DefaultFilter;DisplayName=Código do Sku Menor;IsSelection=True;Field=COD_SKU;Criterion=Contain;FieldFilterDataType=System.String;FieldDataType=System.String;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=group1;Width=295;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=0;GenerateControlWithLabel=True;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.SKU_MENOR_S.COD_SKU};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.SKU_MENOR_S.COD_SKU};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;}|;Column[Area:0;Page:1;GroupOrder:1;FieldOrder:11;Width:120;Height:25;Row:2;IsNewRow:false;Column:0;]", EdmKey = "PRD_SKU_PRECO_HISTORICO.SKU_MENOR_S.COD_SKU")]
		[global::Beltaro.Tools.BeltaroStringLength(25)]
		[Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.SKU_MENOR_S.COD_SKU];IsMeasure[false]")]
		public string CodSkuMenor
		{
			get
			{
				// Returns the stored code for the SKU_MENOR_S relation named in the attribute; it
				// is independent of CodSku.
				return this._CodSkuMenor;
			}
			set
			{
				// Compared on its own, so changing CodSku does not touch CodSkuMenor, and the
				// reverse is also true.
				if (this._CodSkuMenor != value)
				{
					// Validated under its own name, separate from CodSku.
					this.ValidateProperty("CodSkuMenor", value);
					this.RaiseDataMemberChanging("CodSkuMenor");
					this._CodSkuMenor = value;
					// Only CodSkuMenor is announced. DescSkuMenor, described as connected to it in
					// its attribute, is not refreshed by this setter.
					this.RaiseDataMemberChanged("CodSkuMenor");
				}
			}
		}
		// Backing field, null until set.
		private string _CodSkuMenor;

		/// <summary>
		/// Represents the Fim da Vigência property.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "DataFimVigencia", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Fim da Vigência", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "{Key=DefaultFilter;DisplayName=Fim da Vigência;IsSelection=False;Field=DATA_FIM_VIGENCIA;Criterion=Equal;FieldFilterDataType=System.DateTime?;FieldDataType=System.DateTime?;IsVisibleInLook=True;DisplayOrder=1;TabOrder=0;GroupName=Description;Width=120;Height=19;DateFrom=Today;DateTo=Today;EditorTemplate=DateTimeTextBoxWithWatermark;ShowWatermark=True;WatermarkText=Watermark;FormatResult={0:d};Name=__dataFimVigenciaLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.DATA_FIM_VIGENCIA};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.DATA_FIM_VIGENCIA};Area=2;SuggestionKeyField=DataIniVigencia|;__dataFimVigenciaLookup.range+{Key=DefaultFilter;DisplayName=Fim da Vigência;IsSelection=False;Field=DATA_FIM_VIGENCIA;Criterion=Greater_Equal;FieldFilterDataType=System.DateTime?;FieldDataType=System.DateTime?;IsVisibleInLook=True;DisplayOrder=1;TabOrder=0;GroupName=Description;Width=120;Height=19;DateFrom=NoDateLimit;DateTo=NoDateLimit;EditorTemplate=DateTimeTextBoxWithWatermark;ShowWatermark=True;WatermarkText=Watermark;FormatResult={0:d};Name=__dataFimVigenciaLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.DATA_FIM_VIGENCIA};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.DATA_FIM_VIGENCIA};Area=2|;__dataFimVigenciaLookup.range+{Key=DefaultFilter;DisplayName=Fim da Vigência;IsSelection=False;Field=DATA_FIM_VIGENCIA;Criterion=Less_Equal;FieldFilterDataType=System.DateTime?;FieldDataType=System.DateTime?;IsVisibleInLook=True;DisplayOrder=1;TabOrder=0;GroupName=Description;Width=120;Height=19;DateFrom=NoDateLimit;DateTo=NoDateLimit;EditorTemplate=DateTimeTextBoxWithWatermark;ShowWatermark=True;WatermarkText=Watermark;FormatResult={0:d};Name=__dataFimVigenciaLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.DATA_FIM_VIGENCIA};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.DATA_FIM_VIGENCIA};Area=2|;}|;Column[Area:0;Page:1;GroupOrder:1;FieldOrder:8;Width:36;Height:25;Row:7;IsNewRow:false;Column:2;]", EdmKey = "PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.DATA_FIM_VIGENCIA")]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[DataIniVigencia];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.DATA_FIM_VIGENCIA];IsMeasure[false]")]
		public System.Nullable<System.DateTime> DataFimVigencia
		{
			get
			{
				// Can return null, unlike DataIniVigencia, because the field is a nullable
				// DateTime.
				return this._DataFimVigencia;
			}
			set
			{
				// Lifted != on DateTime?. null against null counts as equal, so nothing happens.
				// null against a date, or a date against null, counts as a change. Two dates are
				// compared by DateTime equality, which looks only at ticks and not at Kind, so the
				// same ticks with a different Kind is treated as unchanged.
				if (this._DataFimVigencia != value)
				{
					// Validation sees the nullable value, which may be null when the end date is
					// being cleared.
					this.ValidateProperty("DataFimVigencia", value);
					this.RaiseDataMemberChanging("DataFimVigencia");
					this._DataFimVigencia = value;
					// Notifies after the store, in the same order as every scalar property.
					this.RaiseDataMemberChanged("DataFimVigencia");
				}
			}
		}
		// Nullable backing field, null by default, so it can hold "no date", which the
		// non-nullable DataIniVigencia cannot.
		private System.Nullable<System.DateTime> _DataFimVigencia;

		/// <summary>
		/// Represents the Início da Vigência property.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DataIniVigencia", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Início da Vigência", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "{Key=NotRequired;DisplayName=Início da Vigência;IsSelection=False;Field=DATA_INI_VIGENCIA;Criterion=Between;FieldFilterDataType=System.DateTime;FieldDataType=System.DateTime;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=2;TabOrder=1;GroupName=Description;Width=120;Height=19;DateFrom=FirstDayOfMonth;DateTo=Today;EditorTemplate=DateTimeTextBoxWithWatermark;ShowWatermark=True;WatermarkText=Watermark;FormatResult={0:d};Name=__dataInicialLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.DATA_INI_VIGENCIA};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.DATA_INI_VIGENCIA};Area=0;SuggestionKeyField=DataIniVigencia|;__dataInicialLookup.range+{Key=NotRequired;DisplayName=Início da Vigência;IsSelection=False;Field=DATA_INI_VIGENCIA;Criterion=Greater_Equal;FieldFilterDataType=System.DateTime;FieldDataType=System.DateTime;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=2;TabOrder=1;GroupName=Description;Width=120;Height=19;DateFrom=FirstDayOfYear;DateTo=NoDateLimit;EditorTemplate=DateTimeTextBoxWithWatermark;ShowWatermark=True;WatermarkText=Watermark;FormatResult={0:d};Name=__dataInicialLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.DATA_INI_VIGENCIA};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.DATA_INI_VIGENCIA};Area=0|;__dataInicialLookup.range+{Key=NotRequired;DisplayName=Início da Vigência;IsSelection=False;Field=DATA_INI_VIGENCIA;Criterion=Less_Equal;FieldFilterDataType=System.DateTime;FieldDataType=System.DateTime;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=2;TabOrder=1;GroupName=Description;Width=120;Height=19;DateFrom=Today;DateTo=NoDateLimit;EditorTemplate=DateTimeTextBoxWithWatermark;ShowWatermark=True;WatermarkText=Watermark;FormatResult={0:d};Name=__dataInicialLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.DATA_INI_VIGENCIA};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.DATA_INI_VIGENCIA};Area=0|;}|;Column[Area:0;Page:1;GroupOrder:1;FieldOrder:9;Width:36;Height:25;Row:7;IsNewRow:false;Column:0;]", EdmKey = "PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.DATA_INI_VIGENCIA")]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.DATA_INI_VIGENCIA];IsMeasure[false]")]
		public System.DateTime DataIniVigencia
		{
			get
			{
				// Never null; a new entity returns DateTime.MinValue.
				return this._DataIniVigencia;
			}
			set
			{
				// Because the field starts at DateTime.MinValue, assigning default(DateTime) to a
				// new entity is a no-op and raises nothing.
				if (this._DataIniVigencia != value)
				{
					// Validation runs only on a real change; values equal to the stored one never
					// reach it.
					this.ValidateProperty("DataIniVigencia", value);
					this.RaiseDataMemberChanging("DataIniVigencia");
					this._DataIniVigencia = value;
					// Changed fires after the store, so DataIniVigencia already holds the new
					// value when handlers run.
					this.RaiseDataMemberChanged("DataIniVigencia");
				}
			}
		}
		// Non-nullable backing field. Its default of DateTime.MinValue is what the setter guard
		// compares against on a new entity.
		private System.DateTime _DataIniVigencia;

		/// <summary>
		/// Represents the Data property.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DataSkuPreco", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO_HISTORICO.DATA_SKU_PRECO")]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Descending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[Preco];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.DATA_SKU_PRECO];IsMeasure[false]")]
		public System.DateTime DataSkuPreco
		{
			get
			{
				// Returns the row's price date, DateTime.MinValue on a new entity.
				return this._DataSkuPreco;
			}
			set
			{
				// Same tick comparison as the other DateTime properties; a value equal in ticks to
				// the stored one is ignored.
				if (this._DataSkuPreco != value)
				{
					// Validated before the changing event, like every other scalar property here.
					this.ValidateProperty("DataSkuPreco", value);
					this.RaiseDataMemberChanging("DataSkuPreco");
					this._DataSkuPreco = value;
					// Announced under the name DataSkuPreco, which is also the Source name in its
					// metadata map.
					this.RaiseDataMemberChanged("DataSkuPreco");
				}
			}
		}
		// Backing field. It is one of the eight properties that CreateMetaDataMaps maps, with
		// target column DATA_SKU_PRECO. Its FunctionalPoint is the only one in this class with an
		// order sequence other than -1 (Descending, sequence 1).
		private System.DateTime _DataSkuPreco;

		/// <summary>
		/// Represents the Loja property.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "DescLoja", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Loja", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "{Key=DefaultFilter;DisplayName=Loja;IsSelection=True;Field=DESC_LOJA;Criterion=Contain;FieldFilterDataType=System.String;FieldDataType=System.String;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=Group1;Width=295;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=0;GenerateControlWithLabel=True;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.LJV_LOJA.DESC_LOJA};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.LJV_LOJA.DESC_LOJA};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;__chaveLookup+{Key=DefaultFilter;DisplayName=Loja;IsSelection=True;Field=DESC_LOJA;Criterion=Equal;FieldFilterDataType=System.String;FieldDataType=System.String;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=Group1;Width=295;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=0;GenerateControlWithLabel=True;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.LJV_LOJA.DESC_LOJA};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.LJV_LOJA.DESC_LOJA};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;}|;Column[Area:0;Page:1;GroupOrder:1;FieldOrder:13;Width:120;Height:25;Row:4;IsNewRow:true;Column:0;]", EdmKey = "PRD_SKU_PRECO_HISTORICO.LJV_LOJA.DESC_LOJA")]
		[global::Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
		public string DescLoja
		{
			get
			{
				// Direct read, null on a new entity.
				return this._DescLoja;
			}
			set
			{
				// A value-equal string is ignored. A change from "Loja A" to "Loja B" runs
				// validation, then the changing event, then the store, then the changed event.
				if (this._DescLoja != value)
				{
					// Receives the new text before the store, so a failure leaves the old text in
					// place.
					this.ValidateProperty("DescLoja", value);
					this.RaiseDataMemberChanging("DescLoja");
					this._DescLoja = value;
					// Only DescLoja is announced; CodLoja keeps its own value and its own
					// notifications.
					this.RaiseDataMemberChanged("DescLoja");
				}
			}
		}
		// Backing field, null by default, with no metadata map in this class.
		private string _DescLoja;

		/// <summary>
		/// Represents the Remarcação property.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DescRemarcacao", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Remarcação", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "{Key=DefaultFilter;DisplayName=Remarcação;IsSelection=True;Field=DESC_REMARCACAO;Criterion=Equal;FieldFilterDataType=System.String;FieldDataType=System.String;IsVisibleInLook=True;DisplayOrder=1;TabOrder=0;GroupName=Description;Width=386;Height=25;EditorTemplate=SuggestionTextBox;WatermarkText=;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.DESC_REMARCACAO};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.DESC_REMARCACAO};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;__chaveLookup+{Key=DefaultFilter;DisplayName=Remarcação;IsSelection=True;Field=DESC_REMARCACAO;Criterion=Contain;FieldFilterDataType=System.String;FieldDataType=System.String;IsVisibleInLook=True;DisplayOrder=1;TabOrder=0;GroupName=Description;Width=386;Height=25;EditorTemplate=SuggestionTextBox;WatermarkText=;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.DESC_REMARCACAO};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.DESC_REMARCACAO};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;}|;Column[Area:0;Page:1;GroupOrder:1;FieldOrder:6;Width:263;Height:25;Row:4;IsNewRow:false;Column:0;]", EdmKey = "PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.DESC_REMARCACAO")]
		[global::Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdRemarcacao];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.DESC_REMARCACAO];IsMeasure[false]")]
		public string DescRemarcacao
		{
			get
			{
				// Returns the stored text unchanged.
				return this._DescRemarcacao;
			}
			set
			{
				// An unchanged description writes nothing and raises nothing.
				if (this._DescRemarcacao != value)
				{
					// Validated under DescRemarcacao.
					this.ValidateProperty("DescRemarcacao", value);
					this.RaiseDataMemberChanging("DescRemarcacao");
					this._DescRemarcacao = value;
					// Announced after the store. IdRemarcacao, named as its connected field in the
					// attribute, is not changed by this setter.
					this.RaiseDataMemberChanged("DescRemarcacao");
				}
			}
		}
		// Backing field, null until set.
		private string _DescRemarcacao;

		/// <summary>
		/// Represents the Sku property.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DescSku", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Sku", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "{Key=DefaultFilter;DisplayName=Sku;IsSelection=True;Field=DESC_SKU;Criterion=Contain;FieldFilterDataType=System.String;FieldDataType=System.String;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=group1;Width=295;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=0;GenerateControlWithLabel=True;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.DESC_SKU};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.DESC_SKU};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;__chaveLookup+{Key=DefaultFilter;DisplayName=Sku;IsSelection=True;Field=DESC_SKU;Criterion=Contain;FieldFilterDataType=System.String;FieldDataType=System.String;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=group1;Width=295;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=0;GenerateControlWithLabel=True;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.DESC_SKU};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.DESC_SKU};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;}|;Column[Area:0;Page:1;GroupOrder:1;FieldOrder:11;Width:120;Height:25;Row:3;IsNewRow:true;Column:0;]", EdmKey = "PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.DESC_SKU")]
		[global::Beltaro.Tools.BeltaroStringLength(120)]
		[Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodSku];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
		public string DescSku
		{
			get
			{
				// Direct read of the stored SKU description.
				return this._DescSku;
			}
			set
			{
				// Ordinal comparison, so a difference in case alone counts as a change.
				if (this._DescSku != value)
				{
					// Validation runs before the changing event; a failure stops the sequence with
					// the field untouched.
					this.ValidateProperty("DescSku", value);
					this.RaiseDataMemberChanging("DescSku");
					this._DescSku = value;
					// Notifies after the store, in the shared setter order.
					this.RaiseDataMemberChanged("DescSku");
				}
			}
		}
		// Backing field, null by default.
		private string _DescSku;

		/// <summary>
		/// Represents the Sku Menor property.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DescSkuMenor", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Sku Menor", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "{Key=DefaultFilter;DisplayName=Sku Menor;IsSelection=True;Field=DESC_SKU;Criterion=Contain;FieldFilterDataType=System.String;FieldDataType=System.String;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=group1;Width=295;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=0;GenerateControlWithLabel=True;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.SKU_MENOR_S.DESC_SKU};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.SKU_MENOR_S.DESC_SKU};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;__chaveLookup+{Key=DefaultFilter;DisplayName=Sku Menor;IsSelection=True;Field=DESC_SKU;Criterion=Contain;FieldFilterDataType=System.String;FieldDataType=System.String;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=group1;Width=295;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=0;GenerateControlWithLabel=True;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.SKU_MENOR_S.DESC_SKU};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.SKU_MENOR_S.DESC_SKU};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;}|;Column[Area:0;Page:1;GroupOrder:1;FieldOrder:12;Width:120;Height:25;Row:3;IsNewRow:false;Column:1;]", EdmKey = "PRD_SKU_PRECO_HISTORICO.SKU_MENOR_S.DESC_SKU")]
		[global::Beltaro.Tools.BeltaroStringLength(120)]
		[Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodSkuMenor];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.SKU_MENOR_S.DESC_SKU];IsMeasure[false]")]
		public string DescSkuMenor
		{
			get
			{
				// Returns the description stored for the SKU_MENOR_S side, separate from DescSku.
				return this._DescSkuMenor;
			}
			set
			{
				// Unchanged text is a no-op; any other value runs the full sequence.
				if (this._DescSkuMenor != value)
				{
					// Validated under DescSkuMenor, not under DescSku.
					this.ValidateProperty("DescSkuMenor", value);
					this.RaiseDataMemberChanging("DescSkuMenor");
					this._DescSkuMenor = value;
					// Only DescSkuMenor is announced.
					this.RaiseDataMemberChanged("DescSkuMenor");
				}
			}
		}
		// Backing field, null until assigned.
		private string _DescSkuMenor;

		/// <summary>
		/// Represents the Id. Filial Pfj property.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Filial Pfj", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "{Key=DefaultFilter;DisplayName=Id. Filial Pfj;IsSelection=True;Field=ID_FILIAL_PFJ;Criterion=Equal;FieldFilterDataType=System.Int32;FieldDataType=System.Int32;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=group1;Width=295;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=10;GenerateControlWithLabel=True;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.TBC_FILIAL.ID_FILIAL_PFJ};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.TBC_FILIAL.ID_FILIAL_PFJ};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;__chaveLookup+{Key=DefaultFilter;DisplayName=Id. Filial Pfj;IsSelection=False;Field=ID_FILIAL_PFJ;Criterion=Contain;FieldFilterDataType=System.Int32;FieldDataType=System.Int32;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=group1;Width=295;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=10;GenerateControlWithLabel=True;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.TBC_FILIAL.ID_FILIAL_PFJ};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.TBC_FILIAL.ID_FILIAL_PFJ};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;}|;Column[Area:0;Page:1;GroupOrder:1;FieldOrder:2;Width:120;Height:25;Row:1;]", EdmKey = "PRD_SKU_PRECO_HISTORICO.TBC_FILIAL.ID_FILIAL_PFJ")]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		public int IdFilialPfj
		{
			get
			{
				// Returns the branch key that LoadParent puts in its first filter condition.
				return this._IdFilialPfj;
			}
			set
			{
				// int comparison. A new entity already holds 0, so assigning 0 does nothing, while
				// assigning 15 runs validation and both events.
				if (this._IdFilialPfj != value)
				{
					// Validated before the change, so a rejected value never reaches the
					// LoadParent filter.
					this.ValidateProperty("IdFilialPfj", value);
					this.RaiseDataMemberChanging("IdFilialPfj");
					this._IdFilialPfj = value;
					// Raising changed does not reload the parent; PrdSkuPrecoHistoricoAgrupado
					// keeps whatever LoadParent last stored until LoadParent is called again.
					this.RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}
		// One of the five parent-key values read by LoadParent. CreateMetaDataMaps also maps it as
		// a foreign key to ID_FILIAL_PFJ on TBC_FILIAL.
		private int _IdFilialPfj;

		/// <summary>
		/// Represents the Id Loja property.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdLoja", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "{Key=DefaultFilter;DisplayName=Id Loja;IsSelection=True;Field=ID_LOJA;Criterion=Equal;FieldFilterDataType=System.Int32?;FieldDataType=System.Int32?;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=group1;Width=295;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=12;GenerateControlWithLabel=True;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:CASE WHEN PRD_SKU_PRECO_HISTORICO.LJV_LOJA.ID_LOJA  is null || PRD_SKU_PRECO_HISTORICO.LJV_LOJA.ID_LOJA = 0 THEN -9999 ELSE PRD_SKU_PRECO_HISTORICO.LJV_LOJA.ID_LOJA  END};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.LJV_LOJA.ID_LOJA};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;__chaveLookup+{Key=DefaultFilter;DisplayName=Id Loja;IsSelection=False;Field=ID_LOJA;Criterion=Contain;FieldFilterDataType=System.Int32?;FieldDataType=System.Int32?;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=group1;Width=295;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=12;GenerateControlWithLabel=True;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:CASE WHEN PRD_SKU_PRECO_HISTORICO.LJV_LOJA.ID_LOJA  is null || PRD_SKU_PRECO_HISTORICO.LJV_LOJA.ID_LOJA = 0 THEN -9999 ELSE PRD_SKU_PRECO_HISTORICO.LJV_LOJA.ID_LOJA  END};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.LJV_LOJA.ID_LOJA};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;}|;}", EdmKey = "@Iif(PRD_SKU_PRECO_HISTORICO.LJV_LOJA.ID_LOJA == null || PRD_SKU_PRECO_HISTORICO.LJV_LOJA.ID_LOJA == 0;;-9999;;PRD_SKU_PRECO_HISTORICO.LJV_LOJA.ID_LOJA )")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CASE WHEN PRD_SKU_PRECO_HISTORICO.LJV_LOJA.ID_LOJA  is null || PRD_SKU_PRECO_HISTORICO.LJV_LOJA.ID_LOJA = 0 THEN -9999 ELSE PRD_SKU_PRECO_HISTORICO.LJV_LOJA.ID_LOJA  END];IsMeasure[false]")]
		public System.Nullable<int> IdLoja
		{
			get
			{
				// May return null; LoadParent passes that null straight into its IdLoja condition.
				return this._IdLoja;
			}
			set
			{
				// Lifted comparison on int?. null over null is a no-op, but 0 over null is a
				// change, so 0 and null stay distinct here even though the attribute's EdmKey
				// expression maps both to -9999.
				if (this._IdLoja != value)
				{
					// Validation receives the nullable value, which can be null.
					this.ValidateProperty("IdLoja", value);
					this.RaiseDataMemberChanging("IdLoja");
					this._IdLoja = value;
					// Notifies after the store; the loaded parent is not refreshed by this setter.
					this.RaiseDataMemberChanged("IdLoja");
				}
			}
		}
		// Nullable backing field, null by default. Of the five LoadParent keys, it is the only one
		// with no map in CreateMetaDataMaps.
		private System.Nullable<int> _IdLoja;

		/// <summary>
		/// Represents the Id. Remarcação property.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdRemarcacao", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id. Remarcação", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "{Key=DefaultFilter;DisplayName=Id. Remarcação;IsSelection=True;Field=ID_REMARCACAO;Criterion=Equal;FieldFilterDataType=System.Int32;FieldDataType=System.Int32;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=Description;Width=386;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=12;GenerateControlWithLabel=True;GenerateControlLabel=False;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.ID_REMARCACAO};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.ID_REMARCACAO};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;}|;Column[Area:0;Page:1;GroupOrder:1;FieldOrder:4;Width:120;Height:25;Row:4;IsNewRow:false;Column:0;]", EdmKey = "PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.ID_REMARCACAO")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.ID_REMARCACAO];IsMeasure[false]")]
		public int IdRemarcacao
		{
			get
			{
				// Returns the stored id, 0 on a new entity.
				return this._IdRemarcacao;
			}
			set
			{
				// Assigning the value already held, including 0 on a new entity, raises nothing.
				if (this._IdRemarcacao != value)
				{
					// Validated before the changing event, like every scalar property.
					this.ValidateProperty("IdRemarcacao", value);
					this.RaiseDataMemberChanging("IdRemarcacao");
					this._IdRemarcacao = value;
					// Only IdRemarcacao is announced; DescRemarcacao is not touched.
					this.RaiseDataMemberChanged("IdRemarcacao");
				}
			}
		}
		// Backing field, 0 by default. It has no metadata map and is not part of the parent key.
		private int _IdRemarcacao;

		/// <summary>
		/// Represents the Id Sku property.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Sku", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "{Key=DefaultFilter;DisplayName=Id Sku;IsSelection=True;Field=ID_SKU;Criterion=Equal;FieldFilterDataType=System.Int32;FieldDataType=System.Int32;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=group1;Width=295;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=10;GenerateControlWithLabel=True;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.ID_SKU};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.ID_SKU};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;__chaveLookup+{Key=DefaultFilter;DisplayName=Id Sku;IsSelection=False;Field=ID_SKU;Criterion=Contain;FieldFilterDataType=System.Int32;FieldDataType=System.Int32;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=group1;Width=295;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=10;GenerateControlWithLabel=True;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.ID_SKU};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.ID_SKU};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;}|;}", EdmKey = "PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.ID_SKU")]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
		public int IdSku
		{
			get
			{
				// Returns the SKU key used in the fourth LoadParent condition.
				return this._IdSku;
			}
			set
			{
				// int comparison; a change from 0 to 1001 runs validation and both events.
				if (this._IdSku != value)
				{
					// A value rejected here never reaches the field, so a later LoadParent still
					// filters on the old IdSku.
					this.ValidateProperty("IdSku", value);
					this.RaiseDataMemberChanging("IdSku");
					this._IdSku = value;
					// Announced after the store; the parent link is not reloaded.
					this.RaiseDataMemberChanged("IdSku");
				}
			}
		}
		// Backing field. It is mapped as a foreign key to ID_SKU on PRD_SKU_PRODUTO through the
		// PRD_SKU_PRODUTO relation.
		private int _IdSku;

		/// <summary>
		/// Represents the Id Sku1 property.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdSkuMenor", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Sku1", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "{Key=DefaultFilter;DisplayName=Id Sku1;IsSelection=True;Field=ID_SKU;Criterion=Equal;FieldFilterDataType=System.Int32;FieldDataType=System.Int32;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=group1;Width=295;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=10;GenerateControlWithLabel=True;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.SKU_MENOR_S.ID_SKU};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.SKU_MENOR_S.ID_SKU};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;__chaveLookup+{Key=DefaultFilter;DisplayName=Id Sku1;IsSelection=False;Field=ID_SKU;Criterion=Contain;FieldFilterDataType=System.Int32;FieldDataType=System.Int32;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=group1;Width=295;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=10;GenerateControlWithLabel=True;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.SKU_MENOR_S.ID_SKU};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.SKU_MENOR_S.ID_SKU};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;}|;Column[Area:0;Page:1;GroupOrder:1;FieldOrder:5;Width:237;Height:25;Row:2;IsNewRow:true;Column:1;]", EdmKey = "PRD_SKU_PRECO_HISTORICO.SKU_MENOR_S.ID_SKU")]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.SKU_MENOR_S.ID_SKU];IsMeasure[false]")]
		public int IdSkuMenor
		{
			get
			{
				// Returns the key used in the last LoadParent condition.
				return this._IdSkuMenor;
			}
			set
			{
				// Compared separately from IdSku. The two can hold the same number and still be
				// set independently.
				if (this._IdSkuMenor != value)
				{
					// Validated under IdSkuMenor.
					this.ValidateProperty("IdSkuMenor", value);
					this.RaiseDataMemberChanging("IdSkuMenor");
					this._IdSkuMenor = value;
					// Only IdSkuMenor is announced.
					this.RaiseDataMemberChanged("IdSkuMenor");
				}
			}
		}
		// Backing field. It is mapped to the same ID_SKU column and PRD_SKU_PRODUTO set as IdSku,
		// but through the SKU_MENOR_S relation, and that relation name is what tells the two maps
		// apart.
		private int _IdSkuMenor;

		/// <summary>
		/// Represents the Id Sku Preco Historico property.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdSkuPrecoHistorico", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Sku Preco Historico", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "{Key=DefaultFilter;DisplayName=Id Sku Preco Historico;IsSelection=True;Field=ID_SKU_PRECO_HISTORICO;Criterion=Equal;FieldFilterDataType=System.Int64;FieldDataType=System.Int64;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=group1;Width=295;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=0;GenerateControlWithLabel=True;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.ID_SKU_PRECO_HISTORICO};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.ID_SKU_PRECO_HISTORICO};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;__chaveLookup+{Key=DefaultFilter;DisplayName=Id Sku Preco Historico;IsSelection=False;Field=ID_SKU_PRECO_HISTORICO;Criterion=Contain;FieldFilterDataType=System.Int64;FieldDataType=System.Int64;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=group1;Width=295;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=0;GenerateControlWithLabel=True;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.ID_SKU_PRECO_HISTORICO};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.ID_SKU_PRECO_HISTORICO};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;}|;}", EdmKey = "PRD_SKU_PRECO_HISTORICO.ID_SKU_PRECO_HISTORICO")]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.ID_SKU_PRECO_HISTORICO];IsMeasure[false]")]
		public long IdSkuPrecoHistorico
		{
			get
			{
				// Returns the row's key value, 0 on a new entity.
				return this._IdSkuPrecoHistorico;
			}
			set
			{
				// long comparison; writing the current key again is ignored.
				if (this._IdSkuPrecoHistorico != value)
				{
					// Validated even though this is the key property, because the shared setter
					// order makes no exception for keys.
					this.ValidateProperty("IdSkuPrecoHistorico", value);
					this.RaiseDataMemberChanging("IdSkuPrecoHistorico");
					this._IdSkuPrecoHistorico = value;
					// Announced after the store, like the non-key properties.
					this.RaiseDataMemberChanged("IdSkuPrecoHistorico");
				}
			}
		}
		// Backing field of the only property carrying KeyAttribute. It also matches PrimaryKeys in
		// the class attribute and the single IsKey = true map in CreateMetaDataMaps.
		private long _IdSkuPrecoHistorico;

		/// <summary>
		/// Represents the Id Tab Preco property.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdTabPreco", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Tab Preco", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "{Key=DefaultFilter;DisplayName=Id Tab Preco;IsSelection=True;Field=ID_TAB_PRECO;Criterion=Equal;FieldFilterDataType=System.Int32;FieldDataType=System.Int32;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=group1;Width=295;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=5;GenerateControlWithLabel=True;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_TABELA_PRECO.ID_TAB_PRECO};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_TABELA_PRECO.ID_TAB_PRECO};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;__chaveLookup+{Key=DefaultFilter;DisplayName=Id Tab Preco;IsSelection=False;Field=ID_TAB_PRECO;Criterion=Contain;FieldFilterDataType=System.Int32;FieldDataType=System.Int32;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=group1;Width=295;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=5;GenerateControlWithLabel=True;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_TABELA_PRECO.ID_TAB_PRECO};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_TABELA_PRECO.ID_TAB_PRECO};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;}|;Column[Area:0;Page:1;GroupOrder:1;FieldOrder:7;Width:120;Height:25;Row:1;]", EdmKey = "PRD_SKU_PRECO_HISTORICO.PRD_TABELA_PRECO.ID_TAB_PRECO")]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.PRD_TABELA_PRECO.ID_TAB_PRECO];IsMeasure[false]")]
		public int IdTabPreco
		{
			get
			{
				// Returns the price-table key used in the second LoadParent condition.
				return this._IdTabPreco;
			}
			set
			{
				// A new entity holds 0, so assigning 0 is a no-op and the filter would still look
				// for IdTabPreco == 0.
				if (this._IdTabPreco != value)
				{
					// Validated before any notification.
					this.ValidateProperty("IdTabPreco", value);
					this.RaiseDataMemberChanging("IdTabPreco");
					this._IdTabPreco = value;
					// Notifies after the store; the parent link is not refreshed.
					this.RaiseDataMemberChanged("IdTabPreco");
				}
			}
		}
		// Backing field, 0 by default. It is mapped as a foreign key to ID_TAB_PRECO on
		// PRD_TABELA_PRECO.
		private int _IdTabPreco;

		/// <summary>
		/// Represents the Tipo de Remarcação property.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "LxTipoRemarcacao", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tipo de Remarcação", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "{Key=DefaultFilter;DisplayName=Tipo de Remarcação;IsSelection=True;Field=LX_TIPO_REMARCACAO;Criterion=Equal;FieldFilterDataType=System.Byte;FieldDataType=System.Byte;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=Description;Width=386;Height=25;EditorTemplate=ComboBoxWithWatermark;SourcePath=Operacional.ArtigoPreco.V1/LX_TIPO_REMARCACAO/GetLX_TIPO_REMARCACAOValues;WatermarkText=;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.LX_TIPO_REMARCACAO};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.LX_TIPO_REMARCACAO};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;}|;Column[Area:0;Page:1;GroupOrder:1;FieldOrder:7;Width:263;Height:25;Row:5;IsNewRow:false;Column:0;]", EdmKey = "PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.LX_TIPO_REMARCACAO")]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_REMARCACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.PRD_SKU_REMARCACAO.PRD_REMARCACAO.LX_TIPO_REMARCACAO];IsMeasure[false]")]
		public byte LxTipoRemarcacao
		{
			get
			{
				// Returns the raw byte code, 0 to 255. LxTipoRemarcacaoName reads this value to
				// find its label.
				return this._LxTipoRemarcacao;
			}
			set
			{
				// byte comparison. A change from 2 to 3 runs the full sequence; writing 2 over 2
				// does nothing.
				if (this._LxTipoRemarcacao != value)
				{
					// Validation receives the raw code. Its range is limited only by the byte
					// type, not by the domain dictionary.
					this.ValidateProperty("LxTipoRemarcacao", value);
					this.RaiseDataMemberChanging("LxTipoRemarcacao");
					this._LxTipoRemarcacao = value;
					// Only LxTipoRemarcacao is announced. No notification is raised for
					// LxTipoRemarcacaoName, though that label changes with this value on its next
					// read.
					this.RaiseDataMemberChanged("LxTipoRemarcacao");
				}
			}
		}
		// Backing field, 0 by default, so a new entity's label is looked up under the key "0".
		private byte _LxTipoRemarcacao;

		/// <summary>
		/// Represents the Filial property.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "NomeFilial", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Filial", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "{Key=DefaultFilter;DisplayName=Filial;IsSelection=True;Field=NOME_FILIAL;Criterion=Contain;FieldFilterDataType=System.String;FieldDataType=System.String;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=group1;Width=295;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=0;GenerateControlWithLabel=True;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.TBC_FILIAL.NOME_FILIAL};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.TBC_FILIAL.NOME_FILIAL};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;__chaveLookup+{Key=DefaultFilter;DisplayName=Filial;IsSelection=True;Field=NOME_FILIAL;Criterion=Equal;FieldFilterDataType=System.String;FieldDataType=System.String;IsVisibleInLook=True;WatermarkType=TextBox;DisplayOrder=1;TabOrder=0;GroupName=group1;Width=295;Height=25;EditorTemplate=TextBoxWithWatermark;DisplayOrientation=LeftRight;IsNewRow=True;Precision=0;GenerateControlWithLabel=True;CreateNewFilterButtonLabel=Create a new filter;Name=__chaveLookup;ControlName=tbCriterioLookup;Column=0;Row=0;EntityFieldKey={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.TBC_FILIAL.NOME_FILIAL};JoinExpression={ConsultaEstoqueData:PRD_SKU_PRECO_HISTORICO.TBC_FILIAL.NOME_FILIAL};Area=0;Properties={Key=IsValidateEmpty;Value=true}|;}|;Column[Area:0;Page:1;GroupOrder:1;FieldOrder:4;Width:263;Height:25;Row:1;IsNewRow:false;Column:1;]", EdmKey = "PRD_SKU_PRECO_HISTORICO.TBC_FILIAL.NOME_FILIAL")]
		[global::Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoFilial];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
		public string NomeFilial
		{
			get
			{
				// Returns the stored branch name, null on a new entity.
				return this._NomeFilial;
			}
			set
			{
				// Value comparison on strings; an equal name is ignored.
				if (this._NomeFilial != value)
				{
					// Validated before the change is announced.
					this.ValidateProperty("NomeFilial", value);
					this.RaiseDataMemberChanging("NomeFilial");
					this._NomeFilial = value;
					// Only NomeFilial is announced; CodigoFilial is left as it is.
					this.RaiseDataMemberChanged("NomeFilial");
				}
			}
		}
		// Backing field, null by default, with no metadata map here.
		private string _NomeFilial;

		/// <summary>
		/// Represents the Preço property.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Preco", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Preço", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO_HISTORICO.PRECO")]
		[Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.PRECO];IsMeasure[false]")]
		public decimal Preco
		{
			get
			{
				// Returns the stored decimal as-is; no rounding is applied here.
				return this._Preco;
			}
			set
			{
				// Decimal != compares numerically, so 10.5m and 10.50m are equal. Writing 10.50m
				// over 10.5m is a no-op, and the stored value keeps its original scale of one
				// digit.
				if (this._Preco != value)
				{
					// Validation sees the decimal with whatever scale the caller gave it.
					this.ValidateProperty("Preco", value);
					this.RaiseDataMemberChanging("Preco");
					this._Preco = value;
					// Announced after the store, so handlers read the new price.
					this.RaiseDataMemberChanged("Preco");
				}
			}
		}
		// Backing field, 0 by default. It is one of the three plain column maps (target PRECO).
		private decimal _Preco;

		/// <summary>
		/// Represents the Preço Original property.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "PrecoOriginal", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Preço Original", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO_HISTORICO.PRECO_ORIGINAL")]
		[Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[Preco];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.PRECO_ORIGINAL];IsMeasure[false]")]
		public decimal PrecoOriginal
		{
			get
			{
				// Returns the stored original price, separate from Preco.
				return this._PrecoOriginal;
			}
			set
			{
				// Numeric decimal comparison: trailing zeros alone never count as a change.
				if (this._PrecoOriginal != value)
				{
					// Validated under PrecoOriginal.
					this.ValidateProperty("PrecoOriginal", value);
					this.RaiseDataMemberChanging("PrecoOriginal");
					this._PrecoOriginal = value;
					// Only PrecoOriginal is announced; Preco is not touched.
					this.RaiseDataMemberChanged("PrecoOriginal");
				}
			}
		}
		// Backing field, 0 by default, mapped to PRECO_ORIGINAL as a plain column.
		private decimal _PrecoOriginal;

		/// <summary>
		/// Represents the PrdSkuPrecoHistoricoAgrupado property.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "PrdSkuPrecoHistoricoAgrupado", EmitDefaultValue = true)]
		[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		[global::System.ComponentModel.DataAnnotations.AssociationAttribute(@"FK_PrdSkuPrecoHistoricoAgrupado_PrdSkuPrecoHistorico", "IdFilialPfj,IdTabPreco,IdLoja,IdSku,IdSkuMenor", "IdFilialPfj,IdTabPreco,IdLoja,IdSku,IdSkuMenor", IsForeignKey = true)]
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Xml.Serialization.SoapIgnore()]
		public PrdSkuPrecoHistoricoAgrupado PrdSkuPrecoHistoricoAgrupado
		{
			get
			{
				// Returns the parent stored by LoadParent or by a caller. Reading it never
				// triggers a load.
				return this._PrdSkuPrecoHistoricoAgrupado;
			}
			set
			{
				// Uses != on PrdSkuPrecoHistoricoAgrupado. Unless that type overloads the
				// operator, this is a reference comparison, so assigning a different instance
				// holding the same data still counts as a change.
				if ((this._PrdSkuPrecoHistoricoAgrupado != value))
				{
					// Unlike the scalar properties, no ValidateProperty call and no data-member
					// changing or changed hooks surround this assignment.
					this._PrdSkuPrecoHistoricoAgrupado = value;
					// The single notification here is RaisePropertyChanged, raised after the
					// store.
					this.RaisePropertyChanged("PrdSkuPrecoHistoricoAgrupado");
				}
			}
		}
		// Null until LoadParent runs or a caller assigns it. LoadParent writes null back when its
		// search returns no row.
		private PrdSkuPrecoHistoricoAgrupado _PrdSkuPrecoHistoricoAgrupado;

		/// <summary>
        /// Cria os mapeamentos do metadado da Entidade.
        /// </summary>
        /// <returns></returns>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the list built by the base class, so entries it provides are kept; this
            // override only adds to them.
            var metaDataListGenerated = base.CreateMetaDataMaps();
            // Finds this table's entry by its qualified set name. FirstOrDefault returns the first
            // entry when there are duplicates and null when there is none, and the block below
            // handles that null.
            var prdSkuPrecoHistoricoMetaDataMap = metaDataListGenerated.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_SKU_PRECO_HISTORICO").FirstOrDefault();

            // The base list has no entry for this table, so one is created. Without it, the
            // PropertiesMap.Add calls below would throw NullReferenceException.
            if (prdSkuPrecoHistoricoMetaDataMap == null)
            {
                // CheckExistence is false. EdmEntityType links the entry to the
                // PRD_SKU_PRECO_HISTORICO type in Beltaro.Operacional.BM, and the set name matches
                // the one used in the search above.
                prdSkuPrecoHistoricoMetaDataMap = new Beltaro.Data.EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(global::Beltaro.Operacional.BM.PRD_SKU_PRECO_HISTORICO),
                    QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRECO_HISTORICO"                    
                };
                // Only a newly created entry is added to the list; an entry found in the base list
                // is already there and is not added again.
                metaDataListGenerated.Add(prdSkuPrecoHistoricoMetaDataMap);
            }

// Plain column map: Source is the property name in this class, Target the column name, and both
// IsKey and IsFK are false. QualifiedEntitySetName stays on this table because the column belongs
// to the row itself.
prdSkuPrecoHistoricoMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRECO_HISTORICO.PRECO", Source = "Preco", Target = "PRECO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRECO_HISTORICO", RelationPropertyName = "PRD_SKU_PRECO_HISTORICO" });
// DataSkuPreco to DATA_SKU_PRECO, mapped the same way as Preco.
prdSkuPrecoHistoricoMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRECO_HISTORICO.DATA_SKU_PRECO", Source = "DataSkuPreco", Target = "DATA_SKU_PRECO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRECO_HISTORICO", RelationPropertyName = "PRD_SKU_PRECO_HISTORICO" });
// Third and last plain column map, PrecoOriginal to PRECO_ORIGINAL.
prdSkuPrecoHistoricoMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRECO_HISTORICO.PRECO_ORIGINAL", Source = "PrecoOriginal", Target = "PRECO_ORIGINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRECO_HISTORICO", RelationPropertyName = "PRD_SKU_PRECO_HISTORICO" });
// Foreign-key map: IsFK is true and the set name switches to PRD_SKU_PRODUTO, the table that owns
// ID_SKU. The SKU_MENOR_S relation name is what separates this map from the next one, which has
// the same target and set.
prdSkuPrecoHistoricoMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRECO_HISTORICO.SKU_MENOR_S.ID_SKU", Source = "IdSkuMenor", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "SKU_MENOR_S" });
// IdSku to ID_SKU on PRD_SKU_PRODUTO through the PRD_SKU_PRODUTO relation, the second of the two
// maps sharing that column.
prdSkuPrecoHistoricoMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
// The only map with IsKey = true. It agrees with the KeyAttribute on IdSkuPrecoHistorico and with
// PrimaryKeys in the class attribute, and it stays on this table's own set.
prdSkuPrecoHistoricoMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRECO_HISTORICO.ID_SKU_PRECO_HISTORICO", Source = "IdSkuPrecoHistorico", Target = "ID_SKU_PRECO_HISTORICO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRECO_HISTORICO", RelationPropertyName = "PRD_SKU_PRECO_HISTORICO" });
// Foreign key from IdFilialPfj to ID_FILIAL_PFJ on TBC_FILIAL.
prdSkuPrecoHistoricoMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRECO_HISTORICO.TBC_FILIAL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_FILIAL", RelationPropertyName = "TBC_FILIAL" });
// Foreign key from IdTabPreco to ID_TAB_PRECO on PRD_TABELA_PRECO. Of the five LoadParent keys,
// only IdLoja has no map in this method.
prdSkuPrecoHistoricoMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRECO_HISTORICO.PRD_TABELA_PRECO.ID_TAB_PRECO", Source = "IdTabPreco", Target = "ID_TAB_PRECO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_TABELA_PRECO", RelationPropertyName = "PRD_TABELA_PRECO" });


            // Returns the list received from the base call, now holding the entry plus eight added
            // maps: three plain columns, one key and four foreign keys.
            return metaDataListGenerated;
        }
		
        /// <summary>
        /// Recupera a lista de label/value para o dominio Tipo de Remarcação.
        /// </summary>
        public global::System.Collections.Generic.Dictionary<string, string> GetLxTipoRemarcacaoValues()
        {
            // Delegates to the static domain class for the label dictionary, whose keys are
            // strings. LxTipoRemarcacaoName calls this method on every read instead of keeping the
            // dictionary.
            return Beltaro.Operacional.ArtigoPreco.BV.Domains.LX_TIPO_REMARCACAO.GetValues();
        }
		
		/// <summary>
		/// Represents the Tipo de Remarcação DisplayName property.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false, Name = "LxTipoRemarcacaoName", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tipo de Remarcação", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "")]
		public string LxTipoRemarcacaoName
		{
			// The label is recomputed on each read, so it follows LxTipoRemarcacao even though
			// that setter raises no notification for this name.
			get
			{
                // IsNull is an extension method here, since byte has no such member. When it
                // returns true, the label is set to empty without consulting the dictionary.
                if (this.LxTipoRemarcacao.IsNull())
                {
                    // An empty string, not null, so callers showing the label never get null from
                    // this branch.
                    this._lxTipoRemarcacaoName = string.Empty;
                }
                else
                {
					// byte.ToString gives plain decimal digits with no padding, so 3 becomes "3".
					// Dictionary keys must be written the same way; a key of "03" would never
					// match.
					var propValue = this.LxTipoRemarcacao.ToString();
					
					// Fetches the dictionary again on this read, through the method above.
					var domainValues = GetLxTipoRemarcacaoValues();
                    // A code with no entry, such as 9 when the dictionary lacks "9", yields an
                    // empty label instead of a KeyNotFoundException. ContainsKey followed by the
                    // indexer means two lookups.
                    var displayValue = domainValues.ContainsKey(propValue) ? domainValues[propValue] : string.Empty;
                    // The comparison only skips a redundant write; either way the field ends up
                    // equal to displayValue.
                    if (displayValue != this._lxTipoRemarcacaoName)
					    this._lxTipoRemarcacaoName = displayValue;
                }
			    // Returns the label just computed, never a value left over from the setter.
			    return this._lxTipoRemarcacaoName;
			}
			set
			{
				// Stores the text with no validation or events. The next read recomputes the label
				// from LxTipoRemarcacao and overwrites it, so a value set here does not survive a
				// get.
				this._lxTipoRemarcacaoName = value;
			}
		}
		// Holds the last computed label. It is null until the first read or set.
		private string _lxTipoRemarcacaoName;
	}
}

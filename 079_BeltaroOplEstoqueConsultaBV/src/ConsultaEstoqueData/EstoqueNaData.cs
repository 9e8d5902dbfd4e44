/*
 * Models one row of a stock-balance query rooted at the STK_SALDO_SKU entity set. A row carries
 * SKU, article, deposit, branch, store and economic-group columns, quantities and costs, and three
 * display flags. Each data property except ChangeState returns early on an equal value; otherwise
 * its setter validates, raises a changing event, stores the value and raises a changed event.
 * CreateMetaDataMaps binds the four properties marked IsEditable[true] to STK_SALDO_SKU columns
 * and foreign keys. Two static lookup hooks shape lookup queries: one limits economic groups to
 * the user's own, and the other builds the SKU list from PRD_SKU_PRODUTO joined to
 * article-bandeira rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.Xml.Serialization;
using Beltaro.Business.Common;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using Beltaro.Business.Tools;
using System.Dynamic;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData
{
	// The class-level FunctionalPoint names STK_SALDO_SKU as the source entity and lists relation
	// names, each followed by its entity set in parentheses. The FilterDataKey and EdmKey paths on
	// the properties walk these names; for example, STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.COD_LOJA
	// goes through the deposit, then the store. The publication attribute declares
	// EntityUniqueKey, a Guid generated per instance, as the primary key and sets IsUpdatable
	// false. The view is therefore keyed by that Guid and not by IdStkSaldoSku, even though
	// CreateMetaDataMaps flags that column as the table key.
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[EstoqueNaData];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[STK_SALDO_SKU];EntityRelations[PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#PRD_ARTIGO_VARIANTE_VALOR(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#PRD_ARTIGO_VARIANTE_VALOR1(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR2(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR3(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR4(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#STK_DEPOSITO(STK_DEPOSITO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)];EdmParentEntityName[];IsIQueryable[true]")]
		[BeltaroPublicationViewAttribute(PrimaryKeys = "EstoqueNaData.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
		[Serializable()]
		[Export(typeof(object))]
		[ExportMetadata("ImplementationName", "Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData.EstoqueNaData")]
		[DataContract(Name = "EstoqueNaData", IsReference = false)]
		public partial class EstoqueNaData : Beltaro.Data.Entity
		{
	        #region Local Variables
	        // One backing field per data property. They are written only by the property setters
	        // and by the EntityUniqueKey getter, so a direct write anywhere else would skip
	        // ValidateProperty and the change events. Value-type fields hold their type defaults
	        // (0, false, DateTime.MinValue) until assigned, so IdArtigo reads as 0 and DataEstoque
	        // as MinValue on an unpopulated row.
	        private string _CodArtigo;
	        private string _CodBandeiraRede;
	        private string _CodDeposito;
	        private string _CodigoFilial;
	        private string _CodLoja;
	        private string _CodSku;
	        // This is the only nullable field the defaulting constructor fills, turning its
	        // initial null into 0. QtdeEstoqueData, QtdeSaldoCusto, SomaTotal, ValorSaldoCusto and
	        // ValorTotal stay null until something sets them.
	        private decimal? _CustoMedio;
	        private DateTime _DataEstoque;
	        private string _DescArtigo;
	        private string _DescAtributo01;
	        private string _DescAtributo02;
	        private string _DescAtributo03;
	        private string _DescAtributo04;
	        private string _DescAtributo05;
	        private string _DescAtributo06;
	        private string _DescAtributoDefinicao01;
	        private string _DescAtributoDefinicao02;
	        private string _DescAtributoDefinicao03;
	        private string _DescAtributoDefinicao04;
	        private string _DescAtributoDefinicao05;
	        private string _DescAtributoDefinicao06;
	        private string _DescDeposito;
	        private string _DescGrupoEconomico;
	        private string _DescLoja;
	        private string _DescSku;
	        // The three flags start false at field level. Only the constructor called with
	        // setDefaults true raises them to true, so new EstoqueNaData(false) leaves all three
	        // false.
	        private bool _ExibirNegativos;
	        private bool _ExibirPositivos;
	        private bool _ExibirZerados;
	        private int _IdArtigo;
	        private int? _IdBandeiraRede;
	        private int _IdFilialPfj;
	        private int? _IdGpecon;
	        private int? _IdLoja;
	        private int _IdSku;
	        private int _IdStkDeposito;
	        private int _IdStkSaldoSku;
	        private string _NomeFilial;
	        private decimal _QtdeEstoque;
	        private decimal? _QtdeEstoqueData;
	        private decimal? _QtdeSaldoCusto;
	        private decimal? _SomaTotal;
	        private decimal? _ValorSaldoCusto;
	        private decimal? _ValorTotal;
	        // Not assigned during construction; the EntityUniqueKey getter generates a value on
	        // first read.
	        private Guid _entityUniqueKey;
	        #endregion
			// Parameterless construction always applies the defaults. new EstoqueNaData() gives
			// CustoMedio 0 and sets ExibirNegativos, ExibirPositivos and ExibirZerados to true,
			// matching the DefaultValue entries in their metadata. Callers that want the raw field
			// defaults must use the bool overload with false.
			public EstoqueNaData() : this(true)
			{
			}

			// Initial change-state marker. ResetChangeState writes the same "N" back, so a freshly
			// built row and a reset row hold identical state. As a field initialiser it runs
			// before either constructor body, even though it is declared between them.
			private string _changeState = "N";
			// Defaults are assigned through the properties rather than the fields, so each one
			// passes ValidateProperty and raises the changing and changed events during
			// construction. Passing false skips the whole block, touches no field and raises
			// nothing.
			public EstoqueNaData(bool setDefaults)
			{
				if ((setDefaults))
				{
					// The local converts implicitly to decimal? on assignment, so CustoMedio ends
					// as 0 rather than null. A later assignment of 0 or 0.00 is then a no-op,
					// because decimal equality ignores scale.
					decimal val;
					val = (decimal)0;
					this.CustoMedio = val;
					// Each flag goes from false to true here, which is a real change, so all three
					// setters validate and raise events even inside the constructor.
					this.ExibirNegativos = true;
					this.ExibirPositivos = true;
					this.ExibirZerados = true;
				}
			}

			// Returns a new one-element list holding only this row, because the class has no child
			// or detail entities to flatten. Adding to or removing from the returned list changes
			// that list only, not the entity.
			public virtual List<object> GetFlatEntities()
			{
				List<object> entities = new List<object> { this };
				return entities;
			}

			// Empty because the class holds no detail collections to clear. Being virtual, it can
			// be overridden by a subclass that adds some.
			public virtual void ResetDetails()
			{
			}

			// Goes through the ChangeState property, whose setter stores the value without
			// validation, comparison or events, so the reset raises nothing.
			public virtual void ResetChangeState()
			{
				this.ChangeState = "N";
			}


			
	
			// CodArtigo, DescArtigo and IdArtigo open the same LookUpPrdSkuProduto as the SKU
			// fields. OnLookingUpLookUpPrdSkuProduto collapses rows to one per article and
			// bandeira when the lookup is opened from one of these three names.
			// BeltaroStringLength(15) and Precision[15:0] state the same limit and should change
			// together.
			[DataMemberAttribute(IsRequired = true)]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Código do Artigo", Description = "", Order = 1, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[BeltaroStringLength(15)]
			[FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Código do Artigo)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodArtigo\" : \"Código do Artigo\", \"DescArtigo\" : \"Artigo\", \"IdArtigo\" : \"Id Artigo\", \"CodSku\" : \"Código do Sku\", \"DescSku\" : \"Sku\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodArtigo\" : true, \"DescArtigo\" : true, \"IdArtigo\" : false, \"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.COD_ARTIGO];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "string#CodArtigo#false##150##Código do Artigo#0#true##::LookUpPrdSkuProduto##true#false##PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData#IQueryable#CodArtigo,DescArtigo,IdArtigo[CodArtigo,DescArtigo,IdArtigo]#CodSku[CodArtigo=CodArtigo,DescArtigo=DescArtigo,IdArtigo=IdArtigo];DescSku[CodArtigo=CodArtigo,DescArtigo=DescArtigo,IdArtigo=IdArtigo];IdSku[CodArtigo=CodArtigo,DescArtigo=DescArtigo,IdArtigo=IdArtigo]#true#false", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.COD_ARTIGO")]
			public string CodArtigo
			{
				get
				{
					return this._CodArtigo;
				}

				// Every data-property setter below repeats this same compare, validate, changing,
				// store, changed sequence. A change to the order here needs the same change in all
				// of them to keep behaviour uniform.
				set
				{
					// String != compares contents, so assigning an equal string, even a different
					// instance, returns early with no validation and no events.
					if ((this._CodArtigo != value))
					{
						// Validation runs before anything is announced or stored. If
						// ValidateProperty throws, the field keeps its old value and no changing
						// event has been raised.
						ValidateProperty("CodArtigo", value);
						// The changing event fires while the old value is still readable, and the
						// changed event fires only after the store, so handlers can see both
						// states. Swapping these lines would break that.
						RaiseDataMemberChanging("CodArtigo");
						this._CodArtigo = value;
						RaiseDataMemberChanged("CodArtigo");
					}
				}
			}

			// Text column with no lookup, reached from the balance through the deposit, the store
			// and TBC_BANDEIRA_REDE. It is optional in the data contract and can be null
			// (IsNull[true]), unlike CodDeposito. Its limit of 25 appears in both
			// BeltaroStringLength and Precision.
			[DataMemberAttribute()]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Cod Bandeira Rede", Description = "", Order = 1, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[BeltaroStringLength(25)]
			[FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE")]
			public string CodBandeiraRede
			{
				get
				{
					return this._CodBandeiraRede;
				}

				set
				{
					if ((this._CodBandeiraRede != value))
					{
						ValidateProperty("CodBandeiraRede", value);
						RaiseDataMemberChanging("CodBandeiraRede");
						this._CodBandeiraRede = value;
						RaiseDataMemberChanged("CodBandeiraRede");
					}
				}
			}

			// Required deposit code of up to six characters, read straight from
			// STK_SALDO_SKU.STK_DEPOSITO. DataMember IsRequired and IsNull[false] agree, so a
			// serialized row must carry it. It shares the deposit relation with DescDeposito and
			// IdStkDeposito.
			[DataMemberAttribute(IsRequired = true)]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Código do Depósito", Description = "", Order = 1, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[BeltaroStringLength(6)]
			[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.COD_DEPOSITO")]
			public string CodDeposito
			{
				get
				{
					return this._CodDeposito;
				}

				set
				{
					if ((this._CodDeposito != value))
					{
						ValidateProperty("CodDeposito", value);
						RaiseDataMemberChanging("CodDeposito");
						this._CodDeposito = value;
						RaiseDataMemberChanged("CodDeposito");
					}
				}
			}

			// Branch code of up to 18 characters, reached through the deposit's TBC_FILIAL
			// relation rather than through the store. It is nullable and optional in the contract.
			// NomeFilial and IdFilialPfj follow the same path.
			[DataMemberAttribute()]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Código da Filial", Description = "", Order = 1, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[BeltaroStringLength(18)]
			[FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.CODIGO_FILIAL")]
			public string CodigoFilial
			{
				get
				{
					return this._CodigoFilial;
				}

				set
				{
					if ((this._CodigoFilial != value))
					{
						ValidateProperty("CodigoFilial", value);
						RaiseDataMemberChanging("CodigoFilial");
						this._CodigoFilial = value;
						RaiseDataMemberChanged("CodigoFilial");
					}
				}
			}

			// Opens LookUpLjvLoja, the same lookup used by DescLoja, IdLoja, IdBandeiraRede and
			// IdFilialPfj. In its LookUpInfo, each store field (CodLoja, DescLoja, IdLoja) lists
			// IdBandeiraRede=IdBandeiraRede and IdFilialPfj=IdFilialPfj, which pairs the store
			// choice with those two values.
			[DataMemberAttribute()]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Código da Loja", Description = "", Order = 5, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[BeltaroStringLength(20)]
			[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "string#CodLoja#true##200##Código da Loja#2#true##::LookUpLjvLoja##true#false##LJV_LOJA#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj]#true#false", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.COD_LOJA")]
			public string CodLoja
			{
				get
				{
					return this._CodLoja;
				}

				set
				{
					if ((this._CodLoja != value))
					{
						ValidateProperty("CodLoja", value);
						RaiseDataMemberChanging("CodLoja");
						this._CodLoja = value;
						RaiseDataMemberChanged("CodLoja");
					}
				}
			}

			// Opens LookUpPrdSkuProduto like the article fields do. Its name is not IdArtigo,
			// CodArtigo or DescArtigo, so the hook keeps the SKU columns and returns one row per
			// SKU and linked bandeira. In LookUpInfo each SKU field lists CodArtigo, DescArtigo
			// and IdArtigo, pairing the SKU choice with the article columns.
			[DataMemberAttribute(IsRequired = true)]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Código do SKU", Description = "", Order = 2, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[BeltaroStringLength(25)]
			[FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Código do SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodArtigo\" : \"Código do Artigo\", \"DescArtigo\" : \"Artigo\", \"IdArtigo\" : \"Id Artigo\", \"CodSku\" : \"Código do Sku\", \"DescSku\" : \"Sku\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodArtigo\" : true, \"DescArtigo\" : true, \"IdArtigo\" : false, \"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "string#CodSku#true##250##Código do Sku#3#true##::LookUpPrdSkuProduto##true#false##PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData#IQueryable#CodArtigo,DescArtigo,IdArtigo[CodArtigo,DescArtigo,IdArtigo]#CodSku[CodArtigo=CodArtigo,DescArtigo=DescArtigo,IdArtigo=IdArtigo];DescSku[CodArtigo=CodArtigo,DescArtigo=DescArtigo,IdArtigo=IdArtigo];IdSku[CodArtigo=CodArtigo,DescArtigo=DescArtigo,IdArtigo=IdArtigo]#true#false", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.COD_SKU")]
			public string CodSku
			{
				get
				{
					return this._CodSku;
				}

				set
				{
					if ((this._CodSku != value))
					{
						ValidateProperty("CodSku", value);
						RaiseDataMemberChanging("CodSku");
						this._CodSku = value;
						RaiseDataMemberChanged("CodSku");
					}
				}
			}

			// Set to 0 by the constructor, in line with DefaultValue[0], and shown as N2 at
			// precision 15:2. ExcludedAsFilter is true and EdmKey is the literal "0" rather than a
			// STK_SALDO_SKU path. Its display label is the same as ValorSaldoCusto's, so two
			// columns can carry the same heading.
			[DataMemberAttribute()]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Custo Médio", Description = "", Order = 0, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
			public decimal? CustoMedio
			{
				get
				{
					return this._CustoMedio;
				}

				set
				{
					// decimal? != is lifted. Null against 0 counts as a change, but 1.0m against
					// 1.00m does not, since decimal equality ignores scale. Setting 1.00 over 1.0
					// therefore keeps the old scale and raises no events.
					if ((this._CustoMedio != value))
					{
						ValidateProperty("CustoMedio", value);
						RaiseDataMemberChanging("CustoMedio");
						this._CustoMedio = value;
						RaiseDataMemberChanged("CustoMedio");
					}
				}
			}

			// Required date shown in a DateTimeTextBox. It is excluded as a filter and has no
			// EdmKey or FilterDataKey path. Because the type is non-nullable, an unassigned value
			// reads as DateTime.MinValue, not null.
			[DataMemberAttribute(IsRequired = true)]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Data do Estoque", Description = "", Order = 0, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
			public DateTime DataEstoque
			{
				get
				{
					return this._DataEstoque;
				}

				set
				{
					// DateTime equality compares only Ticks and ignores Kind. A value with the
					// same ticks but a different Kind is treated as unchanged, so the stored Kind
					// stays the old one and no events fire.
					if ((this._DataEstoque != value))
					{
						ValidateProperty("DataEstoque", value);
						RaiseDataMemberChanging("DataEstoque");
						this._DataEstoque = value;
						RaiseDataMemberChanged("DataEstoque");
					}
				}
			}

			// Required, up to 60 characters. FilterDataKey reaches it through
			// PRD_SKU_PRODUTO.PRD_ARTIGO, the same navigation the SKU lookup uses when it fills
			// DescArtigo from entity.PRD_ARTIGO.DESC_ARTIGO.
			[DataMemberAttribute(IsRequired = true)]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Artigo", Description = "", Order = 5, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[BeltaroStringLength(60)]
			[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Artigo)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodArtigo\" : \"Código do Artigo\", \"DescArtigo\" : \"Artigo\", \"IdArtigo\" : \"Id Artigo\", \"CodSku\" : \"Código do Sku\", \"DescSku\" : \"Sku\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodArtigo\" : true, \"DescArtigo\" : true, \"IdArtigo\" : false, \"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.DESC_ARTIGO];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "string#DescArtigo#false##600##Artigo#1#true##::LookUpPrdSkuProduto##true#false##PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData#IQueryable#CodArtigo,DescArtigo,IdArtigo[CodArtigo,DescArtigo,IdArtigo]#CodSku[CodArtigo=CodArtigo,DescArtigo=DescArtigo,IdArtigo=IdArtigo];DescSku[CodArtigo=CodArtigo,DescArtigo=DescArtigo,IdArtigo=IdArtigo];IdSku[CodArtigo=CodArtigo,DescArtigo=DescArtigo,IdArtigo=IdArtigo]#true#false", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.DESC_ARTIGO")]
			public string DescArtigo
			{
				get
				{
					return this._DescArtigo;
				}

				set
				{
					if ((this._DescArtigo != value))
					{
						ValidateProperty("DescArtigo", value);
						RaiseDataMemberChanging("DescArtigo");
						this._DescArtigo = value;
						RaiseDataMemberChanged("DescArtigo");
					}
				}
			}

			[DataMemberAttribute()]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Atributo 01", Description = "", Order = 0, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[BeltaroStringLength(20)]
			[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
			public string DescAtributo01
			{
				get
				{
					return this._DescAtributo01;
				}

				set
				{
					if ((this._DescAtributo01 != value))
					{
						ValidateProperty("DescAtributo01", value);
						RaiseDataMemberChanging("DescAtributo01");
						this._DescAtributo01 = value;
						RaiseDataMemberChanged("DescAtributo01");
					}
				}
			}

			[DataMemberAttribute()]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Atributo 02", Description = "", Order = 0, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[BeltaroStringLength(20)]
			[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
			public string DescAtributo02
			{
				get
				{
					return this._DescAtributo02;
				}

				set
				{
					if ((this._DescAtributo02 != value))
					{
						ValidateProperty("DescAtributo02", value);
						RaiseDataMemberChanging("DescAtributo02");
						this._DescAtributo02 = value;
						RaiseDataMemberChanged("DescAtributo02");
					}
				}
			}

			[DataMemberAttribute()]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Atributo 03", Description = "", Order = 0, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[BeltaroStringLength(20)]
			[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
			public string DescAtributo03
			{
				get
				{
					return this._DescAtributo03;
				}

				set
				{
					if ((this._DescAtributo03 != value))
					{
						ValidateProperty("DescAtributo03", value);
						RaiseDataMemberChanging("DescAtributo03");
						this._DescAtributo03 = value;
						RaiseDataMemberChanged("DescAtributo03");
					}
				}
			}

			[DataMemberAttribute()]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Atributo 04", Description = "", Order = 0, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[BeltaroStringLength(20)]
			[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
			public string DescAtributo04
			{
				get
				{
					return this._DescAtributo04;
				}

				set
				{
					if ((this._DescAtributo04 != value))
					{
						ValidateProperty("DescAtributo04", value);
						RaiseDataMemberChanging("DescAtributo04");
						this._DescAtributo04 = value;
						RaiseDataMemberChanged("DescAtributo04");
					}
				}
			}

			[DataMemberAttribute()]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Atributo 05", Description = "", Order = 0, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[BeltaroStringLength(20)]
			[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
			public string DescAtributo05
			{
				get
				{
					return this._DescAtributo05;
				}

				set
				{
					if ((this._DescAtributo05 != value))
					{
						ValidateProperty("DescAtributo05", value);
						RaiseDataMemberChanging("DescAtributo05");
						this._DescAtributo05 = value;
						RaiseDataMemberChanged("DescAtributo05");
					}
				}
			}

			[DataMemberAttribute()]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Atributo 06", Description = "", Order = 0, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[BeltaroStringLength(20)]
			[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
			public string DescAtributo06
			{
				get
				{
					return this._DescAtributo06;
				}

				set
				{
					if ((this._DescAtributo06 != value))
					{
						ValidateProperty("DescAtributo06", value);
						RaiseDataMemberChanging("DescAtributo06");
						this._DescAtributo06 = value;
						RaiseDataMemberChanged("DescAtributo06");
					}
				}
			}

			[DataMemberAttribute()]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Atributo Definição 01", Description = "", Order = 0, ResourceType = null, AutoGenerateField = false, GroupName = "")]
			[BeltaroStringLength(20)]
			[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
			public string DescAtributoDefinicao01
			{
				get
				{
					return this._DescAtributoDefinicao01;
				}

				set
				{
					if ((this._DescAtributoDefinicao01 != value))
					{
						ValidateProperty("DescAtributoDefinicao01", value);
						RaiseDataMemberChanging("DescAtributoDefinicao01");
						this._DescAtributoDefinicao01 = value;
						RaiseDataMemberChanged("DescAtributoDefinicao01");
					}
				}
			}

			[DataMemberAttribute()]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Atributo Definição 02", Description = "", Order = 0, ResourceType = null, AutoGenerateField = false, GroupName = "")]
			[BeltaroStringLength(20)]
			[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
			public string DescAtributoDefinicao02
			{
				get
				{
					return this._DescAtributoDefinicao02;
				}

				set
				{
					if ((this._DescAtributoDefinicao02 != value))
					{
						ValidateProperty("DescAtributoDefinicao02", value);
						RaiseDataMemberChanging("DescAtributoDefinicao02");
						this._DescAtributoDefinicao02 = value;
						RaiseDataMemberChanged("DescAtributoDefinicao02");
					}
				}
			}

			[DataMemberAttribute()]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Atributo Definição 03", Description = "", Order = 0, ResourceType = null, AutoGenerateField = false, GroupName = "")]
			[BeltaroStringLength(20)]
			[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
			public string DescAtributoDefinicao03
			{
				get
				{
					return this._DescAtributoDefinicao03;
				}

				set
				{
					if ((this._DescAtributoDefinicao03 != value))
					{
						ValidateProperty("DescAtributoDefinicao03", value);
						RaiseDataMemberChanging("DescAtributoDefinicao03");
						this._DescAtributoDefinicao03 = value;
						RaiseDataMemberChanged("DescAtributoDefinicao03");
					}
				}
			}

			[DataMemberAttribute()]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Atributo Definição 04", Description = "", Order = 0, ResourceType = null, AutoGenerateField = false, GroupName = "")]
			[BeltaroStringLength(20)]
			[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
			public string DescAtributoDefinicao04
			{
				get
				{
					return this._DescAtributoDefinicao04;
				}

				set
				{
					if ((this._DescAtributoDefinicao04 != value))
					{
						ValidateProperty("DescAtributoDefinicao04", value);
						RaiseDataMemberChanging("DescAtributoDefinicao04");
						this._DescAtributoDefinicao04 = value;
						RaiseDataMemberChanged("DescAtributoDefinicao04");
					}
				}
			}

			[DataMemberAttribute()]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Atributo Definição 05", Description = "", Order = 0, ResourceType = null, AutoGenerateField = false, GroupName = "")]
			[BeltaroStringLength(20)]
			[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
			public string DescAtributoDefinicao05
			{
				get
				{
					return this._DescAtributoDefinicao05;
				}

				set
				{
					if ((this._DescAtributoDefinicao05 != value))
					{
						ValidateProperty("DescAtributoDefinicao05", value);
						RaiseDataMemberChanging("DescAtributoDefinicao05");
						this._DescAtributoDefinicao05 = value;
						RaiseDataMemberChanged("DescAtributoDefinicao05");
					}
				}
			}

			[DataMemberAttribute()]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Atributo Definição 06", Description = "", Order = 0, ResourceType = null, AutoGenerateField = false, GroupName = "")]
			[BeltaroStringLength(20)]
			[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
			public string DescAtributoDefinicao06
			{
				get
				{
					return this._DescAtributoDefinicao06;
				}

				set
				{
					if ((this._DescAtributoDefinicao06 != value))
					{
						ValidateProperty("DescAtributoDefinicao06", value);
						RaiseDataMemberChanging("DescAtributoDefinicao06");
						this._DescAtributoDefinicao06 = value;
						RaiseDataMemberChanged("DescAtributoDefinicao06");
					}
				}
			}

			// Required deposit description of up to 60 characters, from
			// STK_DEPOSITO.DESC_DEPOSITO. It is a plain text box, unlike the store and SKU
			// descriptions, which open lookups.
			[DataMemberAttribute(IsRequired = true)]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Depósito", Description = "", Order = 8, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[BeltaroStringLength(60)]
			[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.DESC_DEPOSITO")]
			public string DescDeposito
			{
				get
				{
					return this._DescDeposito;
				}

				set
				{
					if ((this._DescDeposito != value))
					{
						ValidateProperty("DescDeposito", value);
						RaiseDataMemberChanging("DescDeposito");
						this._DescDeposito = value;
						RaiseDataMemberChanged("DescDeposito");
					}
				}
			}

			// Opens LookUpTbcGrupoEconomico together with IdGpecon. The static hook below that
			// takes IQueryable<LookUpTbcGrupoEconomico> narrows that list to the user's own group
			// except in the multi-group case. Its LookUpInfo carries no field pairings, unlike the
			// store and SKU lookups.
			[DataMemberAttribute()]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Grupo Econômico", Description = "", Order = 1, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[BeltaroStringLength(60)]
			[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdGpecon\" : \"Código do Grupo Econômico\"}];LookUpColumns[{\"DescGrupoEconomico\" : true, \"IdGpecon\" : true}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "string#DescGrupoEconomico#false##600##Grupo Econômico#0#true##::LookUpTbcGrupoEconomico##false#false##TBC_GRUPO_ECONOMICO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData#IQueryable###true#false", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
			public string DescGrupoEconomico
			{
				get
				{
					return this._DescGrupoEconomico;
				}

				set
				{
					if ((this._DescGrupoEconomico != value))
					{
						ValidateProperty("DescGrupoEconomico", value);
						RaiseDataMemberChanging("DescGrupoEconomico");
						this._DescGrupoEconomico = value;
						RaiseDataMemberChanged("DescGrupoEconomico");
					}
				}
			}

			// Optional store name of up to 60 characters that opens LookUpLjvLoja. Its Display
			// Order is 14 and IdLoja's is 24, so both sort after most other fields in generated
			// layouts.
			[DataMemberAttribute()]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Loja", Description = "", Order = 14, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[BeltaroStringLength(60)]
			[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "string#DescLoja#true##600##Loja#3#true##::LookUpLjvLoja##true#false##LJV_LOJA#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj]#true#false", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.DESC_LOJA")]
			public string DescLoja
			{
				get
				{
					return this._DescLoja;
				}

				set
				{
					if ((this._DescLoja != value))
					{
						ValidateProperty("DescLoja", value);
						RaiseDataMemberChanging("DescLoja");
						this._DescLoja = value;
						RaiseDataMemberChanged("DescLoja");
					}
				}
			}

			// Required SKU description and the longest text on the row at 120 characters. Like
			// CodSku, opening the lookup from here keeps SKU-level rows.
			[DataMemberAttribute(IsRequired = true)]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "SKU", Description = "", Order = 4, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[BeltaroStringLength(120)]
			[FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodArtigo\" : \"Código do Artigo\", \"DescArtigo\" : \"Artigo\", \"IdArtigo\" : \"Id Artigo\", \"CodSku\" : \"Código do Sku\", \"DescSku\" : \"Sku\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodArtigo\" : true, \"DescArtigo\" : true, \"IdArtigo\" : false, \"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "string#DescSku#true##1200##Sku#4#true##::LookUpPrdSkuProduto##true#false##PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData#IQueryable#CodArtigo,DescArtigo,IdArtigo[CodArtigo,DescArtigo,IdArtigo]#CodSku[CodArtigo=CodArtigo,DescArtigo=DescArtigo,IdArtigo=IdArtigo];DescSku[CodArtigo=CodArtigo,DescArtigo=DescArtigo,IdArtigo=IdArtigo];IdSku[CodArtigo=CodArtigo,DescArtigo=DescArtigo,IdArtigo=IdArtigo]#true#false", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.DESC_SKU")]
			public string DescSku
			{
				get
				{
					return this._DescSku;
				}

				set
				{
					if ((this._DescSku != value))
					{
						ValidateProperty("DescSku", value);
						RaiseDataMemberChanging("DescSku");
						this._DescSku = value;
						RaiseDataMemberChanged("DescSku");
					}
				}
			}

			// ExibirNegativos, ExibirPositivos and ExibirZerados are required checkboxes that
			// default to true, both through DefaultValue[true] and through the constructor. They
			// are excluded as filters, and their EdmKey is the literal true rather than a relation
			// path.
			[DataMemberAttribute(IsRequired = true)]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Exibir negativos", Description = "", Order = 0, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[true];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "true")]
			public bool ExibirNegativos
			{
				get
				{
					return this._ExibirNegativos;
				}

				set
				{
					// Plain bool comparison: assigning true to a flag that is already true, as the
					// constructor leaves it, raises nothing.
					if ((this._ExibirNegativos != value))
					{
						ValidateProperty("ExibirNegativos", value);
						RaiseDataMemberChanging("ExibirNegativos");
						this._ExibirNegativos = value;
						RaiseDataMemberChanged("ExibirNegativos");
					}
				}
			}

			[DataMemberAttribute(IsRequired = true)]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Exibir positivos", Description = "", Order = 0, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[true];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "true")]
			public bool ExibirPositivos
			{
				get
				{
					return this._ExibirPositivos;
				}

				set
				{
					if ((this._ExibirPositivos != value))
					{
						ValidateProperty("ExibirPositivos", value);
						RaiseDataMemberChanging("ExibirPositivos");
						this._ExibirPositivos = value;
						RaiseDataMemberChanged("ExibirPositivos");
					}
				}
			}

			[DataMemberAttribute(IsRequired = true)]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Exibir zerados", Description = "", Order = 0, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[true];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "true")]
			public bool ExibirZerados
			{
				get
				{
					return this._ExibirZerados;
				}

				set
				{
					if ((this._ExibirZerados != value))
					{
						ValidateProperty("ExibirZerados", value);
						RaiseDataMemberChanging("ExibirZerados");
						this._ExibirZerados = value;
						RaiseDataMemberChanged("ExibirZerados");
					}
				}
			}

			// Non-nullable article id, so an unset row reads 0. The SKU lookup fills it from
			// entity.PRD_ARTIGO.ID_ARTIGO. Opening the lookup from this field is one of the three
			// article cases handled by the hook.
			[DataMemberAttribute(IsRequired = true)]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Id Artigo", Description = "", Order = 6, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Artigo)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodArtigo\" : \"Código do Artigo\", \"DescArtigo\" : \"Artigo\", \"IdArtigo\" : \"Id Artigo\", \"CodSku\" : \"Código do Sku\", \"DescSku\" : \"Sku\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodArtigo\" : true, \"DescArtigo\" : true, \"IdArtigo\" : false, \"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "int#IdArtigo#true##12:0##Id Artigo#2#false##::LookUpPrdSkuProduto##true#false##PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData#IQueryable#CodArtigo,DescArtigo,IdArtigo[CodArtigo,DescArtigo,IdArtigo]#CodSku[CodArtigo=CodArtigo,DescArtigo=DescArtigo,IdArtigo=IdArtigo];DescSku[CodArtigo=CodArtigo,DescArtigo=DescArtigo,IdArtigo=IdArtigo];IdSku[CodArtigo=CodArtigo,DescArtigo=DescArtigo,IdArtigo=IdArtigo]#true#false", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO")]
			public int IdArtigo
			{
				get
				{
					return this._IdArtigo;
				}

				set
				{
					if ((this._IdArtigo != value))
					{
						ValidateProperty("IdArtigo", value);
						RaiseDataMemberChanging("IdArtigo");
						this._IdArtigo = value;
						RaiseDataMemberChanged("IdArtigo");
					}
				}
			}

			// Nullable bandeira id, reached through the deposit, the store and TBC_BANDEIRA_REDE.
			// In LookUpLjvLoja's LookUpInfo it is the value paired into the store fields. The SKU
			// lookup hook separately reads an IdBandeiraRede expression from its EntitySearch as a
			// comma-separated list.
			[DataMemberAttribute()]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Id Bandeira Rede", Description = "", Order = 5, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Bandeira Rede)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.Nullable<int>#IdBandeiraRede#true##12:0##Id Bandeira Rede#0#false##::LookUpLjvLoja##true#false##LJV_LOJA#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj]#true#false", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
			public int? IdBandeiraRede
			{
				get
				{
					return this._IdBandeiraRede;
				}

				set
				{
					// int? != is lifted: null replacing 0, or 0 replacing null, counts as a
					// change, while null over null does not.
					if ((this._IdBandeiraRede != value))
					{
						ValidateProperty("IdBandeiraRede", value);
						RaiseDataMemberChanging("IdBandeiraRede");
						this._IdBandeiraRede = value;
						RaiseDataMemberChanged("IdBandeiraRede");
					}
				}
			}

			// Required branch id taken through the deposit's TBC_FILIAL, not through the store,
			// yet it is listed with the store lookup and paired into CodLoja, DescLoja and IdLoja
			// there. Non-nullable, so an unset row reads 0.
			[DataMemberAttribute(IsRequired = true)]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Id Filial Pfj", Description = "", Order = 3, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Filial Pfj)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "int#IdFilialPfj#true##12:0##Id Filial Pfj#1#false##::LookUpLjvLoja##true#false##LJV_LOJA#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj]#true#false", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ")]
			public int IdFilialPfj
			{
				get
				{
					return this._IdFilialPfj;
				}

				set
				{
					if ((this._IdFilialPfj != value))
					{
						ValidateProperty("IdFilialPfj", value);
						RaiseDataMemberChanging("IdFilialPfj");
						this._IdFilialPfj = value;
						RaiseDataMemberChanged("IdFilialPfj");
					}
				}
			}

			// Nullable economic-group id, and the column that the economic-group hook compares to
			// the user's group. Both columns of that lookup are visible (true) in LookUpColumns,
			// unlike the id columns of the store and SKU lookups, which are hidden.
			[DataMemberAttribute()]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Código do Grupo Econômico", Description = "", Order = 3, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Código do Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdGpecon\" : \"Código do Grupo Econômico\"}];LookUpColumns[{\"DescGrupoEconomico\" : true, \"IdGpecon\" : true}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "int#IdGpecon#true##12:0##Código do Grupo Econômico#1#true##::LookUpTbcGrupoEconomico##false#false##TBC_GRUPO_ECONOMICO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData#IQueryable###true#false", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
			public int? IdGpecon
			{
				get
				{
					return this._IdGpecon;
				}

				set
				{
					if ((this._IdGpecon != value))
					{
						ValidateProperty("IdGpecon", value);
						RaiseDataMemberChanging("IdGpecon");
						this._IdGpecon = value;
						RaiseDataMemberChanged("IdGpecon");
					}
				}
			}

			// Nullable store id with Precision[0:0], unlike the [10:0] of the other ids. It is
			// hidden in the store lookup's grid (LookUpColumns false) but is listed in that
			// lookup's display columns.
			[DataMemberAttribute()]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Id Loja", Description = "", Order = 24, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "int#IdLoja#true##12:0##Id Loja#4#false##::LookUpLjvLoja##true#false##LJV_LOJA#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj]#true#false", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.ID_LOJA")]
			public int? IdLoja
			{
				get
				{
					return this._IdLoja;
				}

				set
				{
					if ((this._IdLoja != value))
					{
						ValidateProperty("IdLoja", value);
						RaiseDataMemberChanging("IdLoja");
						this._IdLoja = value;
						RaiseDataMemberChanged("IdLoja");
					}
				}
			}

			// One of the four properties marked IsEditable[true]. CreateMetaDataMaps maps it as
			// the foreign key ID_SKU into PRD_SKU_PRODUTO. Lookup rows built for article-level
			// picks carry IdSku 0.
			[DataMemberAttribute(IsRequired = true)]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Id Sku", Description = "", Order = 9, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodArtigo\" : \"Código do Artigo\", \"DescArtigo\" : \"Artigo\", \"IdArtigo\" : \"Id Artigo\", \"CodSku\" : \"Código do Sku\", \"DescSku\" : \"Sku\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodArtigo\" : true, \"DescArtigo\" : true, \"IdArtigo\" : false, \"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "int#IdSku#true##12:0##Id Sku#5#false##::LookUpPrdSkuProduto##true#false##PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData#IQueryable#CodArtigo,DescArtigo,IdArtigo[CodArtigo,DescArtigo,IdArtigo]#CodSku[CodArtigo=CodArtigo,DescArtigo=DescArtigo,IdArtigo=IdArtigo];DescSku[CodArtigo=CodArtigo,DescArtigo=DescArtigo,IdArtigo=IdArtigo];IdSku[CodArtigo=CodArtigo,DescArtigo=DescArtigo,IdArtigo=IdArtigo]#true#false", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_SKU")]
			public int IdSku
			{
				get
				{
					return this._IdSku;
				}

				set
				{
					if ((this._IdSku != value))
					{
						ValidateProperty("IdSku", value);
						RaiseDataMemberChanging("IdSku");
						this._IdSku = value;
						RaiseDataMemberChanged("IdSku");
					}
				}
			}

			// Editable deposit id that CreateMetaDataMaps maps as the foreign key ID_STK_DEPOSITO
			// into STK_DEPOSITO. It follows the same STK_DEPOSITO relation as CodDeposito and
			// DescDeposito.
			[DataMemberAttribute(IsRequired = true)]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Id Stk Deposito", Description = "", Order = 9, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.ID_STK_DEPOSITO")]
			public int IdStkDeposito
			{
				get
				{
					return this._IdStkDeposito;
				}

				set
				{
					if ((this._IdStkDeposito != value))
					{
						ValidateProperty("IdStkDeposito", value);
						RaiseDataMemberChanging("IdStkDeposito");
						this._IdStkDeposito = value;
						RaiseDataMemberChanged("IdStkDeposito");
					}
				}
			}

			// Id of the balance row itself. CreateMetaDataMaps flags it IsKey for STK_SALDO_SKU,
			// while the view's own key stays EntityUniqueKey. Non-nullable, so an unpopulated row
			// reads 0.
			[DataMemberAttribute(IsRequired = true)]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Id Stk Saldo Sku", Description = "", Order = 3, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.ID_STK_SALDO_SKU];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.ID_STK_SALDO_SKU")]
			public int IdStkSaldoSku
			{
				get
				{
					return this._IdStkSaldoSku;
				}

				set
				{
					if ((this._IdStkSaldoSku != value))
					{
						ValidateProperty("IdStkSaldoSku", value);
						RaiseDataMemberChanging("IdStkSaldoSku");
						this._IdStkSaldoSku = value;
						RaiseDataMemberChanged("IdStkSaldoSku");
					}
				}
			}

			// Optional branch name of up to 60 characters, reached through the deposit's
			// TBC_FILIAL like CodigoFilial.
			[DataMemberAttribute()]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Filial", Description = "", Order = 9, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[BeltaroStringLength(60)]
			[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.NOME_FILIAL")]
			public string NomeFilial
			{
				get
				{
					return this._NomeFilial;
				}

				set
				{
					if ((this._NomeFilial != value))
					{
						ValidateProperty("NomeFilial", value);
						RaiseDataMemberChanging("NomeFilial");
						this._NomeFilial = value;
						RaiseDataMemberChanged("NomeFilial");
					}
				}
			}

			// Required stored quantity with five decimals (Precision[15:5], shown as N5). It is
			// the only non-key column that CreateMetaDataMaps binds, to QTDE_ESTOQUE.
			[DataMemberAttribute(IsRequired = true)]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Qtde Estoque", Description = "", Order = 7, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.QTDE_ESTOQUE];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.QTDE_ESTOQUE")]
			public decimal QtdeEstoque
			{
				get
				{
					return this._QtdeEstoque;
				}

				set
				{
					if ((this._QtdeEstoque != value))
					{
						ValidateProperty("QtdeEstoque", value);
						RaiseDataMemberChanging("QtdeEstoque");
						this._QtdeEstoque = value;
						RaiseDataMemberChanged("QtdeEstoque");
					}
				}
			}

			// Nullable quantity labelled "Qtde". It has no EdmKey or FilterDataKey path and is
			// excluded as a filter, so it is not tied to QTDE_ESTOQUE the way QtdeEstoque is. It
			// uses Precision[15:0] with no format string.
			[DataMemberAttribute()]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Qtde", Description = "", Order = 0, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
			public decimal? QtdeEstoqueData
			{
				get
				{
					return this._QtdeEstoqueData;
				}

				set
				{
					if ((this._QtdeEstoqueData != value))
					{
						ValidateProperty("QtdeEstoqueData", value);
						RaiseDataMemberChanging("QtdeEstoqueData");
						this._QtdeEstoqueData = value;
						RaiseDataMemberChanged("QtdeEstoqueData");
					}
				}
			}

			// Labelled "Qtde Total" although named QtdeSaldoCusto, so screens show that label. It
			// uses Precision[15:0] with format N2, is excluded as a filter, and its EdmKey is the
			// literal "0".
			[DataMemberAttribute()]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Qtde Total", Description = "", Order = 0, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
			public decimal? QtdeSaldoCusto
			{
				get
				{
					return this._QtdeSaldoCusto;
				}

				set
				{
					if ((this._QtdeSaldoCusto != value))
					{
						ValidateProperty("QtdeSaldoCusto", value);
						RaiseDataMemberChanging("QtdeSaldoCusto");
						this._QtdeSaldoCusto = value;
						RaiseDataMemberChanged("QtdeSaldoCusto");
					}
				}
			}

			// Labelled "Valor Total", while ValorTotal below is labelled "Custo Médio Total". When
			// tracing these columns, go by the property name, not the label.
			[DataMemberAttribute()]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Valor Total", Description = "", Order = 0, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
			public decimal? SomaTotal
			{
				get
				{
					return this._SomaTotal;
				}

				set
				{
					if ((this._SomaTotal != value))
					{
						ValidateProperty("SomaTotal", value);
						RaiseDataMemberChanging("SomaTotal");
						this._SomaTotal = value;
						RaiseDataMemberChanged("SomaTotal");
					}
				}
			}

			// Its label is identical to CustoMedio's. Unlike CustoMedio it has no DefaultValue and
			// is not set by the constructor, so it starts null.
			[DataMemberAttribute()]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Custo Médio", Description = "", Order = 0, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
			public decimal? ValorSaldoCusto
			{
				get
				{
					return this._ValorSaldoCusto;
				}

				set
				{
					if ((this._ValorSaldoCusto != value))
					{
						ValidateProperty("ValorSaldoCusto", value);
						RaiseDataMemberChanging("ValorSaldoCusto");
						this._ValorSaldoCusto = value;
						RaiseDataMemberChanged("ValorSaldoCusto");
					}
				}
			}

			// Labelled "Custo Médio Total". It is nullable, uses Precision[15:2] with format N2,
			// and is excluded as a filter.
			[DataMemberAttribute()]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Custo Médio Total", Description = "", Order = 0, ResourceType = null, AutoGenerateField = true, GroupName = "")]
			[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
			public decimal? ValorTotal
			{
				get
				{
					return this._ValorTotal;
				}

				set
				{
					if ((this._ValorTotal != value))
					{
						ValidateProperty("ValorTotal", value);
						RaiseDataMemberChanging("ValorTotal");
						this._ValorTotal = value;
						RaiseDataMemberChanged("ValorTotal");
					}
				}
			}

			// The only property with [Key] and without FunctionalPoint or publication-field
			// metadata. The class-level view attribute names it as the primary key, so each
			// instance is keyed by its own Guid rather than by any STK_SALDO_SKU column.
			[DataMemberAttribute()]
			[XmlAttribute()]
			[Editable(true)]
			[Key()]
			public System.Guid EntityUniqueKey
			{
				get
				{
					// A new Guid is generated on first read when the stored one is reported empty,
					// and then kept, so repeated reads return the same value. This write bypasses
					// ValidateProperty and raises no change events.
					if ((this._entityUniqueKey.IsNullOrEmpty()))
						this._entityUniqueKey = Guid.NewGuid();
					return this._entityUniqueKey;
				}

				// Assigning a value, for example while deserializing, replaces any key generated
				// earlier. From then on the getter returns the assigned value unless that value is
				// also reported empty.
				set
				{
					if ((this._entityUniqueKey != value))
					{
						ValidateProperty("EntityUniqueKey", value);
						RaiseDataMemberChanging("EntityUniqueKey");
						this._entityUniqueKey = value;
						RaiseDataMemberChanged("EntityUniqueKey");
					}
				}
			}
			// Extends the base maps with the STK_SALDO_SKU entry. It reuses an existing entry for
			// that set if the base list has one, otherwise it creates and adds a new one, and then
			// it appends four property maps to that entry. Each call appends the four maps again
			// to whichever entry it finds.
			public override List<EdmEntityMetaData> CreateMetaDataMaps()
			{
				List<EdmEntityMetaData> dataMaps = base.CreateMetaDataMaps();
				
                // The entry is matched by exact qualified set name. FirstOrDefault gives null when
                // the base list has no such entry, and the next block handles that case.
                EdmEntityMetaData edmMetaDataMap = dataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_SALDO_SKU").FirstOrDefault();
				if (edmMetaDataMap == null)
					{
						// The new entry is typed to STK_SALDO_SKU with CheckExistence false. It is
						// added to the list before the maps below attach to it.
						edmMetaDataMap = new EdmEntityMetaData()
					    {CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.STK_SALDO_SKU), QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU"};
						dataMaps.Add(edmMetaDataMap);
					}

    
    			// Maps QtdeEstoque to QTDE_ESTOQUE as a plain updatable column on the balance set.
    			// Source holds the property name as text, so renaming a property means changing
    			// this string too; EdmKey repeats the property's own EdmKey attribute.
    			edmMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "STK_SALDO_SKU.QTDE_ESTOQUE", Source = "QtdeEstoque", Target = "QTDE_ESTOQUE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU", RelationPropertyName = "STK_SALDO_SKU"});
			    // Maps IdStkSaldoSku to ID_STK_SALDO_SKU with IsKey true; it is the only key
			    // column added to this entry.
			    edmMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "STK_SALDO_SKU.ID_STK_SALDO_SKU", Source = "IdStkSaldoSku", Target = "ID_STK_SALDO_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU", RelationPropertyName = "STK_SALDO_SKU"});
			    // Maps IdSku to ID_SKU as a foreign key. Its QualifiedEntitySetName and
			    // RelationPropertyName name PRD_SKU_PRODUTO, although the map is stored in the
			    // STK_SALDO_SKU entry. The next line does the same for the deposit with
			    // STK_DEPOSITO.
			    edmMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
			    edmMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.ID_STK_DEPOSITO", Source = "IdStkDeposito", Target = "ID_STK_DEPOSITO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO", RelationPropertyName = "STK_DEPOSITO"});
                // Returns the same list the base produced, now holding the STK_SALDO_SKU entry and
                // its appended maps.
                return dataMaps;
        
			}
            // Serialized in the data contract, but unlike the data properties it is not an XML
            // attribute and has no validation, equality check or change events. Every assignment
            // is stored as given.
            [DataMember()]
            public string ChangeState
			{
				get
				{
					return this._changeState;
				}
				set
				{
					this._changeState = value;
				}
			}
	
			// Walks each EntitySearch's expressions in order. A live Condition that follows
			// another live Condition, with no live non-Condition between them, is marked Excluded,
			// so each run keeps only its first Condition. Example: [A, Condition AND, Condition
			// OR, B] becomes A AND B, with the OR excluded. Leading and trailing Conditions are
			// left alone. Excluded expressions are skipped entirely, which lets this clean up
			// after other properties have been excluded.
			public static void CorrigeCondicoesErradasAposExcluirPropriedadeDoEntitySearch(List<EntitySearch> entitySearchList)
			{
				// Holds the first Condition value of the current run; a non-empty value means the
				// next live Condition will be excluded.
				string criterioCondition = "";
				foreach (EntitySearch entitySearch in entitySearchList)
				{
					foreach (EntitySearchExpression expression in entitySearch.Expressions)
					{
						// A live Condition that starts a new run, so its value is remembered.
						// Value must be non-null, because ToString is called on it.
						if (expression.Name == "Condition" && criterioCondition == "" && !expression.Excluded)
						{
							criterioCondition = expression.Value.ToString();
						}
						else
						{
							// Any live non-Condition expression ends the run, so the next
							// Condition is kept again.
							if (expression.Name != "Condition" && !expression.Excluded)
							{
								criterioCondition = "";
							}
							// This branch is reached for a live Condition only while a run is
							// pending, because otherwise the first branch would have taken it. It
							// is the second joiner in a row, so it is marked Excluded rather than
							// removed, and the list keeps its length and order.
							if (expression.Name == "Condition" && !expression.Excluded)
							{
								expression.Excluded = true;
							}
						}
					}
					// Clears the pending run before the next EntitySearch, so a Condition at the
					// end of one search cannot suppress a Condition at the start of the next.
					if (criterioCondition != "")
					{
						criterioCondition = "";
					}
				}
			}

			// Restricts the economic-group lookup to the user's own IdGpecon. The filter is
			// skipped only when the user's group equals the id returned by GetCurrentIdBeltaro and
			// IsUserMultiGpecon is true; such a user sees every group.
			public static void OnLookingUpLookUpTbcGrupoEconomico(ref IQueryable<LookUpTbcGrupoEconomico> searchDefinition, string propertyName, EntitySearch entitySearch)
			{
				int? idGpecon = UserServiceHelper.GetCurrentIdGpecon();
				int? idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null);
				// Worked cases: user group 5, idBeltaro 5 and a multi-group user gives no filter.
				// Group 5 and idBeltaro 5 with a user who is not multi-group gives a filter on 5.
				// Group 7 with idBeltaro 5 gives a filter on 7 whatever IsUserMultiGpecon returns.
				// The lifted != treats two nulls as equal, so a null group with a null idBeltaro
				// also depends on IsUserMultiGpecon.
				if (idGpecon != idBeltaro || !UserServiceHelper.IsUserMultiGpecon())
				{
					// Composes onto the incoming query instead of replacing it, so restrictions
					// already in searchDefinition remain. The captured idGpecon is the value
					// compared.
					searchDefinition = searchDefinition.Where(f => f.IdGpecon == idGpecon);
				}
			}


		// Ignores the incoming searchDefinition and builds a new query on a fresh context. It
		// filters PRD_SKU_PRODUTO by the EntitySearch criteria without IdBandeiraRede, inner-joins
		// PRD_ARTIGO_BANDEIRA on ID_ARTIGO, and then filters by the requested bandeiras. The
		// result has one row per SKU and linked bandeira, reduced to article rows for article
		// fields. A SKU whose article has no PRD_ARTIGO_BANDEIRA row never appears.
		public static void OnLookingUpLookUpPrdSkuProduto(ref IQueryable<LookUpPrdSkuProduto> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // A new context is created on each call. The returned query stays bound to it and runs
            // against it when the caller enumerates the result.
            Beltaro.Operacional.BM.BeltaroOperacional beltaroOperacional = new Beltaro.Operacional.BM.BeltaroOperacional();

            // Bandeira ids come from the search as comma-separated text: "3,7" gives [3, 7], and a
            // segment with surrounding spaces such as " 7" still parses. Convert.ToInt32 throws
            // FormatException for a non-numeric or empty segment, such as the tail of "3,". When
            // the expression is null or empty, the list stays empty and no bandeira filter is
            // applied.
            List<int?> idBandeiraRedes = new List<int?>();
            if (!entitySearch.GetExpressionValue("IdBandeiraRede").IsNullOrEmpty())
                idBandeiraRedes = entitySearch.GetExpressionValue("IdBandeiraRede").ToString().Split(',').Select(s => (int?)Convert.ToInt32(s)).ToList();

            string criterio = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Only a search with expressions produces a criterion. With none, criterio stays empty
            // and becomes "true" below.
            if (entitySearch.Expressions.Count > 0)
            {
                // The list holds the caller's own EntitySearch object, so the Condition exclusions
                // applied below also change the caller's search.
                List<EntitySearch> nosFilter = new List<EntitySearch>();
                nosFilter.Add(entitySearch);

                // IdBandeiraRede is taken out of the criteria sent to PRD_SKU_PRODUTO. The
                // bandeira filter is applied after the join instead, against PRD_ARTIGO_BANDEIRA's
                // column, using the list parsed above.
                Beltaro.Business.Common.MethodsEntitySearch.ExcludedPropertiesEntitySearch(nosFilter[0], new List<string>() { "IdBandeiraRede" });

                // If taking out IdBandeiraRede leaves two live Conditions next to each other, as
                // in [CodSku, Condition, IdBandeiraRede, Condition, DescSku], this keeps only the
                // first so the joined criterion stays well formed.
                CorrigeCondicoesErradasAposExcluirPropriedadeDoEntitySearch(nosFilter);
                // Field names are swapped for the FilterDataKey paths declared for
                // LookUpPrdSkuProduto. The result is turned into a predicate string over the alias
                // it, with its values collected in parameters.
                var queryParameters = nosFilter.ReplaceFieldToFilterDataKey(typeof(LookUpPrdSkuProduto), true);
                queryParameters.GetEntityQueryExpression(ref criterio, parameters, "", "it");
            }

            // An empty criterion becomes "true", so the string-based Where below matches every SKU
            // instead of receiving an empty predicate.
            if (criterio.IsNullOrEmpty()) criterio = "true";

            // Because this is an inner join on ID_ARTIGO, a SKU whose article is linked to
            // bandeiras 1 and 2 yields two rows that differ only in IdBandeiraRede. The article
            // columns come through the SKU's PRD_ARTIGO navigation.
            var query = beltaroOperacional.PRD_SKU_PRODUTO.Where(criterio, parameters.ToArray())
                .Join(beltaroOperacional.PRD_ARTIGO_BANDEIRA, entity => entity.ID_ARTIGO, bandeira => bandeira.ID_ARTIGO, (entity, bandeira) => new LookUpPrdSkuProduto
                {
                    CodSku = entity.COD_SKU,
                    DescSku = entity.DESC_SKU,
                    IdSku = entity.ID_SKU,
                    IdArtigo = entity.PRD_ARTIGO.ID_ARTIGO,
                    CodArtigo = entity.PRD_ARTIGO.COD_ARTIGO,
                    DescArtigo = entity.PRD_ARTIGO.DESC_ARTIGO,
                    IdBandeiraRede = bandeira.ID_BANDEIRA_REDE
                });

            // Contains over the captured list keeps only the requested bandeiras. The filter is
            // skipped when the list is empty, so no bandeira input means every linked bandeira is
            // kept.
            if (idBandeiraRedes.Any())
                query = query.Where(w => idBandeiraRedes.Contains(w.IdBandeiraRede));

            // For article fields, the SKU columns are set to a blank code, a blank description and
            // 0, and Distinct is applied over the projection. Example: article 10 with SKUs 100
            // and 101, linked to bandeiras 1 and 2, gives four joined rows and two results, (10,
            // bandeira 1) and (10, bandeira 2).
            if(propertyName.InList("IdArtigo","CodArtigo","DescArtigo"))
                query = query.Select(r => new LookUpPrdSkuProduto { CodSku = "", DescSku = "", IdSku = 0, IdArtigo = r.IdArtigo, CodArtigo = r.CodArtigo, DescArtigo = r.DescArtigo, IdBandeiraRede = r.IdBandeiraRede }).Distinct();     

            // Replaces the caller's query through the ref parameter, so whatever searchDefinition
            // held on entry is discarded rather than composed, unlike in the economic-group hook.
            searchDefinition = query; 
        }

		}
	}

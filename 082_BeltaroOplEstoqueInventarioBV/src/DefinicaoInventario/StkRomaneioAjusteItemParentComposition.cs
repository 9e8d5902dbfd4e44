/*
 * Flattens one inventory item to be counted into a single serializable entity, together with its
 * SKU and the header, romaneio, store, deposit, operation and price-table data of its parent
 * adjustment; attribute EdmKey paths record where each column is read from. Each data property
 * keeps its value in a private field. Its setter acts only when the new value differs: it calls
 * ValidateProperty, then the Changing hook, writes the field, then calls the Changed hook.
 * CreateMetaDataMaps extends the base metadata list with column maps for four properties. The
 * Domain Methods region turns coded values into display names by looking up their text in static
 * domain dictionaries on every read.
 */
using Beltaro.Data;
using Beltaro.Opl.Estoque.Inventario.BV.Domains;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Beltaro.Documento.BM;
using Beltaro.Administrativo.BM;
using Beltaro.LinqExtensions;


namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario
{

    // The entity-level FunctionalPoint data names STK_ROMANEIO_AJUSTE_ITEM as the EDM entity and
    // STK_ROMANEIO_AJUSTE as its parent, pairs the item and SKU tables with
    // IdStkRomaneioAjusteItem and IdSku, and lists the related entities. It carries a SubQueryInfo
    // template whose #ParentAlias# and #Alias# tokens this class never substitutes. With
    // [Serializable], formatter-based serialization copies every private field, including the
    // display-name caches at the end. Data-contract serialization uses the DataContract name
    // StkRomaneioAjusteItem in place of the CLR class name.
    [Serializable]
    [FunctionalPoint(ClassDescription = " ", DisplayName = "Itens a Contar", SizeGridConfigurations = "", ReplicationKey = "", CompositionHierarchy = "", IsOlap = false, OlapCatalogName = "", CubeName = "", IsAggregationView = false, ForceAggregationPaging = false, HasLocalResultEntityAdapters = false, TemporaryKeyName = "IdStkRomaneioAjusteItem", ReadOnly = false, Entities = "STK_ROMANEIO_AJUSTE_ITEM:IdStkRomaneioAjusteItem|PRD_SKU_PRODUTO:IdSku", SubQueryInfo = "Select 1 From #ParentAlias#.STK_ROMANEIO_AJUSTE_ITEM_LISTA as #Alias#", EdmEntityName = "STK_ROMANEIO_AJUSTE_ITEM", EntityRelations = "STK_ROMANEIO_AJUSTE(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#CRM_PFJ(CRM_PFJ)#CRM_ESCOLARIDADE(CRM_ESCOLARIDADE)#CRM_PROFISSAO(CRM_PROFISSAO)#CRM_FAIXA_RENDA(CRM_FAIXA_RENDA)#CRM_TIPO_CLIENTE(CRM_TIPO_CLIENTE)#CRM_SUBTIPO_CLIENTE(CRM_SUBTIPO_CLIENTE)#CRM_CLASSIFICACAO_CLIENTE(CRM_CLASSIFICACAO_CLIENTE)#CRM_SEGMENTO_CLIENTE(CRM_SEGMENTO_CLIENTE)#GEO_PAIS(GEO_PAIS)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#STK_ROMANEIO_AJUSTE_DETALHE_LISTA(STK_ROMANEIO_AJUSTE_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)", EdmParentEntityName = "STK_ROMANEIO_AJUSTE", IsIQueryable = true)]
    [DataContract(IsReference = false, Name = "StkRomaneioAjusteItem")]
    public class StkRomaneioAjusteItemParentComposition : Entity
    {
				// Backing fields are the whole state of the entity. Nothing in this class
				// initialises them, so strings start null, numbers 0, booleans false and dates
				// DateTime.MinValue until a setter or a serializer writes them. Attribute
				// DefaultValue texts further down are never applied by this code.
				private string _CodSku;
				private string _DescSku;
				// Non-nullable, so an item with no article read yet reports 0, not null. That
				// value still passes the setter comparison like any other.
				private Int32 _IdArtigo;
				// Nullable, unlike _IdArtigo and _IdSku, so a missing group is held as null rather
				// than as 0.
				private Int32? _IdPrdGrupoMercadologico;
				private Int32 _IdSku;
				// Int64, like _IdStkRomaneioAjuste and the entry and exit romaneio ids below,
				// while the item's own id in _IdStkRomaneioAjusteItem is only Int32.
				private Int64 _IdStkRomaneio;
				private Int32 _IdStkRomaneioAjusteItem;
				private Boolean _Inativo;
				private Boolean _IndicaSkuCompra;
				// Nullable decimal: null and 0m are different values for the setter's comparison,
				// so clearing a zero cost to null does count as a change.
				private Decimal? _ValorCustoImportado;
				private String _CodigoBarra;
				private String _CodDeposito;
				private String _CodDepositoLoja;
				private String _CodLoja;
				private String _CodTabelaPreco;
				// Both dates are non-nullable, so an unset date reads DateTime.MinValue rather
				// than null, and the setter treats MinValue as an ordinary value.
				private DateTime _DataRomaneio;
				private DateTime _DataStkMov;
				private String _DescDeposito;
				private String _DescDepositoLoja;
				private String _DescDocumentoTipo;
				private String _DescFinalidade;
				private String _DescGrupoEconomico;
				private String _DescGrupoEconomicoLoja;
				private String _DescInventario;
				private String _DescLoja;
				private String _DescOperacao;
				private String _DescOperacaoFinalidade;
				private String _DescTabelaPreco;
				private String _DigitacaoSKU;
				// The store-side fields (_IdBandeiraRede, _IdFilialPfjLoja, _IdGpeconLoja,
				// _IdLjvCanalVenda, _IdLoja, _IdStkDepositoLoja) are nullable. Their header-side
				// counterparts _IdFilialPfj, _IdGpecon and _IdStkDeposito are not, so those read 0
				// when unset.
				private Int32? _IdBandeiraRede;
				private Int16 _IdDocumentoTipo;
				private Int32 _IdFilialPfj;
				private Int32? _IdFilialPfjLoja;
				private Int16 _IdFinalidade;
				private Int32 _IdGpecon;
				private Int32? _IdGpeconLoja;
				private Int32? _IdLjvCanalVenda;
				private Int32? _IdLoja;
				private Int16 _IdOperacao;
				private Int32 _IdOperacaoFinalidade;
				private Int32 _IdStkDeposito;
				private Int32? _IdStkDepositoLoja;
				private Int64 _IdStkRomaneioAjuste;
				private Int32? _IdTabPreco;
				private Boolean _IndicaAjustado;
				// Three-state flag: null, false and true are all distinct to the setter's
				// comparison.
				private Boolean? _IndicaInventarioInicial;
				// The coded fields use different widths: Int16 here and in the next three, Int32
				// for _LxStatusRomaneio and _LxTipoAjuste, and Byte for _LxTipoOperacao. The Name
				// properties convert each to text with ToString before the dictionary lookup, so
				// the width does not affect the key format for non-negative codes.
				private Int16 _LxFatorStkMovQtde;
				private Int16 _LxFatorStkMovValor;
				private Int16 _LxMetodoRecontagem;
				private Int16 _LxStatusInventarioDefinicao;
				private Int32 _LxStatusRomaneio;
				private Int32 _LxTipoAjuste;
				private Byte _LxTipoOperacao;
				private String _NomeResponsavel;
				// Nullable Int16, the only nullable coded field; its Name property relies on
				// IsNull() to handle the null case.
				private Int16? _NumeroContagens;
				private Int32 _NumeroRomaneio;
				private String _ObsInventario;
				private Int32 _QuantidadeSetores;
				private String _ResponsavelAjuste;
				private String _SiglaDocumentoTipo;
				// The entry and exit romaneio ids are both optional Int64 values and are set
				// independently of each other.
				private Int64? _IdStkRomaneioEntrada;
				private Int64? _IdStkRomaneioSaida;


		/// <summary>
		/// Define o código do SKU.
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodSku", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código do SKU", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(25)]
		[FunctionalPoint(Precision="25:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.LookUpTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, LookUpName="LookUpPrdSkuProduto", LookUpTitle="Seleção de (Código do SKU)", LookUpQuery="executeLookUpPrdSkuProduto", LookUpFinalize="finalizeLookUpPrdSkuProduto", LookUpDisplayColumns="{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"IndicaSkuCompra\" : \"Indica Sku Compra\", \"IdArtigo\" : \"Id Artigo\"}", LookUpColumns="{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"IndicaSkuCompra\" : false, \"IdArtigo\" : false}", FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.COD_SKU", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.String#CodSku#false##250##Código do Produto (SKU)#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#IdArtigo,InativoArtigo[IdArtigo,InativoArtigo,IdPrdGrupoMercadologico];[IdPrdGrupoMercadologico];IdPrdGrupoMercadologico[IdPrdGrupoMercadologico]#CodSku[IdArtigo=IdArtigo];DescSku[IdArtigo=IdArtigo];IdSku[IdArtigo=IdArtigo];IndicaSkuCompra[IdArtigo=IdArtigo]#true#false" ,EdmKey="STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
		public String CodSku
		{
		
            // The getter returns the backing field unchanged, with no loading, trimming or
            // formatting, so any caller sees exactly what the last setter or serializer stored.
            get
            {
		      
                return _CodSku;
            }
		    
			// This setter shows the pattern every data property in this class follows: compare
			// with the stored value, validate, call the Changing hook, write, call the Changed
			// hook. Keep that order when editing any of them.
			set
			{
		              // String != compares contents, so assigning an equal string built at run
		              // time over an identical stored code skips everything below. Null and the
		              // empty string differ, so switching between them does run validation and
		              // both hooks.
		              if (_CodSku != value)
				    {
					// Validation sees the incoming value before anything changes. If it throws,
					// the exception leaves the method before the hooks and the write, so _CodSku
					// keeps its old value. BeltaroStringLength(25) on the property records the
					// length this value is meant to respect.
					this.ValidateProperty("CodSku", value);
					// Runs while _CodSku still holds the old value, so a handler that reads CodSku
					// here gets the previous code.
					this.RaiseDataMemberChanging("CodSku");
				    	// The only write to _CodSku in this class; serializers that go through
				    	// fields can bypass the whole sequence.
				    	_CodSku = value;
					// Runs after the write, so CodSku already returns the new value. Each property
					// passes its own name as a literal string to all three calls; renaming a
					// property without these strings would point validation and hooks at a
					// different member name.
					this.RaiseDataMemberChanged("CodSku");
				    }
			}
		
		} 

		/// <summary>
		/// Define a descrição do SKU.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescSku", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "SKU", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(120)]
		[FunctionalPoint(Precision="120:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.LookUpTextBox, ConnectedField="CodSku", Mask="", MaskType="", ExcludedAsFilter=false, LookUpName="LookUpPrdSkuProduto", LookUpTitle="Seleção de (SKU)", LookUpQuery="executeLookUpPrdSkuProduto", LookUpFinalize="finalizeLookUpPrdSkuProduto", LookUpDisplayColumns="{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"IndicaSkuCompra\" : \"Indica Sku Compra\", \"IdArtigo\" : \"Id Artigo\"}", LookUpColumns="{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"IndicaSkuCompra\" : false, \"IdArtigo\" : false}", FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.DESC_SKU", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.String#DescSku#false##1200##Produto (SKU)#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#IdArtigo,InativoArtigo[IdArtigo,InativoArtigo,IdPrdGrupoMercadologico];[IdPrdGrupoMercadologico];IdPrdGrupoMercadologico[IdPrdGrupoMercadologico]#CodSku[IdArtigo=IdArtigo];DescSku[IdArtigo=IdArtigo];IdSku[IdArtigo=IdArtigo];IndicaSkuCompra[IdArtigo=IdArtigo]#true#false" ,EdmKey="STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
		public String DescSku
		{
		
            // DescSku is tied to CodSku as its ConnectedField. Both, along with IdSku, IdArtigo
            // and IndicaSkuCompra, carry the same LookUpPrdSkuProduto lookup with identical
            // display and column settings.
            get
            {
		      
                return _DescSku;
            }
		    
			// Same compare, validate, notify sequence as CodSku. The length attribute here allows
			// 120 characters against 25 for the code.
			set
			{
		              // An equal description is ignored, so assigning the same text twice raises
		              // validation and hooks only the first time.
		              if (_DescSku != value)
				    {
					this.ValidateProperty("DescSku", value);
					this.RaiseDataMemberChanging("DescSku");
				    	_DescSku = value;
					this.RaiseDataMemberChanged("DescSku");
				    }
			}
		
		} 

		/// <summary>
		/// Define o ID do Artigo.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Artigo", Description = "", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="12:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.LookUpTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, LookUpName="LookUpPrdSkuProduto", LookUpTitle="Seleção de (Id Artigo)", LookUpQuery="executeLookUpPrdSkuProduto", LookUpFinalize="finalizeLookUpPrdSkuProduto", LookUpDisplayColumns="{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"IndicaSkuCompra\" : \"Indica Sku Compra\", \"IdArtigo\" : \"Id Artigo\"}", LookUpColumns="{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"IndicaSkuCompra\" : false, \"IdArtigo\" : false}", FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "Int32#IdArtigo#true##12:0##Id Artigo#4#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#IdArtigo,InativoArtigo[IdArtigo,InativoArtigo,IdPrdGrupoMercadologico];[IdPrdGrupoMercadologico];IdPrdGrupoMercadologico[IdPrdGrupoMercadologico]#CodSku[IdArtigo=IdArtigo];DescSku[IdArtigo=IdArtigo];IdSku[IdArtigo=IdArtigo];IndicaSkuCompra[IdArtigo=IdArtigo]#true#false" ,EdmKey="STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO")]
		public Int32 IdArtigo
		{
		
            // The EdmKey runs through PRD_SKU_PRODUTO to PRD_ARTIGO.ID_ARTIGO, so the value is the
            // article behind the SKU rather than a column of the item table. AutoGenerateField is
            // false and IsEditable false in its metadata.
            get
            {
		      
                return _IdArtigo;
            }
		    
			// Plain Int32 comparison: 0 to 0 returns at once, 0 to 17 runs the full sequence. An
			// unassigned article therefore looks like id 0 to any caller.
			set
			{
		              if (_IdArtigo != value)
				    {
					// ValidateProperty receives the value as object, so the Int32 is boxed for
					// that call.
					this.ValidateProperty("IdArtigo", value);
					this.RaiseDataMemberChanging("IdArtigo");
				    	_IdArtigo = value;
					this.RaiseDataMemberChanged("IdArtigo");
				    }
			}
		
		} 

		/// <summary>
		/// Define o ID do Grupo Mercadológico do produto.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdPrdGrupoMercadologico", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Prd Grupo Mercadologico", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="[CLASSE_PRODUTO_PADRAO]", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.TextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="0", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="0")]
		public Int32? IdPrdGrupoMercadologico
		{
		
            // EdmKey and FilterDataKey are the literal "0" rather than a column path, and
            // ExcludedAsFilter is true. Its DefaultValue is a bracketed token that this class
            // never resolves.
            get
            {
		      
                return _IdPrdGrupoMercadologico;
            }
		    
			// Lifted != on Int32?: null to null is equal and returns early, while null to 5 or 5
			// to null differ and run validation and hooks.
			set
			{
		              if (_IdPrdGrupoMercadologico != value)
				    {
					this.ValidateProperty("IdPrdGrupoMercadologico", value);
					this.RaiseDataMemberChanging("IdPrdGrupoMercadologico");
				    	// Null is a legal stored value here, unlike the non-nullable _IdArtigo
				    	// next to it.
				    	_IdPrdGrupoMercadologico = value;
					this.RaiseDataMemberChanged("IdPrdGrupoMercadologico");
				    }
			}
		
		} 

		/// <summary>
		/// Define o ID do SKU.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Sku", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="12:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.LookUpTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, LookUpName="LookUpPrdSkuProduto", LookUpTitle="Seleção de (Id Sku)", LookUpQuery="executeLookUpPrdSkuProduto", LookUpFinalize="finalizeLookUpPrdSkuProduto", LookUpDisplayColumns="{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"IndicaSkuCompra\" : \"Indica Sku Compra\", \"IdArtigo\" : \"Id Artigo\"}", LookUpColumns="{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"IndicaSkuCompra\" : false, \"IdArtigo\" : false}", FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.ID_SKU", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "Int32#IdSku#true##12:0##Id Sku#2#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#IdArtigo,InativoArtigo[IdArtigo,InativoArtigo,IdPrdGrupoMercadologico];[IdPrdGrupoMercadologico];IdPrdGrupoMercadologico[IdPrdGrupoMercadologico]#CodSku[IdArtigo=IdArtigo];DescSku[IdArtigo=IdArtigo];IdSku[IdArtigo=IdArtigo];IndicaSkuCompra[IdArtigo=IdArtigo]#true#false" ,EdmKey="STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
		public Int32 IdSku
		{
		
            // IdSku is the SKU foreign key. CreateMetaDataMaps maps it to ID_SKU of
            // PRD_SKU_PRODUTO with IsFK set, and the class-level Entities list pairs
            // PRD_SKU_PRODUTO with IdSku.
            get
            {
		      
                return _IdSku;
            }
		    
			// Editable in its FunctionalPoint data (IsEditable true), unlike IdArtigo. Changing it
			// does not touch CodSku, DescSku or IdArtigo, which keep their own values until set
			// separately.
			set
			{
		              if (_IdSku != value)
				    {
					// Validation runs before the Changing hook, so a rejected SKU id never
					// produces a Changing call.
					this.ValidateProperty("IdSku", value);
					this.RaiseDataMemberChanging("IdSku");
				    	_IdSku = value;
					this.RaiseDataMemberChanged("IdSku");
				    }
			}
		
		} 

		/// <summary>
		/// Define o ID do Romaneio.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdStkRomaneio", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Stk Romaneio", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="24:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.LookUpTextBox, ConnectedField="DescInventario", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO")]
		public Int64 IdStkRomaneio
		{
		
            // CreateMetaDataMaps maps this property as the ID_STK_ROMANEIO foreign key in
            // STK_ROMANEIO_AJUSTE, making it the item's link to its parent adjustment. Its
            // ConnectedField is DescInventario.
            get
            {
		      
                return _IdStkRomaneio;
            }
		    
			// Int64 comparison, so ids above the Int32 range, for example 3000000000, are compared
			// and stored without truncation.
			set
			{
		              if (_IdStkRomaneio != value)
				    {
					this.ValidateProperty("IdStkRomaneio", value);
					this.RaiseDataMemberChanging("IdStkRomaneio");
				    	_IdStkRomaneio = value;
					this.RaiseDataMemberChanged("IdStkRomaneio");
				    }
			}
		
		} 

		// Item identity. [Key] here and on IdStkRomaneioAjuste makes the two a composite key, and
		// CreateMetaDataMaps maps this one with IsKey to ID_STK_ROMANEIO_AJUSTE_ITEM. Its metadata
		// marks it as an automatic sequence and not editable, and the class attribute names it as
		// TemporaryKeyName.
		[DataMember(IsRequired = true, Name = "IdStkRomaneioAjusteItem", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "ID", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
		[FunctionalPoint(Precision="12:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=true, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.NumericTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.ID_STK_ROMANEIO_AJUSTE_ITEM", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE_ITEM.ID_STK_ROMANEIO_AJUSTE_ITEM")]
		public Int32 IdStkRomaneioAjusteItem
		{
		
            // Reads 0 for an item whose id has not yet been assigned, since the field is a
            // non-nullable Int32.
            get
            {
		      
                return _IdStkRomaneioAjusteItem;
            }
		    
			// The key uses the same comparison, validation and hooks as any other column; nothing
			// here treats it differently once set.
			set
			{
		              if (_IdStkRomaneioAjusteItem != value)
				    {
					this.ValidateProperty("IdStkRomaneioAjusteItem", value);
					this.RaiseDataMemberChanging("IdStkRomaneioAjusteItem");
				    	_IdStkRomaneioAjusteItem = value;
					this.RaiseDataMemberChanged("IdStkRomaneioAjusteItem");
				    }
			}
		
		} 

		/// <summary>
		/// Define indicador de inativo. Determina se o SKU está ativo ou inativo para uso. Valores: 0=Ativo, 1=Inativo.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="0:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.CheckBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO")]
		public Boolean Inativo
		{
		
            // Read from PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO, so it reflects the article's flag, not
            // a column of the SKU or the item. It is rendered as a check box and hidden from
            // generated layouts.
            get
            {
		      
                return _Inativo;
            }
		    
			// Two-state comparison: only a false-to-true or true-to-false change runs validation
			// and the hooks.
			set
			{
		              if (_Inativo != value)
				    {
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
				    	_Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				    }
			}
		
		} 

		/// <summary>
		/// Indicador de SKU de compra.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaSkuCompra", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Indica Sku Compra", Description = "", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="0:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.CheckBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, LookUpName="LookUpPrdSkuProduto", LookUpTitle="Seleção de (Indica Sku Compra)", LookUpQuery="executeLookUpPrdSkuProduto", LookUpFinalize="finalizeLookUpPrdSkuProduto", LookUpDisplayColumns="{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"IndicaSkuCompra\" : \"Indica Sku Compra\", \"IdArtigo\" : \"Id Artigo\"}", LookUpColumns="{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"IndicaSkuCompra\" : false, \"IdArtigo\" : false}", FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.INDICA_SKU_COMPRA", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "Boolean#IndicaSkuCompra#false##0##Indica Sku Compra#3#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#IdArtigo,InativoArtigo[IdArtigo,InativoArtigo,IdPrdGrupoMercadologico];[IdPrdGrupoMercadologico];IdPrdGrupoMercadologico[IdPrdGrupoMercadologico]#CodSku[IdArtigo=IdArtigo];DescSku[IdArtigo=IdArtigo];IdSku[IdArtigo=IdArtigo];IndicaSkuCompra[IdArtigo=IdArtigo]#true#false" ,EdmKey="STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.INDICA_SKU_COMPRA")]
		public Boolean IndicaSkuCompra
		{
		
            // Sourced from PRD_SKU_PRODUTO.INDICA_SKU_COMPRA. Its LookUpColumns entry in the SKU
            // lookup is false, unlike CodSku and DescSku.
            get
            {
		      
                return _IndicaSkuCompra;
            }
		    
			// Same two-state test as Inativo; re-assigning the current flag does nothing.
			set
			{
		              if (_IndicaSkuCompra != value)
				    {
					this.ValidateProperty("IndicaSkuCompra", value);
					this.RaiseDataMemberChanging("IndicaSkuCompra");
				    	_IndicaSkuCompra = value;
					this.RaiseDataMemberChanged("IndicaSkuCompra");
				    }
			}
		
		} 

		/// <summary>
		/// Define o valor em Real.
		/// </summary>
		[DataMember(Name = "ValorCustoImportado", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Valor Custo Importado", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="15:2", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="N2", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.NumericTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.VALOR_CUSTO_IMPORTADO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE_ITEM.VALOR_CUSTO_IMPORTADO")]
		public Decimal? ValorCustoImportado
		{
		
            // Its EdmKey points at a column of STK_ROMANEIO_AJUSTE_ITEM itself, and
            // CreateMetaDataMaps maps it to VALOR_CUSTO_IMPORTADO with neither key nor FK flag.
            // Its metadata gives precision 15:2, format N2, and allows null.
            get
            {
		      
                return _ValorCustoImportado;
            }
		    
			// The DataMember has no IsRequired, so a payload without this member still
			// deserializes and leaves the field null.
			set
			{
		              // Decimal equality ignores scale: 12.5m and 12.50m compare equal, so
		              // assigning 12.50m over 12.5m keeps the stored 12.5m and raises nothing.
		              // Null against 0m is a change.
		              if (_ValorCustoImportado != value)
				    {
					this.ValidateProperty("ValorCustoImportado", value);
					this.RaiseDataMemberChanging("ValorCustoImportado");
				    	_ValorCustoImportado = value;
					this.RaiseDataMemberChanged("ValorCustoImportado");
				    }
			}
		
		} 

		/// <summary>
		/// Define o código de barras do ROMITEM
		/// </summary>
		[DataMember(Name = "CodigoBarra", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código de Barras", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.TextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="null", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="null")]
		public String CodigoBarra
		{
		
            // EdmKey and FilterDataKey hold the text "null", so these attributes give no column
            // for the barcode. Its metadata marks it read-only and excluded as a filter.
            get
            {
		      
                return _CodigoBarra;
            }
		    
			// Optional in the data contract; a payload without it leaves the field null.
			set
			{
		              if (_CodigoBarra != value)
				    {
					this.ValidateProperty("CodigoBarra", value);
					this.RaiseDataMemberChanging("CodigoBarra");
				    	_CodigoBarra = value;
					this.RaiseDataMemberChanged("CodigoBarra");
				    }
			}
		
		} 

		/// <summary>
		/// Define o código do depósito.
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodDeposito", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código do Depósito", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(6)]
		[FunctionalPoint(Precision="6:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.LookUpTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_DEPOSITO.COD_DEPOSITO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_DEPOSITO.COD_DEPOSITO")]
		public String CodDeposito
		{
		
            // The deposit of the adjustment header
            // (STK_ROMANEIO_AJUSTE.STK_DEPOSITO.COD_DEPOSITO). CodDepositoLoja instead follows the
            // romaneio's store to that store's deposit, so the two may hold different codes.
            get
            {
		      
                return _CodDeposito;
            }
		    
			// Required in the data contract, and BeltaroStringLength limits it to 6 characters.
			set
			{
		              if (_CodDeposito != value)
				    {
					this.ValidateProperty("CodDeposito", value);
					this.RaiseDataMemberChanging("CodDeposito");
				    	_CodDeposito = value;
					this.RaiseDataMemberChanged("CodDeposito");
				    }
			}
		
		} 

		/// <summary>
		/// Define o código de depósito da loja.
		/// </summary>
		[DataMember(Name = "CodDepositoLoja", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Cod Deposito", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(6)]
		[FunctionalPoint(Precision="6:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.TextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO")]
		public String CodDepositoLoja
		{
		
            // Path STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO. It is
            // optional in the contract and may be null in its metadata.
            get
            {
		      
                return _CodDepositoLoja;
            }
		    
			// Same 6-character limit as CodDeposito, but the two are compared and stored
			// separately; setting one never changes the other.
			set
			{
		              if (_CodDepositoLoja != value)
				    {
					this.ValidateProperty("CodDepositoLoja", value);
					this.RaiseDataMemberChanging("CodDepositoLoja");
				    	_CodDepositoLoja = value;
					this.RaiseDataMemberChanged("CodDepositoLoja");
				    }
			}
		
		} 

		/// <summary>
		/// Define o código da loja.
		/// </summary>
		[DataMember(Name = "CodLoja", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código da Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint(Precision="20:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.LookUpTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.COD_LOJA", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.COD_LOJA")]
		public String CodLoja
		{
		
            // Store code reached through the romaneio's LJV_LOJA; DescLoja names CodLoja as its
            // ConnectedField.
            get
            {
		      
                return _CodLoja;
            }
		    
			// Optional string of up to 20 characters; null and the empty string count as different
			// values here.
			set
			{
		              if (_CodLoja != value)
				    {
					this.ValidateProperty("CodLoja", value);
					this.RaiseDataMemberChanging("CodLoja");
				    	_CodLoja = value;
					this.RaiseDataMemberChanged("CodLoja");
				    }
			}
		
		} 

		/// <summary>
		/// Define código da tabela de preço.
		/// </summary>
		[DataMember(Name = "CodTabelaPreco", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código / Descrição da Tabela Preço ", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(15)]
		[FunctionalPoint(Precision="15:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.LookUpTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.PRD_TABELA_PRECO.COD_TABELA_PRECO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.PRD_TABELA_PRECO.COD_TABELA_PRECO")]
		public String CodTabelaPreco
		{
		
            // Price-table code via STK_ROMANEIO.PRD_TABELA_PRECO. DescTabelaPreco and IdTabPreco
            // come from the same table, but each property is set on its own.
            get
            {
		      
                return _CodTabelaPreco;
            }
		    
			// Limited to 15 characters. It is editable in its metadata but hidden from generated
			// layouts (AutoGenerateField false).
			set
			{
		              if (_CodTabelaPreco != value)
				    {
					this.ValidateProperty("CodTabelaPreco", value);
					this.RaiseDataMemberChanging("CodTabelaPreco");
				    	_CodTabelaPreco = value;
					this.RaiseDataMemberChanged("CodTabelaPreco");
				    }
			}
		
		} 

		/// <summary>
		/// Data da criação do inventário.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataRomaneio", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data da Criação", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="10:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="DateTime.Now", DataFormatString="dd/MM/yyyy", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.DateTimeTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.DATA_ROMANEIO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.DATA_ROMANEIO")]
		public DateTime DataRomaneio
		{
		
            // Read from STK_ROMANEIO.DATA_ROMANEIO and formatted dd/MM/yyyy. The DefaultValue text
            // DateTime.Now is attribute data only and is never evaluated here, so a new instance
            // reads DateTime.MinValue.
            get
            {
		      
                return _DataRomaneio;
            }
		    
			// DateTime != compares ticks and ignores Kind. A value with the same tick count but a
			// different Kind is not a change, and the stored Kind stays as it was.
			set
			{
		              if (_DataRomaneio != value)
				    {
					this.ValidateProperty("DataRomaneio", value);
					this.RaiseDataMemberChanging("DataRomaneio");
				    	_DataRomaneio = value;
					this.RaiseDataMemberChanged("DataRomaneio");
				    }
			}
		
		} 

		/// <summary>
		/// Define a data do movimento de estoque.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataStkMov", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Considerar Ajuste para", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="10:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="dd/MM/yyyy", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.DateTimeTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.DATA_STK_MOV", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.DATA_STK_MOV")]
		public DateTime DataStkMov
		{
		
            // Labelled "Considerar Ajuste para" and editable. It is read from
            // STK_ROMANEIO.DATA_STK_MOV and is independent of DataRomaneio.
            get
            {
		      
                return _DataStkMov;
            }
		    
			// A change in time of day alone, such as 10:00 to 10:01 on the same date, counts as a
			// change here even though the dd/MM/yyyy format shows the same text.
			set
			{
		              if (_DataStkMov != value)
				    {
					this.ValidateProperty("DataStkMov", value);
					this.RaiseDataMemberChanging("DataStkMov");
				    	_DataStkMov = value;
					this.RaiseDataMemberChanged("DataStkMov");
				    }
			}
		
		} 

		/// <summary>
		/// Define a descrição do depósito.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescDeposito", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Depósito", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(Precision="60:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.LookUpTextBox, ConnectedField="CodDeposito", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_DEPOSITO.DESC_DEPOSITO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_DEPOSITO.DESC_DEPOSITO")]
		public String DescDeposito
		{
		
            // Description of the header deposit, with CodDeposito as its ConnectedField.
            get
            {
		      
                return _DescDeposito;
            }
		    
			// Required in the contract, with up to 60 characters allowed by its length attribute.
			set
			{
		              if (_DescDeposito != value)
				    {
					this.ValidateProperty("DescDeposito", value);
					this.RaiseDataMemberChanging("DescDeposito");
				    	_DescDeposito = value;
					this.RaiseDataMemberChanged("DescDeposito");
				    }
			}
		
		} 

		/// <summary>
		/// Define a descrição do depósito da loja.
		/// </summary>
		[DataMember(Name = "DescDepositoLoja", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Desc Deposito", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(Precision="60:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.TextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO")]
		public String DescDepositoLoja
		{
		
            // Description of the store's deposit, the LJV_LOJA counterpart of DescDeposito. It may
            // be null in its metadata and is optional in the contract.
            get
            {
		      
                return _DescDepositoLoja;
            }
		    
			set
			{
		              if (_DescDepositoLoja != value)
				    {
					this.ValidateProperty("DescDepositoLoja", value);
					this.RaiseDataMemberChanging("DescDepositoLoja");
				    	_DescDepositoLoja = value;
					this.RaiseDataMemberChanged("DescDepositoLoja");
				    }
			}
		
		} 

		// Document-type description from STK_ROMANEIO.MVD_DOCUMENTO_TIPO, paired with
		// SiglaDocumentoTipo as its ConnectedField. The quoted DefaultValue in its metadata is
		// never applied here, so a new instance holds null.
		[DataMember(IsRequired = true, Name = "DescDocumentoTipo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Descrição do Tipo de Documento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(40)]
		[FunctionalPoint(Precision="40:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="\"Romaneio de Ajuste de Inventário\"", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.TextBox, ConnectedField="SiglaDocumentoTipo", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")]
		public String DescDocumentoTipo
		{
		
            get
            {
		      
                return _DescDocumentoTipo;
            }
		    
			// Up to 40 characters per its length attribute; required in the contract and read-only
			// in its metadata.
			set
			{
		              if (_DescDocumentoTipo != value)
				    {
					this.ValidateProperty("DescDocumentoTipo", value);
					this.RaiseDataMemberChanging("DescDocumentoTipo");
				    	_DescDocumentoTipo = value;
					this.RaiseDataMemberChanged("DescDocumentoTipo");
				    }
			}
		
		} 

		/// <summary>
		/// Define a descrição da Finalidade. Ex: Devolução de Cliente | Devolução de Fornecedor | Ajuste Manual  | Agregar Custos  | Compra | Contagem por Recebimento | Devolução (Lojas) | Devolução para Armazenagem | Devolução por Troca | Devolução Simples | Entrada | Entrada por Acerto | Entrada por Transferência | Inventário | Operação Mista de Entrada | Operação Mista de Saída | Outros | Produção | Recebimento | Remessa para Armazenagem | Troca de Mercadoria | Venda de Fornecedor | Venda para Entrega Futura | Venda | Venda Total Merchandising
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescFinalidade", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Desc Finalidade", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(40)]
		[FunctionalPoint(Precision="40:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.TextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE")]
		public String DescFinalidade
		{
		
            // Purpose description reached through
            // STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE. IdFinalidade comes from the
            // same path but is set separately.
            get
            {
		      
                return _DescFinalidade;
            }
		    
			// Required member of the contract, read-only in its metadata, limited to 40
			// characters.
			set
			{
		              if (_DescFinalidade != value)
				    {
					this.ValidateProperty("DescFinalidade", value);
					this.RaiseDataMemberChanging("DescFinalidade");
				    	_DescFinalidade = value;
					this.RaiseDataMemberChanged("DescFinalidade");
				    }
			}
		
		} 

		/// <summary>
		/// Define a descrição do Grupo Econômico.
		/// </summary>
		[DataMember(Name = "DescGrupoEconomico", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Desc Grupo Economico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="60:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.LookUpTextBox, ConnectedField="IdGpecon", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
		public String DescGrupoEconomico
		{
		
            // Name of the header economic group, with IdGpecon as its ConnectedField. It has no
            // BeltaroStringLength attribute; only the FunctionalPoint precision 60:0 records a
            // size.
            get
            {
		      
                return _DescGrupoEconomico;
            }
		    
			// Standard comparison and hook order; no length check is attached to this property
			// besides what ValidateProperty applies.
			set
			{
		              if (_DescGrupoEconomico != value)
				    {
					this.ValidateProperty("DescGrupoEconomico", value);
					this.RaiseDataMemberChanging("DescGrupoEconomico");
				    	_DescGrupoEconomico = value;
					this.RaiseDataMemberChanged("DescGrupoEconomico");
				    }
			}
		
		} 

		/// <summary>
		/// Define a descrição do grupo econômico da loja.
		/// </summary>
		[DataMember(Name = "DescGrupoEconomicoLoja", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Desc Grupo Economico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="60:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.TextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
		public String DescGrupoEconomicoLoja
		{
		
            // Name of the store's economic group, via LJV_LOJA.TBC_GRUPO_ECONOMICO, kept apart
            // from the header group in DescGrupoEconomico; it may be null in its metadata.
            get
            {
		      
                return _DescGrupoEconomicoLoja;
            }
		    
			set
			{
		              if (_DescGrupoEconomicoLoja != value)
				    {
					this.ValidateProperty("DescGrupoEconomicoLoja", value);
					this.RaiseDataMemberChanging("DescGrupoEconomicoLoja");
				    	_DescGrupoEconomicoLoja = value;
					this.RaiseDataMemberChanged("DescGrupoEconomicoLoja");
				    }
			}
		
		} 

		// Inventory description stored at STK_ROMANEIO_AJUSTE.DESC_INVENTARIO. NumeroRomaneio is
		// its ConnectedField, and IdStkRomaneio names this property as its own ConnectedField.
		[DataMember(IsRequired = true, Name = "DescInventario", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Descrição do Inventário", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(Precision="60:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.TextBox, ConnectedField="NumeroRomaneio", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.DESC_INVENTARIO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.DESC_INVENTARIO")]
		public String DescInventario
		{
		
            get
            {
		      
                return _DescInventario;
            }
		    
			// Editable, required and limited to 60 characters; the same description is shared by
			// every item of one adjustment only if each item is given it.
			set
			{
		              if (_DescInventario != value)
				    {
					this.ValidateProperty("DescInventario", value);
					this.RaiseDataMemberChanging("DescInventario");
				    	_DescInventario = value;
					this.RaiseDataMemberChanged("DescInventario");
				    }
			}
		
		} 

		/// <summary>
		/// Define a descrição da loja.
		/// </summary>
		[DataMember(Name = "DescLoja", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Loja", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(Precision="60:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.LookUpTextBox, ConnectedField="CodLoja", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.DESC_LOJA", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.DESC_LOJA")]
		public String DescLoja
		{
		
            // Store description from LJV_LOJA.DESC_LOJA, connected to CodLoja. It may be null in
            // its metadata and has display order 14.
            get
            {
		      
                return _DescLoja;
            }
		    
			set
			{
		              if (_DescLoja != value)
				    {
					this.ValidateProperty("DescLoja", value);
					this.RaiseDataMemberChanging("DescLoja");
				    	_DescLoja = value;
					this.RaiseDataMemberChanged("DescLoja");
				    }
			}
		
		} 

		/// <summary>
		/// Define a descrição da operação A. Venda. E/S/E e S
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescOperacao", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Desc Operacao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint(Precision="20:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.TextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO")]
		public String DescOperacao
		{
		
            // Operation description via LCF_OPERACAO_FINALIDADE.LCF_OPERACAO; IdOperacao holds the
            // id from the same row.
            get
            {
		      
                return _DescOperacao;
            }
		    
			// 20-character limit; required in the contract.
			set
			{
		              if (_DescOperacao != value)
				    {
					this.ValidateProperty("DescOperacao", value);
					this.RaiseDataMemberChanging("DescOperacao");
				    	_DescOperacao = value;
					this.RaiseDataMemberChanged("DescOperacao");
				    }
			}
		
		} 

		/// <summary>
		/// Define a descrição da operação
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Operação Finalidade", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(Precision="60:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.TextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
		public String DescOperacaoFinalidade
		{
		
            // Description of the operation-purpose row itself
            // (LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE), up to 60 characters, distinct
            // from DescOperacao and DescFinalidade.
            get
            {
		      
                return _DescOperacaoFinalidade;
            }
		    
			set
			{
		              if (_DescOperacaoFinalidade != value)
				    {
					this.ValidateProperty("DescOperacaoFinalidade", value);
					this.RaiseDataMemberChanging("DescOperacaoFinalidade");
				    	_DescOperacaoFinalidade = value;
					this.RaiseDataMemberChanged("DescOperacaoFinalidade");
				    }
			}
		
		} 

		/// <summary>
		/// Define o código / descrição da tabela de preço.
		/// </summary>
		[DataMember(Name = "DescTabelaPreco", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Desc Tabela Preco", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(25)]
		[FunctionalPoint(Precision="25:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.LookUpTextBox, ConnectedField="CodTabelaPreco", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.PRD_TABELA_PRECO.DESC_TABELA_PRECO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.PRD_TABELA_PRECO.DESC_TABELA_PRECO")]
		public String DescTabelaPreco
		{
		
            // Price-table description, with CodTabelaPreco as its ConnectedField. Its length limit
            // is 25 against 15 for the code.
            get
            {
		      
                return _DescTabelaPreco;
            }
		    
			set
			{
		              if (_DescTabelaPreco != value)
				    {
					this.ValidateProperty("DescTabelaPreco", value);
					this.RaiseDataMemberChanging("DescTabelaPreco");
				    	_DescTabelaPreco = value;
					this.RaiseDataMemberChanged("DescTabelaPreco");
				    }
			}
		
		} 

		// FilterDataKey is a SQL empty-string literal and EdmKey a quoted literal, so neither
		// names a column. The field is optional, editable and may be null.
		[DataMember(Name = "DigitacaoSKU", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "SKU", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.TextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="''", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="\"\"")]
		public String DigitacaoSKU
		{
		
            get
            {
		      
                return _DigitacaoSKU;
            }
		    
			// Only the shared comparison and hooks; nothing here copies the typed text into CodSku
			// or IdSku.
			set
			{
		              if (_DigitacaoSKU != value)
				    {
					this.ValidateProperty("DigitacaoSKU", value);
					this.RaiseDataMemberChanging("DigitacaoSKU");
				    	_DigitacaoSKU = value;
					this.RaiseDataMemberChanged("DigitacaoSKU");
				    }
			}
		
		} 

		/// <summary>
		/// Define o id da Bandeira/Rede.
		/// </summary>
		[DataMember(Name = "IdBandeiraRede", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="12:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.LookUpTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
		public Int32? IdBandeiraRede
		{
		
            // Id of the store's Bandeira/Rede through LJV_LOJA.TBC_BANDEIRA_REDE. It may be null
            // and is read-only in its metadata.
            get
            {
		      
                return _IdBandeiraRede;
            }
		    
			// Nullable comparison as in IdPrdGrupoMercadologico: null to null is no change.
			set
			{
		              if (_IdBandeiraRede != value)
				    {
					this.ValidateProperty("IdBandeiraRede", value);
					this.RaiseDataMemberChanging("IdBandeiraRede");
				    	_IdBandeiraRede = value;
					this.RaiseDataMemberChanged("IdBandeiraRede");
				    }
			}
		
		} 

		/// <summary>
		/// Define o id do Documento Tipo.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdDocumentoTipo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Tipo de Documento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="6:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="4029", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.LookUpTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
		public Int16 IdDocumentoTipo
		{
		
            // Int16 document-type id from STK_ROMANEIO.MVD_DOCUMENTO_TIPO, editable and required.
            // Its metadata DefaultValue is not applied by this class, so the field starts at 0.
            get
            {
		      
                return _IdDocumentoTipo;
            }
		    
			// Int16 holds -32768 to 32767; a caller converting a wider integer must stay within
			// that range before reaching this setter.
			set
			{
		              if (_IdDocumentoTipo != value)
				    {
					this.ValidateProperty("IdDocumentoTipo", value);
					this.RaiseDataMemberChanging("IdDocumentoTipo");
				    	_IdDocumentoTipo = value;
					this.RaiseDataMemberChanged("IdDocumentoTipo");
				    }
			}
		
		} 

		/// <summary>
		/// Define o id da TBC_FILIAL_PFJ.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Filial Pfj", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="12:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.LookUpTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ")]
		public Int32 IdFilialPfj
		{
		
            // Branch id of the romaneio (STK_ROMANEIO.TBC_FILIAL). It is non-nullable, while the
            // store's branch is held separately in IdFilialPfjLoja.
            get
            {
		      
                return _IdFilialPfj;
            }
		    
			set
			{
		              if (_IdFilialPfj != value)
				    {
					this.ValidateProperty("IdFilialPfj", value);
					this.RaiseDataMemberChanging("IdFilialPfj");
				    	_IdFilialPfj = value;
					this.RaiseDataMemberChanged("IdFilialPfj");
				    }
			}
		
		} 

		/// <summary>
		/// Define o id da loja TBC_FILIAL_PFJ.
		/// </summary>
		[DataMember(Name = "IdFilialPfjLoja", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Filial Pfj", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="12:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.LookUpTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ")]
		public Int32? IdFilialPfjLoja
		{
		
            // Branch id of the romaneio's store (LJV_LOJA.TBC_FILIAL). Being nullable, it reads
            // null when nothing was assigned, unlike IdFilialPfj.
            get
            {
		      
                return _IdFilialPfjLoja;
            }
		    
			set
			{
		              if (_IdFilialPfjLoja != value)
				    {
					this.ValidateProperty("IdFilialPfjLoja", value);
					this.RaiseDataMemberChanging("IdFilialPfjLoja");
				    	_IdFilialPfjLoja = value;
					this.RaiseDataMemberChanged("IdFilialPfjLoja");
				    }
			}
		
		} 

		/// <summary>
		/// Define o id da Finalidade.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdFinalidade", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Finalidade", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="6:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.LookUpTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE")]
		public Int16 IdFinalidade
		{
		
            // Int16 purpose id on the same LCF_OPERACAO_FINALIDADE path as DescFinalidade;
            // required and read-only in its metadata.
            get
            {
		      
                return _IdFinalidade;
            }
		    
			set
			{
		              if (_IdFinalidade != value)
				    {
					this.ValidateProperty("IdFinalidade", value);
					this.RaiseDataMemberChanging("IdFinalidade");
				    	_IdFinalidade = value;
					this.RaiseDataMemberChanged("IdFinalidade");
				    }
			}
		
		} 

		/// <summary>
		/// Define o id do Grupo Econômico.
		/// </summary>
		[DataMember(Name = "IdGpecon", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id / Descrição do Grupo Econômico", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="12:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.LookUpTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		public Int32 IdGpecon
		{
		
            // Header economic group id, labelled "Id / Descrição do Grupo Econômico". As an Int32
            // it reads 0 when unset, even though its DataMember is not marked required.
            get
            {
		      
                return _IdGpecon;
            }
		    
			set
			{
		              if (_IdGpecon != value)
				    {
					this.ValidateProperty("IdGpecon", value);
					this.RaiseDataMemberChanging("IdGpecon");
				    	_IdGpecon = value;
					this.RaiseDataMemberChanged("IdGpecon");
				    }
			}
		
		} 

		// Store-side economic group id via LJV_LOJA.TBC_GRUPO_ECONOMICO; the nullable counterpart
		// of IdGpecon.
		[DataMember(Name = "IdGpeconLoja", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Gpecon", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="12:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.LookUpTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		public Int32? IdGpeconLoja
		{
		
            get
            {
		      
                return _IdGpeconLoja;
            }
		    
			set
			{
		              if (_IdGpeconLoja != value)
				    {
					this.ValidateProperty("IdGpeconLoja", value);
					this.RaiseDataMemberChanging("IdGpeconLoja");
				    	_IdGpeconLoja = value;
					this.RaiseDataMemberChanged("IdGpeconLoja");
				    }
			}
		
		} 

		/// <summary>
		/// Id do canal a qual a loja esta vinculada na LJV_LOJA.
		/// </summary>
		[DataMember(Name = "IdLjvCanalVenda", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Ljv Canal Venda", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="12:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.LookUpTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
		public Int32? IdLjvCanalVenda
		{
		
            // Sales channel of the romaneio's store via LJV_LOJA.LJV_CANAL_VENDA. It may be null
            // and is hidden from generated layouts.
            get
            {
		      
                return _IdLjvCanalVenda;
            }
		    
			set
			{
		              if (_IdLjvCanalVenda != value)
				    {
					this.ValidateProperty("IdLjvCanalVenda", value);
					this.RaiseDataMemberChanging("IdLjvCanalVenda");
				    	_IdLjvCanalVenda = value;
					this.RaiseDataMemberChanged("IdLjvCanalVenda");
				    }
			}
		
		} 

		/// <summary>
		/// Define o id da loja.
		/// </summary>
		[DataMember(Name = "IdLoja", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="12:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.LookUpTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.ID_LOJA", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.ID_LOJA")]
		public Int32? IdLoja
		{
		
            // Store id via STK_ROMANEIO.LJV_LOJA; nullable, with display order 24. CodLoja and
            // DescLoja are not updated when it changes.
            get
            {
		      
                return _IdLoja;
            }
		    
			set
			{
		              if (_IdLoja != value)
				    {
					this.ValidateProperty("IdLoja", value);
					this.RaiseDataMemberChanging("IdLoja");
				    	_IdLoja = value;
					this.RaiseDataMemberChanged("IdLoja");
				    }
			}
		
		} 

		/// <summary>
		/// Define o id da Operação.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdOperacao", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Operacao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="6:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.LookUpTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO")]
		public Int16 IdOperacao
		{
		
            // Int16 operation id. Together with IdFinalidade and IdOperacaoFinalidade it comes
            // from the romaneio's LCF_OPERACAO_FINALIDADE row.
            get
            {
		      
                return _IdOperacao;
            }
		    
			set
			{
		              if (_IdOperacao != value)
				    {
					this.ValidateProperty("IdOperacao", value);
					this.RaiseDataMemberChanging("IdOperacao");
				    	_IdOperacao = value;
					this.RaiseDataMemberChanged("IdOperacao");
				    }
			}
		
		} 

		/// <summary>
		/// Define o id da Operação Finalidade.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Operacao Finalidade", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="12:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.LookUpTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
		public Int32 IdOperacaoFinalidade
		{
		
            // Id of the operation-purpose row itself. It is an Int32, while IdOperacao and
            // IdFinalidade are Int16.
            get
            {
		      
                return _IdOperacaoFinalidade;
            }
		    
			set
			{
		              if (_IdOperacaoFinalidade != value)
				    {
					this.ValidateProperty("IdOperacaoFinalidade", value);
					this.RaiseDataMemberChanging("IdOperacaoFinalidade");
				    	_IdOperacaoFinalidade = value;
					this.RaiseDataMemberChanged("IdOperacaoFinalidade");
				    }
			}
		
		} 

		/// <summary>
		/// Define o id do depósito.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdStkDeposito", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Stk Deposito", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="12:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.LookUpTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_DEPOSITO.ID_STK_DEPOSITO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_DEPOSITO.ID_STK_DEPOSITO")]
		public Int32 IdStkDeposito
		{
		
            // Header deposit id, editable in its metadata and required; it sits alongside
            // CodDeposito and DescDeposito.
            get
            {
		      
                return _IdStkDeposito;
            }
		    
			set
			{
		              if (_IdStkDeposito != value)
				    {
					this.ValidateProperty("IdStkDeposito", value);
					this.RaiseDataMemberChanging("IdStkDeposito");
				    	_IdStkDeposito = value;
					this.RaiseDataMemberChanged("IdStkDeposito");
				    }
			}
		
		} 

		// Store deposit id; nullable and read-only in its metadata, unlike IdStkDeposito.
		[DataMember(Name = "IdStkDepositoLoja", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Stk Deposito", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="12:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.LookUpTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO")]
		public Int32? IdStkDepositoLoja
		{
		
            get
            {
		      
                return _IdStkDepositoLoja;
            }
		    
			set
			{
		              if (_IdStkDepositoLoja != value)
				    {
					this.ValidateProperty("IdStkDepositoLoja", value);
					this.RaiseDataMemberChanging("IdStkDepositoLoja");
				    	_IdStkDepositoLoja = value;
					this.RaiseDataMemberChanged("IdStkDepositoLoja");
				    }
			}
		
		} 

		// Second [Key] member, forming the composite key with IdStkRomaneioAjusteItem. Its EdmKey
		// ends in STK_ROMANEIO.ID_STK_ROMANEIO, and CreateMetaDataMaps gives it no entry.
		[DataMember(IsRequired = true, Name = "IdStkRomaneioAjuste", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Stk Romaneio", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
		[FunctionalPoint(Precision="24:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.LookUpTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.ID_STK_ROMANEIO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.ID_STK_ROMANEIO")]
		public Int64 IdStkRomaneioAjuste
		{
		
            get
            {
		      
                return _IdStkRomaneioAjuste;
            }
		    
			// Int64 comparison, as for IdStkRomaneio; a key change goes through the same hooks as
			// any column.
			set
			{
		              if (_IdStkRomaneioAjuste != value)
				    {
					this.ValidateProperty("IdStkRomaneioAjuste", value);
					this.RaiseDataMemberChanging("IdStkRomaneioAjuste");
				    	_IdStkRomaneioAjuste = value;
					this.RaiseDataMemberChanged("IdStkRomaneioAjuste");
				    }
			}
		
		} 

		/// <summary>
		/// Define o id de tabela de preço.
		/// </summary>
		[DataMember(Name = "IdTabPreco", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Tab Preco", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="12:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.LookUpTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO")]
		public Int32? IdTabPreco
		{
		
            // Price-table id: nullable, editable, and hidden from generated layouts.
            get
            {
		      
                return _IdTabPreco;
            }
		    
			set
			{
		              if (_IdTabPreco != value)
				    {
					this.ValidateProperty("IdTabPreco", value);
					this.RaiseDataMemberChanging("IdTabPreco");
				    	_IdTabPreco = value;
					this.RaiseDataMemberChanged("IdTabPreco");
				    }
			}
		
		} 

		// Adjusted flag at STK_ROMANEIO_AJUSTE.INDICA_AJUSTADO. Its metadata default "false"
		// happens to equal the field's initial value.
		[DataMember(IsRequired = true, Name = "IndicaAjustado", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Indica Ajustado", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="0:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="false", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.CheckBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.INDICA_AJUSTADO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.INDICA_AJUSTADO")]
		public Boolean IndicaAjustado
		{
		
            get
            {
		      
                return _IndicaAjustado;
            }
		    
			// Standard two-state comparison; only a real flip raises the hooks.
			set
			{
		              if (_IndicaAjustado != value)
				    {
					this.ValidateProperty("IndicaAjustado", value);
					this.RaiseDataMemberChanging("IndicaAjustado");
				    	_IndicaAjustado = value;
					this.RaiseDataMemberChanged("IndicaAjustado");
				    }
			}
		
		} 

		/// <summary>
		/// Indicador de inventário inicial, se sim o inventário realiza contagem inicial e ajuste de estoque com saldo do saldo do contábil.
		/// </summary>
		[DataMember(Name = "IndicaInventarioInicial", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Inventário Inicial", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="0:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.CheckBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.INDICA_INVENTARIO_INICIAL", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.INDICA_INVENTARIO_INICIAL")]
		public Boolean? IndicaInventarioInicial
		{
		
            get
            {
		      
                return _IndicaInventarioInicial;
            }
		    
			// Going from null to false is a change and runs validation and both hooks, since the
			// lifted != treats null as distinct from false.
			set
			{
		              if (_IndicaInventarioInicial != value)
				    {
					this.ValidateProperty("IndicaInventarioInicial", value);
					this.RaiseDataMemberChanging("IndicaInventarioInicial");
				    	_IndicaInventarioInicial = value;
					this.RaiseDataMemberChanged("IndicaInventarioInicial");
				    }
			}
		
		} 

		// Coded quantity value from the operation-purpose row, in domain LX_FATOR_STK_MOV.
		// LxFatorStkMovQtdeName turns it into text using GetLxFatorStkMovQtdeValues.
		[DataMember(IsRequired = true, Name = "LxFatorStkMovQtde", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Fator Stk Mov Qtde", Description = "", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="6:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="LX_FATOR_STK_MOV", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.NumericTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE")]
		public Int16 LxFatorStkMovQtde
		{
		
            get
            {
		      
                return _LxFatorStkMovQtde;
            }
		    
			// Setting a new code does not touch the Name cache field; LxFatorStkMovQtdeName picks
			// up the change on its next read.
			set
			{
		              if (_LxFatorStkMovQtde != value)
				    {
					this.ValidateProperty("LxFatorStkMovQtde", value);
					this.RaiseDataMemberChanging("LxFatorStkMovQtde");
				    	_LxFatorStkMovQtde = value;
					this.RaiseDataMemberChanged("LxFatorStkMovQtde");
				    }
			}
		
		} 

		// Value counterpart of LxFatorStkMovQtde. It uses the same LX_FATOR_STK_MOV dictionary, so
		// equal codes give equal names in both Name properties.
		[DataMember(IsRequired = true, Name = "LxFatorStkMovValor", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Fator Stk Mov Valor", Description = "", Order = 10, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="6:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="LX_FATOR_STK_MOV", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.NumericTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR")]
		public Int16 LxFatorStkMovValor
		{
		
            get
            {
		      
                return _LxFatorStkMovValor;
            }
		    
			set
			{
		              if (_LxFatorStkMovValor != value)
				    {
					this.ValidateProperty("LxFatorStkMovValor", value);
					this.RaiseDataMemberChanging("LxFatorStkMovValor");
				    	_LxFatorStkMovValor = value;
					this.RaiseDataMemberChanged("LxFatorStkMovValor");
				    }
			}
		
		} 

		// Recount-method code from STK_ROMANEIO_AJUSTE.LX_METODO_RECONTAGEM, shown as a combo box.
		// LxMetodoRecontagemName looks names up in LX_METODO_RECONTAGEM.GetValues(). The metadata
		// default is not applied, so the field starts at 0.
		[DataMember(IsRequired = true, Name = "LxMetodoRecontagem", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Método de Recontagem", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="6:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="LX_TIPO_AJUSTE", KpiName="", KpiRelatedAttribute="", DefaultValue="1", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.ComboBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.LX_METODO_RECONTAGEM", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.LX_METODO_RECONTAGEM")]
		public Int16 LxMetodoRecontagem
		{
		
            get
            {
		      
                return _LxMetodoRecontagem;
            }
		    
			set
			{
		              if (_LxMetodoRecontagem != value)
				    {
					this.ValidateProperty("LxMetodoRecontagem", value);
					this.RaiseDataMemberChanging("LxMetodoRecontagem");
				    	_LxMetodoRecontagem = value;
					this.RaiseDataMemberChanged("LxMetodoRecontagem");
				    }
			}
		
		} 

		/// <summary>
		/// Define o status do inventário.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxStatusInventarioDefinicao", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Status do Inventário", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="6:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="LX_STATUS_INVENTARIO", KpiName="", KpiRelatedAttribute="", DefaultValue="1", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.ComboBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.LX_STATUS_INVENTARIO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.LX_STATUS_INVENTARIO")]
		public Int16 LxStatusInventarioDefinicao
		{
		
            // Inventory status code from STK_ROMANEIO_AJUSTE.LX_STATUS_INVENTARIO, read-only in
            // its metadata; it is turned into text through LX_STATUS_INVENTARIO.
            get
            {
		      
                return _LxStatusInventarioDefinicao;
            }
		    
			set
			{
		              if (_LxStatusInventarioDefinicao != value)
				    {
					this.ValidateProperty("LxStatusInventarioDefinicao", value);
					this.RaiseDataMemberChanging("LxStatusInventarioDefinicao");
				    	_LxStatusInventarioDefinicao = value;
					this.RaiseDataMemberChanged("LxStatusInventarioDefinicao");
				    }
			}
		
		} 

		/// <summary>
		/// Define o id status.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxStatusRomaneio", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Status Romaneio", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="12:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="LX_STATUS_ROMANEIO", KpiName="", KpiRelatedAttribute="", DefaultValue="1", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.NumericTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LX_STATUS_ROMANEIO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LX_STATUS_ROMANEIO")]
		public Int32 LxStatusRomaneio
		{
		
            // Int32 romaneio status code in domain LX_STATUS_ROMANEIO. It is shown as a numeric
            // box, while LxStatusRomaneioName gives the readable form.
            get
            {
		      
                return _LxStatusRomaneio;
            }
		    
			set
			{
		              if (_LxStatusRomaneio != value)
				    {
					this.ValidateProperty("LxStatusRomaneio", value);
					this.RaiseDataMemberChanging("LxStatusRomaneio");
				    	_LxStatusRomaneio = value;
					this.RaiseDataMemberChanged("LxStatusRomaneio");
				    }
			}
		
		} 

		/// <summary>
		/// Define o tipo de ajuste.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxTipoAjuste", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Tipo de Ajuste", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="12:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="LX_TIPO_AJUSTE", KpiName="", KpiRelatedAttribute="", DefaultValue="2", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.ComboBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.LX_TIPO_AJUSTE", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.LX_TIPO_AJUSTE")]
		public Int32 LxTipoAjuste
		{
		
            // Adjustment-type code on the adjustment header, an Int32 named through
            // LX_TIPO_AJUSTE. Its metadata default is never applied, so the field starts at 0.
            get
            {
		      
                return _LxTipoAjuste;
            }
		    
			set
			{
		              if (_LxTipoAjuste != value)
				    {
					this.ValidateProperty("LxTipoAjuste", value);
					this.RaiseDataMemberChanging("LxTipoAjuste");
				    	_LxTipoAjuste = value;
					this.RaiseDataMemberChanged("LxTipoAjuste");
				    }
			}
		
		} 

		/// <summary>
		/// Define o tipo de operação realizada.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxTipoOperacao", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Operacão Finalidade", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="3:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="LX_TIPO_OPERACAO", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.NumericTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO")]
		public Byte LxTipoOperacao
		{
		
            // Byte, so codes range from 0 to 255. Operation type of the operation-purpose row,
            // named through LX_TIPO_OPERACAO.
            get
            {
		      
                return _LxTipoOperacao;
            }
		    
			set
			{
		              if (_LxTipoOperacao != value)
				    {
					this.ValidateProperty("LxTipoOperacao", value);
					this.RaiseDataMemberChanging("LxTipoOperacao");
				    	_LxTipoOperacao = value;
					this.RaiseDataMemberChanged("LxTipoOperacao");
				    }
			}
		
		} 

		/// <summary>
		/// Define o nome do responsável pelo ajuste do inventário.
		/// </summary>
		[DataMember(Name = "NomeResponsavel", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nome do Responsável", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(Precision="60:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.TextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.NOME_RESPONSAVEL", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.NOME_RESPONSAVEL")]
		public String NomeResponsavel
		{
		
            // Editable responsible name at STK_ROMANEIO_AJUSTE.NOME_RESPONSAVEL, up to 60
            // characters; it is separate from the read-only ResponsavelAjuste.
            get
            {
		      
                return _NomeResponsavel;
            }
		    
			set
			{
		              if (_NomeResponsavel != value)
				    {
					this.ValidateProperty("NomeResponsavel", value);
					this.RaiseDataMemberChanging("NomeResponsavel");
				    	_NomeResponsavel = value;
					this.RaiseDataMemberChanged("NomeResponsavel");
				    }
			}
		
		} 

		/// <summary>
		/// Define o no. de contagens.
		/// </summary>
		[DataMember(Name = "NumeroContagens", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Tipo de Contagem", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="6:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="TIPO_CONTAGEM", KpiName="", KpiRelatedAttribute="", DefaultValue="1", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.ComboBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.NUMERO_CONTAGENS", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.NUMERO_CONTAGENS")]
		public Int16? NumeroContagens
		{
		
            // Nullable count-type code from STK_ROMANEIO_AJUSTE.NUMERO_CONTAGENS, in domain
            // TIPO_CONTAGEM; NumeroContagensName translates it.
            get
            {
		      
                return _NumeroContagens;
            }
		    
			set
			{
		              if (_NumeroContagens != value)
				    {
					this.ValidateProperty("NumeroContagens", value);
					this.RaiseDataMemberChanging("NumeroContagens");
				    	_NumeroContagens = value;
					this.RaiseDataMemberChanged("NumeroContagens");
				    }
			}
		
		} 

		/// <summary>
		/// Número da sequência automática. Será atualizado por uma procedure.
		/// </summary>
		[DataMember(IsRequired = true, Name = "NumeroRomaneio", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nº do Inventário", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="8:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.NumericTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.NUMERO_ROMANEIO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.NUMERO_ROMANEIO")]
		public Int32 NumeroRomaneio
		{
		
            // Inventory number from STK_ROMANEIO.NUMERO_ROMANEIO, read-only in its metadata;
            // nothing in this class assigns or computes it.
            get
            {
		      
                return _NumeroRomaneio;
            }
		    
			set
			{
		              if (_NumeroRomaneio != value)
				    {
					this.ValidateProperty("NumeroRomaneio", value);
					this.RaiseDataMemberChanging("NumeroRomaneio");
				    	_NumeroRomaneio = value;
					this.RaiseDataMemberChanged("NumeroRomaneio");
				    }
			}
		
		} 

		/// <summary>
		/// Define as observações sobre o inventário.
		/// </summary>
		[DataMember(Name = "ObsInventario", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Observações", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="0:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.EditBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.OBS_INVENTARIO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.OBS_INVENTARIO")]
		public String ObsInventario
		{
		
            // Free-text notes rendered as an edit box, with no length attribute and precision 0:0.
            get
            {
		      
                return _ObsInventario;
            }
		    
			set
			{
		              if (_ObsInventario != value)
				    {
					this.ValidateProperty("ObsInventario", value);
					this.RaiseDataMemberChanging("ObsInventario");
				    	_ObsInventario = value;
					this.RaiseDataMemberChanged("ObsInventario");
				    }
			}
		
		} 

		/// <summary>
		/// Define o número de setores da loja.
		/// </summary>
		[DataMember(IsRequired = true, Name = "QuantidadeSetores", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Qtde. de Setores", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.NumericTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="0", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="0")]
		public Int32 QuantidadeSetores
		{
		
            // Like IdPrdGrupoMercadologico, its EdmKey is the literal "0". It is a required Int32,
            // so an unset value serializes as 0.
            get
            {
		      
                return _QuantidadeSetores;
            }
		    
			set
			{
		              if (_QuantidadeSetores != value)
				    {
					this.ValidateProperty("QuantidadeSetores", value);
					this.RaiseDataMemberChanging("QuantidadeSetores");
				    	_QuantidadeSetores = value;
					this.RaiseDataMemberChanged("QuantidadeSetores");
				    }
			}
		
		} 

		// Read-only name at STK_ROMANEIO_AJUSTE.RESPONSAVEL_AJUSTE, kept apart from the editable
		// NomeResponsavel.
		[DataMember(Name = "ResponsavelAjuste", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nome Responsável Ajuste", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(Precision="60:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.TextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.RESPONSAVEL_AJUSTE", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.RESPONSAVEL_AJUSTE")]
		public String ResponsavelAjuste
		{
		
            get
            {
		      
                return _ResponsavelAjuste;
            }
		    
			set
			{
		              if (_ResponsavelAjuste != value)
				    {
					this.ValidateProperty("ResponsavelAjuste", value);
					this.RaiseDataMemberChanging("ResponsavelAjuste");
				    	_ResponsavelAjuste = value;
					this.RaiseDataMemberChanged("ResponsavelAjuste");
				    }
			}
		
		} 

		/// <summary>
		/// Define o código do Tipo de Documento. Ex: RAI - Romaneio de Ajuste de Inventário.
		/// </summary>
		[DataMember(IsRequired = true, Name = "SiglaDocumentoTipo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Sigla do Tipo de Documento", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(10)]
		[FunctionalPoint(Precision="10:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="\"RAI\"", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.TextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
		public String SiglaDocumentoTipo
		{
		
            // Document-type abbreviation, the ConnectedField target of DescDocumentoTipo, limited
            // to 10 characters. Its quoted metadata default is not applied, so new instances hold
            // null.
            get
            {
		      
                return _SiglaDocumentoTipo;
            }
		    
			set
			{
		              if (_SiglaDocumentoTipo != value)
				    {
					this.ValidateProperty("SiglaDocumentoTipo", value);
					this.RaiseDataMemberChanging("SiglaDocumentoTipo");
				    	_SiglaDocumentoTipo = value;
					this.RaiseDataMemberChanged("SiglaDocumentoTipo");
				    }
			}
		
		} 

		// Optional Int64 id of an entry romaneio, via STK_ROMANEIO_AJUSTE.STK_ROMANEIO_ENTRADA;
		// editable in its metadata.
		[DataMember(Name = "IdStkRomaneioEntrada", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Romaneio Entrada", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="24:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.NumericTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO_ENTRADA.ID_STK_ROMANEIO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO_ENTRADA.ID_STK_ROMANEIO")]
		public Int64? IdStkRomaneioEntrada
		{
		
            get
            {
		      
                return _IdStkRomaneioEntrada;
            }
		    
			set
			{
		              if (_IdStkRomaneioEntrada != value)
				    {
					this.ValidateProperty("IdStkRomaneioEntrada", value);
					this.RaiseDataMemberChanging("IdStkRomaneioEntrada");
				    	_IdStkRomaneioEntrada = value;
					this.RaiseDataMemberChanged("IdStkRomaneioEntrada");
				    }
			}
		
		} 

		// Exit counterpart of IdStkRomaneioEntrada, with the same shape and nullability; the two
		// are stored independently.
		[DataMember(Name = "IdStkRomaneioSaida", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Romaneio Saida", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="24:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.NumericTextBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO_SAIDA.ID_STK_ROMANEIO", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO_SAIDA.ID_STK_ROMANEIO")]
		public Int64? IdStkRomaneioSaida
		{
		
            get
            {
		      
                return _IdStkRomaneioSaida;
            }
		    
			set
			{
		              if (_IdStkRomaneioSaida != value)
				    {
					this.ValidateProperty("IdStkRomaneioSaida", value);
					this.RaiseDataMemberChanging("IdStkRomaneioSaida");
				    	_IdStkRomaneioSaida = value;
					this.RaiseDataMemberChanged("IdStkRomaneioSaida");
				    }
			}
		
	    } 
		#region CreateMetaDataMaps
		// Adds the STK_ROMANEIO_AJUSTE_ITEM column map to the base metadata. It reuses the base
		// entry whose QualifiedEntitySetName is BeltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM, or
		// creates one, then appends four property maps and returns the same list. Only
		// ValorCustoImportado, IdSku, IdStkRomaneioAjusteItem and IdStkRomaneio get entries here.
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from whatever the base class builds, so its entries stay in the returned
			// list.
			var MetaDataMap = base.CreateMetaDataMaps();
			// Exact, case-sensitive match on the qualified set name. FirstOrDefault returns null
			// when nothing matches and the first entry when several do.
			var stkRomaneioAjusteItemMap = MetaDataMap.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM").FirstOrDefault();
			if(stkRomaneioAjusteItemMap == null)
			{
				// The new entry uses CheckExistence false and the EDM type
				// STK_ROMANEIO_AJUSTE_ITEM from Beltaro.Operacional.BM.
				stkRomaneioAjusteItemMap = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_AJUSTE_ITEM),
					QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM"
				};
				// Added to the list before its property maps are filled, so the list already holds
				// the object that the four Add calls below extend.
				MetaDataMap.Add(stkRomaneioAjusteItemMap);
			}

			// Plain column of the item table: Source ValorCustoImportado to Target
			// VALOR_CUSTO_IMPORTADO, neither key nor FK, updatable.
			stkRomaneioAjusteItemMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.VALOR_CUSTO_IMPORTADO", Source = "ValorCustoImportado", Target = "VALOR_CUSTO_IMPORTADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM", RelationPropertyName = "STK_ROMANEIO_AJUSTE_ITEM"});
// IdSku to ID_SKU, flagged IsFK, with set and relation name PRD_SKU_PRODUTO, although the map is
// stored under the item's entry.
stkRomaneioAjusteItemMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName="BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
// The only entry with IsKey true: IdStkRomaneioAjusteItem to ID_STK_ROMANEIO_AJUSTE_ITEM.
stkRomaneioAjusteItemMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.ID_STK_ROMANEIO_AJUSTE_ITEM", Source = "IdStkRomaneioAjusteItem", Target = "ID_STK_ROMANEIO_AJUSTE_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM", RelationPropertyName = "STK_ROMANEIO_AJUSTE_ITEM"});
// Parent link: IdStkRomaneio to ID_STK_ROMANEIO as an FK in set STK_ROMANEIO_AJUSTE, relation
// STK_ROMANEIO_AJUSTE.
stkRomaneioAjusteItemMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE"});
			 // The same list instance the base returned, now with the item entry holding these
			 // four maps after any it already had.
			 return MetaDataMap;
		}
		#endregion

		#region Domain Methods
		// Returns the LX_FATOR_STK_MOV dictionary, keyed by code text; LxFatorStkMovQtdeName calls
		// it on each read.
		public Dictionary<string, string> GetLxFatorStkMovQtdeValues()
		{
			return LX_FATOR_STK_MOV.GetValues();
		}

		// Cache of the last computed name, overwritten by every read of LxFatorStkMovQtdeName.
		private string _lxFatorStkMovQtdeName;
		// Optional contract member. Editable(false) marks it read-only, yet it still has a setter.
		[DataMember(IsRequired = false, Name = "LxFatorStkMovQtdeName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(false)]
		[Display(Name = "Lx Fator Stk Mov Qtde", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.ComboBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="1")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="")]
		public String LxFatorStkMovQtdeName
		{
			// Recomputes the name on every read instead of trusting the cache. When IsNull()
			// reports null it yields the empty string; otherwise the code's text is looked up. For
			// example, LxFatorStkMovQtde = 1 gives key "1", and the matching name or the empty
			// string is returned.
			get 
			{ 
				// IsNull() is an extension method, since Int16 has no such member, so the
				// empty-name branch depends entirely on how that method judges a plain Int16.
				if(this.LxFatorStkMovQtde.IsNull())
					_lxFatorStkMovQtdeName = string.Empty;
				else
				{
					// ToString gives the decimal digits, e.g. 3 becomes "3". The lookup hits only
					// if the dictionary keys use that same text.
					var teste = LxFatorStkMovQtde.ToString();
					// GetLxFatorStkMovQtdeValues is called once for ContainsKey and again for the
					// indexer when the key exists. A missing key therefore yields string.Empty,
					// never null or a KeyNotFoundException.
					var name = GetLxFatorStkMovQtdeValues().ContainsKey(teste) ? GetLxFatorStkMovQtdeValues()[teste] : string.Empty;
					// The comparison only skips writing an equal string; the field ends up equal
					// to name either way.
					if (name != _lxFatorStkMovQtdeName)
						_lxFatorStkMovQtdeName = name;
				}
				
				// Returns the cache just refreshed by the branch above, so the read also writes
				// the field.
				return _lxFatorStkMovQtdeName;
			}
			// Writes only the cache. The next read overwrites it with the looked-up name, so text
			// assigned here does not change later reads.
			set 
			{ 
				_lxFatorStkMovQtdeName = value; 
			}
		}
		
		// Same LX_FATOR_STK_MOV dictionary as GetLxFatorStkMovQtdeValues, so both Name properties
		// share one code-to-name table.
		public Dictionary<string, string> GetLxFatorStkMovValorValues()
		{
			return LX_FATOR_STK_MOV.GetValues();
		}

		// Cache for LxFatorStkMovValorName, refreshed on each read just like the quantity cache.
		private string _lxFatorStkMovValorName;
		[DataMember(IsRequired = false, Name = "LxFatorStkMovValorName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(false)]
		[Display(Name = "Lx Fator Stk Mov Valor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.ComboBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="1")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="")]
		public String LxFatorStkMovValorName
		{
			// Same algorithm as LxFatorStkMovQtdeName, applied to LxFatorStkMovValor: a stored
			// code of 2 is looked up as key "2".
			get 
			{ 
				if(this.LxFatorStkMovValor.IsNull())
					_lxFatorStkMovValorName = string.Empty;
				else
				{
					var teste = LxFatorStkMovValor.ToString();
					// A code with no entry, e.g. 99 when the table lacks "99", yields empty text
					// rather than an error.
					var name = GetLxFatorStkMovValorValues().ContainsKey(teste) ? GetLxFatorStkMovValorValues()[teste] : string.Empty;
					if (name != _lxFatorStkMovValorName)
						_lxFatorStkMovValorName = name;
				}
				
				return _lxFatorStkMovValorName;
			}
			// Any value set here survives only until the next get, which replaces it.
			set 
			{ 
				_lxFatorStkMovValorName = value; 
			}
		}
		
		// Recount-method names come from LX_METODO_RECONTAGEM.GetValues(), keyed by code text.
		public Dictionary<string, string> GetLxMetodoRecontagemValues()
		{
			return LX_METODO_RECONTAGEM.GetValues();
		}

		// Cache for the recount-method name, rewritten on each read.
		private string _lxMetodoRecontagemName;
		[DataMember(IsRequired = false, Name = "LxMetodoRecontagemName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(false)]
		[Display(Name = "Método de Recontagem", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.ComboBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="1")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="")]
		public String LxMetodoRecontagemName
		{
			// For an unassigned property the field is 0, so unless IsNull() treats 0 as null, the
			// lookup key is "0" and the result is whatever the dictionary holds for it, or empty.
			get 
			{ 
				if(this.LxMetodoRecontagem.IsNull())
					_lxMetodoRecontagemName = string.Empty;
				else
				{
					var teste = LxMetodoRecontagem.ToString();
					// A present key costs two GetValues calls; an absent one costs one and gives
					// string.Empty.
					var name = GetLxMetodoRecontagemValues().ContainsKey(teste) ? GetLxMetodoRecontagemValues()[teste] : string.Empty;
					if (name != _lxMetodoRecontagemName)
						_lxMetodoRecontagemName = name;
				}
				
				return _lxMetodoRecontagemName;
			}
			// Text assigned here is replaced on the next read of LxMetodoRecontagemName.
			set 
			{ 
				_lxMetodoRecontagemName = value; 
			}
		}
		
		// Inventory-status names come from LX_STATUS_INVENTARIO.GetValues().
		public Dictionary<string, string> GetLxStatusInventarioDefinicaoValues()
		{
			return LX_STATUS_INVENTARIO.GetValues();
		}

		// Cache for LxStatusInventarioDefinicaoName; every read writes it.
		private string _lxStatusInventarioDefinicaoName;
		[DataMember(IsRequired = false, Name = "LxStatusInventarioDefinicaoName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(false)]
		[Display(Name = "Status do Inventário", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.ComboBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="1")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="")]
		public String LxStatusInventarioDefinicaoName
		{
			// Same recompute-on-read logic: a status of 1 looks up key "1" in the
			// LX_STATUS_INVENTARIO table.
			get 
			{ 
				if(this.LxStatusInventarioDefinicao.IsNull())
					_lxStatusInventarioDefinicaoName = string.Empty;
				else
				{
					var teste = LxStatusInventarioDefinicao.ToString();
					// An unknown status gives the empty string, so the display shows nothing
					// rather than the raw code.
					var name = GetLxStatusInventarioDefinicaoValues().ContainsKey(teste) ? GetLxStatusInventarioDefinicaoValues()[teste] : string.Empty;
					if (name != _lxStatusInventarioDefinicaoName)
						_lxStatusInventarioDefinicaoName = name;
				}
				
				return _lxStatusInventarioDefinicaoName;
			}
			// The assigned text lasts only until the next get recomputes it from
			// LxStatusInventarioDefinicao.
			set 
			{ 
				_lxStatusInventarioDefinicaoName = value; 
			}
		}
		
		// Romaneio-status names come from LX_STATUS_ROMANEIO.GetValues().
		public Dictionary<string, string> GetLxStatusRomaneioValues()
		{
			return LX_STATUS_ROMANEIO.GetValues();
		}

		// Cache for LxStatusRomaneioName.
		private string _lxStatusRomaneioName;
		[DataMember(IsRequired = false, Name = "LxStatusRomaneioName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(false)]
		[Display(Name = "Lx Status Romaneio", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.ComboBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="1")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="")]
		public String LxStatusRomaneioName
		{
			// The Int32 status becomes text the same way as the Int16 codes; 1 gives "1", and 12
			// gives "12" with no padding.
			get 
			{ 
				if(this.LxStatusRomaneio.IsNull())
					_lxStatusRomaneioName = string.Empty;
				else
				{
					var teste = LxStatusRomaneio.ToString();
					// Same two-step lookup; a missing key falls back to string.Empty.
					var name = GetLxStatusRomaneioValues().ContainsKey(teste) ? GetLxStatusRomaneioValues()[teste] : string.Empty;
					if (name != _lxStatusRomaneioName)
						_lxStatusRomaneioName = name;
				}
				
				return _lxStatusRomaneioName;
			}
			// Assigned text is discarded on the next read.
			set 
			{ 
				_lxStatusRomaneioName = value; 
			}
		}
		
		// Adjustment-type names come from LX_TIPO_AJUSTE.GetValues().
		public Dictionary<string, string> GetLxTipoAjusteValues()
		{
			return LX_TIPO_AJUSTE.GetValues();
		}

		// Cache for LxTipoAjusteName, rewritten by each get.
		private string _lxTipoAjusteName;
		[DataMember(IsRequired = false, Name = "LxTipoAjusteName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(false)]
		[Display(Name = "Tipo de Ajuste", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.ComboBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="1")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="")]
		public String LxTipoAjusteName
		{
			// Looks up the Int32 adjustment type's text, e.g. 2 gives "2". When IsNull() reports
			// null, the empty string is returned.
			get 
			{ 
				if(this.LxTipoAjuste.IsNull())
					_lxTipoAjusteName = string.Empty;
				else
				{
					var teste = LxTipoAjuste.ToString();
					// A present key is read through the indexer after ContainsKey confirms it, so
					// no exception escapes for an unknown type.
					var name = GetLxTipoAjusteValues().ContainsKey(teste) ? GetLxTipoAjusteValues()[teste] : string.Empty;
					if (name != _lxTipoAjusteName)
						_lxTipoAjusteName = name;
				}
				
				return _lxTipoAjusteName;
			}
			// Assigned text is overwritten by the next read of LxTipoAjusteName.
			set 
			{ 
				_lxTipoAjusteName = value; 
			}
		}
		
		// Operation-type names come from LX_TIPO_OPERACAO.GetValues().
		public Dictionary<string, string> GetLxTipoOperacaoValues()
		{
			return LX_TIPO_OPERACAO.GetValues();
		}

		// Cache for LxTipoOperacaoName.
		private string _lxTipoOperacaoName;
		[DataMember(IsRequired = false, Name = "LxTipoOperacaoName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(false)]
		[Display(Name = "Operacão Finalidade", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.ComboBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="1")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="")]
		public String LxTipoOperacaoName
		{
			// Byte codes are looked up the same way; the key is at most three digits, "0" to
			// "255".
			get 
			{ 
				if(this.LxTipoOperacao.IsNull())
					_lxTipoOperacaoName = string.Empty;
				else
				{
					var teste = LxTipoOperacao.ToString();
					// Unknown operation types give empty text.
					var name = GetLxTipoOperacaoValues().ContainsKey(teste) ? GetLxTipoOperacaoValues()[teste] : string.Empty;
					if (name != _lxTipoOperacaoName)
						_lxTipoOperacaoName = name;
				}
				
				return _lxTipoOperacaoName;
			}
			// Any assigned value lasts only until the next get.
			set 
			{ 
				_lxTipoOperacaoName = value; 
			}
		}
		
		// Count-type names come from TIPO_CONTAGEM.GetValues(), the domain named on
		// NumeroContagens.
		public Dictionary<string, string> GetNumeroContagensValues()
		{
			return TIPO_CONTAGEM.GetValues();
		}

		// Cache for NumeroContagensName, refreshed on every read.
		private string _numeroContagensName;
		[DataMember(IsRequired = false, Name = "NumeroContagensName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(false)]
		[Display(Name = "Tipo de Contagem", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(Precision="0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderBy.Ascending, OrderBySequence=-1, AggregationFunction=BeltaroAggregationFunctions.None, ObjectClass=BeltaroObjectClass.ComboBox, ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="1")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "" ,EdmKey="")]
		public String NumeroContagensName
		{
			// The one Name property over a nullable code: a null NumeroContagens is meant to take
			// the first branch and give an empty name.
			get 
			{ 
				// Because NumeroContagens is Int16?, this check is where a null count becomes an
				// empty name.
				if(this.NumeroContagens.IsNull())
					_numeroContagensName = string.Empty;
				else
				{
					// ToString on an Int16? holding a value gives its digits, e.g. 2 becomes "2".
					var teste = NumeroContagens.ToString();
					// Missing keys give string.Empty; found keys return the TIPO_CONTAGEM text.
					var name = GetNumeroContagensValues().ContainsKey(teste) ? GetNumeroContagensValues()[teste] : string.Empty;
					if (name != _numeroContagensName)
						_numeroContagensName = name;
				}
				
				return _numeroContagensName;
			}
			// As with the other Name properties, text assigned here is replaced when the getter
			// next runs.
			set 
			{ 
				_numeroContagensName = value; 
			}
		}
		#endregion
    }
}

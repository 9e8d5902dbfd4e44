/*
 * Holds one row of a payment-condition filter query as a read-only entity, with columns that come
 * from the filter row itself and from its joined payment condition, branch, economic group and
 * store. The class-level attributes declare the backing view: primary key, not updatable, EDM
 * model name, and joined entities. They also make the class serializable under a fixed
 * data-contract name and export it to MEF under the object contract, with an ImplementationName.
 * Each shown property keeps its value in a private backing field. Every setter skips equal values,
 * then validates, raises a changing notification, assigns and raises a changed notification, in
 * that order. The navigation methods report the row as a flat entity with no child collections.
 */
namespace Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda
{
    using Beltaro.Tools;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
    using Beltaro.Data;
    using System.Linq.Expressions;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    // IsReference = false on the data contract makes serializers write this object by value each
    // time it appears rather than as a shared reference. Because the MEF export uses
    // typeof(object) as its contract, importers can only tell this type apart from other exports
    // through the ImplementationName metadata, which must equal the full type name.
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO_FILTRO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfCondicaoPagamentoFiltro];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCondicaoPagamentoFiltro];ReadOnly[false];Entities[LNF_CONDICAO_PAGAMENTO_FILTRO:IdCondicaoPagamentoFiltro|LNF_CONDICAO_PAGAMENTO:IdCondicaoPagamento|TBC_FILIAL:IdFilialPfj|TBC_GRUPO_ECONOMICO:IdGpecon|LJV_LOJA:IdLoja];SubQueryInfo[];EdmEntityName[LNF_CONDICAO_PAGAMENTO_FILTRO];EntityRelations[TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#TBC_PFJ1(TBC_PFJ)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#TBC_CLIENTE_ATACADO(TBC_CLIENTE_ATACADO)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false,Name = "LnfCondicaoPagamentoFiltro")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda.LnfCondicaoPagamentoFiltro")]
    public partial class LnfCondicaoPagamentoFiltro : global::Beltaro.Data.Entity
    {
        #region Declarações
    
        // Backing fields for the public properties. Only CodigoCondPagto and CodigoFilial get
        // their property in this part of the partial class; the rest are read and written through
        // properties defined elsewhere in the class. Nullable types mark columns that may be empty
        // in the view, so code that reads them must handle null.
        private System.String _CodigoCondPagto;
        private System.String _CodigoFilial;
        private System.String _CodLoja;
        private global::System.DateTime? _DataAtivar;
        private global::System.DateTime? _DataAtivarCondicaoPagamento;
        private global::System.DateTime? _DataCriacao;
        private global::System.DateTime? _DataDesativar;
        private global::System.DateTime? _DataDesativarCondicaoPagamento;
        private System.String _DescCondicaoPgto;
        private System.String _DescDocumentoTipo;
        private System.String _DescDocumentoTipo1;
        private System.String _DescGrupoEconomico;
        private System.String _DescLoja;
        private global::System.Int32? _DiaFixo1;
        private global::System.Int32? _DiaFixo2;
        private global::System.Int32? _DiaFixoSemana1;
        private global::System.Int32? _DiaFixoSemana2;
        private global::System.Int32? _DiasDescontoVencto;
        private global::System.Int32? _DiasEntreParcelas;
        private global::System.Int32? _DiasMedio;
        private global::System.Int32? _DiasVencimento;
        // Non-nullable key of the joined payment condition; the FunctionalPoint Entities list maps
        // LNF_CONDICAO_PAGAMENTO to IdCondicaoPagamento, so every row has a value here.
        private global::System.Int32 _IdCondicaoPagamento;
        // Primary key of the filter row, matching the PrimaryKeys column named on the view
        // attribute.
        private global::System.Int32 _IdCondicaoPagamentoFiltro;
        // The two document-type ids are Int16 and non-nullable. An unset value reads as 0, not
        // null.
        private global::System.Int16 _IdDocumentoTipo;
        private global::System.Int16 _IdDocumentoTipo1;
        // Keys of the optional joins: branch (TBC_FILIAL), economic group (TBC_GRUPO_ECONOMICO)
        // and store (LJV_LOJA), as listed in the Entities metadata. Null means that dimension is
        // not set for this filter row.
        private global::System.Int32? _IdFilialPfj;
        private global::System.Int32? _IdGpecon;
        private global::System.Int32? _IdLoja;
        // Int16 currency id, nullable unlike the document-type ids above.
        private global::System.Int16? _IdMoedaIndicador;
        // Non-nullable flags: a row that never had them set reads as false.
        private global::System.Boolean _IndicaPadrao;
        private global::System.Boolean _IndicaVencimentoVariavel;
        // Integer status codes for the condition and for its default marking; the matching *Name
        // fields further down hold text for them.
        private global::System.Int32 _LxCondPagtoPadraoStatus;
        private global::System.Int32 _LxCondPagtoStatus;
        // Condition type stored as a single Byte, so its codes range from 0 to 255.
        private global::System.Byte _LxTipoCondPagto;
        private System.String _NomeFilial;
        private System.String _NomeMoeda;
        // Installation bounds are Int16 while the reparcel thresholds are Int32. Code that copies
        // between these fields must convert explicitly, and narrowing to Int16 can overflow above
        // 32767.
        private global::System.Int16? _ParcelasMaximo;
        private global::System.Int16? _ParcelasMinimo;
        private global::System.Int32? _ParcelasReparcelarAbaixo;
        private global::System.Int32? _ParcelasReparcelarAcima;
        private global::System.Int16? _ParcelasSugestao;
        // Percentages and money amounts use Decimal to avoid binary rounding.
        private global::System.Decimal? _PorcDescontoTotal;
        private global::System.Decimal? _PorcDescontoVencto;
        private global::System.Decimal? _PorcEncargoTotal;
        private global::System.Decimal? _ToleranciaPorcentagem;
        private global::System.Int32? _ToleranciaVencimento;
        private global::System.Boolean _UtilizaEmCompras;
        private global::System.Boolean _UtilizaEmVendas;
        private global::System.Decimal? _ValorMaximo;
        private global::System.Decimal? _ValorMinimo;
        private global::System.Decimal? _ValorReparcelarAbaixo;
        private global::System.Decimal? _ValorReparcelarAcima;
        // Backing value for the temporary key; the FunctionalPoint metadata names
        // IdCondicaoPagamentoFiltro as TemporaryKeyName, so this value pairs with that key.
        private global::System.Int32 _TemporaryIdCondicaoPagamentoFiltro;
		
		// Display-name companions to the numeric status and type fields above; nothing in this
		// part of the class fills them.
		private string _lxCondPagtoPadraoStatusName;
		
		private string _lxCondPagtoStatusName;
		
		private string _lxTipoCondPagtoName;
        #endregion
		
		#region Métodos de Navegação

		
        // Returns a new list that holds only this instance, because the entity has no detail
        // collections to flatten. A new list is built on each call, so callers may add to or clear
        // it without affecting the entity. Derived types can override it to append their own
        // children.
        public virtual List<object> GetFlatEntities()
        {
            List<object> result = new List<object>();
            result.Add(this);
            return result;
        }

        // Has nothing to clear, since this entity holds no detail collections. It stays virtual so
        // an override can reset details that a subtype adds.
        public virtual void ResetDetails()
        {
			}

		#endregion
        // EmitDefaultValue = true makes the data contract write the member even when it is null.
        // XmlAttribute makes XmlSerializer write it as an attribute instead of a child element.
        // BeltaroStringLength caps the code at 10 characters, matching Precision[10:0].
        // FilterDataKey and EdmKey both point at CODIGO_COND_PAGTO through the
        // LNF_CONDICAO_PAGAMENTO join. The lookup metadata names LookUpLnfCondicaoPagamento and,
        // for each lookup column, pairs IdDocumentoTipo1, DescDocumentoTipo1, IdDocumentoTipo,
        // DescDocumentoTipo, IdMoedaIndicador and NomeMoeda with same-named fields of this entity.
        [DataMember(Name="CodigoCondPagto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Código da Condição de Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{\"IdCondicaoPagamento\" : \"Id Condição de Pagamento\", \"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"UtilizaEmVendas\" : \"Utiliza Em Vendas\", \"UtilizaEmCompras\" : \"Utiliza Em Compras\", \"LxCondPagtoStatus\" : \"Status\", \"LxTipoCondPagto\" : \"Tipo\", \"IndicaVencimentoVariavel\" : \"Indica Vencimento Variável\", \"IdDocumentoTipo1\" : \"Código do Documento\", \"DescDocumentoTipo1\" : \"Documento\", \"IdDocumentoTipo\" : \"Código do Documento Financeiro\", \"DescDocumentoTipo\" : \"Documento Financeiro\", \"IdMoedaIndicador\" : \"Código da Moeda\", \"NomeMoeda\" : \"Moeda\", \"ParcelasMaximo\" : \"Parcelas Máximo\", \"ParcelasMinimo\" : \"Parcelas Mínimo\", \"ParcelasReparcelarAbaixo\" : \"Parcelas Reparcelar Abaixo\", \"ParcelasReparcelarAcima\" : \"Parcelas Reparcelar Acima\", \"ParcelasSugestao\" : \"Parcelas Sugestão\", \"ValorMaximo\" : \"Valor Maximo\", \"ValorMinimo\" : \"Valor Mínimo\", \"ValorReparcelarAbaixo\" : \"Valor Reparcelar Abaixo\", \"ValorReparcelarAcima\" : \"Valor Reparcelar Acima\", \"PorcDescontoVencto\" : \"Desconto Vencimento (%)\", \"PorcDescontoTotal\" : \"Desconto Total (%)\", \"ToleranciaPorcentagem\" : \"Tolerância (%)\", \"PorcEncargoTotal\" : \"Encargo Total (%)\", \"DiaFixo1\" : \"Dia Fixo 1\", \"DiaFixo2\" : \"Dia Fixo 2\", \"DiaFixoSemana1\" : \"Dia Fixo Semana 1\", \"DiaFixoSemana2\" : \"Dia Fixo Semana 2\", \"DiasDescontoVencto\" : \"Dias Desconto Vencimento\", \"DiasEntreParcelas\" : \"Dias Entre Parcelas\", \"DiasMedio\" : \"Dias Médio\", \"DiasVencimento\" : \"Dias Vencimento\", \"ToleranciaVencimento\" : \"Tolerância Vencimento\", \"DataAtivarCondicaoPagamento\" : \"Data Ativação\", \"DataCriacao\" : \"Data Criação\", \"DataDesativarCondicaoPagamento\" : \"Data Desativação\"}];LookUpColumns[{\"IdCondicaoPagamento\" : false, \"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"UtilizaEmVendas\" : true, \"UtilizaEmCompras\" : true, \"LxCondPagtoStatus\" : true, \"LxTipoCondPagto\" : true, \"IndicaVencimentoVariavel\" : true, \"IdDocumentoTipo1\" : true, \"DescDocumentoTipo1\" : true, \"IdDocumentoTipo\" : true, \"DescDocumentoTipo\" : true, \"IdMoedaIndicador\" : true, \"NomeMoeda\" : true, \"ParcelasMaximo\" : true, \"ParcelasMinimo\" : true, \"ParcelasReparcelarAbaixo\" : true, \"ParcelasReparcelarAcima\" : true, \"ParcelasSugestao\" : true, \"ValorMaximo\" : true, \"ValorMinimo\" : true, \"ValorReparcelarAbaixo\" : true, \"ValorReparcelarAcima\" : true, \"PorcDescontoVencto\" : true, \"PorcDescontoTotal\" : true, \"ToleranciaPorcentagem\" : true, \"PorcEncargoTotal\" : true, \"DiaFixo1\" : true, \"DiaFixo2\" : true, \"DiaFixoSemana1\" : true, \"DiaFixoSemana2\" : true, \"DiasDescontoVencto\" : true, \"DiasEntreParcelas\" : true, \"DiasMedio\" : true, \"DiasVencimento\" : true, \"ToleranciaVencimento\" : true, \"DataAtivarCondicaoPagamento\" : true, \"DataCriacao\" : true, \"DataDesativarCondicaoPagamento\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Código da Condição de Pagamento", Description = @"", Order = 1, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(10)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodigoCondPagto#false##10:0##Código da Condição de Pagamento#1#true##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda#IQueryable#IdDocumentoTipo1,DescDocumentoTipo1[IdDocumentoTipo1,DescDocumentoTipo1]#IdCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];CodigoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DescCondicaoPgto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];UtilizaEmVendas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];UtilizaEmCompras[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];LxCondPagtoStatus[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];LxTipoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];IndicaVencimentoVariavel[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasSugestao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcDescontoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ToleranciaPorcentagem[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcEncargoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixo1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixo2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixoSemana1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixoSemana2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasEntreParcelas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasMedio[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ToleranciaVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataAtivarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataCriacao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataDesativarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]#true#false", EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO")]
        public System.String CodigoCondPagto
        {
            // Returns the stored code directly, with no lazy load or conversion; it can be null.
            get
            {
                return this._CodigoCondPagto;
            }
            set
            {
                // The string != operator compares contents, not references. Assigning "A01" when
                // "A01" is already stored skips validation and raises no notifications, which
                // avoids marking the entity changed when nothing changed. Null to null is also
                // treated as equal.
                if (this._CodigoCondPagto != value)
                {
                    // Validation runs before any notification or assignment. If it throws, for
                    // example because the value exceeds the 10-character limit, the exception
                    // leaves the field unchanged and neither event is raised.
                    this.ValidateProperty("CodigoCondPagto", value);
                    // Raised while the old value is still in the field, so handlers of the
                    // changing notification can read the previous code.
                    this.RaiseDataMemberChanging("CodigoCondPagto");
                    // The field is written only between the two notifications. Moving this
                    // assignment would let changing handlers see the new value or changed handlers
                    // see the old one.
                    this._CodigoCondPagto = value;
                    // Raised after assignment, so listeners and bindings read the new value when
                    // they react.
                    this.RaiseDataMemberChanged("CodigoCondPagto");
                }
            }
        }

        // Same serialization and notification setup as CodigoCondPagto, but capped at 20
        // characters and bound to the branch lookup LookUpTbcFilial. Its display and hidden
        // columns are IdFilialPfj, CodigoFilial and NomeFilial. The lookup info lists IdGpecon as
        // its parameter, linking the branch choice to the economic group field of this entity.
        // Both filter and EDM keys resolve to CODIGO_FILIAL through the TBC_FILIAL join.
        [DataMember(Name="CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Código da Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id Filial Pfj\", \"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Filial\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoFilial\" : true, \"NomeFilial\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Código da Filial", Description = @"", Order = 1, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(20)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodigoFilial#false##180##Código da Filial#1#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda#IQueryable#IdGpecon[IdGpecon]##true#false", EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.TBC_FILIAL.CODIGO_FILIAL")]
        public System.String CodigoFilial
        {
            // Returns the stored branch code; null when the row has no branch, in step with a null
            // _IdFilialPfj in the view.
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                // Content comparison as in CodigoCondPagto: re-assigning the same branch code runs
                // no validation and raises no events.
                if (this._CodigoFilial != value)
                {
                    // Validates against the 20-character limit before any state changes, so a
                    // failing value leaves the field and listeners untouched.
                    this.ValidateProperty("CodigoFilial", value);
                    // The changing, assign and changed order matches CodigoCondPagto; keep the two
                    // setters in step so listeners see the same sequence for every property.
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
	}
}

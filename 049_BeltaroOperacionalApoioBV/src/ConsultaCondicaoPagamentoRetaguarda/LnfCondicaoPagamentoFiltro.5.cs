/*
 * Holds one row of a read-only view over payment-condition filters. Flat properties carry the
 * condition's terms (installments, amounts, percentages, day rules and dates) and the keys of
 * branch, economic group and store. Three text properties carry descriptions taken from related
 * tables. Most members are auto-properties that just store what is assigned. The three description
 * properties share one setter sequence: compare, ValidateProperty, RaiseDataMemberChanging,
 * assign, RaiseDataMemberChanged, all inherited from Entity. The attributes bind the class to the
 * serializers, to a MEF container and to the view's column paths and lookup dialogs.
 */
using System;
using System.Data.SqlTypes;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda
{
    // DataContractSerializer writes only members marked DataMember, so only the three description
    // properties travel in the contract; the auto-properties below stay out unless they get that
    // attribute. IsReference=false means an instance reached twice is written twice, and a cycle
    // cannot be serialized. Export(typeof(object)) registers the class under object, so the
    // ImplementationName metadata is what tells it apart. That metadata is a literal type-name
    // string and does not follow a rename or move of the class. The publication view declares
    // ID_CONDICAO_PAGAMENTO_FILTRO as primary key and sets IsUpdatable=false.
    [Serializable]
    [DataContract(IsReference = false, Name = "LnfCondicaoPagamentoFiltro"), Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda.LnfCondicaoPagamentoFiltro")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfCondicaoPagamentoFiltro];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCondicaoPagamentoFiltro];ReadOnly[false];Entities[LNF_CONDICAO_PAGAMENTO_FILTRO:IdCondicaoPagamentoFiltro|LNF_CONDICAO_PAGAMENTO:IdCondicaoPagamento|TBC_FILIAL:IdFilialPfj|TBC_GRUPO_ECONOMICO:IdGpecon|LJV_LOJA:IdLoja];SubQueryInfo[];EdmEntityName[LNF_CONDICAO_PAGAMENTO_FILTRO];EntityRelations[TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#TBC_PFJ1(TBC_PFJ)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#TBC_CLIENTE_ATACADO(TBC_CLIENTE_ATACADO)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO_FILTRO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    public class LnfCondicaoPagamentoFiltro : Entity
    {
        #region Campos para propriedades com multiplos bindings

        // Backing field for DescDocumentoTipo1. Only its property setter writes it, so every
        // change passes through validation and both notifications.
        private String _DescDocumentoTipo1;
        // Backing field for DescGrupoEconomico; it stays null until the setter stores a different
        // value.
        private String _DescGrupoEconomico;
        // Backing field for DescLoja, written only by its setter under the same
        // compare-validate-notify sequence.
        private String _DescLoja;

        #endregion

        #region Properties

        // From here to the end of the region, setters call neither ValidateProperty nor the Raise
        // methods, so assigning them runs no checks and raises no change events. XmlSerializer
        // writes these public read/write properties as child elements, while the three description
        // properties below become XML attributes.
        public String CodigoCondPagto { get; set; }
        public String CodLoja { get; set; }
        // Null here means no date is stored. Code comparing activation and deactivation dates must
        // handle HasValue being false on either side.
        public DateTime? DataAtivarCondicaoPagamento { get; set; }
        public DateTime? DataCriacao { get; set; } 
        public DateTime? DataDesativarCondicaoPagamento { get; set; }
        public String DescCondicaoPgto { get; set; }
        public String DescDocumentoTipo { get; set; }
        // Nullable day and count columns, where null and 0 are different values. Arithmetic on
        // them yields null when either operand is null, so a sum such as DiasVencimento +
        // DiasEntreParcelas is null if one is unset.
        public Int32? DiaFixo1 { get; set; }
        public Int32? DiaFixo2 { get; set; }
        public Int32? DiaFixoSemana1 { get; set; }
        public Int32? DiaFixoSemana2 { get; set; }
        public Int32? DiasDescontoVencto { get; set; }
        public Int32? DiasEntreParcelas { get; set; }
        public Int32? DiasMedio { get; set; }
        public Int32? DiasVencimento { get; set; }
        // Non-nullable, so a new instance reads 0 until loaded and 0 cannot be told apart from
        // unset. The FunctionalPoint Entities list names it as the key of LNF_CONDICAO_PAGAMENTO.
        public Int32 IdCondicaoPagamento { get; set; }
        // Both document-type ids are Int16 with default 0. IdDocumentoTipo1 is the ConnectedField
        // of DescDocumentoTipo1, whose FilterDataKey reaches DESC_DOCUMENTO_TIPO through the
        // MVD_DOCUMENTO_TIPO1 alias rather than MVD_DOCUMENTO_TIPO.
        public Int16 IdDocumentoTipo { get; set; }
        public Int16 IdDocumentoTipo1 { get; set; }
        // IdFilialPfj, IdGpecon and IdLoja are the key properties the Entities list gives for
        // TBC_FILIAL, TBC_GRUPO_ECONOMICO and LJV_LOJA. Being nullable, they stay null on a row
        // with no branch, group or store.
        public Int32? IdFilialPfj { get; set; }
        public Int32? IdGpecon { get; set; }
        public Int32? IdLoja { get; set; }
        public Int16? IdMoedaIndicador { get; set; }
        // Non-nullable flags default to false, so a freshly built instance reads as not variable,
        // not for purchases and not for sales until loaded.
        public Boolean IndicaVencimentoVariavel { get; set; }
        // Status is Int32 while the type is a Byte, so the type accepts only 0 to 255 and a larger
        // value cannot be assigned without an explicit cast.
        public Int32 LxCondPagtoStatus { get; set; }
        public Byte LxTipoCondPagto { get; set; }
        public String NomeMoeda { get; set; }
        // Maximum, minimum and suggested installments are Int16? (up to 32767), while the
        // re-installment thresholds below are Int32?. Copying between the two groups needs an
        // explicit narrowing cast.
        public Int16? ParcelasMaximo { get; set; }
        public Int16? ParcelasMinimo { get; set; }
        public Int32? ParcelasReparcelarAbaixo { get; set; }
        public Int32? ParcelasReparcelarAcima { get; set; }
        public Int16? ParcelasSugestao { get; set; }
        // Nullable percentages with no range check in this class; any decimal, including negative
        // values or values above 100, is stored as given.
        public Decimal? PorcDescontoTotal { get; set; }
        public Decimal? PorcDescontoVencto { get; set; }
        public Decimal? PorcEncargoTotal { get; set; }
        public Decimal? ToleranciaPorcentagem { get; set; }
        public Int32? ToleranciaVencimento { get; set; }
        public Boolean UtilizaEmCompras { get; set; }
        public Boolean UtilizaEmVendas { get; set; }
        // Amount limits, also nullable and unchecked here. A minimum larger than the maximum is
        // accepted as assigned.
        public Decimal? ValorMaximo { get; set; }
        public Decimal? ValorMinimo { get; set; }
        public Decimal? ValorReparcelarAbaixo { get; set; }
        public Decimal? ValorReparcelarAcima { get; set; }
        #endregion

        #region Propriedades com Multiplos Bindings

        // With IsRequired=true, DataContractSerializer throws SerializationException when incoming
        // data lacks this member. EmitDefaultValue=true writes it even when null.
        // BeltaroStringLength(40) matches Precision[40:0], and IsNull[false] differs from the
        // other two description properties. In LookUpInfo, every lookup column copies the same six
        // values back into this object: both document-type ids and descriptions, IdMoedaIndicador
        // and NomeMoeda.
        [DataMember(IsRequired = true, Name = "DescDocumentoTipo1", EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo de Documento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdDocumentoTipo1];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Tipo de Documento)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{\"IdCondicaoPagamento\" : \"Id Condição de Pagamento\", \"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"UtilizaEmVendas\" : \"Utiliza Em Vendas\", \"UtilizaEmCompras\" : \"Utiliza Em Compras\", \"LxCondPagtoStatus\" : \"Status\", \"LxTipoCondPagto\" : \"Tipo\", \"IndicaVencimentoVariavel\" : \"Indica Vencimento Variável\", \"IdDocumentoTipo1\" : \"Código do Documento\", \"DescDocumentoTipo1\" : \"Documento\", \"IdDocumentoTipo\" : \"Código do Documento Financeiro\", \"DescDocumentoTipo\" : \"Documento Financeiro\", \"IdMoedaIndicador\" : \"Código da Moeda\", \"NomeMoeda\" : \"Moeda\", \"ParcelasMaximo\" : \"Parcelas Máximo\", \"ParcelasMinimo\" : \"Parcelas Mínimo\", \"ParcelasReparcelarAbaixo\" : \"Parcelas Reparcelar Abaixo\", \"ParcelasReparcelarAcima\" : \"Parcelas Reparcelar Acima\", \"ParcelasSugestao\" : \"Parcelas Sugestão\", \"ValorMaximo\" : \"Valor Maximo\", \"ValorMinimo\" : \"Valor Mínimo\", \"ValorReparcelarAbaixo\" : \"Valor Reparcelar Abaixo\", \"ValorReparcelarAcima\" : \"Valor Reparcelar Acima\", \"PorcDescontoVencto\" : \"Desconto Vencimento (%)\", \"PorcDescontoTotal\" : \"Desconto Total (%)\", \"ToleranciaPorcentagem\" : \"Tolerância (%)\", \"PorcEncargoTotal\" : \"Encargo Total (%)\", \"DiaFixo1\" : \"Dia Fixo 1\", \"DiaFixo2\" : \"Dia Fixo 2\", \"DiaFixoSemana1\" : \"Dia Fixo Semana 1\", \"DiaFixoSemana2\" : \"Dia Fixo Semana 2\", \"DiasDescontoVencto\" : \"Dias Desconto Vencimento\", \"DiasEntreParcelas\" : \"Dias Entre Parcelas\", \"DiasMedio\" : \"Dias Médio\", \"DiasVencimento\" : \"Dias Vencimento\", \"ToleranciaVencimento\" : \"Tolerância Vencimento\", \"DataAtivarCondicaoPagamento\" : \"Data Ativação\", \"DataCriacao\" : \"Data Criação\", \"DataDesativarCondicaoPagamento\" : \"Data Desativação\"}];LookUpColumns[{\"IdCondicaoPagamento\" : false, \"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"UtilizaEmVendas\" : true, \"UtilizaEmCompras\" : true, \"LxCondPagtoStatus\" : true, \"LxTipoCondPagto\" : true, \"IndicaVencimentoVariavel\" : true, \"IdDocumentoTipo1\" : true, \"DescDocumentoTipo1\" : true, \"IdDocumentoTipo\" : true, \"DescDocumentoTipo\" : true, \"IdMoedaIndicador\" : true, \"NomeMoeda\" : true, \"ParcelasMaximo\" : true, \"ParcelasMinimo\" : true, \"ParcelasReparcelarAbaixo\" : true, \"ParcelasReparcelarAcima\" : true, \"ParcelasSugestao\" : true, \"ValorMaximo\" : true, \"ValorMinimo\" : true, \"ValorReparcelarAbaixo\" : true, \"ValorReparcelarAcima\" : true, \"PorcDescontoVencto\" : true, \"PorcDescontoTotal\" : true, \"ToleranciaPorcentagem\" : true, \"PorcEncargoTotal\" : true, \"DiaFixo1\" : true, \"DiaFixo2\" : true, \"DiaFixoSemana1\" : true, \"DiaFixoSemana2\" : true, \"DiasDescontoVencto\" : true, \"DiasEntreParcelas\" : true, \"DiasMedio\" : true, \"DiasVencimento\" : true, \"ToleranciaVencimento\" : true, \"DataAtivarCondicaoPagamento\" : true, \"DataCriacao\" : true, \"DataDesativarCondicaoPagamento\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.MVD_DOCUMENTO_TIPO1.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.MVD_DOCUMENTO_TIPO1.DESC_DOCUMENTO_TIPO", IsSuggestion = false, LookUpInfo = "System.String#DescDocumentoTipo1#false##40:0##Documento#9#true##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda#IQueryable#IdDocumentoTipo1,DescDocumentoTipo1[IdDocumentoTipo1,DescDocumentoTipo1]#IdCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];CodigoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DescCondicaoPgto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];UtilizaEmVendas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];UtilizaEmCompras[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];LxCondPagtoStatus[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];LxTipoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];IndicaVencimentoVariavel[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasSugestao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcDescontoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ToleranciaPorcentagem[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcEncargoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixo1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixo2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixoSemana1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixoSemana2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasEntreParcelas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasMedio[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ToleranciaVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataAtivarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataCriacao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataDesativarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]#true#false")]
        public String DescDocumentoTipo1
        {
            // Returns the stored field as is. Reading runs no validation and gives null before the
            // first assignment.
            get { return _DescDocumentoTipo1; }
            set
            {
                // String != compares content, not references. Assigning "NF" over an existing "NF"
                // skips validation and both notifications. Null and "" count as different, so
                // going from null to "" does run the full sequence.
                if (_DescDocumentoTipo1 != value)
                {
                    // Validation comes before assignment and before either notification. If it
                    // throws, the field keeps its old value and neither Raise method runs.
                    ValidateProperty("DescDocumentoTipo1", value);
                    // Changing is raised while the field still holds the old value, and Changed
                    // after the new one is stored. Handlers on each side therefore see the before
                    // and after states; swapping the order would break that.
                    RaiseDataMemberChanging("DescDocumentoTipo1");
                    _DescDocumentoTipo1 = value;
                    // Raised last, so a handler reading DescDocumentoTipo1 here gets the new
                    // value.
                    RaiseDataMemberChanged("DescDocumentoTipo1");
                }
            }
        }            
        // There is no IsRequired, so deserializing data without this member leaves the field null
        // instead of failing, which matches IsNull[true]. Length is 60. ConnectedField is empty,
        // unlike DescDocumentoTipo1 and DescLoja. The FilterDataKey reaches DESC_GRUPO_ECONOMICO
        // in one hop through TBC_GRUPO_ECONOMICO. The lookup shows both IdGpecon and the
        // description.
        [DataMember(Name = "DescGrupoEconomico", EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código do Grupo\", \"DescGrupoEconomico\" : \"Grupo\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO", IsSuggestion = false, LookUpInfo = "System.String#DescGrupoEconomico#false##60:0##Grupo#1#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda#IQueryable###true#false")]
        public String DescGrupoEconomico
        {
            // Plain read of the backing field, null until a value is set.
            get { return _DescGrupoEconomico; }
            set
            {
                // Same content comparison as above: assigning the same group name twice runs
                // validation and raises the events only the first time.
                if (_DescGrupoEconomico != value)
                {
                    // A throw here leaves the previous group description in place and raises no
                    // event.
                    ValidateProperty("DescGrupoEconomico", value);
                    // Raised before assignment, so handlers still read the old group description.
                    RaiseDataMemberChanging("DescGrupoEconomico");
                    _DescGrupoEconomico = value;
                    // Raised after assignment, once the new description is readable through the
                    // getter.
                    RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }            
        // Display Order is 14 against 1 for the other two. ConnectedField points at CodLoja.
        // LookUpColumns hides IdLoja but shows CodLoja and DescLoja. The LookUpInfo entry carries
        // IdFilialPfj, tying the store lookup to that property. The FilterDataKey reaches
        // DESC_LOJA in one hop through LJV_LOJA.
        [DataMember(Name = "DescLoja", EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdLoja\" : \"Id\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\"}];LookUpColumns[{\"IdLoja\" : false, \"CodLoja\" : true, \"DescLoja\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LJV_LOJA.DESC_LOJA", IsSuggestion = false, LookUpInfo = "System.String#DescLoja#false##600##Loja#2#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda#IQueryable#IdFilialPfj[IdFilialPfj]##true#false")]
        public String DescLoja
        {
            // Returns the stored store description without validation; null before the first
            // assignment.
            get { return _DescLoja; }
            set
            {
                // Content comparison again. Re-setting the same store name does nothing, while
                // null and "" are treated as different values.
                if (_DescLoja != value)
                {
                    // Runs before any state change. A failure leaves _DescLoja untouched and
                    // raises no notifications.
                    ValidateProperty("DescLoja", value);
                    // Raised while _DescLoja still holds the previous store description.
                    RaiseDataMemberChanging("DescLoja");
                    _DescLoja = value;
                    // Raised after the new store description is stored, completing the same
                    // sequence the other two setters follow.
                    RaiseDataMemberChanged("DescLoja");
                }
            }
        }            
        #endregion
    }
}

/*
 * Holds one row of a read-only query view over payment conditions. The publication attribute marks
 * the view as not updatable and keys it on
 * LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO_FILTRO. The functional-point metadata joins
 * that table to LNF_CONDICAO_PAGAMENTO, TBC_FILIAL, TBC_GRUPO_ECONOMICO and LJV_LOJA. Nearly every
 * member is a plain auto-property with no logic. IdDocumentoTipo is the exception: it has a
 * backing field and a setter that validates and raises changing/changed notifications through the
 * Entity base class, and it carries the lookup and filter metadata naming
 * LookUpLnfCondicaoPagamento. The MEF attributes export the class as object, with its full type
 * name as the ImplementationName metadata.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda
{
    /// <summary>
    /// CondicaoPagamento Retaguarda
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LnfCondicaoPagamentoFiltro")]
    [BeltaroPublicationView(EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys = "LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO_FILTRO", IsUpdatable = false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfCondicaoPagamentoFiltro];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCondicaoPagamentoFiltro];ReadOnly[false];Entities[LNF_CONDICAO_PAGAMENTO_FILTRO:IdCondicaoPagamentoFiltro|LNF_CONDICAO_PAGAMENTO:IdCondicaoPagamento|TBC_FILIAL:IdFilialPfj|TBC_GRUPO_ECONOMICO:IdGpecon|LJV_LOJA:IdLoja];SubQueryInfo[];EdmEntityName[LNF_CONDICAO_PAGAMENTO_FILTRO];EntityRelations[TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#TBC_PFJ1(TBC_PFJ)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#TBC_CLIENTE_ATACADO(TBC_CLIENTE_ATACADO)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)];EdmParentEntityName[];IsIQueryable[true]")]
    [System.ComponentModel.Composition.Export(typeof(object))]
    [System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda.LnfCondicaoPagamentoFiltro")]
    public class LnfCondicaoPagamentoFiltro : Entity
    {
        // Plain auto-property, like most members here: assigning it skips ValidateProperty and
        // raises no change notification, unlike IdDocumentoTipo. The lookup display metadata
        // labels it "Código da Condição de Pagamento". Being a string, it can be null.
        public string CodigoCondPagto { get; set; }
        
        // Null means no activation date. The lookup labels this "Data Ativação", and
        // DataDesativarCondicaoPagamento below "Data Desativação"; this class does not check any
        // ordering between the two dates.
        public Nullable<DateTime> DataAtivarCondicaoPagamento { get; set; }
        
        // Labelled "Data Criação" in the lookup display metadata. It is nullable, so a row may
        // carry no creation date at all.
        public Nullable<DateTime> DataCriacao { get; set; }
        
        // Labelled "Data Desativação". A null here and a null activation date are independent;
        // each can be set without the other.
        public Nullable<DateTime> DataDesativarCondicaoPagamento { get; set; }
        
        // Labelled "Condição de Pagamento" in the lookup, next to CodigoCondPagto as its text.
        public string DescCondicaoPgto { get; set; }
        
        // Labelled "Documento Financeiro" in the lookup and displayed beside IdDocumentoTipo
        // ("Código do Documento Financeiro"). Setting IdDocumentoTipo does not touch this text, so
        // the two are kept in step only by whoever fills the object.
        public string DescDocumentoTipo { get; set; }
        
        // Labelled "Documento" and paired with IdDocumentoTipo1 ("Código do Documento"). The
        // lookup metadata lists it among the six fields named for every lookup column.
        public string DescDocumentoTipo1 { get; set; }
        
        // Labelled "Dia Fixo 1"; DiaFixo2 below is "Dia Fixo 2". Both are Int32? with no range
        // check in this class, so any int or null is accepted.
        public Nullable<Int32> DiaFixo1 { get; set; }
        
        public Nullable<Int32> DiaFixo2 { get; set; }
        
        // Labelled "Dia Fixo Semana 1"; DiaFixoSemana2 is "Dia Fixo Semana 2". Like the other day
        // fields they are nullable and unchecked here.
        public Nullable<Int32> DiaFixoSemana1 { get; set; }
        
        public Nullable<Int32> DiaFixoSemana2 { get; set; }
        
        // Labelled "Dias Desconto Vencimento" and shown next to PorcDescontoVencto ("Desconto
        // Vencimento (%)"). Either can be null independently of the other.
        public Nullable<Int32> DiasDescontoVencto { get; set; }
        
        // Labelled "Dias Entre Parcelas"; null means no value was loaded for the row.
        public Nullable<Int32> DiasEntreParcelas { get; set; }
        
        // Labelled "Dias Médio" in the lookup display metadata.
        public Nullable<Int32> DiasMedio { get; set; }
        
        // Labelled "Dias Vencimento". Compare ToleranciaVencimento below, which has the same
        // Int32? type.
        public Nullable<Int32> DiasVencimento { get; set; }
        
        // Non-nullable, so a new object holds 0 until set. In LookUpColumns it is the only entry
        // marked false; every other lookup column is marked true.
        public Int32 IdCondicaoPagamento { get; set; }
        
        // Backing store for IdDocumentoTipo, defaulting to 0. The setter compares against it, so
        // writing 0 to a fresh object changes nothing and raises no event.
        private Int16 _IdDocumentoTipo;
        
        // Of the members declared in this class, only IdDocumentoTipo carries DataMember. Under
        // the class's DataContract, that makes it the only one of them the data contract
        // serializer writes. IsRequired with EmitDefaultValue true means the value is always
        // emitted, even when it is 0. XmlAttribute makes XmlSerializer write it as an attribute,
        // which Int16 allows. The publication EdmKey reaches ID_DOCUMENTO_TIPO through
        // LNF_CONDICAO_PAGAMENTO and MVD_DOCUMENTO_TIPO, and FilterDataKey repeats that path.
        // Precision 6:0 and IsNull false match the non-nullable Int16.
        [DataMember(IsRequired = true, Name = "IdDocumentoTipo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true), Display(Name = "Cód. Tipo de Documento Financ.", Description = "", Order = 2, AutoGenerateField = true, GroupName = ""), BeltaroPublicationField(EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", IsSuggestion = false, LookUpInfo = "Int16#IdDocumentoTipo#false##6:0##Código do Documento Financeiro#10#true##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda#IQueryable#IdDocumentoTipo1,DescDocumentoTipo1[IdDocumentoTipo1,DescDocumentoTipo1]#IdCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];CodigoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DescCondicaoPgto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];UtilizaEmVendas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];UtilizaEmCompras[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];LxCondPagtoStatus[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];LxTipoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];IndicaVencimentoVariavel[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasSugestao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcDescontoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ToleranciaPorcentagem[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcEncargoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixo1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixo2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixoSemana1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixoSemana2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasEntreParcelas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasMedio[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ToleranciaVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataAtivarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataCriacao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataDesativarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]#true#false")]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Cód. Tipo de Documento Financ.)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{\"IdCondicaoPagamento\" : \"Id Condição de Pagamento\", \"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"UtilizaEmVendas\" : \"Utiliza Em Vendas\", \"UtilizaEmCompras\" : \"Utiliza Em Compras\", \"LxCondPagtoStatus\" : \"Status\", \"LxTipoCondPagto\" : \"Tipo\", \"IndicaVencimentoVariavel\" : \"Indica Vencimento Variável\", \"IdDocumentoTipo1\" : \"Código do Documento\", \"DescDocumentoTipo1\" : \"Documento\", \"IdDocumentoTipo\" : \"Código do Documento Financeiro\", \"DescDocumentoTipo\" : \"Documento Financeiro\", \"IdMoedaIndicador\" : \"Código da Moeda\", \"NomeMoeda\" : \"Moeda\", \"ParcelasMaximo\" : \"Parcelas Máximo\", \"ParcelasMinimo\" : \"Parcelas Mínimo\", \"ParcelasReparcelarAbaixo\" : \"Parcelas Reparcelar Abaixo\", \"ParcelasReparcelarAcima\" : \"Parcelas Reparcelar Acima\", \"ParcelasSugestao\" : \"Parcelas Sugestão\", \"ValorMaximo\" : \"Valor Maximo\", \"ValorMinimo\" : \"Valor Mínimo\", \"ValorReparcelarAbaixo\" : \"Valor Reparcelar Abaixo\", \"ValorReparcelarAcima\" : \"Valor Reparcelar Acima\", \"PorcDescontoVencto\" : \"Desconto Vencimento (%)\", \"PorcDescontoTotal\" : \"Desconto Total (%)\", \"ToleranciaPorcentagem\" : \"Tolerância (%)\", \"PorcEncargoTotal\" : \"Encargo Total (%)\", \"DiaFixo1\" : \"Dia Fixo 1\", \"DiaFixo2\" : \"Dia Fixo 2\", \"DiaFixoSemana1\" : \"Dia Fixo Semana 1\", \"DiaFixoSemana2\" : \"Dia Fixo Semana 2\", \"DiasDescontoVencto\" : \"Dias Desconto Vencimento\", \"DiasEntreParcelas\" : \"Dias Entre Parcelas\", \"DiasMedio\" : \"Dias Médio\", \"DiasVencimento\" : \"Dias Vencimento\", \"ToleranciaVencimento\" : \"Tolerância Vencimento\", \"DataAtivarCondicaoPagamento\" : \"Data Ativação\", \"DataCriacao\" : \"Data Criação\", \"DataDesativarCondicaoPagamento\" : \"Data Desativação\"}];LookUpColumns[{\"IdCondicaoPagamento\" : false, \"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"UtilizaEmVendas\" : true, \"UtilizaEmCompras\" : true, \"LxCondPagtoStatus\" : true, \"LxTipoCondPagto\" : true, \"IndicaVencimentoVariavel\" : true, \"IdDocumentoTipo1\" : true, \"DescDocumentoTipo1\" : true, \"IdDocumentoTipo\" : true, \"DescDocumentoTipo\" : true, \"IdMoedaIndicador\" : true, \"NomeMoeda\" : true, \"ParcelasMaximo\" : true, \"ParcelasMinimo\" : true, \"ParcelasReparcelarAbaixo\" : true, \"ParcelasReparcelarAcima\" : true, \"ParcelasSugestao\" : true, \"ValorMaximo\" : true, \"ValorMinimo\" : true, \"ValorReparcelarAbaixo\" : true, \"ValorReparcelarAcima\" : true, \"PorcDescontoVencto\" : true, \"PorcDescontoTotal\" : true, \"ToleranciaPorcentagem\" : true, \"PorcEncargoTotal\" : true, \"DiaFixo1\" : true, \"DiaFixo2\" : true, \"DiaFixoSemana1\" : true, \"DiaFixoSemana2\" : true, \"DiasDescontoVencto\" : true, \"DiasEntreParcelas\" : true, \"DiasMedio\" : true, \"DiasVencimento\" : true, \"ToleranciaVencimento\" : true, \"DataAtivarCondicaoPagamento\" : true, \"DataCriacao\" : true, \"DataDesativarCondicaoPagamento\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
        public Int16 IdDocumentoTipo {
            // Returns the stored field directly, with no validation or notification on read.
            get {
                return this._IdDocumentoTipo;
            }
            // Every assignment passes through this setter, including assignment during
            // deserialization by serializers that use properties.
            set {
                // Equality guard: if the field already holds 5, setting 5 does nothing at all.
                // Setting 7 validates 7, raises changing, stores 7 and raises changed, in that
                // order.
                if ((this._IdDocumentoTipo != value)) {
                    // Validation runs on the incoming value before anything changes. If it throws,
                    // the field keeps its old value and neither notification fires.
                    this.ValidateProperty("IdDocumentoTipo", value);
                    // Raised before the assignment, so a listener still reads the old value here.
                    this.RaiseDataMemberChanging("IdDocumentoTipo");
                    // The store happens only after validation succeeded and the changing event was
                    // raised.
                    this._IdDocumentoTipo = value;
                    // Raised after the store, so a listener reading IdDocumentoTipo sees the new
                    // value.
                    this.RaiseDataMemberChanged("IdDocumentoTipo");
                }
            }
        }
        
        // Unlike IdDocumentoTipo, this Int16 is a plain auto-property: no validation, no events,
        // no DataMember. It defaults to 0.
        public Int16 IdDocumentoTipo1 { get; set; }
        
        // Labelled "Código da Moeda" and paired with NomeMoeda ("Moeda"). Both can be null, and
        // nothing here keeps them consistent.
        public Nullable<Int16> IdMoedaIndicador { get; set; }
        
        // Labelled "Indica Vencimento Variável". Being a non-nullable bool, an unset row reads
        // false.
        public Boolean IndicaVencimentoVariavel { get; set; }
        
        // Labelled "Status" in the lookup. It is a plain Int32 defaulting to 0, with no check
        // against any set of allowed values in this class.
        public Int32 LxCondPagtoStatus { get; set; }
        
        // Labelled "Tipo". As a Byte it holds only 0 to 255; a larger int must be cast, and an
        // unchecked cast wraps, so 256 becomes 0.
        public Byte LxTipoCondPagto { get; set; }
        
        public String NomeMoeda { get; set; }
        
        // Labelled "Parcelas Máximo"; ParcelasMinimo below is "Parcelas Mínimo". Both are Int16?,
        // so values above 32767 cannot be stored. No min-not-above-max check is made here.
        public Nullable<Int16> ParcelasMaximo { get; set; }
        
        public Nullable<Int16> ParcelasMinimo { get; set; }
        
        // Labelled "Parcelas Reparcelar Abaixo". This one and ParcelasReparcelarAcima are Int32?,
        // unlike the Int16? parcel counts around them. Copying one of these into an Int16? field
        // needs an explicit cast.
        public Nullable<Int32> ParcelasReparcelarAbaixo { get; set; }
        
        public Nullable<Int32> ParcelasReparcelarAcima { get; set; }
        
        // Labelled "Parcelas Sugestão", and also Int16?. The class does not check that it falls
        // between ParcelasMinimo and ParcelasMaximo.
        public Nullable<Int16> ParcelasSugestao { get; set; }
        
        // Labelled "Desconto Total (%)". PorcDescontoVencto and PorcEncargoTotal below are
        // likewise percentage labels ("Desconto Vencimento (%)", "Encargo Total (%)"). Decimal
        // keeps fractional percentages exact.
        public Nullable<Decimal> PorcDescontoTotal { get; set; }
        
        public Nullable<Decimal> PorcDescontoVencto { get; set; }
        
        public Nullable<Decimal> PorcEncargoTotal { get; set; }
        
        // Labelled "Tolerância (%)". It is a Decimal percentage, while ToleranciaVencimento below
        // is an Int32 count labelled "Tolerância Vencimento".
        public Nullable<Decimal> ToleranciaPorcentagem { get; set; }
        
        // Null means no tolerance value was loaded. There is no range check in this class.
        public Nullable<Int32> ToleranciaVencimento { get; set; }
        
        // Labelled "Utiliza Em Compras"; UtilizaEmVendas below is "Utiliza Em Vendas". Both are
        // non-nullable, so either flag reads false until set.
        public Boolean UtilizaEmCompras { get; set; }
        
        public Boolean UtilizaEmVendas { get; set; }
        
        // Labelled "Valor Maximo"; ValorMinimo is "Valor Mínimo". Both are nullable decimals, and
        // nothing here requires the minimum to stay at or below the maximum.
        public Nullable<Decimal> ValorMaximo { get; set; }
        
        public Nullable<Decimal> ValorMinimo { get; set; }
        
        // Labelled "Valor Reparcelar Abaixo"; ValorReparcelarAcima closes the class as "Valor
        // Reparcelar Acima". They are the decimal counterparts of the Int32? ParcelasReparcelar
        // fields.
        public Nullable<Decimal> ValorReparcelarAbaixo { get; set; }
        
        public Nullable<Decimal> ValorReparcelarAcima { get; set; }
    }
}

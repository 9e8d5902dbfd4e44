/*
 * Holds one part of the LnfCondicaoPagamentoFiltro entity, a class derived from Entity. This part
 * adds a single nullable integer property, DiaFixo2, stored in _DiaFixo2. Reading the property
 * returns the stored value. A write that changes the value first goes through validation, and the
 * assignment then happens between a changing notification and a changed notification. The
 * attributes on the property hold its metadata: the data-contract and XML serialization names, the
 * display label "Fixo 2" at order 7, and the FunctionalPoint and BeltaroPublicationField strings
 * that tie it to LookUpLnfCondicaoPagamento over LNF_CONDICAO_PAGAMENTO under the key
 * LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.DIA_FIXO_2. Because EmitDefaultValue is
 * true, the data-contract serializer writes the member out even when it holds null.
 */
namespace Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda
{
    using System;
    using System.Linq;
    using Beltaro.Data;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Runtime.Serialization;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;
    
    /// <summary>
    /// <para>
    /// <FunctionalPoint>
    /// <ClassDescription/>
    /// <DisplayName/>
    /// <SizeGridConfigurations/>
    /// <ReplicationKey/>
    /// <CompositionHierarchy>LnfCondicaoPagamentoFiltro</CompositionHierarchy>
    /// <IsOlap>False</IsOlap>
    /// <OlapCatalogName/>
    /// <CubeName/>
    /// <IsAggregationView>False</IsAggregationView>
    /// <ForceAggregationPaging>False</ForceAggregationPaging>
    /// <HasLocalResultEntityAdapters>False</HasLocalResultEntityAdapters>
    /// <TemporaryKeyName>IdCondicaoPagamentoFiltro</TemporaryKeyName>
    /// <ReadOnly>False</ReadOnly>
    /// <Entities>LNF_CONDICAO_PAGAMENTO_FILTRO:IdCondicaoPagamentoFiltro|LNF_CONDICAO_PAGAMENTO:IdCondicaoPagamento|TBC_FILIAL:IdFilialPfj|TBC_GRUPO_ECONOMICO:IdGpecon|LJV_LOJA:IdLoja</Entities>
    /// <SubQueryInfo/>
    /// <EdmEntityName>LNF_CONDICAO_PAGAMENTO_FILTRO</EdmEntityName>
    /// <EntityRelations>TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#TBC_PFJ1(TBC_PFJ)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#TBC_CLIENTE_ATACADO(TBC_CLIENTE_ATACADO)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)</EntityRelations>
    /// <EdmParentEntityName/>
    /// <IsIQueryable>True</IsIQueryable>
    /// </FunctionalPoint>
    /// </para>
    /// </summary>
    public partial class LnfCondicaoPagamentoFiltro : Entity
    {
        #region . Extended Properties .
        #endregion . Extended Properties .
        #region . Lookup Cascade Configuartion .
        #endregion
        #region . Properties .

		#region . DiaFixo2 .
        // Holds the second fixed due day. Null means no value is set, matching IsNull True on the
        // property metadata. Writes made through the DiaFixo2 setter are validated and announced
        // to listeners. Assigning this field directly skips validation and both change
        // notifications.
		/// <summary>
        /// <para>
        /// <FunctionalPoint>
        /// <Precision>12:0</Precision>
        /// <IsEditable>False</IsEditable>
        /// <CustomMediaTable/>
        /// <IsAutomaticSequency>False</IsAutomaticSequency>
        /// <IsNull>True</IsNull>
        /// <DomainName/>
        /// <KpiName/>
        /// <KpiRelatedAttribute/>
        /// <DefaultValue/>
        /// <DataFormatString/>
        /// <OrderByOrientation>Ascending</OrderByOrientation>
        /// <OrderBySequence>-1</OrderBySequence>
        /// <AggregationFunction>None</AggregationFunction>
        /// <ObjectClass>NumericTextBox</ObjectClass>
        /// <ConnectedField/>
        /// <Mask/>
        /// <MaskType/>
        /// <ExcludedAsFilter>False</ExcludedAsFilter>
        /// <LookUpName>LookUpLnfCondicaoPagamento</LookUpName>
        /// <LookUpTitle>Seleção de (Fixo 2)</LookUpTitle>
        /// <LookUpQuery>executeLookUpLnfCondicaoPagamento</LookUpQuery>
        /// <LookUpFinalize>finalizeLookUpLnfCondicaoPagamento</LookUpFinalize>
        /// <LookUpDisplayColumns>{"IdCondicaoPagamento" : "Id Condição de Pagamento", "CodigoCondPagto" : "Código da Condição de Pagamento", "DescCondicaoPgto" : "Condição de Pagamento", "UtilizaEmVendas" : "Utiliza Em Vendas", "UtilizaEmCompras" : "Utiliza Em Compras", "LxCondPagtoStatus" : "Status", "LxTipoCondPagto" : "Tipo", "IndicaVencimentoVariavel" : "Indica Vencimento Variável", "IdDocumentoTipo1" : "Código do Documento", "DescDocumentoTipo1" : "Documento", "IdDocumentoTipo" : "Código do Documento Financeiro", "DescDocumentoTipo" : "Documento Financeiro", "IdMoedaIndicador" : "Código da Moeda", "NomeMoeda" : "Moeda", "ParcelasMaximo" : "Parcelas Máximo", "ParcelasMinimo" : "Parcelas Mínimo", "ParcelasReparcelarAbaixo" : "Parcelas Reparcelar Abaixo", "ParcelasReparcelarAcima" : "Parcelas Reparcelar Acima", "ParcelasSugestao" : "Parcelas Sugestão", "ValorMaximo" : "Valor Maximo", "ValorMinimo" : "Valor Mínimo", "ValorReparcelarAbaixo" : "Valor Reparcelar Abaixo", "ValorReparcelarAcima" : "Valor Reparcelar Acima", "PorcDescontoVencto" : "Desconto Vencimento (%)", "PorcDescontoTotal" : "Desconto Total (%)", "ToleranciaPorcentagem" : "Tolerância (%)", "PorcEncargoTotal" : "Encargo Total (%)", "DiaFixo1" : "Dia Fixo 1", "DiaFixo2" : "Dia Fixo 2", "DiaFixoSemana1" : "Dia Fixo Semana 1", "DiaFixoSemana2" : "Dia Fixo Semana 2", "DiasDescontoVencto" : "Dias Desconto Vencimento", "DiasEntreParcelas" : "Dias Entre Parcelas", "DiasMedio" : "Dias Médio", "DiasVencimento" : "Dias Vencimento", "ToleranciaVencimento" : "Tolerância Vencimento", "DataAtivarCondicaoPagamento" : "Data Ativação", "DataCriacao" : "Data Criação", "DataDesativarCondicaoPagamento" : "Data Desativação"}</LookUpDisplayColumns>
        /// <LookUpColumns>{"IdCondicaoPagamento" : false, "CodigoCondPagto" : true, "DescCondicaoPgto" : true, "UtilizaEmVendas" : true, "UtilizaEmCompras" : true, "LxCondPagtoStatus" : true, "LxTipoCondPagto" : true, "IndicaVencimentoVariavel" : true, "IdDocumentoTipo1" : true, "DescDocumentoTipo1" : true, "IdDocumentoTipo" : true, "DescDocumentoTipo" : true, "IdMoedaIndicador" : true, "NomeMoeda" : true, "ParcelasMaximo" : true, "ParcelasMinimo" : true, "ParcelasReparcelarAbaixo" : true, "ParcelasReparcelarAcima" : true, "ParcelasSugestao" : true, "ValorMaximo" : true, "ValorMinimo" : true, "ValorReparcelarAbaixo" : true, "ValorReparcelarAcima" : true, "PorcDescontoVencto" : true, "PorcDescontoTotal" : true, "ToleranciaPorcentagem" : true, "PorcEncargoTotal" : true, "DiaFixo1" : true, "DiaFixo2" : true, "DiaFixoSemana1" : true, "DiaFixoSemana2" : true, "DiasDescontoVencto" : true, "DiasEntreParcelas" : true, "DiasMedio" : true, "DiasVencimento" : true, "ToleranciaVencimento" : true, "DataAtivarCondicaoPagamento" : true, "DataCriacao" : true, "DataDesativarCondicaoPagamento" : true}</LookUpColumns>
        /// <EdmKey>LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.DIA_FIXO_2</EdmKey>
        /// <FilterDataKey>LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.DIA_FIXO_2</FilterDataKey>
        /// <IsMeasure>False</IsMeasure>
        /// </FunctionalPoint>
        /// </para>
        /// </summary>
        [DataMember(Name = "DiaFixo2", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlElement()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Fixo 2", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Fixo 2)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{\"IdCondicaoPagamento\" : \"Id Condição de Pagamento\", \"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"UtilizaEmVendas\" : \"Utiliza Em Vendas\", \"UtilizaEmCompras\" : \"Utiliza Em Compras\", \"LxCondPagtoStatus\" : \"Status\", \"LxTipoCondPagto\" : \"Tipo\", \"IndicaVencimentoVariavel\" : \"Indica Vencimento Variável\", \"IdDocumentoTipo1\" : \"Código do Documento\", \"DescDocumentoTipo1\" : \"Documento\", \"IdDocumentoTipo\" : \"Código do Documento Financeiro\", \"DescDocumentoTipo\" : \"Documento Financeiro\", \"IdMoedaIndicador\" : \"Código da Moeda\", \"NomeMoeda\" : \"Moeda\", \"ParcelasMaximo\" : \"Parcelas Máximo\", \"ParcelasMinimo\" : \"Parcelas Mínimo\", \"ParcelasReparcelarAbaixo\" : \"Parcelas Reparcelar Abaixo\", \"ParcelasReparcelarAcima\" : \"Parcelas Reparcelar Acima\", \"ParcelasSugestao\" : \"Parcelas Sugestão\", \"ValorMaximo\" : \"Valor Maximo\", \"ValorMinimo\" : \"Valor Mínimo\", \"ValorReparcelarAbaixo\" : \"Valor Reparcelar Abaixo\", \"ValorReparcelarAcima\" : \"Valor Reparcelar Acima\", \"PorcDescontoVencto\" : \"Desconto Vencimento (%)\", \"PorcDescontoTotal\" : \"Desconto Total (%)\", \"ToleranciaPorcentagem\" : \"Tolerância (%)\", \"PorcEncargoTotal\" : \"Encargo Total (%)\", \"DiaFixo1\" : \"Dia Fixo 1\", \"DiaFixo2\" : \"Dia Fixo 2\", \"DiaFixoSemana1\" : \"Dia Fixo Semana 1\", \"DiaFixoSemana2\" : \"Dia Fixo Semana 2\", \"DiasDescontoVencto\" : \"Dias Desconto Vencimento\", \"DiasEntreParcelas\" : \"Dias Entre Parcelas\", \"DiasMedio\" : \"Dias Médio\", \"DiasVencimento\" : \"Dias Vencimento\", \"ToleranciaVencimento\" : \"Tolerância Vencimento\", \"DataAtivarCondicaoPagamento\" : \"Data Ativação\", \"DataCriacao\" : \"Data Criação\", \"DataDesativarCondicaoPagamento\" : \"Data Desativação\"}];LookUpColumns[{\"IdCondicaoPagamento\" : false, \"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"UtilizaEmVendas\" : true, \"UtilizaEmCompras\" : true, \"LxCondPagtoStatus\" : true, \"LxTipoCondPagto\" : true, \"IndicaVencimentoVariavel\" : true, \"IdDocumentoTipo1\" : true, \"DescDocumentoTipo1\" : true, \"IdDocumentoTipo\" : true, \"DescDocumentoTipo\" : true, \"IdMoedaIndicador\" : true, \"NomeMoeda\" : true, \"ParcelasMaximo\" : true, \"ParcelasMinimo\" : true, \"ParcelasReparcelarAbaixo\" : true, \"ParcelasReparcelarAcima\" : true, \"ParcelasSugestao\" : true, \"ValorMaximo\" : true, \"ValorMinimo\" : true, \"ValorReparcelarAbaixo\" : true, \"ValorReparcelarAcima\" : true, \"PorcDescontoVencto\" : true, \"PorcDescontoTotal\" : true, \"ToleranciaPorcentagem\" : true, \"PorcEncargoTotal\" : true, \"DiaFixo1\" : true, \"DiaFixo2\" : true, \"DiaFixoSemana1\" : true, \"DiaFixoSemana2\" : true, \"DiasDescontoVencto\" : true, \"DiasEntreParcelas\" : true, \"DiasMedio\" : true, \"DiasVencimento\" : true, \"ToleranciaVencimento\" : true, \"DataAtivarCondicaoPagamento\" : true, \"DataCriacao\" : true, \"DataDesativarCondicaoPagamento\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.DIA_FIXO_2];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<System.Int32>#DiaFixo2#false##12:0##Dia Fixo 2#28#true##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda#IQueryable#IdDocumentoTipo1,DescDocumentoTipo1[IdDocumentoTipo1,DescDocumentoTipo1]#IdCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];CodigoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DescCondicaoPgto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];UtilizaEmVendas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];UtilizaEmCompras[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];LxCondPagtoStatus[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];LxTipoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];IndicaVencimentoVariavel[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasSugestao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcDescontoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ToleranciaPorcentagem[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcEncargoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixo1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixo2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixoSemana1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixoSemana2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasEntreParcelas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasMedio[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ToleranciaVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataAtivarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataCriacao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataDesativarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]#true#false", EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.DIA_FIXO_2")]
        public System.Nullable<Int32> DiaFixo2
        {
			// The getter does nothing but read. It does not validate, raise notifications or load
			// anything, so any code can read the property at any time, including from inside a
			// changing or changed handler. What it returns depends only on where the setter is in
			// its sequence at that moment.
			get
			{
                // Null comes back as null and is not replaced by zero or any other default.
                // Callers must check HasValue before using Value. An unset DiaFixo2 and a DiaFixo2
                // of 0 are different states here.
                return this._DiaFixo2;
			}
			// Serializers pass through this setter as well. DataContractSerializer fills
			// DataMember properties through their setters, and XmlSerializer does the same for the
			// XmlElement mapping. Deserialized values therefore go through the same validation
			// and notifications as edits.
			set
			{
                // This is the lifted equality on Nullable<Int32>, and the whole body runs only
                // when the value actually changes. Null to null counts as equal, so nothing
                // happens. 5 to 5 counts as equal, so nothing happens. Null to 5, 5 to null and 5
                // to 7 all count as different and run the body. Assigning the current value again
                // therefore skips validation and raises no notifications. Code that needs an event
                // on every assignment cannot get one from this setter.
                if (!((this._DiaFixo2 == value)))
                {
					// The proposed value is passed to the base class's ValidateProperty while the
					// field still holds the old value. This happens before either notification and
					// before the assignment. If the call throws, the exception leaves the setter
					// at this point, so no changing event is raised and _DiaFixo2 keeps its
					// previous value. The name passed here must match the property name used by
					// the metadata.
					this.ValidateProperty("DiaFixo2", value);
					// The changing notification is raised before the field is written, so any
					// handler that reads DiaFixo2 during this call still sees the old value.
					// Moving this call below the assignment would let handlers see the new value
					// before they had been told a change was coming.
					this.RaiseDataMemberChanging("DiaFixo2");
                    // This is the only place in the setter that writes the field. It runs only
                    // after validation has returned normally and the changing notification has
                    // been raised. In the null to 5 case, the stored value goes from no value to 5
                    // here.
                    this._DiaFixo2 = value;
					// The changed notification is raised last, so handlers that read the property
					// now get the new value. The string "DiaFixo2" is used in the validation call
					// and in both notifications, and it also appears as the DataMember name. These
					// are plain string literals, so renaming the property means updating every one
					// of them. Otherwise validation and listeners would be keyed to a name the
					// property no longer has.
					this.RaiseDataMemberChanged("DiaFixo2");
				}
			}
        }
		#endregion

        #endregion . Properties .
    }
}

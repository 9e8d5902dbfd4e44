/*
 * Describes one row of a read-only query view over payment conditions, as an entity class that the
 * hosting framework finds through a MEF export. Because the export contract type is object, an
 * importer has to ask for object and pick this class by the ImplementationName metadata. The class
 * attributes give the view's primary key, its entity model name, IsUpdatable=false and a
 * configuration string listing the joined tables and relations. Only ValorReparcelarAbaixo sends
 * writes through ValidateProperty and the change hooks and carries data-contract, XML and display
 * metadata; every other member is an auto-property with no attributes. The lookup column lists on
 * that property name each of the class's thirty-nine properties.
 */
namespace Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda
{
    using System;
    using Beltaro.Tools;
    using System.Xml.Serialization;
    using System.ComponentModel.Composition;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// Define a estrutura da publicao de consulta da entidade LNF_CONDICAO_PAGAMENTO.
    /// </summary>
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda.LnfCondicaoPagamentoFiltro")]
    [Serializable()]
    [DataContract(IsReference=false, Name="LnfCondicaoPagamentoFiltro")]
    [BeltaroPublicationView(PrimaryKeys="LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO_FILTRO", EdmName="Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable=false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];Compositi" +
        "onHierarchy[LnfCondicaoPagamentoFiltro];IsOlap[false];OlapCatalogName[];CubeName" +
        "[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityA" +
        "dapters[false];TemporaryKeyName[IdCondicaoPagamentoFiltro];ReadOnly[false];Enti" +
        "ties[LNF_CONDICAO_PAGAMENTO_FILTRO:IdCondicaoPagamentoFiltro|LNF_CONDICAO_PAGAME" +
        "NTO:IdCondicaoPagamento|TBC_FILIAL:IdFilialPfj|TBC_GRUPO_ECONOMICO:IdGpecon|LJV_" +
        "LOJA:IdLoja];SubQueryInfo[];EdmEntityName[LNF_CONDICAO_PAGAMENTO_FILTRO];EntityR" +
        "elations[TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#GEO" +
        "_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERAC" +
        "AO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_" +
        "REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_RE" +
        "GRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILI" +
        "AL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTAD" +
        "ORA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO" +
        ")#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADO" +
        "R_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_REGIA" +
        "O_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL" +
        "_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJ" +
        "A_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_T" +
        "ABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_T" +
        "ABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#TBC_" +
        "PFJ1(TBC_PFJ)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(M" +
        "VD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#PRD_SKU_PRODUTO(PRD_SKU" +
        "_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STA" +
        "TUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PR" +
        "D_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO" +
        ")#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#" +
        "TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_" +
        "VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#" +
        "PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO" +
        "_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_V" +
        "ALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#L" +
        "CF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALID" +
        "ADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1" +
        "(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#TBC_CLIENTE" +
        "_ATACADO(TBC_CLIENTE_ATACADO)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)];EdmParent" +
        "EntityName[];IsIQueryable[true]")]
    public class LnfCondicaoPagamentoFiltro : Beltaro.Data.Entity
    {
        
        /// <summary>
        /// Valor Reparcelar Abaixo
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Reparcelar Abaixo", Description="", GroupName="", AutoGenerateField=true, Order=32, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.VALOR_REPARCELAR_ABAIXO", IsSuggestion=false, LookUpInfo="System.Nullable<System.Decimal>#ValorReparcelarAbaixo#false##14:2##Valor Repa" +
            "rcelar Abaixo#21#true##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PA" +
            "GAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamen" +
            "toRetaguarda#IQueryable#IdDocumentoTipo1,DescDocumentoTipo1[IdDocumentoTipo1,Des" +
            "cDocumentoTipo1]" +
            "#IdCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescD" +
            "ocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTip" +
            "o,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";CodigoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";DescCondicaoPgto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";UtilizaEmVendas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";UtilizaEmCompras[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";LxCondPagtoStatus[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";LxTipoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";IndicaVencimentoVariavel[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";ParcelasMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";ParcelasMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";ParcelasReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";ParcelasReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";ParcelasSugestao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";ValorMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";ValorMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";ValorReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";ValorReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";PorcDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";PorcDescontoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";ToleranciaPorcentagem[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";PorcEncargoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";DiaFixo1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";DiaFixo2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";DiaFixoSemana1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";DiaFixoSemana2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";DiasDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";DiasEntreParcelas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";DiasMedio[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";DiasVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";ToleranciaVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";DataAtivarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";DataCriacao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";DataDesativarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]#true#false")]
        [FunctionalPoint("Precision[14:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excl" +
            "udedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção d" +
            "e (Reparcelar Abaixo)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFina" +
            "lize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{\"IdCondicaoPagamen" +
            "to\" : \"Id Condição de Pagamento\", \"CodigoCondPagto\" : \"Código da Condição de Paga" +
            "mento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"UtilizaEmVendas\" : \"Utiliza" +
            " Em Vendas\", \"UtilizaEmCompras\" : \"Utiliza Em Compras\", \"LxCondPagtoStatus\" : \"Status" +
            "\", \"LxTipoCondPagto\" : \"Tipo\", \"IndicaVencimentoVariavel\" : \"Indica Vencimento Variáv" +
            "el\", \"IdDocumentoTipo1\" : \"Código do Documento\", \"DescDocumentoTipo1\" : \"Documento\", " +
            "\"IdDocumentoTipo\" : \"Código do Documento Financeiro\", \"DescDocumentoTipo\" : \"Documento" +
            " Financeiro\", \"IdMoedaIndicador\" : \"Código da Moeda\", \"NomeMoeda\" : \"Moeda\", \"Parcelas" +
            "Maximo\" : \"Parcelas Máximo\", \"ParcelasMinimo\" : \"Parcelas Mínimo\", \"ParcelasReparcelar" +
            "Abaixo\" : \"Parcelas Reparcelar Abaixo\", \"ParcelasReparcelarAcima\" : \"Parcelas Reparcelar" +
            " Acima\", \"ParcelasSugestao\" : \"Parcelas Sugestão\", \"ValorMaximo\" : \"Valor Maximo\", \"Va" +
            "lorMinimo\" : \"Valor Mínimo\", \"ValorReparcelarAbaixo\" : \"Valor Reparcelar Abaixo\", \"Valor" +
            "ReparcelarAcima\" : \"Valor Reparcelar Acima\", \"PorcDescontoVencto\" : \"Desconto Vencimento" +
            " (%)\", \"PorcDescontoTotal\" : \"Desconto Total (%)\", \"ToleranciaPorcentagem\" : \"Tolerânc" +
            "ia (%)\", \"PorcEncargoTotal\" : \"Encargo Total (%)\", \"DiaFixo1\" : \"Dia Fixo 1\", \"DiaFix" +
            "o2\" : \"Dia Fixo 2\", \"DiaFixoSemana1\" : \"Dia Fixo Semana 1\", \"DiaFixoSemana2\" : \"" +
            "Dia Fixo Semana 2\", \"DiasDescontoVencto\" : \"Dias Desconto Vencimento\", \"DiasEntreParcela" +
            "s\" : \"Dias Entre Parcelas\", \"DiasMedio\" : \"Dias Médio\", \"DiasVencimento\" : \"Dias Vencim" +
            "ento\", \"ToleranciaVencimento\" : \"Tolerância Vencimento\", \"DataAtivarCondicaoPagamento\" : " +
            "\"Data Ativação\", \"DataCriacao\" : \"Data Criação\", \"DataDesativarCondicaoPagamento\" : \"Da" +
            "ta Desativação\"}];LookUpColumns[{\"IdCondicaoPagamento\" : false, \"CodigoCondPagto\" : true, " +
            "\"DescCondicaoPgto\" : true, \"UtilizaEmVendas\" : true, \"UtilizaEmCompras\" : true, \"LxCondPag" +
            "toStatus\" : true, \"LxTipoCondPagto\" : true, \"IndicaVencimentoVariavel\" : true, \"IdDocumento" +
            "Tipo1\" : true, \"DescDocumentoTipo1\" : true, \"IdDocumentoTipo\" : true, \"DescDocumentoTipo" +
            "\" : true, \"IdMoedaIndicador\" : true, \"NomeMoeda\" : true, \"ParcelasMaximo\" : true, \"Parce" +
            "lasMinimo\" : true, \"ParcelasReparcelarAbaixo\" : true, \"ParcelasReparcelarAcima\" : true, \"Pa" +
            "rcelasSugestao\" : true, \"ValorMaximo\" : true, \"ValorMinimo\" : true, \"ValorReparcelarAbaixo" +
            "\" : true, \"ValorReparcelarAcima\" : true, \"PorcDescontoVencto\" : true, \"PorcDescontoTotal\"" +
            " : true, \"ToleranciaPorcentagem\" : true, \"PorcEncargoTotal\" : true, \"DiaFixo1\" : true, \"D" +
            "iaFixo2\" : true, \"DiaFixoSemana1\" : true, \"DiaFixoSemana2\" : true, \"DiasDescontoVencto" +
            "\" : true, \"DiasEntreParcelas\" : true, \"DiasMedio\" : true, \"DiasVencimento\" : true, \"Tole" +
            "ranciaVencimento\" : true, \"DataAtivarCondicaoPagamento\" : true, \"DataCriacao\" : true, \"Dat" +
            "aDesativarCondicaoPagamento\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO" +
            "_PAGAMENTO.VALOR_REPARCELAR_ABAIXO];IsMeasure[false]")]
        [DataMember(Name="ValorReparcelarAbaixo", EmitDefaultValue=true)]
        public System.Nullable<decimal> ValorReparcelarAbaixo
        {
            // Returns the backing field directly, with no lookup or lazy load, so the result is
            // whatever the field holds: null until something assigns it.
            get
            {
                // Reads the field rather than going back through the property, so no validation or
                // notification happens on reads.
                return this._ValorReparcelarAbaixo;
            }
            // Writes follow a guarded sequence, so ValidateProperty and the two change hooks run
            // only when the incoming value really differs from the stored one.
            set
            {
                // This is the lifted != on decimal?: null against null counts as equal, and null
                // against any number counts as different. Decimals compare by value, not scale, so
                // assigning 10.50m over a stored 10.5m counts as no change: nothing fires, and the
                // field keeps 10.5m with its old scale.
                if ((this._ValorReparcelarAbaixo != value))
                {
                    // ValidateProperty runs first, with the new value, while the field still holds
                    // the old one. If it throws, the exception leaves the field unchanged and
                    // neither change notification is raised.
                    this.ValidateProperty("ValorReparcelarAbaixo", value);
                    // The changing notification fires before the assignment, so a handler that
                    // reads ValorReparcelarAbaixo at this point still gets the previous value.
                    this.RaiseDataMemberChanging("ValorReparcelarAbaixo");
                    // Nothing here rounds to the two decimals of the Precision[14:2] setting:
                    // assigning 1.234m stores 1.234m.
                    this._ValorReparcelarAbaixo = value;
                    // The changed notification comes only after the assignment, so listeners that
                    // read the property now see the new value; moving this above the assignment
                    // would hand them the old one.
                    this.RaiseDataMemberChanged("ValorReparcelarAbaixo");
                }
            }
        }
        // Backing field for ValorReparcelarAbaixo and the only explicit field in the class. It
        // starts as null, and within this class only the setter above writes it.
        private System.Nullable<decimal> _ValorReparcelarAbaixo;
        
        /// <summary>
        /// Código da Condição de Pagamento
        /// </summary>
        public string CodigoCondPagto
        {
            // Auto-property with no attributes: unlike ValorReparcelarAbaixo it skips
            // ValidateProperty and raises no change notifications. Without DataMember, the data
            // contract serializer leaves it out, even though LookUpColumns flags it true.
            get;
            set;
        }
        
        /// <summary>
        /// Data Ativação
        /// </summary>
        public System.Nullable<System.DateTime> DataAtivarCondicaoPagamento
        {
            // Nullable, so having no value stays distinct from every real date, DateTime.MinValue
            // included.
            get;
            set;
        }
        
        /// <summary>
        /// Data Criação
        /// </summary>
        public System.Nullable<System.DateTime> DataCriacao
        {
            // The auto-property does no conversion, so any DateTime assigned keeps the Kind it was
            // given.
            get;
            set;
        }
        
        /// <summary>
        /// Data Desativação
        /// </summary>
        public System.Nullable<System.DateTime> DataDesativarCondicaoPagamento
        {
            // Nothing ties this to DataAtivarCondicaoPagamento, so a deactivation date earlier
            // than the activation date is stored as given.
            get;
            set;
        }
        
        /// <summary>
        /// Condição de Pagamento
        /// </summary>
        public string DescCondicaoPgto
        {
            // Strings start as null, not empty, and this auto-property accepts null, empty or any
            // length, since no validation runs on assignment.
            get;
            set;
        }
        
        /// <summary>
        /// Documento
        /// </summary>
        public string DescDocumentoTipo1
        {
            // DescDocumentoTipo1 and IdDocumentoTipo1 both appear in the name=name mapping that
            // the lookup configuration attaches to every column, along with IdDocumentoTipo,
            // DescDocumentoTipo, IdMoedaIndicador and NomeMoeda.
            get;
            set;
        }
        
        /// <summary>
        /// Documento Financeiro
        /// </summary>
        public string DescDocumentoTipo
        {
            // Kept separate from DescDocumentoTipo1 and set independently of it; the class does
            // not keep the two descriptions in step.
            get;
            set;
        }
        
        /// <summary>
        /// Dia Fixo 1
        /// </summary>
        public System.Nullable<int> DiaFixo1
        {
            // An int? with no range check, so values that fit no calendar day, such as 0 or 40,
            // are stored unchanged.
            get;
            set;
        }
        
        /// <summary>
        /// Dia Fixo 2
        /// </summary>
        public System.Nullable<int> DiaFixo2
        {
            // Independent of DiaFixo1: either may be null while the other holds a value.
            get;
            set;
        }
        
        /// <summary>
        /// Dia Fixo Semana 1
        /// </summary>
        public System.Nullable<int> DiaFixoSemana1
        {
            // Also an unchecked int?; nothing in the class converts it to System.DayOfWeek or
            // limits it to seven values.
            get;
            set;
        }
        
        /// <summary>
        /// Dia Fixo Semana 2
        /// </summary>
        public System.Nullable<int> DiaFixoSemana2
        {
            // Set independently of DiaFixoSemana1, with the same lack of range checking.
            get;
            set;
        }
        
        /// <summary>
        /// Dias Desconto Vencimento
        /// </summary>
        public System.Nullable<int> DiasDescontoVencto
        {
            // Nullable day count stored as given; negative counts are not rejected.
            get;
            set;
        }
        
        /// <summary>
        /// Dias Entre Parcelas
        /// </summary>
        public System.Nullable<int> DiasEntreParcelas
        {
            // No minimum is enforced, so 0 or a negative spacing between parcels is accepted.
            get;
            set;
        }
        
        /// <summary>
        /// Dias Médio
        /// </summary>
        public System.Nullable<int> DiasMedio
        {
            // Held as its own value. Nothing in the class derives it from DiasVencimento or
            // DiasEntreParcelas, so it can disagree with them.
            get;
            set;
        }
        
        /// <summary>
        /// Dias Vencimento
        /// </summary>
        public System.Nullable<int> DiasVencimento
        {
            // Nullable and unchecked, like the other day counts in this class.
            get;
            set;
        }
        
        /// <summary>
        /// Id Condição de Pagamento
        /// </summary>
        public int IdCondicaoPagamento
        {
            // Non-nullable int, so a new instance reads 0 until set, and that default cannot be
            // told apart from an identifier of zero. It is the only column LookUpColumns marks
            // false.
            get;
            set;
        }
        
        /// <summary>
        /// Código do Documento
        /// </summary>
        public short IdDocumentoTipo1
        {
            // A short, so it holds -32768 to 32767. Assigning an int needs an explicit cast, which
            // in the default unchecked context wraps 40000 to -25536.
            get;
            set;
        }
        
        /// <summary>
        /// Código do Documento Financeiro
        /// </summary>
        public short IdDocumentoTipo
        {
            // Also a non-nullable short, defaulting to 0 on a new instance.
            get;
            set;
        }
        
        /// <summary>
        /// Código da Moeda
        /// </summary>
        public System.Nullable<short> IdMoedaIndicador
        {
            // Nullable, unlike the two document codes, so an instance can carry no currency code.
            // NomeMoeda is set independently and may still hold text while this is null.
            get;
            set;
        }
        
        /// <summary>
        /// Indica Vencimento Variável
        /// </summary>
        public bool IndicaVencimentoVariavel
        {
            // A plain bool: false is both the default and a real answer, so an instance never
            // assigned reads as false.
            get;
            set;
        }
        
        /// <summary>
        /// Status
        /// </summary>
        public int LxCondPagtoStatus
        {
            // An int code stored unchecked; nothing in this class limits it to a known set of
            // status values.
            get;
            set;
        }
        
        /// <summary>
        /// Tipo
        /// </summary>
        public byte LxTipoCondPagto
        {
            // A byte, so only 0 to 255 fit; casting 256 from an int in an unchecked context gives
            // 0.
            get;
            set;
        }
        
        /// <summary>
        /// Moeda
        /// </summary>
        public string NomeMoeda
        {
            // Free text with no link enforced to IdMoedaIndicador.
            get;
            set;
        }
        
        /// <summary>
        /// Parcelas Máximo
        /// </summary>
        public System.Nullable<short> ParcelasMaximo
        {
            // A short?, whereas ParcelasReparcelarAbaixo and ParcelasReparcelarAcima are int?.
            // Copying those into this type needs a cast that can wrap values above 32767.
            get;
            set;
        }
        
        /// <summary>
        /// Parcelas Mínimo
        /// </summary>
        public System.Nullable<short> ParcelasMinimo
        {
            // No check keeps this at or below ParcelasMaximo; the two are assigned independently.
            get;
            set;
        }
        
        /// <summary>
        /// Parcelas Reparcelar Abaixo
        /// </summary>
        public System.Nullable<int> ParcelasReparcelarAbaixo
        {
            // An int?, wider than the short? parcel limits beside it.
            get;
            set;
        }
        
        /// <summary>
        /// Parcelas Reparcelar Acima
        /// </summary>
        public System.Nullable<int> ParcelasReparcelarAcima
        {
            // Not compared with ParcelasReparcelarAbaixo, so the two thresholds can be set in
            // either order.
            get;
            set;
        }
        
        /// <summary>
        /// Parcelas Sugestão
        /// </summary>
        public System.Nullable<short> ParcelasSugestao
        {
            // This class does not keep it between ParcelasMinimo and ParcelasMaximo.
            get;
            set;
        }
        
        /// <summary>
        /// Desconto Total (%)
        /// </summary>
        public System.Nullable<decimal> PorcDescontoTotal
        {
            // A decimal? percentage stored as given, with no scaling or range check applied.
            get;
            set;
        }
        
        /// <summary>
        /// Desconto Vencimento (%)
        /// </summary>
        public System.Nullable<decimal> PorcDescontoVencto
        {
            // Independent of PorcDescontoTotal; the class computes neither from the other.
            get;
            set;
        }
        
        /// <summary>
        /// Encargo Total (%)
        /// </summary>
        public System.Nullable<decimal> PorcEncargoTotal
        {
            // Nullable, so null stays distinct from a charge of zero.
            get;
            set;
        }
        
        /// <summary>
        /// Tolerância (%)
        /// </summary>
        public System.Nullable<decimal> ToleranciaPorcentagem
        {
            // Unchecked decimal?; a negative tolerance is accepted.
            get;
            set;
        }
        
        /// <summary>
        /// Tolerância Vencimento
        /// </summary>
        public System.Nullable<int> ToleranciaVencimento
        {
            // An int?, unlike ToleranciaPorcentagem beside it, which is a decimal?.
            get;
            set;
        }
        
        /// <summary>
        /// Utiliza Em Compras
        /// </summary>
        public bool UtilizaEmCompras
        {
            // UtilizaEmCompras and UtilizaEmVendas are independent bools, so both true, both false
            // or one of each are all accepted.
            get;
            set;
        }
        
        /// <summary>
        /// Utiliza Em Vendas
        /// </summary>
        public bool UtilizaEmVendas
        {
            // A non-nullable bool, so it reads false until assigned.
            get;
            set;
        }
        
        /// <summary>
        /// Valor Maximo
        /// </summary>
        public System.Nullable<decimal> ValorMaximo
        {
            // A decimal?, kept separate from the change-tracked ValorReparcelarAbaixo: assigning
            // it runs no validation and raises no events.
            get;
            set;
        }
        
        /// <summary>
        /// Valor Mínimo
        /// </summary>
        public System.Nullable<decimal> ValorMinimo
        {
            // Not checked against ValorMaximo, so a minimum above the maximum is stored as given.
            get;
            set;
        }
        
        /// <summary>
        /// Valor Reparcelar Acima
        /// </summary>
        public System.Nullable<decimal> ValorReparcelarAcima
        {
            // Counterpart of ValorReparcelarAbaixo but a plain auto-property, so only
            // ValorReparcelarAbaixo, of the pair, goes through ValidateProperty and the change
            // notifications.
            get;
            set;
        }
    }
}

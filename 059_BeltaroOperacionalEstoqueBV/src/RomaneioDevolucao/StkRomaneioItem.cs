/*
 * Holds one item row of a return romaneio (STK_ROMANEIO_ITEM) as a serializable data-contract
 * entity whose parent is STK_ROMANEIO. Each property shown keeps its value in a private backing
 * field, and its setter runs validation and raises changing and changed notifications around the
 * assignment. The attribute strings describe tables, joins, lookups and display settings for each
 * member. LoadParent builds a serialized equality search on IdStkRomaneio, passes it to the domain
 * service and keeps the first matching StkRomaneio. GetFlatEntities returns the item alone, and
 * ResetDetails does nothing in this class.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Tools;
using System;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Diagnostics.Contracts;

namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
// The FunctionalPoint string is a chain of Key[value] pairs joined by semicolons. Entities lists
// STK_DEPOSITO twice, once keyed by IdStkDeposito and once by IdStkDepositoDestino, so the origin
// and destination depots are two joins of the same table. EdmParentEntityName names STK_ROMANEIO,
// the same parent that LoadParent fetches. TemporaryKeyName names IdStkRomaneioItem, which the
// _TemporaryIdStkRomaneioItem field sits beside.
[FunctionalPoint(@"ClassDescription[" + @" ]" + @";DisplayName[Itens]" + @";SizeGridConfigurations[]" + @";ReplicationKey[]" + @";CompositionHierarchy[]" + @";IsOlap[false]" + @";OlapCatalogName[]" + @";CubeName[]" + @";IsAggregationView[false]" + @";ForceAggregationPaging[false]" + @";HasLocalResultEntityAdapters[false]" + @";TemporaryKeyName[IdStkRomaneioItem]" + @";ReadOnly[false]" + @";Entities[STK_ROMANEIO_ITEM:IdStkRomaneioItem|PRD_SKU_PRODUTO:IdSku|STK_DEPOSITO:IdStkDeposito|STK_DEPOSITO:IdStkDepositoDestino]" + @";SubQueryInfo[" + @"Select 1 From #ParentAlias#.STK_ROMANEIO_ITEM_LISTA as #Alias#" + @"]" + @";EdmEntityName[STK_ROMANEIO_ITEM]" + @";EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LCF_FINALIDADE(LCF_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)]" + @";EdmParentEntityName[STK_ROMANEIO]" + @";IsIQueryable[true]")]
[BeltaroPublicationView(IsUpdatable=false, PrimaryKeys="STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
[DataContract(IsReference=false, Name="StkRomaneioItem")]
[Serializable]
public partial class StkRomaneioItem : Beltaro.Data.Entity
{
    // Backing fields for the entity's values. Nullable fields allow a missing value. The plain
    // long, int and decimal fields (_IdStkDeposito, _IdStkRomaneio, _IdStkRomaneioItem,
    // _QtdeRomaneioItem) start at zero until they are assigned.
    private string _CodClassifFiscal;
    private string _CodDeposito;
    private string _CodDepositoDestino;
    private string _CodSku;
    private string _DescDeposito;
    private string _DescDepositoDestino;
    private string _DescSku;
    private Nullable<short> _IdClassifFiscal;
    private Nullable<short> _IdFinalidade;
    private Nullable<byte> _IdOrigemMercadoria;
    private Nullable<int> _IdSku;
    // Non-nullable, unlike _IdStkDepositoDestino below. This matches CodDeposito being required
    // (IsNull[false], IsRequired=true) while CodDepositoDestino is optional.
    private int _IdStkDeposito;
    private Nullable<int> _IdStkDepositoDestino;
    // Parent key. LoadParent uses it as the constant in its search, so it must be set before that
    // call.
    private long _IdStkRomaneio;
    private long _IdStkRomaneioItem;
    private Nullable<long> _IdStkRomaneioItemOrigem;
    private Nullable<long> _IdStkRomaneioOrigem;
    private Nullable<short> _IdUnidadeMedida;
    private Nullable<int> _LxFatorStkMovValor;
    private Nullable<int> _NumeroRomaneioOrigem;
    private Nullable<decimal> _PesoBruto;
    private Nullable<decimal> _PesoLiquido;
    private decimal _QtdeRomaneioItem;
    private Nullable<decimal> _QtdeRomaneioItemOrigem;
    private Nullable<decimal> _QtdeRomaneioItemRetornado;
    private Nullable<decimal> _ValorRomaneioItem;
    // Kept next to _IdStkRomaneioItem. The class attribute names IdStkRomaneioItem as the
    // TemporaryKeyName.
    private long _TemporaryIdStkRomaneioItem;
    // Parent romaneio set by LoadParent. It ends up null when the search finds no row, because
    // FirstOrDefault on a reference type yields null.
    private StkRomaneio _StkRomaneio;
    // Fetches the parent romaneio through the domain service using this item's IdStkRomaneio and
    // stores the result in StkRomaneio, replacing any earlier value.
    public void LoadParent(RomaneioDevolucaoDomainService context)
    {
        // The service takes a serialized list of searches, so even a single search goes into a
        // list.
        var searchs = new List<Beltaro.Tools.EntitySearch>();
        // "StkRomaneio" names the entity the search targets.
        Beltaro.Tools.EntitySearch esStkRomaneio = new Beltaro.Tools.EntitySearch("StkRomaneio");
        // The three expressions are added as property, operator, constant, and together they read
        // IdStkRomaneio == value. For example, with IdStkRomaneio 42 the search reads
        // IdStkRomaneio == 42.
        esStkRomaneio.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(EntitySearchExpressionName.Property, "IdStkRomaneio"));
        esStkRomaneio.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
        // The constant is read when this line runs, so changing IdStkRomaneio later has no effect
        // on an already loaded parent until LoadParent is called again.
        esStkRomaneio.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(EntitySearchExpressionName.Constant, this.IdStkRomaneio));
        searchs.Add(esStkRomaneio);
        // Turns the search list into a string, because GetStkRomaneioByEntitySearchNoAssociations
        // takes its filter as text.
        string search_str = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchs);
        // An empty string is passed as the second argument. Select(r => r) leaves each row
        // unchanged. FirstOrDefault keeps only the first row, so any further matches are dropped.
        this.StkRomaneio = context.GetStkRomaneioByEntitySearchNoAssociations(search_str, "").Select(r => r).FirstOrDefault();
    }
    // Returns a new list on each call, holding only this item, so a caller can add to or clear it
    // without touching the entity. The method is virtual, so a subclass can return more objects.
    public virtual List<object> GetFlatEntities()
    {
        List<object> full = new List<object>() { this };
        return full;
    }
    // The body is empty, so calling it on this class changes nothing.
    public virtual void ResetDetails()
    {
    }
    // The metadata for CodClassifFiscal gives 20 characters, nullable, and a FilterDataKey that
    // reaches the fiscal classification code through PRD_SKU_PRODUTO and LCF_CLASSIFICACAO_FISCAL.
    // LookUpInfo lists, after each field name, bracketed Name=Name pairs from the
    // LookUpStkRomaneioItem lookup. LookUpColumns shows only NumeroRomaneioOrigem, CodSku and
    // DescSku as visible columns.
    [FunctionalPoint(@"Precision[20:0]" + @";IsEditable[false]" + @";CustomMediaTable[]" + @";IsAutomaticSequency[false]" + @";IsNull[true]" + @";DomainName[]" + @";KpiName[]" + @";KpiRelatedAttribute[]" + @";DefaultValue[]" + @";DataFormatString[]" + @";OrderByOrientation[Ascending]" + @";OrderBySequence[-1]" + @";AggregationFunction[None]" + @";ObjectClass[TextBox]" + @";ConnectedField[]" + @";Mask[]" + @";MaskType[]" + @";ExcludedAsFilter[false]" + @";LookUpName[LookUpStkRomaneioItem]" + @";LookUpTitle[Seleção de (Cod Classif Fiscal)]" + @";LookUpQuery[executeLookUpStkRomaneioItem]" + @";LookUpFinalize[finalizeLookUpStkRomaneioItem]" + @";LookUpDisplayColumns[{""IdStkRomaneioItemOrigem"" : ""Id Stk Romaneio Item"", ""LxFatorStkMovValor"" : ""Lx Fator Stk Mov Valor"", ""NumeroRomaneioOrigem"" : ""Romaneio de Origem"", ""CodSku"" : ""Código de Produto (SKU)"", ""DescSku"" : ""Produto (SKU)"", ""IdSku"" : ""Id Sku"", ""CodClassifFiscal"" : ""CodClassifFiscal"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""PesoBruto"" : ""Peso Bruto"", ""PesoLiquido"" : ""Peso Liquido"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""QtdeRomaneioItemOrigem"" : ""Qtde Romaneio Item"", ""QtdeRomaneioItemRetornado"" : ""Qtde Romaneio Item Retornado"", ""IdStkRomaneioOrigem"" : ""Id Stk Romaneio"", ""ValorRomaneioItem"" : ""Valor Romaneio Item""}]" + @";LookUpColumns[{""IdStkRomaneioItemOrigem"" : false, ""LxFatorStkMovValor"" : false, ""NumeroRomaneioOrigem"" : true, ""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : false, ""CodClassifFiscal"" : false, ""IdClassifFiscal"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""PesoBruto"" : false, ""PesoLiquido"" : false, ""IdUnidadeMedida"" : false, ""QtdeRomaneioItemOrigem"" : false, ""QtdeRomaneioItemRetornado"" : false, ""IdStkRomaneioOrigem"" : false, ""ValorRomaneioItem"" : false}]" + @";FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL]" + @";IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL", LookUpInfo="System.String#CodClassifFiscal#false##20:0##CodClassifFiscal#6#false##::LookUpStkRomaneioItem##true#false#STK_ROMANEIO_ITEM1#STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#CodSku,DescSku,IdSku,PesoBruto,PesoLiquido[CodSku,DescSku,IdSku,CodClassifFiscal,IdClassifFiscal,IdFinalidade,IdOrigemMercadoria,PesoBruto,PesoLiquido,IdUnidadeMedida];[IdUnidadeMedida];IdUnidadeMedida[IdUnidadeMedida]#IdStkRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];LxFatorStkMovValor[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];NumeroRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];DescSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];IdSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida];PesoBruto[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];PesoLiquido[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];QtdeRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];QtdeRomaneioItemRetornado[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];IdStkRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];ValorRomaneioItem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem]#true#false")]
    [DataMember(Name="CodClassifFiscal", EmitDefaultValue=true)]
    [Beltaro.Tools.BeltaroStringLength(20)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name="Cod Classif Fiscal", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
    public string CodClassifFiscal
    {
        // Returns the stored value with no checks or side effects.
        get
        {
            return this._CodClassifFiscal;
        }
        // Assigning the value the field already holds does nothing: no validation and no
        // notifications.
        set
        {
            // For strings, != compares content, so a different string instance with the same text
            // is treated as no change. Null to null is also no change, while null to any text
            // counts as a change.
            if ((this._CodClassifFiscal != value))
            {
                // Validation sees the incoming value while the field still holds the old one.
                this.ValidateProperty("CodClassifFiscal", value);
                // The changing notification is raised before the assignment, so its handlers still
                // read the old value.
                this.RaiseDataMemberChanging("CodClassifFiscal");
                this._CodClassifFiscal = value;
                // The changed notification is raised only after the field is updated, so its
                // handlers read the new value.
                this.RaiseDataMemberChanged("CodClassifFiscal");
            }
        }
    }
    // The metadata for the origin depot code gives 6 characters and a value that cannot be null;
    // DataMember also marks it IsRequired. It is edited through the LookUpStkDeposito lookup,
    // which shows CodDeposito and DescDeposito and hides IdStkDeposito. FilterDataKey points at
    // COD_DEPOSITO through the STK_DEPOSITO join.
    [FunctionalPoint(@"Precision[6:0]" + @";IsEditable[true]" + @";CustomMediaTable[]" + @";IsAutomaticSequency[false]" + @";IsNull[false]" + @";DomainName[]" + @";KpiName[]" + @";KpiRelatedAttribute[]" + @";DefaultValue[]" + @";DataFormatString[]" + @";OrderByOrientation[Ascending]" + @";OrderBySequence[-1]" + @";AggregationFunction[None]" + @";ObjectClass[LookUpTextBox]" + @";ConnectedField[]" + @";Mask[]" + @";MaskType[]" + @";ExcludedAsFilter[false]" + @";LookUpName[LookUpStkDeposito]" + @";LookUpTitle[Seleção de (Código de Depósito de Origem)]" + @";LookUpQuery[executeLookUpStkDeposito]" + @";LookUpFinalize[finalizeLookUpStkDeposito]" + @";LookUpDisplayColumns[{""CodDeposito"" : ""Código de Depósito"", ""DescDeposito"" : ""Depósito"", ""IdStkDeposito"" : ""Id Stk Deposito""}]" + @";LookUpColumns[{""CodDeposito"" : true, ""DescDeposito"" : true, ""IdStkDeposito"" : false}]" + @";FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO]" + @";IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, EdmKey="STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO", LookUpInfo="System.String#CodDeposito#false##6:0##Código de Depósito#0#true##::LookUpStkDeposito##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable###true#false")]
    [DataMember(IsRequired=true, Name="CodDeposito", EmitDefaultValue=true)]
    [Beltaro.Tools.BeltaroStringLength(6)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name="Código de Depósito de Origem", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
    public string CodDeposito
    {
        // Returns the stored origin depot code as it is.
        get
        {
            return this._CodDeposito;
        }
        // Follows the same order as CodClassifFiscal: compare, validate, raise changing, assign,
        // raise changed.
        set
        {
            // An unchanged code skips validation and both notifications.
            if ((this._CodDeposito != value))
            {
                // Validation runs while _CodDeposito still holds the previous code.
                this.ValidateProperty("CodDeposito", value);
                this.RaiseDataMemberChanging("CodDeposito");
                // The change notifications bracket this assignment: changing before it, changed
                // after it.
                this._CodDeposito = value;
                this.RaiseDataMemberChanged("CodDeposito");
            }
        }
    }
    // The metadata for the destination depot code gives 6 characters and nullable. It uses the
    // separate LookUpStkDeposito1 lookup over the STK_DEPOSITO1 alias of the same depot table, so
    // it can pick a depot independently of the origin. FilterDataKey goes through STK_DEPOSITO1 to
    // COD_DEPOSITO.
    [FunctionalPoint(@"Precision[6:0]" + @";IsEditable[true]" + @";CustomMediaTable[]" + @";IsAutomaticSequency[false]" + @";IsNull[true]" + @";DomainName[]" + @";KpiName[]" + @";KpiRelatedAttribute[]" + @";DefaultValue[]" + @";DataFormatString[]" + @";OrderByOrientation[Ascending]" + @";OrderBySequence[-1]" + @";AggregationFunction[None]" + @";ObjectClass[LookUpTextBox]" + @";ConnectedField[]" + @";Mask[]" + @";MaskType[]" + @";ExcludedAsFilter[false]" + @";LookUpName[LookUpStkDeposito1]" + @";LookUpTitle[Seleção de (Código de Depósito de Destino)]" + @";LookUpQuery[executeLookUpStkDeposito1]" + @";LookUpFinalize[finalizeLookUpStkDeposito1]" + @";LookUpDisplayColumns[{""CodDepositoDestino"" : ""Código de Depósito"", ""DescDepositoDestino"" : ""Depósito"", ""IdStkDepositoDestino"" : ""Id Stk Deposito""}]" + @";LookUpColumns[{""CodDepositoDestino"" : true, ""DescDepositoDestino"" : true, ""IdStkDepositoDestino"" : false}]" + @";FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO1.COD_DEPOSITO]" + @";IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, EdmKey="STK_ROMANEIO_ITEM.STK_DEPOSITO1.COD_DEPOSITO", LookUpInfo="System.String#CodDepositoDestino#false##6:0##Código de Depósito#0#true##::LookUpStkDeposito1##false#false#STK_DEPOSITO1#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable###true#false")]
    [DataMember(Name="CodDepositoDestino", EmitDefaultValue=true)]
    [Beltaro.Tools.BeltaroStringLength(6)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name="Código de Depósito de Destino", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
    public string CodDepositoDestino
    {
        // Returns the stored destination depot code, which may be null because the field is
        // optional.
        get
        {
            return this._CodDepositoDestino;
        }
        // Uses the same compare, validate, notify and assign order as the other setters.
        set
        {
            // Assigning null when the field is already null counts as no change and raises
            // nothing.
            if ((this._CodDepositoDestino != value))
            {
                // Validation runs before any notification, using the incoming destination code.
                this.ValidateProperty("CodDepositoDestino", value);
                this.RaiseDataMemberChanging("CodDepositoDestino");
                // Handlers of the changing notification above see the old destination code, and
                // handlers of the changed notification below see this new one.
                this._CodDepositoDestino = value;
                this.RaiseDataMemberChanged("CodDepositoDestino");
            }
        }
    }
}
}

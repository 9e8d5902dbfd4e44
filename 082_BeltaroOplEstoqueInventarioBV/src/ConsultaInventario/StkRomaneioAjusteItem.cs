/*
 * Describes one inventory adjustment item as a published view entity (IsUpdatable false) whose
 * properties are bound by their EdmKeys to columns or expressions over STK_ROMANEIO_AJUSTE_ITEM
 * and its related tables. Every property setter follows one sequence: do nothing if the value is
 * unchanged, otherwise validate, raise the changing hook, store, and raise the changed hook.
 * CreateMetaDataMaps adds property-to-column maps for this entity set to the base metadata.
 * OnSearching runs the incoming query, clears quantities for items whose status is neither 3 nor
 * 4, computes ValorAjuste from cost and count difference, keeps only items with a nonzero Entradas
 * or Saidas, and returns the rest as an in-memory query.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario
{
    using System;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Linq;
    using System.Linq.Expressions;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// There are no comments for Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjusteItem in the schema.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "StkRomaneioAjusteItem")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkRomaneioAjusteItem];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[STK_ROMANEIO_AJUSTE_ITEM];EntityRelations[STK_ROMANEIO_AJUSTE(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_FILIAL(TBC_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#STK_ROMANEIO_ENTRADA(STK_ROMANEIO)#STK_ROMANEIO_SAIDA(STK_ROMANEIO)#STK_DEPOSITO(STK_DEPOSITO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#PRD_ARTIGO_VARIANTE_VALOR(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_ARTIGO_VARIANTE_VALOR1(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR2(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR3(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR4(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#STK_ROMANEIO_AJUSTE_DETALHE_LISTA(STK_ROMANEIO_AJUSTE_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)];EdmParentEntityName[];IsIQueryable[true]")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjusteItem")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "STK_ROMANEIO_AJUSTE_ITEM.ID_STK_ROMANEIO_AJUSTE_ITEM", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    public class StkRomaneioAjusteItem : Entity
    {
        // Backing field for CodSku. Its EdmKey reads COD_SKU from the related PRD_SKU_PRODUTO row,
        // and its BeltaroStringLength attribute limits it to 25 characters.
        private string _CodSku;

        // Backing field for DescSku. It is read from DESC_SKU on PRD_SKU_PRODUTO and limited to
        // 120 characters, and its FunctionalPoint names CodSku as the connected field of the same
        // SKU lookup.
        private string _DescSku;

        // Backing field for Entradas, the positive side of the count difference. Its EdmKey yields
        // QTDE_CONTAGEM minus QTDE_SALDO when that is above zero and 0 otherwise, so a saldo of 10
        // and a count of 12 give 2. OnSearching may reset it to zero and then filters on it.
        private decimal _Entradas;

        // Backing field for IdArtigo, read through PRD_SKU_PRODUTO down to PRD_ARTIGO.ID_ARTIGO.
        // It has no entry in CreateMetaDataMaps.
        private int _IdArtigo;

        // Backing field for IdSku. CreateMetaDataMaps maps it to ID_SKU as a foreign key into
        // PRD_SKU_PRODUTO.
        private int _IdSku;

        // Backing field for IdStkRomaneio, typed long unlike the other ids. It is mapped as a
        // foreign key to ID_STK_ROMANEIO through the STK_ROMANEIO_AJUSTE relation.
        private long _IdStkRomaneio;

        // Backing field for the entity key. IdStkRomaneioAjusteItem carries [Key] and is the only
        // property mapped with IsKey true, which matches the PrimaryKeys entry of the class
        // attribute.
        private int _IdStkRomaneioAjusteItem;

        // Nullable backing field for the detail id. Unlike the other ids, its DataMember is not
        // marked IsRequired and its FunctionalPoint says IsNull[true].
        private Nullable<int> _IdStkRomaneioAjusteItemDetalhe;

        // Backing field for the status read from LX_STATUS_INVENTARIO of the parent
        // STK_ROMANEIO_AJUSTE. OnSearching keeps quantities only for values 3 and 4 and zeroes
        // them for every other value, including the default 0.
        private Int16 _LxStatusInventario;

        // Backing field for the stock quantity column QTDE_SALDO. It is the value subtracted in
        // the Entradas, Saidas and ValorAjuste differences.
        private decimal _QtdeSaldo;

        // Backing field for Saidas, the negative side of the count difference made positive. With
        // a saldo of 10 and a count of 7, the EdmKey gives (7 - 10) * -1 = 3; it gives 0 when the
        // count is not below the saldo.
        private decimal _Saidas;

        // Backing field for SaldoFinal, shown as Contagem. Its EdmKey and its CreateMetaDataMaps
        // entry both point at QTDE_CONTAGEM, so it carries the counted quantity.
        private decimal _SaldoFinal;

        // Nullable unit cost from VALOR_CUSTO with two decimals. OnSearching prefers it over
        // ValorCustoImportado whenever it is neither null nor zero.
        private Nullable<decimal> _ValorCusto;

        // Nullable imported unit cost from VALOR_CUSTO_IMPORTADO. OnSearching falls back to it
        // when ValorCusto is null or zero.
        private Nullable<decimal> _ValorCustoImportado;

        // Counted quantity that OnSearching uses for ValorAjuste, and the explicit 0 equals the
        // decimal default. It has no entry in CreateMetaDataMaps, where QTDE_CONTAGEM is mapped
        // from SaldoFinal instead.
        private decimal _QtdeContagem = 0;
        // Adjustment value. Its EdmKey is the literal 0 rather than a column, and OnSearching
        // assigns it for each record it processes.
        private decimal _ValorAjuste = 0;

        /// <summary>
        /// No summary for Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjusteItem
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // Returns a new single-element list holding only this instance, because the class
            // declares no child collection properties to flatten alongside it.
            var flatEntities = new List<object>();
            flatEntities.Add(this);
            return flatEntities;
        }

        /// <summary>
        /// No summary for Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjusteItem
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Código do SKU
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodSku", EmitDefaultValue = true)]
        [BeltaroStringLength(25), FunctionalPoint(@"Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Código do SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do SKU"", ""DescSku"" : ""SKU"", ""IdSku"" : ""Id Sku"", ""IdArtigo"" : ""Id Artigo""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : false, ""IdArtigo"" : true}];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodSku#false##25:0##Código do SKU#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario#IQueryable#IdArtigo[IdArtigo]#CodSku[IdArtigo=IdArtigo];DescSku[IdArtigo=IdArtigo];IdSku[IdArtigo=IdArtigo]#true#false", EdmKey = @"STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Código do SKU", Description = @"", Order = 1, GroupName = @"", AutoGenerateField = true)]
        public string CodSku
        {
            get { return _CodSku; }
            set
            {
                // The guard makes reassigning the current value a no-op, so no validation runs and
                // neither hook is raised. String != compares contents ordinally, so an equal but
                // distinct string instance is also skipped.
                if (_CodSku != value)
                {
                    // Validation runs on the incoming value before anything changes. If
                    // ValidateProperty throws, the field keeps its old value and neither hook is
                    // raised.
                    ValidateProperty(@"CodSku", value);
                    // The changing hook is raised while the field still holds the old value, and
                    // the changed hook only after the assignment. Handlers therefore see the
                    // before and after states in that order.
                    RaiseDataMemberChanging(@"CodSku");
                    _CodSku = value;
                    RaiseDataMemberChanged(@"CodSku");
                }
            }
        }

        /// <summary>
        /// SKU
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescSku", EmitDefaultValue = true)]
        [BeltaroStringLength(120), FunctionalPoint(@"Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodSku];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do SKU"", ""DescSku"" : ""SKU"", ""IdSku"" : ""Id Sku"", ""IdArtigo"" : ""Id Artigo""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : false, ""IdArtigo"" : true}];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescSku#false##120:0##SKU#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario#IQueryable#IdArtigo[IdArtigo]#CodSku[IdArtigo=IdArtigo];DescSku[IdArtigo=IdArtigo];IdSku[IdArtigo=IdArtigo]#true#false", EdmKey = @"STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"SKU", Description = @"", Order = 2, GroupName = @"", AutoGenerateField = true)]
        public string DescSku
        {
            get { return _DescSku; }
            set
            {
                // Same unchanged-value guard as CodSku. A null and an empty string compare as
                // different, so switching between them runs the full sequence.
                if (_DescSku != value)
                {
                    ValidateProperty(@"DescSku", value);
                    RaiseDataMemberChanging(@"DescSku");
                    // The assignment sits between the two hooks here as in every setter of this
                    // class, so reordering these lines would change what handlers observe.
                    _DescSku = value;
                    RaiseDataMemberChanged(@"DescSku");
                }
            }
        }

        /// <summary>
        /// Entradas (Dif. +)
        /// </summary>
        [DataMember(IsRequired = true, Name = "Entradas", EmitDefaultValue = true)]
        [FunctionalPoint(@"Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO > 0 ? STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO : 0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO > 0 ? STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO : 0")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Entradas (Dif. +)", Description = @"", Order = 0, GroupName = @"", AutoGenerateField = true)]
        public decimal Entradas
        {
            get { return _Entradas; }
            set
            {
                // Decimal equality ignores scale, so assigning 2.0 when the field holds 2 is
                // treated as unchanged and skipped.
                if (_Entradas != value)
                {
                    ValidateProperty(@"Entradas", value);
                    RaiseDataMemberChanging(@"Entradas");
                    // OnSearching resets this through the setter, so zeroing a nonzero Entradas
                    // also passes through validation and both hooks.
                    _Entradas = value;
                    RaiseDataMemberChanged(@"Entradas");
                }
            }
        }

        /// <summary>
        /// Id Artigo
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Artigo)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do SKU"", ""DescSku"" : ""SKU"", ""IdSku"" : ""Id Sku"", ""IdArtigo"" : ""Id Artigo""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : false, ""IdArtigo"" : true}];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdArtigo#false##10:0##Id Artigo#3#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario#IQueryable#IdArtigo[IdArtigo]#CodSku[IdArtigo=IdArtigo];DescSku[IdArtigo=IdArtigo];IdSku[IdArtigo=IdArtigo]#true#false", EdmKey = @"STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Id Artigo", Description = @"", Order = 6, GroupName = @"", AutoGenerateField = true)]
        public int IdArtigo
        {
            get { return _IdArtigo; }
            set
            {
                // Int comparison. Assigning 0 to a fresh instance is a no-op, because 0 is already
                // the field default.
                if (_IdArtigo != value)
                {
                    ValidateProperty(@"IdArtigo", value);
                    RaiseDataMemberChanging(@"IdArtigo");
                    _IdArtigo = value;
                    RaiseDataMemberChanged(@"IdArtigo");
                }
            }
        }

        /// <summary>
        /// Id Sku
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do SKU"", ""DescSku"" : ""SKU"", ""IdSku"" : ""Id Sku"", ""IdArtigo"" : ""Id Artigo""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : false, ""IdArtigo"" : true}];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdSku#true##10:0##Id Sku#2#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario#IQueryable#IdArtigo[IdArtigo]#CodSku[IdArtigo=IdArtigo];DescSku[IdArtigo=IdArtigo];IdSku[IdArtigo=IdArtigo]#true#false", EdmKey = @"STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Id Sku", Description = @"", Order = 6, GroupName = @"", AutoGenerateField = true)]
        public int IdSku
        {
            get { return _IdSku; }
            set
            {
                if (_IdSku != value)
                {
                    ValidateProperty(@"IdSku", value);
                    RaiseDataMemberChanging(@"IdSku");
                    // IdSku is stored as given. The setter does not update CodSku, DescSku or
                    // IdArtigo to match.
                    _IdSku = value;
                    RaiseDataMemberChanged(@"IdSku");
                }
            }
        }

        /// <summary>
        /// Id Stk Romaneio
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdStkRomaneio", EmitDefaultValue = true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Id Stk Romaneio", Description = @"", Order = 2, GroupName = @"", AutoGenerateField = true)]
        public long IdStkRomaneio
        {
            get { return _IdStkRomaneio; }
            set
            {
                // Long comparison on IdStkRomaneio; the property follows the same validate, hook
                // and store order as the others.
                if (_IdStkRomaneio != value)
                {
                    ValidateProperty(@"IdStkRomaneio", value);
                    RaiseDataMemberChanging(@"IdStkRomaneio");
                    _IdStkRomaneio = value;
                    RaiseDataMemberChanged(@"IdStkRomaneio");
                }
            }
        }

        /// <summary>
        /// Id Stk Romaneio Ajuste Item1
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdStkRomaneioAjusteItem", EmitDefaultValue = true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjusteDetalheLista];LookUpTitle[Seleção de (Id Stk Romaneio Ajuste Item1)];LookUpQuery[executeLookUpStkRomaneioAjusteDetalheLista];LookUpFinalize[finalizeLookUpStkRomaneioAjusteDetalheLista];LookUpDisplayColumns[{""IdStkRomaneioAjusteItem"" : ""Id Stk Romaneio Ajuste Item"", ""IdStkRomaneioAjusteItemDetalhe"" : ""Id Stk Romaneio Ajuste Item""}];LookUpColumns[{""IdStkRomaneioAjusteItem"" : true, ""IdStkRomaneioAjusteItemDetalhe"" : true}];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.ID_STK_ROMANEIO_AJUSTE_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdStkRomaneioAjusteItem#true##12:0##Id Stk Romaneio Ajuste Item#0#true##::LookUpStkRomaneioAjusteDetalheLista##false#false#STK_ROMANEIO_AJUSTE_DETALHE_LISTA#STK_ROMANEIO_AJUSTE_DETALHE#Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario#IQueryable###true#false", EdmKey = @"STK_ROMANEIO_AJUSTE_ITEM.ID_STK_ROMANEIO_AJUSTE_ITEM")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Id Stk Romaneio Ajuste Item1", Description = @"", Order = 1, GroupName = @"", AutoGenerateField = true)]
        [Key]
        public int IdStkRomaneioAjusteItem
        {
            get { return _IdStkRomaneioAjusteItem; }
            set
            {
                // The key property has no special handling in its setter. Changing it raises the
                // same hooks as any other property.
                if (_IdStkRomaneioAjusteItem != value)
                {
                    ValidateProperty(@"IdStkRomaneioAjusteItem", value);
                    RaiseDataMemberChanging(@"IdStkRomaneioAjusteItem");
                    _IdStkRomaneioAjusteItem = value;
                    RaiseDataMemberChanged(@"IdStkRomaneioAjusteItem");
                }
            }
        }

        /// <summary>
        /// Id Stk Romaneio Ajuste Item
        /// </summary>
        [DataMember(Name = "IdStkRomaneioAjusteItemDetalhe", EmitDefaultValue = true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjusteDetalheLista];LookUpTitle[Seleção de (Id Stk Romaneio Ajuste Item)];LookUpQuery[executeLookUpStkRomaneioAjusteDetalheLista];LookUpFinalize[finalizeLookUpStkRomaneioAjusteDetalheLista];LookUpDisplayColumns[{""IdStkRomaneioAjusteItem"" : ""Id Stk Romaneio Ajuste Item"", ""IdStkRomaneioAjusteItemDetalhe"" : ""Id Stk Romaneio Ajuste Item""}];LookUpColumns[{""IdStkRomaneioAjusteItem"" : true, ""IdStkRomaneioAjusteItemDetalhe"" : true}];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE_DETALHE_LISTA.ID_STK_ROMANEIO_AJUSTE_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<int>#IdStkRomaneioAjusteItemDetalhe#true##0:0##Id Stk Romaneio Ajuste Item#1#true##::LookUpStkRomaneioAjusteDetalheLista##false#false#STK_ROMANEIO_AJUSTE_DETALHE_LISTA#STK_ROMANEIO_AJUSTE_DETALHE#Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario#IQueryable###true#false", EdmKey = @"STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE_DETALHE_LISTA.ID_STK_ROMANEIO_AJUSTE_ITEM")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Id Stk Romaneio Ajuste Item", Description = @"", Order = 1, GroupName = @"", AutoGenerateField = true)]
        public Nullable<int> IdStkRomaneioAjusteItemDetalhe
        {
            get { return _IdStkRomaneioAjusteItemDetalhe; }
            set
            {
                // The comparison is lifted for Nullable<int>. Null against null is equal and
                // skipped, while null against any number, including 0, counts as a change.
                if (_IdStkRomaneioAjusteItemDetalhe != value)
                {
                    ValidateProperty(@"IdStkRomaneioAjusteItemDetalhe", value);
                    RaiseDataMemberChanging(@"IdStkRomaneioAjusteItemDetalhe");
                    _IdStkRomaneioAjusteItemDetalhe = value;
                    RaiseDataMemberChanged(@"IdStkRomaneioAjusteItemDetalhe");
                }
            }
        }

        /// <summary>
        /// Status
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxStatusInventario", EmitDefaultValue = true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.LX_STATUS_INVENTARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.LX_STATUS_INVENTARIO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Status", Description = @"", Order = 5, GroupName = @"", AutoGenerateField = true)]
        public Int16 LxStatusInventario
        {
            get { return _LxStatusInventario; }
            set
            {
                // Int16 comparison. OnSearching only reads this property; it never assigns it.
                if (_LxStatusInventario != value)
                {
                    ValidateProperty(@"LxStatusInventario", value);
                    RaiseDataMemberChanging(@"LxStatusInventario");
                    _LxStatusInventario = value;
                    RaiseDataMemberChanged(@"LxStatusInventario");
                }
            }
        }

        /// <summary>
        /// Estoque
        /// </summary>
        [DataMember(IsRequired = true, Name = "QtdeSaldo", EmitDefaultValue = true)]
        [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Estoque", Description = @"", Order = 3, GroupName = @"", AutoGenerateField = true)]
        public decimal QtdeSaldo
        {
            get { return _QtdeSaldo; }
            set
            {
                // OnSearching writes zero here for statuses other than 3 and 4, and that write
                // runs before it computes ValorAjuste.
                if (_QtdeSaldo != value)
                {
                    ValidateProperty(@"QtdeSaldo", value);
                    RaiseDataMemberChanging(@"QtdeSaldo");
                    _QtdeSaldo = value;
                    RaiseDataMemberChanged(@"QtdeSaldo");
                }
            }
        }

        /// <summary>
        /// Saídas (Dif. -)
        /// </summary>
        [DataMember(IsRequired = true, Name = "Saidas", EmitDefaultValue = true)]
        [FunctionalPoint(@"Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO < 0 ? (STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO) * -1 : 0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO < 0 ? (STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO) * -1 : 0")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Saídas (Dif. -)", Description = @"", Order = 0, GroupName = @"", AutoGenerateField = true)]
        public decimal Saidas
        {
            get { return _Saidas; }
            set
            {
                // As with Entradas, a decimal equal in value but different in scale does not count
                // as a change.
                if (_Saidas != value)
                {
                    ValidateProperty(@"Saidas", value);
                    RaiseDataMemberChanging(@"Saidas");
                    _Saidas = value;
                    RaiseDataMemberChanged(@"Saidas");
                }
            }
        }

        /// <summary>
        /// Contagem
        /// </summary>
        [DataMember(IsRequired = true, Name = "SaldoFinal", EmitDefaultValue = true)]
        [FunctionalPoint(@"Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Contagem", Description = @"", Order = 0, GroupName = @"", AutoGenerateField = true)]
        public decimal SaldoFinal
        {
            get { return _SaldoFinal; }
            set
            {
                // OnSearching clears SaldoFinal along with the other quantities when the status is
                // neither 3 nor 4.
                if (_SaldoFinal != value)
                {
                    ValidateProperty(@"SaldoFinal", value);
                    RaiseDataMemberChanging(@"SaldoFinal");
                    _SaldoFinal = value;
                    RaiseDataMemberChanged(@"SaldoFinal");
                }
            }
        }

        /// <summary>
        /// Valor Custo
        /// </summary>
        [DataMember(Name = "ValorCusto", EmitDefaultValue = true)]
        [FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.VALOR_CUSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"STK_ROMANEIO_AJUSTE_ITEM.VALOR_CUSTO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Valor Custo", Description = @"", Order = 5, GroupName = @"", AutoGenerateField = true)]
        public Nullable<decimal> ValorCusto
        {
            get { return _ValorCusto; }
            set
            {
                // For Nullable<decimal>, null and 0 are different values, so switching between
                // them raises the hooks. OnSearching treats both the same when choosing which cost
                // to use.
                if (_ValorCusto != value)
                {
                    ValidateProperty(@"ValorCusto", value);
                    RaiseDataMemberChanging(@"ValorCusto");
                    _ValorCusto = value;
                    RaiseDataMemberChanged(@"ValorCusto");
                }
            }
        }

        /// <summary>
        /// Valor Custo Importado
        /// </summary>
        [DataMember(Name = "ValorCustoImportado", EmitDefaultValue = true)]
        [FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.VALOR_CUSTO_IMPORTADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"STK_ROMANEIO_AJUSTE_ITEM.VALOR_CUSTO_IMPORTADO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Valor Custo Importado", Description = @"", Order = 6, GroupName = @"", AutoGenerateField = true)]
        public Nullable<decimal> ValorCustoImportado
        {
            get { return _ValorCustoImportado; }
            set
            {
                // Same lifted comparison as ValorCusto. A null stored here makes the fallback cost
                // in OnSearching produce 0.
                if (_ValorCustoImportado != value)
                {
                    ValidateProperty(@"ValorCustoImportado", value);
                    RaiseDataMemberChanging(@"ValorCustoImportado");
                    _ValorCustoImportado = value;
                    RaiseDataMemberChanged(@"ValorCustoImportado");
                }
            }
        }

        /// <summary>
        /// Qtde Contagem
        /// </summary>
        [DataMember(Name = "QtdeContagem", EmitDefaultValue = true)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM ")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Qtde Contagem", Description = @"", Order = 0, GroupName = @"", AutoGenerateField = true)]
        public decimal QtdeContagem
        {
            get { return _QtdeContagem; }
            set
            {
                // QtdeContagem follows the same sequence, and its value enters OnSearching only
                // through the ValorAjuste formula.
                if (_QtdeContagem != value)
                {
                    ValidateProperty(@"QtdeContagem", value);
                    RaiseDataMemberChanging(@"QtdeContagem");
                    _QtdeContagem = value;
                    RaiseDataMemberChanged(@"QtdeContagem");
                }
            }
        }

        /// <summary>
        /// Valor do Ajuste
        /// </summary>
        [DataMember(IsRequired = true, Name = "ValorAjuste", EmitDefaultValue = true)]
        [FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"0")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Valor do Ajuste", Description = @"", Order = 0, GroupName = @"", AutoGenerateField = true)]
        public decimal ValorAjuste
        {
            get { return _ValorAjuste; }
            set
            {
                // OnSearching assigns the computed value on every record, so the hooks fire
                // whenever the result differs from the current value, which starts at 0.
                if (_ValorAjuste != value)
                {
                    ValidateProperty(@"ValorAjuste", value);
                    RaiseDataMemberChanging(@"ValorAjuste");
                    _ValorAjuste = value;
                    RaiseDataMemberChanged(@"ValorAjuste");
                }
            }
        }

        #region
        // Builds the EDM metadata by taking the base result, making sure an entry for the
        // STK_ROMANEIO_AJUSTE_ITEM entity set exists, and appending one property map per bound
        // property. Eight properties are mapped. CodSku, DescSku, IdArtigo, LxStatusInventario,
        // QtdeContagem, Entradas, Saidas and ValorAjuste get no entry here.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDataMaps = base.CreateMetaDataMaps();
            // Finds the entry by its qualified entity set name. FirstOrDefault yields null when
            // the base list has none, and the first match when there are several.
            var map = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM").FirstOrDefault();
            if (map == null)
            {
                // Creates the entry with CheckExistence false, the
                // Beltaro.Operacional.BM.STK_ROMANEIO_AJUSTE_ITEM type, and the same qualified
                // name the lookup searched for.
                map = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_AJUSTE_ITEM),
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM"
                };

                // The new entry is added to the returned list so that the property maps appended
                // below are carried with it.
                metaDataMaps.Add(map);
            }

            // Each map pairs a Source property of this class with a Target column. These first
            // four are plain columns of the item table, not marked as key or foreign key, and not
            // flagged NoUpdatable.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO", Source = "QtdeSaldo", Target = "QTDE_SALDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM", RelationPropertyName = "STK_ROMANEIO_AJUSTE_ITEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.VALOR_CUSTO", Source = "ValorCusto", Target = "VALOR_CUSTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM", RelationPropertyName = "STK_ROMANEIO_AJUSTE_ITEM" });
            // SaldoFinal, not QtdeContagem, is the property bound to the QTDE_CONTAGEM column.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM", Source = "SaldoFinal", Target = "QTDE_CONTAGEM" , NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM", RelationPropertyName = "STK_ROMANEIO_AJUSTE_ITEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.VALOR_CUSTO_IMPORTADO", Source = "ValorCustoImportado", Target = "VALOR_CUSTO_IMPORTADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM", RelationPropertyName = "STK_ROMANEIO_AJUSTE_ITEM" });
            // Foreign key maps name the other table's entity set and relation. ID_SKU resolves
            // through PRD_SKU_PRODUTO, with an empty TargetKeyName.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            // This is the only map with IsKey true, matching the [Key] attribute on
            // IdStkRomaneioAjusteItem.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.ID_STK_ROMANEIO_AJUSTE_ITEM", Source = "IdStkRomaneioAjusteItem", Target = "ID_STK_ROMANEIO_AJUSTE_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM", RelationPropertyName = "STK_ROMANEIO_AJUSTE_ITEM" });
            // IdStkRomaneio is bound to ID_STK_ROMANEIO through the STK_ROMANEIO_AJUSTE relation
            // and its entity set.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE" });
            // This is the only map that sets a nonempty TargetKeyName. The nullable detail id
            // binds to ID_STK_ROMANEIO_AJUSTE_ITEM of STK_ROMANEIO_AJUSTE_DETALHE through the
            // STK_ROMANEIO_AJUSTE_DETALHE_LISTA relation, so that column name serves both as this
            // entity's key and as this foreign key target.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE_DETALHE_LISTA.ID_STK_ROMANEIO_AJUSTE_ITEM", Source = "IdStkRomaneioAjusteItemDetalhe", Target = "ID_STK_ROMANEIO_AJUSTE_ITEM", TargetKeyName = "ID_STK_ROMANEIO_AJUSTE_ITEM", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE_DETALHE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_DETALHE_LISTA" });

            // Returns the base list with the entry added or extended. Each call appends these
            // eight maps to whichever entry it found.
            return metaDataMaps;
        }
        #endregion

        // Search hook that replaces the query passed by reference. It runs the query, adjusts each
        // result in memory, filters the results, and hands back an in-memory queryable. All rows
        // the query matches are loaded first, because the Entradas and Saidas test can only be
        // applied after the status reset.
        public static void OnSearching(ref IQueryable<StkRomaneioAjusteItem> searchDefinition, bool noAssociations, List<Beltaro.Tools.EntitySearch> searchList)
        {
            // ToList executes the query once and materializes every matching row. All later steps
            // work on these objects, not on the data source.
            var regList = searchDefinition.ToList();

            // Each record is changed through its property setters, so validation and the change
            // hooks run for every value that actually changes.
            foreach (var reg in regList)
            {
                // Only statuses 3 and 4 keep their quantities. For any other value, including 0,
                // all four quantity fields are cleared, and with Entradas and Saidas both zero the
                // record is later removed by the filter.
                if (reg.LxStatusInventario != 3 && reg.LxStatusInventario != 4)
                {
                    // This runs before ValorAjuste is computed below, so for these records the
                    // difference uses a saldo of zero. Such records are dropped by the filter in
                    // any case.
                    reg.QtdeSaldo = decimal.Zero;
                    reg.Entradas = decimal.Zero;
                    reg.Saidas = decimal.Zero;
                    reg.SaldoFinal = decimal.Zero;
                }

                // ValorAjuste is the unit cost times the difference QtdeContagem minus QtdeSaldo,
                // using ValorCusto when it is neither null nor zero and ValorCustoImportado
                // otherwise. With ValorCusto 5, count 7 and saldo 10, the result is 5 * (7 - 10) =
                // -15. If the fallback cost is null, the nullable product is null, and
                // Convert.ToDecimal of that boxed null returns 0.
                reg.ValorAjuste = Convert.ToDecimal((reg.ValorCusto != null && reg.ValorCusto != 0 ? (reg.ValorCusto * (reg.QtdeContagem - reg.QtdeSaldo)) : (reg.ValorCustoImportado) * (reg.QtdeContagem - reg.QtdeSaldo)));
            }

            // Keeps only records whose Entradas or Saidas is nonzero. Every item of a status other
            // than 3 or 4 is removed here because of the reset above, and status 3 or 4 items with
            // both values zero are removed too. ValorAjuste plays no part in this test.
            regList = regList.Where(f => f.Entradas != Convert.ToDecimal(0) || f.Saidas != Convert.ToDecimal(0)).ToList();

            // Replaces the caller's query through the ref parameter. AsQueryable over the list
            // means any further query operators run in memory over these objects rather than
            // against the data source.
            searchDefinition = regList.AsQueryable<StkRomaneioAjusteItem>();
        }
    }
}

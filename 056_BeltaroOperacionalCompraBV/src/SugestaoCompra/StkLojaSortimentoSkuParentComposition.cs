/*
 * Holds one SKU row of a store assortment for the purchase-suggestion code, with fields read
 * through the parent assortment and a set of calculation parameters: method, projection factor,
 * two sales periods, coverage days, and validation and discard flags. Each property in the
 * Properties region keeps a private field. On a real change it calls ValidateProperty, then
 * RaiseDataMemberChanging, assigns the field, then calls RaiseDataMemberChanged.
 * CreateMetaDataMaps extends the inherited metadata with seven property-to-column maps.
 * MetodoCalculoName turns the numeric MetodoCalculo into text through GetMetodoCalculoValues.
 */
using Beltaro.Tools;
using Beltaro.Data;
using System;
using Beltaro.Operacional.Compra.BV.Domains;
using System.Linq;
using Newtonsoft.Json.Linq;
using System.Transactions;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using Beltaro.Administrativo.BM;
using Beltaro.Documento.BM;
using Beltaro.Operacional.ArtigoPreco.BV;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Compra.BV.SugestaoCompra;


/// <summary>
/// Beltaro.Operacional.Compra.BV.SugestaoCompra
/// </summary>
namespace Beltaro.Operacional.Compra.BV.SugestaoCompra
{
    #region StkLojaSortimentoSkuParentComposition
    /// <summary>
    /// ClassDescription[ ];DisplayName[StkLojaSortimentoSku];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLojaSortimentoSku];ReadOnly[false];Entities[STK_LOJA_SORTIMENTO_SKU:IdLojaSortimentoSku|PRD_SKU_PRODUTO:IdSku];SubQueryInfo[Select 1 From #ParentAlias#.STK_LOJA_SORTIMENTO_SKU_LISTA as #Alias#];EdmEntityName[STK_LOJA_SORTIMENTO_SKU];EntityRelations[PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_LOJA_SORTIMENTO(STK_LOJA_SORTIMENTO)#LJV_LOJA_AGRUPAMENTO(LJV_LOJA_AGRUPAMENTO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)];EdmParentEntityName[STK_LOJA_SORTIMENTO];IsIQueryable[true]
    /// </summary>
    [Serializable]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[StkLojaSortimentoSku];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLojaSortimentoSku];ReadOnly[false];Entities[STK_LOJA_SORTIMENTO_SKU:IdLojaSortimentoSku|PRD_SKU_PRODUTO:IdSku];SubQueryInfo[Select 1 From #ParentAlias#.STK_LOJA_SORTIMENTO_SKU_LISTA as #Alias#];EdmEntityName[STK_LOJA_SORTIMENTO_SKU];EntityRelations[PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_LOJA_SORTIMENTO(STK_LOJA_SORTIMENTO)#LJV_LOJA_AGRUPAMENTO(LJV_LOJA_AGRUPAMENTO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)];EdmParentEntityName[STK_LOJA_SORTIMENTO];IsIQueryable[true]")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "StkLojaSortimentoSku")]
    public class StkLojaSortimentoSkuParentComposition : Beltaro.Data.Entity
    {
        #region Properties
        
        #region CodSku
		// CodSku is a string capped at 25 characters by BeltaroStringLength. Its EdmKey runs
		// through PRD_SKU_PRODUTO, and its LookUpPrdSkuProduto lookup lists CodSku, DescSku and
		// IdSku as columns. Unlike IdSku, it is not one of the properties added in
		// CreateMetaDataMaps.
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "CodSku", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cod Sku", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Cod Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Cod Sku\", \"DescSku\" : \"Desc Sku\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : true}];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.COD_SKU", 
                        LookUpInfo = "System.String#CodSku#false##25:0##Cod Sku#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.SugestaoCompra#IQueryable###true#false")]
        public System.String CodSku
        {
            get
            {
                return _CodSku;
            }
            set
            {
                // String inequality in C# compares values ordinally. Assigning "ABC" over "ABC"
                // skips validation and both change calls. Null and the empty string count as
                // different values.
                if (_CodSku != value)
                {
                    // Validation runs before anything else. If ValidateProperty throws, neither
                    // change call runs and _CodSku keeps its previous value.
                    ValidateProperty(@"CodSku", value);
                    // RaiseDataMemberChanging is called while _CodSku still holds the old value,
                    // so anything it triggers reads the previous SKU code.
                    RaiseDataMemberChanging(@"CodSku");
                    _CodSku = value;
                    // RaiseDataMemberChanged is called only after the assignment, so whatever it
                    // triggers reads the new value. Swapping this line with the assignment would
                    // expose the old value to it.
                    RaiseDataMemberChanged(@"CodSku");
                }
            }
        }
        // Backing field for CodSku. It has no initializer, so it is null on a new instance even
        // though the metadata declares IsNull[false].
        private System.String _CodSku;
        #endregion
        
        #region DataAtualizacao
		// DataAtualizacao is the only nullable date in the class and is shown with the standard
		// short-date format "d". CreateMetaDataMaps maps it to the DATA_ATUALIZACAO column of
		// STK_LOJA_SORTIMENTO_SKU.
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "DataAtualizacao", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Atualizacao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.DATA_ATUALIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "STK_LOJA_SORTIMENTO_SKU.DATA_ATUALIZACAO", 
                        LookUpInfo = "")]
        public System.Nullable<System.DateTime> DataAtualizacao
        {
            get
            {
                return _DataAtualizacao;
            }
            set
            {
                // This uses lifted Nullable<DateTime> inequality. Null against a date counts as a
                // change, and two nulls count as equal and skip the update. Two dates compare by
                // ticks only, so values that differ only in DateTimeKind are treated as equal and
                // raise nothing.
                if (_DataAtualizacao != value)
                {
                    ValidateProperty(@"DataAtualizacao", value);
                    RaiseDataMemberChanging(@"DataAtualizacao");
                    _DataAtualizacao = value;
                    RaiseDataMemberChanged(@"DataAtualizacao");
                }
            }
        }
        // Starts as null; assigning null again later produces no validation or change calls.
        private System.Nullable<System.DateTime> _DataAtualizacao;
        #endregion
        
        #region DescSku
		// DescSku is capped at 120 characters, and its EdmKey reaches PRD_SKU_PRODUTO.DESC_SKU. It
		// shares the LookUpPrdSkuProduto lookup with CodSku and IdSku and, like CodSku, has no map
		// added in CreateMetaDataMaps.
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DescSku", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Desc Sku", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Desc Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Cod Sku\", \"DescSku\" : \"Desc Sku\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : true}];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.DESC_SKU", 
                        LookUpInfo = "System.String#DescSku#false##120:0##Desc Sku#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.SugestaoCompra#IQueryable###true#false")]
        public System.String DescSku
        {
            get
            {
                return _DescSku;
            }
            set
            {
                // The ordinal comparison is case-sensitive, so changing "abc" to "ABC" counts as a
                // change and runs validation and both change calls.
                if (_DescSku != value)
                {
                    ValidateProperty(@"DescSku", value);
                    RaiseDataMemberChanging(@"DescSku");
                    _DescSku = value;
                    RaiseDataMemberChanged(@"DescSku");
                }
            }
        }
        // Backing field for DescSku; null until first assigned.
        private System.String _DescSku;
        #endregion
        
        #region IdLojaSortimento
		// Id of the parent assortment row. CreateMetaDataMaps maps it as a foreign key to
		// ID_LOJA_SORTIMENTO under the STK_LOJA_SORTIMENTO entity set. As an Int32 it cannot hold
		// null.
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdLojaSortimento", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Loja Sortimento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.STK_LOJA_SORTIMENTO.ID_LOJA_SORTIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "STK_LOJA_SORTIMENTO_SKU.STK_LOJA_SORTIMENTO.ID_LOJA_SORTIMENTO", 
                        LookUpInfo = "")]
        public System.Int32 IdLojaSortimento
        {
            get
            {
                return _IdLojaSortimento;
            }
            set
            {
                // Int32 comparison is exact, so reassigning 15 over 15 produces no validation and
                // no change calls.
                if (_IdLojaSortimento != value)
                {
                    ValidateProperty(@"IdLojaSortimento", value);
                    RaiseDataMemberChanging(@"IdLojaSortimento");
                    _IdLojaSortimento = value;
                    RaiseDataMemberChanged(@"IdLojaSortimento");
                }
            }
        }
        // Starts at 0 on a new instance; within this class a 0 cannot be told apart from an id
        // that was never assigned.
        private System.Int32 _IdLojaSortimento;
        #endregion
        
        #region IdLojaSortimentoSku
		// This is the entity key. It carries KeyAttribute here and IsKey true in
		// CreateMetaDataMaps, the class-level TemporaryKeyName names it, and its metadata marks
		// IsAutomaticSequency[true].
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdLojaSortimentoSku", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Loja Sortimento Sku", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU", 
                        LookUpInfo = "")]
        public System.Int32 IdLojaSortimentoSku
        {
            get
            {
                return _IdLojaSortimentoSku;
            }
            set
            {
                // The key goes through the same sequence as every other property; the setter adds
                // no extra rule for changing a key on an instance that already has one.
                if (_IdLojaSortimentoSku != value)
                {
                    ValidateProperty(@"IdLojaSortimentoSku", value);
                    RaiseDataMemberChanging(@"IdLojaSortimentoSku");
                    _IdLojaSortimentoSku = value;
                    RaiseDataMemberChanged(@"IdLojaSortimentoSku");
                }
            }
        }
        // Starts at 0 until a key value is assigned.
        private System.Int32 _IdLojaSortimentoSku;
        #endregion
        
        #region IdSku
		// IdSku uses ObjectClass LookUpTextBox, while CodSku and DescSku use TextBox; all three
		// name LookUpPrdSkuProduto. CreateMetaDataMaps maps IdSku as a foreign key to ID_SKU under
		// the PRD_SKU_PRODUTO entity set.
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Sku", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Cod Sku\", \"DescSku\" : \"Desc Sku\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : true}];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.ID_SKU", 
                        LookUpInfo = "Int32#IdSku#true##12:0##Id Sku#2#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.SugestaoCompra#IQueryable###true#false")]
        public System.Int32 IdSku
        {
            get
            {
                return _IdSku;
            }
            set
            {
                // Exact integer comparison; an unchanged SKU id causes no validation or change
                // calls.
                if (_IdSku != value)
                {
                    ValidateProperty(@"IdSku", value);
                    RaiseDataMemberChanging(@"IdSku");
                    _IdSku = value;
                    RaiseDataMemberChanged(@"IdSku");
                }
            }
        }
        // Backing field for IdSku; 0 until set.
        private System.Int32 _IdSku;
        #endregion
        
        #region QtdeIdeal
		// QtdeIdeal is a decimal with metadata precision 15:5 and the N5 display format, which
		// shows five decimal places. It maps to QTDE_IDEAL in CreateMetaDataMaps.
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "QtdeIdeal", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Qtde Ideal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.QTDE_IDEAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_IDEAL", 
                        LookUpInfo = "")]
        public System.Decimal QtdeIdeal
        {
            get
            {
                return _QtdeIdeal;
            }
            set
            {
                // Decimal inequality compares numeric value and ignores scale. Setting 10.00000m
                // when the field holds 10m is no change and raises nothing, while 10.00001m is a
                // change.
                if (_QtdeIdeal != value)
                {
                    ValidateProperty(@"QtdeIdeal", value);
                    RaiseDataMemberChanging(@"QtdeIdeal");
                    _QtdeIdeal = value;
                    RaiseDataMemberChanged(@"QtdeIdeal");
                }
            }
        }
        // Starts at 0m until assigned.
        private System.Decimal _QtdeIdeal;
        #endregion
        
        #region QtdeMaximo
		// QtdeMaximo maps to QTDE_MAXIMO. This class enforces no ordering between QtdeMinimo,
		// QtdeIdeal and QtdeMaximo: each setter validates only its own name and value.
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "QtdeMaximo", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Qtde Maximo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.QTDE_MAXIMO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_MAXIMO", 
                        LookUpInfo = "")]
        public System.Decimal QtdeMaximo
        {
            get
            {
                return _QtdeMaximo;
            }
            set
            {
                // As with QtdeIdeal, a value that differs only in trailing zeros is not treated as
                // a change.
                if (_QtdeMaximo != value)
                {
                    ValidateProperty(@"QtdeMaximo", value);
                    RaiseDataMemberChanging(@"QtdeMaximo");
                    _QtdeMaximo = value;
                    RaiseDataMemberChanged(@"QtdeMaximo");
                }
            }
        }
        // Backing field for QtdeMaximo; starts at 0m.
        private System.Decimal _QtdeMaximo;
        #endregion
        
        #region QtdeMinimo
		// QtdeMinimo maps to QTDE_MINIMO; its display order 5 places it after QtdeIdeal (3) and
		// QtdeMaximo (4).
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "QtdeMinimo", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Qtde Minimo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.QTDE_MINIMO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_MINIMO", 
                        LookUpInfo = "")]
        public System.Decimal QtdeMinimo
        {
            get
            {
                return _QtdeMinimo;
            }
            set
            {
                // Same decimal comparison as the other quantities. Lowering the minimum above the
                // maximum is not caught here.
                if (_QtdeMinimo != value)
                {
                    ValidateProperty(@"QtdeMinimo", value);
                    RaiseDataMemberChanging(@"QtdeMinimo");
                    _QtdeMinimo = value;
                    RaiseDataMemberChanged(@"QtdeMinimo");
                }
            }
        }
        // Backing field for QtdeMinimo; starts at 0m.
        private System.Decimal _QtdeMinimo;
        #endregion
        
        #region DescLojaSortimento
		// DescLojaSortimento's EdmKey starts at STK_LOJA_SORTIMENTO rather than
		// STK_LOJA_SORTIMENTO_SKU, so it is a field of the parent assortment. It is capped at 60
		// characters, marked ExcludedAsFilter, and has no map in CreateMetaDataMaps.
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DescLojaSortimento", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Desc Loja Sortimento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.STK_LOJA_SORTIMENTO.DESC_LOJA_SORTIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "STK_LOJA_SORTIMENTO.DESC_LOJA_SORTIMENTO", 
                        LookUpInfo = "")]
        public System.String DescLojaSortimento
        {
            get
            {
                return _DescLojaSortimento;
            }
            set
            {
                // Ordinal string comparison, same as CodSku; null versus empty counts as a change.
                if (_DescLojaSortimento != value)
                {
                    ValidateProperty(@"DescLojaSortimento", value);
                    RaiseDataMemberChanging(@"DescLojaSortimento");
                    _DescLojaSortimento = value;
                    RaiseDataMemberChanged(@"DescLojaSortimento");
                }
            }
        }
        // Backing field; null until assigned.
        private System.String _DescLojaSortimento;
        #endregion
        
        #region IdLojaAgrupamento
		// IdLojaAgrupamento is reached through STK_LOJA_SORTIMENTO.LJV_LOJA_AGRUPAMENTO. It is the
		// only nullable integer in the class, so a missing value stays distinct from 0.
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdLojaAgrupamento", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Loja Agrupamento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.STK_LOJA_SORTIMENTO.LJV_LOJA_AGRUPAMENTO.ID_LOJA_AGRUPAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "STK_LOJA_SORTIMENTO.LJV_LOJA_AGRUPAMENTO.ID_LOJA_AGRUPAMENTO", 
                        LookUpInfo = "")]
        public System.Nullable<System.Int32> IdLojaAgrupamento
        {
            get
            {
                return _IdLojaAgrupamento;
            }
            set
            {
                // Lifted int? comparison: null to 0 or 0 to null counts as a change, while null to
                // null does not.
                if (_IdLojaAgrupamento != value)
                {
                    ValidateProperty(@"IdLojaAgrupamento", value);
                    RaiseDataMemberChanging(@"IdLojaAgrupamento");
                    _IdLojaAgrupamento = value;
                    RaiseDataMemberChanged(@"IdLojaAgrupamento");
                }
            }
        }
        // Starts as null.
        private System.Nullable<System.Int32> _IdLojaAgrupamento;
        #endregion
        
        #region Obs
		// Obs is free text shown in an EditBox. Its metadata gives Precision 0:0, and unlike the
		// other strings it has no BeltaroStringLength attribute, so this class sets no length cap
		// on it. Its EdmKey starts at STK_LOJA_SORTIMENTO.
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Obs", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Obs", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.STK_LOJA_SORTIMENTO.OBS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "STK_LOJA_SORTIMENTO.OBS", 
                        LookUpInfo = "")]
        public System.String Obs
        {
            get
            {
                return _Obs;
            }
            set
            {
                // Ordinal comparison; editing only whitespace or case still counts as a change.
                if (_Obs != value)
                {
                    ValidateProperty(@"Obs", value);
                    RaiseDataMemberChanging(@"Obs");
                    _Obs = value;
                    RaiseDataMemberChanged(@"Obs");
                }
            }
        }
        // Backing field for Obs; null until assigned.
        private System.String _Obs;
        #endregion
        
        #region MetodoCalculo
		// MetodoCalculo is a numeric code whose texts come from the LX_METODO_CALCULO domain
		// through GetMetodoCalculoValues, and MetodoCalculoName reads it on every get. The type is
		// Int32, so it defaults to 0 although the metadata says IsNull[true]. Its EdmKey is the
		// literal "0", and no map is added for it.
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "MetodoCalculo", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Método Cálculo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_METODO_CALCULO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "0", 
                        LookUpInfo = "")]
        public System.Int32 MetodoCalculo
        {
            get
            {
                return _MetodoCalculo;
            }
            set
            {
                // This setter names only MetodoCalculo in its change calls. MetodoCalculoName is
                // not stored alongside it; that text is recomputed the next time its getter runs.
                if (_MetodoCalculo != value)
                {
                    ValidateProperty(@"MetodoCalculo", value);
                    RaiseDataMemberChanging(@"MetodoCalculo");
                    _MetodoCalculo = value;
                    RaiseDataMemberChanged(@"MetodoCalculo");
                }
            }
        }
        // Backing field; 0 until assigned.
        private System.Int32 _MetodoCalculo;
        #endregion
        
        #region FatorProjecao
		// FatorProjecao's metadata declares DefaultValue[1], but the backing field has no
		// initializer and starts at 0 in a plain new instance. Its EdmKey is the literal "1" and
		// no map is added for it.
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "FatorProjecao", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Fator Projeção", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "1", 
                        LookUpInfo = "")]
        public System.Int32 FatorProjecao
        {
            get
            {
                return _FatorProjecao;
            }
            set
            {
                // Exact integer comparison; only a different factor runs validation and the change
                // calls.
                if (_FatorProjecao != value)
                {
                    ValidateProperty(@"FatorProjecao", value);
                    RaiseDataMemberChanging(@"FatorProjecao");
                    _FatorProjecao = value;
                    RaiseDataMemberChanged(@"FatorProjecao");
                }
            }
        }
        // Backing field for FatorProjecao.
        private System.Int32 _FatorProjecao;
        #endregion
        
        #region PeriodoVenda1Fim
		// End of the first sales period. ConnectedField ties it to PeriodoVenda1Inicio, and it is
		// displayed as dd/MM/yyyy. The metadata default names DateTime.Now, but the non-nullable
		// field starts at DateTime.MinValue. Its EdmKey is the literal "DateTime.Now", not a
		// column path, and it has no map.
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "PeriodoVenda1Fim", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Período de Venda 1 (Fim)", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[PeriodoVenda1Inicio];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.STK_LOJA_SORTIMENTO.Now];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "DateTime.Now", 
                        LookUpInfo = "")]
        public System.DateTime PeriodoVenda1Fim
        {
            get
            {
                return _PeriodoVenda1Fim;
            }
            set
            {
                // DateTime inequality compares ticks. A value at 08:30 and one at 00:00 on the
                // same day count as different, even though dd/MM/yyyy shows them alike, so both
                // change calls run.
                if (_PeriodoVenda1Fim != value)
                {
                    ValidateProperty(@"PeriodoVenda1Fim", value);
                    RaiseDataMemberChanging(@"PeriodoVenda1Fim");
                    _PeriodoVenda1Fim = value;
                    RaiseDataMemberChanged(@"PeriodoVenda1Fim");
                }
            }
        }
        // Starts at DateTime.MinValue because DateTime is a value type with no initializer here.
        private System.DateTime _PeriodoVenda1Fim;
        #endregion
        
        #region PeriodoVenda1Inicio
		// Start of the first sales period. It declares no ConnectedField itself; the link appears
		// only on PeriodoVenda1Fim. Nothing in this class checks that the start precedes the end.
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "PeriodoVenda1Inicio", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Período de Venda 1", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.STK_LOJA_SORTIMENTO.Now];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "DateTime.Now", 
                        LookUpInfo = "")]
        public System.DateTime PeriodoVenda1Inicio
        {
            get
            {
                return _PeriodoVenda1Inicio;
            }
            set
            {
                // Tick comparison, as for the end date; a change of time of day alone counts as a
                // change.
                if (_PeriodoVenda1Inicio != value)
                {
                    ValidateProperty(@"PeriodoVenda1Inicio", value);
                    RaiseDataMemberChanging(@"PeriodoVenda1Inicio");
                    _PeriodoVenda1Inicio = value;
                    RaiseDataMemberChanged(@"PeriodoVenda1Inicio");
                }
            }
        }
        // Backing field; DateTime.MinValue until assigned.
        private System.DateTime _PeriodoVenda1Inicio;
        #endregion
        
        #region PeriodoVenda2Fim
		// End of the second sales period, linked by ConnectedField to PeriodoVenda2Inicio. It uses
		// the same dd/MM/yyyy format and literal EdmKey as the first period's end, and is
		// independent of that period.
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "PeriodoVenda2Fim", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Período de Venda 2 (Fim)", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[PeriodoVenda2Inicio];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.STK_LOJA_SORTIMENTO.Now];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "DateTime.Now", 
                        LookUpInfo = "")]
        public System.DateTime PeriodoVenda2Fim
        {
            get
            {
                return _PeriodoVenda2Fim;
            }
            set
            {
                // Tick comparison; values differing only in DateTimeKind are treated as equal.
                if (_PeriodoVenda2Fim != value)
                {
                    ValidateProperty(@"PeriodoVenda2Fim", value);
                    RaiseDataMemberChanging(@"PeriodoVenda2Fim");
                    _PeriodoVenda2Fim = value;
                    RaiseDataMemberChanged(@"PeriodoVenda2Fim");
                }
            }
        }
        // Backing field; DateTime.MinValue until assigned.
        private System.DateTime _PeriodoVenda2Fim;
        #endregion
        
        #region PeriodoVenda2Inicio
		// Start of the second sales period. Nothing here relates it to PeriodoVenda2Fim or to the
		// first period, so overlapping or reversed periods are not detected by this class.
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "PeriodoVenda2Inicio", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Período de Venda 2", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.STK_LOJA_SORTIMENTO.Now];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "DateTime.Now", 
                        LookUpInfo = "")]
        public System.DateTime PeriodoVenda2Inicio
        {
            get
            {
                return _PeriodoVenda2Inicio;
            }
            set
            {
                // Tick comparison, as for the other period dates.
                if (_PeriodoVenda2Inicio != value)
                {
                    ValidateProperty(@"PeriodoVenda2Inicio", value);
                    RaiseDataMemberChanging(@"PeriodoVenda2Inicio");
                    _PeriodoVenda2Inicio = value;
                    RaiseDataMemberChanged(@"PeriodoVenda2Inicio");
                }
            }
        }
        // Backing field; DateTime.MinValue until assigned.
        private System.DateTime _PeriodoVenda2Inicio;
        #endregion
        
        #region CoberturaDias
		// CoberturaDias is a day count shown in a NumericTextBox. It is a non-nullable Int32, so
		// it starts at 0 despite IsNull[true]. Its EdmKey is the literal "0", and it has no map in
		// CreateMetaDataMaps.
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "CoberturaDias", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cobertura (em Dias)", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "0", 
                        LookUpInfo = "")]
        public System.Int32 CoberturaDias
        {
            get
            {
                return _CoberturaDias;
            }
            set
            {
                // No range check happens here; a negative day count passes unless ValidateProperty
                // rejects it.
                if (_CoberturaDias != value)
                {
                    ValidateProperty(@"CoberturaDias", value);
                    RaiseDataMemberChanging(@"CoberturaDias");
                    _CoberturaDias = value;
                    RaiseDataMemberChanged(@"CoberturaDias");
                }
            }
        }
        // Backing field; 0 until assigned.
        private System.Int32 _CoberturaDias;
        #endregion
        
        #region SomenteProdutosVenda
		// SomenteProdutosVenda is a required CheckBox flag. Its metadata DefaultValue is empty,
		// while the ValidarEstoque flags declare DefaultValue[false]; in C# all of them start as
		// false.
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "SomenteProdutosVenda", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Somente Produtos Com Venda", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "false", 
                        LookUpInfo = "")]
        public System.Boolean SomenteProdutosVenda
        {
            get
            {
                return _SomenteProdutosVenda;
            }
            set
            {
                // Assigning the value the flag already holds does nothing; only a real toggle runs
                // validation and the change calls.
                if (_SomenteProdutosVenda != value)
                {
                    ValidateProperty(@"SomenteProdutosVenda", value);
                    RaiseDataMemberChanging(@"SomenteProdutosVenda");
                    _SomenteProdutosVenda = value;
                    RaiseDataMemberChanged(@"SomenteProdutosVenda");
                }
            }
        }
        // Backing field; false until set.
        private System.Boolean _SomenteProdutosVenda;
        #endregion
        
        #region ValidarEstoqueMaximo
		// ValidarEstoqueMaximo is a CheckBox flag with DefaultValue[false] and the literal EdmKey
		// "false". Like the other calculation parameters it has no map in CreateMetaDataMaps.
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "ValidarEstoqueMaximo", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Validar Estoque Máximo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "false", 
                        LookUpInfo = "")]
        public System.Boolean ValidarEstoqueMaximo
        {
            get
            {
                return _ValidarEstoqueMaximo;
            }
            set
            {
                // Boolean comparison; repeated clicks that set the same state raise nothing.
                if (_ValidarEstoqueMaximo != value)
                {
                    ValidateProperty(@"ValidarEstoqueMaximo", value);
                    RaiseDataMemberChanging(@"ValidarEstoqueMaximo");
                    _ValidarEstoqueMaximo = value;
                    RaiseDataMemberChanged(@"ValidarEstoqueMaximo");
                }
            }
        }
        // Backing field; false until set.
        private System.Boolean _ValidarEstoqueMaximo;
        #endregion
        
        #region ValidarEstoqueMinimo
		// ValidarEstoqueMinimo is the minimum-side counterpart of ValidarEstoqueMaximo, with the
		// same default and literal EdmKey. Each of the two flags is set independently.
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "ValidarEstoqueMinimo", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Validar Estoque Mínimo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "false", 
                        LookUpInfo = "")]
        public System.Boolean ValidarEstoqueMinimo
        {
            get
            {
                return _ValidarEstoqueMinimo;
            }
            set
            {
                // Only a real toggle runs validation and the change calls.
                if (_ValidarEstoqueMinimo != value)
                {
                    ValidateProperty(@"ValidarEstoqueMinimo", value);
                    RaiseDataMemberChanging(@"ValidarEstoqueMinimo");
                    _ValidarEstoqueMinimo = value;
                    RaiseDataMemberChanged(@"ValidarEstoqueMinimo");
                }
            }
        }
        // Backing field; false until set.
        private System.Boolean _ValidarEstoqueMinimo;
        #endregion
        
        #region DescartarPedidosAtrasados
		// DescartarPedidosAtrasados is a required CheckBox flag with the literal EdmKey "false".
		// DiasAtrasoPedido is a separate integer, and this class does not link the two.
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DescartarPedidosAtrasados", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Descartar Pedidos Atrasados", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "false", 
                        LookUpInfo = "")]
        public System.Boolean DescartarPedidosAtrasados
        {
            get
            {
                return _DescartarPedidosAtrasados;
            }
            set
            {
                // Boolean comparison; unchanged values are ignored.
                if (_DescartarPedidosAtrasados != value)
                {
                    ValidateProperty(@"DescartarPedidosAtrasados", value);
                    RaiseDataMemberChanging(@"DescartarPedidosAtrasados");
                    _DescartarPedidosAtrasados = value;
                    RaiseDataMemberChanged(@"DescartarPedidosAtrasados");
                }
            }
        }
        // Backing field; false until set.
        private System.Boolean _DescartarPedidosAtrasados;
        #endregion
        
        #region DescartarPedPostPrazo
		// DescartarPedPostPrazo is a required CheckBox flag with no map. DiasEntregaPedido is a
		// separate integer, and no rule here ties the two together.
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DescartarPedPostPrazo", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Descartar Pedido Porterior ao Prazo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "false", 
                        LookUpInfo = "")]
        public System.Boolean DescartarPedPostPrazo
        {
            get
            {
                return _DescartarPedPostPrazo;
            }
            set
            {
                // Boolean comparison; unchanged values are ignored.
                if (_DescartarPedPostPrazo != value)
                {
                    ValidateProperty(@"DescartarPedPostPrazo", value);
                    RaiseDataMemberChanging(@"DescartarPedPostPrazo");
                    _DescartarPedPostPrazo = value;
                    RaiseDataMemberChanged(@"DescartarPedPostPrazo");
                }
            }
        }
        // Backing field; false until set.
        private System.Boolean _DescartarPedPostPrazo;
        #endregion
        
        #region DiasAtrasoPedido
		// DiasAtrasoPedido is a day count, non-nullable despite IsNull[true], so it starts at 0.
		// Its EdmKey is the literal "0".
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "DiasAtrasoPedido", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Dias de Atraso", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "0", 
                        LookUpInfo = "")]
        public System.Int32 DiasAtrasoPedido
        {
            get
            {
                return _DiasAtrasoPedido;
            }
            set
            {
                // No range check occurs in the setter; any Int32, including negatives, reaches
                // ValidateProperty.
                if (_DiasAtrasoPedido != value)
                {
                    ValidateProperty(@"DiasAtrasoPedido", value);
                    RaiseDataMemberChanging(@"DiasAtrasoPedido");
                    _DiasAtrasoPedido = value;
                    RaiseDataMemberChanged(@"DiasAtrasoPedido");
                }
            }
        }
        // Backing field; 0 until assigned.
        private System.Int32 _DiasAtrasoPedido;
        #endregion
        
        #region DiasEntregaPedido
		// DiasEntregaPedido is a day count with the same shape as DiasAtrasoPedido: Int32,
		// starting at 0, literal EdmKey "0", and no map.
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "DiasEntregaPedido", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Dias Para Entrega", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "0", 
                        LookUpInfo = "")]
        public System.Int32 DiasEntregaPedido
        {
            get
            {
                return _DiasEntregaPedido;
            }
            set
            {
                // Exact integer comparison; only a different day count runs validation and
                // notification.
                if (_DiasEntregaPedido != value)
                {
                    ValidateProperty(@"DiasEntregaPedido", value);
                    RaiseDataMemberChanging(@"DiasEntregaPedido");
                    _DiasEntregaPedido = value;
                    RaiseDataMemberChanged(@"DiasEntregaPedido");
                }
            }
        }
        // Backing field; 0 until assigned.
        private System.Int32 _DiasEntregaPedido;
        #endregion
        #endregion
        #region EDM
        /// <summary>
        /// Cria os mapas de propriedade para a entidade
        /// </summary>
        /// <returns>
        /// Copy Region if you want to change implementation
        /// </returns>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // These keys must match the EdmKey values in the BeltaroPublicationField attributes of
            // the mapped properties, because the metadata maps and the attributes refer to the
            // same columns through these strings.
            const string quantidade_ideal_Decimal15ValorKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_IDEAL";
            const string quantidade_maximo_Decimal15ValorKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_MAXIMO";
            const string quantidade_minimo_Decimal15ValorKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_MINIMO";
            const string dataAtualizacaoKey = "STK_LOJA_SORTIMENTO_SKU.DATA_ATUALIZACAO";
            // id_loja_sortimentoKey holds the path of the row key ID_LOJA_SORTIMENTO_SKU and is
            // paired below with IdLojaSortimentoSku, not with IdLojaSortimento.
            const string id_loja_sortimentoKey = "STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU";
            const string id_skuKey = "STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.ID_SKU";
            // id_lojaKey holds the parent assortment id path and is paired with IdLojaSortimento
            // in the foreign-key map.
            const string id_lojaKey = "STK_LOJA_SORTIMENTO_SKU.STK_LOJA_SORTIMENTO.ID_LOJA_SORTIMENTO";

            // Starting from the base list keeps every entry the base class produced; this method
            // only adds to it.
            List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();

            // The search is by exact entity-set name. FirstOrDefault yields null when the base
            // list has no entry for STK_LOJA_SORTIMENTO_SKU, and otherwise returns the first
            // match, to which the maps below are appended.
            var maps = metaDataList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU").FirstOrDefault();
            if (maps == null)
            {
                // A new entry is created only when none exists. It sets CheckExistence to false
                // and uses STK_LOJA_SORTIMENTO_SKU as the EDM type.
                maps = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(STK_LOJA_SORTIMENTO_SKU),
                    QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU"
                };
                // Without this add, the newly created entry and all maps appended to it would be
                // missing from the returned list.
                metaDataList.Add(maps);
            }
            // Maps QtdeIdeal to QTDE_IDEAL as an updatable, non-key, non-foreign-key column of the
            // assortment SKU table. The maximum and minimum maps that follow have the same shape.
            maps.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = quantidade_ideal_Decimal15ValorKey,
                Source = "QtdeIdeal",
                Target = "QTDE_IDEAL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU",
                RelationPropertyName = "STK_LOJA_SORTIMENTO_SKU"
            });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = quantidade_maximo_Decimal15ValorKey,
                Source = "QtdeMaximo",
                Target = "QTDE_MAXIMO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU",
                RelationPropertyName = "STK_LOJA_SORTIMENTO_SKU"
            });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = quantidade_minimo_Decimal15ValorKey,
                Source = "QtdeMinimo",
                Target = "QTDE_MINIMO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU",
                RelationPropertyName = "STK_LOJA_SORTIMENTO_SKU"
            });
            // DataAtualizacao is the only non-numeric column mapped here; its nullable value goes
            // to DATA_ATUALIZACAO.
            maps.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = dataAtualizacaoKey,
                Source = "DataAtualizacao",
                Target = "DATA_ATUALIZACAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU",
                RelationPropertyName = "STK_LOJA_SORTIMENTO_SKU"
            });
            // This is the only map with IsKey true, pairing the Key-attributed IdLojaSortimentoSku
            // with ID_LOJA_SORTIMENTO_SKU. TargetKeyName is set to empty on this and the two
            // foreign-key maps only.
            maps.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = id_loja_sortimentoKey,
                Source = "IdLojaSortimentoSku",
                Target = "ID_LOJA_SORTIMENTO_SKU",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU",
                RelationPropertyName = "STK_LOJA_SORTIMENTO_SKU"
            });
            // IdSku is marked as a foreign key. Its QualifiedEntitySetName and
            // RelationPropertyName point to PRD_SKU_PRODUTO, although the map sits in the
            // STK_LOJA_SORTIMENTO_SKU entry.
            maps.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = id_skuKey,
                Source = "IdSku",
                Target = "ID_SKU",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO",
                RelationPropertyName = "PRD_SKU_PRODUTO"
            });
            // IdLojaSortimento is marked as a foreign key into STK_LOJA_SORTIMENTO, relating each
            // SKU row to its parent assortment.
            maps.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = id_lojaKey,
                Source = "IdLojaSortimento",
                Target = "ID_LOJA_SORTIMENTO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO",
                RelationPropertyName = "STK_LOJA_SORTIMENTO"
            });
            // Returns the base entries plus the seven maps added above. Properties without a map
            // here, such as CodSku or the calculation parameters, get no column mapping from this
            // method.
            return metaDataList;
        }
        #endregion
		
        #region Auxiliar Collections
        /// <summary>
        /// Retorna os valores possíveis para o campo MetodoCalculo
        /// </summary>
        /// <returns>
        /// Copy Region if you want to change implementation
        /// </returns>
        public Dictionary<string, string> GetMetodoCalculoValues()
        {
            // Delegates to LX_METODO_CALCULO.GetValues on each call. MetodoCalculoName matches its
            // string keys against MetodoCalculo.ToString().
            return LX_METODO_CALCULO.GetValues();
        }
        #endregion
		  
        #region Composition
        
        #region MetodoCalculoName
		// MetodoCalculoName is display text derived from MetodoCalculo. It is marked
		// Editable(false) and IsRequired false, has an empty EdmKey, and gets no map in
		// CreateMetaDataMaps.
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false, Name = "MetodoCalculoName", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Método Cálculo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "", 
                        LookUpInfo = "")]
        public System.String MetodoCalculoName
        {
            get
            {
                // When the IsNull extension reports true for the code, the cached name is reset to
                // empty rather than kept from an earlier read.
                if (MetodoCalculo.IsNull())
                {
                    _metodoCalculoName = string.Empty;
                }
                else
                {
                    // The lookup key is the code's text form; for example, MetodoCalculo 2 gives
                    // the key "2".
                    var key = MetodoCalculo.ToString();
                    // The dictionary is fetched again on every get, so each read goes through
                    // LX_METODO_CALCULO.GetValues.
                    var values = GetMetodoCalculoValues();
                    // A missing key gives an empty string instead of throwing. If the values held
                    // only "1" and "2" and MetodoCalculo were 3, the name would be empty.
                    var metodoCalculoName = values.ContainsKey(key) ? values[key] : string.Empty;
                    // Whether or not this branch assigns, _metodoCalculoName ends up equal to the
                    // lookup result.
                    if (metodoCalculoName != _metodoCalculoName) _metodoCalculoName = metodoCalculoName;
                }

                // Both branches overwrite the field before this return, so the getter always
                // reflects the current MetodoCalculo.
                return _metodoCalculoName;
            }
            set
            {
                // A value stored here is replaced on the next get by the computed name, so the
                // setter cannot make the getter return different text.
                _metodoCalculoName = value;
            }
        }
        // Holds the last name computed by the getter, or whatever the setter stored until the next
        // read.
        private string _metodoCalculoName;
        #endregion
        #endregion
    }
    #endregion


}

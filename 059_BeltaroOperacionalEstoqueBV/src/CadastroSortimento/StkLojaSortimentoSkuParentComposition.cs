/*
 * Represents one row of the STK_LOJA_SORTIMENTO_SKU table as a Beltaro.Data.Entity, combining the
 * row's own columns with values reached through the product SKU, the parent assortment and its
 * store grouping, as the EdmKey path on each property shows. Every mapped property uses the same
 * setter steps: compare with the current value, and only on a change call ValidateProperty,
 * RaiseDataMemberChanging, assign, then RaiseDataMemberChanged. CreateMetaDataMaps extends the
 * base class's metadata list with column maps for this table, covering the three quantities, the
 * update date, the key and the two foreign keys. LxLojaTipoAgrupamentoName is derived on each read
 * by looking up LxLojaTipoAgrupamento in the LX_LOJA_TIPO_AGRUPAMENTO domain dictionary.
 */
namespace Beltaro.Operacional.Estoque.BV.CadastroSortimento
{
    #region Library

    using Beltaro.Data;
    using Beltaro.Operacional.Estoque.BV.Domains;
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #endregion

    /// <summary>
    ///     Class : StkLojaSortimentoSkuParentComposition
    ///     Table : STK_LOJA_SORTIMENTO_SKU
    ///     Display name : Itens
    /// </summary>
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Itens];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLojaSortimentoSku];ReadOnly[false];Entities[STK_LOJA_SORTIMENTO_SKU:IdLojaSortimentoSku|PRD_SKU_PRODUTO:IdSku];SubQueryInfo[Select 1 From #ParentAlias#.STK_LOJA_SORTIMENTO_SKU_LISTA as #Alias#];EdmEntityName[STK_LOJA_SORTIMENTO_SKU];EntityRelations[PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_LOJA_SORTIMENTO(STK_LOJA_SORTIMENTO)#LJV_LOJA_AGRUPAMENTO(LJV_LOJA_AGRUPAMENTO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)];EdmParentEntityName[STK_LOJA_SORTIMENTO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "StkLojaSortimentoSku")]
    [Serializable]
    public class StkLojaSortimentoSkuParentComposition : Beltaro.Data.Entity
    {
        #region Constructors

        // Leaves every field at its default: ints and decimals at 0, nullables and strings at
        // null, so a new instance has IdLojaSortimentoSku 0 and IdBandeiraRede 0 until values are
        // assigned.
        public StkLojaSortimentoSkuParentComposition()
        {
        }

        #endregion

        #region Private Fields

        // Backing fields for the public properties below. The property setters are the path that
        // validates and raises change notifications, so writing one of these fields directly from
        // inside the class skips both.
        private string _CodSku;
        private DateTime? _DataAtualizacao;
        private string _DescSku;
        private int _IdLojaSortimento;
        private int _IdLojaSortimentoSku;
        private int _IdSku;
        private decimal _QtdeIdeal;
        private decimal _QtdeMaximo;
        private decimal _QtdeMinimo;
        private string _DescLojaAgrupamento;
        private string _DescLojaSortimento;
        private int _IdBandeiraRede;
        private int? _IdLojaAgrupamento;
        private byte? _LxLojaTipoAgrupamento;
        private string _Obs;
        // Holds the label last computed by the LxLojaTipoAgrupamentoName getter; it has no column
        // behind it and is rewritten on every read of that property.
        private string _lxLojaTipoAgrupamentoName;

        #endregion

        #region Public Properties

        // SKU code, limited to 25 characters and required by the data contract (IsRequired = true,
        // so DataContractSerializer rejects a payload without it). Its EdmKey runs through
        // PRD_SKU_PRODUTO, so the value belongs to the related product row, and it gets no map in
        // CreateMetaDataMaps.
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "CodSku")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Produto (SKU)", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Código do Produto (SKU))];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto(SKU)\", \"DescSku\" : \"Nome do Produto(SKU)\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodSku#false##250##Código do Produto(SKU)#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.CadastroSortimento#IQueryable###true#false", EdmKey = "STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.COD_SKU")]
        public string CodSku
        {
            get
            {
                return _CodSku;
            }
            set
            {
                // String != compares contents ordinally, so assigning an equal string does
                // nothing, with no validation and no events; null and an empty string count as
                // different values here.
                if (_CodSku != value)
                {
                    // Validation runs before the Changing event and before the field is written,
                    // so whatever ValidateProperty does with a bad value happens while the old
                    // value is still stored; the Changed event is raised only after the
                    // assignment, so its handlers read the new value.
                    ValidateProperty("CodSku", value);
                    RaiseDataMemberChanging("CodSku");
                    _CodSku = value;
                    RaiseDataMemberChanged("CodSku");
                }
            }
        }

        // Nullable update date; not marked IsRequired, so a data contract payload may leave it
        // out. It is one of the columns of this table mapped in CreateMetaDataMaps.
        [DataMember(EmitDefaultValue = true, Name = "DataAtualizacao")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data de Atualização", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.DATA_ATUALIZACAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO_SKU.DATA_ATUALIZACAO")]
        public DateTime? DataAtualizacao
        {
            get
            {
                return _DataAtualizacao;
            }
            set
            {
                // Lifted comparison on DateTime?: null against null is equal and skips the body,
                // while null to a date or a date to null counts as a change. Two dates with the
                // same ticks but different Kind compare equal, so such an assignment raises
                // nothing.
                if (_DataAtualizacao != value)
                {
                    ValidateProperty("DataAtualizacao", value);
                    RaiseDataMemberChanging("DataAtualizacao");
                    _DataAtualizacao = value;
                    RaiseDataMemberChanged("DataAtualizacao");
                }
            }
        }

        // Product name, up to 120 characters, reached through the PRD_SKU_PRODUTO relation like
        // CodSku and IdSku; all three name the same LookUpPrdSkuProduto lookup in their
        // FunctionalPoint metadata.
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DescSku")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Produto (SKU)", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(120)]
        [Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodSku];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Produto (SKU))];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto(SKU)\", \"DescSku\" : \"Nome do Produto(SKU)\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescSku#false##1200##Nome do Produto(SKU)#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.CadastroSortimento#IQueryable###true#false", EdmKey = "STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.DESC_SKU")]
        public string DescSku
        {
            get
            {
                return _DescSku;
            }
            set
            {
                if (_DescSku != value)
                {
                    ValidateProperty("DescSku", value);
                    RaiseDataMemberChanging("DescSku");
                    _DescSku = value;
                    RaiseDataMemberChanged("DescSku");
                }
            }
        }

        // Foreign key to the parent STK_LOJA_SORTIMENTO row, mapped to ID_LOJA_SORTIMENTO with
        // IsFK = true in CreateMetaDataMaps. As a non-nullable int it reads 0 until set, and the
        // setter treats 0 like any other value.
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdLojaSortimento")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Loja Sortimento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.STK_LOJA_SORTIMENTO.ID_LOJA_SORTIMENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO_SKU.STK_LOJA_SORTIMENTO.ID_LOJA_SORTIMENTO")]
        public int IdLojaSortimento
        {
            get
            {
                return _IdLojaSortimento;
            }
            set
            {
                if (_IdLojaSortimento != value)
                {
                    ValidateProperty("IdLojaSortimento", value);
                    RaiseDataMemberChanging("IdLojaSortimento");
                    _IdLojaSortimento = value;
                    RaiseDataMemberChanged("IdLojaSortimento");
                }
            }
        }

        // Primary key of the row, marked with [Key] and mapped with IsKey = true in
        // CreateMetaDataMaps. It is the only property here whose FunctionalPoint sets
        // IsAutomaticSequency[true], and the class attribute names it as TemporaryKeyName.
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdLojaSortimentoSku")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Loja Sortimento Sku", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU")]
        public int IdLojaSortimentoSku
        {
            get
            {
                return _IdLojaSortimentoSku;
            }
            set
            {
                if (_IdLojaSortimentoSku != value)
                {
                    ValidateProperty("IdLojaSortimentoSku", value);
                    RaiseDataMemberChanging("IdLojaSortimentoSku");
                    _IdLojaSortimentoSku = value;
                    RaiseDataMemberChanged("IdLojaSortimentoSku");
                }
            }
        }

        // Foreign key to PRD_SKU_PRODUTO. Its map in CreateMetaDataMaps writes it to ID_SKU on
        // this table's metadata entry while naming PRD_SKU_PRODUTO as both the related set and the
        // relation property.
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdSku")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Sku", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto(SKU)\", \"DescSku\" : \"Nome do Produto(SKU)\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdSku#true##12:0##Id Sku#2#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.CadastroSortimento#IQueryable###true#false", EdmKey = "STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku
        {
            get
            {
                return _IdSku;
            }
            set
            {
                if (_IdSku != value)
                {
                    ValidateProperty("IdSku", value);
                    RaiseDataMemberChanging("IdSku");
                    _IdSku = value;
                    RaiseDataMemberChanged("IdSku");
                }
            }
        }

        // Ideal quantity, declared with five decimal places in its metadata (Precision[15:5],
        // format N5). It, QtdeMaximo and QtdeMinimo are plain columns of this table mapped in
        // CreateMetaDataMaps; the setter itself does not compare it with the minimum or maximum.
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "QtdeIdeal")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Quantidade Ideal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.QTDE_IDEAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_IDEAL")]
        public decimal QtdeIdeal
        {
            get
            {
                return _QtdeIdeal;
            }
            set
            {
                // decimal != ignores scale: setting 5.00m while 5m is stored compares equal, so
                // nothing is validated or raised and the stored value keeps its old scale.
                if (_QtdeIdeal != value)
                {
                    ValidateProperty("QtdeIdeal", value);
                    RaiseDataMemberChanging("QtdeIdeal");
                    _QtdeIdeal = value;
                    RaiseDataMemberChanged("QtdeIdeal");
                }
            }
        }

        // Maximum quantity, same precision and N5 format as QtdeIdeal, mapped to QTDE_MAXIMO; it
        // is required in the data contract and, as a decimal, reads 0 until set.
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "QtdeMaximo")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Quantidade Máxima", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.QTDE_MAXIMO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_MAXIMO")]
        public decimal QtdeMaximo
        {
            get
            {
                return _QtdeMaximo;
            }
            set
            {
                if (_QtdeMaximo != value)
                {
                    ValidateProperty("QtdeMaximo", value);
                    RaiseDataMemberChanging("QtdeMaximo");
                    _QtdeMaximo = value;
                    RaiseDataMemberChanged("QtdeMaximo");
                }
            }
        }

        // Minimum quantity, mapped to QTDE_MINIMO with the same precision, format and setter steps
        // as the other two quantities.
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "QtdeMinimo")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Quantidade Mínima", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.QTDE_MINIMO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_MINIMO")]
        public decimal QtdeMinimo
        {
            get
            {
                return _QtdeMinimo;
            }
            set
            {
                if (_QtdeMinimo != value)
                {
                    ValidateProperty("QtdeMinimo", value);
                    RaiseDataMemberChanging("QtdeMinimo");
                    _QtdeMinimo = value;
                    RaiseDataMemberChanged("QtdeMinimo");
                }
            }
        }

        // Store-grouping description reached through STK_LOJA_SORTIMENTO and then
        // LJV_LOJA_AGRUPAMENTO. It is optional (IsNull[true], no IsRequired) and marked
        // ExcludedAsFilter[true], as are the other parent-derived properties that follow.
        [DataMember(EmitDefaultValue = true, Name = "DescLojaAgrupamento")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição da Loja Agrupamento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.STK_LOJA_SORTIMENTO.LJV_LOJA_AGRUPAMENTO.DESC_LOJA_AGRUPAMENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO.LJV_LOJA_AGRUPAMENTO.DESC_LOJA_AGRUPAMENTO")]
        public string DescLojaAgrupamento
        {
            get
            {
                return _DescLojaAgrupamento;
            }
            set
            {
                if (_DescLojaAgrupamento != value)
                {
                    ValidateProperty("DescLojaAgrupamento", value);
                    RaiseDataMemberChanging("DescLojaAgrupamento");
                    _DescLojaAgrupamento = value;
                    RaiseDataMemberChanged("DescLojaAgrupamento");
                }
            }
        }

        // Description of the parent assortment, reached through STK_LOJA_SORTIMENTO; required in
        // the data contract although CreateMetaDataMaps adds no map for it.
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DescLojaSortimento")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição do Sortimento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.STK_LOJA_SORTIMENTO.DESC_LOJA_SORTIMENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO.DESC_LOJA_SORTIMENTO")]
        public string DescLojaSortimento
        {
            get
            {
                return _DescLojaSortimento;
            }
            set
            {
                if (_DescLojaSortimento != value)
                {
                    ValidateProperty("DescLojaSortimento", value);
                    RaiseDataMemberChanging("DescLojaSortimento");
                    _DescLojaSortimento = value;
                    RaiseDataMemberChanged("DescLojaSortimento");
                }
            }
        }

        // Id reached from STK_LOJA_SORTIMENTO through TBC_BANDEIRA_REDE. Being a non-nullable int,
        // an instance that never received it holds 0 and serializes 0, because EmitDefaultValue is
        // true.
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdBandeiraRede")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.STK_LOJA_SORTIMENTO.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        public int IdBandeiraRede
        {
            get
            {
                return _IdBandeiraRede;
            }
            set
            {
                if (_IdBandeiraRede != value)
                {
                    ValidateProperty("IdBandeiraRede", value);
                    RaiseDataMemberChanging("IdBandeiraRede");
                    _IdBandeiraRede = value;
                    RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }

        // Nullable grouping id reached through the parent's LJV_LOJA_AGRUPAMENTO link; null is a
        // legal value, and the lifted != in the setter treats null against null as no change.
        [DataMember(EmitDefaultValue = true, Name = "IdLojaAgrupamento")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Loja Agrupamento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.STK_LOJA_SORTIMENTO.LJV_LOJA_AGRUPAMENTO.ID_LOJA_AGRUPAMENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO.LJV_LOJA_AGRUPAMENTO.ID_LOJA_AGRUPAMENTO")]
        public int? IdLojaAgrupamento
        {
            get
            {
                return _IdLojaAgrupamento;
            }
            set
            {
                if (_IdLojaAgrupamento != value)
                {
                    ValidateProperty("IdLojaAgrupamento", value);
                    RaiseDataMemberChanging("IdLojaAgrupamento");
                    _IdLojaAgrupamento = value;
                    RaiseDataMemberChanged("IdLojaAgrupamento");
                }
            }
        }

        // Grouping type code as byte?, tied to the LX_LOJA_TIPO_AGRUPAMENTO domain in its
        // FunctionalPoint; its text label comes from LxLojaTipoAgrupamentoName, which reads this
        // value on every call.
        [DataMember(EmitDefaultValue = true, Name = "LxLojaTipoAgrupamento")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Loja Agrupamento", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_LOJA_TIPO_AGRUPAMENTO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[DescLojaAgrupamento];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.STK_LOJA_SORTIMENTO.LJV_LOJA_AGRUPAMENTO.LX_LOJA_TIPO_AGRUPAMENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO.LJV_LOJA_AGRUPAMENTO.LX_LOJA_TIPO_AGRUPAMENTO")]
        public byte? LxLojaTipoAgrupamento
        {
            get
            {
                return _LxLojaTipoAgrupamento;
            }
            set
            {
                // Lifted byte? comparison: going from null to 0, or from 0 to null, counts as a
                // change and raises both events.
                if (_LxLojaTipoAgrupamento != value)
                {
                    ValidateProperty("LxLojaTipoAgrupamento", value);
                    RaiseDataMemberChanging("LxLojaTipoAgrupamento");
                    _LxLojaTipoAgrupamento = value;
                    RaiseDataMemberChanged("LxLojaTipoAgrupamento");
                }
            }
        }

        // Free-text notes reached through STK_LOJA_SORTIMENTO.OBS; it carries no
        // BeltaroStringLength (Precision[0:0]) and is required in the data contract.
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Obs")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Observações", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.STK_LOJA_SORTIMENTO.OBS];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO.OBS")]
        public string Obs
        {
            get
            {
                return _Obs;
            }
            set
            {
                if (_Obs != value)
                {
                    ValidateProperty("Obs", value);
                    RaiseDataMemberChanging("Obs");
                    _Obs = value;
                    RaiseDataMemberChanged("Obs");
                }
            }
        }

        #endregion

        #region EDM Key Maps

        // Returns the base class's metadata list after adding this table's column maps; callers
        // get the very list object produced by base.CreateMetaDataMaps, now extended.
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starting from the base result keeps every entry the base class contributes; this
            // override only appends to it.
            var _emd = base.CreateMetaDataMaps();

            // Looks up the entry for the STK_LOJA_SORTIMENTO_SKU set by its qualified name, so if
            // the base list already holds one its property maps are extended instead of a second
            // entry being added for the same set.
            var _StkLojaSortimentoSku_emd = _emd.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU").FirstOrDefault();
            if (_StkLojaSortimentoSku_emd == null)
            {
                // Built with CheckExistence false and the BM type STK_LOJA_SORTIMENTO_SKU as its
                // EDM entity type.
                _StkLojaSortimentoSku_emd = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.STK_LOJA_SORTIMENTO_SKU),
                    QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU"
                };
                // The new entry joins the list before the property maps are added, so in either
                // branch the maps below land on an entry the caller sees.
                _emd.Add(_StkLojaSortimentoSku_emd);
            }
            // Appends maps for the table's own quantity and date columns: Source is the property
            // name on this class, Target the column, and IsKey and IsFK are false for these four.
            _StkLojaSortimentoSku_emd.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_IDEAL", Source = "QtdeIdeal", Target = "QTDE_IDEAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU", RelationPropertyName = "STK_LOJA_SORTIMENTO_SKU" });
            _StkLojaSortimentoSku_emd.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_MAXIMO", Source = "QtdeMaximo", Target = "QTDE_MAXIMO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU", RelationPropertyName = "STK_LOJA_SORTIMENTO_SKU" });
            _StkLojaSortimentoSku_emd.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_MINIMO", Source = "QtdeMinimo", Target = "QTDE_MINIMO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU", RelationPropertyName = "STK_LOJA_SORTIMENTO_SKU" });
            _StkLojaSortimentoSku_emd.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_LOJA_SORTIMENTO_SKU.DATA_ATUALIZACAO", Source = "DataAtualizacao", Target = "DATA_ATUALIZACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU", RelationPropertyName = "STK_LOJA_SORTIMENTO_SKU" });
            // The key map, the only one here with IsKey true, ties IdLojaSortimentoSku to
            // ID_LOJA_SORTIMENTO_SKU.
            _StkLojaSortimentoSku_emd.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU", Source = "IdLojaSortimentoSku", Target = "ID_LOJA_SORTIMENTO_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU", RelationPropertyName = "STK_LOJA_SORTIMENTO_SKU" });
            // The two foreign-key maps also go on the STK_LOJA_SORTIMENTO_SKU entry, but each
            // names the related set in QualifiedEntitySetName and the relation in
            // RelationPropertyName: PRD_SKU_PRODUTO here, STK_LOJA_SORTIMENTO on the next line.
            _StkLojaSortimentoSku_emd.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            _StkLojaSortimentoSku_emd.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_LOJA_SORTIMENTO_SKU.STK_LOJA_SORTIMENTO.ID_LOJA_SORTIMENTO", Source = "IdLojaSortimento", Target = "ID_LOJA_SORTIMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO", RelationPropertyName = "STK_LOJA_SORTIMENTO" });

            // CodSku, DescSku and the parent-derived properties get no map here, so the entries
            // this method adds cover just the seven columns above.
            return _emd;
        }

        #endregion

        #region Domain Values

        // Returns the code-to-label dictionary of the LX_LOJA_TIPO_AGRUPAMENTO domain;
        // LxLojaTipoAgrupamentoName calls it on every read rather than keeping the dictionary.
        public System.Collections.Generic.Dictionary<string, string> GetLxLojaTipoAgrupamentoValues()
        {
            return LX_LOJA_TIPO_AGRUPAMENTO.GetValues();
        }

        #endregion

        #region Properties not mapped

        // Display label for LxLojaTipoAgrupamento with an empty EdmKey and no column behind it; it
        // is serialized as a DataMember but not required, and its Editable attribute is false.
        [DataMember(EmitDefaultValue = true, IsRequired = false, Name = "LxLojaTipoAgrupamentoName")]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Loja Agrupamento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxLojaTipoAgrupamentoName
        {
            get
            {
                // With no code set, the label is forced to empty, overwriting anything the setter
                // stored.
                if (this.LxLojaTipoAgrupamento.IsNull())
                {
                    _lxLojaTipoAgrupamentoName = string.Empty;
                }
                else
                {
                    // The byte code becomes its decimal string, for example 3 becomes "3", which
                    // is the key form used for the dictionary lookup.
                    var _lxLojaTipoAgrupamento = this.LxLojaTipoAgrupamento.ToString();
                    var LxLojaTipoAgrupamentoValues = GetLxLojaTipoAgrupamentoValues();
                    // A code missing from the dictionary yields an empty label instead of an
                    // exception: with keys "1" and "2" only, a stored 7 gives string.Empty.
                    var newValue = LxLojaTipoAgrupamentoValues.ContainsKey(_lxLojaTipoAgrupamento) ? LxLojaTipoAgrupamentoValues[_lxLojaTipoAgrupamento] : string.Empty;
                    // Either way the field ends up equal to newValue, so after this branch any
                    // text given through the setter has been replaced by the looked-up label.
                    if (newValue != _lxLojaTipoAgrupamentoName)
                        _lxLojaTipoAgrupamentoName = newValue;
                }
                // The result is always the label just computed, or empty, and never a value left
                // by the setter.
                return _lxLojaTipoAgrupamentoName;
            }
            set
            {
                // Stores into the cache field with no validation and no change events; the next
                // read recomputes from LxLojaTipoAgrupamento, so the stored text lasts only until
                // then.
                _lxLojaTipoAgrupamentoName = value;
            }
        }

        #endregion
    }
}

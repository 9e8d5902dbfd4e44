/*
 * Defines one item row of a sortimento: it ties a SKU (IdSku, with its CodSku and DescSku) to a
 * parent StkLojaSortimento through IdLojaSortimento, and carries ideal, maximum and minimum
 * quantities plus an update date. Values enter through property setters. Each setter skips equal
 * values, calls ValidateProperty, then raises changing and changed events around the store.
 * LoadParent fills the StkLojaSortimento navigation reference by sending the domain service a
 * serialized filter built from IdLojaSortimento, so that key must be set before it is called.
 * CreateMetaDataMaps extends the metadata list from the base Entity with the table's column
 * mappings.
 */
using System;

using System.Collections.Generic;

using System.Linq;


using System.Data;

using System.Data.Common;

using System.Linq.Expressions;

using Beltaro.Tools;

using Beltaro.Data;

using System.Xml;


using System.Xml.Serialization;

using System.Runtime.Serialization;


using Beltaro.Operacional.BM;


namespace Beltaro.Operacional.Estoque.BV.CadastroSortimento
{
    #region DataContract
    /// <summary>
    /// Entidad SortimentoSkus.
    /// Esta clase representa os itens que fazem parte de um sortimento regional.
    /// </summary>
    #region Attribute
    [Serializable()] 

    [BeltaroPublicationViewAttribute(PrimaryKeys = "STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU", 
                                  IsUpdatable = false, 
                                  EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]

    [FunctionalPoint("ClassDescription[ ];DisplayName[Itens];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLojaSortimentoSku];ReadOnly[false];Entities[STK_LOJA_SORTIMENTO_SKU:IdLojaSortimentoSku|PRD_SKU_PRODUTO:IdSku];SubQueryInfo[Select 1 From #ParentAlias#.STK_LOJA_SORTIMENTO_SKU_LISTA as #Alias#];EdmEntityName[STK_LOJA_SORTIMENTO_SKU];EntityRelations[PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_LOJA_SORTIMENTO(STK_LOJA_SORTIMENTO)#LJV_LOJA_AGRUPAMENTO(LJV_LOJA_AGRUPAMENTO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)];EdmParentEntityName[STK_LOJA_SORTIMENTO];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "StkLojaSortimentoSku", IsReference = false)]
    #endregion
    public class StkLojaSortimentoSku : Entity
    {
        #region Constructors

        /// <summary>
        /// Creates a new StkLojaSortimentoSku instance.
        /// </summary>
        public StkLojaSortimentoSku()
            : this(true)
        {
        }
        /// <summary>
        /// Creates a new StkLojaSortimentoSku instance.
        /// </summary>
        public StkLojaSortimentoSku(bool setDefaults)
        {
            // With setDefaults false the update date stays null. The parameterless constructor
            // chains here with true, so only callers that pass false explicitly skip the default.
            if (setDefaults)
            {
                // Assigned through the property rather than the field, so ValidateProperty and the
                // changing/changed notifications run during construction. The value is the local
                // clock time when the object is built, and nothing in this class refreshes it
                // later.
                this.DataAtualizacao = DateTime.Now;
            }
        }


        #endregion

        #region Primitive Properties
        /// <summary>
        /// Recupera e carrega qualquer associação relacionada a instância em relacionamentos pais.
        /// Validas para referências de associação N:1 e 1:1.
        /// </summary>
        public void LoadParent(CadastroSortimentoDomainService context)
        {
            // Builds a filter with a single condition, IdLojaSortimento == this.IdLojaSortimento,
            // on entity StkLojaSortimento. The three expressions are added in Field, Operator,
            // Value order, mirroring the condition as written; keep that sequence when adding
            // conditions.
            var filter = new List<EntitySearch>();
            var item = new EntitySearch("StkLojaSortimento");
            item.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLojaSortimento"));
            item.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The value is the current foreign key, so it must be assigned before calling. For
            // example, with IdLojaSortimento 42 the filter targets parent 42, and an unassigned
            // key sends int's default of 0.
            item.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdLojaSortimento));
            filter.Add(item);
            // The domain service method takes the search as a string, so the filter list is turned
            // into text by SerializationManager before the call.
            var search = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            // Takes the first match, or null when nothing matches, and overwrites any reference
            // already held; Select(r => r) passes items through unchanged. Assignment goes through
            // the navigation setter, so a different instance raises its notification.
            this.StkLojaSortimento = context.GetStkLojaSortimentoByEntitySearchNoAssociations(search, string.Empty).Select(r => r).FirstOrDefault();
        }


        #region CodSku
        /// <summary>
        /// There are no comments for YourProperty in the schema.
        /// </summary>
        #region Attribute
        [DataMemberAttribute(IsRequired = true, Name = "CodSku")]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name = "Código do Produto (SKU)",
            Description = "",
            Order = 1,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        [BeltaroStringLength(25)]

        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Código do Produto (SKU))];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto(SKU)\", \"DescSku\" : \"Nome do Produto(SKU)\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodSku#false##250##Código do Produto(SKU)#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.CadastroSortimento#IQueryable###true#false", EdmKey = "STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.COD_SKU")]
        #endregion
        public string CodSku
        {
            get
            {
                return this._CodSku;
            }
            set
            {
                // Assigning an equal string is a no-op with no validation and no events; the
                // comparison is ordinal, so "A1" and "a1" differ. Otherwise ValidateProperty runs
                // first, so if it throws, the old code is kept and no event is raised.
                if (this._CodSku != value)
                {
                    this.ValidateProperty("CodSku", value);
                    // Changing is raised before the store and changed after it, so code reacting
                    // to the first call can still read the old value through the getter, and code
                    // reacting to the second reads the new one.
                    this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }
        // Backing field for CodSku, declared with length 25. It has no entry in the metadata map
        // built below, unlike the quantity and key columns.
        private string _CodSku;
        #endregion


        #region DataAtualizacao
        /// <summary>
        /// There are no comments for YourProperty in the schema.
        /// </summary>
        #region Attribute
        [DataMemberAttribute(Name = "DataAtualizacao")]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name = "Data de Atualização",
            Description = "",
            Order = 1,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]

        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.DATA_ATUALIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO_SKU.DATA_ATUALIZACAO")]
        #endregion
        public global::System.Nullable<global::System.DateTime> DataAtualizacao
        {
            get
            {
                return this._DataAtualizacao;
            }
            set
            {
                // Nullable comparison: null against null is no change, while null against a date
                // is a change. Two DateTime values compare by ticks only, so the same instant with
                // a different Kind counts as equal and is not stored.
                if (this._DataAtualizacao != value)
                {
                    this.ValidateProperty("DataAtualizacao", value);
                    this.RaiseDataMemberChanging("DataAtualizacao");
                    this._DataAtualizacao = value;
                    this.RaiseDataMemberChanged("DataAtualizacao");
                }
            }
        }
        // Null until the constructor's default or a caller sets it. Unlike CodSku or the
        // quantities, its data member is not marked IsRequired, so a serialized row may omit it.
        private global::System.Nullable<global::System.DateTime> _DataAtualizacao;
        #endregion


        #region DescSku
        /// <summary>
        /// There are no comments for YourProperty in the schema.
        /// </summary>
        #region Attribute
        [DataMemberAttribute(IsRequired = true, Name = "DescSku")]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name = "Produto (SKU)",
            Description = "",
            Order = 2,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        [BeltaroStringLength(120)]

        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodSku];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Produto (SKU))];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto(SKU)\", \"DescSku\" : \"Nome do Produto(SKU)\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescSku#false##1200##Nome do Produto(SKU)#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.CadastroSortimento#IQueryable###true#false", EdmKey = "STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.DESC_SKU")]
        #endregion
        public string DescSku
        {
            get
            {
                return this._DescSku;
            }
            set
            {
                // Same guard and event order as CodSku. This setter updates only the description;
                // CodSku and IdSku are not touched, so keeping the three consistent is up to the
                // caller.
                if (this._DescSku != value)
                {
                    this.ValidateProperty("DescSku", value);
                    this.RaiseDataMemberChanging("DescSku");
                    this._DescSku = value;
                    this.RaiseDataMemberChanged("DescSku");
                }
            }
        }
        // Backing field for DescSku, declared with length 120. Like CodSku, it has no entry in the
        // metadata map below.
        private string _DescSku;
        #endregion


        #region IdLojaSortimento
        /// <summary>
        /// There are no comments for YourProperty in the schema.
        /// </summary>
        #region Attribute
        [DataMemberAttribute(IsRequired = true, Name = "IdLojaSortimento")]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name = "Id Loja Sortimento",
            Description = "",
            Order = 3,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]

        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.STK_LOJA_SORTIMENTO.ID_LOJA_SORTIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO_SKU.STK_LOJA_SORTIMENTO.ID_LOJA_SORTIMENTO")]
        #endregion
        public int IdLojaSortimento
        {
            get
            {
                return this._IdLojaSortimento;
            }
            set
            {
                // Changing this key neither clears nor reloads the StkLojaSortimento reference.
                // For example, moving from 10 to 11 leaves the parent object for 10 attached until
                // LoadParent is called again.
                if (this._IdLojaSortimento != value)
                {
                    this.ValidateProperty("IdLojaSortimento", value);
                    this.RaiseDataMemberChanging("IdLojaSortimento");
                    this._IdLojaSortimento = value;
                    this.RaiseDataMemberChanged("IdLojaSortimento");
                }
            }
        }
        // Foreign key read by LoadParent and mapped with IsFK to ID_LOJA_SORTIMENTO in
        // CreateMetaDataMaps.
        private int _IdLojaSortimento;
        #endregion


        #region IdLojaSortimentoSku
        /// <summary>
        /// There are no comments for YourProperty in the schema.
        /// </summary>
        #region Attribute
        [DataMemberAttribute(IsRequired = true, Name = "IdLojaSortimentoSku")]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name = "Id Loja Sortimento Sku",
            Description = "",
            Order = 2,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]

        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU")]
        #endregion
        public int IdLojaSortimentoSku
        {
            get
            {
                return this._IdLojaSortimentoSku;
            }
            set
            {
                // This is the key property, marked with KeyAttribute. Once
                // TemporaryIdLojaSortimentoSku has copied it and the copy is no longer reported as
                // empty, later changes here do not reach the temporary value.
                if (this._IdLojaSortimentoSku != value)
                {
                    this.ValidateProperty("IdLojaSortimentoSku", value);
                    this.RaiseDataMemberChanging("IdLojaSortimentoSku");
                    this._IdLojaSortimentoSku = value;
                    this.RaiseDataMemberChanged("IdLojaSortimentoSku");
                }
            }
        }
        // Primary key field. The TemporaryIdLojaSortimentoSku getter reads it directly to seed the
        // temporary key.
        private int _IdLojaSortimentoSku;
        #endregion


        #region IdSku
        /// <summary>
        /// There are no comments for YourProperty in the schema.
        /// </summary>
        #region Attribute
        [DataMemberAttribute(IsRequired = true, Name = "IdSku")]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name = "Id Sku",
            Description = "",
            Order = 6,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]

        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto(SKU)\", \"DescSku\" : \"Nome do Produto(SKU)\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdSku#true##12:0##Id Sku#2#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.CadastroSortimento#IQueryable###true#false", EdmKey = "STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.ID_SKU")]
        #endregion
        public int IdSku
        {
            get
            {
                return this._IdSku;
            }
            set
            {
                // ValidateProperty runs only on a real change, so re-assigning the current id
                // neither revalidates nor notifies.
                if (this._IdSku != value)
                {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }
        // Foreign key mapped to ID_SKU with the PRD_SKU_PRODUTO set name in CreateMetaDataMaps.
        // This class has no navigation property for it.
        private int _IdSku;
        #endregion


        #region QtdeIdeal
        /// <summary>
        /// There are no comments for YourProperty in the schema.
        /// </summary>
        #region Attribute
        [DataMemberAttribute(IsRequired = true, Name = "QtdeIdeal")]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name = "Quantidade Ideal",
            Description = "",
            Order = 3,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]

        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.QTDE_IDEAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_IDEAL")]
        #endregion
        public decimal QtdeIdeal
        {
            get
            {
                return this._QtdeIdeal;
            }
            set
            {
                // Decimal != ignores scale, so assigning 5.00m over 5m counts as no change: the
                // stored 5 keeps scale 0 and no event fires.
                if (this._QtdeIdeal != value)
                {
                    this.ValidateProperty("QtdeIdeal", value);
                    this.RaiseDataMemberChanging("QtdeIdeal");
                    this._QtdeIdeal = value;
                    this.RaiseDataMemberChanged("QtdeIdeal");
                }
            }
        }
        // Backing field mapped to QTDE_IDEAL in CreateMetaDataMaps.
        private decimal _QtdeIdeal;
        #endregion


        #region QtdeMaximo
        /// <summary>
        /// There are no comments for YourProperty in the schema.
        /// </summary>
        #region Attribute
        [DataMemberAttribute(IsRequired = true, Name = "QtdeMaximo")]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name = "Quantidade Máxima",
            Description = "",
            Order = 4,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]

        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.QTDE_MAXIMO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_MAXIMO")]
        #endregion
        public decimal QtdeMaximo
        {
            get
            {
                return this._QtdeMaximo;
            }
            set
            {
                if (this._QtdeMaximo != value)
                {
                    // No ordering among ideal, maximum and minimum is checked in these setters.
                    // QtdeMinimo 10 with QtdeMaximo 5 is stored unless ValidateProperty rejects
                    // it.
                    this.ValidateProperty("QtdeMaximo", value);
                    this.RaiseDataMemberChanging("QtdeMaximo");
                    this._QtdeMaximo = value;
                    this.RaiseDataMemberChanged("QtdeMaximo");
                }
            }
        }
        // Backing field mapped to QTDE_MAXIMO in CreateMetaDataMaps.
        private decimal _QtdeMaximo;
        #endregion


        #region QtdeMinimo
        /// <summary>
        /// There are no comments for YourProperty in the schema.
        /// </summary>
        #region Attribute
        [DataMemberAttribute(IsRequired = true, Name = "QtdeMinimo")]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name = "Quantidade Mínima",
            Description = "",
            Order = 5,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]

        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.QTDE_MINIMO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_MINIMO")]
        #endregion
        public decimal QtdeMinimo
        {
            get
            {
                return this._QtdeMinimo;
            }
            set
            {
                if (this._QtdeMinimo != value)
                {
                    // ValidateProperty receives only this property's name and new value. The
                    // assignment happens only if that call returns normally.
                    this.ValidateProperty("QtdeMinimo", value);
                    this.RaiseDataMemberChanging("QtdeMinimo");
                    this._QtdeMinimo = value;
                    this.RaiseDataMemberChanged("QtdeMinimo");
                }
            }
        }
        // Backing field mapped to QTDE_MINIMO in CreateMetaDataMaps.
        private decimal _QtdeMinimo;
        #endregion


        #region TemporaryIdLojaSortimentoSku
        /// <summary>
        /// There are no comments for YourProperty in the schema.
        /// </summary>
        #region Attribute
        [DataMemberAttribute(Name = "TemporaryIdLojaSortimentoSku")]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name = "Id Loja Sortimento Sku (Tmp)",
            Description = "Temporary Key",
            Order = 2,
            AutoGenerateField = false,
            GroupName = "",
            ResourceType = null)]

        #endregion
        public int TemporaryIdLojaSortimentoSku
        {
            get
            {
                // Reading has a side effect. When the extension check reports the field as unset,
                // the current primary key is copied in. Once the copied value is no longer
                // reported as empty, later changes to IdLojaSortimentoSku do not reach it.
                if (this._TemporaryIdLojaSortimentoSku.IsNullOrEmpty())
                    _TemporaryIdLojaSortimentoSku = _IdLojaSortimentoSku;
                return this._TemporaryIdLojaSortimentoSku;
            }
            set
            {
                // Unlike the other setters, this one skips ValidateProperty and raises no change
                // notifications; the equality check only avoids a redundant write.
                if (this._TemporaryIdLojaSortimentoSku != value)
                    _TemporaryIdLojaSortimentoSku = value;
            }
        }
        // Holds either a value set by a caller or the copy of IdLojaSortimentoSku taken by the
        // getter. It has no entry in CreateMetaDataMaps.
        private int _TemporaryIdLojaSortimentoSku;
        #endregion

        #endregion

        #region Navigation Properties


        #region StkLojaSortimento
        /// <summary>
        /// Sortimento regional ao qual o item pertence.
        /// </summary>
        #region Attribute
        [DataMemberAttribute(Name = "StkLojaSortimento")]
        [XmlAttribute]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute(
            "FK_StkLojaSortimento_StkLojaSortimentoSku", // Name
            "IdLojaSortimento", // ThisKey
            "IdLojaSortimento", // OtherKey
            IsForeignKey = true)] // IsForeignKey
        #endregion
        public StkLojaSortimento StkLojaSortimento
        {
            get
            {
                return this._StkLojaSortimento;
            }
            set
            {
                // ReferenceEquals tests identity, not content. Assigning a different object with
                // equal data still stores and notifies, while re-assigning the same instance does
                // nothing. IdLojaSortimento is not copied from the new object.
                if (!ReferenceEquals(this._StkLojaSortimento, value))
                {
                    this._StkLojaSortimento = value;
                    // The notification names this property.
                    this.RaisePropertyChanged("StkLojaSortimento");
                }
            }
        }
        // Filled by LoadParent or by a caller. The association pairs IdLojaSortimento on this side
        // with IdLojaSortimento on the parent.
        private StkLojaSortimento _StkLojaSortimento;
        #endregion

        #endregion

        #region Metadata Methods
        // Extends the metadata list from the base with this table's column mappings. It reuses the
        // base's entry for BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU when one exists and builds a
        // new entry otherwise.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> Maps = base.CreateMetaDataMaps();
            EdmEntityMetaData Map;
            // FirstOrDefault gives null when no entry carries exactly this set name; the match is
            // a case-sensitive string comparison.
            Map = Maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU").FirstOrDefault();
            if (Map == null)
            {
                Map = new EdmEntityMetaData();
                // A new entry gets CheckExistence false and is bound to the
                // STK_LOJA_SORTIMENTO_SKU type. A reused entry keeps whatever the base set for
                // these.
                Map.CheckExistence = false;
                Map.EdmEntityType = typeof(STK_LOJA_SORTIMENTO_SKU);
                Map.QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU";
                Maps.Add(Map);
            }
            // Seven property maps follow, each appended without checking for one already present.
            // Source is the property name on this class, and Target is the column name.
            Map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_IDEAL",
                Source = "QtdeIdeal",
                Target = "QTDE_IDEAL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU",
                RelationPropertyName = @"STK_LOJA_SORTIMENTO_SKU"
            });
            Map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_MAXIMO",
                Source = "QtdeMaximo",
                Target = "QTDE_MAXIMO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU",
                RelationPropertyName = @"STK_LOJA_SORTIMENTO_SKU"
            });
            Map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_MINIMO",
                Source = "QtdeMinimo",
                Target = "QTDE_MINIMO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU",
                RelationPropertyName = @"STK_LOJA_SORTIMENTO_SKU"
            });
            Map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_LOJA_SORTIMENTO_SKU.DATA_ATUALIZACAO",
                Source = "DataAtualizacao",
                Target = "DATA_ATUALIZACAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU",
                RelationPropertyName = @"STK_LOJA_SORTIMENTO_SKU"
            });
            // The only entry with IsKey true. TargetKeyName is set to empty here and on the two
            // foreign key entries, but left unset on the value columns.
            Map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU",
                Source = "IdLojaSortimentoSku",
                Target = "ID_LOJA_SORTIMENTO_SKU",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU",
                RelationPropertyName = @"STK_LOJA_SORTIMENTO_SKU"
            });
            // Foreign key entries carry the referenced set's qualified name and relation name
            // instead of this table's, yet are still added to this table's map.
            Map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.ID_SKU",
                Source = "IdSku",
                Target = "ID_SKU",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO",
                RelationPropertyName = @"PRD_SKU_PRODUTO"
            });
            Map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_LOJA_SORTIMENTO_SKU.STK_LOJA_SORTIMENTO.ID_LOJA_SORTIMENTO",
                Source = "IdLojaSortimento",
                Target = "ID_LOJA_SORTIMENTO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO",
                RelationPropertyName = @"STK_LOJA_SORTIMENTO"
            });

            // Returns the same list object the base produced, now also holding this entity's map.
            // CodSku, DescSku and the temporary key have no entries in it.
            return Maps;
        }
        #endregion


        #region Flat Methods
        // Returns a new list holding only this object. The method is virtual, so a subclass can
        // override it to include further objects.
        public virtual List<object> GetFlatEntities()
        {
            List<object> result = new List<object>() { this };
            return result;
        }
        // Empty and virtual. This class holds no detail collections to reset, so any such behavior
        // must come from an override.
        public virtual void ResetDetails()
        {
        }
        #endregion
    }
    #endregion
}

/*
 * Models one row of STK_LOJA_SORTIMENTO_SKU as a serializable data-contract entity. It carries the
 * SKU code and description drawn from PRD_SKU_PRODUTO, the store assortment it belongs to, and
 * three quantities plus an update date. Each mapped property's setter runs validation and raises
 * changing/changed notifications, but only when the value actually differs. LoadParent uses
 * IdLojaSortimento to fetch the owning StkLojaSortimento through the domain service and stores it
 * in the relation property. CreateMetaDataMaps adds property-to-column maps to the base list for
 * seven of the properties; CodSku and DescSku get no map there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.ComponentModel;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Compra.BV.SugestaoCompra
{
    // The publication view declares ID_LOJA_SORTIMENTO_SKU as the primary key and sets IsUpdatable
    // to false. The FunctionalPoint string names IdLojaSortimentoSku as TemporaryKeyName, which
    // pairs with the TemporaryIdLojaSortimentoSku property below. Its EdmParentEntityName is
    // STK_LOJA_SORTIMENTO, the same parent that LoadParent and the StkLojaSortimento relation
    // point to.
    [DataContract(IsReference = false, Name = "StkLojaSortimentoSku")]
    [BeltaroPublicationView(PrimaryKeys = "STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU", EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable = false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[StkLojaSortimentoSku];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLojaSortimentoSku];ReadOnly[false];Entities[STK_LOJA_SORTIMENTO_SKU:IdLojaSortimentoSku|PRD_SKU_PRODUTO:IdSku];SubQueryInfo[Select 1 From #ParentAlias#.STK_LOJA_SORTIMENTO_SKU_LISTA as #Alias#];EdmEntityName[STK_LOJA_SORTIMENTO_SKU];EntityRelations[PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_LOJA_SORTIMENTO(STK_LOJA_SORTIMENTO)#LJV_LOJA_AGRUPAMENTO(LJV_LOJA_AGRUPAMENTO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)];EdmParentEntityName[STK_LOJA_SORTIMENTO];IsIQueryable[true]")]
    [Serializable]
    public class StkLojaSortimentoSku : global::Beltaro.Data.Entity
    {
        #region Entities
        /// <summary>
        /// Foreign key
        /// </summary>
        public void LoadParent(SugestaoCompraDomainService context)
        {
            // The serializer and the service method both work on a list of searches, so even this
            // single condition is wrapped in a list.
            List<EntitySearch> searchList = new List<EntitySearch>();

            // The search is named after the parent entity, StkLojaSortimento. Its expressions are
            // then read against that entity's properties, not this class's.
            EntitySearch search = new EntitySearch("StkLojaSortimento");
            // These three expressions form one equality condition: a property name, then the
            // operator, then the value. For example, with IdLojaSortimento = 42 the condition
            // reads IdLojaSortimento == 42.
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdLojaSortimento"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.BinaryOperator, "=="));
            // The value is the current foreign key at call time. Set IdLojaSortimento before
            // calling LoadParent, or the lookup uses the old (or default zero) key.
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyValueOrAlias, IdLojaSortimento));
            searchList.Add(search);
            // GetStkLojaSortimentoByEntitySearchNoAssociations takes the search as a string. The
            // list is therefore serialized here rather than passed as objects.
            string searchString = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            // FirstOrDefault leaves StkLojaSortimento null when no row matches, and keeps only the
            // first row if several do. The identity Select and AsQueryable do not change which row
            // is picked. The assignment goes through the relation setter, so PropertyChanged fires
            // only when the loaded object differs from the current one.
            this.StkLojaSortimento = context.GetStkLojaSortimentoByEntitySearchNoAssociations(searchString, "").Select(object1 => object1).AsQueryable().FirstOrDefault();

        }
        #endregion
        #region Detail Entities

        // Returns a one-element list holding only this entity. The parent StkLojaSortimento is not
        // included, since this class has no detail collections to flatten. It is virtual, so a
        // derived class can append further entities.
        public virtual List<object> GetFlatEntities()
        {
            List<object> list = new List<object>();

            list.Add(this);

            return list;
        }

        // Empty because this entity owns no detail collections. It is virtual so a derived class
        // with details can clear them.
        public virtual void ResetDetails()
        {
        }

        #endregion
        #region Properties

        #endregion
        #region PropertyCode: CodSku
        // Starts as null until a value is assigned or deserialized. DataMember marks it
        // IsRequired.
        private string _CodSku;

        // The FunctionalPoint, EdmKey and FilterDataKey place this value in
        // PRD_SKU_PRODUTO.COD_SKU, not in this entity's own table. It shares the
        // LookUpPrdSkuProduto lookup with DescSku and IdSku, and BeltaroStringLength caps it at 25
        // characters.
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Cod Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Cod Sku\", \"DescSku\" : \"Desc Sku\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : true}];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "CodSku", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodSku#false##25:0##Cod Sku#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.SugestaoCompra#IQueryable###true#false", EdmKey = "STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.COD_SKU")]
        [BeltaroStringLength(25)]
        [Editable(true)]
        [Display(Name = "Cod Sku", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CodSku
        {
            get
            { return _CodSku; }
            set
            {
                // The equality check comes first, so assigning the current value skips validation
                // and raises no events. String comparison is by content, so an equal but separate
                // string counts as no change.
                if (_CodSku != value)
                {
                    // Validation runs before the field is touched. If ValidateProperty throws,
                    // _CodSku keeps its old value and neither change notification is raised.
                    ValidateProperty("CodSku", value);
                    // Changing is raised while the old value is still in place and Changed only
                    // after the assignment. Listeners can then see the value before and after the
                    // change.
                    RaiseDataMemberChanging("CodSku");
                    _CodSku = value;
                    RaiseDataMemberChanged("CodSku");
                }
            }
        }
        #endregion PropertyCode
        #region PropertyCode: DataAtualizacao
        // The only nullable column here (IsNull[true]), so it may stay null on a saved row. The
        // DataFormatString d shows it as a short date.
        private Nullable<DateTime> _DataAtualizacao;

        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.DATA_ATUALIZACAO];IsMeasure[false]")]
        [XmlAttribute()]
        [DataMember(Name = "DataAtualizacao", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO_SKU.DATA_ATUALIZACAO")]
        [Editable(true)]
        [Display(Name = "Data Atualizacao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<DateTime> DataAtualizacao
        {
            get
            { return _DataAtualizacao; }
            set
            {
                // Nullable comparison treats two nulls as equal and a null against a date as
                // different. Clearing an already-null date therefore raises nothing.
                if (_DataAtualizacao != value)
                {
                    // Same order as the other setters: validate, raise Changing, assign, raise
                    // Changed. A failed validation leaves the old date and raises no events.
                    ValidateProperty("DataAtualizacao", value);
                    RaiseDataMemberChanging("DataAtualizacao");
                    _DataAtualizacao = value;
                    RaiseDataMemberChanged("DataAtualizacao");
                }
            }
        }
        #endregion PropertyCode
        #region PropertyCode: DescSku
        // Like CodSku, this value is keyed to PRD_SKU_PRODUTO (DESC_SKU) and capped at 120
        // characters by BeltaroStringLength. CreateMetaDataMaps adds no column map for it.
        private string _DescSku;

        [Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Desc Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Cod Sku\", \"DescSku\" : \"Desc Sku\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : true}];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "DescSku", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescSku#false##120:0##Desc Sku#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.SugestaoCompra#IQueryable###true#false", EdmKey = "STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.DESC_SKU")]
        [BeltaroStringLength(120)]
        [Editable(true)]
        [Display(Name = "Desc Sku", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string DescSku
        {
            get
            { return _DescSku; }
            set
            {
                // Content comparison of strings, as in CodSku. Re-assigning the same text does
                // nothing.
                if (_DescSku != value)
                {
                    ValidateProperty("DescSku", value);
                    RaiseDataMemberChanging("DescSku");
                    _DescSku = value;
                    RaiseDataMemberChanged("DescSku");
                }
            }
        }
        #endregion PropertyCode
        #region PropertyCode: IdLojaSortimento
        // Foreign key to STK_LOJA_SORTIMENTO. LoadParent reads it to build its search, and the
        // association on StkLojaSortimento joins on it. Changing it does not reload or clear the
        // StkLojaSortimento reference; LoadParent has to be called again.
        private int _IdLojaSortimento;

        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.STK_LOJA_SORTIMENTO.ID_LOJA_SORTIMENTO];IsMeasure[false]")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "IdLojaSortimento", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO_SKU.STK_LOJA_SORTIMENTO.ID_LOJA_SORTIMENTO")]
        [Editable(true)]
        [Display(Name = "Id Loja Sortimento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdLojaSortimento
        {
            get
            { return _IdLojaSortimento; }
            set
            {
                // An int defaults to zero, so setting zero on a new instance raises no events and
                // skips validation.
                if (_IdLojaSortimento != value)
                {
                    ValidateProperty("IdLojaSortimento", value);
                    RaiseDataMemberChanging("IdLojaSortimento");
                    _IdLojaSortimento = value;
                    RaiseDataMemberChanged("IdLojaSortimento");
                }
            }
        }
        #endregion PropertyCode
        #region PropertyCode: IdLojaSortimentoSku
        // Marked [Key] and IsAutomaticSequency[true]. CreateMetaDataMaps flags it as the only key
        // column. On a new instance it stays zero until something assigns it.
        private int _IdLojaSortimentoSku;

        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU];IsMeasure[false]")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "IdLojaSortimentoSku", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU")]
        [Key()]
        [Editable(true)]
        [Display(Name = "Id Loja Sortimento Sku", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdLojaSortimentoSku
        {
            get
            { return _IdLojaSortimentoSku; }
            set
            {
                // The same guard-validate-notify sequence as the other properties. An unchanged
                // key raises nothing.
                if (_IdLojaSortimentoSku != value)
                {
                    ValidateProperty("IdLojaSortimentoSku", value);
                    RaiseDataMemberChanging("IdLojaSortimentoSku");
                    _IdLojaSortimentoSku = value;
                    RaiseDataMemberChanged("IdLojaSortimentoSku");
                }
            }
        }
        #endregion PropertyCode
        #region PropertyCode: IdSku
        // Mapped in CreateMetaDataMaps as a foreign key into PRD_SKU_PRODUTO.ID_SKU. It is the
        // LookUpTextBox field of the lookup that also shows CodSku and DescSku.
        private int _IdSku;

        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Cod Sku\", \"DescSku\" : \"Desc Sku\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : true}];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdSku#true##12:0##Id Sku#2#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.SugestaoCompra#IQueryable###true#false", EdmKey = "STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.ID_SKU")]
        [Editable(true)]
        [Display(Name = "Id Sku", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdSku
        {
            get
            { return _IdSku; }
            set
            {
                // Setting the same SKU id again is a no-op. A different id is validated and then
                // announced through Changing/Changed.
                if (_IdSku != value)
                {
                    ValidateProperty("IdSku", value);
                    RaiseDataMemberChanging("IdSku");
                    _IdSku = value;
                    RaiseDataMemberChanged("IdSku");
                }
            }
        }
        #endregion PropertyCode
        #region PropertyCode: QtdeIdeal
        // Decimal with Precision[15:5] and the N5 display format, so values show with five
        // decimals. IsNull[false] means zero, the default, is what an unset row carries.
        private decimal _QtdeIdeal;

        [Beltaro.Tools.FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.QTDE_IDEAL];IsMeasure[false]")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "QtdeIdeal", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_IDEAL")]
        [Editable(true)]
        [Display(Name = "Qtde Ideal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public decimal QtdeIdeal
        {
            get
            { return _QtdeIdeal; }
            set
            {
                // Decimal equality ignores trailing zeros. Assigning 5.00m when the field holds
                // 5.0m counts as no change, so no validation or events run.
                if (_QtdeIdeal != value)
                {
                    ValidateProperty("QtdeIdeal", value);
                    RaiseDataMemberChanging("QtdeIdeal");
                    _QtdeIdeal = value;
                    RaiseDataMemberChanged("QtdeIdeal");
                }
            }
        }
        #endregion PropertyCode
        #region PropertyCode: QtdeMaximo
        // Same precision, format and non-null rule as QtdeIdeal. Nothing in this class checks how
        // it relates to QtdeMinimo or QtdeIdeal.
        private decimal _QtdeMaximo;

        [Beltaro.Tools.FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.QTDE_MAXIMO];IsMeasure[false]")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "QtdeMaximo", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_MAXIMO")]
        [Editable(true)]
        [Display(Name = "Qtde Maximo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public decimal QtdeMaximo
        {
            get
            { return _QtdeMaximo; }
            set
            {
                // Value comparison on decimal, as in QtdeIdeal. An equal value with different
                // scale is not treated as a change.
                if (_QtdeMaximo != value)
                {
                    ValidateProperty("QtdeMaximo", value);
                    RaiseDataMemberChanging("QtdeMaximo");
                    _QtdeMaximo = value;
                    RaiseDataMemberChanged("QtdeMaximo");
                }
            }
        }
        #endregion PropertyCode
        #region PropertyCode: QtdeMinimo
        // Same precision and format as the other quantities. No ordering against QtdeMaximo is
        // enforced here.
        private decimal _QtdeMinimo;

        [Beltaro.Tools.FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.QTDE_MINIMO];IsMeasure[false]")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "QtdeMinimo", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_MINIMO")]
        [Editable(true)]
        [Display(Name = "Qtde Minimo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public decimal QtdeMinimo
        {
            get
            { return _QtdeMinimo; }
            set
            {
                // Guard, validate, notify, as in the other quantity setters. A value that fails
                // validation leaves the field unchanged.
                if (_QtdeMinimo != value)
                {
                    ValidateProperty("QtdeMinimo", value);
                    RaiseDataMemberChanging("QtdeMinimo");
                    _QtdeMinimo = value;
                    RaiseDataMemberChanged("QtdeMinimo");
                }
            }
        }
        #endregion PropertyCode
        #region PropertyCode: TemporaryIdLojaSortimentoSku
        // Backing store for the temporary key named in the class-level TemporaryKeyName. It is not
        // part of CreateMetaDataMaps.
        private int _TemporaryIdLojaSortimentoSku;

        // AutoGenerateField is false, so generated displays leave this key out. It is still
        // serialized as a data member.
        [XmlAttribute()]
        [DataMember(Name = "TemporaryIdLojaSortimentoSku", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Id Loja Sortimento Sku (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdLojaSortimentoSku
        {
            get
            {
                // The backing field starts at zero, so until something sets it the temporary key
                // falls back to the real key; IsNullOrEmpty is an extension from Beltaro.Tools,
                // and which int values it treats as empty is not shown here. The fallback is
                // copied into the field, so later changes to IdLojaSortimentoSku no longer show
                // through.
                if (_TemporaryIdLojaSortimentoSku.IsNullOrEmpty()) _TemporaryIdLojaSortimentoSku = _IdLojaSortimentoSku;
                return _TemporaryIdLojaSortimentoSku;
            }
            set
            {
                // Unlike the mapped properties, this setter runs no validation and raises no
                // change notifications. The guard only skips a redundant store.
                if (_TemporaryIdLojaSortimentoSku != value) _TemporaryIdLojaSortimentoSku = value;
            }
        }
        #endregion PropertyCode

        #region Relations
        #region RelationCode: StkLojaSortimento
        // Holds the parent assortment, filled by LoadParent or by the data layer through the
        // Include association. It stays null until one of them assigns it.
        private StkLojaSortimento _StkLojaSortimento;

        // The association joins IdLojaSortimento on this side with IdLojaSortimento on the parent
        // and marks this side as the foreign key. Include asks for the parent to be sent with the
        // entity. XmlIgnore and SoapIgnore keep it out of XML and SOAP serialization.
        [XmlAttribute()]
        [DataMember(Name = "StkLojaSortimento", EmitDefaultValue = true)]
        [Include()]
        [Display(AutoGenerateField = false)]
        [AssociationAttribute("FK_StkLojaSortimento_StkLojaSortimentoSku", "IdLojaSortimento", "IdLojaSortimento", IsForeignKey = true)]
        [XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        public StkLojaSortimento StkLojaSortimento
        {
            get { return _StkLojaSortimento; }
            set
            {
                // This relation setter only raises PropertyChanged. It calls neither
                // ValidateProperty nor the Changing/Changed pair used by the scalar properties,
                // and it does not update IdLojaSortimento to match the assigned object.
                if (_StkLojaSortimento != value)
                {
                    _StkLojaSortimento = value;
                    // This notifies "StkLojaSortimento".
                    RaisePropertyChanged("StkLojaSortimento"); // Para que seja refletido no PropertyGridGrid
                }
            }
        }
        #endregion RelationCode: StkLojaSortimento
        #endregion Relations
        #region EdmMappings
        // Extends the base class's metadata list with one entry for
        // BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU and its column maps. The data layer uses
        // these maps to tie each property to a column.
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            Beltaro.Data.EdmEntityMetaData item1;
            Beltaro.Data.EdmEntityPropertydMap pItem = null;
            List<Beltaro.Data.EdmEntityMetaData> result = base.CreateMetaDataMaps();
            // Looks for an entry the base class may already have created for this entity set, so
            // the maps below are added to it instead of to a second entry.
            item1 = result.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU")).FirstOrDefault();
            // When the base supplied none, a new entry is created, bound to the
            // STK_LOJA_SORTIMENTO_SKU model type, and appended to the result.
            if (item1 == null)
            { // Primeiro map
                item1 = new Beltaro.Data.EdmEntityMetaData();
                // CheckExistence is set to false on the new entry. An entry taken from the base
                // keeps whatever value it already had.
                item1.CheckExistence = false;
                item1.EdmEntityType = typeof(Beltaro.Operacional.BM.STK_LOJA_SORTIMENTO_SKU);
                item1.QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU";
                result.Add(item1);
            }

            // Each map ties a property (Source) to a column (Target) under its EdmKey. The three
            // quantities and the date are plain updatable columns of this entity's own table.
            pItem = new Beltaro.Data.EdmEntityPropertydMap();
            pItem.EdmKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_IDEAL";
            pItem.Source = "QtdeIdeal";
            pItem.Target = "QTDE_IDEAL";
            pItem.NoUpdatable = false;
            pItem.IsKey = false;
            pItem.IsFK = false;
            pItem.QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU";
            pItem.RelationPropertyName = "STK_LOJA_SORTIMENTO_SKU";
            item1.PropertiesMap.Add(pItem);

            pItem = new Beltaro.Data.EdmEntityPropertydMap();
            pItem.EdmKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_MAXIMO";
            pItem.Source = "QtdeMaximo";
            pItem.Target = "QTDE_MAXIMO";
            pItem.NoUpdatable = false;
            pItem.IsKey = false;
            pItem.IsFK = false;
            pItem.QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU";
            pItem.RelationPropertyName = "STK_LOJA_SORTIMENTO_SKU";
            item1.PropertiesMap.Add(pItem);

            pItem = new Beltaro.Data.EdmEntityPropertydMap();
            pItem.EdmKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_MINIMO";
            pItem.Source = "QtdeMinimo";
            pItem.Target = "QTDE_MINIMO";
            pItem.NoUpdatable = false;
            pItem.IsKey = false;
            pItem.IsFK = false;
            pItem.QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU";
            pItem.RelationPropertyName = "STK_LOJA_SORTIMENTO_SKU";
            item1.PropertiesMap.Add(pItem);

            pItem = new Beltaro.Data.EdmEntityPropertydMap();
            pItem.EdmKey = "STK_LOJA_SORTIMENTO_SKU.DATA_ATUALIZACAO";
            pItem.Source = "DataAtualizacao";
            pItem.Target = "DATA_ATUALIZACAO";
            pItem.NoUpdatable = false;
            pItem.IsKey = false;
            pItem.IsFK = false;
            pItem.QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU";
            pItem.RelationPropertyName = "STK_LOJA_SORTIMENTO_SKU";
            item1.PropertiesMap.Add(pItem);

            // The only entry with IsKey true. It matches the [Key] attribute and the publication
            // view's primary key on ID_LOJA_SORTIMENTO_SKU.
            pItem = new Beltaro.Data.EdmEntityPropertydMap();
            pItem.EdmKey = "STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU";
            pItem.Source = "IdLojaSortimentoSku";
            pItem.Target = "ID_LOJA_SORTIMENTO_SKU";
            pItem.TargetKeyName = "";
            pItem.NoUpdatable = false;
            pItem.IsKey = true;
            pItem.IsFK = false;
            pItem.QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU";
            pItem.RelationPropertyName = "STK_LOJA_SORTIMENTO_SKU";
            item1.PropertiesMap.Add(pItem);

            // A foreign-key map whose entity set and relation name point at PRD_SKU_PRODUTO rather
            // than this table, matching the EdmKey path
            // STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.ID_SKU.
            pItem = new Beltaro.Data.EdmEntityPropertydMap();
            pItem.EdmKey = "STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.ID_SKU";
            pItem.Source = "IdSku";
            pItem.Target = "ID_SKU";
            pItem.TargetKeyName = "";
            pItem.NoUpdatable = false;
            pItem.IsKey = false;
            pItem.IsFK = true;
            pItem.QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO";
            pItem.RelationPropertyName = "PRD_SKU_PRODUTO";
            item1.PropertiesMap.Add(pItem);

            // Foreign-key map into STK_LOJA_SORTIMENTO, the same parent that LoadParent queries
            // and the association on StkLojaSortimento describes.
            pItem = new Beltaro.Data.EdmEntityPropertydMap();
            pItem.EdmKey = "STK_LOJA_SORTIMENTO_SKU.STK_LOJA_SORTIMENTO.ID_LOJA_SORTIMENTO";
            pItem.Source = "IdLojaSortimento";
            pItem.Target = "ID_LOJA_SORTIMENTO";
            pItem.TargetKeyName = "";
            pItem.NoUpdatable = false;
            pItem.IsKey = false;
            pItem.IsFK = true;
            pItem.QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO";
            pItem.RelationPropertyName = "STK_LOJA_SORTIMENTO";
            item1.PropertiesMap.Add(pItem);

            // Returns the base list with this entity's entry added or extended, holding seven
            // property maps in total. CodSku and DescSku are not among them.
            return result;
        }
        #endregion EdmMappings
    }
}

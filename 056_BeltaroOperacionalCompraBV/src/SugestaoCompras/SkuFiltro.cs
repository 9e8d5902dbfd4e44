/*
 * Defines a read-only filter record for one store-assortment SKU row, carrying the row key plus
 * the SKU's code, description and id. Each data setter does nothing when the value is unchanged;
 * otherwise it validates, raises a changing notification, stores the value, then raises a changed
 * notification. LoadParent uses the current key to fetch the related assortment row through the
 * domain service and stores it in the association property. CreateMetaDataMaps adds to the base
 * mapping list so that the key and the SKU id map onto their table columns.
 */
namespace Beltaro.Operacional.Compra.BV.SugestaoCompras
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    // The view is published as not updatable, with ID_LOJA_SORTIMENTO_SKU as its primary key. The
    // long descriptor names the joined entities, their relations and the subquery that links this
    // view to its parent SKU product rows, with IdLojaSortimentoSku as the temporary key name.
    [DataContract(IsReference = false, Name = "SkuFiltro")]
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[StkLojaSortimentoSku];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLojaSortimentoSku];ReadOnly[false];Entities[STK_LOJA_SORTIMENTO_SKU:IdLojaSortimentoSku|PRD_SKU_PRODUTO:IdSku];SubQueryInfo[Select 1 From #ParentAlias#.PRD_SKU_PRODUTO.STK_LOJA_SORTIMENTO_SKU_LISTA as #Alias#];EdmEntityName[STK_LOJA_SORTIMENTO_SKU];EntityRelations[PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_LOJA_SORTIMENTO(STK_LOJA_SORTIMENTO)#LJV_LOJA_AGRUPAMENTO(LJV_LOJA_AGRUPAMENTO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)];EdmParentEntityName[STK_LOJA_SORTIMENTO_SKU];IsIQueryable[true]")]
    public class SkuFiltro : Entity
    {
        private string _CodSku;

        private string _DescSku;

        private int _IdLojaSortimentoSku;

        private int _IdSku;

        // Holds the temporary key. The getter overwrites it with the real key when
        // ObjectExtension.IsNullOrEmpty reports it as empty, so the field is filled the first time
        // it is read.
        private int _TemporaryIdLojaSortimentoSku;

        // Cached related assortment row, set by LoadParent or by direct assignment. It is not kept
        // in step with IdLojaSortimentoSku on its own.
        private StkLojaSortimentoSku _StkLojaSortimentoSku;

        // IdLojaSortimentoSku must be set before this is called, because it is the only search
        // value. For example, a key of 42 yields the single condition IdLojaSortimentoSku == 42.
        // Changing the key later does not reload the row, so call this again after any change.
        public void LoadParent(SugestaoComprasDomainService context)
        {
            var lista = new List<EntitySearch>();
            // The property name, the operator and the value go into one EntitySearch, which makes
            // a single condition. The list holds only that one search.
            var entSearch = new EntitySearch("StkLojaSortimentoSku");
            entSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdLojaSortimentoSku"));
            entSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.DefaultName, "=="));
            entSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdLojaSortimentoSku));
            lista.Add(entSearch);

            // The service method takes the search list as a serialized string rather than as
            // objects, so the list is converted first. The empty second argument is passed as it
            // stands.
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lista);
            // FirstOrDefault leaves the property null when no row matches the key and keeps only
            // the first row if more than one matches.
            this.StkLojaSortimentoSku = context.GetStkLojaSortimentoSkuByEntitySearchNoAssociations(entitySearch, "").Select((StkLojaSortimentoSku r) => r).FirstOrDefault();
        }

        // Returns a list holding just this instance, because the class keeps no child entities to
        // flatten. It is virtual so a derived type can add its own.
        public virtual List<object> GetFlatEntities()
        {
            var list = new List<object>();
            list.Add(this);
            return list;
        }

        // Left empty because the class holds no detail collections to clear. A derived type may
        // override it.
        public virtual void ResetDetails()
        {
        }

        // Capped at 25 characters by the length attribute, which matches Precision[25:0]. It is
        // filled through the same SKU lookup as DescSku and IdSku.
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodSku")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do SKU", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProdutoFiltro];LookUpTitle[Seleção de (Código do SKU)];LookUpQuery[executeLookUpPrdSkuProdutoFiltro];LookUpFinalize[finalizeLookUpPrdSkuProdutoFiltro];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodSku#false##25:0##Código do SKU#0#true##::LookUpPrdSkuProdutoFiltro#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.SugestaoCompras#IQueryable###true#false", EdmKey = "STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.COD_SKU")]
        public string CodSku
        {
            get
            {
                return _CodSku;
            }
            set
            {
                // String inequality here is ordinal, so reassigning an equal value skips
                // validation and both notifications. ValidateProperty runs before the field is
                // written, so if it throws, the old value stays in place.
                if ((_CodSku != value))
                {
                    this.ValidateProperty("CodSku", value);
                    RaiseDataMemberChanging("CodSku");
                    _CodSku = value;
                    RaiseDataMemberChanged("CodSku");
                }
            }
        }

        // Capped at 120 characters by the length attribute. It is filtered on the DESC_SKU column
        // of the SKU product table and shares the lookup used by CodSku.
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescSku")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "SKU", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProdutoFiltro];LookUpTitle[Seleção de (SKU)];LookUpQuery[executeLookUpPrdSkuProdutoFiltro];LookUpFinalize[finalizeLookUpPrdSkuProdutoFiltro];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescSku#false##120:0##SKU#1#true##::LookUpPrdSkuProdutoFiltro#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.SugestaoCompras#IQueryable###true#false", EdmKey = "STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.DESC_SKU")]
        public string DescSku
        {
            get
            {
                return _DescSku;
            }
            set
            {
                if ((_DescSku != value))
                {
                    this.ValidateProperty("DescSku", value);
                    RaiseDataMemberChanging("DescSku");
                    _DescSku = value;
                    RaiseDataMemberChanged("DescSku");
                }
            }
        }

        // The entity key. LoadParent searches on it and the association links on it, and
        // TemporaryIdLojaSortimentoSku falls back to it when empty.
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdLojaSortimentoSku")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Loja Sortimento Sku", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU")]
        public int IdLojaSortimentoSku
        {
            get
            {
                return _IdLojaSortimentoSku;
            }
            set
            {
                if ((_IdLojaSortimentoSku != value))
                {
                    this.ValidateProperty("IdLojaSortimentoSku", value);
                    RaiseDataMemberChanging("IdLojaSortimentoSku");
                    _IdLojaSortimentoSku = value;
                    RaiseDataMemberChanged("IdLojaSortimentoSku");
                }
            }
        }

        // Shown in lookups but marked hidden there (IdSku false in LookUpColumns).
        // CreateMetaDataMaps maps it as a foreign key into the SKU product set.
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdSku")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Sku", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProdutoFiltro];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProdutoFiltro];LookUpFinalize[finalizeLookUpPrdSkuProdutoFiltro];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false}];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdSku#true##12:0##Id Sku#2#false##::LookUpPrdSkuProdutoFiltro#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.SugestaoCompras#IQueryable###true#false", EdmKey = "STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku
        {
            get
            {
                return _IdSku;
            }
            set
            {
                if ((_IdSku != value))
                {
                    this.ValidateProperty("IdSku", value);
                    RaiseDataMemberChanging("IdSku");
                    _IdSku = value;
                    RaiseDataMemberChanged("IdSku");
                }
            }
        }

        // Not marked required and hidden from generated fields. Its setter neither validates nor
        // raises notifications, unlike the data properties.
        [DataMember(EmitDefaultValue = true, Name = "TemporaryIdLojaSortimentoSku")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Loja Sortimento Sku (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdLojaSortimentoSku
        {
            get
            {
                // Reading has a side effect. For example, with IdLojaSortimentoSku at 42 and this
                // field unset, the first read stores and returns 42. If the key later becomes 50,
                // this still returns 42, because the field is no longer empty.
                if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdLojaSortimentoSku))
                    this._TemporaryIdLojaSortimentoSku = this._IdLojaSortimentoSku;

                return this._TemporaryIdLojaSortimentoSku;
            }
            set
            {
                // Only a differing value is written; nothing else happens on assignment.
                if ((this._TemporaryIdLojaSortimentoSku != value))
                    this._TemporaryIdLojaSortimentoSku = value;
            }
        }

        // Include lets the related row travel with this entity in the data contract, while
        // XmlIgnore and SoapIgnore keep it out of XML and SOAP serialization. The association
        // pairs IdLojaSortimentoSku on both sides.
        [DataMember(EmitDefaultValue = true, Name = "StkLojaSortimentoSku")]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_StkLojaSortimentoSku_SkuFiltro", "IdLojaSortimentoSku", "IdLojaSortimentoSku", IsForeignKey = true)]
        public StkLojaSortimentoSku StkLojaSortimentoSku
        {
            get
            {
                return _StkLojaSortimentoSku;
            }
            set
            {
                // Compares references, not contents. Assignment skips ValidateProperty and the
                // changing and changed member events, so swapping the row does not go through the
                // data-member path.
                if ((_StkLojaSortimentoSku != value))
                {
                    _StkLojaSortimentoSku = value;
                    // The notification is raised under this property's name.
                    RaisePropertyChanged("StkLojaSortimentoSku");
                }
            }
        }

        // Starts from the base class's maps and adds two column mappings to the entry for the
        // assortment SKU entity set. CodSku and DescSku are not added here; they rely on the
        // EdmKey values in their attributes.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData erEdmEntityMetaData;
            // Item2 - ENTIDADE: EDM
            List<EdmEntityMetaData> listRetorno = base.CreateMetaDataMaps();
            // Item5 - MAP_ATTRIBUTES (map de valores)
            erEdmEntityMetaData = listRetorno.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU").FirstOrDefault();
            // When the base list has no entry for the assortment SKU set, a new one is created
            // with CheckExistence false and added, so the mappings below always have an entry to
            // attach to.
            if (erEdmEntityMetaData == null)
            {
                erEdmEntityMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.STK_LOJA_SORTIMENTO_SKU), QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU" };
                listRetorno.Add(erEdmEntityMetaData);
            }
            // Maps IdLojaSortimentoSku to ID_LOJA_SORTIMENTO_SKU as the key column, matching the
            // [Key] attribute and the view's primary key.
            erEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU", Source = "IdLojaSortimentoSku", Target = "ID_LOJA_SORTIMENTO_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU", RelationPropertyName = "STK_LOJA_SORTIMENTO_SKU" });
            // Maps IdSku as a foreign key. It points at the SKU product set through the
            // PRD_SKU_PRODUTO relation, even though it sits in the assortment SKU entry's map.
            erEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            return listRetorno;
        }
    }
}

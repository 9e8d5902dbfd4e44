/*
 * Holds one SKU row linked to a parent LcfAgrupadorRegraLocal record and carries it through
 * data-contract and XML serialization. Every scalar setter ignores unchanged values; otherwise it
 * validates the new value and raises changing and changed notifications around the store.
 * LoadParent builds a one-criterion EntitySearch on IdLcfAgrupadorRegraLocal, serializes it to a
 * string and asks the domain service for the matching parent, storing it in the navigation
 * property. CreateMetaDataMaps adds column maps for the four id properties to the metadata list
 * returned by the base class. OnSavingChanges stamps IdGpecon on insert and refuses some updates
 * whose IdGpecon differs from the current user's value.
 */
namespace Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using Beltaro.Data;

	/// <summary>
	/// Metadata of the LcfAgrupadorRegraLocalPrd class.
	/// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="LcfAgrupadorRegraLocalPrd")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[SKUs Vinculados];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LCF_AGRUPADOR_REGRA_LOCAL_PRD_LISTA as #Alias#];EdmEntityName[LCF_AGRUPADOR_REGRA_LOCAL_PRD];EntityRelations[LCF_AGRUPADOR_REGRA_LOCAL(LCF_AGRUPADOR_REGRA_LOCAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#PRD_ARTIGO_VARIANTE_VALOR(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_ARTIGO_VARIANTE_VALOR1(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR2(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR3(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR4(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)];EdmParentEntityName[LCF_AGRUPADOR_REGRA_LOCAL];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys="LCF_AGRUPADOR_REGRA_LOCAL_PRD.ID_LCF_AGRUPADOR_REGRA_LOCAL_PRD", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    public class LcfAgrupadorRegraLocalPrd : Beltaro.Data.Entity
    {
        #region Fields
        // Backs CodSku; its EdmKey points into PRD_SKU_PRODUTO, and CreateMetaDataMaps adds no
        // column map for it.
        private string _CodSku;
        // Backs DescSku; like CodSku, its EdmKey points into PRD_SKU_PRODUTO and
        // CreateMetaDataMaps gives it no column map.
        private string _DescSku;
        // Backs IdGpecon; on insert, OnSavingChanges overwrites it with the current user's value.
        private int _IdGpecon;
        // Foreign key to the parent row; LoadParent searches on it, and the Association attribute
        // on LcfAgrupadorRegraLocal pairs it with the parent's field of the same name.
        private int _IdLcfAgrupadorRegraLocal;
        // Backs the [Key] property, which CreateMetaDataMaps maps with IsKey = true.
        private int _IdLcfAgrupadorRegraLocalPrd;
        // Foreign key to PRD_SKU_PRODUTO, mapped to ID_SKU with IsFK = true.
        private int _IdSku;
        // Parent reference, set by LoadParent or by the setter; changing IdLcfAgrupadorRegraLocal
        // does not refresh it.
        private LcfAgrupadorRegraLocal _LcfAgrupadorRegraLocal;
        #endregion Fields

        #region Load Parent
        // Replaces LcfAgrupadorRegraLocal with the parent row whose IdLcfAgrupadorRegraLocal
        // equals this instance's value. If nothing matches, it sets the property to null. Call it
        // again after the foreign key changes, because the property setters never reload the
        // parent.
        public void LoadParent(AgrupadorRegraLocalDomainService context)
        {
            // The domain service takes its filter as a serialized list of EntitySearch entries;
            // this list holds a single entry.
            List<EntitySearch> searches = new List<EntitySearch>();

            // Each criterion is three expressions on one EntitySearch: field name, operator and
            // value. With IdLcfAgrupadorRegraLocal = 12, this reads as IdLcfAgrupadorRegraLocal ==
            // 12.
            var search1 = new EntitySearch("LcfAgrupadorRegraLocal");
            search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.SearchFieldName, "IdLcfAgrupadorRegraLocal"));
            search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.SearchOperator, "=="));
            // The current int value is captured here, so a later change to the property does not
            // alter this search.
            search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.SearchValue, IdLcfAgrupadorRegraLocal));
            searches.Add(search1);

            // Turns the list into the string form that
            // GetLcfAgrupadorRegraLocalByEntitySearchNoAssociations expects as its first argument.
            string search = SerializationManager<List<EntitySearch>>.ObjectToString(searches);

            // Select(r => r) passes each row through unchanged. FirstOrDefault keeps the first
            // match or gives null, and the setter raises PropertyChanged only if the reference
            // differs.
            this.LcfAgrupadorRegraLocal = context.GetLcfAgrupadorRegraLocalByEntitySearchNoAssociations(search, string.Empty).Select(r => r).FirstOrDefault();
       }
        #endregion Load Parent

        #region flats

        /// <summary>
        /// Metodo Retorna esta instancia mais os valores de suas entidades filhas recursivamente.
        /// </summary>
        /// <returns></returns>
        public virtual List<object> GetFlatEntities()
        {
            // No child collections are held, so the flat list is just this instance.
            var entities = new List<object>();

            // The result always has exactly one element, this entity, so callers that walk a
            // hierarchy get a single-node tree here.
            entities.Add(this);
            return entities;
        }


        /// <summary>
        /// Metodo responsavel por realizar a limpeza das entidades detalhadas.
        /// </summary>
        /// <returns></returns>
        public virtual void ResetDetails()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the value of the Código do Produto (SKU) for the current instance.
        /// </summary>
        [DataMember(Name="CodSku", EmitDefaultValue=true, IsRequired=true)]
        [Editable(true)]
        [Display(Name="Código do Produto (SKU)", Description="", Order=0, GroupName="", AutoGenerateField=true)]
        [XmlAttribute]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Código do Produto (SKU))];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""IdSku"" : ""Id Sku"", ""CodSku"" : ""Código do Produto (SKU)"", ""DescSku"" : ""Produto (SKU)""}];LookUpColumns[{""IdSku"" : true, ""CodSku"" : true, ""DescSku"" : true}];FilterDataKey[LCF_AGRUPADOR_REGRA_LOCAL_PRD.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="string#CodSku#false##250##Código do Produto (SKU)#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal#IQueryable###true#true", EdmKey="LCF_AGRUPADOR_REGRA_LOCAL_PRD.PRD_SKU_PRODUTO.COD_SKU")]
        public string CodSku
        {
            // Returns the stored code as is; it is not recomputed from IdSku.
            get
            {
                return this._CodSku;
            }
            set
            {
                // If the value is unchanged, validation is skipped and no notifications are
                // raised. The order below is validate, then changing, then store, then changed, so
                // listeners of the changing event still see the old value.
                if (this._CodSku != value)
                {
                    // Runs before anything is stored or announced, so the field is validated while
                    // it still holds its previous value.
                    this.ValidateProperty("CodSku", value);
                    this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }
        /// <summary>
        /// Metodo responsável por informar os metadatas utilizados na camada EDM.
        /// </summary>
        /// <returns>List&lt;EdmEntityMetaData&gt;</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Filled either from the base list or with a new entry created below.
            EdmEntityMetaData metaData;
            // Starts from whatever metadata the base class supplies and appends this entity's
            // property maps to it.
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();

            // Looks for an existing entry for this entity set by its qualified name, so the base
            // list does not get a second entry for it.
            metaData = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LCF_AGRUPADOR_REGRA_LOCAL_PRD").FirstOrDefault();
            // No entry from the base class, so one is built for the LCF_AGRUPADOR_REGRA_LOCAL_PRD
            // entity type.
            if (metaData == null)
            {
                // CheckExistence is false on the new entry.
                metaData = new EdmEntityMetaData() 
                { 
                    CheckExistence = false,
                    EdmEntityType = typeof(global::Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_LOCAL_PRD),
                    QualifiedEntitySetName = "BeltaroOperacional.LCF_AGRUPADOR_REGRA_LOCAL_PRD"
                };
                // Only a newly created entry is added; an entry found above is already in the list
                // and gets its property maps added in place.
                maps.Add(metaData);
            }

            // Maps IdSku to column ID_SKU as a foreign key through the PRD_SKU_PRODUTO relation.
            // CodSku and DescSku are read through this same relation and get no map of their own.
            metaData.PropertiesMap.Add( new EdmEntityPropertydMap()
            {
                EdmKey = "LCF_AGRUPADOR_REGRA_LOCAL_PRD.PRD_SKU_PRODUTO.ID_SKU",
                Source = "IdSku",
                Target = "ID_SKU",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO",
                RelationPropertyName = "PRD_SKU_PRODUTO"
            });

            // Maps IdGpecon to ID_GPECON as a foreign key to TBC_GRUPO_ECONOMICO; OnSavingChanges
            // fills this value on insert.
            metaData.PropertiesMap.Add( new EdmEntityPropertydMap()
            {
                EdmKey = "LCF_AGRUPADOR_REGRA_LOCAL_PRD.TBC_GRUPO_ECONOMICO.ID_GPECON",
                Source = "IdGpecon",
                Target = "ID_GPECON",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO",
                RelationPropertyName = "TBC_GRUPO_ECONOMICO"
            });

            // The only map marked IsKey = true; it matches the [Key] attribute and the PrimaryKeys
            // of the publication view.
            metaData.PropertiesMap.Add( new EdmEntityPropertydMap()
            {
                EdmKey = "LCF_AGRUPADOR_REGRA_LOCAL_PRD.ID_LCF_AGRUPADOR_REGRA_LOCAL_PRD",
                Source = "IdLcfAgrupadorRegraLocalPrd",
                Target = "ID_LCF_AGRUPADOR_REGRA_LOCAL_PRD",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LCF_AGRUPADOR_REGRA_LOCAL_PRD",
                RelationPropertyName = "LCF_AGRUPADOR_REGRA_LOCAL_PRD"
            });

            // Maps the parent id as a foreign key to LCF_AGRUPADOR_REGRA_LOCAL, the same link that
            // LoadParent queries and the Association attribute declares.
            metaData.PropertiesMap.Add( new EdmEntityPropertydMap()
            {
                EdmKey = "LCF_AGRUPADOR_REGRA_LOCAL_PRD.LCF_AGRUPADOR_REGRA_LOCAL.ID_LCF_AGRUPADOR_REGRA_LOCAL",
                Source = "IdLcfAgrupadorRegraLocal",
                Target = "ID_LCF_AGRUPADOR_REGRA_LOCAL",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.LCF_AGRUPADOR_REGRA_LOCAL",
                RelationPropertyName = "LCF_AGRUPADOR_REGRA_LOCAL"
            });
            // Returns the same list obtained from the base class, with the entry and its four
            // property maps added.
            return maps;
        }

        /// <summary>
        /// Gets or sets the value of the Produto (SKU) for the current instance.
        /// </summary>
        [DataMember(Name="DescSku", EmitDefaultValue=true, IsRequired=true)]
        [Editable(true)]
        [Display(Name="Produto (SKU)", Description="", Order=0, GroupName="", AutoGenerateField=true)]
        [XmlAttribute]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Produto (SKU))];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""IdSku"" : ""Id Sku"", ""CodSku"" : ""Código do Produto (SKU)"", ""DescSku"" : ""Produto (SKU)""}];LookUpColumns[{""IdSku"" : true, ""CodSku"" : true, ""DescSku"" : true}];FilterDataKey[LCF_AGRUPADOR_REGRA_LOCAL_PRD.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescSku#false##1200##Produto (SKU)#2#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal#IQueryable###true#true", EdmKey="LCF_AGRUPADOR_REGRA_LOCAL_PRD.PRD_SKU_PRODUTO.DESC_SKU")]
        public string DescSku
        {
            // Returns the stored description; setting IdSku or CodSku does not change it.
            get
            {
                return this._DescSku;
            }
            set
            {
                // Same guard as CodSku: nothing happens on an equal value, including null assigned
                // over null.
                if (this._DescSku != value)
                {
                    // Validation, the changing event, the store and the changed event run in the
                    // same order as in CodSku.
                    this.ValidateProperty("DescSku", value);
                    this.RaiseDataMemberChanging("DescSku");
                    this._DescSku = value;
                    this.RaiseDataMemberChanged("DescSku");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the Cód. Grupo Econômico for the current instance.
        /// </summary>
        [DataMember(Name="IdGpecon", EmitDefaultValue=true, IsRequired=true)]
        [Editable(true)]
        [Display(Name="Cód. Grupo Econômico", Description="", Order=3, GroupName="", AutoGenerateField=true)]
        [XmlAttribute]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_AGRUPADOR_REGRA_LOCAL_PRD.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_AGRUPADOR_REGRA_LOCAL_PRD.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int IdGpecon
        {
            // Holds whatever was last assigned or stamped by OnSavingChanges on insert.
            get
            {
                return this._IdGpecon;
            }
            set
            {
                // Unchanged values raise no events; the value 0 is compared like any other int.
                if (this._IdGpecon != value)
                {
                    // OnSavingChanges sets this property rather than the field, so the stamp on
                    // insert also passes through validation and notifications.
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the Id Lcf Agrupador Regra Local for the current instance.
        /// </summary>
        [DataMember(Name="IdLcfAgrupadorRegraLocal", EmitDefaultValue=true, IsRequired=true)]
        [Editable(true)]
        [Display(Name="Id Lcf Agrupador Regra Local", Description="", Order=4, GroupName="", AutoGenerateField=false)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_AGRUPADOR_REGRA_LOCAL_PRD.LCF_AGRUPADOR_REGRA_LOCAL.ID_LCF_AGRUPADOR_REGRA_LOCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_AGRUPADOR_REGRA_LOCAL_PRD.LCF_AGRUPADOR_REGRA_LOCAL.ID_LCF_AGRUPADOR_REGRA_LOCAL")]
        public int IdLcfAgrupadorRegraLocal
        {
            // Read by LoadParent as the search value for the parent row.
            get
            {
                return this._IdLcfAgrupadorRegraLocal;
            }
            set
            {
                // Changing this id does not clear or reload LcfAgrupadorRegraLocal, so the two can
                // disagree until LoadParent runs again.
                if (this._IdLcfAgrupadorRegraLocal != value)
                {
                    // Validated, then announced with changing and changed events, in the same
                    // order as the other scalar setters.
                    this.ValidateProperty("IdLcfAgrupadorRegraLocal", value);
                    this.RaiseDataMemberChanging("IdLcfAgrupadorRegraLocal");
                    this._IdLcfAgrupadorRegraLocal = value;
                    this.RaiseDataMemberChanged("IdLcfAgrupadorRegraLocal");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the Id Lcf Agrupador Regra Local Prd for the current instance.
        /// </summary>
        [DataMember(Name="IdLcfAgrupadorRegraLocalPrd", EmitDefaultValue=true, IsRequired=true)]
        [Editable(true)]
        [Display(Name="Id Lcf Agrupador Regra Local Prd", Description="", Order=2, GroupName="", AutoGenerateField=false)]
        [XmlAttribute()]
        [Key]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_AGRUPADOR_REGRA_LOCAL_PRD.ID_LCF_AGRUPADOR_REGRA_LOCAL_PRD];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_AGRUPADOR_REGRA_LOCAL_PRD.ID_LCF_AGRUPADOR_REGRA_LOCAL_PRD")]
        public int IdLcfAgrupadorRegraLocalPrd
        {
            // The entity key; the column map in CreateMetaDataMaps marks it with IsKey = true.
            get
            {
                return this._IdLcfAgrupadorRegraLocalPrd;
            }
            set
            {
                // The key follows the same guard and notification order as the other setters;
                // nothing here stops it from changing.
                if (this._IdLcfAgrupadorRegraLocalPrd != value)
                {
                    this.ValidateProperty("IdLcfAgrupadorRegraLocalPrd", value);
                    this.RaiseDataMemberChanging("IdLcfAgrupadorRegraLocalPrd");
                    this._IdLcfAgrupadorRegraLocalPrd = value;
                    this.RaiseDataMemberChanged("IdLcfAgrupadorRegraLocalPrd");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the Id Sku for the current instance.
        /// </summary>
        [DataMember(Name="IdSku", EmitDefaultValue=true, IsRequired=true)]
        [Editable(true)]
        [Display(Name="Id Sku", Description="", Order=12, GroupName="", AutoGenerateField=false)]
        [XmlAttribute]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""IdSku"" : ""Id Sku"", ""CodSku"" : ""Código do Produto (SKU)"", ""DescSku"" : ""Produto (SKU)""}];LookUpColumns[{""IdSku"" : true, ""CodSku"" : true, ""DescSku"" : true}];FilterDataKey[LCF_AGRUPADOR_REGRA_LOCAL_PRD.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="int#IdSku#true##10:0##Id Sku#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal#IQueryable###true#true", EdmKey="LCF_AGRUPADOR_REGRA_LOCAL_PRD.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku
        {
            // Foreign key to the SKU row; CodSku and DescSku are separate fields and do not follow
            // it.
            get
            {
                return this._IdSku;
            }
            set
            {
                // Assigning a new IdSku leaves CodSku and DescSku untouched, so the caller must
                // keep all three consistent.
                if (this._IdSku != value)
                {
                    // Validation comes before the changing event and the store, as in the other
                    // setters.
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Gets or sets the associated LcfAgrupadorRegraLocal which has the same value of IdLcfAgrupadorRegraLocal in this instance.
        /// </summary>
        [DataMember(Name="LcfAgrupadorRegraLocal", EmitDefaultValue=true)]
        [Display(AutoGenerateField=false)]
        [Include]
        [XmlAttribute]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_LcfAgrupadorRegraLocal_LcfAgrupadorRegraLocalPrd", "IdLcfAgrupadorRegraLocal", "IdLcfAgrupadorRegraLocal",  IsForeignKey=true)]
        public LcfAgrupadorRegraLocal LcfAgrupadorRegraLocal
        {
            // Holds the last value assigned directly or loaded by LoadParent; it may be null.
            get
            {
                return this._LcfAgrupadorRegraLocal;
            }
            set
            {
                // Compares references. Unlike the scalar setters, it runs no ValidateProperty and
                // raises only RaisePropertyChanged, with no changing event.
                if (this._LcfAgrupadorRegraLocal != value)
                {
                    this._LcfAgrupadorRegraLocal = value;
                    this.RaisePropertyChanged("LcfAgrupadorRegraLocal");
                }
            }
        }
        #endregion

        #region Extensibility Method Definitions

        // Runs for a change operation on this row. Insert stamps IdGpecon from the current user;
        // Update may throw DomainException. Any other operation passes through with no check.
        public void OnSavingChanges(AgrupadorRegraLocalDomainService context, ChangeOperation changeOperation)
        {
            // GetValueOrDefault turns a missing result into 0. This value is compared below with
            // idGpecon to pick which branch of the update rule applies.
            int loggedBeltaroUserIdGpecon = global::Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null).GetValueOrDefault();
            // Also 0 when the helper returns no value. This is the value stamped on insert and the
            // one a row's IdGpecon is checked against on update.
            int idGpecon = global::Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon().GetValueOrDefault();

            var beltaroOperacional = new BeltaroOperacional();

            // On insert, any IdGpecon sent by the caller is replaced by the current user's value.
            // If that value is missing, IdGpecon becomes 0.
            if (changeOperation == ChangeOperation.Insert)
            {
                IdGpecon = idGpecon;
            }           
            
            // Only updates are checked here; other operations never reach the exception.
            if (changeOperation == ChangeOperation.Update)
            {
                // Because && binds tighter than ||, this reads as (first id differs from idGpecon
                // AND IdGpecon differs) OR (first id equals idGpecon AND IdGpecon differs AND
                // IdGpecon.IsNullOrEmpty() is false). Both branches need IdGpecon != idGpecon, so
                // a row whose IdGpecon equals idGpecon always passes. Example: ids 5 and 7 with
                // IdGpecon 9 take the first branch and throw; the same ids with IdGpecon 7 pass.
                if ((loggedBeltaroUserIdGpecon != idGpecon) && (IdGpecon != idGpecon) || ((loggedBeltaroUserIdGpecon == idGpecon) && (IdGpecon != idGpecon) && (IdGpecon.IsNullOrEmpty() == false)))
                {
                    // The exception leaves this method at once and goes to the caller, so the
                    // update is not applied by this path.
                    throw new DomainException("Não é possível alterar SKU de outro Grupo Econômico.");
                }
            }
        }
        #endregion 
    }
}

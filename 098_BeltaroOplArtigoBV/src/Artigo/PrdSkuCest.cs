/*
 * Defines a serializable entity for one PRD_SKU_CEST row, which links a SKU (IdSku) to a specifier
 * row (IdCest). It also holds optional operation, UF and Finalidade keys and copies of descriptive
 * columns from those related tables. Attributes on the class and on each property carry the
 * metadata that the publication, lookup, serialization and display layers read. CreateMetaDataMaps
 * turns the key and foreign-key properties into column maps for the PRD_SKU_CEST entity set. The
 * mapped property setters share one sequence: skip an unchanged value, validate, raise the
 * changing notice, store, then raise the changed notice. LoadParent fetches the parent
 * PrdSkuProduto by IdSku, SaveMedia syncs media ids, and a static hook builds the specifier lookup
 * query, falling back to shorter classification-code prefixes when the first query finds nothing.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Xml;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using System.Data;
    using Beltaro.Data;

    // The class metadata names IdSkuCest as the temporary key, which TemporaryIdSkuCest mirrors.
    // It lists PRD_SKU_CEST keyed by IdSkuCest and LCF_COD_ESPECIFICADOR_ST keyed by IdCest, and
    // gives PRD_SKU_PRODUTO as the parent entity, the same parent that the PrdSkuProduto
    // association and LoadParent resolve. The publication view is marked not updatable, and its
    // primary key is PRD_SKU_CEST.ID_SKU_CEST, the column that CreateMetaDataMaps marks as the
    // key.
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdSkuCest];ReadOnly[false];Entities[PRD_SKU_CEST:IdSkuCest|LCF_COD_ESPECIFICADOR_ST:IdCest];SubQueryInfo[Select 1 From #ParentAlias#.PRD_SKU_CEST_LISTA as #Alias#];EdmEntityName[PRD_SKU_CEST];EntityRelations[PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR1(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR2(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR3(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR4(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#GEO_PAIS(GEO_PAIS)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_OPERACAO(LCF_OPERACAO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)];EdmParentEntityName[PRD_SKU_PRODUTO];IsIQueryable[true]")]
    [DataContractAttribute(Name = "PrdSkuCest", IsReference = false)]
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "PRD_SKU_CEST.ID_SKU_CEST", EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]

    [Serializable]
    public class PrdSkuCest : Entity
    {

        #region class members

        #endregion
        // Primary key of the row. It carries the [Key] attribute, is flagged as automatically
        // sequenced in its metadata, and is the only property CreateMetaDataMaps marks IsKey.
        // SaveMedia passes whatever value it holds at call time to the media helper.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CEST.ID_SKU_CEST")]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CEST.ID_SKU_CEST];IsMeasure[false]")]
        [DataMember(Name = "IdSkuCest", EmitDefaultValue = true, IsRequired = true)]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Id Sku Cest",
            Description = "",
            AutoGenerateField = true,
            Order = 1,
            GroupName = "",
            ResourceType = null)]
        [Editable(true)]
        public long IdSkuCest
        {
            get { return _IdSkuCest; }
            set
            {
                // The guard makes re-assigning the current value a no-op: no validation runs and
                // neither notice is raised, so listeners only hear about real changes.
                if (!(_IdSkuCest.Equals(value)))
                {
                    // Validation and the changing notice both run before the field is written, so
                    // a handler of the changing notice still reads the old id; the changed notice
                    // fires only after the new value is stored.
                    this.ValidateProperty("IdSkuCest", value);
                    this.RaiseDataMemberChanging("IdSkuCest");
                    _IdSkuCest = value;
                    this.RaiseDataMemberChanged("IdSkuCest");
                }
            }
        }
        // Defaults to 0 until assigned; TemporaryIdSkuCest copies from this field when its own
        // value counts as empty.
        private long _IdSkuCest;

        // Foreign key to the parent PrdSkuProduto. The association below joins on it, and
        // LoadParent searches the parent set by it.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CEST.PRD_SKU_PRODUTO.ID_SKU")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CEST.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [DataMember(Name = "IdSku", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [Display(Name = "Id Sku1",
            Description = "",
            AutoGenerateField = true,
            Order = 9,
            GroupName = "",
            ResourceType = null)]
        [Editable(true)]
        public int IdSku
        {
            get { return _IdSku; }
            set
            {
                // Assigning a different id raises only the data-member notices and leaves
                // PrdSkuProduto pointing at the parent loaded earlier; LoadParent has to run again
                // to follow the new id.
                if (!(_IdSku.Equals(value)))
                {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    _IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }
        private int _IdSku;

        // Nullable key to LCF_OPERACAO, picked through the LookUpLcfOperacao1 lookup that
        // IdOperacao, DescOperacao and LxTipoOperacao all name in their metadata. Its metadata
        // allows null (IsNull true), meaning no operation is set.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdOperacao#true##6:0##Código da Operacão#1#true##::LookUpLcfOperacao1##false#false#LCF_OPERACAO#LCF_OPERACAO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_CEST.LCF_OPERACAO.ID_OPERACAO")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacao1];LookUpTitle[Seleção de (Cód. Operação)];LookUpQuery[executeLookUpLcfOperacao1];LookUpFinalize[finalizeLookUpLcfOperacao1];LookUpDisplayColumns[{\"DescOperacao\" : \"Operacão\", \"IdOperacao\" : \"Código da Operacão\", \"LxTipoOperacao\" : \"Tipo de Operacão\"}];LookUpColumns[{\"DescOperacao\" : true, \"IdOperacao\" : true, \"LxTipoOperacao\" : true}];FilterDataKey[PRD_SKU_CEST.LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
        [DataMember(Name = "IdOperacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Cód. Operação",
            Description = "",
            AutoGenerateField = true,
            Order = 3,
            GroupName = "",
            ResourceType = null)]
        [Editable(true)]
        public System.Nullable<Int16> IdOperacao
        {
            get { return _IdOperacao; }
            set
            {
                // A change is detected only when the value or HasValue differs. Going from null to
                // 0 gives GetValueOrDefault 0 on both sides but a different HasValue, so it counts
                // as a change and raises the notices; null to null, or 5 to 5, does not.
                if (!(_IdOperacao.GetValueOrDefault() == value.GetValueOrDefault() && _IdOperacao.HasValue == value.HasValue))
                {
                    this.ValidateProperty("IdOperacao", value);
                    this.RaiseDataMemberChanging("IdOperacao");
                    _IdOperacao = value;
                    this.RaiseDataMemberChanged("IdOperacao");
                }
            }
        }
        private System.Nullable<Int16> _IdOperacao;

        // Nullable key to GEO_UNIDADE_FEDERACAO through LookUpGeoUnidadeFederacao, a lookup shared
        // with DescUf and SiglaUf. In that lookup's column settings, IdUf is false while DescUf
        // and SiglaUf are true.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdUf#true##6:0##Id Uf#1#false##::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_CEST.GEO_UNIDADE_FEDERACAO.ID_UF")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoUnidadeFederacao];LookUpTitle[Seleção de (Id Uf)];LookUpQuery[executeLookUpGeoUnidadeFederacao];LookUpFinalize[finalizeLookUpGeoUnidadeFederacao];LookUpDisplayColumns[{\"DescUf\" : \"Nome UF\", \"IdUf\" : \"Id Uf\", \"SiglaUf\" : \"Sigla\"}];LookUpColumns[{\"DescUf\" : true, \"IdUf\" : false, \"SiglaUf\" : true}];FilterDataKey[PRD_SKU_CEST.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [DataMember(Name = "IdUf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Id Uf",
            Description = "",
            AutoGenerateField = true,
            Order = 3,
            GroupName = "",
            ResourceType = null)]
        [Editable(true)]
        public System.Nullable<Int16> IdUf
        {
            get { return _IdUf; }
            set
            {
                // Same null-aware comparison as IdOperacao, so a change between null and 0 is
                // still reported.
                if (!(_IdUf.GetValueOrDefault() == value.GetValueOrDefault() && _IdUf.HasValue == value.HasValue))
                {
                    this.ValidateProperty("IdUf", value);
                    this.RaiseDataMemberChanging("IdUf");
                    _IdUf = value;
                    this.RaiseDataMemberChanged("IdUf");
                }
            }
        }
        private System.Nullable<Int16> _IdUf;

        // Nullable key to LCF_FINALIDADE, picked through LookUpLcfFinalidade1, the same lookup
        // that DescFinalidade names.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdFinalidade#true##6:0##Código da Finalidade#1#true##::LookUpLcfFinalidade1##false#false#LCF_FINALIDADE#LCF_FINALIDADE#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_CEST.LCF_FINALIDADE.ID_FINALIDADE")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfFinalidade1];LookUpTitle[Seleção de (Cód. Finalidade)];LookUpQuery[executeLookUpLcfFinalidade1];LookUpFinalize[finalizeLookUpLcfFinalidade1];LookUpDisplayColumns[{\"DescFinalidade\" : \"Finalidade\", \"IdFinalidade\" : \"Código da Finalidade\"}];LookUpColumns[{\"DescFinalidade\" : true, \"IdFinalidade\" : true}];FilterDataKey[PRD_SKU_CEST.LCF_FINALIDADE.ID_FINALIDADE];IsMeasure[false]")]
        [DataMember(Name = "IdFinalidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Cód. Finalidade",
            Description = "",
            AutoGenerateField = true,
            Order = 2,
            GroupName = "",
            ResourceType = null)]
        [Editable(true)]
        public System.Nullable<Int16> IdFinalidade
        {
            get { return _IdFinalidade; }
            set
            {
                // Null-aware comparison as in IdOperacao.
                if (!(_IdFinalidade.GetValueOrDefault() == value.GetValueOrDefault() && _IdFinalidade.HasValue == value.HasValue))
                {
                    this.ValidateProperty("IdFinalidade", value);
                    this.RaiseDataMemberChanging("IdFinalidade");
                    _IdFinalidade = value;
                    this.RaiseDataMemberChanged("IdFinalidade");
                }
            }
        }
        private System.Nullable<Int16> _IdFinalidade;

        // Required key to LCF_COD_ESPECIFICADOR_ST, one of the two entities the class metadata
        // lists. Its lookup, LookUpLcfCodEspecificadorSt1, is shared with CodCest, DescCest,
        // CodClassifFiscal and IndicaSuperior, and the static hook at the end of the class builds
        // rows of that lookup type.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdCest#true##12:0##Id Cest#3#false##::LookUpLcfCodEspecificadorSt1##false#false#LCF_COD_ESPECIFICADOR_ST#LCF_COD_ESPECIFICADOR_ST#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_CEST.LCF_COD_ESPECIFICADOR_ST.ID_CEST")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodEspecificadorSt1];LookUpTitle[Seleção de (Id Cest)];LookUpQuery[executeLookUpLcfCodEspecificadorSt1];LookUpFinalize[finalizeLookUpLcfCodEspecificadorSt1];LookUpDisplayColumns[{\"CodCest\" : \"Código do CEST\", \"CodClassifFiscal\" : \"Cod Classif Fiscal\", \"DescCest\" : \"Especificador da Subst. Tributária\", \"IdCest\" : \"Id Cest\", \"IndicaSuperior\" : \"Indica Superior\"}];LookUpColumns[{\"CodCest\" : true, \"CodClassifFiscal\" : false, \"DescCest\" : true, \"IdCest\" : false, \"IndicaSuperior\" : false}];FilterDataKey[PRD_SKU_CEST.LCF_COD_ESPECIFICADOR_ST.ID_CEST];IsMeasure[false]")]
        [DataMember(Name = "IdCest", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [Display(Name = "Id Cest",
            Description = "",
            AutoGenerateField = true,
            Order = 4,
            GroupName = "",
            ResourceType = null)]
        [Editable(true)]
        public int IdCest
        {
            get { return _IdCest; }
            set
            {
                // Plain int equality. Because the type cannot hold null, 0 is treated as an
                // ordinary value here.
                if (!(_IdCest.Equals(value)))
                {
                    this.ValidateProperty("IdCest", value);
                    this.RaiseDataMemberChanging("IdCest");
                    _IdCest = value;
                    this.RaiseDataMemberChanged("IdCest");
                }
            }
        }
        private int _IdCest;

        // Copy of COD_CEST from the specifier table. It is required in the data contract, and its
        // string-length attribute limits it to 20 characters.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodCest#false##20:0##Código do CEST#0#true##::LookUpLcfCodEspecificadorSt1##false#false#LCF_COD_ESPECIFICADOR_ST#LCF_COD_ESPECIFICADOR_ST#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_CEST.LCF_COD_ESPECIFICADOR_ST.COD_CEST")]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodEspecificadorSt1];LookUpTitle[Seleção de (Código do CEST)];LookUpQuery[executeLookUpLcfCodEspecificadorSt1];LookUpFinalize[finalizeLookUpLcfCodEspecificadorSt1];LookUpDisplayColumns[{\"CodCest\" : \"Código do CEST\", \"CodClassifFiscal\" : \"Cod Classif Fiscal\", \"DescCest\" : \"Especificador da Subst. Tributária\", \"IdCest\" : \"Id Cest\", \"IndicaSuperior\" : \"Indica Superior\"}];LookUpColumns[{\"CodCest\" : true, \"CodClassifFiscal\" : false, \"DescCest\" : true, \"IdCest\" : false, \"IndicaSuperior\" : false}];FilterDataKey[PRD_SKU_CEST.LCF_COD_ESPECIFICADOR_ST.COD_CEST];IsMeasure[false]")]
        [DataMember(Name = "CodCest", EmitDefaultValue = true, IsRequired = true)]
        [BeltaroStringLength(20)]
        [XmlAttribute()]
        [Display(Name = "Código do CEST",
            Description = "",
            AutoGenerateField = true,
            Order = 1,
            GroupName = "",
            ResourceType = null)]
        [Editable(true)]
        public string CodCest
        {
            get { return _CodCest; }
            set
            {
                // String != compares text by value, so assigning an equal but separate string does
                // nothing. Null and the empty string count as different, so replacing null with an
                // empty string raises both notices.
                if (_CodCest != value)
                {
                    this.ValidateProperty("CodCest", value);
                    this.RaiseDataMemberChanging("CodCest");
                    _CodCest = value;
                    this.RaiseDataMemberChanged("CodCest");
                }
            }
        }
        private string _CodCest;

        // Copy of DESC_CEST, limited to 500 characters by its string-length attribute and required
        // in the data contract.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescCest#false##350:0##Especificador da Subst. Tributária#2#true##::LookUpLcfCodEspecificadorSt1##false#false#LCF_COD_ESPECIFICADOR_ST#LCF_COD_ESPECIFICADOR_ST#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_CEST.LCF_COD_ESPECIFICADOR_ST.DESC_CEST")]
        [FunctionalPoint("Precision[500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodEspecificadorSt1];LookUpTitle[Seleção de (CEST)];LookUpQuery[executeLookUpLcfCodEspecificadorSt1];LookUpFinalize[finalizeLookUpLcfCodEspecificadorSt1];LookUpDisplayColumns[{\"CodCest\" : \"Código do CEST\", \"CodClassifFiscal\" : \"Cod Classif Fiscal\", \"DescCest\" : \"Especificador da Subst. Tributária\", \"IdCest\" : \"Id Cest\", \"IndicaSuperior\" : \"Indica Superior\"}];LookUpColumns[{\"CodCest\" : true, \"CodClassifFiscal\" : false, \"DescCest\" : true, \"IdCest\" : false, \"IndicaSuperior\" : false}];FilterDataKey[PRD_SKU_CEST.LCF_COD_ESPECIFICADOR_ST.DESC_CEST];IsMeasure[false]")]
        [DataMember(Name = "DescCest", EmitDefaultValue = true, IsRequired = true)]
        [BeltaroStringLength(500)]
        [XmlAttribute()]
        [Display(Name = "CEST",
            Description = "",
            AutoGenerateField = true,
            Order = 3,
            GroupName = "",
            ResourceType = null)]
        [Editable(true)]
        public string DescCest
        {
            get { return _DescCest; }
            set
            {
                if (_DescCest != value)
                {
                    this.ValidateProperty("DescCest", value);
                    this.RaiseDataMemberChanging("DescCest");
                    _DescCest = value;
                    this.RaiseDataMemberChanged("DescCest");
                }
            }
        }
        private string _DescCest;

        // Copy of COD_CLASSIF_FISCAL from the specifier row. Unlike CodCest, it is optional in the
        // data contract and allows null in its metadata.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodClassifFiscal#false##20:0##Cod Classif Fiscal#1#false##::LookUpLcfCodEspecificadorSt1##false#false#LCF_COD_ESPECIFICADOR_ST#LCF_COD_ESPECIFICADOR_ST#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_CEST.LCF_COD_ESPECIFICADOR_ST.COD_CLASSIF_FISCAL")]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodEspecificadorSt1];LookUpTitle[Seleção de (Código da Classificação Fiscal)];LookUpQuery[executeLookUpLcfCodEspecificadorSt1];LookUpFinalize[finalizeLookUpLcfCodEspecificadorSt1];LookUpDisplayColumns[{\"CodCest\" : \"Código do CEST\", \"CodClassifFiscal\" : \"Cod Classif Fiscal\", \"DescCest\" : \"Especificador da Subst. Tributária\", \"IdCest\" : \"Id Cest\", \"IndicaSuperior\" : \"Indica Superior\"}];LookUpColumns[{\"CodCest\" : true, \"CodClassifFiscal\" : false, \"DescCest\" : true, \"IdCest\" : false, \"IndicaSuperior\" : false}];FilterDataKey[PRD_SKU_CEST.LCF_COD_ESPECIFICADOR_ST.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [DataMember(Name = "CodClassifFiscal", EmitDefaultValue = true)]
        [BeltaroStringLength(20)]
        [XmlAttribute()]
        [Display(Name = "Código da Classificação Fiscal",
            Description = "",
            AutoGenerateField = true,
            Order = 2,
            GroupName = "",
            ResourceType = null)]
        [Editable(true)]
        public string CodClassifFiscal
        {
            get { return _CodClassifFiscal; }
            set
            {
                if (_CodClassifFiscal != value)
                {
                    this.ValidateProperty("CodClassifFiscal", value);
                    this.RaiseDataMemberChanging("CodClassifFiscal");
                    _CodClassifFiscal = value;
                    this.RaiseDataMemberChanged("CodClassifFiscal");
                }
            }
        }
        private string _CodClassifFiscal;

        // Copy of INDICA_SUPERIOR. The fallback branch of the lookup hook only offers specifier
        // rows where that column is false.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Boolean#IndicaSuperior#false##0:0##Indica Superior#4#false##::LookUpLcfCodEspecificadorSt1##false#false#LCF_COD_ESPECIFICADOR_ST#LCF_COD_ESPECIFICADOR_ST#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_CEST.LCF_COD_ESPECIFICADOR_ST.INDICA_SUPERIOR")]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodEspecificadorSt1];LookUpTitle[Seleção de (Indica Superior)];LookUpQuery[executeLookUpLcfCodEspecificadorSt1];LookUpFinalize[finalizeLookUpLcfCodEspecificadorSt1];LookUpDisplayColumns[{\"CodCest\" : \"Código do CEST\", \"CodClassifFiscal\" : \"Cod Classif Fiscal\", \"DescCest\" : \"Especificador da Subst. Tributária\", \"IdCest\" : \"Id Cest\", \"IndicaSuperior\" : \"Indica Superior\"}];LookUpColumns[{\"CodCest\" : true, \"CodClassifFiscal\" : false, \"DescCest\" : true, \"IdCest\" : false, \"IndicaSuperior\" : false}];FilterDataKey[PRD_SKU_CEST.LCF_COD_ESPECIFICADOR_ST.INDICA_SUPERIOR];IsMeasure[false]")]
        [DataMember(Name = "IndicaSuperior", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [Display(Name = "Indica Superior",
            Description = "",
            AutoGenerateField = true,
            Order = 6,
            GroupName = "",
            ResourceType = null)]
        [Editable(true)]
        public bool IndicaSuperior
        {
            get { return _IndicaSuperior; }
            set
            {
                if (!(_IndicaSuperior.Equals(value)))
                {
                    this.ValidateProperty("IndicaSuperior", value);
                    this.RaiseDataMemberChanging("IndicaSuperior");
                    _IndicaSuperior = value;
                    this.RaiseDataMemberChanged("IndicaSuperior");
                }
            }
        }
        private bool _IndicaSuperior;

        // Copy of DESC_FINALIDADE. Nothing in this class updates it when IdFinalidade changes; it
        // changes only when assigned directly.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescFinalidade#false##40:0##Finalidade#0#true##::LookUpLcfFinalidade1##false#false#LCF_FINALIDADE#LCF_FINALIDADE#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_CEST.LCF_FINALIDADE.DESC_FINALIDADE")]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfFinalidade1];LookUpTitle[Seleção de (Finalidade)];LookUpQuery[executeLookUpLcfFinalidade1];LookUpFinalize[finalizeLookUpLcfFinalidade1];LookUpDisplayColumns[{\"DescFinalidade\" : \"Finalidade\", \"IdFinalidade\" : \"Código da Finalidade\"}];LookUpColumns[{\"DescFinalidade\" : true, \"IdFinalidade\" : true}];FilterDataKey[PRD_SKU_CEST.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
        [DataMember(Name = "DescFinalidade", EmitDefaultValue = true)]
        [BeltaroStringLength(40)]
        [XmlAttribute()]
        [Display(Name = "Finalidade",
            Description = "",
            AutoGenerateField = true,
            Order = 1,
            GroupName = "",
            ResourceType = null)]
        [Editable(true)]
        public string DescFinalidade
        {
            get { return _DescFinalidade; }
            set
            {
                if (_DescFinalidade != value)
                {
                    this.ValidateProperty("DescFinalidade", value);
                    this.RaiseDataMemberChanging("DescFinalidade");
                    _DescFinalidade = value;
                    this.RaiseDataMemberChanged("DescFinalidade");
                }
            }
        }
        private string _DescFinalidade;

        // Copy of DESC_OPERACAO. Like the other copied descriptions, it changes only when
        // assigned, not when IdOperacao changes.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescOperacao#false##20:0##Operacão#0#true##::LookUpLcfOperacao1##false#false#LCF_OPERACAO#LCF_OPERACAO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_CEST.LCF_OPERACAO.DESC_OPERACAO")]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacao1];LookUpTitle[Seleção de (Operação)];LookUpQuery[executeLookUpLcfOperacao1];LookUpFinalize[finalizeLookUpLcfOperacao1];LookUpDisplayColumns[{\"DescOperacao\" : \"Operacão\", \"IdOperacao\" : \"Código da Operacão\", \"LxTipoOperacao\" : \"Tipo de Operacão\"}];LookUpColumns[{\"DescOperacao\" : true, \"IdOperacao\" : true, \"LxTipoOperacao\" : true}];FilterDataKey[PRD_SKU_CEST.LCF_OPERACAO.DESC_OPERACAO];IsMeasure[false]")]
        [DataMember(Name = "DescOperacao", EmitDefaultValue = true)]
        [BeltaroStringLength(20)]
        [XmlAttribute()]
        [Display(Name = "Operação",
            Description = "",
            AutoGenerateField = true,
            Order = 1,
            GroupName = "",
            ResourceType = null)]
        [Editable(true)]
        public string DescOperacao
        {
            get { return _DescOperacao; }
            set
            {
                if (_DescOperacao != value)
                {
                    this.ValidateProperty("DescOperacao", value);
                    this.RaiseDataMemberChanging("DescOperacao");
                    _DescOperacao = value;
                    this.RaiseDataMemberChanged("DescOperacao");
                }
            }
        }
        private string _DescOperacao;

        // Nullable code from LCF_OPERACAO whose labels come from the LX_TIPO_OPERACAO domain;
        // LxTipoOperacaoName translates it through GetLxTipoOperacaoValues.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Byte>#LxTipoOperacao#false##3:0##Tipo de Operacão#2#true##::LookUpLcfOperacao1##false#false#LCF_OPERACAO#LCF_OPERACAO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_CEST.LCF_OPERACAO.LX_TIPO_OPERACAO")]
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_OPERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacao1];LookUpTitle[Seleção de (Lx Tipo Operacao)];LookUpQuery[executeLookUpLcfOperacao1];LookUpFinalize[finalizeLookUpLcfOperacao1];LookUpDisplayColumns[{\"DescOperacao\" : \"Operacão\", \"IdOperacao\" : \"Código da Operacão\", \"LxTipoOperacao\" : \"Tipo de Operacão\"}];LookUpColumns[{\"DescOperacao\" : true, \"IdOperacao\" : true, \"LxTipoOperacao\" : true}];FilterDataKey[PRD_SKU_CEST.LCF_OPERACAO.LX_TIPO_OPERACAO];IsMeasure[false]")]
        [DataMember(Name = "LxTipoOperacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Lx Tipo Operacao",
            Description = "",
            AutoGenerateField = true,
            Order = 6,
            GroupName = "",
            ResourceType = null)]
        [Editable(true)]
        public System.Nullable<Byte> LxTipoOperacao
        {
            get { return _LxTipoOperacao; }
            set
            {
                // Null-aware comparison as in IdOperacao. No notice is raised for
                // LxTipoOperacaoName here; that text is simply recomputed on its next read.
                if (!(_LxTipoOperacao.GetValueOrDefault() == value.GetValueOrDefault() && _LxTipoOperacao.HasValue == value.HasValue))
                {
                    this.ValidateProperty("LxTipoOperacao", value);
                    this.RaiseDataMemberChanging("LxTipoOperacao");
                    _LxTipoOperacao = value;
                    this.RaiseDataMemberChanged("LxTipoOperacao");
                }
            }
        }
        private System.Nullable<Byte> _LxTipoOperacao;

        // Copy of DESC_UF, marked not editable in its metadata and shown as a plain text box
        // rather than a lookup.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescUf#false##60:0##Nome UF#0#true##::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_CEST.GEO_UNIDADE_FEDERACAO.DESC_UF")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoUnidadeFederacao];LookUpTitle[Seleção de (Desc Uf)];LookUpQuery[executeLookUpGeoUnidadeFederacao];LookUpFinalize[finalizeLookUpGeoUnidadeFederacao];LookUpDisplayColumns[{\"DescUf\" : \"Nome UF\", \"IdUf\" : \"Id Uf\", \"SiglaUf\" : \"Sigla\"}];LookUpColumns[{\"DescUf\" : true, \"IdUf\" : false, \"SiglaUf\" : true}];FilterDataKey[PRD_SKU_CEST.GEO_UNIDADE_FEDERACAO.DESC_UF];IsMeasure[false]")]
        [DataMember(Name = "DescUf", EmitDefaultValue = true)]
        [BeltaroStringLength(60)]
        [XmlAttribute()]
        [Display(Name = "Desc Uf",
            Description = "",
            AutoGenerateField = true,
            Order = 2,
            GroupName = "",
            ResourceType = null)]
        [Editable(true)]
        public string DescUf
        {
            get { return _DescUf; }
            set
            {
                if (_DescUf != value)
                {
                    this.ValidateProperty("DescUf", value);
                    this.RaiseDataMemberChanging("DescUf");
                    _DescUf = value;
                    this.RaiseDataMemberChanged("DescUf");
                }
            }
        }
        private string _DescUf;

        // Copy of SIGLA_UF, the second of the two columns the UF lookup displays.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaUf#false##10:0##Sigla#2#true##::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_CEST.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoUnidadeFederacao];LookUpTitle[Seleção de (Uf)];LookUpQuery[executeLookUpGeoUnidadeFederacao];LookUpFinalize[finalizeLookUpGeoUnidadeFederacao];LookUpDisplayColumns[{\"DescUf\" : \"Nome UF\", \"IdUf\" : \"Id Uf\", \"SiglaUf\" : \"Sigla\"}];LookUpColumns[{\"DescUf\" : true, \"IdUf\" : false, \"SiglaUf\" : true}];FilterDataKey[PRD_SKU_CEST.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
        [DataMember(Name = "SiglaUf", EmitDefaultValue = true)]
        [BeltaroStringLength(10)]
        [XmlAttribute()]
        [Display(Name = "Uf",
            Description = "",
            AutoGenerateField = true,
            Order = 6,
            GroupName = "",
            ResourceType = null)]
        [Editable(true)]
        public string SiglaUf
        {
            get { return _SiglaUf; }
            set
            {
                if (_SiglaUf != value)
                {
                    this.ValidateProperty("SiglaUf", value);
                    this.RaiseDataMemberChanging("SiglaUf");
                    _SiglaUf = value;
                    this.RaiseDataMemberChanged("SiglaUf");
                }
            }
        }
        private string _SiglaUf;

        // Temporary key named by the class metadata. It is hidden from generated displays and,
        // unlike the mapped properties, carries no validation or change notices.
        [DataMember(Name = "TemporaryIdSkuCest", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Id Sku Cest (Tmp)",
            Description = "Temporary Key",
            AutoGenerateField = false,
            Order = 1,
            GroupName = "",
            ResourceType = null)]
        [Editable(true)]
        public long TemporaryIdSkuCest
        {
            get
            {
                // Reading has a side effect. When the IsNullOrEmpty extension treats the stored
                // value as empty, the getter copies IdSkuCest into it. Once a value that does not
                // count as empty is stored, later changes to IdSkuCest no longer show up here.
                if (_TemporaryIdSkuCest.IsNullOrEmpty()) _TemporaryIdSkuCest = _IdSkuCest;
                return _TemporaryIdSkuCest;
            }
            set
            {
                // The value is stored directly, with no validation or notification.
                if (!(_TemporaryIdSkuCest.Equals(value))) _TemporaryIdSkuCest = value;
            }
        }
        private long _TemporaryIdSkuCest = default(long);

        #region Dependentes
		// Navigation to the parent SKU product, joined on IdSku on both sides as a foreign key.
		// The data contract includes it, XML and SOAP serialization ignore it, and it is not
		// generated as a display field.
		[DataMemberAttribute(Name = "PrdSkuProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]        
        [Association("FK_PrdSkuProduto_PrdSkuCest", "IdSku", "IdSku", IsForeignKey = true)]
        public PrdSkuProduto PrdSkuProduto
        {
            get { return _PrdSkuProduto; }
            set
            {
                // The == check skips reassigning the same parent. A change raises only the general
                // property-changed notice, not the changing/changed pair used by the mapped
                // columns.
                if (!(_PrdSkuProduto == value))
                {
                    _PrdSkuProduto = value;
                    // The notification is raised under the name of this property.
                    this.RaisePropertyChanged("PrdSkuProduto");
                }
            }
        }
        private PrdSkuProduto _PrdSkuProduto;

        #endregion
        // Cache behind LxTipoOperacaoName; its getter rewrites this field on every read.
        private string _lxTipoOperacaoName;

        // Looks up the parent by IdSku and stores it in PrdSkuProduto. The search is a list with
        // one EntitySearch on PrdSkuProduto holding three expressions in order: the field IdSku,
        // the == operator, then the current IdSku value. The list is serialized to text before the
        // domain service method is called. Only the first match is kept; when none matches,
        // PrdSkuProduto becomes null, replacing any parent loaded before.
        public void LoadParent(ArtigoDomainService context)
        {
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("PrdSkuProduto");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdSku"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualOperator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.NotDefined, IdSku));
            entitySearchList.Add(entitySearch);
            string strEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            // The second argument is passed as an empty string. FirstOrDefault keeps at most one
            // row, so if several rows shared the IdSku, only the first returned would be used.
            this.PrdSkuProduto = context.GetPrdSkuProdutoByEntitySearchNoAssociations(strEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        // Returns a new one-element list holding only this entity; because the method is virtual,
        // a derived type may override it to return more.
        public virtual List<object> GetFlatEntities()
        {            
            List<object> list = new List<object>() { this };
            return list;
        }

        // Has no body here; because the method is virtual, any reset behaviour comes from an
        // override.
        public virtual void ResetDetails()
        {
        }
        
        // Extends the base metadata maps with the PRD_SKU_CEST entry. It reuses an entry found by
        // qualified set name, or creates one with CheckExistence off, then appends six property
        // maps: the key IdSkuCest and five foreign keys (IdSku, IdOperacao, IdUf, IdFinalidade,
        // IdCest). In each map, Source is the property name on this class and Target is the column
        // name.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var entityMetaDataMaps = base.CreateMetaDataMaps();
            // Entries are matched by exact QualifiedEntitySetName, so this string and the one set
            // on a new entry below must stay identical; otherwise the lookup misses and a second
            // entry is added.
            EdmEntityMetaData thisMetaData = entityMetaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_SKU_CEST").FirstOrDefault();
            if (thisMetaData == null)
            {
                thisMetaData = new EdmEntityMetaData();
                thisMetaData.CheckExistence = false;
                thisMetaData.EdmEntityType = typeof(Beltaro.Operacional.BM.PRD_SKU_CEST);
                thisMetaData.QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_CEST";
                entityMetaDataMaps.Add(thisMetaData);
            }
            // Only this map has IsKey true. The other five set IsFK true, point
            // QualifiedEntitySetName at the related set rather than PRD_SKU_CEST, and name the
            // relation in RelationPropertyName. The copied description columns such as CodCest and
            // DescUf get no maps at all.
            thisMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_CEST.ID_SKU_CEST", Source = @"IdSkuCest", Target = @"ID_SKU_CEST", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_CEST", RelationPropertyName = "PRD_SKU_CEST" });
            thisMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_CEST.PRD_SKU_PRODUTO.ID_SKU", Source = @"IdSku", Target = @"ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            thisMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_CEST.LCF_OPERACAO.ID_OPERACAO", Source = @"IdOperacao", Target = @"ID_OPERACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_OPERACAO", RelationPropertyName = "LCF_OPERACAO" });
            thisMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_CEST.GEO_UNIDADE_FEDERACAO.ID_UF", Source = @"IdUf", Target = @"ID_UF", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.GEO_UNIDADE_FEDERACAO", RelationPropertyName = "GEO_UNIDADE_FEDERACAO" });
            thisMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_CEST.LCF_FINALIDADE.ID_FINALIDADE", Source = @"IdFinalidade", Target = @"ID_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_FINALIDADE", RelationPropertyName = "LCF_FINALIDADE" });
            thisMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_CEST.LCF_COD_ESPECIFICADOR_ST.ID_CEST", Source = @"IdCest", Target = @"ID_CEST", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_COD_ESPECIFICADOR_ST", RelationPropertyName = "LCF_COD_ESPECIFICADOR_ST" });
            return entityMetaDataMaps;
        }

		// Comma-separated media ids as text, read by SaveMedia; each non-empty item must parse as
		// a Guid.
		[DataMember()]
        public string TableMedia { get; set; }

        // Syncs media for this row, keyed by IdSkuCest. On insert or update with a non-empty
        // TableMedia, the text is split on commas with empty entries dropped, and each piece
        // becomes a Guid. A trailing or doubled comma therefore adds no entry, but a piece that is
        // not Guid text makes the Guid constructor throw FormatException before the helper runs.
        // Insert or update with an empty TableMedia makes no call. Delete passes one Guid.Empty
        // entry whatever TableMedia holds, and other operations do nothing.
        public void SaveMedia(DomainOperation operation)
        {
            if ((!TableMedia.IsNullOrEmpty()) && ((operation == DomainOperation.Insert) || (operation == DomainOperation.Update)))
                Business.Tools.MediaHelper.SyncMedia("PRD_SKU_CEST", IdSkuCest, null, TableMedia.Split(new char[] {','}, StringSplitOptions.RemoveEmptyEntries).Select(e => new Guid(e)).ToList());
            else if (operation == DomainOperation.Delete)
                Business.Tools.MediaHelper.SyncMedia("PRD_SKU_CEST", IdSkuCest, null, new List<Guid>() { Guid.Empty });
        }

        // Returns the code-to-label dictionary of the LX_TIPO_OPERACAO domain; LxTipoOperacaoName
        // looks codes up in it by their string form.
        public Dictionary<string, string> GetLxTipoOperacaoValues()
        {
            return Domains.LX_TIPO_OPERACAO.GetValues();
        }

        // Display text computed from LxTipoOperacao. Its metadata excludes it as a filter, and it
        // is marked not editable.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [DataMember(IsRequired = false, Name = "LxTipoOperacaoName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Lx Tipo Operacao",
            Description = "",
            AutoGenerateField = true,
            Order = 0,
            GroupName = "",
            ResourceType = null)]
        [Editable(false)]
        public string LxTipoOperacaoName
        {
            get
            {
                // A code the IsNull extension reports as null always yields the empty string.
                if (LxTipoOperacao.IsNull())
                {
                    _lxTipoOperacaoName = string.Empty;
                }
                else
                {
                    // The key is the code's decimal text; for example, a LxTipoOperacao of 2 gives
                    // "2". A code missing from the dictionary gives the empty string instead of
                    // throwing.
                    var key = LxTipoOperacao.ToString();
                    var values = GetLxTipoOperacaoValues();
                    var newValue = values.ContainsKey(key) ? values[key] : string.Empty;
                    // Whether or not this check passes, the cache ends up equal to newValue, so
                    // the returned label always follows the current code.
                    if (newValue != _lxTipoOperacaoName)
                        _lxTipoOperacaoName = newValue;
                }
                return _lxTipoOperacaoName;
            }
            set
            {
                // A value set here lasts only until the next read, because the getter recomputes
                // the cache from LxTipoOperacao every time.
                _lxTipoOperacaoName = value;
            }
        }

        // Builds the query for the LookUpLcfCodEspecificadorSt1 lookup and hands it back through
        // searchDefinition, replacing whatever the caller passed. The classification code and id
        // are first pulled out of the incoming search and their expressions flagged Excluded. The
        // remaining expressions become a where string, and classification-link rows passing that
        // filter and matching the id are joined to specifier rows. If that yields nothing,
        // specifier rows are matched on ever shorter prefixes of the classification code.
        public static void OnLookingUpLookUpLcfCodEspecificadorSt1(ref IQueryable<LookUpLcfCodEspecificadorSt1> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // These defaults apply when the search carries no such value. An empty code leaves the
            // prefix fallback with nothing to try, and 0 is the id the join condition then
            // compares against.
            var codClassifFiscal = string.Empty;
            var idClassifFiscal = 0;
            // The returned query stays bound to this context instance, so it runs against this
            // context whenever the caller enumerates it. The Count() calls below also execute
            // through it.
            var blx = new Beltaro.Operacional.BM.BeltaroOperacional();

            // The code value is kept in its text form through ToString.
            if (entitySearch.GetExpressionValue("CodClassifFiscal", 1) != null)
                codClassifFiscal = entitySearch.GetExpressionValue("CodClassifFiscal", 1).ToString();
            // The id is read from whatever number type or text the search carries.
            if (entitySearch.GetExpressionValue("IdClassifFiscal", 1) != null)
                idClassifFiscal = Convert.ToInt32(entitySearch.GetExpressionValue("IdClassifFiscal", 1));

            // An expression whose value text equals one of the two field names starts a group that
            // is flagged Excluded: the field itself, the next two items (operator and value) and,
            // when present, a fourth item such as a Condition. The loop stops one short of the
            // end, so the last expression is never checked as a field name. Example: in [Field
            // CodCest, ==, X, Condition, Field IdClassifFiscal, ==, 7], the match at index 4 flags
            // indexes 4 to 6, and index 7 does not exist.
            for (int i = 0; i < entitySearch.Expressions.Count() - 1; i++)
            {
                if (entitySearch.Expressions[i].Value.ToString() == "CodClassifFiscal" || entitySearch.Expressions[i].Value.ToString() == "IdClassifFiscal")
                {
                    entitySearch.Expressions[i].Excluded = true;
                    entitySearch.Expressions[i + 1].Excluded = true;
                    entitySearch.Expressions[i + 2].Excluded = true;
                    if (entitySearch.Expressions.Count > (i + 3))
                        entitySearch.Expressions[i + 3].Excluded = true;
                }
            }
            // This Where is lazy, so each First() and Last() below re-runs it and sees any flag
            // set just before. After the example above, the included items are [Field CodCest, ==,
            // X, Condition], and the trailing Condition is flagged as well, so no joiner is left
            // at either end.
            var expressionsFilteredAndIncluded = entitySearch.Expressions.Where(r => !r.Excluded);
            if (expressionsFilteredAndIncluded.Count() > 0)
            {
                if (expressionsFilteredAndIncluded.First().Name == "Condition")
                    expressionsFilteredAndIncluded.First().Excluded = true;
                if (expressionsFilteredAndIncluded.Last().Name == "Condition")
                    expressionsFilteredAndIncluded.Last().Excluded = true;
            }

            // The search helper fills these as a predicate string plus its named object
            // parameters.
            string whereExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> objParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The count here includes flagged expressions. The field names in the search are
            // swapped for the filter data keys of LookUpLcfCodEspecificadorSt (the type without
            // the 1), and the list returned from that swap produces the predicate.
            if (entitySearch.Expressions.Count > 0)
            {
                var lstEntitySearch = new List<EntitySearch>();
                lstEntitySearch.Add(entitySearch);
                var le = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LookUpLcfCodEspecificadorSt));
                le.GetEntityQueryExpression(ref whereExpression, objParams);
            }
            // With no filter left, the predicate becomes "true", so every classification-link row
            // passes and only the id condition in the join narrows the result.
            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";
            // Classification-link rows that pass the predicate are joined to specifier rows on
            // ID_CEST. A row is kept only when ID_CLASSIF_FISCAL equals the id from the search, or
            // 0 when the search had none. IndicaPrincipal1 is true when any row in the link's
            // local list has INDICA_PRINCIPAL set.
            searchDefinition = from LcfCest in blx.LCF_COD_ESPECIFICADOR_ST_CLASSIF.Where(whereExpression, objParams.ToArray())
                               join LcfCest1 in blx.LCF_COD_ESPECIFICADOR_ST
                               on LcfCest.ID_CEST equals LcfCest1.ID_CEST
                               where LcfCest.ID_CLASSIF_FISCAL == idClassifFiscal
                               select new LookUpLcfCodEspecificadorSt1
                               {
                                   CodCest = LcfCest1.COD_CEST,
                                   DescCest = LcfCest1.DESC_CEST,
                                   CodClassifFiscal = LcfCest1.COD_CLASSIF_FISCAL,
                                   IdCest = LcfCest1.ID_CEST,
                                   IndicaPrincipal1 = LcfCest.LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL_LISTA.Any(e => e.INDICA_PRINCIPAL == true)
                               };

            // Count() executes the query. When nothing matches, the fallback tries the
            // classification code from full length down to two characters. For example, "ABCDEF"
            // tries "ABCDEF", "ABCDE", "ABCD", "ABC" and "AB", stopping at the first prefix with
            // rows. A code of length 0 or 1 skips the loop, and the empty result stands.
            if (searchDefinition.Count() == 0)
            {
                int size = codClassifFiscal.Length;
                while (searchDefinition.Count() == 0 && size > 1)
                {
                    // The prefix is copied into a variable scoped to this iteration before the
                    // lambda captures it. The query is deferred, so capturing size directly would
                    // make it see the value after the decrement below.
                    var filtroCodClasFiscal = codClassifFiscal.Substring(0, size);
                    // Fallback rows must match COD_CLASSIF_FISCAL exactly against the prefix and
                    // have INDICA_SUPERIOR false. IndicaPrincipal1 is not set in this projection,
                    // so it keeps its default.
                    searchDefinition = blx.LCF_COD_ESPECIFICADOR_ST.Where(cest => cest.COD_CLASSIF_FISCAL == filtroCodClasFiscal && cest.INDICA_SUPERIOR == false).Select(cest => new LookUpLcfCodEspecificadorSt1
                    {
                        CodCest = cest.COD_CEST,
                        DescCest = cest.DESC_CEST,
                        CodClassifFiscal = cest.COD_CLASSIF_FISCAL,
                        IdCest = cest.ID_CEST
                    });
                    // The decrement runs after the query is built. The while condition then calls
                    // Count() on that query, so each attempt costs one query execution.
                    size--;
                }
            }
        }
    }
}

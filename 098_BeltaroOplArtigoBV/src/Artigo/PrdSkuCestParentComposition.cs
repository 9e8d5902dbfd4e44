/*
 * Defines a serializable entity that carries, for a SKU row, the CEST specifier columns from
 * LCF_COD_ESPECIFICADOR_ST, plus descriptions from the LCF_FINALIDADE, LCF_OPERACAO and
 * GEO_UNIDADE_FEDERACAO lookups. Each property wraps its own private field, and every setter runs
 * the same sequence: return if the value is unchanged, validate, raise a changing notification,
 * store the value, then raise a changed notification. No state is shared between properties, and
 * each field is written only by its own setter. The attributes describe the wire shape through
 * DataContract and XmlAttribute. The FunctionalPoint and BeltaroPublicationField strings carry
 * lookup, filter and EDM-key metadata as plain text.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo
{    
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.Server;

    // Serializable permits runtime serialization. The DataContract publishes the type under the
    // contract name PrdSkuCest rather than the class name, so that is the name clients see.
    // IsReference=false means a shared instance is written out as separate copies, not as
    // references. The class-level FunctionalPoint binds the entity to PRD_SKU_CEST, keyed by
    // IdSkuCest, and to LCF_COD_ESPECIFICADOR_ST, keyed by IdCest. It names PRD_SKU_PRODUTO as the
    // EDM parent and gives a subquery template with #ParentAlias# and #Alias# placeholders.
    [Serializable()]
    [DataContract(IsReference = false, Name="PrdSkuCest")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdSkuCest];ReadOnly[false];Entities[PRD_SKU_CEST:IdSkuCest|LCF_COD_ESPECIFICADOR_ST:IdCest];SubQueryInfo[Select 1 From #ParentAlias#.PRD_SKU_CEST_LISTA as #Alias#];EdmEntityName[PRD_SKU_CEST];EntityRelations[PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR1(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR2(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR3(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR4(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#GEO_PAIS(GEO_PAIS)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_OPERACAO(LCF_OPERACAO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)];EdmParentEntityName[PRD_SKU_PRODUTO];IsIQueryable[true]")]
    public partial class PrdSkuCestParentComposition : Entity
    {
        
        #region Properties
        
        // Backing store for CodCest. It is null until it is set, and only the setter below writes
        // it, so every change passes through validation and both notifications.
        private string _CodCest;
    
        // Required on the wire through IsRequired, marked IsNull[false] in the metadata, capped at
        // 20 characters, and placed first in generated forms by Order=1. The FunctionalPoint ties
        // it to LookUpLcfCodEspecificadorSt1 with FilterDataKey
        // PRD_SKU_CEST.LCF_COD_ESPECIFICADOR_ST.COD_CEST. CodCest and DescCest are the only
        // columns that lookup marks as visible.
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código do CEST", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [DataMemberAttribute(IsRequired=true, Name="CodCest", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodEspecificadorSt1];LookUpTitle[Seleção de (Código do CEST)];LookUpQuery[executeLookUpLcfCodEspecificadorSt1];LookUpFinalize[finalizeLookUpLcfCodEspecificadorSt1];LookUpDisplayColumns[{\"CodCest\" : \"Código do CEST\", \"CodClassifFiscal\" : \"Cod Classif Fiscal\", \"DescCest\" : \"Especificador da Subst. Tributária\", \"IdCest\" : \"Id Cest\", \"IndicaSuperior\" : \"Indica Superior\"}];LookUpColumns[{\"CodCest\" : true, \"CodClassifFiscal\" : false, \"DescCest\" : true, \"IdCest\" : false, \"IndicaSuperior\" : false}];FilterDataKey[PRD_SKU_CEST.LCF_COD_ESPECIFICADOR_ST.COD_CEST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodCest#false##20:0##Código do CEST#0#true##::LookUpLcfCodEspecificadorSt1##false#false#LCF_COD_ESPECIFICADOR_ST#LCF_COD_ESPECIFICADOR_ST#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey="PRD_SKU_CEST.LCF_COD_ESPECIFICADOR_ST.COD_CEST")]
        public string CodCest
        {
            get
            {
                return this._CodCest;
            }
            set
            {
                // C# string inequality compares values, so assigning equal text returns without
                // validating or raising events. For example, a different string instance holding
                // the same characters counts as unchanged, and so does null over null.
                if ((this._CodCest != value))
                {
                    // Validation comes before the changing notification and the store, so
                    // listeners are not told of a change until the new value has been checked.
                    this.ValidateProperty("CodCest", value);
                    // Raised while the old value is still in the field, so handlers of the
                    // changing notification read the previous value.
                    this.RaiseDataMemberChanging("CodCest");
                    this._CodCest = value;
                    // Raised after the store, so handlers see the new value. Moving the assignment
                    // after this call would show them the stale value.
                    this.RaiseDataMemberChanged("CodCest");
                }
            }
        }
        
        // Backing store for CodClassifFiscal, a column of the same LCF_COD_ESPECIFICADOR_ST lookup
        // row as CodCest. It may stay null.
        private string _CodClassifFiscal;
    
        // Unlike CodCest, this DataMember sets no IsRequired flag and the metadata says
        // IsNull[true], so an absent value is accepted on the wire. LookUpColumns marks it false,
        // so it is not among the columns the lookup shows. Its filter key is
        // PRD_SKU_CEST.LCF_COD_ESPECIFICADOR_ST.COD_CLASSIF_FISCAL.
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código da Classificação Fiscal", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [DataMemberAttribute(Name="CodClassifFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodEspecificadorSt1];LookUpTitle[Seleção de (Código da Classificação Fiscal)];LookUpQuery[executeLookUpLcfCodEspecificadorSt1];LookUpFinalize[finalizeLookUpLcfCodEspecificadorSt1];LookUpDisplayColumns[{\"CodCest\" : \"Código do CEST\", \"CodClassifFiscal\" : \"Cod Classif Fiscal\", \"DescCest\" : \"Especificador da Subst. Tributária\", \"IdCest\" : \"Id Cest\", \"IndicaSuperior\" : \"Indica Superior\"}];LookUpColumns[{\"CodCest\" : true, \"CodClassifFiscal\" : false, \"DescCest\" : true, \"IdCest\" : false, \"IndicaSuperior\" : false}];FilterDataKey[PRD_SKU_CEST.LCF_COD_ESPECIFICADOR_ST.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodClassifFiscal#false##20:0##Cod Classif Fiscal#1#false##::LookUpLcfCodEspecificadorSt1##false#false#LCF_COD_ESPECIFICADOR_ST#LCF_COD_ESPECIFICADOR_ST#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey="PRD_SKU_CEST.LCF_COD_ESPECIFICADOR_ST.COD_CLASSIF_FISCAL")]
        public string CodClassifFiscal
        {
            get
            {
                return this._CodClassifFiscal;
            }
            set
            {
                // Follows the same check, validate and notify order as CodCest. The property name
                // is passed as a string literal in all three calls, and the compiler does not
                // check it, so renaming the property means updating each literal to match.
                if ((this._CodClassifFiscal != value))
                {
                    this.ValidateProperty("CodClassifFiscal", value);
                    this.RaiseDataMemberChanging("CodClassifFiscal");
                    this._CodClassifFiscal = value;
                    this.RaiseDataMemberChanged("CodClassifFiscal");
                }
            }
        }
        
        // Holds the specifier's description. Required on the wire and IsNull[false], so a record
        // carrying no description does not fit this contract. Length is capped at 500 by
        // BeltaroStringLength.
        private string _DescCest;
    
        // Display Order=3 and the lookup metadata make this the second visible column of
        // LookUpLcfCodEspecificadorSt1, after CodCest. Filtering on it uses the key
        // PRD_SKU_CEST.LCF_COD_ESPECIFICADOR_ST.DESC_CEST.
        [EditableAttribute(true)]
        [DisplayAttribute(Name="CEST", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(500)]
        [DataMemberAttribute(IsRequired=true, Name="DescCest", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodEspecificadorSt1];LookUpTitle[Seleção de (CEST)];LookUpQuery[executeLookUpLcfCodEspecificadorSt1];LookUpFinalize[finalizeLookUpLcfCodEspecificadorSt1];LookUpDisplayColumns[{\"CodCest\" : \"Código do CEST\", \"CodClassifFiscal\" : \"Cod Classif Fiscal\", \"DescCest\" : \"Especificador da Subst. Tributária\", \"IdCest\" : \"Id Cest\", \"IndicaSuperior\" : \"Indica Superior\"}];LookUpColumns[{\"CodCest\" : true, \"CodClassifFiscal\" : false, \"DescCest\" : true, \"IdCest\" : false, \"IndicaSuperior\" : false}];FilterDataKey[PRD_SKU_CEST.LCF_COD_ESPECIFICADOR_ST.DESC_CEST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescCest#false##350:0##Especificador da Subst. Tributária#2#true##::LookUpLcfCodEspecificadorSt1##false#false#LCF_COD_ESPECIFICADOR_ST#LCF_COD_ESPECIFICADOR_ST#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey="PRD_SKU_CEST.LCF_COD_ESPECIFICADOR_ST.DESC_CEST")]
        public string DescCest
        {
            get
            {
                return this._DescCest;
            }
            set
            {
                // null and an empty string compare as unequal. Replacing null with "" therefore
                // counts as a change: it is validated and raises both notifications, even though
                // neither value holds any text.
                if ((this._DescCest != value))
                {
                    this.ValidateProperty("DescCest", value);
                    this.RaiseDataMemberChanging("DescCest");
                    this._DescCest = value;
                    this.RaiseDataMemberChanged("DescCest");
                }
            }
        }
        
        // Backing store for DescFinalidade, the description taken from the LCF_FINALIDADE lookup.
        // It is optional and holds up to 40 characters.
        private string _DescFinalidade;
    
        // Shown as a ComboBox. Its lookup, LookUpLcfFinalidade1, displays both DescFinalidade and
        // IdFinalidade, but this property holds only the description. Filtering uses
        // PRD_SKU_CEST.LCF_FINALIDADE.DESC_FINALIDADE. DataMember sets no IsRequired flag and the
        // metadata gives IsNull[true], so null is acceptable.
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Finalidade", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(40)]
        [DataMemberAttribute(Name="DescFinalidade", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfFinalidade1];LookUpTitle[Seleção de (Finalidade)];LookUpQuery[executeLookUpLcfFinalidade1];LookUpFinalize[finalizeLookUpLcfFinalidade1];LookUpDisplayColumns[{\"DescFinalidade\" : \"Finalidade\", \"IdFinalidade\" : \"Código da Finalidade\"}];LookUpColumns[{\"DescFinalidade\" : true, \"IdFinalidade\" : true}];FilterDataKey[PRD_SKU_CEST.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescFinalidade#false##40:0##Finalidade#0#true##::LookUpLcfFinalidade1##false#false#LCF_FINALIDADE#LCF_FINALIDADE#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey="PRD_SKU_CEST.LCF_FINALIDADE.DESC_FINALIDADE")]
        public string DescFinalidade
        {
            get
            {
                return this._DescFinalidade;
            }
            set
            {
                // The same guard as the other setters applies: setting the description it already
                // holds does not run validation or raise either notification.
                if ((this._DescFinalidade != value))
                {
                    this.ValidateProperty("DescFinalidade", value);
                    this.RaiseDataMemberChanging("DescFinalidade");
                    this._DescFinalidade = value;
                    this.RaiseDataMemberChanged("DescFinalidade");
                }
            }
        }
        
        // Backing store for DescOperacao, the description from the LCF_OPERACAO lookup. It is
        // optional and capped at 20 characters.
        private string _DescOperacao;
    
        // Edited through a LookUpTextBox bound to LookUpLcfOperacao1. That lookup marks
        // DescOperacao, IdOperacao and LxTipoOperacao all as visible columns. Filtering uses
        // PRD_SKU_CEST.LCF_OPERACAO.DESC_OPERACAO.
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Operação", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [DataMemberAttribute(Name="DescOperacao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacao1];LookUpTitle[Seleção de (Operação)];LookUpQuery[executeLookUpLcfOperacao1];LookUpFinalize[finalizeLookUpLcfOperacao1];LookUpDisplayColumns[{\"DescOperacao\" : \"Operacão\", \"IdOperacao\" : \"Código da Operacão\", \"LxTipoOperacao\" : \"Tipo de Operacão\"}];LookUpColumns[{\"DescOperacao\" : true, \"IdOperacao\" : true, \"LxTipoOperacao\" : true}];FilterDataKey[PRD_SKU_CEST.LCF_OPERACAO.DESC_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescOperacao#false##20:0##Operacão#0#true##::LookUpLcfOperacao1##false#false#LCF_OPERACAO#LCF_OPERACAO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey="PRD_SKU_CEST.LCF_OPERACAO.DESC_OPERACAO")]
        public string DescOperacao
        {
            get
            {
                return this._DescOperacao;
            }
            set
            {
                // The change check, validation and the two notifications run in the same order as
                // for CodCest, so handlers rely on the same before and after values.
                if ((this._DescOperacao != value))
                {
                    this.ValidateProperty("DescOperacao", value);
                    this.RaiseDataMemberChanging("DescOperacao");
                    this._DescOperacao = value;
                    this.RaiseDataMemberChanged("DescOperacao");
                }
            }
        }
        
        // Backing store for DescUf, the description column of the GEO_UNIDADE_FEDERACAO lookup. It
        // holds up to 60 characters and may stay null.
        private string _DescUf;
    
        // The FunctionalPoint gives IsEditable[false] and ObjectClass TextBox, while
        // EditableAttribute here is true. The setter below stores values by the same path as the
        // other properties either way. Its lookup, LookUpGeoUnidadeFederacao, shows DescUf and
        // SiglaUf and hides IdUf.
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Desc Uf", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [DataMemberAttribute(Name="DescUf", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoUnidadeFederacao];LookUpTitle[Seleção de (Desc Uf)];LookUpQuery[executeLookUpGeoUnidadeFederacao];LookUpFinalize[finalizeLookUpGeoUnidadeFederacao];LookUpDisplayColumns[{\"DescUf\" : \"Nome UF\", \"IdUf\" : \"Id Uf\", \"SiglaUf\" : \"Sigla\"}];LookUpColumns[{\"DescUf\" : true, \"IdUf\" : false, \"SiglaUf\" : true}];FilterDataKey[PRD_SKU_CEST.GEO_UNIDADE_FEDERACAO.DESC_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescUf#false##60:0##Nome UF#0#true##::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey="PRD_SKU_CEST.GEO_UNIDADE_FEDERACAO.DESC_UF")]
        public string DescUf
        {
            get
            {
                return this._DescUf;
            }
            set
            {
                // As with the other string setters, this comparison is by value. Validation and
                // notifications happen only when the stored text actually differs.
                if ((this._DescUf != value))
                {
                    this.ValidateProperty("DescUf", value);
                    this.RaiseDataMemberChanging("DescUf");
                    this._DescUf = value;
                    this.RaiseDataMemberChanged("DescUf");
                }
            }
        }
        
        // Backing store for IdCest. As an int it starts at 0 rather than null, so an entity whose
        // IdCest was never assigned carries 0.
        private int _IdCest;
    
        // IdCest is the key the class-level Entities list gives for LCF_COD_ESPECIFICADOR_ST.
        // IsRequired and EmitDefaultValue are both true, so a 0 left in the field is still written
        // and still satisfies the required member. As a number it has no BeltaroStringLength cap.
        // The lookup hides it from its displayed columns.
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Cest", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMemberAttribute(IsRequired=true, Name="IdCest", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodEspecificadorSt1];LookUpTitle[Seleção de (Id Cest)];LookUpQuery[executeLookUpLcfCodEspecificadorSt1];LookUpFinalize[finalizeLookUpLcfCodEspecificadorSt1];LookUpDisplayColumns[{\"CodCest\" : \"Código do CEST\", \"CodClassifFiscal\" : \"Cod Classif Fiscal\", \"DescCest\" : \"Especificador da Subst. Tributária\", \"IdCest\" : \"Id Cest\", \"IndicaSuperior\" : \"Indica Superior\"}];LookUpColumns[{\"CodCest\" : true, \"CodClassifFiscal\" : false, \"DescCest\" : true, \"IdCest\" : false, \"IndicaSuperior\" : false}];FilterDataKey[PRD_SKU_CEST.LCF_COD_ESPECIFICADOR_ST.ID_CEST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdCest#true##12:0##Id Cest#3#false##::LookUpLcfCodEspecificadorSt1##false#false#LCF_COD_ESPECIFICADOR_ST#LCF_COD_ESPECIFICADOR_ST#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey="PRD_SKU_CEST.LCF_COD_ESPECIFICADOR_ST.ID_CEST")]
        public int IdCest
        {
            get
            {
                return this._IdCest;
            }
            set
            {
                // This is an integer comparison. Assigning the number already stored, including 0
                // on a new entity, raises no notifications and skips validation.
                if ((this._IdCest != value))
                {
                    this.ValidateProperty("IdCest", value);
                    this.RaiseDataMemberChanging("IdCest");
                    this._IdCest = value;
                    this.RaiseDataMemberChanged("IdCest");
                }
            }
        }

        #endregion
    }
}

/*
 * Holds one row of the PRD_ARTIGO_VARIANTE_VALOR table together with code and description values
 * for its attribute, and can load the matching PrdArtigo parent, describe its column mapping and
 * sync media links. Almost every property setter follows the same sequence: compare, validate,
 * raise a changing event, assign, raise a changed event. LoadParent builds a two-condition search
 * from IdArtigo and IdAtributoDefinicao, serializes it and asks the ArtigoDomainService for the
 * first matching PrdArtigo, so both keys must be set before it is called. CreateMetaDataMaps ties
 * five of the properties to table columns. SaveMedia reads the comma-separated TableMedia ids on
 * insert or update, or sends a fixed one-element list on delete, keyed by IdPrdVarianteValor.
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
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Business.Tools;
    

    // The attributes on the class are metadata read by the surrounding framework. The publication
    // key is PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR, which is the same column the [Key]
    // property IdPrdVarianteValor maps to in CreateMetaDataMaps. The FunctionalPoint Entities list
    // pairs each table with the property holding its key: IdPrdVarianteValor, IdAtributo and
    // IdAtributoDefinicao. TemporaryKeyName names IdPrdVarianteValor, the value
    // TemporaryIdPrdVarianteValor falls back to. Keep these strings in step with the property
    // names if any property is renamed.
    [Serializable()]
    [BeltaroPublicationViewAttribute(PrimaryKeys="PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Variantes];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPrdVarianteValor];ReadOnly[false];Entities[PRD_ARTIGO_VARIANTE_VALOR:IdPrdVarianteValor|TCS_ATRIBUTO:IdAtributo|TCS_ATRIBUTO_DEFINICAO:IdAtributoDefinicao];SubQueryInfo[Select 1 From #ParentAlias#.PRD_ARTIGO_VARIANTE_VALOR_LISTA as #Alias#];EdmEntityName[PRD_ARTIGO_VARIANTE_VALOR];EntityRelations[PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#TCS_ATRIBUTO(TCS_ATRIBUTO)];EdmParentEntityName[PRD_ARTIGO];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="PrdArtigoVarianteValor1")]
    public class PrdArtigoVarianteValor1 : Entity
    {
        #region Private fields
    
        // Backing fields for the properties below. Apart from _TemporaryIdPrdVarianteValor, whose
        // getter fills it lazily, the shown code writes these fields only inside their property
        // setters. A direct write to a field therefore skips ValidateProperty and the change
        // events that the setters raise.
        private string _CodAtributo;
        private string _DescAtributo;
        private string _DescAtributoDefinicaoVariante;
        private string _DescAtributoResumido;
        private int _IdArtigo;
        private int _IdAtributo;
        private int _IdAtributoDefinicao;
        private int _IdPrdVarianteValor;
        // Nullable, so three states are possible. The defaulting constructor sets it to true,
        // while new PrdArtigoVarianteValor1(false) leaves it null.
        private bool? _IndicaIncluido;
        private string _Label;
        // Filled on first read from _IdPrdVarianteValor when IsNullOrEmpty reports it empty, and
        // kept from then on.
        private int _TemporaryIdPrdVarianteValor;
        // The parent row. It is set by LoadParent or by the PrdArtigo property. It stays unset
        // until one of these runs, and LoadParent can set it to null when no parent matches.
        private PrdArtigo _PrdArtigo;
        #endregion
    
        #region Associations
    
        // Loads the parent article using the composite link declared on the PrdArtigo association:
        // this row's IdArtigo and IdAtributoDefinicao must equal the parent's IdArtigo and
        // IdAtributoDefinicaoValor1. For example, with IdArtigo 15 and IdAtributoDefinicao 3, the
        // search holds the tokens IdArtigo, ==, 15, &&, IdAtributoDefinicaoValor1, ==, 3. The
        // method replaces any parent already held, including with null when nothing matches. It
        // does not run again by itself when either key property changes later.
        public void LoadParent(ArtigoDomainService context)
        {
            // The service takes a serialized list of searches. This list gets exactly one entry,
            // es0, aimed at the PrdArtigo entity.
            var es = new List<EntitySearch>();
    
            var es0 = new EntitySearch("PrdArtigo");
            // Each condition is written as three expressions in a fixed order: property name,
            // operator, value. Keep that order when adding conditions, because the search is a
            // flat token sequence and this triple shape is all that separates one condition from
            // the next.
            es0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EntityPropertyName, "IdArtigo"));
            es0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "=="));
            es0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdArtigo));
                // The NextCondition token sits between the two triples and joins them with "&&",
                // so the parent must match both keys, not just one.
                es0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.NextCondition, "&&"));
            // The parent-side property name differs from this class's IdAtributoDefinicao. It must
            // stay IdAtributoDefinicaoValor1, matching the Association attribute on PrdArtigo, or
            // the search will look at the wrong parent column.
            es0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EntityPropertyName, "IdAtributoDefinicaoValor1"));
            es0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "=="));
            // Values are read when the method runs. If IdAtributoDefinicao is still 0, the search
            // compares against 0.
            es0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdAtributoDefinicao));
            es.Add(es0);
    
            // The whole list is turned into a string by SerializationManager, since the domain
            // service method takes the search as text and not as objects.
            var searchString = SerializationManager<List<EntitySearch>>.ObjectToString(es);
            // The second argument is passed as an empty string. Select(r => r) returns the rows
            // unchanged. FirstOrDefault takes the first row or null when the result is empty. The
            // assignment goes through the PrdArtigo setter, so PropertyChanged fires only when the
            // reference actually differs from the current parent.
            PrdArtigo = context.GetPrdArtigoByEntitySearchNoAssociations(searchString,"").Select(r => r).FirstOrDefault();
        }
    
        #endregion
    
        #region Default Constructor
        // Chains to the flag constructor with true, so parameterless construction, as used by
        // serializers and binding code, gets the default values.
        public PrdArtigoVarianteValor1()
            : this(true)
        {
        }
    
        // When setDefaults is false, the base constructor runs but no defaults are written, so
        // IndicaIncluido stays null and every other field keeps its CLR default (null strings,
        // zero ints).
        public PrdArtigoVarianteValor1(bool setDefaults)
            :base()
        {
            if (setDefaults)
            {
                // Assigned through the property, not the field, so ValidateProperty and the
                // changing and changed events run during construction. Because the field starts as
                // null and null != true holds, the setter always takes the update path here. The
                // value matches DefaultValue[true] in the property's FunctionalPoint metadata.
                IndicaIncluido = true;
            }
        }
        #endregion
    
        #region Flat
    
        // Returns a new list whose only element is this instance. The class declares no child
        // collections to flatten, so an override is the place to add children if detail entities
        // are added.
        public virtual List<object> GetFlatEntities()
        {
            var result = new List<object>();
            result.Add(this);
    
            return result;
        }
    
        #endregion
    
        #region Reset Details
    
        // Empty because the class holds no detail collections. It is virtual so a subclass that
        // adds details can clear them here.
        public virtual void ResetDetails()
        {
        }
    
        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// Propriedade CodAtributo
        /// </summary>
        [DataMember(IsRequired=true, Name="CodAtributo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Código do Atributo", Description="", Order=1, AutoGenerateField=true, GroupName="" , ResourceType = null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo1];LookUpTitle[Seleção de (Código do Atributo)];LookUpQuery[executeLookUpTcsAtributo1];LookUpFinalize[finalizeLookUpTcsAtributo1];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\", \"DescAtributoDefinicao\" : \"Definição do Atributo\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false, \"DescAtributoDefinicao\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodAtributo#false##10:0##Código#3#true##::LookUpTcsAtributo1##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#IdAtributoDefinicao,DescAtributoDefinicaoVariante,DescAtributoDefinicao[IdAtributoDefinicao,DescAtributoDefinicaoVariante,DescAtributoDefinicao]#IdAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];Inativo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];CodAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];DescAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];Label[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];DescAtributoResumido[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO")]
        public string CodAtributo
        {
            // A lookup-backed column capped at 10 characters by BeltaroStringLength. Its metadata
            // marks it as one of two columns shown in the TCS_ATRIBUTO lookup grid, the other
            // being Label.
            get
            {
                return this._CodAtributo;
            }
            set
            {
                // String inequality compares contents, so assigning the same text again raises no
                // events. A change from null to "" does count as a change.
                if (_CodAtributo != value)
                {
                    // Validation runs before the changing event and the assignment. The field is
                    // written only after ValidateProperty returns, so any rule on "CodAtributo" is
                    // checked against the incoming value, not the stored one.
                    ValidateProperty("CodAtributo", value);
                    RaiseDataMemberChanging("CodAtributo");
                    this._CodAtributo = value;
                    // The changed event fires after the field holds the new value, so listeners
                    // reading CodAtributo see the update. The name strings passed here must match
                    // the property name exactly.
                    RaiseDataMemberChanged("CodAtributo");
                }
            }
        }
    
        /// <summary>
        /// Propriedade DescAtributo
        /// </summary>
        [DataMember(IsRequired=true, Name="DescAtributo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Atributo", Description="", Order=4, AutoGenerateField=true, GroupName="" , ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo1];LookUpTitle[Seleção de (Atributo)];LookUpQuery[executeLookUpTcsAtributo1];LookUpFinalize[finalizeLookUpTcsAtributo1];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\", \"DescAtributoDefinicao\" : \"Definição do Atributo\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false, \"DescAtributoDefinicao\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescAtributo#false##60:0##Atributo#4#false##::LookUpTcsAtributo1##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#IdAtributoDefinicao,DescAtributoDefinicaoVariante,DescAtributoDefinicao[IdAtributoDefinicao,DescAtributoDefinicaoVariante,DescAtributoDefinicao]#IdAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];Inativo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];CodAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];DescAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];Label[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];DescAtributoResumido[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO")]
        public string DescAtributo
        {
            // Description text from the TCS_ATRIBUTO lookup, capped at 60 characters.
            // CreateMetaDataMaps gives it no column map.
            get
            {
                return this._DescAtributo;
            }
            set
            {
                // Same guard as CodAtributo: equal text skips validation and both events.
                if (_DescAtributo != value)
                {
                    ValidateProperty("DescAtributo", value);
                    RaiseDataMemberChanging("DescAtributo");
                    this._DescAtributo = value;
                    RaiseDataMemberChanged("DescAtributo");
                }
            }
        }
    
        /// <summary>
        /// Propriedade DescAtributoDefinicaoVariante
        /// </summary>
        [DataMember(IsRequired=true, Name="DescAtributoDefinicaoVariante", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Atributo Definição", Description="", Order=3, AutoGenerateField=true, GroupName="" , ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo1];LookUpTitle[Seleção de (Atributo Definição)];LookUpQuery[executeLookUpTcsAtributo1];LookUpFinalize[finalizeLookUpTcsAtributo1];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\", \"DescAtributoDefinicao\" : \"Definição do Atributo\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false, \"DescAtributoDefinicao\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescAtributoDefinicaoVariante#false##60:0##Atributo Definição#6#false##::LookUpTcsAtributo1##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#IdAtributoDefinicao,DescAtributoDefinicaoVariante,DescAtributoDefinicao[IdAtributoDefinicao,DescAtributoDefinicaoVariante,DescAtributoDefinicao]#IdAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];Inativo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];CodAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];DescAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];Label[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];DescAtributoResumido[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
        public string DescAtributoDefinicaoVariante
        {
            // Carries the attribute-definition description. Its filter key reaches through
            // TCS_ATRIBUTO to TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO. The lookup's
            // LookUpInfo lists it as one of the fields copied back along with IdAtributoDefinicao.
            get
            {
                return this._DescAtributoDefinicaoVariante;
            }
            set
            {
                // Only an actual text change reaches ValidateProperty and the events.
                if (_DescAtributoDefinicaoVariante != value)
                {
                    ValidateProperty("DescAtributoDefinicaoVariante", value);
                    RaiseDataMemberChanging("DescAtributoDefinicaoVariante");
                    this._DescAtributoDefinicaoVariante = value;
                    RaiseDataMemberChanged("DescAtributoDefinicaoVariante");
                }
            }
        }
    
        /// <summary>
        /// Propriedade DescAtributoResumido
        /// </summary>
        [DataMember(IsRequired=true, Name="DescAtributoResumido", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Desc Atributo Resumido", Description="", Order=5, AutoGenerateField=true, GroupName="" , ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo1];LookUpTitle[Seleção de (Desc Atributo Resumido)];LookUpQuery[executeLookUpTcsAtributo1];LookUpFinalize[finalizeLookUpTcsAtributo1];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\", \"DescAtributoDefinicao\" : \"Definição do Atributo\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false, \"DescAtributoDefinicao\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescAtributoResumido#false##60:0##Atributo Resumido#7#false##::LookUpTcsAtributo1##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#IdAtributoDefinicao,DescAtributoDefinicaoVariante,DescAtributoDefinicao[IdAtributoDefinicao,DescAtributoDefinicaoVariante,DescAtributoDefinicao]#IdAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];Inativo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];CodAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];DescAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];Label[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];DescAtributoResumido[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO")]
        public string DescAtributoResumido
        {
            // Shortened attribute description, up to 60 characters. Its FunctionalPoint
            // ObjectClass is TextBox, not the LookUpTextBox used by the other attribute columns.
            get
            {
                return this._DescAtributoResumido;
            }
            set
            {
                // The guard, validation and event sequence is the same as the other string
                // properties. No comparison ignores case, so a case-only change counts as a
                // change.
                if (_DescAtributoResumido != value)
                {
                    ValidateProperty("DescAtributoResumido", value);
                    RaiseDataMemberChanging("DescAtributoResumido");
                    this._DescAtributoResumido = value;
                    RaiseDataMemberChanged("DescAtributoResumido");
                }
            }
        }
    
        /// <summary>
        /// Propriedade IdArtigo
        /// </summary>
        [DataMember(IsRequired=true, Name="IdArtigo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Media (PRD_ARTIGO)", Description="", Order=6, AutoGenerateField=true, GroupName="" , ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[MultimediaControl];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO")]
        public int IdArtigo
        {
            // Foreign key into PRD_ARTIGO. It is mapped with IsFK in CreateMetaDataMaps and is the
            // first half of the key LoadParent searches on. Changing it does not reload or clear
            // PrdArtigo, so call LoadParent again afterwards if the parent must follow.
            get
            {
                return this._IdArtigo;
            }
            set
            {
                // Integer equality, so reassigning the same id is silent, and 0 is a value like
                // any other.
                if (this._IdArtigo != value)
                {
                    ValidateProperty("IdArtigo", value);
                    RaiseDataMemberChanging("IdArtigo");
                    this._IdArtigo = value;
                    RaiseDataMemberChanged("IdArtigo");
                }
            }
        }
    
        /// <summary>
        /// Propriedade IdAtributo
        /// </summary>
        [DataMember(IsRequired=true, Name="IdAtributo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Atributo", Description="", Order=6, AutoGenerateField=true, GroupName="" , ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo1];LookUpTitle[Seleção de (Id Atributo)];LookUpQuery[executeLookUpTcsAtributo1];LookUpFinalize[finalizeLookUpTcsAtributo1];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\", \"DescAtributoDefinicao\" : \"Definição do Atributo\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false, \"DescAtributoDefinicao\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdAtributo#true##12:0##Id. do Atributo#0#false##::LookUpTcsAtributo1##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#IdAtributoDefinicao,DescAtributoDefinicaoVariante,DescAtributoDefinicao[IdAtributoDefinicao,DescAtributoDefinicaoVariante,DescAtributoDefinicao]#IdAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];Inativo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];CodAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];DescAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];Label[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];DescAtributoResumido[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO")]
        public int IdAtributo
        {
            // Foreign key into TCS_ATRIBUTO, mapped with IsFK to ID_ATRIBUTO. LoadParent does not
            // use it; only IdAtributoDefinicao takes part in the parent link.
            get
            {
                return this._IdAtributo;
            }
            set
            {
                // A change validates the value and raises DataMemberChanging and DataMemberChanged
                // around the write. Nothing here updates CodAtributo or the description fields, so
                // the code and description fields can keep values from the previous attribute
                // until something else sets them.
                if (this._IdAtributo != value)
                {
                    ValidateProperty("IdAtributo", value);
                    RaiseDataMemberChanging("IdAtributo");
                    this._IdAtributo = value;
                    RaiseDataMemberChanged("IdAtributo");
                }
            }
        }
    
        /// <summary>
        /// Propriedade IdAtributoDefinicao
        /// </summary>
        [DataMember(IsRequired=true, Name="IdAtributoDefinicao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Atributo Definicao", Description="", Order=5, AutoGenerateField=true, GroupName="" , ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo1];LookUpTitle[Seleção de (Id Atributo Definicao)];LookUpQuery[executeLookUpTcsAtributo1];LookUpFinalize[finalizeLookUpTcsAtributo1];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\", \"DescAtributoDefinicao\" : \"Definição do Atributo\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false, \"DescAtributoDefinicao\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdAtributoDefinicao#true##12:0##Código da Definição do Atributo#2#false##::LookUpTcsAtributo1##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#IdAtributoDefinicao,DescAtributoDefinicaoVariante,DescAtributoDefinicao[IdAtributoDefinicao,DescAtributoDefinicaoVariante,DescAtributoDefinicao]#IdAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];Inativo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];CodAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];DescAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];Label[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];DescAtributoResumido[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
        public int IdAtributoDefinicao
        {
            // Foreign key into TCS_ATRIBUTO_DEFINICAO, mapped with IsFK. It also pairs with the
            // parent's IdAtributoDefinicaoValor1 in the PrdArtigo association and in LoadParent.
            get
            {
                return this._IdAtributoDefinicao;
            }
            set
            {
                // Like IdArtigo, a change here does not refresh PrdArtigo. The previously loaded
                // parent stays until LoadParent or the PrdArtigo setter replaces it.
                if (this._IdAtributoDefinicao != value)
                {
                    ValidateProperty("IdAtributoDefinicao", value);
                    RaiseDataMemberChanging("IdAtributoDefinicao");
                    this._IdAtributoDefinicao = value;
                    RaiseDataMemberChanged("IdAtributoDefinicao");
                }
            }
        }
    
        /// <summary>
        /// Propriedade IdPrdVarianteValor
        /// </summary>
        [DataMember(IsRequired=true, Name="IdPrdVarianteValor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Prd Variante Valor", Description="", Order=4, AutoGenerateField=true, GroupName="" , ResourceType = null)]
        [Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR")]
        public int IdPrdVarianteValor
        {
            // The primary key ([Key], IsKey in the metadata map). Its metadata flags it
            // IsAutomaticSequency[true]. It is also the id SaveMedia passes to MediaHelper and the
            // fallback value for TemporaryIdPrdVarianteValor.
            get
            {
                return this._IdPrdVarianteValor;
            }
            set
            {
                // Only a different value triggers validation and events. Setting it does not
                // change a TemporaryIdPrdVarianteValor that has already been filled.
                if (this._IdPrdVarianteValor != value)
                {
                    ValidateProperty("IdPrdVarianteValor", value);
                    RaiseDataMemberChanging("IdPrdVarianteValor");
                    this._IdPrdVarianteValor = value;
                    RaiseDataMemberChanged("IdPrdVarianteValor");
                }
            }
        }
    
        /// <summary>
        /// Propriedade IndicaIncluido
        /// </summary>
        [DataMember(IsRequired=true, Name="IndicaIncluido", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="" , ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
        public bool? IndicaIncluido
        {
            // Nullable flag that CreateMetaDataMaps gives no column map. Its FunctionalPoint marks
            // it ExcludedAsFilter[true] and DefaultValue[true], and the constructor applies that
            // default.
            get
            {
                return this._IndicaIncluido;
            }
            set
            {
                // Comparison on bool? follows lifted equality: null to true or true to null counts
                // as a change, and null to null does not. So each of the three states can be set
                // and observed separately.
                if (this._IndicaIncluido != value)
                {
                    ValidateProperty("IndicaIncluido", value);
                    RaiseDataMemberChanging("IndicaIncluido");
                    this._IndicaIncluido = value;
                    RaiseDataMemberChanged("IndicaIncluido");
                }
            }
        }
    
        /// <summary>
        /// Propriedade Label
        /// </summary>
        [DataMember(Name="Label", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Descrição", Description="", Order=6, AutoGenerateField=true, GroupName="" , ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo1];LookUpTitle[Seleção de (Descrição)];LookUpQuery[executeLookUpTcsAtributo1];LookUpFinalize[finalizeLookUpTcsAtributo1];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\", \"DescAtributoDefinicao\" : \"Definição do Atributo\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false, \"DescAtributoDefinicao\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.LABEL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#Label#false##60:0##Descrição#5#true##::LookUpTcsAtributo1##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#IdAtributoDefinicao,DescAtributoDefinicaoVariante,DescAtributoDefinicao[IdAtributoDefinicao,DescAtributoDefinicaoVariante,DescAtributoDefinicao]#IdAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];Inativo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];CodAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];DescAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];Label[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];DescAtributoResumido[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.LABEL")]
        public string Label
        {
            // The only string property declared without IsRequired on its DataMember, and its
            // metadata marks it IsNull[true]. It is stored directly in
            // PRD_ARTIGO_VARIANTE_VALOR.LABEL and is also a displayed column of the attribute
            // lookup.
            get
            {
                return this._Label;
            }
            set
            {
                // Same compare, validate and notify sequence. A null value passes the guard
                // whenever the current text is non-null.
                if (_Label != value)
                {
                    ValidateProperty("Label", value);
                    RaiseDataMemberChanging("Label");
                    this._Label = value;
                    RaiseDataMemberChanged("Label");
                }
            }
        }
    
        /// <summary>
        /// Propriedade TemporaryIdPrdVarianteValor
        /// </summary>
        [DataMember(Name="TemporaryIdPrdVarianteValor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Prd Variante Valor (Tmp)", Description="Temporary Key", Order=4, AutoGenerateField=false, GroupName="" , ResourceType = null)]
        public int TemporaryIdPrdVarianteValor
        {
            // A lazily filled copy of the key. On the first read that finds the field empty, the
            // getter copies _IdPrdVarianteValor into it and keeps it. For example, with
            // IdPrdVarianteValor 42 the first read stores and returns 42. If IdPrdVarianteValor
            // later becomes 50, this still returns 42, because the field is no longer empty.
            get
            {
                // Reads _IdPrdVarianteValor directly, not the property, so the fallback neither
                // validates nor raises events.
                if (_TemporaryIdPrdVarianteValor.IsNullOrEmpty())
                    _TemporaryIdPrdVarianteValor = _IdPrdVarianteValor;
                return this._TemporaryIdPrdVarianteValor;
            }
            // Unlike the other primitive properties, this setter writes the field without
            // ValidateProperty or any change events, so bound listeners are not told when it
            // changes.
            set
            {
                if (this._TemporaryIdPrdVarianteValor != value)
                    this._TemporaryIdPrdVarianteValor = value;
            }
        }

        #endregion
    
        #region Complex Properties
    
        /// <summary>
        /// Propriedade PrdArtigo
        /// </summary>
        [DataMember(Name="PrdArtigo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Association("FK_PrdArtigo_PrdArtigoVarianteValor1", "IdArtigo,IdAtributoDefinicao", "IdArtigo,IdAtributoDefinicaoValor1", IsForeignKey=true)]
        [Display(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore]
        [Include]
        public PrdArtigo PrdArtigo
        {
            // The parent article. It is excluded from XML and SOAP serialization, kept in the data
            // contract, and marked [Include], with an association keyed by IdArtigo and
            // IdAtributoDefinicao against the parent's IdArtigo and IdAtributoDefinicaoValor1.
            get
            {
                return this._PrdArtigo;
            }
            set
            {
                // ReferenceEquals means only the same instance counts as unchanged. A separate
                // object holding identical data still replaces the parent and raises the event.
                if (!ReferenceEquals(_PrdArtigo, value))
                {
                    _PrdArtigo = value;
                    // Uses RaisePropertyChanged, not the DataMemberChanging and DataMemberChanged
                    // pair, and calls no ValidateProperty, so assigning the parent sends a single
                    // notification and no validation.
                    RaisePropertyChanged("PrdArtigo");
                }
            }
        }
        #endregion

        // Extends the base metadata with this table's column maps. It looks for an existing entry
        // for the PRD_ARTIGO_VARIANTE_VALOR entity set, creates one if the base list has none,
        // then appends five property maps and returns the same list. Only Label, IdArtigo,
        // IdPrdVarianteValor, IdAtributo and IdAtributoDefinicao receive a column target here. The
        // code and description properties and IndicaIncluido get none from this method.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var maps = base.CreateMetaDataMaps();
            // Matching is by the exact qualified set name string, so it must match the
            // QualifiedEntitySetName used on the new entry below. Otherwise the lookup misses it
            // and a second entry for the same set could be added.
            var map = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR").FirstOrDefault();
            if (map == null)
            {
                // A new entry is bound to the PRD_ARTIGO_VARIANTE_VALOR entity type with
                // CheckExistence set to true, and is added to the list so the property maps below
                // attach to an entry that is returned.
                map = new EdmEntityMetaData() { CheckExistence = true, EdmEntityType = typeof(global::Beltaro.Operacional.BM.PRD_ARTIGO_VARIANTE_VALOR), QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR" };
                maps.Add(map);
            }

            // Label maps to the LABEL column of this table as a plain, updatable, non-key column.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.LABEL", Source = "Label", Target = "LABEL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR", RelationPropertyName = "PRD_ARTIGO_VARIANTE_VALOR" });
            // IdArtigo maps to ID_ARTIGO with IsFK set. Its QualifiedEntitySetName and
            // RelationPropertyName point at PRD_ARTIGO, not at this table.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO", Source = "IdArtigo", Target = "ID_ARTIGO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO" });
            // The only map with IsKey true. It ties IdPrdVarianteValor to ID_PRD_VARIANTE_VALOR
            // and must agree with the class's PrimaryKeys attribute and the [Key] property.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR", Source = "IdPrdVarianteValor", Target = "ID_PRD_VARIANTE_VALOR", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR", RelationPropertyName = "PRD_ARTIGO_VARIANTE_VALOR" });
            // IdAtributo is a foreign key whose set and relation are TCS_ATRIBUTO.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO", Source = "IdAtributo", Target = "ID_ATRIBUTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO", RelationPropertyName = "TCS_ATRIBUTO" });
            // IdAtributoDefinicao is a foreign key whose set and relation are
            // TCS_ATRIBUTO_DEFINICAO.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO", Source = "IdAtributoDefinicao", Target = "ID_ATRIBUTO_DEFINICAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO_DEFINICAO", RelationPropertyName = "TCS_ATRIBUTO_DEFINICAO" });
            return maps;
        }

        // A comma-separated list of Guid strings carried with the entity in the data contract.
        // SaveMedia parses it, so each non-empty piece must be text the Guid constructor accepts.
        [DataMember()]
        public string TableMedia { get; set; }

        // Syncs media for this row under the table name and IdPrdVarianteValor. On Insert or
        // Update with non-empty TableMedia, it sends the parsed ids. On Delete, it always sends a
        // one-element list holding Guid.Empty, whatever TableMedia contains, because the first
        // condition fails for Delete and control reaches the second branch. Insert or Update with
        // an empty TableMedia, and any other operation, sends nothing.
        public void SaveMedia(DomainOperation operation)
        {
            // Both parts must hold: non-empty text and an Insert or Update operation. Clearing
            // TableMedia on update therefore makes no call at all; it does not send an empty list.
            if (!TableMedia.IsNullOrEmpty() && (operation == DomainOperation.Insert || operation == DomainOperation.Update))
            {
                // RemoveEmptyEntries drops gaps, so "a,,b" yields two pieces, and each piece goes
                // straight to new Guid. A malformed piece makes the Guid constructor throw a
                // FormatException before MediaHelper is called. The int key is widened to long?
                // for the call, and the third argument is passed as null.
                MediaHelper.SyncMedia("PRD_ARTIGO_VARIANTE_VALOR", (long?)this.IdPrdVarianteValor, null, TableMedia.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(e => new Guid(e)).ToList());
            }
            else if (operation == DomainOperation.Delete)
            {
                // Uses the same table name and key as the insert and update path, with a fixed
                // one-element list holding Guid.Empty in place of parsed ids.
                MediaHelper.SyncMedia("PRD_ARTIGO_VARIANTE_VALOR", (long?)this.IdPrdVarianteValor, null, new List<Guid>() { Guid.Empty });
            }
        }
    }
}

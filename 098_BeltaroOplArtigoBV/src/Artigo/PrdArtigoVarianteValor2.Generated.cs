/*
 * Defines a read-only entity row that pairs a product with one attribute value, and lets that row
 * find its parent product and sync its media. Data comes in through properties whose setters skip
 * unchanged values and otherwise call ValidateProperty, then RaiseDataMemberChanging, assign, and
 * call RaiseDataMemberChanged. LoadParent uses IdArtigo and IdAtributoDefinicao to query the
 * domain service and store the first matching PrdArtigo, the same key pair declared on the
 * PrdArtigo association. CreateMetaDataMaps adds column mappings for five properties to the base
 * map list, and SaveMedia sends the comma-separated TableMedia identifiers, keyed by
 * IdPrdVarianteValor, to the media helper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Variantes];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPrdVarianteValor];ReadOnly[false];Entities[PRD_ARTIGO_VARIANTE_VALOR:IdPrdVarianteValor|TCS_ATRIBUTO:IdAtributo|TCS_ATRIBUTO_DEFINICAO:IdAtributoDefinicao];SubQueryInfo[Select 1 From #ParentAlias#.PRD_ARTIGO_VARIANTE_VALOR_LISTA as #Alias#];EdmEntityName[PRD_ARTIGO_VARIANTE_VALOR];EntityRelations[PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#TCS_ATRIBUTO(TCS_ATRIBUTO)];EdmParentEntityName[PRD_ARTIGO];IsIQueryable[true]")]
    [Serializable]
    [DataContract(IsReference = false, Name = "PrdArtigoVarianteValor2")]
    public class PrdArtigoVarianteValor2 : Entity
    {
        #region Private Fields;

        // Backing fields for the public properties below. The string fields start as null and the
        // int fields as 0 until a setter or deserializer fills them, so LoadParent run on a fresh
        // instance searches with 0 for both keys.
        private string _CodAtributo;
        private string _DescAtributo;
        private string _DescAtributoDefinicaoVariante;
        private string _DescAtributoResumido;
        // Holds the product key. LoadParent and the PrdArtigo association read it; changing it
        // does not clear or reload _PrdArtigo.
        private int _IdArtigo;
        private int _IdAtributo;
        // Holds the second half of the parent key. LoadParent matches it against the product's
        // IdAtributoDefinicaoValor2 field rather than a field of the same name.
        private int _IdAtributoDefinicao;
        // Holds the primary key of the row, as named by the class-level PrimaryKeys and the [Key]
        // attribute; SaveMedia and the temporary key both read it.
        private int _IdPrdVarianteValor;
        // Nullable, so the field starts as null and holds true only once the constructor's default
        // or a setter assigns it.
        private bool? _IndicaIncluido;
        private string _Label;
        // Temporary key, lazily seeded from _IdPrdVarianteValor by its getter; once it holds a
        // non-empty value it no longer follows changes to the real key.
        private int _TemporaryIdPrdVarianteValor;
        // Parent product reference filled by LoadParent or by the PrdArtigo setter; it stays null
        // until one of them runs.
        private PrdArtigo _PrdArtigo;

        #endregion Private Fields;

        #region Public Constructor

        /// <summary>
        /// Create a basic new valid instance of the PrdArtigoVarianteValor2 class.
        /// </summary>
        public PrdArtigoVarianteValor2()
            : this(true) {
        }

        /// <summary>
        /// Create a basic new valid instance of the PrdArtigoVarianteValor2 class.
        /// </summary>
        /// <param name="setDefaults">
        /// Whether or not the reserved fields should bet set to their default values.
        /// </param>
        public PrdArtigoVarianteValor2(bool setDefaults) {
            // The parameterless constructor passes true, so only callers that pass false skip this
            // default. IndicaIncluido is set through its property, not its field, so
            // ValidateProperty and both change notifications run even during construction. The
            // field starts as null, which compares unequal to true and lets the setter body run.
            // With false the flag stays null.
            if (setDefaults) {
                // Matches DefaultValue[true] in the IndicaIncluido FunctionalPoint metadata.
                IndicaIncluido = true;
            }
        }

        #endregion Public Constructor;

        #region Public Methods;

        // Finds the parent product for this row and stores it in PrdArtigo. The search reads
        // IdArtigo and IdAtributoDefinicao when the method is called, so both must be set first.
        // If nothing matches, PrdArtigo is set to null, which replaces any product loaded earlier.
        public void LoadParent(ArtigoDomainService context) {
            // The service method takes a serialized list of searches, so even this single search
            // is wrapped in a list.
            List<EntitySearch> sets = new List<EntitySearch>();
            // The search targets the PrdArtigo entity set; expressions are appended as a flat
            // token sequence of field, operator and constant, joined by a logic operator.
            var searchPRD_ARTIGO = new EntitySearch("PrdArtigo");
            // First condition: the product's IdArtigo must equal this row's IdArtigo.
            searchPRD_ARTIGO.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdArtigo"));
            searchPRD_ARTIGO.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
            // The constant is the current IdArtigo value, boxed into the expression at this point;
            // later changes to IdArtigo do not alter this search.
            searchPRD_ARTIGO.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, IdArtigo));
            // The && token joins the two conditions, so a product must satisfy both. Example:
            // IdArtigo 15 and IdAtributoDefinicao 3 produce IdArtigo == 15 &&
            // IdAtributoDefinicaoValor2 == 3.
            searchPRD_ARTIGO.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicOperator, "&&"));
            // Second condition: the product's IdAtributoDefinicaoValor2 field, the same pairing
            // that the Association attribute on PrdArtigo declares.
            searchPRD_ARTIGO.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtributoDefinicaoValor2"));
            searchPRD_ARTIGO.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
            // The constant is this row's IdAtributoDefinicao, read at call time like IdArtigo
            // above.
            searchPRD_ARTIGO.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, IdAtributoDefinicao));
            sets.Add(searchPRD_ARTIGO);
            // Serializes the whole search list to one string, because the domain service method
            // takes the search as text rather than as objects.
            string xmlsearch = SerializationManager<List<EntitySearch>>.ObjectToString(sets);
            // The query runs against the service with an empty second argument. The Select is an
            // identity projection, and FirstOrDefault keeps only the first result, or null when
            // there is none. The assignment goes through the PrdArtigo setter, so a binding on
            // PrdArtigo is notified whenever the stored product changes.
            PrdArtigo = context.GetPrdArtigoByEntitySearchNoAssociations(xmlsearch, "").Select(e => e).FirstOrDefault();
        }


       /// <summary>
       ///  Retorna as entidades no padrão de Lista.<br/>
       ///  A primeira posição da lista é sempre a entidade principal.
       /// </summary>
       /// <returns>Um List<object>  contendo as entidades já "flatenizadas"</returns>
       public virtual List<object> GetFlatEntities()
       {
          // The list holds only this instance. The method is virtual so a derived type can append
          // related entities after it.
          List<object> flatEntities = new List<object>
              {
                  this
              };
          // A new list is built on each call, so a caller may change the returned list without
          // affecting later calls.
          return flatEntities;
       }
       
       /// <summary>
       /// Resets all detail information associated with the invoking entity
	   /// </summary>
	   public virtual void ResetDetails() {
       }

         #endregion Public Methods;

        #region Public Properties;

         #region CodAtributo;

        /// <summary>
        /// Gets or sets the value of the 'CodAtributo' property.
        /// </summary>
        /// <value></value>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "CodAtributo")]
        [XmlAttribute()]
        [Editable(true)]
        [Display( Name = "Código do Atributo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo2];LookUpTitle[Seleção de (Código do Atributo)];LookUpQuery[executeLookUpTcsAtributo2];LookUpFinalize[finalizeLookUpTcsAtributo2];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodAtributo#false##10:0##Código#4#true##::LookUpTcsAtributo2##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO")]
        public string CodAtributo {
            // Returns the stored code with no lookup or defaulting; BeltaroStringLength(10) and
            // IsNull[false] in the metadata describe the expected length and nullability.
            get { return _CodAtributo; }
            set {
                // String != compares by value, so assigning an equal string skips validation and
                // both notifications.
                if ((_CodAtributo != value)) {
                    // Validation runs before anything changes, so if it throws, the field and the
                    // notifications are left untouched.
                    ValidateProperty("CodAtributo", value);
                    // Changing is raised before the assignment and Changed after it, so handlers
                    // of the first event still see the old value.
                    RaiseDataMemberChanging("CodAtributo");
                    _CodAtributo = value;
                    RaiseDataMemberChanged("CodAtributo");
                }
            }
        }
         #endregion CodAtributo;

         #region DescAtributo;

        /// <summary>
        /// Gets or sets the value of the 'DescAtributo' property.
        /// </summary>
        /// <value></value>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DescAtributo")]
        [XmlAttribute()]
        [Editable(true)]
        [Display( Name = "Atributo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo2];LookUpTitle[Seleção de (Atributo)];LookUpQuery[executeLookUpTcsAtributo2];LookUpFinalize[finalizeLookUpTcsAtributo2];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescAtributo#false##60:0##Atributo#5#false##::LookUpTcsAtributo2##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO")]
        public string DescAtributo {
            // Returns the attribute description, declared with a length of 60 and as not nullable
            // in the metadata.
            get { return _DescAtributo; }
            set {
                // Same value-equality guard as CodAtributo: an unchanged description raises
                // nothing.
                if ((_DescAtributo != value)) {
                    // Validation gets the new value before it is stored, so a failure keeps the
                    // previous description.
                    ValidateProperty("DescAtributo", value);
                    // The changing and changed calls wrap the assignment in the same order as
                    // every other scalar property here.
                    RaiseDataMemberChanging("DescAtributo");
                    _DescAtributo = value;
                    RaiseDataMemberChanged("DescAtributo");
                }
            }
        }
         #endregion DescAtributo;

         #region DescAtributoDefinicaoVariante;

        /// <summary>
        /// Gets or sets the value of the 'DescAtributoDefinicaoVariante' property.
        /// </summary>
        /// <value></value>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DescAtributoDefinicaoVariante")]
        [XmlAttribute()]
        [Editable(true)]
        [Display( Name = "Atributo Definição", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo2];LookUpTitle[Seleção de (Atributo Definição)];LookUpQuery[executeLookUpTcsAtributo2];LookUpFinalize[finalizeLookUpTcsAtributo2];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescAtributoDefinicaoVariante#false##60:0##Atributo Definição#7#false##::LookUpTcsAtributo2##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
        public string DescAtributoDefinicaoVariante {
            // Returns the definition description, which the metadata marks IsEditable[false] and
            // filters through TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO.
            get { return _DescAtributoDefinicaoVariante; }
            set {
                // Equal strings stop here, so setting the same description again causes no
                // notification.
                if ((_DescAtributoDefinicaoVariante != value)) {
                    // The metadata marks the field as not editable, but this setter still
                    // validates and stores any new value assigned in code.
                    ValidateProperty("DescAtributoDefinicaoVariante", value);
                    RaiseDataMemberChanging("DescAtributoDefinicaoVariante");
                    // Stored between the two notifications, as in the other scalar setters.
                    _DescAtributoDefinicaoVariante = value;
                    RaiseDataMemberChanged("DescAtributoDefinicaoVariante");
                }
            }
        }
         #endregion DescAtributoDefinicaoVariante;

         #region DescAtributoResumido;

        /// <summary>
        /// Gets or sets the value of the 'DescAtributoResumido' property.
        /// </summary>
        /// <value></value>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DescAtributoResumido")]
        [XmlAttribute()]
        [Editable(true)]
        [Display( Name = "Desc Atributo Resumido", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo2];LookUpTitle[Seleção de (Desc Atributo Resumido)];LookUpQuery[executeLookUpTcsAtributo2];LookUpFinalize[finalizeLookUpTcsAtributo2];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescAtributoResumido#false##60:0##Atributo Resumido#8#false##::LookUpTcsAtributo2##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO")]
        public string DescAtributoResumido {
            // Returns the short description. Its ObjectClass is TextBox while the other attribute
            // text fields use LookUpTextBox, though it keeps the same lookup names.
            get { return _DescAtributoResumido; }
            set {
                // Skips the body for an equal string, including null assigned over null.
                if ((_DescAtributoResumido != value)) {
                    // Validation precedes the changing notification, so the order is validate,
                    // notify changing, assign, notify changed.
                    ValidateProperty("DescAtributoResumido", value);
                    RaiseDataMemberChanging("DescAtributoResumido");
                    _DescAtributoResumido = value;
                    RaiseDataMemberChanged("DescAtributoResumido");
                }
            }
        }
         #endregion DescAtributoResumido;

         #region IdArtigo;

        /// <summary>
        /// Gets or sets the value of the 'IdArtigo' property.
        /// </summary>
        /// <value></value>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdArtigo")]
        [XmlAttribute()]
        [Editable(true)]
        [Display( Name = "Media (PRD_ARTIGO)", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[MultimediaControl];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO")]
        public int IdArtigo {
            // Returns the product key used by LoadParent and the PrdArtigo association; its
            // display metadata names a multimedia control.
            get { return _IdArtigo; }
            set {
                // Integer comparison: assigning the current value raises nothing and leaves
                // PrdArtigo as it is.
                if ((_IdArtigo != value)) {
                    ValidateProperty("IdArtigo", value);
                    RaiseDataMemberChanging("IdArtigo");
                    // Only the key changes here; the loaded PrdArtigo is not refreshed, so
                    // LoadParent must run again to match the new key.
                    _IdArtigo = value;
                    RaiseDataMemberChanged("IdArtigo");
                }
            }
        }
         #endregion IdArtigo;

         #region IdAtributo;

        /// <summary>
        /// Gets or sets the value of the 'IdAtributo' property.
        /// </summary>
        /// <value></value>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdAtributo")]
        [XmlAttribute()]
        [Editable(true)]
        [Display( Name = "Id Atributo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo2];LookUpTitle[Seleção de (Id Atributo)];LookUpQuery[executeLookUpTcsAtributo2];LookUpFinalize[finalizeLookUpTcsAtributo2];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdAtributo#true##12:0##Id. do Atributo#0#false##::LookUpTcsAtributo2##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO")]
        public int IdAtributo {
            // Returns the attribute key, mapped as a foreign key to TCS_ATRIBUTO in
            // CreateMetaDataMaps.
            get { return _IdAtributo; }
            set {
                // An unchanged integer skips validation and both notifications.
                if ((_IdAtributo != value)) {
                    ValidateProperty("IdAtributo", value);
                    RaiseDataMemberChanging("IdAtributo");
                    // Only the key is stored; none of the description properties are recalculated
                    // from it in this class.
                    _IdAtributo = value;
                    RaiseDataMemberChanged("IdAtributo");
                }
            }
        }
         #endregion IdAtributo;

         #region IdAtributoDefinicao;

        /// <summary>
        /// Gets or sets the value of the 'IdAtributoDefinicao' property.
        /// </summary>
        /// <value></value>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdAtributoDefinicao")]
        [XmlAttribute()]
        [Editable(true)]
        [Display( Name = "Id Atributo Definicao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo2];LookUpTitle[Seleção de (Id Atributo Definicao)];LookUpQuery[executeLookUpTcsAtributo2];LookUpFinalize[finalizeLookUpTcsAtributo2];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdAtributoDefinicao#true##12:0##Código da Definição do Atributo#3#false##::LookUpTcsAtributo2##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
        public int IdAtributoDefinicao {
            // Returns the definition key, the second half of the parent key used by LoadParent.
            get { return _IdAtributoDefinicao; }
            set {
                // An equal value skips the body, so rewriting the same key raises nothing.
                if ((_IdAtributoDefinicao != value)) {
                    ValidateProperty("IdAtributoDefinicao", value);
                    RaiseDataMemberChanging("IdAtributoDefinicao");
                    // As with IdArtigo, PrdArtigo is not reloaded when this key changes.
                    _IdAtributoDefinicao = value;
                    RaiseDataMemberChanged("IdAtributoDefinicao");
                }
            }
        }
         #endregion IdAtributoDefinicao;

         #region IdPrdVarianteValor;

        /// <summary>
        /// Gets or sets the value of the 'IdPrdVarianteValor' property.
        /// </summary>
        /// <value></value>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdPrdVarianteValor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display( Name = "Id Prd Variante Valor", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [Key]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR")]
        public int IdPrdVarianteValor {
            // Returns the primary key. It is read by SaveMedia and copied into the temporary key
            // the first time that key is read while empty.
            get { return _IdPrdVarianteValor; }
            set {
                // Integer guard: the notifications fire only when the key actually changes.
                if ((_IdPrdVarianteValor != value)) {
                    ValidateProperty("IdPrdVarianteValor", value);
                    RaiseDataMemberChanging("IdPrdVarianteValor");
                    // Setting a new key does not update TemporaryIdPrdVarianteValor once that
                    // property holds a non-empty value.
                    _IdPrdVarianteValor = value;
                    RaiseDataMemberChanged("IdPrdVarianteValor");
                }
            }
        }
         #endregion IdPrdVarianteValor;

         #region IndicaIncluido;

        /// <summary>
        /// Gets or sets the value of the 'IndicaIncluido' property.
        /// </summary>
        /// <value></value>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IndicaIncluido")]
        [XmlAttribute()]
        [Editable(true)]
        [Display( Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
        public bool? IndicaIncluido {
            // Returns the nullable flag: null unless the constructor default or a setter assigned
            // it.
            get { return _IndicaIncluido; }
            set {
                // Nullable != is lifted: null against true counts as a change, while null against
                // null or true against true does not.
                if ((_IndicaIncluido != value)) {
                    // Validation receives the nullable value itself, so null can be passed to it.
                    ValidateProperty("IndicaIncluido", value);
                    RaiseDataMemberChanging("IndicaIncluido");
                    _IndicaIncluido = value;
                    RaiseDataMemberChanged("IndicaIncluido");
                }
            }
        }
         #endregion IndicaIncluido;

         #region Label;

        /// <summary>
        /// Gets or sets the value of the 'Label' property.
        /// </summary>
        /// <value></value>
        [DataMember(EmitDefaultValue = true, Name = "Label")]
        [XmlAttribute()]
        [Editable(true)]
        [Display( Name = "Descrição", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo2];LookUpTitle[Seleção de (Descrição)];LookUpQuery[executeLookUpTcsAtributo2];LookUpFinalize[finalizeLookUpTcsAtributo2];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.LABEL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Label#false##60:0##Descrição#6#true##::LookUpTcsAtributo2##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.LABEL")]
        public string Label {
            // Returns the label. Unlike the other string properties, its DataMember omits
            // IsRequired and its metadata allows null.
            get { return _Label; }
            set {
                // Value comparison on strings skips the body for an unchanged label.
                if ((_Label != value)) {
                    ValidateProperty("Label", value);
                    RaiseDataMemberChanging("Label");
                    // Stored between the changing and changed notifications, as in every scalar
                    // setter here.
                    _Label = value;
                    RaiseDataMemberChanged("Label");
                }
            }
        }
         #endregion Label;

         #region TemporaryIdPrdVarianteValor;

        /// <summary>
        /// Gets or sets the value of the 'TemporaryIdPrdVarianteValor' property.
        /// </summary>
        /// <value></value>
        [DataMember(EmitDefaultValue = true, Name = "TemporaryIdPrdVarianteValor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display( Name = "Id Prd Variante Valor (Tmp)", Description = @"Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "")]
        public int TemporaryIdPrdVarianteValor {
            // Seeds the temporary key on first read: when ObjectExtension.IsNullOrEmpty treats the
            // stored temporary value as empty, the current IdPrdVarianteValor is copied into the
            // field and kept. Reading this property can therefore change its backing field.
            // Example: with the primary key 42 and the temporary field empty, the first read
            // stores and returns 42.
            get {
                // After seeding, the copy is fixed; a later change of IdPrdVarianteValor to 43
                // does not alter a temporary key that already holds 42.
                if (ObjectExtension.IsNullOrEmpty(_TemporaryIdPrdVarianteValor)) _TemporaryIdPrdVarianteValor = _IdPrdVarianteValor;
                return _TemporaryIdPrdVarianteValor; 
            }
            // The setter stores the value with no validation and no notifications, unlike the
            // scalar data properties.
            set {
                    // The equality check only avoids a redundant write; nothing else depends on
                    // it.
                    if ((_TemporaryIdPrdVarianteValor != value)) _TemporaryIdPrdVarianteValor = value;
            }
        }
         #endregion TemporaryIdPrdVarianteValor;

         #region (Reference) PrdArtigo;

        /// <summary>
        /// Gets or sets the value of the 'PrdArtigo' property.
        /// </summary>
        /// <value></value>
        [DataMember(EmitDefaultValue = true, Name = "PrdArtigo")]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_PrdArtigo_PrdArtigoVarianteValor2", "IdArtigo,IdAtributoDefinicao", "IdArtigo,IdAtributoDefinicaoValor2", IsForeignKey = true)]
        public PrdArtigo PrdArtigo {
            // Returns whatever LoadParent or a caller last stored, possibly null.
            get { return _PrdArtigo; }
            set {
                // Compared with !=; an equal value assigned again raises no notification.
                if ((_PrdArtigo != value)) {
                    _PrdArtigo = value;
                    // The notification names PrdArtigo, so a binding on it is told of the change.
                    // The reference is stored without
                    // ValidateProperty or RaiseDataMemberChanging, so setting it does not mark the
                    // entity as changed in the way the scalar properties do.
                    RaisePropertyChanged("PrdArtigo");
                }
            }
        }

        #endregion (Reference) PrdArtigo;
        #endregion Public Properties;

        #region Edm Metadata

        /// <inheritdoc/>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
                // Starts from the base class maps and adds this type's column mappings to them.
                var entities = base.CreateMetaDataMaps();
                // Looks for an existing map for this entity set by its qualified name, so the
                // entries below join that map rather than a duplicate one.
                var entity = entities.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR").FirstOrDefault();
                // When the base list has no entry for this set, one is created with CheckExistence
                // true and appended, so the property maps below always have a target.
                if(entity == null)
                {
                    entity = new EdmEntityMetaData(){CheckExistence = true,EdmEntityType = typeof(PRD_ARTIGO_VARIANTE_VALOR),QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR"};
                    entities.Add(entity);
                }
                // Label maps to the LABEL column of this entity set as a plain, updatable, non-key
                // column.
                entity.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey ="PRD_ARTIGO_VARIANTE_VALOR.LABEL" ,Source="Label", Target = "LABEL" , NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR", RelationPropertyName="PRD_ARTIGO_VARIANTE_VALOR"
                }
                );
                // IdArtigo maps to ID_ARTIGO as a foreign key; the entry names the PRD_ARTIGO set
                // and relation, though it is added to this entity's map.
                entity.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey ="PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO" ,Source="IdArtigo", Target = "ID_ARTIGO" , TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true,  QualifiedEntitySetName="BeltaroOperacional.PRD_ARTIGO", RelationPropertyName="PRD_ARTIGO"
                }
                );
                // IdPrdVarianteValor is the one entry flagged IsKey, matching the [Key] attribute
                // and the class-level PrimaryKeys.
                entity.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey ="PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR" ,Source="IdPrdVarianteValor", Target = "ID_PRD_VARIANTE_VALOR" , TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR", RelationPropertyName="PRD_ARTIGO_VARIANTE_VALOR"
                }
                );
                // IdAtributo is a foreign key into TCS_ATRIBUTO.
                entity.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey ="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO" ,Source="IdAtributo", Target = "ID_ATRIBUTO" , TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true,  QualifiedEntitySetName="BeltaroOperacional.TCS_ATRIBUTO", RelationPropertyName="TCS_ATRIBUTO"
                }
                );
                // IdAtributoDefinicao is a foreign key into TCS_ATRIBUTO_DEFINICAO. The text
                // properties CodAtributo, DescAtributo, DescAtributoDefinicaoVariante and
                // DescAtributoResumido receive no entry in this method.
                entity.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey ="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO" ,Source="IdAtributoDefinicao", Target = "ID_ATRIBUTO_DEFINICAO" , TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true,  QualifiedEntitySetName="BeltaroOperacional.TCS_ATRIBUTO_DEFINICAO", RelationPropertyName="TCS_ATRIBUTO_DEFINICAO"
                }
                );
                // Returns the same list that came from the base call, with any new entry appended
                // and five property maps added.
                return entities;
        }

        #endregion

        #region Media

        // Comma-separated identifiers read by SaveMedia; each non-empty piece must parse as a
        // Guid. This auto-property runs no validation and raises no notifications.
        [DataMember]
        public string TableMedia { get; set; }

        // Keeps the media store in step with this row for the given operation. The primary key
        // must already be set, since it is what the helper receives.
        public void SaveMedia(DomainOperation operation)
        {
            // Insert and Update sync only when TableMedia is not empty; with an empty TableMedia
            // they skip both branches, because the else branch requires Delete. Any other
            // operation value does nothing.
            if (!ObjectExtension.IsNullOrEmpty(TableMedia) && (operation == DomainOperation.Insert || operation == DomainOperation.Update))
            {
                // Splits on commas and drops empty pieces, so "a,,b" yields two identifiers. Each
                // piece goes through new Guid(string), which throws FormatException for text that
                // is not a Guid, and then the helper is called before any sync happens.
                Beltaro.Business.Tools.MediaHelper.SyncMedia("PRD_ARTIGO_VARIANTE_VALOR", IdPrdVarianteValor, null, TableMedia.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(e => new Guid(e)).ToList());
            }
            else if (operation == DomainOperation.Delete)
            {
                // Delete ignores TableMedia and passes a list holding a single Guid.Empty for this
                // row's key.
                Beltaro.Business.Tools.MediaHelper.SyncMedia("PRD_ARTIGO_VARIANTE_VALOR", IdPrdVarianteValor, null, new List<Guid>() { Guid.Empty });
            }

        }

        #endregion
    }
}

#pragma warning disable 1591

namespace Beltaro.Opl.Artigo.BV.Artigo {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;


    /// <summary>
    /// No documentation available.
    /// </summary>
    [DataContract(IsReference = false, Name="PrdArtigoVarianteValor3")]
    [BeltaroPublicationView(PrimaryKeys="PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [Serializable()]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Variantes];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];" +
        "ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyNa" +
        "me[IdPrdVarianteValor];ReadOnly[false];Entities[PRD_ARTIGO_VARIANTE_VALOR:IdPrdV" +
        "arianteValor|TCS_ATRIBUTO:IdAtributo|TCS_ATRIBUTO_DEFINICAO:IdAtributoDefinicao" +
        "];SubQueryInfo[Select 1 From #ParentAlias#.PRD_ARTIGO_VARIANTE_VALOR_LISTA as #A" +
        "lias#];EdmEntityName[PRD_ARTIGO_VARIANTE_VALOR];EntityRelations[PRD_ARTIGO(PRD_ARTI" +
        "GO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASS" +
        "E)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPER" +
        "IOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO" +
        ")#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_C" +
        "LASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO" +
        "_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#PRD_MARCA_" +
        "FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO" +
        "_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LI" +
        "STA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LI" +
        "STA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#" +
        "PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGI" +
        "CO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)" +
        "#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATR" +
        "IBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUT" +
        "O_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PR" +
        "D_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_U" +
        "NIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO" +
        "_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_GRADE(P" +
        "RD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIAN" +
        "TE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIAN" +
        "TE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#TCS_ATRIBUTO(TCS_" +
        "ATRIBUTO)];EdmParentEntityName[PRD_ARTIGO];IsIQueryable[true]")]
    public class PrdArtigoVarianteValor3 : Entity {
        
        // Backing field for CodAtributo. Every field below is written only through its property,
        // so the property's validation and change events run on each change; assigning a field
        // directly skips both.
        private string _CodAtributo;
        
        // Backing field for DescAtributo, the attribute text; it changes only through the
        // DescAtributo setter.
        private string _DescAtributo;
        
        // Backing field for DescAtributoDefinicaoVariante; like the other string fields it stays
        // null until something assigns it.
        private string _DescAtributoDefinicaoVariante;
        
        // Backing field for DescAtributoResumido; it is null after construction because neither
        // constructor assigns it.
        private string _DescAtributoResumido;
        
        // Backing field for IdArtigo. It is one half of the pair that LoadParent and the PrdArtigo
        // association use to find the parent article, so it starts at 0 until assigned.
        private int _IdArtigo;
        
        // Backing field for IdAtributo, mapped in CreateMetaDataMaps as a foreign key to
        // TCS_ATRIBUTO.
        private int _IdAtributo;
        
        // Backing field for IdAtributoDefinicao. It is the second half of the parent key and is
        // matched against the parent's IdAtributoDefinicaoValor3 member, not against a member of
        // the same name.
        private int _IdAtributoDefinicao;
        
        // Backing field for the key IdPrdVarianteValor. SaveMedia uses it as the row id, and the
        // TemporaryIdPrdVarianteValor getter copies it.
        private int _IdPrdVarianteValor;
        
        // Nullable flag, so it has three states: true, false and null. The parameterless
        // constructor sets it to true, and the constructor called with false leaves it null.
        private Nullable<bool> _IndicaIncluido;
        
        // Backing field for Label. It is the only string in this record that CreateMetaDataMaps
        // maps to a column of the record's own table.
        private string _Label;
        
        // Backing field for TemporaryIdPrdVarianteValor. Its getter fills it lazily from
        // _IdPrdVarianteValor, and it has no validation or change events.
        private int _TemporaryIdPrdVarianteValor;
        
        // Reference to the parent article. It is null until LoadParent or a caller assigns it, and
        // it does not follow later changes to IdArtigo or IdAtributoDefinicao on its own.
        private PrdArtigo _PrdArtigo;

        // Chains to the other constructor with true, so new PrdArtigoVarianteValor3() starts with
        // IndicaIncluido set to true. Data contract deserialization does not run constructors, so
        // a deserialized instance gets IndicaIncluido from the payload instead.
        public PrdArtigoVarianteValor3() : 
                this(true) {
        }
        
        // Passing false skips every default, which leaves IndicaIncluido null.
        public PrdArtigoVarianteValor3(bool setDefaults) {
            if ((setDefaults == true)) {
                // The value goes through the property setter rather than the field. Because null
                // != true, the setter runs in full, so ValidateProperty and both change events
                // fire during construction.
                this.IndicaIncluido = true;
            }
        }
        
        // Finds the parent article and stores it in PrdArtigo. The filter is IdArtigo ==
        // this.IdArtigo && IdAtributoDefinicaoValor3 == this.IdAtributoDefinicao. For example,
        // with IdArtigo 15 and IdAtributoDefinicao 3, it selects the PrdArtigo whose IdArtigo is
        // 15 and whose IdAtributoDefinicaoValor3 is 3. Call it again after changing either id,
        // because the id setters leave PrdArtigo alone.
        public void LoadParent(ArtigoDomainService context) {
            // A list is built even for one search because the serializer below is typed as
            // List<EntitySearch>.
            List<EntitySearch> entitySearches = new List<EntitySearch>();
            // The string names the entity being searched, so the member names added next must be
            // members of PrdArtigo.
            EntitySearch entitySearch = new EntitySearch("PrdArtigo");
            // The expressions form one flat sequence read in order, member name, operator, value,
            // so the order of these Add calls is what defines each comparison.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.MemberName, "IdArtigo"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The current IdArtigo is read once here, so the search uses the value present at the
            // moment of the call.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdArtigo));
            // The logic operator joins the first comparison to the second; both conditions must
            // hold for a row to match.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicOperator, "&&"));
            // The parent member is IdAtributoDefinicaoValor3, the same pairing the Association
            // attribute on PrdArtigo declares: IdAtributoDefinicao maps to
            // IdAtributoDefinicaoValor3.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.MemberName, "IdAtributoDefinicaoValor3"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The value is added as an int, the type of IdAtributoDefinicao.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdAtributoDefinicao));
            entitySearches.Add(entitySearch);
            // The whole search list is turned into a string because the domain service method
            // below takes its filter as a string.
            string whereClause = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            // FirstOrDefault returns null when nothing matches, and that null replaces any parent
            // already held. If more than one row matches, the first returned is kept. The
            // assignment goes through the setter, so PropertyChanged fires only when the result
            // differs from the current PrdArtigo.
            this.PrdArtigo = context.GetPrdArtigoByEntitySearchNoAssociations(whereClause, "").Select(r => r).FirstOrDefault();
        }
        
        // Returns a new list whose only element is this record, since the class holds no child
        // collections to add. Subclasses can override it to append more.
        public virtual List<object> GetFlatEntities() {
            List<object> entities = new List<object>();
            entities.Add(this);
            return entities;
        }
        
        // Has nothing to reset, since the class keeps no detail collections. It is virtual so
        // subclasses can supply their own reset.
        public virtual void ResetDetails() {
        }

        [DataMember(IsRequired=true, Name="CodAtributo")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Código do Atributo", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo3];LookUpTitle[Seleção de (Código do Atributo)];LookUpQuery[executeLookUpTcsAtributo3];LookUpFinalize[finalizeLookUpTcsAtributo3];LookUpDisplayColumns[{""IdAtributo"" : ""Id. do Atributo"", ""Inativo"" : ""Inativo"", ""DescAtributoDefinicao"" : ""Definição do Atributo"", ""IdAtributoDefinicao"" : ""Código da Definição do Atributo"", ""CodAtributo"" : ""Código"", ""DescAtributo"" : ""Atributo"", ""Label"" : ""Descrição"", ""DescAtributoDefinicaoVariante"" : ""Atributo Definição"", ""DescAtributoResumido"" : ""Atributo Resumido""}];LookUpColumns[{""IdAtributo"" : false, ""Inativo"" : false, ""DescAtributoDefinicao"" : false, ""IdAtributoDefinicao"" : false, ""CodAtributo"" : true, ""DescAtributo"" : false, ""Label"" : true, ""DescAtributoDefinicaoVariante"" : false, ""DescAtributoResumido"" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO];IsMeasure[false]")]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.String#CodAtributo#false##10:0##Código#4#true##::LookUpTcsAtributo3##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO")]
        public string CodAtributo {
            get {
                return this._CodAtributo;
            }
            set {
                // String != compares by value, so assigning an equal string does nothing: no
                // validation and no events.
                if ((this._CodAtributo != value)) {
                    // Validation runs before anything changes, so while it runs CodAtributo still
                    // returns the old value.
                    this.ValidateProperty("CodAtributo", value);
                    // The changing event fires before the field is written and the changed event
                    // after it. Listeners read the old value in the first and the new value in the
                    // second, so keep this order.
                    this.RaiseDataMemberChanging("CodAtributo");
                    this._CodAtributo = value;
                    this.RaiseDataMemberChanged("CodAtributo");
                }
            }
        }

        [DataMember(IsRequired=true, Name="DescAtributo")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Atributo", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo3];LookUpTitle[Seleção de (Atributo)];LookUpQuery[executeLookUpTcsAtributo3];LookUpFinalize[finalizeLookUpTcsAtributo3];LookUpDisplayColumns[{""IdAtributo"" : ""Id. do Atributo"", ""Inativo"" : ""Inativo"", ""DescAtributoDefinicao"" : ""Definição do Atributo"", ""IdAtributoDefinicao"" : ""Código da Definição do Atributo"", ""CodAtributo"" : ""Código"", ""DescAtributo"" : ""Atributo"", ""Label"" : ""Descrição"", ""DescAtributoDefinicaoVariante"" : ""Atributo Definição"", ""DescAtributoResumido"" : ""Atributo Resumido""}];LookUpColumns[{""IdAtributo"" : false, ""Inativo"" : false, ""DescAtributoDefinicao"" : false, ""IdAtributoDefinicao"" : false, ""CodAtributo"" : true, ""DescAtributo"" : false, ""Label"" : true, ""DescAtributoDefinicaoVariante"" : false, ""DescAtributoResumido"" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.String#DescAtributo#false##60:0##Atributo#5#false##::LookUpTcsAtributo3##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO")]
        public string DescAtributo {
            get {
                return this._DescAtributo;
            }
            set {
                // Same flow as CodAtributo: an equal string is ignored, and validation and the
                // changing event see the old value.
                if ((this._DescAtributo != value)) {
                    this.ValidateProperty("DescAtributo", value);
                    this.RaiseDataMemberChanging("DescAtributo");
                    this._DescAtributo = value;
                    this.RaiseDataMemberChanged("DescAtributo");
                }
            }
        }

        [DataMember(IsRequired=true, Name="DescAtributoDefinicaoVariante")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Atributo Definição", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo3];LookUpTitle[Seleção de (Atributo Definição)];LookUpQuery[executeLookUpTcsAtributo3];LookUpFinalize[finalizeLookUpTcsAtributo3];LookUpDisplayColumns[{""IdAtributo"" : ""Id. do Atributo"", ""Inativo"" : ""Inativo"", ""DescAtributoDefinicao"" : ""Definição do Atributo"", ""IdAtributoDefinicao"" : ""Código da Definição do Atributo"", ""CodAtributo"" : ""Código"", ""DescAtributo"" : ""Atributo"", ""Label"" : ""Descrição"", ""DescAtributoDefinicaoVariante"" : ""Atributo Definição"", ""DescAtributoResumido"" : ""Atributo Resumido""}];LookUpColumns[{""IdAtributo"" : false, ""Inativo"" : false, ""DescAtributoDefinicao"" : false, ""IdAtributoDefinicao"" : false, ""CodAtributo"" : true, ""DescAtributo"" : false, ""Label"" : true, ""DescAtributoDefinicaoVariante"" : false, ""DescAtributoResumido"" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.String#DescAtributoDefinicaoVariante#false##60:0##Atributo Definição#7#false##::LookUpTcsAtributo3##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
        public string DescAtributoDefinicaoVariante {
            get {
                return this._DescAtributoDefinicaoVariante;
            }
            set {
                // Same flow as CodAtributo. An equal value is skipped, and the events bracket the
                // assignment.
                if ((this._DescAtributoDefinicaoVariante != value)) {
                    this.ValidateProperty("DescAtributoDefinicaoVariante", value);
                    this.RaiseDataMemberChanging("DescAtributoDefinicaoVariante");
                    this._DescAtributoDefinicaoVariante = value;
                    this.RaiseDataMemberChanged("DescAtributoDefinicaoVariante");
                }
            }
        }

        [DataMember(IsRequired=true, Name="DescAtributoResumido")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Desc Atributo Resumido", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo3];LookUpTitle[Seleção de (Desc Atributo Resumido)];LookUpQuery[executeLookUpTcsAtributo3];LookUpFinalize[finalizeLookUpTcsAtributo3];LookUpDisplayColumns[{""IdAtributo"" : ""Id. do Atributo"", ""Inativo"" : ""Inativo"", ""DescAtributoDefinicao"" : ""Definição do Atributo"", ""IdAtributoDefinicao"" : ""Código da Definição do Atributo"", ""CodAtributo"" : ""Código"", ""DescAtributo"" : ""Atributo"", ""Label"" : ""Descrição"", ""DescAtributoDefinicaoVariante"" : ""Atributo Definição"", ""DescAtributoResumido"" : ""Atributo Resumido""}];LookUpColumns[{""IdAtributo"" : false, ""Inativo"" : false, ""DescAtributoDefinicao"" : false, ""IdAtributoDefinicao"" : false, ""CodAtributo"" : true, ""DescAtributo"" : false, ""Label"" : true, ""DescAtributoDefinicaoVariante"" : false, ""DescAtributoResumido"" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.String#DescAtributoResumido#false##60:0##Atributo Resumido#8#false##::LookUpTcsAtributo3##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO")]
        public string DescAtributoResumido {
            get {
                return this._DescAtributoResumido;
            }
            set {
                // Same flow as CodAtributo. The setter only stores the text; no other property
                // depends on it.
                if ((this._DescAtributoResumido != value)) {
                    this.ValidateProperty("DescAtributoResumido", value);
                    this.RaiseDataMemberChanging("DescAtributoResumido");
                    this._DescAtributoResumido = value;
                    this.RaiseDataMemberChanged("DescAtributoResumido");
                }
            }
        }

        [DataMember(IsRequired=true, Name="IdArtigo")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Media (PRD_ARTIGO)", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[MultimediaControl];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO")]
        public int IdArtigo {
            get {
                return this._IdArtigo;
            }
            set {
                // Changing IdArtigo does not touch _PrdArtigo, so PrdArtigo keeps pointing at the
                // earlier parent until LoadParent runs again.
                if ((this._IdArtigo != value)) {
                    this.ValidateProperty("IdArtigo", value);
                    this.RaiseDataMemberChanging("IdArtigo");
                    this._IdArtigo = value;
                    this.RaiseDataMemberChanged("IdArtigo");
                }
            }
        }

        [DataMember(IsRequired=true, Name="IdAtributo")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Atributo", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo3];LookUpTitle[Seleção de (Id Atributo)];LookUpQuery[executeLookUpTcsAtributo3];LookUpFinalize[finalizeLookUpTcsAtributo3];LookUpDisplayColumns[{""IdAtributo"" : ""Id. do Atributo"", ""Inativo"" : ""Inativo"", ""DescAtributoDefinicao"" : ""Definição do Atributo"", ""IdAtributoDefinicao"" : ""Código da Definição do Atributo"", ""CodAtributo"" : ""Código"", ""DescAtributo"" : ""Atributo"", ""Label"" : ""Descrição"", ""DescAtributoDefinicaoVariante"" : ""Atributo Definição"", ""DescAtributoResumido"" : ""Atributo Resumido""}];LookUpColumns[{""IdAtributo"" : false, ""Inativo"" : false, ""DescAtributoDefinicao"" : false, ""IdAtributoDefinicao"" : false, ""CodAtributo"" : true, ""DescAtributo"" : false, ""Label"" : true, ""DescAtributoDefinicaoVariante"" : false, ""DescAtributoResumido"" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"Int32#IdAtributo#true##12:0##Id. do Atributo#0#false##::LookUpTcsAtributo3##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO")]
        public int IdAtributo {
            get {
                return this._IdAtributo;
            }
            set {
                // Int comparison, so assigning the current id does nothing. No related object is
                // refreshed when this id changes.
                if ((this._IdAtributo != value)) {
                    this.ValidateProperty("IdAtributo", value);
                    this.RaiseDataMemberChanging("IdAtributo");
                    this._IdAtributo = value;
                    this.RaiseDataMemberChanged("IdAtributo");
                }
            }
        }

        [DataMember(IsRequired=true, Name="IdAtributoDefinicao")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Atributo Definicao", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo3];LookUpTitle[Seleção de (Id Atributo Definicao)];LookUpQuery[executeLookUpTcsAtributo3];LookUpFinalize[finalizeLookUpTcsAtributo3];LookUpDisplayColumns[{""IdAtributo"" : ""Id. do Atributo"", ""Inativo"" : ""Inativo"", ""DescAtributoDefinicao"" : ""Definição do Atributo"", ""IdAtributoDefinicao"" : ""Código da Definição do Atributo"", ""CodAtributo"" : ""Código"", ""DescAtributo"" : ""Atributo"", ""Label"" : ""Descrição"", ""DescAtributoDefinicaoVariante"" : ""Atributo Definição"", ""DescAtributoResumido"" : ""Atributo Resumido""}];LookUpColumns[{""IdAtributo"" : false, ""Inativo"" : false, ""DescAtributoDefinicao"" : false, ""IdAtributoDefinicao"" : false, ""CodAtributo"" : true, ""DescAtributo"" : false, ""Label"" : true, ""DescAtributoDefinicaoVariante"" : false, ""DescAtributoResumido"" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"Int32#IdAtributoDefinicao#true##12:0##Código da Definição do Atributo#3#false##::LookUpTcsAtributo3##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
        public int IdAtributoDefinicao {
            get {
                return this._IdAtributoDefinicao;
            }
            set {
                // Like IdArtigo, a new value here leaves PrdArtigo unchanged; LoadParent must be
                // called again to match the new key pair.
                if ((this._IdAtributoDefinicao != value)) {
                    this.ValidateProperty("IdAtributoDefinicao", value);
                    this.RaiseDataMemberChanging("IdAtributoDefinicao");
                    this._IdAtributoDefinicao = value;
                    this.RaiseDataMemberChanged("IdAtributoDefinicao");
                }
            }
        }

        [DataMember(IsRequired=true, Name="IdPrdVarianteValor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Prd Variante Valor", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR")]
        public int IdPrdVarianteValor {
            get {
                return this._IdPrdVarianteValor;
            }
            set {
                // Only _IdPrdVarianteValor changes. If TemporaryIdPrdVarianteValor was already
                // filled, it keeps its earlier value.
                if ((this._IdPrdVarianteValor != value)) {
                    this.ValidateProperty("IdPrdVarianteValor", value);
                    this.RaiseDataMemberChanging("IdPrdVarianteValor");
                    this._IdPrdVarianteValor = value;
                    this.RaiseDataMemberChanged("IdPrdVarianteValor");
                }
            }
        }

        [DataMember(IsRequired=true, Name="IndicaIncluido")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
        public Nullable<bool> IndicaIncluido {
            get {
                return this._IndicaIncluido;
            }
            set {
                // Lifted != on Nullable<bool> treats null as different from both true and false.
                // Moving from null to false therefore runs the full setter, while repeating the
                // same state does nothing.
                if ((this._IndicaIncluido != value)) {
                    this.ValidateProperty("IndicaIncluido", value);
                    this.RaiseDataMemberChanging("IndicaIncluido");
                    this._IndicaIncluido = value;
                    this.RaiseDataMemberChanged("IndicaIncluido");
                }
            }
        }

        [DataMember(Name="Label")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Descrição", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo3];LookUpTitle[Seleção de (Descrição)];LookUpQuery[executeLookUpTcsAtributo3];LookUpFinalize[finalizeLookUpTcsAtributo3];LookUpDisplayColumns[{""IdAtributo"" : ""Id. do Atributo"", ""Inativo"" : ""Inativo"", ""DescAtributoDefinicao"" : ""Definição do Atributo"", ""IdAtributoDefinicao"" : ""Código da Definição do Atributo"", ""CodAtributo"" : ""Código"", ""DescAtributo"" : ""Atributo"", ""Label"" : ""Descrição"", ""DescAtributoDefinicaoVariante"" : ""Atributo Definição"", ""DescAtributoResumido"" : ""Atributo Resumido""}];LookUpColumns[{""IdAtributo"" : false, ""Inativo"" : false, ""DescAtributoDefinicao"" : false, ""IdAtributoDefinicao"" : false, ""CodAtributo"" : true, ""DescAtributo"" : false, ""Label"" : true, ""DescAtributoDefinicaoVariante"" : false, ""DescAtributoResumido"" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.LABEL];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.String#Label#false##60:0##Descrição#6#true##::LookUpTcsAtributo3##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.LABEL")]
        public string Label {
            get {
                return this._Label;
            }
            set {
                // Same flow as CodAtributo. Label is the one string this record's column map
                // writes back to its own table.
                if ((this._Label != value)) {
                    this.ValidateProperty("Label", value);
                    this.RaiseDataMemberChanging("Label");
                    this._Label = value;
                    this.RaiseDataMemberChanged("Label");
                }
            }
        }

        [DataMember(Name="TemporaryIdPrdVarianteValor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Prd Variante Valor (Tmp)", Description="Temporary Key", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public int TemporaryIdPrdVarianteValor {
            get {
                // Reading the property can change the field: when the IsNullOrEmpty extension
                // reports the temporary id as empty, it is overwritten with the current
                // _IdPrdVarianteValor before being returned.
                if ((this._TemporaryIdPrdVarianteValor.IsNullOrEmpty() == true)) {
                    this._TemporaryIdPrdVarianteValor = this._IdPrdVarianteValor;
                }
                // After the first fill, later reads return the stored value even if
                // IdPrdVarianteValor changes afterwards.
                return this._TemporaryIdPrdVarianteValor;
            }
            set {
                // The setter only stores the value. Unlike the data properties, it runs no
                // validation and raises no change events.
                if ((this._TemporaryIdPrdVarianteValor != value)) {
                    this._TemporaryIdPrdVarianteValor = value;
                }
            }
        }

        [DataMember(Name="PrdArtigo")]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        [Association("FK_PrdArtigo_PrdArtigoVarianteValor3", "IdArtigo,IdAtributoDefinicao", "IdArtigo,IdAtributoDefinicaoValor3", IsForeignKey=true)]
        public PrdArtigo PrdArtigo {
            get {
                return this._PrdArtigo;
            }
            set {
                // Unlike the data properties, this setter skips validation and the changing event
                // and raises only PropertyChanged. Assigning the same reference raises nothing.
                if ((this._PrdArtigo != value)) {
                    this._PrdArtigo = value;
                    this.RaisePropertyChanged("PrdArtigo");
                }
            }
        }

        // Adds this record's column maps to the metadata built by the base class. An existing
        // entry for BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR is reused rather than duplicated.
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            // Starts from the base class's list, so every entry the base produced is kept, and
            // this record's entries are added to it.
            List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
            // Looks for an existing entry for this table by its qualified set name. FirstOrDefault
            // returns null when the base produced none.
            EdmEntityMetaData metaData = result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR").FirstOrDefault();
            // When no entry exists yet, a new one is created and appended, so the column maps
            // below always have an entry to attach to.
            if ((metaData == null)) {
                metaData = new EdmEntityMetaData {
                    CheckExistence = true,
                    EdmEntityType = typeof(PRD_ARTIGO_VARIANTE_VALOR),
                    QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR"
                };
                result.Add(metaData);
            }
            // Maps Label to the LABEL column of this table, as a plain updatable column that is
            // neither a key nor a foreign key. The maps are added without checking for entries
            // that are already present.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {
                        EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.LABEL",
                        Source = "Label",
                        Target = "LABEL",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR",
                        RelationPropertyName = "PRD_ARTIGO_VARIANTE_VALOR"});
            // Maps IdArtigo to ID_ARTIGO as a foreign key. Its qualified set name is PRD_ARTIGO,
            // not this record's own table.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {
                        EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO",
                        Source = "IdArtigo",
                        Target = "ID_ARTIGO",
                        TargetKeyName = "",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = true,
                        QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO",
                        RelationPropertyName = "PRD_ARTIGO"});
            // The only entry with IsKey true. It ties IdPrdVarianteValor to ID_PRD_VARIANTE_VALOR,
            // the column named as the primary key in the class's publication view attribute.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {
                        EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR",
                        Source = "IdPrdVarianteValor",
                        Target = "ID_PRD_VARIANTE_VALOR",
                        TargetKeyName = "",
                        NoUpdatable = false,
                        IsKey = true,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR",
                        RelationPropertyName = "PRD_ARTIGO_VARIANTE_VALOR"});
            // Maps IdAtributo as a foreign key into TCS_ATRIBUTO. The code and description strings
            // that are shown with it get no column map here.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {
                        EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO",
                        Source = "IdAtributo",
                        Target = "ID_ATRIBUTO",
                        TargetKeyName = "",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = true,
                        QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO",
                        RelationPropertyName = "TCS_ATRIBUTO"});
            // Maps IdAtributoDefinicao as a foreign key into TCS_ATRIBUTO_DEFINICAO. Five
            // properties are mapped in total; IndicaIncluido and the four description strings are
            // not.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {
                        EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO",
                        Source = "IdAtributoDefinicao",
                        Target = "ID_ATRIBUTO_DEFINICAO",
                        TargetKeyName = "",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = true,
                        QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO_DEFINICAO",
                        RelationPropertyName = "TCS_ATRIBUTO_DEFINICAO"});
            // Returns the base list with this record's entries added, including the new table
            // entry if one was created above.
            return result;
        }
        
        /// <summary>
        /// Propriedade para mídia.
        /// </summary>
        [DataMember]
        public string TableMedia { get; set; }
        
        /// <summary>
        /// Salva imagens da entidade atual.
        /// </summary>
        public void SaveMedia(DomainOperation operation) {
            // Insert and Update sync media only when TableMedia has text. A Delete reaches the
            // branch below whatever TableMedia holds, and any other operation does nothing.
            if ((TableMedia.IsNullOrEmpty() == false) 
                        && ((operation == DomainOperation.Insert) 
                        || (operation == DomainOperation.Update))) {
                // TableMedia is split on commas with empty parts dropped, so "a,,b" yields two
                // ids. Each part is parsed with new Guid(string), which throws FormatException on
                // text that is not a GUID. IdPrdVarianteValor is read at the moment of the call,
                // so media are synced against whatever key the record holds then.
                Beltaro.Business.Tools.MediaHelper.SyncMedia("PRD_ARTIGO_VARIANTE_VALOR", this.IdPrdVarianteValor, null, TableMedia.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(e => new Guid(e)).ToList());
            }
            else if (operation == DomainOperation.Delete) {
                // On Delete, the sync call gets a one-element list holding Guid.Empty in place of
                // the parsed ids, and TableMedia is not read.
                Beltaro.Business.Tools.MediaHelper.SyncMedia("PRD_ARTIGO_VARIANTE_VALOR", this.IdPrdVarianteValor, null, new List<Guid>() { Guid.Empty });
            }
        }
    }
}

#pragma warning restore 1591

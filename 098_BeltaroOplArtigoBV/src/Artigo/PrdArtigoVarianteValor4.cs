/*
 * Holds one record of PRD_ARTIGO_VARIANTE_VALOR together with columns read through its
 * TCS_ATRIBUTO and TCS_ATRIBUTO_DEFINICAO relations. The record is published as a view keyed by
 * ID_PRD_VARIANTE_VALOR, and the class attribute marks it as not updatable. Every data property
 * writes through the same guarded setter: it skips equal values, and otherwise it validates,
 * raises a changing notification, stores the value and raises a changed notification. LoadParent
 * fills the PrdArtigo reference by serializing a two-condition search on IdArtigo and
 * IdAtributoDefinicao and taking the first match, so both ids must be set before it is called.
 * CreateMetaDataMaps tells the persistence layer how five properties map onto columns, and
 * SaveMedia passes the comma-separated GUIDs in TableMedia to the media helper on insert or update
 * and makes a separate call on delete.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    // The view attribute names ID_PRD_VARIANTE_VALOR as primary key and sets IsUpdatable false.
    // The long descriptor lists the three entities that make up a row, names IdPrdVarianteValor as
    // the temporary key and PRD_ARTIGO as the parent entity. The data-contract name is fixed to
    // the class name, so the serialized name stays the same even if the CLR type is renamed.
    [Serializable]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Variantes];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPrdVarianteValor];ReadOnly[false];Entities[PRD_ARTIGO_VARIANTE_VALOR:IdPrdVarianteValor|TCS_ATRIBUTO:IdAtributo|TCS_ATRIBUTO_DEFINICAO:IdAtributoDefinicao];SubQueryInfo[Select 1 From #ParentAlias#.PRD_ARTIGO_VARIANTE_VALOR_LISTA as #Alias#];EdmEntityName[PRD_ARTIGO_VARIANTE_VALOR];EntityRelations[PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#TCS_ATRIBUTO(TCS_ATRIBUTO)];EdmParentEntityName[PRD_ARTIGO];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "PrdArtigoVarianteValor4")]
    public class PrdArtigoVarianteValor4 : Entity
    {
        # region Private Members
        
        // The four description fields hold values from the joined TCS_ATRIBUTO and
        // TCS_ATRIBUTO_DEFINICAO rows. None of their properties appears in CreateMetaDataMaps.
        private string _CodAtributo;
        private string _DescAtributo;
        private string _DescAtributoDefinicaoVariante;
        private string _DescAtributoResumido;
        // IdArtigo and IdAtributoDefinicao together form the foreign key to PrdArtigo. They are
        // matched against the parent's IdArtigo and IdAtributoDefinicaoValor4, both in LoadParent
        // and in the association on the PrdArtigo property.
        private int _IdArtigo;
        private int _IdAtributo;
        private int _IdAtributoDefinicao;
        // Real key of the row. Reading TemporaryIdPrdVarianteValor can copy this value into the
        // temporary key field.
        private int _IdPrdVarianteValor;
        // Nullable, so a row can hold no value at all. The parameterless constructor sets it to
        // true through the property, while passing false to the other constructor leaves it null.
        private bool? _IndicaIncluido;
        private string _Label;
        // Backing store for the temporary key. It is filled lazily from _IdPrdVarianteValor by its
        // own getter, not by the IdPrdVarianteValor setter, so the two values can differ.
        private int _TemporaryIdPrdVarianteValor;
        // Parent reference, filled by LoadParent or by direct assignment to PrdArtigo. It has no
        // entry in the metadata maps.
        private PrdArtigo _PrdArtigo;

        #endregion

        #region Constructors
        
        // Chains to this(true), so every instance built without arguments starts with
        // IndicaIncluido set to true.
        public PrdArtigoVarianteValor4() : this(true)
        {
        }
        
        // Passing false leaves IndicaIncluido null. Passing true gives it the same true that the
        // property's DefaultValue[true] descriptor declares.
        public PrdArtigoVarianteValor4(bool setDefaults)
        {
            if (setDefaults)
            {
                // Assigns through the property rather than the field, so ValidateProperty runs and
                // the changing and changed notifications for IndicaIncluido are raised during
                // construction. The field starts as null and null differs from true, so the
                // setter's equality guard never skips this assignment.
                this.IndicaIncluido = true;
            }
        }
        
        #endregion

        #region Parents
                    
        // Looks up the PrdArtigo this row belongs to and stores it in PrdArtigo. The search is a
        // flat token list (property, operator, constant, and-also, and so on) serialized to a
        // string, which is the filter form GetPrdArtigoByEntitySearchNoAssociations receives.
        // IdArtigo and IdAtributoDefinicao must already hold the row's values. With IdArtigo 7 and
        // IdAtributoDefinicao 3, the filter reads IdArtigo == 7 && IdAtributoDefinicaoValor4 == 3.
        // If nothing matches, PrdArtigo becomes null, replacing any earlier reference.
        public void LoadParent(ArtigoDomainService context)
        {
            // The serializer is typed on List<EntitySearch>, so even this single search is wrapped
            // in a list.
            var eSList = new List<EntitySearch>();
            // The search targets the PrdArtigo entity, so the property names in the tokens below
            // refer to PrdArtigo members, not to this class.
            var eS1 = new EntitySearch("PrdArtigo");
			// Tokens are added in reading order for each comparison: property name, comparison
			// operator, then the constant taken from this row.
			eS1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdArtigo"));
			eS1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			eS1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, this.IdArtigo));
			// Joins the two comparisons, so only a PrdArtigo matching both ids qualifies.
			eS1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorAndAlso, "&&"));
			// Compares the parent's IdAtributoDefinicaoValor4 with this row's IdAtributoDefinicao.
			// This is the same pairing the association attribute on the PrdArtigo property
			// declares.
			eS1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdAtributoDefinicaoValor4"));
			eS1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			eS1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, this.IdAtributoDefinicao));
            eSList.Add(eS1);
            // Turns the search list into the string that the domain service method receives as its
            // filter.
            var filter = SerializationManager<List<EntitySearch>>.ObjectToString(eSList);
            // The second argument is passed empty. Select(p => p) returns each element unchanged,
            // and FirstOrDefault yields the first match or null, so when several rows match only
            // the first is kept. The PrdArtigo setter raises its notification only when the new
            // reference differs from the current one.
            this.PrdArtigo = context.GetPrdArtigoByEntitySearchNoAssociations(filter, "").Select(p => p).FirstOrDefault();
        }
        
        // Flattens this entity and its details into one list. This class holds no detail
        // collections, so the result is a one-element list containing only this row. Because the
        // method is virtual, a derived type can override it to append its own children.
        public virtual List<object> GetFlatEntities()
        {
            var result = new List<object>();
            result.Add(this);
            return result;
        }
        
        // Does nothing here. Being virtual, it can be overridden by a derived type that has
        // details to clear.
        public virtual void ResetDetails()
        { 
        }
        #endregion
        
        // Code of the linked TCS_ATRIBUTO row, read from COD_ATRIBUTO through the TCS_ATRIBUTO
        // relation and limited to 10 characters. It is shown first (Order 1) as a lookup text box
        // bound to LookUpTcsAtributo4. Together with Label, it is one of the two columns that
        // lookup's LookUpColumns marks true. CreateMetaDataMaps adds no column map for it.
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "CodAtributo", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Código do Atributo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo4];LookUpTitle[Seleção de (Código do Atributo)];LookUpQuery[executeLookUpTcsAtributo4];LookUpFinalize[finalizeLookUpTcsAtributo4];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO", IsSuggestion = false, LookUpInfo = "System.String#CodAtributo#false##10:0##Código#4#true##::LookUpTcsAtributo4##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false")]
        public string CodAtributo
        {
            get
            {
                return _CodAtributo;
            }
            set
            {
                // Equality guard: assigning the current value does nothing, so no validation runs
                // and no notifications fire. Strings compare by value, so null and an empty string
                // count as different values.
                if (_CodAtributo != value)
                {
                    // Validation runs before the field changes. If it throws, the field keeps its
                    // old value and no changing notification has been raised.
                    this.ValidateProperty("CodAtributo", value);
                    // Changing is raised before the write and Changed after it, so a handler
                    // reading the property sees the old value in the first and the new value in
                    // the second. Every data property below keeps this same order.
                    this.RaiseDataMemberChanging("CodAtributo");
                    this._CodAtributo = value;
                    this.RaiseDataMemberChanged("CodAtributo");
                }
            }
        }
        
        // Description of the linked TCS_ATRIBUTO row (DESC_ATRIBUTO), up to 60 characters. It is
        // displayed at Order 4 as a lookup text box on the same LookUpTcsAtributo4 lookup. Its
        // setter follows the same guard, validate, changing, store, changed sequence as
        // CodAtributo, and it has no column map in CreateMetaDataMaps.
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DescAtributo", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Atributo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo4];LookUpTitle[Seleção de (Atributo)];LookUpQuery[executeLookUpTcsAtributo4];LookUpFinalize[finalizeLookUpTcsAtributo4];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO", IsSuggestion = false, LookUpInfo = "System.String#DescAtributo#false##60:0##Atributo#5#false##::LookUpTcsAtributo4##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false")]
        public string DescAtributo
        {
            get
            {
                return _DescAtributo;
            }
            set
            {
                if (_DescAtributo != value)
                {
                    this.ValidateProperty("DescAtributo", value);
                    this.RaiseDataMemberChanging("DescAtributo");
                    this._DescAtributo = value;
                    this.RaiseDataMemberChanged("DescAtributo");
                }
            }
        }
        
        // Holds DESC_ATRIBUTO_DEFINICAO, reached through TCS_ATRIBUTO and then
        // TCS_ATRIBUTO_DEFINICAO, a two-step path unlike the other description fields. Its lookup
        // info lists it among the three fields (DescAtributoDefinicao, IdAtributoDefinicao,
        // DescAtributoDefinicaoVariante) that are mapped for every selectable lookup column. It is
        // limited to 60 characters.
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DescAtributoDefinicaoVariante", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Atributo Definição", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo4];LookUpTitle[Seleção de (Atributo Definição)];LookUpQuery[executeLookUpTcsAtributo4];LookUpFinalize[finalizeLookUpTcsAtributo4];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO", IsSuggestion = false, LookUpInfo = "System.String#DescAtributoDefinicaoVariante#false##60:0##Atributo Definição#7#false##::LookUpTcsAtributo4##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false")]
        public string DescAtributoDefinicaoVariante
        {
            get
            {
                return _DescAtributoDefinicaoVariante;
            }
            set
            {
                if (_DescAtributoDefinicaoVariante != value)
                {
                    this.ValidateProperty("DescAtributoDefinicaoVariante", value);
                    this.RaiseDataMemberChanging("DescAtributoDefinicaoVariante");
                    this._DescAtributoDefinicaoVariante = value;
                    this.RaiseDataMemberChanged("DescAtributoDefinicaoVariante");
                }
            }
        }
        
        // Short description from TCS_ATRIBUTO's DESC_ATRIBUTO_RESUMIDO, up to 60 characters.
        // Unlike the neighbouring attribute fields, its descriptor renders it as a plain TextBox
        // rather than a lookup text box. It has no entry in the metadata maps.
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DescAtributoResumido", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Desc Atributo Resumido", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo4];LookUpTitle[Seleção de (Desc Atributo Resumido)];LookUpQuery[executeLookUpTcsAtributo4];LookUpFinalize[finalizeLookUpTcsAtributo4];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO", IsSuggestion = false, LookUpInfo = "System.String#DescAtributoResumido#false##60:0##Atributo Resumido#8#false##::LookUpTcsAtributo4##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false")]
        public string DescAtributoResumido
        {
            get
            {
                return _DescAtributoResumido;
            }
            set
            {
                if (_DescAtributoResumido != value)
                {
                    this.ValidateProperty("DescAtributoResumido", value);
                    this.RaiseDataMemberChanging("DescAtributoResumido");
                    this._DescAtributoResumido = value;
                    this.RaiseDataMemberChanged("DescAtributoResumido");
                }
            }
        }
        
        // Foreign key to PRD_ARTIGO and the first half of the pair that LoadParent and the
        // PrdArtigo association use. CreateMetaDataMaps maps it as the FK column ID_ARTIGO of
        // PRD_ARTIGO, and its descriptor asks for a multimedia control rather than a numeric box.
        // Changing it neither reloads nor clears PrdArtigo, so LoadParent must be called again to
        // refresh the reference.
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Media (PRD_ARTIGO)", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[MultimediaControl];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO", IsSuggestion = false, LookUpInfo = "")]
        public int IdArtigo
        {
            get
            {
                return _IdArtigo;
            }
            set
            {
                if (_IdArtigo != value)
                {
                    this.ValidateProperty("IdArtigo", value);
                    this.RaiseDataMemberChanging("IdArtigo");
                    this._IdArtigo = value;
                    this.RaiseDataMemberChanged("IdArtigo");
                }
            }
        }
        
        // Id of the linked TCS_ATRIBUTO row. As an int it has no null state and starts at zero.
        // CreateMetaDataMaps maps it as the FK column ID_ATRIBUTO on TCS_ATRIBUTO, and its
        // descriptor shows it as a lookup text box on LookUpTcsAtributo4.
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdAtributo", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Atributo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo4];LookUpTitle[Seleção de (Id Atributo)];LookUpQuery[executeLookUpTcsAtributo4];LookUpFinalize[finalizeLookUpTcsAtributo4];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO", IsSuggestion = false, LookUpInfo = "Int32#IdAtributo#true##12:0##Id. do Atributo#0#false##::LookUpTcsAtributo4##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false")]
        public int IdAtributo
        {
            get
            {
                return _IdAtributo;
            }
            set
            {
                if (_IdAtributo != value)
                {
                    this.ValidateProperty("IdAtributo", value);
                    this.RaiseDataMemberChanging("IdAtributo");
                    this._IdAtributo = value;
                    this.RaiseDataMemberChanged("IdAtributo");
                }
            }
        }
        
        // Id of the TCS_ATRIBUTO_DEFINICAO row and the second half of the key used by LoadParent
        // and the PrdArtigo association. There it is matched against the parent's
        // IdAtributoDefinicaoValor4, not against a property of the same name. Changing it leaves
        // PrdArtigo as it was, and CreateMetaDataMaps maps it as an FK column of
        // TCS_ATRIBUTO_DEFINICAO.
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdAtributoDefinicao", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Atributo Definicao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo4];LookUpTitle[Seleção de (Id Atributo Definicao)];LookUpQuery[executeLookUpTcsAtributo4];LookUpFinalize[finalizeLookUpTcsAtributo4];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO", IsSuggestion = false, LookUpInfo = "Int32#IdAtributoDefinicao#true##12:0##Código da Definição do Atributo#3#false##::LookUpTcsAtributo4##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false")]
        public int IdAtributoDefinicao
        {
            get
            {
                return _IdAtributoDefinicao;
            }
            set
            {
                if (_IdAtributoDefinicao != value)
                {
                    this.ValidateProperty("IdAtributoDefinicao", value);
                    this.RaiseDataMemberChanging("IdAtributoDefinicao");
                    this._IdAtributoDefinicao = value;
                    this.RaiseDataMemberChanged("IdAtributoDefinicao");
                }
            }
        }
        
        // Primary key: it carries KeyAttribute, is mapped with IsKey true, and its descriptor
        // flags it as an automatic sequence. SaveMedia uses it to identify the row whose media is
        // synchronized. TemporaryIdPrdVarianteValor copies it on read when its own field passes
        // the IsNullOrEmpty check, so this key should be set before the temporary key is first
        // read.
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdPrdVarianteValor", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Prd Variante Valor", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR", IsSuggestion = false, LookUpInfo = "")]
        public int IdPrdVarianteValor
        {
            get
            {
                return _IdPrdVarianteValor;
            }
            set
            {
                if (_IdPrdVarianteValor != value)
                {
                    this.ValidateProperty("IdPrdVarianteValor", value);
                    this.RaiseDataMemberChanging("IdPrdVarianteValor");
                    this._IdPrdVarianteValor = value;
                    this.RaiseDataMemberChanged("IdPrdVarianteValor");
                }
            }
        }
        
        // Nullable flag with no display name. The descriptor and the parameterless constructor
        // both default it to true. It is excluded from filtering, its EdmKey is "false" instead of
        // a column path, and CreateMetaDataMaps has no entry for it.
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IndicaIncluido", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "false", IsSuggestion = false, LookUpInfo = "")]
        public bool? IndicaIncluido
        {
            get
            {
                return _IndicaIncluido;
            }
            set
            {
                // For bool? the != operator compares both nullness and value. Null against true or
                // false counts as a change, while null against null does not.
                if (_IndicaIncluido != value)
                {
                    this.ValidateProperty("IndicaIncluido", value);
                    this.RaiseDataMemberChanging("IndicaIncluido");
                    this._IndicaIncluido = value;
                    this.RaiseDataMemberChanged("IndicaIncluido");
                }
            }
        }
        
        // Free text of up to 60 characters stored on PRD_ARTIGO_VARIANTE_VALOR itself in LABEL,
        // and the only string property CreateMetaDataMaps maps. Its data member lacks IsRequired
        // and its descriptor has IsNull true, so null is an accepted value. It is the second
        // column the lookup's LookUpColumns marks true.
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Label", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Descrição", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo4];LookUpTitle[Seleção de (Descrição)];LookUpQuery[executeLookUpTcsAtributo4];LookUpFinalize[finalizeLookUpTcsAtributo4];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.LABEL];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.LABEL", IsSuggestion = false, LookUpInfo = "System.String#Label#false##60:0##Descrição#6#true##::LookUpTcsAtributo4##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false")]
        public string Label
        {
            get
            {
                return _Label;
            }
            set
            {
                if (_Label != value)
                {
                    this.ValidateProperty("Label", value);
                    this.RaiseDataMemberChanging("Label");
                    this._Label = value;
                    this.RaiseDataMemberChanged("Label");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "TemporaryIdPrdVarianteValor", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Prd Variante Valor (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "")]
        public int TemporaryIdPrdVarianteValor
        {
            get
            {
                // Lazy fill: when the stored value passes IsNullOrEmpty, the current
                // IdPrdVarianteValor is copied in and kept. A later change of the real key is
                // therefore not reflected unless the temporary field again passes that check.
                if (_TemporaryIdPrdVarianteValor.IsNullOrEmpty()) _TemporaryIdPrdVarianteValor = this._IdPrdVarianteValor;
                return _TemporaryIdPrdVarianteValor;
            }
            set
            {
                // Plain store with no ValidateProperty call and no change notifications, so bound
                // views are not told about the new value.
                if (_TemporaryIdPrdVarianteValor != value) _TemporaryIdPrdVarianteValor = value;
            }
        }
        
        // Parent navigation reference. IncludeAttribute makes the domain service send it along
        // with this entity, while XmlIgnore and SoapIgnore keep it out of XML and SOAP
        // serialization. The association pairs (IdArtigo, IdAtributoDefinicao) here with
        // (IdArtigo, IdAtributoDefinicaoValor4) on the parent.
        [System.Runtime.Serialization.DataMemberAttribute(Name = "PrdArtigo", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_PrdArtigo_PrdArtigoVarianteValor4", "IdArtigo,IdAtributoDefinicao", "IdArtigo,IdAtributoDefinicaoValor4", IsForeignKey = true)]
        public PrdArtigo PrdArtigo
        {
            get
            {
                return _PrdArtigo;
            }
            set
            {
                // Reference comparison, so assigning the same instance is ignored. Only
                // RaisePropertyChanged is called, with no validation and no changing notification,
                // unlike the data properties.
                if (_PrdArtigo != value)
                {
                    this._PrdArtigo = value;
                    this.RaisePropertyChanged("PrdArtigo");
                }
            }
        }
        
        // Extends the base metadata with the column mappings for PRD_ARTIGO_VARIANTE_VALOR. It
        // reuses an existing entry for that entity set when the base already supplied one;
        // otherwise it adds a new entry with CheckExistence true. It then appends five property
        // maps and returns the whole list. Only Label, IdArtigo, IdPrdVarianteValor, IdAtributo
        // and IdAtributoDefinicao are mapped; the joined description fields, IndicaIncluido and
        // the temporary key have no map here.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
			var result = base.CreateMetaDataMaps();

			// The search uses the exact, case-sensitive qualified set name. If the list held two
			// entries with that name, only the first would receive the maps.
			EdmEntityMetaData eEMD = result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR").FirstOrDefault();
			
			if (eEMD == null)
			{
				// The EDM type is the PRD_ARTIGO_VARIANTE_VALOR entity class. The set name must
				// equal the string searched for above, or the next call on a list already holding
				// this entry would add a duplicate.
				eEMD = new EdmEntityMetaData()
				{
					CheckExistence = true,
					EdmEntityType = typeof(Beltaro.Operacional.BM.PRD_ARTIGO_VARIANTE_VALOR),
                    QualifiedEntitySetName = @"BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR"
				};
				// The new entry joins the returned list, so callers see it alongside whatever the
				// base supplied.
				result.Add(eEMD);
			}

            // Label is a plain column of this table: not a key, not an FK, and owned by the row's
            // own entity set. It is the only map here that sets no TargetKeyName.
            eEMD.PropertiesMap.Add(new EdmEntityPropertydMap {
                EdmKey = @"PRD_ARTIGO_VARIANTE_VALOR.LABEL",
                Source = @"Label",
                Target = @"LABEL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR",
                RelationPropertyName = @"PRD_ARTIGO_VARIANTE_VALOR"
            });
            // IdArtigo is flagged as an FK, and its QualifiedEntitySetName and
            // RelationPropertyName point at PRD_ARTIGO rather than at this table.
            eEMD.PropertiesMap.Add(new EdmEntityPropertydMap {
                EdmKey = @"PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO",
                Source = @"IdArtigo",
                Target = @"ID_ARTIGO",
                TargetKeyName = @"",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = @"BeltaroOperacional.PRD_ARTIGO",
                RelationPropertyName = @"PRD_ARTIGO"
            });
            // The single key map. IsKey true ties it to the same ID_PRD_VARIANTE_VALOR that the
            // class attribute names as primary key.
            eEMD.PropertiesMap.Add(new EdmEntityPropertydMap {
                EdmKey = @"PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR",
                Source = @"IdPrdVarianteValor",
                Target = @"ID_PRD_VARIANTE_VALOR",
                TargetKeyName = @"",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR",
                RelationPropertyName = @"PRD_ARTIGO_VARIANTE_VALOR"
            });
            // FK into TCS_ATRIBUTO, one of the entities listed in the class descriptor's Entities.
            eEMD.PropertiesMap.Add(new EdmEntityPropertydMap {
                EdmKey = @"PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO",
                Source = @"IdAtributo",
                Target = @"ID_ATRIBUTO",
                TargetKeyName = @"",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = @"BeltaroOperacional.TCS_ATRIBUTO",
                RelationPropertyName = @"TCS_ATRIBUTO"
            });
            // FK into TCS_ATRIBUTO_DEFINICAO. The parent association instead matches
            // IdAtributoDefinicao against IdAtributoDefinicaoValor4 on PRD_ARTIGO, which this map
            // does not describe.
            eEMD.PropertiesMap.Add(new EdmEntityPropertydMap {
                EdmKey = @"PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO",
                Source = @"IdAtributoDefinicao",
                Target = @"ID_ATRIBUTO_DEFINICAO",
                TargetKeyName = @"",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = @"BeltaroOperacional.TCS_ATRIBUTO_DEFINICAO",
                RelationPropertyName = @"TCS_ATRIBUTO_DEFINICAO"
            });
            // Returns the list received from the base, now holding this entity set's entry with
            // the five maps appended.
            return result;

        }
        
		// Comma-separated GUID strings consumed by SaveMedia. It is a data member, but it has no
		// column map and raises no change notification.
		[System.Runtime.Serialization.DataMemberAttribute]
		public string TableMedia { get; set; }

		// Synchronizes the media attached to this row for the given domain operation, keyed by the
		// table name and IdPrdVarianteValor. The key is read at call time, so it must hold the
		// row's key by then. Insert and Update act only when TableMedia has text, and Delete acts
		// whatever TableMedia holds. Any other operation, or an insert or update with empty
		// TableMedia, does nothing.
		public void SaveMedia(DomainOperation operation)
		{
			// The TableMedia check comes first. For an Insert or Update with empty TableMedia,
			// control falls to the else-if, which fails for those operations, so nothing is sent.
			if (!TableMedia.IsNullOrEmpty() && (operation == DomainOperation.Insert || operation == DomainOperation.Update))
			{
				// Splitting drops empty pieces, so "g1,,g2," yields two entries. Each piece goes
				// to the Guid constructor, which throws FormatException for text that is not a
				// GUID; that stops the method before the helper is called.
				Beltaro.Business.Tools.MediaHelper.SyncMedia("PRD_ARTIGO_VARIANTE_VALOR", 
					this.IdPrdVarianteValor, null,
					TableMedia.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(e => new Guid(e)).ToList());
			}
			else if (operation == DomainOperation.Delete)
			{
				// On delete, the helper receives a one-element list holding Guid.Empty, built here
				// without reading TableMedia.
				Beltaro.Business.Tools.MediaHelper.SyncMedia("PRD_ARTIGO_VARIANTE_VALOR", 
					this.IdPrdVarianteValor, null,
					new List<Guid> { Guid.Empty });
			}
		}
    }
}

/*
 * Holds one PRD_ARTIGO_VARIANTE_VALOR row together with descriptive TCS_ATRIBUTO columns, and
 * reports changes through notices supplied by the Entity base class. Each data property setter
 * skips equal values; otherwise it validates, raises a changing notice, stores the value and
 * raises a changed notice. LoadParent fills the PrdArtigo reference by serializing a two-condition
 * search over IdArtigo and IdAtributoDefinicao and taking the first match returned by the domain
 * service. CreateMetaDataMaps extends the base map list so that five of the properties are tied to
 * columns, and SaveMedia turns the comma-separated TableMedia text into Guids for a media sync on
 * insert, update or delete.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;

    // The class attribute declares ID_PRD_VARIANTE_VALOR as primary key with IsUpdatable=false. It
    // names IdPrdVarianteValor as the temporary key and lists PRD_ARTIGO_VARIANTE_VALOR,
    // TCS_ATRIBUTO and TCS_ATRIBUTO_DEFINICAO as the entities the view draws on. The DataContract
    // name fixes the serialized type name as PrdArtigoVarianteValorGrade.
    [Serializable, BeltaroPublicationView(PrimaryKeys="PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional"), DataContract(IsReference=false, Name="PrdArtigoVarianteValorGrade"), FunctionalPoint("ClassDescription[ ];DisplayName[Variantes];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPrdVarianteValor];ReadOnly[false];Entities[PRD_ARTIGO_VARIANTE_VALOR:IdPrdVarianteValor|TCS_ATRIBUTO:IdAtributo|TCS_ATRIBUTO_DEFINICAO:IdAtributoDefinicao];SubQueryInfo[Select 1 From #ParentAlias#.PRD_ARTIGO_VARIANTE_VALOR_LISTA as #Alias#];EdmEntityName[PRD_ARTIGO_VARIANTE_VALOR];EntityRelations[PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#TCS_ATRIBUTO(TCS_ATRIBUTO)];EdmParentEntityName[PRD_ARTIGO];IsIQueryable[true]")]
    public class PrdArtigoVarianteValorGrade : Entity
    {
        // Writes to these fields go through the matching property setters, except that the
        // TemporaryIdPrdVarianteValor getter also writes its own field.
        private string _CodAtributo;
        private string _DescAtributo;
        private string _DescAtributoDefinicaoVariante;
        private string _DescAtributoResumido;
        private int _IdArtigo;
        private int _IdAtributo;
        private int _IdAtributoDefinicao;
        // Primary key value; SaveMedia passes it to the media sync, and the temporary key is
        // seeded from it.
        private int _IdPrdVarianteValor;
        // Nullable, so there are three states: null when built with setDefaults false, true from
        // the default constructor, or false.
        private bool? _IndicaIncluido;
        private string _Label;
        // Reference filled by LoadParent or carried in through the Include association; it is null
        // until then, or when no matching row exists.
        private PrdArtigo _PrdArtigo;
        // A byte, so values range from 0 to 255, in line with the three-digit precision in its
        // descriptor.
        private byte _Posicao;
        // Separate key value kept alongside IdPrdVarianteValor; the getter seeds it from that
        // field when it reads as empty.
        private int _TemporaryIdPrdVarianteValor;

        // Looks up the parent PrdArtigo whose IdArtigo equals this row's IdArtigo and whose
        // IdAtributoDefinicaoGrade equals this row's IdAtributoDefinicao, the same column pairing
        // as the association on the PrdArtigo property. Call it after both ids are set, because
        // their current values are copied into the search as it is built.
        public void LoadParent(ArtigoDomainService context)
        {
            // A list is built for a single search because the domain-service call takes the
            // serialized form of a List<EntitySearch>.
            List<EntitySearch> list = new List<EntitySearch>();
            EntitySearch item = new EntitySearch("PrdArtigo");
            // The tokens are added as an expression read left to right: property name, operator,
            // value, then && before the second comparison. For IdArtigo 15 and IdAtributoDefinicao
            // 3, the search reads IdArtigo == 15 && IdAtributoDefinicaoGrade == 3.
            item.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ConstantName, "IdArtigo"));
            item.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorName, "=="));
            item.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValueName, this.IdArtigo));
            // Both conditions must hold, so a PrdArtigo that matches only IdArtigo is not
            // returned.
            item.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperatorName, "&&"));
            // The parent-side property is IdAtributoDefinicaoGrade, not IdAtributoDefinicao; this
            // row's IdAtributoDefinicao is the value compared against it.
            item.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ConstantName, "IdAtributoDefinicaoGrade"));
            item.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorName, "=="));
            item.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValueName, this.IdAtributoDefinicao));
            // Only one search entry is added, so both conditions sit in a single expression.
            list.Add(item);
            // The search list is turned into a string before the call, and the empty second
            // argument is passed as is. Select with r => r leaves each row unchanged.
            // FirstOrDefault yields the first PrdArtigo, or null when nothing matches, and in that
            // case PrdArtigo is set to null. Assigning through the property raises its notice only
            // when the reference differs.
            this.PrdArtigo = Queryable.FirstOrDefault<PrdArtigo>(Queryable.Select<PrdArtigo, PrdArtigo>(context.GetPrdArtigoByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(list), ""), r => r));
        }

        // Parameterless construction takes the defaulting path, so a new instance starts with
        // IndicaIncluido true.
        public PrdArtigoVarianteValorGrade() : this(true)
        {
        }

        // Passing false leaves every field at its CLR default, so IndicaIncluido stays null rather
        // than true.
        public PrdArtigoVarianteValorGrade(bool setDefaults)
        {
            if (setDefaults)
            {
                // The default is set through the property rather than the field, so it goes
                // through ValidateProperty and the changing and changed notices like any other
                // edit.
                this.IndicaIncluido = new bool?(true);
            }
        }

        // Returns a one-item list holding only this instance; the type has no child collections to
        // add, and overrides can append their own.
        public virtual List<object> GetFlatEntities()
        {
            return new List<object> { this };
        }

        // Left empty because the type has no detail collections; overrides supply their own reset.
        public virtual void ResetDetails()
        {
        }

        // CodAtributo, DescAtributo, DescAtributoDefinicaoVariante, DescAtributoResumido,
        // IdAtributo and IdAtributoDefinicao all name the LookUpTcsAtributoGrade lookup in their
        // descriptors. Changing the lookup name or its display columns therefore means editing all
        // six attribute strings the same way. The string-length attribute caps this code at 10
        // characters, and its EdmKey points into TCS_ATRIBUTO, not into the row's own table.
        [Display(Name="Código do Atributo", Description="", Order=1, AutoGenerateField=true, ResourceType=null, GroupName=""), BeltaroStringLength(10), DataMember(IsRequired=true, Name="CodAtributo"), XmlAttribute, Editable(true), FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoGrade];LookUpTitle[Seleção de (Código do Atributo)];LookUpQuery[executeLookUpTcsAtributoGrade];LookUpFinalize[finalizeLookUpTcsAtributoGrade];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código do Atributo\", \"DescAtributo\" : \"Atributo\", \"DescAtributoResumido\" : \"Atributo Resumido\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : true, \"DescAtributoResumido\" : true, \"DescAtributoDefinicaoVariante\" : true}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodAtributo#false##10:0##Código do Atributo#4#true##::LookUpTcsAtributoGrade##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO")]
        public string CodAtributo
        {
            get
            {
                return this._CodAtributo;
            }
            set
            {
                // String != compares contents, so assigning equal text raises no notices. Null and
                // an empty string count as different, so switching between them does raise the
                // notices.
                if (this._CodAtributo != value)
                {
                    // Validation runs on the incoming value before the changing notice, so the
                    // field still holds the old value while ValidateProperty is called.
                    base.ValidateProperty("CodAtributo", value);
                    this.RaiseDataMemberChanging("CodAtributo");
                    this._CodAtributo = value;
                    this.RaiseDataMemberChanged("CodAtributo");
                }
            }
        }

        // Capped at 60 characters and placed fourth by its Display order. Like CodAtributo, its
        // EdmKey names a TCS_ATRIBUTO column, and CreateMetaDataMaps adds no column map for it.
        [DataMember(IsRequired=true, Name="DescAtributo"), XmlAttribute, Editable(true), BeltaroStringLength(60), Display(Name="Atributo", Description="", Order=4, AutoGenerateField=true, ResourceType=null, GroupName=""), FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoGrade];LookUpTitle[Seleção de (Atributo)];LookUpQuery[executeLookUpTcsAtributoGrade];LookUpFinalize[finalizeLookUpTcsAtributoGrade];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código do Atributo\", \"DescAtributo\" : \"Atributo\", \"DescAtributoResumido\" : \"Atributo Resumido\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : true, \"DescAtributoResumido\" : true, \"DescAtributoDefinicaoVariante\" : true}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescAtributo#false##60:0##Atributo#5#true##::LookUpTcsAtributoGrade##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO")]
        public string DescAtributo
        {
            get
            {
                return this._DescAtributo;
            }
            set
            {
                if (this._DescAtributo != value)
                {
                    base.ValidateProperty("DescAtributo", value);
                    this.RaiseDataMemberChanging("DescAtributo");
                    this._DescAtributo = value;
                    this.RaiseDataMemberChanged("DescAtributo");
                }
            }
        }

        // Its EdmKey reaches through TCS_ATRIBUTO to
        // TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO. Its descriptor sets IsEditable[false]
        // alongside the Editable(true) attribute on the property.
        [BeltaroStringLength(60), Display(Name="Atributo Definição", Description="", Order=3, AutoGenerateField=true, ResourceType=null, GroupName=""), DataMember(IsRequired=true, Name="DescAtributoDefinicaoVariante"), XmlAttribute, Editable(true), FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoGrade];LookUpTitle[Seleção de (Atributo Definição)];LookUpQuery[executeLookUpTcsAtributoGrade];LookUpFinalize[finalizeLookUpTcsAtributoGrade];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código do Atributo\", \"DescAtributo\" : \"Atributo\", \"DescAtributoResumido\" : \"Atributo Resumido\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : true, \"DescAtributoResumido\" : true, \"DescAtributoDefinicaoVariante\" : true}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescAtributoDefinicaoVariante#false##60:0##Atributo Definição#7#true##::LookUpTcsAtributoGrade##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
        public string DescAtributoDefinicaoVariante
        {
            get
            {
                return this._DescAtributoDefinicaoVariante;
            }
            set
            {
                if (this._DescAtributoDefinicaoVariante != value)
                {
                    base.ValidateProperty("DescAtributoDefinicaoVariante", value);
                    this.RaiseDataMemberChanging("DescAtributoDefinicaoVariante");
                    this._DescAtributoDefinicaoVariante = value;
                    this.RaiseDataMemberChanged("DescAtributoDefinicaoVariante");
                }
            }
        }

        // Its descriptor uses ObjectClass TextBox rather than LookUpTextBox, though it still names
        // the same lookup as the other attribute descriptions.
        [DataMember(IsRequired=true, Name="DescAtributoResumido"), XmlAttribute, Editable(true), Display(Name="Desc Atributo Resumido", Description="", Order=5, AutoGenerateField=true, ResourceType=null, GroupName=""), BeltaroStringLength(60), FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoGrade];LookUpTitle[Seleção de (Desc Atributo Resumido)];LookUpQuery[executeLookUpTcsAtributoGrade];LookUpFinalize[finalizeLookUpTcsAtributoGrade];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código do Atributo\", \"DescAtributo\" : \"Atributo\", \"DescAtributoResumido\" : \"Atributo Resumido\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : true, \"DescAtributoResumido\" : true, \"DescAtributoDefinicaoVariante\" : true}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescAtributoResumido#false##60:0##Atributo Resumido#6#true##::LookUpTcsAtributoGrade##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO")]
        public string DescAtributoResumido
        {
            get
            {
                return this._DescAtributoResumido;
            }
            set
            {
                if (this._DescAtributoResumido != value)
                {
                    base.ValidateProperty("DescAtributoResumido", value);
                    this.RaiseDataMemberChanging("DescAtributoResumido");
                    this._DescAtributoResumido = value;
                    this.RaiseDataMemberChanged("DescAtributoResumido");
                }
            }
        }

        // Foreign key to PRD_ARTIGO and the first half of both the PrdArtigo association key and
        // the LoadParent search. This setter does not touch PrdArtigo, so call LoadParent again to
        // keep that reference in step with a new value.
        [DataMember(IsRequired=true, Name="IdArtigo"), XmlAttribute, Editable(true), Display(Name="Media (PRD_ARTIGO)", Description="", Order=6, AutoGenerateField=true, ResourceType=null, GroupName=""), FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[MultimediaControl];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO")]
        public int IdArtigo
        {
            get
            {
                return this._IdArtigo;
            }
            set
            {
                if (this._IdArtigo != value)
                {
                    base.ValidateProperty("IdArtigo", value);
                    this.RaiseDataMemberChanging("IdArtigo");
                    this._IdArtigo = value;
                    this.RaiseDataMemberChanged("IdArtigo");
                }
            }
        }

        // Id of the TCS_ATRIBUTO row; CreateMetaDataMaps marks it as a foreign key into
        // TCS_ATRIBUTO, and its descriptor sets IsEditable[false].
        [DataMember(IsRequired=true, Name="IdAtributo"), XmlAttribute, Editable(true), Display(Name="Id Atributo", Description="", Order=6, AutoGenerateField=true, ResourceType=null, GroupName=""), FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoGrade];LookUpTitle[Seleção de (Id Atributo)];LookUpQuery[executeLookUpTcsAtributoGrade];LookUpFinalize[finalizeLookUpTcsAtributoGrade];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código do Atributo\", \"DescAtributo\" : \"Atributo\", \"DescAtributoResumido\" : \"Atributo Resumido\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : true, \"DescAtributoResumido\" : true, \"DescAtributoDefinicaoVariante\" : true}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdAtributo#true##12:0##Id. do Atributo#0#false##::LookUpTcsAtributoGrade##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO")]
        public int IdAtributo
        {
            get
            {
                return this._IdAtributo;
            }
            set
            {
                if (this._IdAtributo != value)
                {
                    base.ValidateProperty("IdAtributo", value);
                    this.RaiseDataMemberChanging("IdAtributo");
                    this._IdAtributo = value;
                    this.RaiseDataMemberChanged("IdAtributo");
                }
            }
        }

        // Paired with IdAtributoDefinicaoGrade on the parent by both the association and
        // LoadParent. As with IdArtigo, this setter leaves PrdArtigo as it is.
        [DataMember(IsRequired=true, Name="IdAtributoDefinicao"), XmlAttribute, Editable(true), Display(Name="Id Atributo Definicao", Description="", Order=5, AutoGenerateField=true, ResourceType=null, GroupName=""), FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoGrade];LookUpTitle[Seleção de (Id Atributo Definicao)];LookUpQuery[executeLookUpTcsAtributoGrade];LookUpFinalize[finalizeLookUpTcsAtributoGrade];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código do Atributo\", \"DescAtributo\" : \"Atributo\", \"DescAtributoResumido\" : \"Atributo Resumido\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : true, \"DescAtributoResumido\" : true, \"DescAtributoDefinicaoVariante\" : true}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdAtributoDefinicao#true##12:0##Código da Definição do Atributo#3#false##::LookUpTcsAtributoGrade##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
        public int IdAtributoDefinicao
        {
            get
            {
                return this._IdAtributoDefinicao;
            }
            set
            {
                if (this._IdAtributoDefinicao != value)
                {
                    base.ValidateProperty("IdAtributoDefinicao", value);
                    this.RaiseDataMemberChanging("IdAtributoDefinicao");
                    this._IdAtributoDefinicao = value;
                    this.RaiseDataMemberChanged("IdAtributoDefinicao");
                }
            }
        }

        // Carries the Key attribute and IsAutomaticSequency[true]. CreateMetaDataMaps marks it as
        // the only key among the mapped columns of PRD_ARTIGO_VARIANTE_VALOR.
        [DataMember(IsRequired=true, Name="IdPrdVarianteValor"), XmlAttribute, Editable(true), Display(Name="Id Prd Variante Valor", Description="", Order=4, AutoGenerateField=true, ResourceType=null, GroupName=""), Key, FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR")]
        public int IdPrdVarianteValor
        {
            get
            {
                return this._IdPrdVarianteValor;
            }
            set
            {
                if (this._IdPrdVarianteValor != value)
                {
                    base.ValidateProperty("IdPrdVarianteValor", value);
                    this.RaiseDataMemberChanging("IdPrdVarianteValor");
                    this._IdPrdVarianteValor = value;
                    this.RaiseDataMemberChanged("IdPrdVarianteValor");
                }
            }
        }

        // Its descriptor's DefaultValue[true] matches what the parameterless constructor sets.
        // ExcludedAsFilter[true] marks it as excluded from filters, and CreateMetaDataMaps adds no
        // map for it.
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName=""), DataMember(IsRequired=true, Name="IndicaIncluido"), XmlAttribute, Editable(true), FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
        public bool? IndicaIncluido
        {
            get
            {
                return this._IndicaIncluido;
            }
            set
            {
                // Copies both sides into locals so HasValue and the value can be read for each.
                bool? nullable = this._IndicaIncluido;
                bool? nullable2 = value;
                // A value counts as unchanged only when both HasValue flags agree and the values
                // agree. For example, going from null to false gives GetValueOrDefault false on
                // both sides, but HasValue goes from false to true, so the change goes through.
                // Going from true to true is skipped.
                if (!((nullable.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable.HasValue == nullable2.HasValue)))
                {
                    base.ValidateProperty("IndicaIncluido", value);
                    this.RaiseDataMemberChanging("IndicaIncluido");
                    this._IndicaIncluido = value;
                    this.RaiseDataMemberChanged("IndicaIncluido");
                }
            }
        }

        // Unlike the attribute columns, its DataMember is not IsRequired and its descriptor sets
        // IsNull[true]. CreateMetaDataMaps maps it to the LABEL column as a plain, non-key,
        // non-foreign-key value.
        [BeltaroStringLength(60), Display(Name="Descrição", Description="", Order=6, AutoGenerateField=true, ResourceType=null, GroupName=""), DataMember(Name="Label"), XmlAttribute, Editable(true), FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[0];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.LABEL];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.LABEL")]
        public string Label
        {
            get
            {
                return this._Label;
            }
            set
            {
                // Follows the same string equality rule as CodAtributo: equal text skips
                // validation and notices.
                if (this._Label != value)
                {
                    base.ValidateProperty("Label", value);
                    this.RaiseDataMemberChanging("Label");
                    this._Label = value;
                    this.RaiseDataMemberChanged("Label");
                }
            }
        }

        // Its descriptor sets ExcludedAsFilter[true] and OrderBySequence[0], and
        // CreateMetaDataMaps adds no column map for it.
        [DataMember(IsRequired=true, Name="Posicao"), XmlAttribute, Editable(true), Display(Name="Posicao", Description="", Order=6, AutoGenerateField=true, ResourceType=null, GroupName=""), FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[0];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public byte Posicao
        {
            get
            {
                return this._Posicao;
            }
            set
            {
                if (this._Posicao != value)
                {
                    base.ValidateProperty("Posicao", value);
                    this.RaiseDataMemberChanging("Posicao");
                    this._Posicao = value;
                    this.RaiseDataMemberChanged("Posicao");
                }
            }
        }

        // Not required in the contract and hidden from generated fields by
        // AutoGenerateField=false. Unlike the data properties, its setter raises no notices and
        // skips validation.
        [DataMember(Name="TemporaryIdPrdVarianteValor"), XmlAttribute, Editable(true), Display(Name="Id Prd Variante Valor (Tmp)", Description="Temporary Key", Order=4, AutoGenerateField=false, ResourceType=null, GroupName="")]
        public int TemporaryIdPrdVarianteValor
        {
            get
            {
                // The getter writes as well as reads. When the extension check reports the field
                // empty, it copies _IdPrdVarianteValor in and keeps that copy. Example: with
                // IdPrdVarianteValor 42, a read that finds the field empty stores and returns 42.
                // Later changes to IdPrdVarianteValor do not update it unless the check again
                // reports it empty.
                if (this._TemporaryIdPrdVarianteValor.IsNullOrEmpty())
                {
                    this._TemporaryIdPrdVarianteValor = this._IdPrdVarianteValor;
                }
                return this._TemporaryIdPrdVarianteValor;
            }
            set
            {
                // The equality test only avoids a redundant write; no change notice is raised
                // either way.
                if (this._TemporaryIdPrdVarianteValor != value)
                {
                    this._TemporaryIdPrdVarianteValor = value;
                }
            }
        }

        // Comma-separated Guid text read by SaveMedia; it has no backing field, no notices and no
        // descriptor.
        [DataMember]
        public string TableMedia { get; set; }

        // The association pairs IdArtigo with IdArtigo and IdAtributoDefinicao with
        // IdAtributoDefinicaoGrade as a foreign key, and Include lets the reference travel with
        // the entity. XmlIgnore and SoapIgnore drop it from XML and SOAP serialization, even
        // though XmlAttribute is also present.
        [Display(AutoGenerateField=false), Include, XmlIgnore, DataMember(Name="PrdArtigo"), XmlAttribute, SoapIgnore, Association("FK_PrdArtigo_PrdArtigoVarianteValorGrade", "IdArtigo,IdAtributoDefinicao", "IdArtigo,IdAtributoDefinicaoGrade", IsForeignKey=true)]
        public PrdArtigo PrdArtigo
        {
            get
            {
                return this._PrdArtigo;
            }
            set
            {
                // Compared by reference, not by content, so assigning a different instance with
                // the same data still raises the notice. It uses RaisePropertyChanged rather than
                // the changing and changed pair, and it skips ValidateProperty.
                if (!object.ReferenceEquals(this._PrdArtigo, value))
                {
                    this._PrdArtigo = value;
                    base.RaisePropertyChanged("PrdArtigo");
                }
            }
        }

        // Starts from the base class's maps, finds or creates the entry for the
        // PRD_ARTIGO_VARIANTE_VALOR entity set, and appends five property maps to it. Properties
        // with no map here, such as CodAtributo, Posicao and IndicaIncluido, get no column mapping
        // from this method.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> list = base.CreateMetaDataMaps();
            // Matching is an exact string comparison on the qualified set name; if the base list
            // holds more than one match, only the first one gets the new maps.
            EdmEntityMetaData data = Enumerable.FirstOrDefault<EdmEntityMetaData>(from e in list
                where e.QualifiedEntitySetName == "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR"
                select e);
            // When the base list lacks the entry, a new one is created with CheckExistence on and
            // the PRD_ARTIGO_VARIANTE_VALOR entity type. It is added to the list so it is part of
            // the returned result.
            if (data == null)
            {
                data = new EdmEntityMetaData {
                    CheckExistence = true,
                    EdmEntityType = typeof(PRD_ARTIGO_VARIANTE_VALOR),
                    QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR"
                };
                list.Add(data);
            }
            // Each map pairs a property name (Source) with a column name (Target). The three
            // foreign-key maps name the related entity set in QualifiedEntitySetName and
            // RelationPropertyName, while Label and the key keep the row's own set. All five maps
            // go into the same entry even when their QualifiedEntitySetName names another set.
            data.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.LABEL", Source = "Label", Target = "LABEL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR", RelationPropertyName = "PRD_ARTIGO_VARIANTE_VALOR" });
            data.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO", Source = "IdArtigo", Target = "ID_ARTIGO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO" });
            // This is the only map with IsKey true, so ID_PRD_VARIANTE_VALOR is the key column for
            // this entry.
            data.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR", Source = "IdPrdVarianteValor", Target = "ID_PRD_VARIANTE_VALOR", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR", RelationPropertyName = "PRD_ARTIGO_VARIANTE_VALOR" });
            data.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO", Source = "IdAtributo", Target = "ID_ATRIBUTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO", RelationPropertyName = "TCS_ATRIBUTO" });
            data.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO", Source = "IdAtributoDefinicao", Target = "ID_ATRIBUTO_DEFINICAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO_DEFINICAO", RelationPropertyName = "TCS_ATRIBUTO_DEFINICAO" });
            // The returned list is the base list with the additions, so callers see the base
            // entries plus this one.
            return list;
        }

        // Syncs media links for this row, keyed by the table name PRD_ARTIGO_VARIANTE_VALOR and by
        // IdPrdVarianteValor widened to long. Call it once the key is assigned, because the
        // current value is read at call time.
        public void SaveMedia(DomainOperation operation)
        {
            // Delete falls through to the second branch even when TableMedia holds ids, because
            // the first condition requires Insert or Update. Insert or Update with TableMedia
            // reported empty by the extension check does nothing, as do other operations.
            if (!this.TableMedia.IsNullOrEmpty() && ((operation == DomainOperation.Insert) || (operation == DomainOperation.Update)))
            {
                // The text is split on commas with empty entries removed, and each piece is parsed
                // with new Guid. Example: two Guid strings separated by ",," give a list of two
                // Guids. Any piece that is not a Guid makes the constructor throw FormatException
                // before SyncMedia is called.
                MediaHelper.SyncMedia("PRD_ARTIGO_VARIANTE_VALOR", new long?((long) this.IdPrdVarianteValor), null, Enumerable.ToList<Guid>(Enumerable.Select<string, Guid>(this.TableMedia.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries), e => new Guid(e))));
            }
            else if (operation == DomainOperation.Delete)
            {
                // The delete call passes a fixed one-element list holding Guid.Empty instead of
                // parsed ids, so the TableMedia content is ignored for deletes.
                MediaHelper.SyncMedia("PRD_ARTIGO_VARIANTE_VALOR", new long?((long) this.IdPrdVarianteValor), null, new List<Guid> { Guid.Empty });
            }
        }
    }
}

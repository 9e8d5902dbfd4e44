/*
 * Holds one part of a partial entity class for an article's variant value row. It has three
 * integer identifiers, a nullable inclusion flag and seven strings, and each is a property over a
 * private backing field. Each setter in this file follows the same order of steps. It compares the
 * new value with the stored one, and only if they differ does it call ValidateProperty, then
 * RaiseDataMemberChanging, then assign the field, then call RaiseDataMemberChanged; all three
 * calls are inherited from Entity. The attributes on each member set data-contract and XML
 * serialization, display metadata, and the Beltaro lookup, filter and column-mapping strings.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Adm.Configuracao.BM;
namespace Beltaro.Opl.Artigo.BV.Artigo
{
        // The class-level FunctionalPoint string does several things. It names IdPrdVarianteValor
        // as TemporaryKeyName. It lists PRD_ARTIGO_VARIANTE_VALOR, TCS_ATRIBUTO and
        // TCS_ATRIBUTO_DEFINICAO, each with the property used as its key. It gives PRD_ARTIGO as
        // EdmParentEntityName, and its SubQueryInfo template holds #ParentAlias# and #Alias#
        // placeholders. DataContract with IsReference=false means the serializer writes instances
        // by value rather than as shared references. The contract name PrdArtigoVarianteValor1 is
        // fixed, so renaming the class does not change the serialized name.
        [System.Serializable()]
        [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Variantes];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPrdVarianteValor];ReadOnly[false];Entities[PRD_ARTIGO_VARIANTE_VALOR:IdPrdVarianteValor|TCS_ATRIBUTO:IdAtributo|TCS_ATRIBUTO_DEFINICAO:IdAtributoDefinicao];SubQueryInfo[Select 1 From #ParentAlias#.PRD_ARTIGO_VARIANTE_VALOR_LISTA as #Alias#];EdmEntityName[PRD_ARTIGO_VARIANTE_VALOR];EntityRelations[PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#TCS_ATRIBUTO(TCS_ATRIBUTO)];EdmParentEntityName[PRD_ARTIGO];IsIQueryable[true]")]
        [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="PrdArtigoVarianteValor1")]
        public partial class PrdArtigoVarianteValor1ParentComposition : Entity
        {
                // IdAtributo is required in the data contract, and because EmitDefaultValue is
                // true it is written even when it is 0. XmlAttribute makes XmlSerializer write it
                // as an attribute, not a child element. Its FunctionalPoint marks
                // IsEditable[false] and binds it to the LookUpTcsAtributo1 lookup, and that
                // lookup's LookUpColumns flag only CodAtributo and Label as true.
                // IdAtributoDefinicao and Label name the same lookup, so a change to that lookup
                // touches all three properties. Its Display order, 6, is the same value Label
                // uses.
                [DataMember(IsRequired=true, Name="IdAtributo", EmitDefaultValue=true)]
                [XmlAttribute()]
                [Editable(true)]
                [Display(Name="Id Atributo", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
                [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo1];LookUpTitle[Seleção de (Id Atributo)];LookUpQuery[executeLookUpTcsAtributo1];LookUpFinalize[finalizeLookUpTcsAtributo1];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\", \"DescAtributoDefinicao\" : \"Definição do Atributo\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false, \"DescAtributoDefinicao\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO];IsMeasure[false]")]
                [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdAtributo#true##12:0##Id. do Atributo#0#false##::LookUpTcsAtributo1##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#IdAtributoDefinicao,DescAtributoDefinicaoVariante,DescAtributoDefinicao[IdAtributoDefinicao,DescAtributoDefinicaoVariante,DescAtributoDefinicao]#IdAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];Inativo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];CodAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];DescAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];Label[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];DescAtributoResumido[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO")]
                public int IdAtributo
                {
                        // Reads return the backing field directly; no validation, notification or
                        // loading runs on a get.
                        get
                        {
                                return this._IdAtributo;
                        }
                        // Worked case: if the field holds 7, assigning 7 does nothing at all.
                        // Assigning 9 runs validation with 9, raises the changing notification,
                        // stores 9 and raises the changed notification, in that order.
                        set
                        {
                                // The equality guard keeps repeated writes of the same value
                                // silent. Without it, every assignment would re-run validation and
                                // fire both notifications, even when nothing changed.
                                if(this._IdAtributo != value)
                                {
                                        // Validation gets the candidate value before anything is
                                        // stored. If this call throws, neither notification fires
                                        // and the field keeps its old value, because the
                                        // assignment below is never reached.
                                        this.ValidateProperty("IdAtributo", value);
                                        // The changing notification fires while the field still
                                        // holds the old value, so a handler that reads IdAtributo
                                        // at this point sees the previous number.
                                        this.RaiseDataMemberChanging("IdAtributo");
                                        // The store sits between the two notifications; moving it
                                        // above the changing call would let handlers of that call
                                        // see the new value too early.
                                        this._IdAtributo = value;
                                        // The changed notification fires after the store, so a
                                        // handler that reads the property here gets the value just
                                        // assigned.
                                        this.RaiseDataMemberChanged("IdAtributo");
                                }
                        }
                }
                // IdAtributoDefinicao uses the same LookUpTcsAtributo1 lookup as IdAtributo, but
                // its FunctionalPoint marks IsEditable[true]. Its LookUpInfo entry carries the
                // caption "Código da Definição do Atributo". EdmKey and FilterDataKey both point
                // at PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO. Like
                // IdAtributo it is required in the contract and written even at 0.
                [DataMember(IsRequired=true, Name="IdAtributoDefinicao", EmitDefaultValue=true)]
                [XmlAttribute()]
                [Editable(true)]
                [Display(Name="Id Atributo Definicao", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
                [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo1];LookUpTitle[Seleção de (Id Atributo Definicao)];LookUpQuery[executeLookUpTcsAtributo1];LookUpFinalize[finalizeLookUpTcsAtributo1];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\", \"DescAtributoDefinicao\" : \"Definição do Atributo\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false, \"DescAtributoDefinicao\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
                [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdAtributoDefinicao#true##12:0##Código da Definição do Atributo#2#false##::LookUpTcsAtributo1##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#IdAtributoDefinicao,DescAtributoDefinicaoVariante,DescAtributoDefinicao[IdAtributoDefinicao,DescAtributoDefinicaoVariante,DescAtributoDefinicao]#IdAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];Inativo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];CodAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];DescAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];Label[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];DescAtributoResumido[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
                public int IdAtributoDefinicao
                {
                        // A plain read of the backing field, with no side effects.
                        get
                        {
                                return this._IdAtributoDefinicao;
                        }
                        set
                        {
                                // Ints compare by value, so writing the same definition id twice
                                // validates and notifies only on the first write.
                                if(this._IdAtributoDefinicao != value)
                                {
                                        // The property name goes to ValidateProperty and to both
                                        // notifications as string literals. Renaming the property
                                        // without updating all four literals in this setter would
                                        // leave validation and notifications using the old name.
                                        this.ValidateProperty("IdAtributoDefinicao", value);
                                        this.RaiseDataMemberChanging("IdAtributoDefinicao");
                                        // The field changes only after validation has passed, so
                                        // it never holds a value that ValidateProperty rejected by
                                        // throwing.
                                        this._IdAtributoDefinicao = value;
                                        // Listeners learn of the new definition id only after it
                                        // is stored.
                                        this.RaiseDataMemberChanged("IdAtributoDefinicao");
                                }
                        }
                }
                // IdPrdVarianteValor carries [Key], so DataAnnotations consumers treat it as the
                // entity key, and it matches the class-level TemporaryKeyName. Its FunctionalPoint
                // sets IsAutomaticSequency[true] and ObjectClass NumericTextBox and names no
                // lookup. EdmKey points at PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR. It is
                // required in the contract and written even at 0.
                [DataMember(IsRequired=true, Name="IdPrdVarianteValor", EmitDefaultValue=true)]
                [XmlAttribute()]
                [Editable(true)]
                [Display(Name="Id Prd Variante Valor", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
                [Key()]
                [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR];IsMeasure[false]")]
                [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR")]
                public int IdPrdVarianteValor
                {
                        // A plain read of the key field.
                        get
                        {
                                return this._IdPrdVarianteValor;
                        }
                        set
                        {
                                // The key gets no special treatment here: a changed key goes
                                // through the same validate, notify, store sequence as any other
                                // field. The changing notification is the only point where a
                                // listener can still read the old key.
                                if(this._IdPrdVarianteValor != value)
                                {
                                        // The candidate key is validated before the changing
                                        // notification, so a rejected key raises no events.
                                        this.ValidateProperty("IdPrdVarianteValor", value);
                                        this.RaiseDataMemberChanging("IdPrdVarianteValor");
                                        this._IdPrdVarianteValor = value;
                                        // After this call the entity reports its new key; code
                                        // that indexes rows by key sees the change from here on.
                                        this.RaiseDataMemberChanged("IdPrdVarianteValor");
                                }
                        }
                }
                // IndicaIncluido is a nullable bool, so it has three states: null, true and false.
                // Its FunctionalPoint sets DefaultValue[true], IsEditable[false],
                // ExcludedAsFilter[true] and FilterDataKey[false]. Its EdmKey is the literal false
                // rather than a column path. Display has an empty Name and Order 0. The contract
                // marks it required and writes it even when it is null.
                [DataMember(IsRequired=true, Name="IndicaIncluido", EmitDefaultValue=true)]
                [XmlAttribute()]
                [Editable(true)]
                [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
                [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
                [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
                public System.Nullable<bool> IndicaIncluido
                {
                        // Returns the stored nullable value, null included; callers must handle
                        // HasValue before reading Value.
                        get
                        {
                                return this._IndicaIncluido;
                        }
                        set
                        {
                                // This is the lifted nullable comparison. Going from null to false
                                // counts as a change, because != is true when exactly one side is
                                // null. Going from null to null, true to true, or false to false
                                // counts as no change. Example: with the field at null, assigning
                                // false runs validation, both notifications and the store.
                                if(this._IndicaIncluido != value)
                                {
                                        // The candidate passed to validation can be null as well
                                        // as true or false.
                                        this.ValidateProperty("IndicaIncluido", value);
                                        this.RaiseDataMemberChanging("IndicaIncluido");
                                        this._IndicaIncluido = value;
                                        // The changed notification fires once per real transition,
                                        // for instance false to true, never for a repeated true.
                                        this.RaiseDataMemberChanged("IndicaIncluido");
                                }
                        }
                }
                // Optional text capped at 60 characters by BeltaroStringLength, which
                // ValidateProperty checks before the value is stored. Null is allowed, as
                // IsNull[true] and the missing IsRequired show. Label is also one of the columns
                // the lookup shows and searches.
                [DataMember(Name="Label", EmitDefaultValue=true)]
                [XmlAttribute()]
                [Editable(true)]
                [Display(Name="Descrição", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
                [BeltaroStringLength(60)]
                [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo1];LookUpTitle[Seleção de (Descrição)];LookUpQuery[executeLookUpTcsAtributo1];LookUpFinalize[finalizeLookUpTcsAtributo1];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\", \"DescAtributoDefinicao\" : \"Definição do Atributo\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false, \"DescAtributoDefinicao\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.LABEL];IsMeasure[false]")]
                [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#Label#false##60:0##Descrição#5#true##::LookUpTcsAtributo1##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#IdAtributoDefinicao,DescAtributoDefinicaoVariante,DescAtributoDefinicao[IdAtributoDefinicao,DescAtributoDefinicaoVariante,DescAtributoDefinicao]#IdAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];Inativo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];CodAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];DescAtributo[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];Label[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao];DescAtributoResumido[IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante,DescAtributoDefinicao=DescAtributoDefinicao]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.LABEL")]
                public string Label
                {
                        // Returns the stored text, which may be null since Label is optional.
                        get
                        {
                                return this._Label;
                        }
                        set
                        {
                                // String != compares by content, ordinally and case-sensitively. A
                                // new instance with the same characters is no change, but "abc"
                                // versus "ABC" is. Going from null to empty text also counts as a
                                // change and raises both notifications.
                                if(this._Label != value)
                                {
                                        // The candidate text is validated before the changing
                                        // notification, so any text ValidateProperty rejects
                                        // raises no events.
                                        this.ValidateProperty("Label", value);
                                        this.RaiseDataMemberChanging("Label");
                                        this._Label = value;
                                        // Listeners see the new Label only after the store, and
                                        // the lookup's Label column reads this same value.
                                        this.RaiseDataMemberChanged("Label");
                                }
                        }
                }
                // CodAgrupadorRegra holds up to 5 characters and may be null. It is not required
                // in the contract, so reading data without it is accepted, and EmitDefaultValue
                // true still writes a null. Its FunctionalPoint sets ObjectClass LookUpTextBox and
                // ExcludedAsFilter[true] but names no LookUpName, and neither EdmKey nor
                // FilterDataKey gives a column path.
                [DataMember(Name="CodAgrupadorRegra", EmitDefaultValue=true)]
                [XmlAttribute()]
                [Editable(true)]
                [Display(Name="Código do Agrupador de Regra", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
                [BeltaroStringLength(5)]
                [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
                [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
                public string CodAgrupadorRegra
                {
                        // A plain read; null means no rule grouper code is set.
                        get
                        {
                                return this._CodAgrupadorRegra;
                        }
                        set
                        {
                                // The content comparison means reassigning the same code, even as
                                // a different string instance, raises nothing.
                                if(this._CodAgrupadorRegra != value)
                                {
                                        // Validation receives the candidate code; any length check
                                        // from BeltaroStringLength applies only if
                                        // ValidateProperty enforces it.
                                        this.ValidateProperty("CodAgrupadorRegra", value);
                                        this.RaiseDataMemberChanging("CodAgrupadorRegra");
                                        this._CodAgrupadorRegra = value;
                                        this.RaiseDataMemberChanged("CodAgrupadorRegra");
                                }
                        }
                }
                // CodArtigo holds up to 15 characters and may be null. Its EdmKey,
                // PRD_ARTIGO.COD_ARTIGO, names the table given as EdmParentEntityName, while
                // FilterDataKey reaches the same column through
                // PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.COD_ARTIGO. It is a plain TextBox, excluded
                // as a filter, with Display order 1.
                [DataMember(Name="CodArtigo", EmitDefaultValue=true)]
                [XmlAttribute()]
                [Editable(true)]
                [Display(Name="Código do Artigo", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
                [BeltaroStringLength(15)]
                [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.COD_ARTIGO];IsMeasure[false]")]
                [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.COD_ARTIGO")]
                public string CodArtigo
                {
                        // Returns the stored article code without going to the parent entity.
                        get
                        {
                                return this._CodArtigo;
                        }
                        set
                        {
                                // Writing the code the field already holds, for example the same
                                // article code again, leaves the entity untouched and silent.
                                if(this._CodArtigo != value)
                                {
                                        this.ValidateProperty("CodArtigo", value);
                                        this.RaiseDataMemberChanging("CodArtigo");
                                        // The stored code is local to this entity; nothing in this
                                        // setter updates the parent article.
                                        this._CodArtigo = value;
                                        this.RaiseDataMemberChanged("CodArtigo");
                                }
                        }
                }
                // CodCest holds up to 20 characters and may be null. It is a LookUpTextBox with no
                // LookUpName, excluded as a filter, and with no column path in EdmKey or
                // FilterDataKey. CodClassifFiscal below has the same length, nullability and
                // flags, differing only in names and display text.
                [DataMember(Name="CodCest", EmitDefaultValue=true)]
                [XmlAttribute()]
                [Editable(true)]
                [Display(Name="Código do CEST", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
                [BeltaroStringLength(20)]
                [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
                [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
                public string CodCest
                {
                        // A plain read of the stored code.
                        get
                        {
                                return this._CodCest;
                        }
                        set
                        {
                                // The usual content comparison: null to text, text to null, and
                                // text to different text are each one change.
                                if(this._CodCest != value)
                                {
                                        this.ValidateProperty("CodCest", value);
                                        this.RaiseDataMemberChanging("CodCest");
                                        this._CodCest = value;
                                        this.RaiseDataMemberChanged("CodCest");
                                }
                        }
                }
                // CodClassifFiscal holds up to 20 characters and may be null. Like CodCest it is a
                // LookUpTextBox with no lookup name, excluded as a filter, and mapped to no column
                // path.
                [DataMember(Name="CodClassifFiscal", EmitDefaultValue=true)]
                [XmlAttribute()]
                [Editable(true)]
                [Display(Name="Código da Classificação Fiscal", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
                [BeltaroStringLength(20)]
                [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
                [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
                public string CodClassifFiscal
                {
                        get
                        {
                                return this._CodClassifFiscal;
                        }
                        set
                        {
                                // Only a real content change of the fiscal classification code
                                // reaches validation and the notifications.
                                if(this._CodClassifFiscal != value)
                                {
                                        this.ValidateProperty("CodClassifFiscal", value);
                                        this.RaiseDataMemberChanging("CodClassifFiscal");
                                        this._CodClassifFiscal = value;
                                        this.RaiseDataMemberChanged("CodClassifFiscal");
                                }
                        }
                }
                // CodOrigemMercadoria holds up to 5 characters and may be null, the same length as
                // CodAgrupadorRegra. It is a LookUpTextBox excluded as a filter, with no column
                // path in EdmKey or FilterDataKey.
                [DataMember(Name="CodOrigemMercadoria", EmitDefaultValue=true)]
                [XmlAttribute()]
                [Editable(true)]
                [Display(Name="Código da Origem da Mercadoria", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
                [BeltaroStringLength(5)]
                [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
                [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
                public string CodOrigemMercadoria
                {
                        get
                        {
                                return this._CodOrigemMercadoria;
                        }
                        set
                        {
                                // The guard compares the stored origin code with the new one by
                                // content before any side effect.
                                if(this._CodOrigemMercadoria != value)
                                {
                                        this.ValidateProperty("CodOrigemMercadoria", value);
                                        this.RaiseDataMemberChanging("CodOrigemMercadoria");
                                        this._CodOrigemMercadoria = value;
                                        this.RaiseDataMemberChanged("CodOrigemMercadoria");
                                }
                        }
                }
                // CodSku holds up to 25 characters, the longest limit among these codes, and may
                // be null. It is the only string in this class whose FunctionalPoint marks
                // IsEditable[false], while Editable(true) is still set. The setter below stores
                // any changed value regardless of either flag. It is excluded as a filter and has
                // no column path.
                [DataMember(Name="CodSku", EmitDefaultValue=true)]
                [XmlAttribute()]
                [Editable(true)]
                [Display(Name="Código do SKU", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
                [BeltaroStringLength(25)]
                [FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
                [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
                public string CodSku
                {
                        // A plain read of the stored SKU code.
                        get
                        {
                                return this._CodSku;
                        }
                        set
                        {
                                // Assigning a SKU equal in content to the stored one returns at
                                // once, with no validation or events.
                                if(this._CodSku != value)
                                {
                                        // Validation sees the candidate SKU before any listener is
                                        // told a change is coming.
                                        this.ValidateProperty("CodSku", value);
                                        this.RaiseDataMemberChanging("CodSku");
                                        // The field changes only after the changing notification,
                                        // so handlers of that notification still read the previous
                                        // SKU.
                                        this._CodSku = value;
                                        // This is the last step of the sequence; when it runs,
                                        // CodSku already returns the new value.
                                        this.RaiseDataMemberChanged("CodSku");
                                }
                        }
                }
        }
}

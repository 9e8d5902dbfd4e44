/*
 * Holds one store attribute row of table LJV_LOJA_ATRIBUTO as a flat entity. Through the EdmKey
 * paths on its properties it also carries many columns of the parent store LJV_LOJA and of tables
 * reached from it, such as branch, deposit, region, price table and the attribute and attribute
 * definition. Every property setter runs the same sequence on the Entity base class: an equality
 * check, ValidateProperty, a changing notification, the assignment and a changed notification.
 * CreateMetaDataMaps extends the base mapping list with property maps for five properties: the row
 * key, the entered value and three foreign keys. TipoLogradouroName is computed on each read from
 * TipoLogradouro through the LxTipoLogradouro domain dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.Xml.Serialization;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Domains = Beltaro.Operacional.CadastroBase.BV.Domains;

namespace Beltaro.Operacional.CadastroBase.BV.Loja
{
    // The data contract name LjvLojaAtributo, not the CLR class name, is what appears on the wire,
    // so renaming the class leaves serialized payloads unchanged. IsReference = false makes the
    // DataContractSerializer write an instance in full each time it is reached, instead of using
    // object references. The class-level metadata names LJV_LOJA_ATRIBUTO as the entity, LJV_LOJA
    // as its parent entity and IdLjvLojaAtributo as the temporary key name. That is the same
    // property that carries the Key attribute and receives the IsKey map in CreateMetaDataMaps.
    [DataContract(IsReference = false, Name = "LjvLojaAtributo")]
    [Serializable()]
    [FunctionalPoint(
     @"ClassDescription[ ];DisplayName[Atributo];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLjvLojaAtributo];ReadOnly[false];Entities[LJV_LOJA_ATRIBUTO:IdLjvLojaAtributo|TCS_ATRIBUTO:IdAtributo|TCS_ATRIBUTO_DEFINICAO:IdAtributoDefinicao];SubQueryInfo[Select 1 From #ParentAlias#.LJV_LOJA_ATRIBUTO_LISTA as #Alias#];EdmEntityName[LJV_LOJA_ATRIBUTO];EntityRelations[LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#TCS_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#PRD_COLECAO(PRD_COLECAO)#CATALOGO_ATRIBUTO(TCS_ATRIBUTO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COLECAO_ATRIBUTO(TCS_ATRIBUTO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#COR_ATRIBUTO(TCS_ATRIBUTO)#GRUPO_COR_ATRIBUTO(TCS_ATRIBUTO)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#INSTRUCAO_LAVAGEM_ATRIBUTO(TCS_ATRIBUTO)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)];EdmParentEntityName[LJV_LOJA];IsIQueryable[true]"
    )]
    public class LjvLojaAtributoParentComposition : Entity
    {
        // Attribute code taken from TCS_ATRIBUTO.COD_ATRIBUTO through the row's attribute link, as
        // its EdmKey path shows. CodAtributo, DescAtributoResumido and IdAtributo all name the
        // LookUpTcsAtributo lookup in their metadata. Of the three, only IdAtributo is among the
        // five properties that CreateMetaDataMaps maps onto LJV_LOJA_ATRIBUTO; this code text is
        // not.
        private string _CodAtributo;
        // Every DataMember in this class sets Name explicitly to the property name, so renaming a
        // C# property keeps the serialized member name unless the Name argument changes too.
        // EmitDefaultValue = true means a null code is still written out rather than omitted.
        [DataMember(EmitDefaultValue = true, Name = "CodAtributo")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Atributo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo];LookUpTitle[Seleção de (Código do Atributo)];LookUpQuery[executeLookUpTcsAtributo];LookUpFinalize[finalizeLookUpTcsAtributo];LookUpDisplayColumns[{""CodAtributo"" : ""Código do Atributo"", ""DescAtributoResumido"" : ""Atributo"", ""IdAtributo"" : ""Id""}];LookUpColumns[{""CodAtributo"" : true, ""DescAtributoResumido"" : true, ""IdAtributo"" : false}];FilterDataKey[LJV_LOJA_ATRIBUTO.TCS_ATRIBUTO.COD_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodAtributo#false##100##Código do Atributo#0#true##::LookUpTcsAtributo##false#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#IdAtributoDefinicao,LxTabelaAtributo[IdAtributoDefinicao,LxTabelaAtributo]##true#false", EdmKey = "LJV_LOJA_ATRIBUTO.TCS_ATRIBUTO.COD_ATRIBUTO")]
        public String CodAtributo
        {
            get
            {
                return this._CodAtributo;
            }
            set
            {
                // The setter does nothing when the new value equals the stored one, so assigning
                // the same code again raises no validation and no notifications. String !=
                // compares contents: a different string instance holding the same text counts as
                // no change, while going from null to an empty string counts as a change.
                if (this._CodAtributo != value)
                {
                    // Validation runs before anything changes. If ValidateProperty throws, the
                    // field keeps its old value and neither notification is raised. Every setter
                    // in this class except TipoLogradouroName's keeps this order.
                    this.ValidateProperty("CodAtributo", value);
                    // This is raised while the field still holds the old value. A handler that
                    // reads CodAtributo at this point sees the previous code, and one reacting to
                    // RaiseDataMemberChanged below sees the new one. Moving the assignment above
                    // this line would change what each handler observes.
                    this.RaiseDataMemberChanging("CodAtributo");
                    this._CodAtributo = value;
                    this.RaiseDataMemberChanged("CodAtributo");
                }
            }
        }
        // Short attribute text from TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO, declared up to 60
        // characters and nullable in the metadata. Its DataMember is not IsRequired, so a payload
        // that omits it deserializes with this field left null.
        private String _DescAtributoResumido;
        [DataMember(EmitDefaultValue = true, Name = "DescAtributoResumido")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Atributo Definição Resumido", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo];LookUpTitle[Seleção de (Atributo Definição Resumido)];LookUpQuery[executeLookUpTcsAtributo];LookUpFinalize[finalizeLookUpTcsAtributo];LookUpDisplayColumns[{""CodAtributo"" : ""Código do Atributo"", ""DescAtributoResumido"" : ""Atributo"", ""IdAtributo"" : ""Id""}];LookUpColumns[{""CodAtributo"" : true, ""DescAtributoResumido"" : true, ""IdAtributo"" : false}];FilterDataKey[LJV_LOJA_ATRIBUTO.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescAtributoResumido#false##600##Atributo#1#true##::LookUpTcsAtributo##false#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#IdAtributoDefinicao,LxTabelaAtributo[IdAtributoDefinicao,LxTabelaAtributo]##true#false", EdmKey = "LJV_LOJA_ATRIBUTO.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO")]
        public String DescAtributoResumido
        {
            get
            {
                return this._DescAtributoResumido;
            }
            set
            {
                if (this._DescAtributoResumido != value)
                {
                    this.ValidateProperty("DescAtributoResumido", value);
                    this.RaiseDataMemberChanging("DescAtributoResumido");
                    this._DescAtributoResumido = value;
                    this.RaiseDataMemberChanged("DescAtributoResumido");
                }
            }
        }
        // Short description of the attribute definition from
        // TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO. Unlike the two TCS_ATRIBUTO texts above,
        // its DataMember is IsRequired. The DataContractSerializer therefore rejects an incoming
        // payload in which the member is absent, while a member that is present with a null value
        // is still accepted.
        private String _DescResumidaAtributoDefinicao;
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescResumidaAtributoDefinicao")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Atributo Definição", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoDefinicao];LookUpTitle[Seleção de (Atributo Definição)];LookUpQuery[executeLookUpTcsAtributoDefinicao];LookUpFinalize[finalizeLookUpTcsAtributoDefinicao];LookUpDisplayColumns[{""DescResumidaAtributoDefinicao"" : ""Atributo de Definição Resumido"", ""IdAtributoDefinicao"" : ""Código do Atributo de Definição""}];LookUpColumns[{""DescResumidaAtributoDefinicao"" : true, ""IdAtributoDefinicao"" : false}];FilterDataKey[LJV_LOJA_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescResumidaAtributoDefinicao#false##600##Atributo de Definição Resumido#0#true##::LookUpTcsAtributoDefinicao##false#false#TCS_ATRIBUTO_DEFINICAO#TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false", EdmKey = "LJV_LOJA_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO")]
        public String DescResumidaAtributoDefinicao
        {
            get
            {
                return this._DescResumidaAtributoDefinicao;
            }
            set
            {
                if (this._DescResumidaAtributoDefinicao != value)
                {
                    this.ValidateProperty("DescResumidaAtributoDefinicao", value);
                    this.RaiseDataMemberChanging("DescResumidaAtributoDefinicao");
                    this._DescResumidaAtributoDefinicao = value;
                    this.RaiseDataMemberChanged("DescResumidaAtributoDefinicao");
                }
            }
        }
        // Nullable link to TCS_ATRIBUTO.ID_ATRIBUTO. It is one of the three properties that
        // CreateMetaDataMaps marks IsFK. Being Nullable<int>, it can hold null, unlike
        // IdAtributoDefinicao, the other attribute-side foreign key, which is a plain int.
        private Nullable<int> _IdAtributo;
        [DataMember(EmitDefaultValue = true, Name = "IdAtributo")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Atributo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo];LookUpTitle[Seleção de (Id Atributo)];LookUpQuery[executeLookUpTcsAtributo];LookUpFinalize[finalizeLookUpTcsAtributo];LookUpDisplayColumns[{""CodAtributo"" : ""Código do Atributo"", ""DescAtributoResumido"" : ""Atributo"", ""IdAtributo"" : ""Id""}];LookUpColumns[{""CodAtributo"" : true, ""DescAtributoResumido"" : true, ""IdAtributo"" : false}];FilterDataKey[LJV_LOJA_ATRIBUTO.TCS_ATRIBUTO.ID_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdAtributo#true##12:0##Id#2#false##::LookUpTcsAtributo##false#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#IdAtributoDefinicao,LxTabelaAtributo[IdAtributoDefinicao,LxTabelaAtributo]##true#false", EdmKey = "LJV_LOJA_ATRIBUTO.TCS_ATRIBUTO.ID_ATRIBUTO")]
        public Nullable<int> IdAtributo
        {
            get
            {
                return this._IdAtributo;
            }
            set
            {
                // With Nullable<int>, the lifted != treats null and a number as different and two
                // nulls as equal. Going from null to 7, or from 7 to null, runs the full setter
                // sequence; null to null does nothing.
                if (this._IdAtributo != value)
                {
                    this.ValidateProperty("IdAtributo", value);
                    this.RaiseDataMemberChanging("IdAtributo");
                    this._IdAtributo = value;
                    this.RaiseDataMemberChanged("IdAtributo");
                }
            }
        }
        // Required link to TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO, mapped as a foreign key
        // in CreateMetaDataMaps. As a plain int it starts at 0 on a new instance. Setting 0 on
        // such an instance is treated as no change, so ValidateProperty is not called for that
        // assignment.
        private int _IdAtributoDefinicao;
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdAtributoDefinicao")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Atributo Definicao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoDefinicao];LookUpTitle[Seleção de (Id Atributo Definicao)];LookUpQuery[executeLookUpTcsAtributoDefinicao];LookUpFinalize[finalizeLookUpTcsAtributoDefinicao];LookUpDisplayColumns[{""DescResumidaAtributoDefinicao"" : ""Atributo de Definição Resumido"", ""IdAtributoDefinicao"" : ""Código do Atributo de Definição""}];LookUpColumns[{""DescResumidaAtributoDefinicao"" : true, ""IdAtributoDefinicao"" : false}];FilterDataKey[LJV_LOJA_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdAtributoDefinicao#true##12:0##Código do Atributo de Definição#1#false##::LookUpTcsAtributoDefinicao##false#false#TCS_ATRIBUTO_DEFINICAO#TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false", EdmKey = "LJV_LOJA_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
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
                    this.ValidateProperty("IdAtributoDefinicao", value);
                    this.RaiseDataMemberChanging("IdAtributoDefinicao");
                    this._IdAtributoDefinicao = value;
                    this.RaiseDataMemberChanged("IdAtributoDefinicao");
                }
            }
        }
        // Row key of LJV_LOJA_ATRIBUTO. It carries the Key attribute, and CreateMetaDataMaps maps
        // it onto ID_LJV_LOJA_ATRIBUTO as the one map of its five with IsKey = true. Its metadata
        // marks IsAutomaticSequency[true]. Nothing in this class assigns it, so a new instance
        // holds 0 until some caller sets it.
        private int _IdLjvLojaAtributo;
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdLjvLojaAtributo")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Ljv Loja Atributo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA_ATRIBUTO.ID_LJV_LOJA_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA_ATRIBUTO.ID_LJV_LOJA_ATRIBUTO")]
        public int IdLjvLojaAtributo
        {
            get
            {
                return this._IdLjvLojaAtributo;
            }
            set
            {
                // The key goes through the same setter sequence as every other property. Apart
                // from the equality guard, ValidateProperty is the only step that runs before the
                // key is replaced.
                if (this._IdLjvLojaAtributo != value)
                {
                    this.ValidateProperty("IdLjvLojaAtributo", value);
                    this.RaiseDataMemberChanging("IdLjvLojaAtributo");
                    this._IdLjvLojaAtributo = value;
                    this.RaiseDataMemberChanged("IdLjvLojaAtributo");
                }
            }
        }
        // Foreign key to the parent store (LJV_LOJA.ID_LOJA), mapped with IsFK = true onto column
        // ID_LOJA of entity set LJV_LOJA. Of all the properties that read LJV_LOJA data, this is
        // the one the override maps; the store columns further down get no map in
        // CreateMetaDataMaps. A new instance holds 0.
        private int _IdLoja;
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA_ATRIBUTO.LJV_LOJA.ID_LOJA")]
        public int IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                if (this._IdLoja != value)
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        // This free text holds up to 70 characters (BeltaroStringLength(70)).
        private String _ValorInformado;
        // ValorInformado is the only non-key, non-foreign-key property among the maps
        // CreateMetaDataMaps adds, and it targets VALOR_INFORMADO on LJV_LOJA_ATRIBUTO. It is not
        // required on the wire and is nullable in the metadata, so the value may be absent or
        // null.
        [DataMember(EmitDefaultValue = true, Name = "ValorInformado")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Informado", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(70)]
        [FunctionalPoint(@"Precision[70:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA_ATRIBUTO.VALOR_INFORMADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA_ATRIBUTO.VALOR_INFORMADO")]
        public String ValorInformado
        {
            get
            {
                return this._ValorInformado;
            }
            set
            {
                if (this._ValorInformado != value)
                {
                    this.ValidateProperty("ValorInformado", value);
                    this.RaiseDataMemberChanging("ValorInformado");
                    this._ValorInformado = value;
                    this.RaiseDataMemberChanged("ValorInformado");
                }
            }
        }
        // From here on, the properties read columns of the parent store or of tables reached from
        // it. Their EdmKey starts with LJV_LOJA rather than LJV_LOJA_ATRIBUTO, while their
        // FilterDataKey keeps the LJV_LOJA_ATRIBUTO prefix, and their metadata carries
        // ExcludedAsFilter[true]. AreaM2 is a nullable int whose metadata gives ten digits and a
        // NumericTextBox.
        private Nullable<int> _AreaM2;
        [DataMember(EmitDefaultValue = true, Name = "AreaM2")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Área M²", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.AREA_M2];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.AREA_M2")]
        public Nullable<int> AreaM2
        {
            get
            {
                return this._AreaM2;
            }
            set
            {
                if (this._AreaM2 != value)
                {
                    this.ValidateProperty("AreaM2", value);
                    this.RaiseDataMemberChanging("AreaM2");
                    this._AreaM2 = value;
                    this.RaiseDataMemberChanged("AreaM2");
                }
            }
        }
        // Neighbourhood text of the store address from LJV_LOJA.BAIRRO, declared up to 100
        // characters. It belongs with TipoLogradouro, Logradouro, Numero, Complemento, Cep and
        // Cidade, each read from its own LJV_LOJA column. Nothing in this class keeps them
        // consistent with each other or with IdCep.
        private String _Bairro;
        [DataMember(EmitDefaultValue = true, Name = "Bairro")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Bairro", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(100)]
        [FunctionalPoint(@"Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.BAIRRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.BAIRRO")]
        public String Bairro
        {
            get
            {
                return this._Bairro;
            }
            set
            {
                if (this._Bairro != value)
                {
                    this.ValidateProperty("Bairro", value);
                    this.RaiseDataMemberChanging("Bairro");
                    this._Bairro = value;
                    this.RaiseDataMemberChanged("Bairro");
                }
            }
        }
        // Postal code text from LJV_LOJA.CEP. The declared length 9 matches the mask #####-###,
        // which is eight digit positions plus the hyphen, as in 01234-567. The mask is only
        // metadata: the setter stores whatever string it receives, provided ValidateProperty does
        // not throw.
        private String _Cep;
        [DataMember(EmitDefaultValue = true, Name = "Cep")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CEP", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(9)]
        [FunctionalPoint(@"Precision[9:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[#####-###];MaskType[Standard];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.CEP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.CEP")]
        public String Cep
        {
            get
            {
                return this._Cep;
            }
            set
            {
                if (this._Cep != value)
                {
                    this.ValidateProperty("Cep", value);
                    this.RaiseDataMemberChanging("Cep");
                    this._Cep = value;
                    this.RaiseDataMemberChanged("Cep");
                }
            }
        }
        // City name from LJV_LOJA.CIDADE, declared up to 100 characters, and named by DescUf as
        // its ConnectedField. It is separate from IdMunicipio, which comes through the branch's
        // PFJ record and can therefore point to a different municipality than this text.
        private String _Cidade;
        [DataMember(EmitDefaultValue = true, Name = "Cidade")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cidade", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(100)]
        [FunctionalPoint(@"Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.CIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.CIDADE")]
        public String Cidade
        {
            get
            {
                return this._Cidade;
            }
            set
            {
                if (this._Cidade != value)
                {
                    this.ValidateProperty("Cidade", value);
                    this.RaiseDataMemberChanging("Cidade");
                    this._Cidade = value;
                    this.RaiseDataMemberChanged("Cidade");
                }
            }
        }
        // Banner or network code from LJV_LOJA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE, declared up to
        // 25 characters. CodBandeiraRede, DescBandeiraRede and IdBandeiraRede share that relation
        // path. Setting any one of them does not update the other two.
        private String _CodBandeiraRede;
        [DataMember(EmitDefaultValue = true, Name = "CodBandeiraRede")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código Bandeira / Rede", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE")]
        public String CodBandeiraRede
        {
            get
            {
                return this._CodBandeiraRede;
            }
            set
            {
                if (this._CodBandeiraRede != value)
                {
                    this.ValidateProperty("CodBandeiraRede", value);
                    this.RaiseDataMemberChanging("CodBandeiraRede");
                    this._CodBandeiraRede = value;
                    this.RaiseDataMemberChanged("CodBandeiraRede");
                }
            }
        }
        // Sales channel code from LJV_LOJA.LJV_CANAL_VENDA, declared up to 6 characters.
        // CodCanalVenda, DescCanalVenda and IdLjvCanalVenda are all IsRequired on the wire, so a
        // payload lacking any of them fails deserialization, even though none of the three is
        // mapped in CreateMetaDataMaps.
        private String _CodCanalVenda;
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodCanalVenda")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código Canal Venda", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(6)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA")]
        public String CodCanalVenda
        {
            get
            {
                return this._CodCanalVenda;
            }
            set
            {
                if (this._CodCanalVenda != value)
                {
                    this.ValidateProperty("CodCanalVenda", value);
                    this.RaiseDataMemberChanging("CodCanalVenda");
                    this._CodCanalVenda = value;
                    this.RaiseDataMemberChanged("CodCanalVenda");
                }
            }
        }
        // Deposit code from LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO, up to 6 characters and nullable.
        // The deposit group is CodDeposito, DescDeposito, IdStkDeposito and IdFilialPfjDeposito;
        // the last of these reaches one step further, to the deposit's own branch.
        private String _CodDeposito;
        [DataMember(EmitDefaultValue = true, Name = "CodDeposito")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Depósito", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(6)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO")]
        public String CodDeposito
        {
            get
            {
                return this._CodDeposito;
            }
            set
            {
                if (this._CodDeposito != value)
                {
                    this.ValidateProperty("CodDeposito", value);
                    this.RaiseDataMemberChanging("CodDeposito");
                    this._CodDeposito = value;
                    this.RaiseDataMemberChanged("CodDeposito");
                }
            }
        }
        // Payment condition code from LJV_LOJA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO, with ten
        // positions in its metadata precision. It goes with DescCondicaoPgto and
        // IdCondicaoPagamento on the same relation path.
        private String _CodigoCondPagto;
        [DataMember(EmitDefaultValue = true, Name = "CodigoCondPagto")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Codigo Condição Pagto Compra", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO")]
        public String CodigoCondPagto
        {
            get
            {
                return this._CodigoCondPagto;
            }
            set
            {
                if (this._CodigoCondPagto != value)
                {
                    this.ValidateProperty("CodigoCondPagto", value);
                    this.RaiseDataMemberChanging("CodigoCondPagto");
                    this._CodigoCondPagto = value;
                    this.RaiseDataMemberChanged("CodigoCondPagto");
                }
            }
        }
        // Code of the store's current branch, read two hops away through TBC_FILIAL and then
        // TBC_PFJ, up to 18 characters. NomeFantasiaApelido follows the same path, while
        // IdFilialPfj stops at TBC_FILIAL. IdMunicipio, IdPais, IdUf and IdRegimeTributario go on
        // from TBC_PFJ to further tables.
        private String _CodigoPfj;
        [DataMember(EmitDefaultValue = true, Name = "CodigoPfj")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código da Filial Atual", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(18)]
        [FunctionalPoint(@"Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.CODIGO_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.TBC_FILIAL.TBC_PFJ.CODIGO_PFJ")]
        public String CodigoPfj
        {
            get
            {
                return this._CodigoPfj;
            }
            set
            {
                if (this._CodigoPfj != value)
                {
                    this.ValidateProperty("CodigoPfj", value);
                    this.RaiseDataMemberChanging("CodigoPfj");
                    this._CodigoPfj = value;
                    this.RaiseDataMemberChanged("CodigoPfj");
                }
            }
        }
        // Store code from LJV_LOJA.COD_LOJA, up to 20 characters and IsRequired on the wire.
        // Together with DescLoja it describes the parent store in text. IdLoja, not this code, is
        // the link that CreateMetaDataMaps maps.
        private String _CodLoja;
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código da Loja", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.COD_LOJA")]
        public String CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                if (this._CodLoja != value)
                {
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        // Commercial region code from LJV_LOJA.TBC_REGIAO_COMERCIAL, up to 6 characters.
        // DescRegiaoComercial and IdRegiaoComercial read the same relation.
        private String _CodRegiaoComercial;
        [DataMember(EmitDefaultValue = true, Name = "CodRegiaoComercial")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código Região Comercial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(6)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL")]
        public String CodRegiaoComercial
        {
            get
            {
                return this._CodRegiaoComercial;
            }
            set
            {
                if (this._CodRegiaoComercial != value)
                {
                    this.ValidateProperty("CodRegiaoComercial", value);
                    this.RaiseDataMemberChanging("CodRegiaoComercial");
                    this._CodRegiaoComercial = value;
                    this.RaiseDataMemberChanged("CodRegiaoComercial");
                }
            }
        }
        // Purchase price table code from LJV_LOJA.PRD_TABELA_PRECO.COD_TABELA_PRECO, declared up
        // to 15 characters, while its description DescTabelaPreco allows 25. IdTabPreco is the
        // numeric link on the same path.
        private String _CodTabelaPreco;
        [DataMember(EmitDefaultValue = true, Name = "CodTabelaPreco")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código Tabela Preço de Compra", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(15)]
        [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.PRD_TABELA_PRECO.COD_TABELA_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.PRD_TABELA_PRECO.COD_TABELA_PRECO")]
        public String CodTabelaPreco
        {
            get
            {
                return this._CodTabelaPreco;
            }
            set
            {
                if (this._CodTabelaPreco != value)
                {
                    this.ValidateProperty("CodTabelaPreco", value);
                    this.RaiseDataMemberChanging("CodTabelaPreco");
                    this._CodTabelaPreco = value;
                    this.RaiseDataMemberChanged("CodTabelaPreco");
                }
            }
        }
        // Address complement from LJV_LOJA.COMPLEMENTO, up to 100 characters, with display order 6
        // among the address parts.
        private String _Complemento;
        [DataMember(EmitDefaultValue = true, Name = "Complemento")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Complemento", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(100)]
        [FunctionalPoint(@"Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.COMPLEMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.COMPLEMENTO")]
        public String Complemento
        {
            get
            {
                return this._Complemento;
            }
            set
            {
                if (this._Complemento != value)
                {
                    this.ValidateProperty("Complemento", value);
                    this.RaiseDataMemberChanging("Complemento");
                    this._Complemento = value;
                    this.RaiseDataMemberChanged("Complemento");
                }
            }
        }
        // Opening date from LJV_LOJA.DATA_ABERTURA. Because it is nullable, a store with no
        // recorded opening holds null rather than a placeholder date. The metadata format d is the
        // .NET short date pattern of the current culture.
        private Nullable<DateTime> _DataAbertura;
        [DataMember(EmitDefaultValue = true, Name = "DataAbertura")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Abertura", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.DATA_ABERTURA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.DATA_ABERTURA")]
        public Nullable<DateTime> DataAbertura
        {
            get
            {
                return this._DataAbertura;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind. Assigning the same ticks
                // tagged Utc instead of Local is therefore no change and raises nothing, while a
                // different time of day on the same date is a change.
                if (this._DataAbertura != value)
                {
                    this.ValidateProperty("DataAbertura", value);
                    this.RaiseDataMemberChanging("DataAbertura");
                    this._DataAbertura = value;
                    this.RaiseDataMemberChanged("DataAbertura");
                }
            }
        }
        // Last update date from LJV_LOJA.DATA_ATUALIZACAO. As a non-nullable DateTime it starts at
        // DateTime.MinValue on a new instance. The DefaultValue[System.DateTime.Now] text in the
        // metadata is not applied anywhere in this class, so a caller that needs the current date
        // must set it. Required on the wire.
        private DateTime _DataAtualizacao;
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DataAtualizacao")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Atualização", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.DATA_ATUALIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.DATA_ATUALIZACAO")]
        public DateTime DataAtualizacao
        {
            get
            {
                return this._DataAtualizacao;
            }
            set
            {
                if (this._DataAtualizacao != value)
                {
                    this.ValidateProperty("DataAtualizacao", value);
                    this.RaiseDataMemberChanging("DataAtualizacao");
                    this._DataAtualizacao = value;
                    this.RaiseDataMemberChanged("DataAtualizacao");
                }
            }
        }
        // Registration date from LJV_LOJA.DATA_CADASTRO, shaped like DataAtualizacao: required,
        // non-nullable and starting at DateTime.MinValue. It carries the same DefaultValue text,
        // which this class itself does not apply.
        private DateTime _DataCadastro;
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DataCadastro")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cadastro", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.DATA_CADASTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.DATA_CADASTRO")]
        public DateTime DataCadastro
        {
            get
            {
                return this._DataCadastro;
            }
            set
            {
                if (this._DataCadastro != value)
                {
                    this.ValidateProperty("DataCadastro", value);
                    this.RaiseDataMemberChanging("DataCadastro");
                    this._DataCadastro = value;
                    this.RaiseDataMemberChanged("DataCadastro");
                }
            }
        }
        // Closing date from LJV_LOJA.DATA_FECHAMENTO, nullable. The setter does not compare it
        // with DataAbertura, so a closing date earlier than the opening date is stored unless
        // ValidateProperty throws.
        private Nullable<DateTime> _DataFechamento;
        [DataMember(EmitDefaultValue = true, Name = "DataFechamento")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Fechamento", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.DATA_FECHAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.DATA_FECHAMENTO")]
        public Nullable<DateTime> DataFechamento
        {
            get
            {
                return this._DataFechamento;
            }
            set
            {
                if (this._DataFechamento != value)
                {
                    this.ValidateProperty("DataFechamento", value);
                    this.RaiseDataMemberChanging("DataFechamento");
                    this._DataFechamento = value;
                    this.RaiseDataMemberChanged("DataFechamento");
                }
            }
        }
        // Inactivation date from LJV_LOJA.DATA_INATIVACAO, nullable. No code here links it to the
        // InativoLoja flag, so setting one leaves the other as it was.
        private Nullable<DateTime> _DataInativacao;
        [DataMember(EmitDefaultValue = true, Name = "DataInativacao")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inativação", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.DATA_INATIVACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.DATA_INATIVACAO")]
        public Nullable<DateTime> DataInativacao
        {
            get
            {
                return this._DataInativacao;
            }
            set
            {
                if (this._DataInativacao != value)
                {
                    this.ValidateProperty("DataInativacao", value);
                    this.RaiseDataMemberChanging("DataInativacao");
                    this._DataInativacao = value;
                    this.RaiseDataMemberChanged("DataInativacao");
                }
            }
        }
        // Reactivation date from LJV_LOJA.DATA_REATIVACAO, nullable. The setter checks no ordering
        // against DataInativacao; its only comparison is between the new value and the old one.
        private Nullable<DateTime> _DataReativacao;
        [DataMember(EmitDefaultValue = true, Name = "DataReativacao")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Reativação", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.DATA_REATIVACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.DATA_REATIVACAO")]
        public Nullable<DateTime> DataReativacao
        {
            get
            {
                return this._DataReativacao;
            }
            set
            {
                if (this._DataReativacao != value)
                {
                    this.ValidateProperty("DataReativacao", value);
                    this.RaiseDataMemberChanging("DataReativacao");
                    this._DataReativacao = value;
                    this.RaiseDataMemberChanged("DataReativacao");
                }
            }
        }
        // Telephone area code from LJV_LOJA.DDD. The numeric mask 000 has three positions within a
        // declared length of 5. Telefone names this property as its ConnectedField.
        private String _Ddd;
        [DataMember(EmitDefaultValue = true, Name = "Ddd")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DDD", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(5)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[000];MaskType[Numeric];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.DDD];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.DDD")]
        public String Ddd
        {
            get
            {
                return this._Ddd;
            }
            set
            {
                if (this._Ddd != value)
                {
                    this.ValidateProperty("Ddd", value);
                    this.RaiseDataMemberChanging("Ddd");
                    this._Ddd = value;
                    this.RaiseDataMemberChanged("Ddd");
                }
            }
        }
        // Banner or network description, up to 60 characters, read from the same TBC_BANDEIRA_REDE
        // relation as CodBandeiraRede.
        private String _DescBandeiraRede;
        [DataMember(EmitDefaultValue = true, Name = "DescBandeiraRede")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Bandeira / Rede", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE")]
        public String DescBandeiraRede
        {
            get
            {
                return this._DescBandeiraRede;
            }
            set
            {
                if (this._DescBandeiraRede != value)
                {
                    this.ValidateProperty("DescBandeiraRede", value);
                    this.RaiseDataMemberChanging("DescBandeiraRede");
                    this._DescBandeiraRede = value;
                    this.RaiseDataMemberChanged("DescBandeiraRede");
                }
            }
        }
        // Sales channel description, up to 60 characters, and IsRequired on the wire like the
        // channel code and id.
        private String _DescCanalVenda;
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescCanalVenda")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Canal de Venda", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA")]
        public String DescCanalVenda
        {
            get
            {
                return this._DescCanalVenda;
            }
            set
            {
                if (this._DescCanalVenda != value)
                {
                    this.ValidateProperty("DescCanalVenda", value);
                    this.RaiseDataMemberChanging("DescCanalVenda");
                    this._DescCanalVenda = value;
                    this.RaiseDataMemberChanged("DescCanalVenda");
                }
            }
        }
        // Payment condition description from LNF_CONDICAO_PAGAMENTO. Its Display attribute has
        // AutoGenerateField = false, unlike most properties here. User interfaces that build their
        // fields from DataAnnotations therefore leave it out.
        private String _DescCondicaoPgto;
        [DataMember(EmitDefaultValue = true, Name = "DescCondicaoPgto")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Descrição Condição Pgto Compra", Description = "", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO")]
        public String DescCondicaoPgto
        {
            get
            {
                return this._DescCondicaoPgto;
            }
            set
            {
                if (this._DescCondicaoPgto != value)
                {
                    this.ValidateProperty("DescCondicaoPgto", value);
                    this.RaiseDataMemberChanging("DescCondicaoPgto");
                    this._DescCondicaoPgto = value;
                    this.RaiseDataMemberChanged("DescCondicaoPgto");
                }
            }
        }
        // Deposit description, up to 60 characters, from STK_DEPOSITO on the store's deposit
        // relation.
        private String _DescDeposito;
        [DataMember(EmitDefaultValue = true, Name = "DescDeposito")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Depósito", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO")]
        public String DescDeposito
        {
            get
            {
                return this._DescDeposito;
            }
            set
            {
                if (this._DescDeposito != value)
                {
                    this.ValidateProperty("DescDeposito", value);
                    this.RaiseDataMemberChanging("DescDeposito");
                    this._DescDeposito = value;
                    this.RaiseDataMemberChanged("DescDeposito");
                }
            }
        }
        // Economic group description read from the store's own group,
        // LJV_LOJA.TBC_GRUPO_ECONOMICO, and required on the wire. DescGrupoEconomicoFilial reads
        // the group of the store's branch instead, so the two can differ. For example, a store
        // linked to group A whose branch belongs to group B shows A here and B there.
        private String _DescGrupoEconomico;
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescGrupoEconomico")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public String DescGrupoEconomico
        {
            get
            {
                return this._DescGrupoEconomico;
            }
            set
            {
                if (this._DescGrupoEconomico != value)
                {
                    this.ValidateProperty("DescGrupoEconomico", value);
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    this._DescGrupoEconomico = value;
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
        private String _DescGrupoEconomicoFilial;
        [DataMember(EmitDefaultValue = true, Name = "DescGrupoEconomicoFilial")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nome do Grupo Econômico", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.TBC_FILIAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.TBC_FILIAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public String DescGrupoEconomicoFilial
        {
            get
            {
                return this._DescGrupoEconomicoFilial;
            }
            set
            {
                if (this._DescGrupoEconomicoFilial != value)
                {
                    this.ValidateProperty("DescGrupoEconomicoFilial", value);
                    this.RaiseDataMemberChanging("DescGrupoEconomicoFilial");
                    this._DescGrupoEconomicoFilial = value;
                    this.RaiseDataMemberChanged("DescGrupoEconomicoFilial");
                }
            }
        }
        // Store description from LJV_LOJA.DESC_LOJA, up to 60 characters, required on the wire.
        private String _DescLoja;
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.DESC_LOJA")]
        public String DescLoja
        {
            get
            {
                return this._DescLoja;
            }
            set
            {
                if (this._DescLoja != value)
                {
                    this.ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }
        // Description of the store's commercial grouping. It and DescLojaAgrupamentoSortimento
        // read the same column, DESC_LOJA_AGRUPAMENTO, through two relation names,
        // AGRUPAMENTO_COMERCIAL and AGRUPAMENTO_SORTIMENTO. They therefore hold the texts of two
        // different related rows.
        private String _DescLojaAgrupamento;
        [DataMember(EmitDefaultValue = true, Name = "DescLojaAgrupamento")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Agrupamento Comercial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.AGRUPAMENTO_COMERCIAL.DESC_LOJA_AGRUPAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.AGRUPAMENTO_COMERCIAL.DESC_LOJA_AGRUPAMENTO")]
        public String DescLojaAgrupamento
        {
            get
            {
                return this._DescLojaAgrupamento;
            }
            set
            {
                if (this._DescLojaAgrupamento != value)
                {
                    this.ValidateProperty("DescLojaAgrupamento", value);
                    this.RaiseDataMemberChanging("DescLojaAgrupamento");
                    this._DescLojaAgrupamento = value;
                    this.RaiseDataMemberChanged("DescLojaAgrupamento");
                }
            }
        }
        // Assortment grouping description through AGRUPAMENTO_SORTIMENTO, with
        // IdLojaAgrupamentoSortimento as its id. Both grouping id properties have the Display name
        // Código Agrupamento, so only the property name, not the label, tells them apart.
        private String _DescLojaAgrupamentoSortimento;
        [DataMember(EmitDefaultValue = true, Name = "DescLojaAgrupamentoSortimento")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Agrupamento Sortimento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.AGRUPAMENTO_SORTIMENTO.DESC_LOJA_AGRUPAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.AGRUPAMENTO_SORTIMENTO.DESC_LOJA_AGRUPAMENTO")]
        public String DescLojaAgrupamentoSortimento
        {
            get
            {
                return this._DescLojaAgrupamentoSortimento;
            }
            set
            {
                if (this._DescLojaAgrupamentoSortimento != value)
                {
                    this.ValidateProperty("DescLojaAgrupamentoSortimento", value);
                    this.RaiseDataMemberChanging("DescLojaAgrupamentoSortimento");
                    this._DescLojaAgrupamentoSortimento = value;
                    this.RaiseDataMemberChanged("DescLojaAgrupamentoSortimento");
                }
            }
        }
        // Description of the store's main operation purpose from LCF_OPERACAO_FINALIDADE, naming
        // IdOperacaoFinalidadePrincipal as its ConnectedField. IndicaOperacaoLoja reads another
        // column of the same relation.
        private String _DescOperacaoFinalidadePrincipal;
        [DataMember(EmitDefaultValue = true, Name = "DescOperacaoFinalidadePrincipal")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Operação Finalidade para Venda", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacaoFinalidadePrincipal];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        public String DescOperacaoFinalidadePrincipal
        {
            get
            {
                return this._DescOperacaoFinalidadePrincipal;
            }
            set
            {
                if (this._DescOperacaoFinalidadePrincipal != value)
                {
                    this.ValidateProperty("DescOperacaoFinalidadePrincipal", value);
                    this.RaiseDataMemberChanging("DescOperacaoFinalidadePrincipal");
                    this._DescOperacaoFinalidadePrincipal = value;
                    this.RaiseDataMemberChanged("DescOperacaoFinalidadePrincipal");
                }
            }
        }
        // Country name stored on the store row itself, LJV_LOJA.DESC_PAIS, up to 40 characters.
        // IdPais instead comes from the branch's PFJ record through GEO_PAIS, so this text and
        // that id come from different rows.
        private String _DescPais;
        [DataMember(EmitDefaultValue = true, Name = "DescPais")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "País", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(40)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.DESC_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.DESC_PAIS")]
        public String DescPais
        {
            get
            {
                return this._DescPais;
            }
            set
            {
                if (this._DescPais != value)
                {
                    this.ValidateProperty("DescPais", value);
                    this.RaiseDataMemberChanging("DescPais");
                    this._DescPais = value;
                    this.RaiseDataMemberChanged("DescPais");
                }
            }
        }
        // Commercial region description, up to 60 characters, on the TBC_REGIAO_COMERCIAL
        // relation.
        private String _DescRegiaoComercial;
        [DataMember(EmitDefaultValue = true, Name = "DescRegiaoComercial")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Região Comercial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL")]
        public String DescRegiaoComercial
        {
            get
            {
                return this._DescRegiaoComercial;
            }
            set
            {
                if (this._DescRegiaoComercial != value)
                {
                    this.ValidateProperty("DescRegiaoComercial", value);
                    this.RaiseDataMemberChanging("DescRegiaoComercial");
                    this._DescRegiaoComercial = value;
                    this.RaiseDataMemberChanged("DescRegiaoComercial");
                }
            }
        }
        // Purchase price table description, up to 25 characters, on the PRD_TABELA_PRECO relation.
        private String _DescTabelaPreco;
        [DataMember(EmitDefaultValue = true, Name = "DescTabelaPreco")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tabela de Preço de Compra", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.PRD_TABELA_PRECO.DESC_TABELA_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.PRD_TABELA_PRECO.DESC_TABELA_PRECO")]
        public String DescTabelaPreco
        {
            get
            {
                return this._DescTabelaPreco;
            }
            set
            {
                if (this._DescTabelaPreco != value)
                {
                    this.ValidateProperty("DescTabelaPreco", value);
                    this.RaiseDataMemberChanging("DescTabelaPreco");
                    this._DescTabelaPreco = value;
                    this.RaiseDataMemberChanged("DescTabelaPreco");
                }
            }
        }
        // This is limited to 2 characters by BeltaroStringLength(2).
        private String _DescUf;
        // State text stored on the store row, LJV_LOJA.DESC_UF, with Cidade as its ConnectedField.
        // IdUf comes from the branch's PFJ record through GEO_UNIDADE_FEDERACAO, which is a
        // different source.
        [DataMember(EmitDefaultValue = true, Name = "DescUf")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "UF", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(2)]
        [FunctionalPoint(@"Precision[2:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Cidade];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.DESC_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.DESC_UF")]
        public String DescUf
        {
            get
            {
                return this._DescUf;
            }
            set
            {
                if (this._DescUf != value)
                {
                    this.ValidateProperty("DescUf", value);
                    this.RaiseDataMemberChanging("DescUf");
                    this._DescUf = value;
                    this.RaiseDataMemberChanged("DescUf");
                }
            }
        }
        // First of six factor scores (E, F, P, Q, S, W), each a Nullable<byte> read from its own
        // LJV_LOJA column. The byte type bounds values to 0 through 255, which fits the
        // three-digit precision in the metadata. The value 300 cannot be assigned without an
        // explicit cast, and in an unchecked context that cast wraps it to 44.
        private Nullable<byte> _FatorE;
        [DataMember(EmitDefaultValue = true, Name = "FatorE")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Fator Potencial Econômico", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.FATOR_E];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.FATOR_E")]
        public Nullable<byte> FatorE
        {
            get
            {
                return this._FatorE;
            }
            set
            {
                if (this._FatorE != value)
                {
                    this.ValidateProperty("FatorE", value);
                    this.RaiseDataMemberChanging("FatorE");
                    this._FatorE = value;
                    this.RaiseDataMemberChanged("FatorE");
                }
            }
        }
        // Factor F from LJV_LOJA.FATOR_F. The factors' display orders run F 10, P 11, Q 12, S 13,
        // W 14 and E 18, so E comes last in display order even though it is declared first.
        private Nullable<byte> _FatorF;
        [DataMember(EmitDefaultValue = true, Name = "FatorF")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Fator Fashion", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.FATOR_F];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.FATOR_F")]
        public Nullable<byte> FatorF
        {
            get
            {
                return this._FatorF;
            }
            set
            {
                // For Nullable<byte>, null and 0 are different values. Moving from null to 0 is a
                // change and runs validation and both notifications, while 0 to 0 does nothing.
                if (this._FatorF != value)
                {
                    this.ValidateProperty("FatorF", value);
                    this.RaiseDataMemberChanging("FatorF");
                    this._FatorF = value;
                    this.RaiseDataMemberChanged("FatorF");
                }
            }
        }
        // Factor P from LJV_LOJA.FATOR_P, stored exactly as set. No code here derives one factor
        // from another.
        private Nullable<byte> _FatorP;
        [DataMember(EmitDefaultValue = true, Name = "FatorP")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Fator Price", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.FATOR_P];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.FATOR_P")]
        public Nullable<byte> FatorP
        {
            get
            {
                return this._FatorP;
            }
            set
            {
                if (this._FatorP != value)
                {
                    this.ValidateProperty("FatorP", value);
                    this.RaiseDataMemberChanging("FatorP");
                    this._FatorP = value;
                    this.RaiseDataMemberChanged("FatorP");
                }
            }
        }
        // Factor Q from LJV_LOJA.FATOR_Q, a nullable byte with the same bounds as the other
        // factors.
        private Nullable<byte> _FatorQ;
        [DataMember(EmitDefaultValue = true, Name = "FatorQ")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Fator Quality", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.FATOR_Q];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.FATOR_Q")]
        public Nullable<byte> FatorQ
        {
            get
            {
                return this._FatorQ;
            }
            set
            {
                if (this._FatorQ != value)
                {
                    this.ValidateProperty("FatorQ", value);
                    this.RaiseDataMemberChanging("FatorQ");
                    this._FatorQ = value;
                    this.RaiseDataMemberChanged("FatorQ");
                }
            }
        }
        // Factor S from LJV_LOJA.FATOR_S. Like the other factors, it gets no map in
        // CreateMetaDataMaps.
        private Nullable<byte> _FatorS;
        [DataMember(EmitDefaultValue = true, Name = "FatorS")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Fator S", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.FATOR_S];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.FATOR_S")]
        public Nullable<byte> FatorS
        {
            get
            {
                return this._FatorS;
            }
            set
            {
                if (this._FatorS != value)
                {
                    this.ValidateProperty("FatorS", value);
                    this.RaiseDataMemberChanging("FatorS");
                    this._FatorS = value;
                    this.RaiseDataMemberChanged("FatorS");
                }
            }
        }
        // Factor W from LJV_LOJA.FATOR_W, the last of the six factor properties.
        private Nullable<byte> _FatorW;
        [DataMember(EmitDefaultValue = true, Name = "FatorW")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Fator W", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.FATOR_W];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.FATOR_W")]
        public Nullable<byte> FatorW
        {
            get
            {
                return this._FatorW;
            }
            set
            {
                if (this._FatorW != value)
                {
                    this.ValidateProperty("FatorW", value);
                    this.RaiseDataMemberChanging("FatorW");
                    this._FatorW = value;
                    this.RaiseDataMemberChanged("FatorW");
                }
            }
        }
        // Required boolean with an empty Display name. Like IdLojaOrigem, it uses a literal rather
        // than a table path as both EdmKey and FilterDataKey, here "false", so it names no column.
        // It starts false on a new instance, and CreateMetaDataMaps gives it no map.
        private bool _GerarPrecosInclusao;
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "GerarPrecosInclusao")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "false")]
        public bool GerarPrecosInclusao
        {
            get
            {
                return this._GerarPrecosInclusao;
            }
            set
            {
                if (this._GerarPrecosInclusao != value)
                {
                    this.ValidateProperty("GerarPrecosInclusao", value);
                    this.RaiseDataMemberChanging("GerarPrecosInclusao");
                    this._GerarPrecosInclusao = value;
                    this.RaiseDataMemberChanged("GerarPrecosInclusao");
                }
            }
        }
        // Nullable numeric id of the banner or network, on the same TBC_BANDEIRA_REDE relation as
        // CodBandeiraRede and DescBandeiraRede.
        private Nullable<int> _IdBandeiraRede;
        [DataMember(EmitDefaultValue = true, Name = "IdBandeiraRede")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id. Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        public Nullable<int> IdBandeiraRede
        {
            get
            {
                return this._IdBandeiraRede;
            }
            set
            {
                if (this._IdBandeiraRede != value)
                {
                    this.ValidateProperty("IdBandeiraRede", value);
                    this.RaiseDataMemberChanging("IdBandeiraRede");
                    this._IdBandeiraRede = value;
                    this.RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }
        // Id of a GEO_CEP row linked to the store. It is distinct from the Cep text column on
        // LJV_LOJA, and the setter does not reconcile the two.
        private Nullable<int> _IdCep;
        [DataMember(EmitDefaultValue = true, Name = "IdCep")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id. CEP", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.GEO_CEP.ID_CEP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.GEO_CEP.ID_CEP")]
        public Nullable<int> IdCep
        {
            get
            {
                return this._IdCep;
            }
            set
            {
                if (this._IdCep != value)
                {
                    this.ValidateProperty("IdCep", value);
                    this.RaiseDataMemberChanging("IdCep");
                    this._IdCep = value;
                    this.RaiseDataMemberChanged("IdCep");
                }
            }
        }
        // Nullable id of the payment condition on LNF_CONDICAO_PAGAMENTO, paired with
        // CodigoCondPagto and DescCondicaoPgto.
        private Nullable<int> _IdCondicaoPagamento;
        [DataMember(EmitDefaultValue = true, Name = "IdCondicaoPagamento")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Condicao Pagamento", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        public Nullable<int> IdCondicaoPagamento
        {
            get
            {
                return this._IdCondicaoPagamento;
            }
            set
            {
                if (this._IdCondicaoPagamento != value)
                {
                    this.ValidateProperty("IdCondicaoPagamento", value);
                    this.RaiseDataMemberChanging("IdCondicaoPagamento");
                    this._IdCondicaoPagamento = value;
                    this.RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }
        // Required int id of the store's branch, LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ, starting at 0
        // on a new instance. The branch-based properties hang off this same relation: CodigoPfj,
        // NomeFantasiaApelido, DescGrupoEconomicoFilial, IdGpeconFilial and the geographic ids.
        private int _IdFilialPfj;
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdFilialPfj")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ")]
        public int IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                if (this._IdFilialPfj != value)
                {
                    this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
                    this._IdFilialPfj = value;
                    this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }
        // Branch of the store's deposit, reached through STK_DEPOSITO.TBC_FILIAL, and nullable
        // like IdStkDeposito. It holds a different value from IdFilialPfj when the deposit's
        // branch differs from the store's branch.
        private Nullable<int> _IdFilialPfjDeposito;
        [DataMember(EmitDefaultValue = true, Name = "IdFilialPfjDeposito")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Filial Pfj Deposito", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ")]
        public Nullable<int> IdFilialPfjDeposito
        {
            get
            {
                return this._IdFilialPfjDeposito;
            }
            set
            {
                if (this._IdFilialPfjDeposito != value)
                {
                    this.ValidateProperty("IdFilialPfjDeposito", value);
                    this.RaiseDataMemberChanging("IdFilialPfjDeposito");
                    this._IdFilialPfjDeposito = value;
                    this.RaiseDataMemberChanged("IdFilialPfjDeposito");
                }
            }
        }
        // Required id of the store's own economic group, TBC_GRUPO_ECONOMICO.ID_GPECON, paired
        // with DescGrupoEconomico. IdGpeconFilial is the branch's group and may differ.
        private int _IdGpecon;
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdGpecon")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código Grupo Econômico", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                if (this._IdGpecon != value)
                {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        // Required id of the economic group reached through the branch, paired with
        // DescGrupoEconomicoFilial. Both group ids are plain ints, so each starts at 0 rather than
        // null.
        private int _IdGpeconFilial;
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdGpeconFilial")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id. Grupo Econômico ", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int IdGpeconFilial
        {
            get
            {
                return this._IdGpeconFilial;
            }
            set
            {
                if (this._IdGpeconFilial != value)
                {
                    this.ValidateProperty("IdGpeconFilial", value);
                    this.RaiseDataMemberChanging("IdGpeconFilial");
                    this._IdGpeconFilial = value;
                    this.RaiseDataMemberChanged("IdGpeconFilial");
                }
            }
        }
        // Required int id of the sales channel. With CodCanalVenda and DescCanalVenda it makes up
        // the three required channel members.
        private int _IdLjvCanalVenda;
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdLjvCanalVenda")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id. Loja Canal Venda", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
        public int IdLjvCanalVenda
        {
            get
            {
                return this._IdLjvCanalVenda;
            }
            set
            {
                if (this._IdLjvCanalVenda != value)
                {
                    this.ValidateProperty("IdLjvCanalVenda", value);
                    this.RaiseDataMemberChanging("IdLjvCanalVenda");
                    this._IdLjvCanalVenda = value;
                    this.RaiseDataMemberChanged("IdLjvCanalVenda");
                }
            }
        }
        // Nullable id of the commercial grouping on AGRUPAMENTO_COMERCIAL, paired with
        // DescLojaAgrupamento.
        private Nullable<int> _IdLojaAgrupamento;
        [DataMember(EmitDefaultValue = true, Name = "IdLojaAgrupamento")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código Agrupamento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.AGRUPAMENTO_COMERCIAL.ID_LOJA_AGRUPAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.AGRUPAMENTO_COMERCIAL.ID_LOJA_AGRUPAMENTO")]
        public Nullable<int> IdLojaAgrupamento
        {
            get
            {
                return this._IdLojaAgrupamento;
            }
            set
            {
                if (this._IdLojaAgrupamento != value)
                {
                    this.ValidateProperty("IdLojaAgrupamento", value);
                    this.RaiseDataMemberChanging("IdLojaAgrupamento");
                    this._IdLojaAgrupamento = value;
                    this.RaiseDataMemberChanged("IdLojaAgrupamento");
                }
            }
        }
        // Nullable id of the assortment grouping on AGRUPAMENTO_SORTIMENTO, paired with
        // DescLojaAgrupamentoSortimento.
        private Nullable<int> _IdLojaAgrupamentoSortimento;
        [DataMember(EmitDefaultValue = true, Name = "IdLojaAgrupamentoSortimento")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código Agrupamento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.AGRUPAMENTO_SORTIMENTO.ID_LOJA_AGRUPAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.AGRUPAMENTO_SORTIMENTO.ID_LOJA_AGRUPAMENTO")]
        public Nullable<int> IdLojaAgrupamentoSortimento
        {
            get
            {
                return this._IdLojaAgrupamentoSortimento;
            }
            set
            {
                if (this._IdLojaAgrupamentoSortimento != value)
                {
                    this.ValidateProperty("IdLojaAgrupamentoSortimento", value);
                    this.RaiseDataMemberChanging("IdLojaAgrupamentoSortimento");
                    this._IdLojaAgrupamentoSortimento = value;
                    this.RaiseDataMemberChanged("IdLojaAgrupamentoSortimento");
                }
            }
        }
        // Required int whose EdmKey and FilterDataKey are the literal 0 rather than a table path.
        // It starts at 0, so an instance on which it is never set serializes it as 0.
        private int _IdLojaOrigem;
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdLojaOrigem")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id. Loja de Origem", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "0")]
        public int IdLojaOrigem
        {
            get
            {
                return this._IdLojaOrigem;
            }
            set
            {
                if (this._IdLojaOrigem != value)
                {
                    this.ValidateProperty("IdLojaOrigem", value);
                    this.RaiseDataMemberChanging("IdLojaOrigem");
                    this._IdLojaOrigem = value;
                    this.RaiseDataMemberChanged("IdLojaOrigem");
                }
            }
        }
        private Nullable<int> _IdMunicipio;
        [DataMember(EmitDefaultValue = true, Name = "IdMunicipio")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Municipio", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO")]
        public Nullable<int> IdMunicipio
        {
            get
            {
                return this._IdMunicipio;
            }
            set
            {
                if (this._IdMunicipio != value)
                {
                    this.ValidateProperty("IdMunicipio", value);
                    this.RaiseDataMemberChanging("IdMunicipio");
                    this._IdMunicipio = value;
                    this.RaiseDataMemberChanged("IdMunicipio");
                }
            }
        }
        // Nullable id of the main operation purpose on LCF_OPERACAO_FINALIDADE.
        // DescOperacaoFinalidadePrincipal names this property as its connected field.
        private Nullable<int> _IdOperacaoFinalidadePrincipal;
        [DataMember(EmitDefaultValue = true, Name = "IdOperacaoFinalidadePrincipal")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Operação Finalidade para Venda", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        public Nullable<int> IdOperacaoFinalidadePrincipal
        {
            get
            {
                return this._IdOperacaoFinalidadePrincipal;
            }
            set
            {
                if (this._IdOperacaoFinalidadePrincipal != value)
                {
                    this.ValidateProperty("IdOperacaoFinalidadePrincipal", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidadePrincipal");
                    this._IdOperacaoFinalidadePrincipal = value;
                    this.RaiseDataMemberChanged("IdOperacaoFinalidadePrincipal");
                }
            }
        }
        private Nullable<short> _IdPais;
        [DataMember(EmitDefaultValue = true, Name = "IdPais")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Pais", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS")]
        public Nullable<short> IdPais
        {
            get
            {
                return this._IdPais;
            }
            set
            {
                if (this._IdPais != value)
                {
                    this.ValidateProperty("IdPais", value);
                    this.RaiseDataMemberChanging("IdPais");
                    this._IdPais = value;
                    this.RaiseDataMemberChanged("IdPais");
                }
            }
        }
        // Nullable id of the commercial region, alongside CodRegiaoComercial and
        // DescRegiaoComercial.
        private Nullable<int> _IdRegiaoComercial;
        [DataMember(EmitDefaultValue = true, Name = "IdRegiaoComercial")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id. Região Comercial", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL")]
        public Nullable<int> IdRegiaoComercial
        {
            get
            {
                return this._IdRegiaoComercial;
            }
            set
            {
                if (this._IdRegiaoComercial != value)
                {
                    this.ValidateProperty("IdRegiaoComercial", value);
                    this.RaiseDataMemberChanging("IdRegiaoComercial");
                    this._IdRegiaoComercial = value;
                    this.RaiseDataMemberChanged("IdRegiaoComercial");
                }
            }
        }
        // Tax regime id as Nullable<short>, reached through
        // TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO. It therefore reflects the branch's PFJ record
        // rather than a column of the store row.
        private Nullable<short> _IdRegimeTributario;
        [DataMember(EmitDefaultValue = true, Name = "IdRegimeTributario")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Regime Tributario", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        public Nullable<short> IdRegimeTributario
        {
            get
            {
                return this._IdRegimeTributario;
            }
            set
            {
                if (this._IdRegimeTributario != value)
                {
                    this.ValidateProperty("IdRegimeTributario", value);
                    this.RaiseDataMemberChanging("IdRegimeTributario");
                    this._IdRegimeTributario = value;
                    this.RaiseDataMemberChanged("IdRegimeTributario");
                }
            }
        }
        // Nullable id of the store's deposit on STK_DEPOSITO, the numeric counterpart of
        // CodDeposito.
        private Nullable<int> _IdStkDeposito;
        [DataMember(EmitDefaultValue = true, Name = "IdStkDeposito")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO")]
        public Nullable<int> IdStkDeposito
        {
            get
            {
                return this._IdStkDeposito;
            }
            set
            {
                if (this._IdStkDeposito != value)
                {
                    this.ValidateProperty("IdStkDeposito", value);
                    this.RaiseDataMemberChanging("IdStkDeposito");
                    this._IdStkDeposito = value;
                    this.RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }
        // Nullable id of the purchase price table on PRD_TABELA_PRECO, the numeric counterpart of
        // CodTabelaPreco.
        private Nullable<int> _IdTabPreco;
        [DataMember(EmitDefaultValue = true, Name = "IdTabPreco")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id. Tabela  Preço", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.PRD_TABELA_PRECO.ID_TAB_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.PRD_TABELA_PRECO.ID_TAB_PRECO")]
        public Nullable<int> IdTabPreco
        {
            get
            {
                return this._IdTabPreco;
            }
            set
            {
                if (this._IdTabPreco != value)
                {
                    this.ValidateProperty("IdTabPreco", value);
                    this.RaiseDataMemberChanging("IdTabPreco");
                    this._IdTabPreco = value;
                    this.RaiseDataMemberChanged("IdTabPreco");
                }
            }
        }
        private Nullable<short> _IdUf;
        [DataMember(EmitDefaultValue = true, Name = "IdUf")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Uf", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public Nullable<short> IdUf
        {
            get
            {
                return this._IdUf;
            }
            set
            {
                if (this._IdUf != value)
                {
                    this.ValidateProperty("IdUf", value);
                    this.RaiseDataMemberChanging("IdUf");
                    this._IdUf = value;
                    this.RaiseDataMemberChanged("IdUf");
                }
            }
        }
        // Required flag from LJV_LOJA.INATIVO, shown as a check box. A bool starts false, so a new
        // instance reads false until it is set, and DataInativacao is not consulted.
        private bool _InativoLoja;
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "InativoLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.INATIVO")]
        public bool InativoLoja
        {
            get
            {
                return this._InativoLoja;
            }
            set
            {
                // For a plain bool the guard lets only a real flip through: setting false while
                // false does nothing, and false to true runs validation and both notifications.
                if (this._InativoLoja != value)
                {
                    this.ValidateProperty("InativoLoja", value);
                    this.RaiseDataMemberChanging("InativoLoja");
                    this._InativoLoja = value;
                    this.RaiseDataMemberChanged("InativoLoja");
                }
            }
        }
        // Required e-commerce flag from LJV_LOJA.INDICA_ECOMMERCE, shown as a check box, false on
        // a new instance.
        private bool _IndicaEcommerce;
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IndicaEcommerce")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "E-commerce", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.INDICA_ECOMMERCE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.INDICA_ECOMMERCE")]
        public bool IndicaEcommerce
        {
            get
            {
                return this._IndicaEcommerce;
            }
            set
            {
                if (this._IndicaEcommerce != value)
                {
                    this.ValidateProperty("IndicaEcommerce", value);
                    this.RaiseDataMemberChanging("IndicaEcommerce");
                    this._IndicaEcommerce = value;
                    this.RaiseDataMemberChanged("IndicaEcommerce");
                }
            }
        }
        // Required franchise flag from LJV_LOJA.INDICA_FRANQUIA, shown as a check box, false on a
        // new instance.
        private bool _IndicaFranquia;
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IndicaFranquia")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Franquia", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.INDICA_FRANQUIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.INDICA_FRANQUIA")]
        public bool IndicaFranquia
        {
            get
            {
                return this._IndicaFranquia;
            }
            set
            {
                if (this._IndicaFranquia != value)
                {
                    this.ValidateProperty("IndicaFranquia", value);
                    this.RaiseDataMemberChanging("IndicaFranquia");
                    this._IndicaFranquia = value;
                    this.RaiseDataMemberChanged("IndicaFranquia");
                }
            }
        }
        // Nullable<bool> with three states, true, false and null, read from
        // LCF_OPERACAO_FINALIDADE.INDICA_OPERACAO_LOJA. It therefore comes from the store's main
        // operation purpose row, not from the store row. The lifted != treats null and false as
        // different, so null to false is a change.
        private Nullable<bool> _IndicaOperacaoLoja;
        [DataMember(EmitDefaultValue = true, Name = "IndicaOperacaoLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Indica Operacao Loja", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.LCF_OPERACAO_FINALIDADE.INDICA_OPERACAO_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.LCF_OPERACAO_FINALIDADE.INDICA_OPERACAO_LOJA")]
        public Nullable<bool> IndicaOperacaoLoja
        {
            get
            {
                return this._IndicaOperacaoLoja;
            }
            set
            {
                if (this._IndicaOperacaoLoja != value)
                {
                    this.ValidateProperty("IndicaOperacaoLoja", value);
                    this.RaiseDataMemberChanging("IndicaOperacaoLoja");
                    this._IndicaOperacaoLoja = value;
                    this.RaiseDataMemberChanged("IndicaOperacaoLoja");
                }
            }
        }
        // Required CRM-only flag from LJV_LOJA.INDICA_SOMENTE_CRM, shown as a check box, false on
        // a new instance.
        private bool _IndicaSomenteCrm;
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IndicaSomenteCrm")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Somente CRM", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.INDICA_SOMENTE_CRM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.INDICA_SOMENTE_CRM")]
        public bool IndicaSomenteCrm
        {
            get
            {
                return this._IndicaSomenteCrm;
            }
            set
            {
                if (this._IndicaSomenteCrm != value)
                {
                    this.ValidateProperty("IndicaSomenteCrm", value);
                    this.RaiseDataMemberChanging("IndicaSomenteCrm");
                    this._IndicaSomenteCrm = value;
                    this.RaiseDataMemberChanged("IndicaSomenteCrm");
                }
            }
        }
        // Nullable decimal latitude from LJV_LOJA.LATITUDE. The metadata precision 8:5 allows
        // eight digits with five after the point, so at most three before it. The format N5 shows
        // five decimals: -23.5 is displayed as -23.50000 in a culture that uses a point.
        private Nullable<decimal> _Latitude;
        [DataMember(EmitDefaultValue = true, Name = "Latitude")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Latitude", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.LATITUDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.LATITUDE")]
        public Nullable<decimal> Latitude
        {
            get
            {
                return this._Latitude;
            }
            set
            {
                // Decimal equality ignores trailing zeros. Replacing -23.5 with -23.50000 is
                // therefore no change and raises nothing, even though the two values differ in
                // scale.
                if (this._Latitude != value)
                {
                    this.ValidateProperty("Latitude", value);
                    this.RaiseDataMemberChanging("Latitude");
                    this._Latitude = value;
                    this.RaiseDataMemberChanged("Latitude");
                }
            }
        }
        // Street name from LJV_LOJA.LOGRADOURO, the text with the largest declared length here,
        // 200 characters. Numero names it as its connected field.
        private String _Logradouro;
        [DataMember(EmitDefaultValue = true, Name = "Logradouro")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Logradouro", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(200)]
        [FunctionalPoint(@"Precision[200:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.LOGRADOURO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.LOGRADOURO")]
        public String Logradouro
        {
            get
            {
                return this._Logradouro;
            }
            set
            {
                if (this._Logradouro != value)
                {
                    this.ValidateProperty("Logradouro", value);
                    this.RaiseDataMemberChanging("Logradouro");
                    this._Logradouro = value;
                    this.RaiseDataMemberChanged("Logradouro");
                }
            }
        }
        // Nullable decimal longitude from LJV_LOJA.LONGITUDE, with the same 8:5 precision and N5
        // format as Latitude, which it names as its connected field. The setter checks no
        // coordinate range.
        private Nullable<decimal> _Longitude;
        [DataMember(EmitDefaultValue = true, Name = "Longitude")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Longitude", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[Latitude];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.LONGITUDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.LONGITUDE")]
        public Nullable<decimal> Longitude
        {
            get
            {
                return this._Longitude;
            }
            set
            {
                if (this._Longitude != value)
                {
                    this.ValidateProperty("Longitude", value);
                    this.RaiseDataMemberChanging("Longitude");
                    this._Longitude = value;
                    this.RaiseDataMemberChanged("Longitude");
                }
            }
        }
        // Trade name of the store's current branch, from TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO,
        // up to 60 characters, on the same path as CodigoPfj.
        private String _NomeFantasiaApelido;
        [DataMember(EmitDefaultValue = true, Name = "NomeFantasiaApelido")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Filial Atual", Description = "", Order = 37, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO")]
        public String NomeFantasiaApelido
        {
            get
            {
                return this._NomeFantasiaApelido;
            }
            set
            {
                if (this._NomeFantasiaApelido != value)
                {
                    this.ValidateProperty("NomeFantasiaApelido", value);
                    this.RaiseDataMemberChanging("NomeFantasiaApelido");
                    this._NomeFantasiaApelido = value;
                    this.RaiseDataMemberChanged("NomeFantasiaApelido");
                }
            }
        }
        // Street number kept as text of up to 10 characters from LJV_LOJA.NUMERO, so the type does
        // not reject non-numeric content. It names Logradouro as its connected field.
        private String _Numero;
        [DataMember(EmitDefaultValue = true, Name = "Numero")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Número", Description = "", Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Logradouro];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.NUMERO")]
        public String Numero
        {
            get
            {
                return this._Numero;
            }
            set
            {
                if (this._Numero != value)
                {
                    this.ValidateProperty("Numero", value);
                    this.RaiseDataMemberChanging("Numero");
                    this._Numero = value;
                    this.RaiseDataMemberChanged("Numero");
                }
            }
        }
        // Telephone number from LJV_LOJA.TELEFONE, declared up to 20 characters, with the
        // nine-position mask 000000000. It names Ddd as its connected field; the area code is held
        // separately in Ddd.
        private String _Telefone;
        [DataMember(EmitDefaultValue = true, Name = "Telefone")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Telefone", Description = "", Order = 37, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Ddd];Mask[000000000];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.TELEFONE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.TELEFONE")]
        public String Telefone
        {
            get
            {
                return this._Telefone;
            }
            set
            {
                if (this._Telefone != value)
                {
                    this.ValidateProperty("Telefone", value);
                    this.RaiseDataMemberChanging("Telefone");
                    this._Telefone = value;
                    this.RaiseDataMemberChanged("Telefone");
                }
            }
        }
        // Street type code from LJV_LOJA.TIPO_LOGRADOURO, up to 10 characters, tied to the
        // LxTipoLogradouro domain and shown as a combo box. TipoLogradouroName turns this code
        // into its description each time it is read.
        private String _TipoLogradouro;
        [DataMember(EmitDefaultValue = true, Name = "TipoLogradouro")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo de Logradouro", Description = "", Order = 36, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LxTipoLogradouro];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.TIPO_LOGRADOURO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.TIPO_LOGRADOURO")]
        public String TipoLogradouro
        {
            get
            {
                return this._TipoLogradouro;
            }
            set
            {
                // Changing the code raises no notification for TipoLogradouroName; that
                // description is recomputed only when it is read.
                if (this._TipoLogradouro != value)
                {
                    this.ValidateProperty("TipoLogradouro", value);
                    this.RaiseDataMemberChanging("TipoLogradouro");
                    this._TipoLogradouro = value;
                    this.RaiseDataMemberChanged("TipoLogradouro");
                }
            }
        }
        /// <summary>
        /// Create a List with EntityMetaDataMaps to the Entity composition
        /// </summary>
        /// <returns>List with all EntityMetaDataMaps for the compostion</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData parentEntityMap;
            // Starts from the maps the Entity base class builds. Entries already in that list are
            // kept, and this override only extends the list before returning it.
            List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
            // Looks for the map of entity set BeltaroOperacional.LJV_LOJA_ATRIBUTO. If the base
            // list holds more than one, FirstOrDefault takes the first, and all five property maps
            // below go onto that one.
            parentEntityMap = result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOJA_ATRIBUTO").FirstOrDefault();
            if (parentEntityMap is null)
            {
                // When the base list has no such map, a new one is built for the LJV_LOJA_ATRIBUTO
                // type with CheckExistence = false. After this branch parentEntityMap is in result
                // either way, so the five property maps below always have a target inside the
                // returned list.
                parentEntityMap = new Beltaro.Data.EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOJA_ATRIBUTO), QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_ATRIBUTO" };
                result.Add(parentEntityMap);
            }
            // Maps ValorInformado to VALOR_INFORMADO on the row's own table as an ordinary column,
            // neither key nor foreign key. Of the five maps, this is the one that leaves
            // TargetKeyName unset; the other four set it to an empty string.
            parentEntityMap.PropertiesMap.Add(
            new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "LJV_LOJA_ATRIBUTO.VALOR_INFORMADO",
                Source = "ValorInformado",
                Target = "VALOR_INFORMADO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_ATRIBUTO",
                RelationPropertyName = "LJV_LOJA_ATRIBUTO"
            }
            );
            // Maps IdLoja as a foreign key. Its QualifiedEntitySetName and RelationPropertyName
            // name LJV_LOJA, the parent, while the map itself sits in the LJV_LOJA_ATRIBUTO entry,
            // so the link to the store travels through this map.
            parentEntityMap.PropertiesMap.Add(
            new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "LJV_LOJA_ATRIBUTO.LJV_LOJA.ID_LOJA",
                Source = "IdLoja",
                Target = "ID_LOJA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
                RelationPropertyName = "LJV_LOJA"
            }
            );
            // Maps the row key IdLjvLojaAtributo to ID_LJV_LOJA_ATRIBUTO with IsKey = true. It is
            // the single key map added here and matches the Key attribute on the property.
            parentEntityMap.PropertiesMap.Add(
            new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "LJV_LOJA_ATRIBUTO.ID_LJV_LOJA_ATRIBUTO",
                Source = "IdLjvLojaAtributo",
                Target = "ID_LJV_LOJA_ATRIBUTO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_ATRIBUTO",
                RelationPropertyName = "LJV_LOJA_ATRIBUTO"
            }
            );
            // Maps IdAtributo as a foreign key whose set and relation are named TCS_ATRIBUTO. The
            // property is nullable, so the value it supplies through this map can be null.
            parentEntityMap.PropertiesMap.Add(
            new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "LJV_LOJA_ATRIBUTO.TCS_ATRIBUTO.ID_ATRIBUTO",
                Source = "IdAtributo",
                Target = "ID_ATRIBUTO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO",
                RelationPropertyName = "TCS_ATRIBUTO"
            }
            );
            // Maps IdAtributoDefinicao as a foreign key whose set and relation are named
            // TCS_ATRIBUTO_DEFINICAO. The descriptive properties that accompany these links, such
            // as CodAtributo or DescResumidaAtributoDefinicao, receive no map here.
            parentEntityMap.PropertiesMap.Add(
            new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "LJV_LOJA_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO",
                Source = "IdAtributoDefinicao",
                Target = "ID_ATRIBUTO_DEFINICAO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO_DEFINICAO",
                RelationPropertyName = "TCS_ATRIBUTO_DEFINICAO"
            }
            );
            // Returns the same list object the base produced, now holding the LJV_LOJA_ATRIBUTO
            // entry with the five added property maps.
            return result;
        }
        /// <summary>
        /// Retrieves all possible values for TipoLogradouro
        /// </summary>
        public Dictionary<String, String> GetTipoLogradouroValues()
        {
            // Hands back whatever dictionary LxTipoLogradouro.GetValues() returns, keyed by street
            // type code. The TipoLogradouroName getter calls this on every read, so this domain
            // lookup runs each time the name is read.
            return Domains.LxTipoLogradouro.GetValues();
        }
        // Holds the last description computed by the TipoLogradouroName getter or written by its
        // setter. The getter overwrites it on each read.
        private String _tipoLogradouroName;
        /// <summary>
        /// Return the value description for TipoLogradouro
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = true, Name = "TipoLogradouroName")]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Tipo de Logradouro", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "")]
        public String TipoLogradouroName
        {
            get
            {
                // When the IsNull check on TipoLogradouro succeeds, the name becomes String.Empty
                // rather than null, so readers get empty text.
                if (TipoLogradouro.IsNull())
                    _tipoLogradouroName = String.Empty;
                else
                {
                    // TipoLogradouro is already a string, so ToString returns the same text, which
                    // serves directly as the dictionary key.
                    var tipoLogradouroKey = TipoLogradouro.ToString();
                    var TipoLogradouroValues = GetTipoLogradouroValues();
                    // A code the domain dictionary does not contain yields String.Empty; a known
                    // code yields its mapped description. ContainsKey guards the indexer, which
                    // would otherwise throw KeyNotFoundException for an unknown key.
                    var tempStr = TipoLogradouroValues.ContainsKey(tipoLogradouroKey) ? TipoLogradouroValues[tipoLogradouroKey] : String.Empty;

                    // Assigning only when the text differs has the same end result as assigning
                    // unconditionally: after this step the field holds the freshly looked-up text.
                    if (tempStr != _tipoLogradouroName)
                        _tipoLogradouroName = tempStr;
                }
                // The returned value is always the one just computed from TipoLogradouro, so a
                // value stored earlier by the setter is never what this getter returns.
                return _tipoLogradouroName;
            }
            set
            {
                // Stores the value, but the next read recomputes it from TipoLogradouro, so a
                // TipoLogradouroName received during deserialization has no lasting effect. Unlike
                // the other setters, this one runs no equality check, no validation and no
                // notification.
                _tipoLogradouroName = value;
            }
        }

    }
}

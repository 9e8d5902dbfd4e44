/*
 * Holds one row of LJV_LOJA_ATRIBUTO, which ties a store (IdLoja) to a required attribute
 * definition, an optional attribute and a typed-in value, together with the parent store it
 * belongs to. Each data property setter follows one order: it returns early on an equal value,
 * then validates, then raises a changing notice, stores the value and raises a changed notice.
 * CreateMetaDataMaps pairs five of these properties with columns for the persistence layer.
 * LoadParent fetches the parent LjvLoja through a LojaDomainService by IdLoja. The temporary key
 * copies the real key when it is read while unset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.CadastroBase.BV;
using Beltaro.Operacional.CadastroBase.BV.Loja;
using Beltaro.Tools;

namespace Beltaro.Operacional.CadastroBase.BV.Loja
{
    #region Entities

    /// <summary>
    /// Esta classe representa uma Visão de Negócios da entidade 'LjvLojaAtributo'. 
    /// </summary>
    /// <summary>
    /// 'LjvLojaAtributo' class.
    /// </summary>
    /// <remarks>
    /// This class represents a 'LjvLojaAtributo' Business View
    /// </remarks>
    [BeltaroPublicationView(EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys = "LJV_LOJA_ATRIBUTO.ID_LJV_LOJA_ATRIBUTO", IsUpdatable = false)]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Atributo];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLjvLojaAtributo];ReadOnly[false];Entities[LJV_LOJA_ATRIBUTO:IdLjvLojaAtributo|TCS_ATRIBUTO:IdAtributo|TCS_ATRIBUTO_DEFINICAO:IdAtributoDefinicao];SubQueryInfo[Select 1 From #ParentAlias#.LJV_LOJA_ATRIBUTO_LISTA as #Alias#];EdmEntityName[LJV_LOJA_ATRIBUTO];EntityRelations[LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#TCS_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#PRD_COLECAO(PRD_COLECAO)#CATALOGO_ATRIBUTO(TCS_ATRIBUTO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COLECAO_ATRIBUTO(TCS_ATRIBUTO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#COR_ATRIBUTO(TCS_ATRIBUTO)#GRUPO_COR_ATRIBUTO(TCS_ATRIBUTO)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#INSTRUCAO_LAVAGEM_ATRIBUTO(TCS_ATRIBUTO)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)];EdmParentEntityName[LJV_LOJA];IsIQueryable[true]")]
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvLojaAtributo")]
    public class LjvLojaAtributo : Entity
    {
	
        #region Private Variables
        
	// Backing fields hold the raw values. Only the property setters below apply the equality
	// check, validation and change notices, so code that writes these fields directly skips all
	// three.
	private string _CodAtributo;
	private string _DescAtributoResumido;
	private string _DescResumidaAtributoDefinicao;
	// Nullable, matching IsNull[true] on IdAtributo, while IdAtributoDefinicao below is a plain
	// int marked required.
	private Nullable<int> _IdAtributo;
	private int _IdAtributoDefinicao;
	private int _IdLjvLojaAtributo;
	private int _IdLoja;
	private string _ValorInformado;
	// Starts at default(int). The TemporaryIdLjvLojaAtributo getter may overwrite it with the real
	// key on a later read.
	private int _TemporaryIdLjvLojaAtributo = default(int);
	// Parent store object. Only the LjvLoja setter writes it, and LoadParent and outside callers
	// go through that setter.
	private LjvLoja _LjvLoja;
	#endregion
	
	#region Encapsulated Properties
		


	/// <summary>
	/// Código do Atributo
	/// </summary>
    /// <remarks>
    /// Code Attribute
	/// </remarks>
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodAtributo#false##100##Código do Atributo#0#true##::LookUpTcsAtributo##false#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#IdAtributoDefinicao,LxTabelaAtributo[IdAtributoDefinicao,LxTabelaAtributo]##true#false", EdmKey="LJV_LOJA_ATRIBUTO.TCS_ATRIBUTO.COD_ATRIBUTO")]
	[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo];LookUpTitle[Seleção de (Código do Atributo)];LookUpQuery[executeLookUpTcsAtributo];LookUpFinalize[finalizeLookUpTcsAtributo];LookUpDisplayColumns[{\""+"CodAtributo"+"\" : \""+"Código do Atributo"+"\", \""+"DescAtributoResumido"+"\" : \""+"Atributo"+"\", \""+"IdAtributo"+"\" : \""+"Id"+"\"}];LookUpColumns[{\""+"CodAtributo"+"\" : true, \""+"DescAtributoResumido"+"\" : true, \""+"IdAtributo"+"\" : false}];FilterDataKey[LJV_LOJA_ATRIBUTO.TCS_ATRIBUTO.COD_ATRIBUTO];IsMeasure[false]")]
    [BeltaroStringLength(10)]
    [DataMemberAttribute(Name = "CodAtributo", EmitDefaultValue = true)]
    [XmlAttribute]
    [Display(Name = "Código do Atributo", Description = "", Order = 1, GroupName = "", ResourceType = null, AutoGenerateField = true)]
    [Editable(true)]
    public string CodAtributo
    {
        get
        {
            return _CodAtributo;
        }
        // C# string != compares contents, so assigning "A1" over "A1" returns at once with no
        // validation and no notices. Assigning null over null is also a no-op.
        set
		{
			if (_CodAtributo != value)
			{
				// Validation runs before anything changes. If it throws, the field keeps its old
				// value and neither notice is raised. The limit in scope here is
				// BeltaroStringLength(10), matching Precision[10:0].
				ValidateProperty("CodAtributo", value);
                // The changing notice fires while the old value is still stored, and the changed
                // notice fires after the new one is in place. Keep the assignment between the two
                // calls so listeners see the before and after states in that order.
                RaiseDataMemberChanging("CodAtributo");                _CodAtributo = value;
                RaiseDataMemberChanged("CodAtributo");
			}
		}
	}


	/// <summary>
	/// Atributo Definição Resumido
	/// </summary>
    /// <remarks>
    /// Summary Attribute Definition
	/// </remarks>
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescAtributoResumido#false##600##Atributo#1#true##::LookUpTcsAtributo##false#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#IdAtributoDefinicao,LxTabelaAtributo[IdAtributoDefinicao,LxTabelaAtributo]##true#false", EdmKey="LJV_LOJA_ATRIBUTO.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO")]
	[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo];LookUpTitle[Seleção de (Atributo Definição Resumido)];LookUpQuery[executeLookUpTcsAtributo];LookUpFinalize[finalizeLookUpTcsAtributo];LookUpDisplayColumns[{\""+"CodAtributo"+"\" : \""+"Código do Atributo"+"\", \""+"DescAtributoResumido"+"\" : \""+"Atributo"+"\", \""+"IdAtributo"+"\" : \""+"Id"+"\"}];LookUpColumns[{\""+"CodAtributo"+"\" : true, \""+"DescAtributoResumido"+"\" : true, \""+"IdAtributo"+"\" : false}];FilterDataKey[LJV_LOJA_ATRIBUTO.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO];IsMeasure[false]")]
    [BeltaroStringLength(60)]
    [DataMemberAttribute(Name = "DescAtributoResumido", EmitDefaultValue = true)]
    [XmlAttribute]
    [Display(Name = "Atributo Definição Resumido", Description = "", Order = 5, GroupName = "", ResourceType = null, AutoGenerateField = true)]
    [Editable(true)]
    public string DescAtributoResumido
    {
        get
        {
            return _DescAtributoResumido;
        }
        // CodAtributo, DescAtributoResumido and IdAtributo share the LookUpTcsAtributo lookup in
        // their attributes. Each setter updates only its own field and never touches the other
        // two, so a caller that changes one must set the others itself.
        set
		{
			if (_DescAtributoResumido != value)
			{
				// Validation against the 60-character BeltaroStringLength comes first. The value
				// is stored only if that call returns.
				ValidateProperty("DescAtributoResumido", value);
                RaiseDataMemberChanging("DescAtributoResumido");                _DescAtributoResumido = value;
                RaiseDataMemberChanged("DescAtributoResumido");
			}
		}
	}


	/// <summary>
	/// Atributo Definição
	/// </summary>
    /// <remarks>
    /// Attribute Definition
	/// </remarks>
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescResumidaAtributoDefinicao#false##600##Atributo de Definição Resumido#0#true##::LookUpTcsAtributoDefinicao##false#false#TCS_ATRIBUTO_DEFINICAO#TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false", EdmKey="LJV_LOJA_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO")]
	[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoDefinicao];LookUpTitle[Seleção de (Atributo Definição)];LookUpQuery[executeLookUpTcsAtributoDefinicao];LookUpFinalize[finalizeLookUpTcsAtributoDefinicao];LookUpDisplayColumns[{\""+"DescResumidaAtributoDefinicao"+"\" : \""+"Atributo de Definição Resumido"+"\", \""+"IdAtributoDefinicao"+"\" : \""+"Código do Atributo de Definição"+"\"}];LookUpColumns[{\""+"DescResumidaAtributoDefinicao"+"\" : true, \""+"IdAtributoDefinicao"+"\" : false}];FilterDataKey[LJV_LOJA_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO];IsMeasure[false]")]
    [BeltaroStringLength(60)]
    [DataMemberAttribute(IsRequired = true, Name = "DescResumidaAtributoDefinicao", EmitDefaultValue = true)]
    [XmlAttribute]
    [Display(Name = "Atributo Definição", Description = "", Order = 4, GroupName = "", ResourceType = null, AutoGenerateField = true)]
    [Editable(true)]
    public string DescResumidaAtributoDefinicao
    {
        get
        {
            return _DescResumidaAtributoDefinicao;
        }
        // DataMember IsRequired = true makes DataContractSerializer reject a payload that lacks
        // this member when it deserializes, unlike CodAtributo and DescAtributoResumido.
        set
		{
			if (_DescResumidaAtributoDefinicao != value)
			{
				// Validation runs against BeltaroStringLength(60) before the notices.
				// FunctionalPoint marks this field IsNull[false], unlike the two TCS_ATRIBUTO text
				// fields above.
				ValidateProperty("DescResumidaAtributoDefinicao", value);
                RaiseDataMemberChanging("DescResumidaAtributoDefinicao");                _DescResumidaAtributoDefinicao = value;
                RaiseDataMemberChanged("DescResumidaAtributoDefinicao");
			}
		}
	}


	/// <summary>
	/// Id Atributo
	/// </summary>
    /// <remarks>
    /// Id Attribute
	/// </remarks>
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdAtributo#true##12:0##Id#2#false##::LookUpTcsAtributo##false#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#IdAtributoDefinicao,LxTabelaAtributo[IdAtributoDefinicao,LxTabelaAtributo]##true#false", EdmKey="LJV_LOJA_ATRIBUTO.TCS_ATRIBUTO.ID_ATRIBUTO")]
	[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo];LookUpTitle[Seleção de (Id Atributo)];LookUpQuery[executeLookUpTcsAtributo];LookUpFinalize[finalizeLookUpTcsAtributo];LookUpDisplayColumns[{\""+"CodAtributo"+"\" : \""+"Código do Atributo"+"\", \""+"DescAtributoResumido"+"\" : \""+"Atributo"+"\", \""+"IdAtributo"+"\" : \""+"Id"+"\"}];LookUpColumns[{\""+"CodAtributo"+"\" : true, \""+"DescAtributoResumido"+"\" : true, \""+"IdAtributo"+"\" : false}];FilterDataKey[LJV_LOJA_ATRIBUTO.TCS_ATRIBUTO.ID_ATRIBUTO];IsMeasure[false]")]
    [DataMemberAttribute(Name = "IdAtributo", EmitDefaultValue = true)]
    [XmlAttribute]
    [Display(Name = "Id Atributo", Description = "", Order = 6, GroupName = "", ResourceType = null, AutoGenerateField = true)]
    [Editable(true)]
    public Nullable<int> IdAtributo
    {
        get
        {
            return _IdAtributo;
        }
        // Uses the lifted != on Nullable<int>. Null against 5 counts as a change and raises both
        // notices, while null against null does not, so clearing an already empty link does
        // nothing.
        set
		{
			if (_IdAtributo != value)
			{
				// The boxed Nullable<int> is passed to validation, so a null value reaches
				// ValidateProperty as null.
				ValidateProperty("IdAtributo", value);
                RaiseDataMemberChanging("IdAtributo");                _IdAtributo = value;
                RaiseDataMemberChanged("IdAtributo");
			}
		}
	}


	/// <summary>
	/// Id Atributo Definicao
	/// </summary>
    /// <remarks>
    /// Id Attribute Definition
	/// </remarks>
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdAtributoDefinicao#true##12:0##Código do Atributo de Definição#1#false##::LookUpTcsAtributoDefinicao##false#false#TCS_ATRIBUTO_DEFINICAO#TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false", EdmKey="LJV_LOJA_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
	[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoDefinicao];LookUpTitle[Seleção de (Id Atributo Definicao)];LookUpQuery[executeLookUpTcsAtributoDefinicao];LookUpFinalize[finalizeLookUpTcsAtributoDefinicao];LookUpDisplayColumns[{\""+"DescResumidaAtributoDefinicao"+"\" : \""+"Atributo de Definição Resumido"+"\", \""+"IdAtributoDefinicao"+"\" : \""+"Código do Atributo de Definição"+"\"}];LookUpColumns[{\""+"DescResumidaAtributoDefinicao"+"\" : true, \""+"IdAtributoDefinicao"+"\" : false}];FilterDataKey[LJV_LOJA_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
    [DataMemberAttribute(IsRequired = true, Name = "IdAtributoDefinicao", EmitDefaultValue = true)]
    [XmlAttribute]
    [Display(Name = "Id Atributo Definicao", Description = "", Order = 5, GroupName = "", ResourceType = null, AutoGenerateField = true)]
    [Editable(true)]
    public int IdAtributoDefinicao
    {
        get
        {
            return _IdAtributoDefinicao;
        }
        // A plain int that can never be null. Until a value is assigned it reads as default(int)
        // rather than as missing, so callers cannot tell "unset" from a stored default by looking
        // at this property.
        set
		{
			if (_IdAtributoDefinicao != value)
			{
				// This is the definition side of the row. Its setter does not clear or check
				// IdAtributo, CodAtributo or DescAtributoResumido, so those can still describe an
				// attribute picked under a previous definition.
				ValidateProperty("IdAtributoDefinicao", value);
                RaiseDataMemberChanging("IdAtributoDefinicao");                _IdAtributoDefinicao = value;
                RaiseDataMemberChanged("IdAtributoDefinicao");
			}
		}
	}


	/// <summary>
	/// Id Ljv Loja Atributo
	/// </summary>
    /// <remarks>
    /// Id Ljv Loja Attribute
	/// </remarks>
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_LOJA_ATRIBUTO.ID_LJV_LOJA_ATRIBUTO")]
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA_ATRIBUTO.ID_LJV_LOJA_ATRIBUTO];IsMeasure[false]")]
    [DataMemberAttribute(IsRequired = true, Name = "IdLjvLojaAtributo", EmitDefaultValue = true)]
    [XmlAttribute]
    [Display(Name = "Id Ljv Loja Atributo", Description = "", Order = 4, GroupName = "", ResourceType = null, AutoGenerateField = true)]
    [Editable(true)]
    [Key()]
    public int IdLjvLojaAtributo
    {
        get
        {
            return _IdLjvLojaAtributo;
        }
        // This is the [Key] property and the single PrimaryKeys entry in the class attribute.
        // FunctionalPoint marks it IsAutomaticSequency[true].
        set
		{
			if (_IdLjvLojaAtributo != value)
			{
				// Changing the key here leaves TemporaryIdLjvLojaAtributo alone once that field
				// has been filled, so the two can differ afterwards.
				ValidateProperty("IdLjvLojaAtributo", value);
                RaiseDataMemberChanging("IdLjvLojaAtributo");                _IdLjvLojaAtributo = value;
                RaiseDataMemberChanged("IdLjvLojaAtributo");
			}
		}
	}


	/// <summary>
	/// Id Loja
	/// </summary>
    /// <remarks>
    /// Id Store
	/// </remarks>
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_LOJA_ATRIBUTO.LJV_LOJA.ID_LOJA")]
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA_ATRIBUTO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
    [DataMemberAttribute(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
    [XmlAttribute]
    [Display(Name = "Id Loja", Description = "", Order = 29, GroupName = "", ResourceType = null, AutoGenerateField = true)]
    [Editable(true)]
    public int IdLoja
    {
        get
        {
            return _IdLoja;
        }
        // Foreign key named in the Association on LjvLoja. This setter does not reload or clear
        // LjvLoja, so after a change that property still holds the old parent until LoadParent
        // runs again.
        set
		{
			if (_IdLoja != value)
			{
				// Only this field changes. Callers that rely on LjvLoja matching IdLoja must call
				// LoadParent after setting it.
				ValidateProperty("IdLoja", value);
                RaiseDataMemberChanging("IdLoja");                _IdLoja = value;
                RaiseDataMemberChanged("IdLoja");
			}
		}
	}


	/// <summary>
	/// Valor Informado
	/// </summary>
    /// <remarks>
    /// Informed Value
	/// </remarks>
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_LOJA_ATRIBUTO.VALOR_INFORMADO")]
	[FunctionalPoint(@"Precision[70:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA_ATRIBUTO.VALOR_INFORMADO];IsMeasure[false]")]
    [BeltaroStringLength(70)]
    [DataMemberAttribute(Name = "ValorInformado", EmitDefaultValue = true)]
    [XmlAttribute]
    [Display(Name = "Valor Informado", Description = "", Order = 6, GroupName = "", ResourceType = null, AutoGenerateField = true)]
    [Editable(true)]
    public string ValorInformado
    {
        get
        {
            return _ValorInformado;
        }
        // Same guard-validate-notify order as the other text properties. Null and the empty string
        // compare as different, so switching between them raises both notices.
        set
		{
			// ValorInformado is limited to 70 characters through BeltaroStringLength, and that
			// check is applied when ValidateProperty runs here.
			if (_ValorInformado != value)
			{
				ValidateProperty("ValorInformado", value);
                RaiseDataMemberChanging("ValorInformado");                _ValorInformado = value;
                RaiseDataMemberChanged("ValorInformado");
			}
		}
	}

		
    [DataMemberAttribute(Name = "TemporaryIdLjvLojaAtributo", EmitDefaultValue = true)]
    [XmlAttribute]
    [Display(Name = "Id Ljv Loja Atributo (Tmp)", Description = "Temporary Key", Order = 4, GroupName = "", ResourceType = null, AutoGenerateField = false)]
    [Editable(true)]
    public int TemporaryIdLjvLojaAtributo
    {
        get 
        {
            // When the IsNullOrEmpty extension reports the stored temporary key as unset, the
            // getter copies the current IdLjvLojaAtributo into the field and keeps it. A read can
            // therefore change state: for a key of 57 read once, later reads return 57 even after
            // IdLjvLojaAtributo changes.
            if(_TemporaryIdLjvLojaAtributo.IsNullOrEmpty())
                _TemporaryIdLjvLojaAtributo = _IdLjvLojaAtributo;

            return _TemporaryIdLjvLojaAtributo;
        }
        set 
        {
            // Unlike the data properties, this setter neither validates nor raises any notice. The
            // equality guard only skips a redundant write.
            if(_TemporaryIdLjvLojaAtributo != value)
                _TemporaryIdLjvLojaAtributo = value;
        }
    }
   /// <summary>
    /// Entidade Pai 'LjvLoja' (Loja)
    /// </summary>
    /// <remarks>
    /// Parent Entity 'LjvLoja' (Store)
    /// </remarks>
    [DataMemberAttribute(Name = "LjvLoja", EmitDefaultValue = true)]
    [SoapIgnore]
    [XmlIgnore]
    [XmlAttribute]
    [Display(AutoGenerateField = false)]
    [IncludeAttribute()]
    [Association("FK_LjvLoja_LjvLojaAtributo", "IdLoja", "IdLoja", IsForeignKey = true)]
	public LjvLoja LjvLoja
    {
        get
        {
            return _LjvLoja;
        }
        set
		{
			// No ValidateProperty call and no changing notice here, unlike the data properties.
			// Only one notice follows the store.
			if (_LjvLoja != value)
			{
                _LjvLoja = value;
                // The notice names this property.
                RaisePropertyChanged("LjvLoja");
			}
		}
	}
    
	#endregion

    #region View Mapping

    // Takes the metadata list from the base class, makes sure it holds an entry for the
    // BeltaroOperacional.LJV_LOJA_ATRIBUTO set, appends five property-to-column maps to that entry
    // and returns the same list instance.
    public override List<EdmEntityMetaData> CreateMetaDataMaps()
    {
        var metaList = base.CreateMetaDataMaps();

        // FirstOrDefault yields null when the base list has no entry for this set, and the check
        // below handles that case.
        var entityMeta = metaList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOJA_ATRIBUTO").FirstOrDefault();
        if (entityMeta == null)
        {
            // A new entry is made with CheckExistence = false and typed as LJV_LOJA_ATRIBUTO.
            // Adding it to the list gives the maps below an owner whether or not the base supplied
            // one.
            entityMeta = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(LJV_LOJA_ATRIBUTO), QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_ATRIBUTO" };
            metaList.Add(entityMeta);
        }

        // Each map pairs a property (Source) with a column (Target). EdmKey must match the EdmKey
        // in that property's BeltaroPublicationField attribute, or the field and the column will
        // not line up.
        entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOJA_ATRIBUTO.VALOR_INFORMADO", Source = "ValorInformado", Target="VALOR_INFORMADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_ATRIBUTO", RelationPropertyName = "LJV_LOJA_ATRIBUTO" });
            
        // Foreign-key maps (IsFK = true) name the referenced set, here
        // BeltaroOperacional.LJV_LOJA, as their QualifiedEntitySetName. The key map and the
        // plain-value map use the view's own set.
        entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOJA_ATRIBUTO.LJV_LOJA.ID_LOJA", Source = "IdLoja", Target="ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
            
        // The only map with IsKey = true. It agrees with [Key] on IdLjvLojaAtributo and with the
        // PrimaryKeys entry in the class attribute.
        entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOJA_ATRIBUTO.ID_LJV_LOJA_ATRIBUTO", Source = "IdLjvLojaAtributo", Target="ID_LJV_LOJA_ATRIBUTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_ATRIBUTO", RelationPropertyName = "LJV_LOJA_ATRIBUTO" });
            
        // Nullable IdAtributo is mapped as a foreign key to the TCS_ATRIBUTO set. Add appends
        // without looking for an existing map with the same EdmKey.
        entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOJA_ATRIBUTO.TCS_ATRIBUTO.ID_ATRIBUTO", Source = "IdAtributo", Target="ID_ATRIBUTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO", RelationPropertyName = "TCS_ATRIBUTO" });
            
        // Of the eight data properties, only these five are mapped here. CodAtributo,
        // DescAtributoResumido and DescResumidaAtributoDefinicao get no entry in this method.
        entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOJA_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO", Source = "IdAtributoDefinicao", Target="ID_ATRIBUTO_DEFINICAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO_DEFINICAO", RelationPropertyName = "TCS_ATRIBUTO_DEFINICAO" });
            
        return metaList;
    }

    #endregion
    #region View Methods
	// Fetches the parent store by building one search for IdLoja == this.IdLoja and assigns the
	// first match through the LjvLoja setter. IdLoja must be set first. When nothing matches,
	// FirstOrDefault yields null and LjvLoja is cleared. A null context throws
	// NullReferenceException at the service call.
	public void LoadParent(LojaDomainService context)
	{
		// The service takes a list of searches, so the single search is wrapped in a one-item
		// list.
		List<EntitySearch> entityList = new List<EntitySearch>();
		EntitySearch loadLjvLojaByEntitySearchNoAssociations = new EntitySearch("LjvLoja");
		// The three expressions are added in Key, Operator, KeyValue order. For IdLoja 42 the
		// search reads IdLoja == 42, and reordering the Add calls changes what the list holds.
		loadLjvLojaByEntitySearchNoAssociations.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Key, "IdLoja"));
		loadLjvLojaByEntitySearchNoAssociations.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
		// this.IdLoja is read once, here, so a change to IdLoja after this line does not affect
		// the search.
		loadLjvLojaByEntitySearchNoAssociations.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.KeyValue, this.IdLoja));
		entityList.Add(loadLjvLojaByEntitySearchNoAssociations);
		// The service method takes the search list as a serialized string, so the list is turned
		// into text here rather than passed as objects.
		string serializedLjvLojaByEntitySearchNoAssociations = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
		// The second argument is an empty string. Select(r => r) is an identity projection, and
		// FirstOrDefault keeps only the first row when several stores match.
		this.LjvLoja = context.GetLjvLojaByEntitySearchNoAssociations(serializedLjvLojaByEntitySearchNoAssociations,"").Select(r => r).FirstOrDefault();
	}
    // Returns a new one-item list that holds only this entity. Because the method is virtual, a
    // subclass can append its own detail entities to the flat list.
    public virtual List<object> GetFlatEntities()
    {
        List<object> returnValue = new List<object>(){this};
        return returnValue;
    }

    // Empty body: this class holds no detail collections to reset. Being virtual, it lets a
    // subclass add its own reset steps.
    public virtual void ResetDetails()
    {
    }
    #endregion
    }

    #endregion
}

/*
 * Defines one flat record per row of the LNF_OPERACAO_FILTRO_W view, which combines an operation,
 * its purpose, a document type and stock and emission codes; the class attributes publish it as
 * not updatable and not maintainable. Each column property's setter does nothing when the value is
 * unchanged; otherwise it validates, raises a changing notification, stores the value and raises a
 * changed notification. CreateMetaDataMaps links each of the 22 column properties to its column in
 * the EDM entity set BeltaroAdministrativo.LNF_OPERACAO_FILTRO_W. Four numeric codes each have a
 * companion Name property that looks up the code's text in a domain dictionary on every read.
 * OnSearching replaces a caller's query with a projection of these properties followed by
 * Distinct.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel;
using System.ComponentModel.Composition;

namespace Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade
{
    /// <summary>
    /// Business View da tabela LNF_OPERACAO_FILTRO_W
    /// </summary>
    #region Class Attributes

    [Serializable()]
    [DataContract(IsReference = false, Name = "LnfOperacaoFiltroW")]
    [BeltaroPublicationView(IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo", 
    PrimaryKeys = "LnfOperacaoFiltroW.EntityUniqueKey")]
    [BeltaroPublicationLookUp(NameSpace = "", ClassName = "FiltroOperacaoFinalidade", EntityName = "LNF_OPERACAO_FILTRO_W", AllowsMaintenance=false)]
    [FunctionalPoint(ClassDescription = @"[ ]",
                     DisplayName = @"[]",
                     SizeGridConfigurations = @"[]",
                     ReplicationKey = @"[]",
                     CompositionHierarchy = @"[LnfOperacaoFiltroW]",
                     IsOlap = @"[false]",
                     OlapCatalogName = @"[]",
                     CubeName = @"[]",
                     IsAggregationView = @"[false]",
                     ForceAggregationPaging = @"[false]",
                     HasLocalResultEntityAdapters = @"[false]",
                     TemporaryKeyName = @"[]",
                     ReadOnly = @"[false]",
                     SubQueryInfo = @"[]",
                     EdmEntityName = @"[LNF_OPERACAO_FILTRO_W]",
                     EntityRelations = @"[]",
                     EdmParentEntityName = @"[]",
                     IsIQueryable = @"[true]"
                    )]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade.LnfOperacaoFiltroW")]
    #endregion
    public class LnfOperacaoFiltroW : Entity
    {
        #region Property Definitions
// Backing fields for the 22 column properties. Only the matching property setter writes each one,
// and the setter skips the write when the new value equals the stored one.
private string _DescDocumentoTipo;
private string _DescFinalidade;
private string _DescOperacao;
private string _DescOperacaoDetalhada;
private string _DescOperacaoFinalidade;
private System.Nullable<System.Int16> _IdDocumentoTipo;
private short _IdFinalidade;
private int _IdGpecon;
private short _IdOperacao;
private int _IdOperacaoFinalidade;
private bool _Inativo;
private bool _InativoFinalidade;
private bool _InativoOperacao;
private bool _IndicaComplementar;
private bool _IndicaFinanceiro;
private short _LxFatorStkMovQtde;
private short _LxFatorStkMovValor;
private byte _LxTipoOperacao;
private string _UiClasseNome;
private byte _LxFinalidadeEmissaoNf;
private bool _IndicaItemFiscal;
private bool _IndicaProduto;
// Holds the default Guid until EntityUniqueKey is first read or assigned. The getter fills it
// itself, with no change events.
private Guid _entityUniqueKey;
// Caches for the four Name properties. Their getters rewrite them on every read, so the stored
// text is only what the latest read or set left there.
private string _lxFatorStkMovQtdeName;
private string _lxFatorStkMovValorName;
private string _lxTipoOperacaoName;
private string _lxFinalidadeEmissaoNfName;
        #endregion Property Definitions

        #region Generic Methods

        // Returns a new list whose only element is this instance. The class has no child
        // collections, so the flattened form of a record is the record itself. Because each call
        // builds a fresh list, a caller can add to it without affecting other results.
        public virtual List<object> GetFlatEntities()
        {
            List<Object> entities = new List<Object>();
            entities.Add((object)this);
            return entities;
        }

        // Left empty because the record holds only scalar columns and has no detail collections to
        // clear. It is virtual, so a derived type can supply its own reset.
        public virtual void ResetDetails()
        {
        }

        #endregion Generic Methods

#region Properties

// Optional text of the document type, limited to 40 characters by both Precision and
// BeltaroStringLength. IsNull is true and the DataMember has no IsRequired, so a payload without
// it deserializes to null. It is the text half of the LookUpMvdDocumentoTipo lookup, whose code
// half is IdDocumentoTipo. OnSearching never copies it from the source row and writes an empty
// string instead.
[XmlAttribute]
[DataMember(Name="DescDocumentoTipo", EmitDefaultValue = true)]
[Editable(true)]
[FunctionalPoint(
    Precision = "[40:0]",
    IsEditable = "[true]",
    CustomMediaTable = "[]",
    IsAutomaticSequency = "[false]",
    IsNull = "[true]",
    DomainName = "[]",
    KpiName = "[]",
    KpiRelatedAttribute = "[]",
    DefaultValue = "[]",
    DataFormatString = "[]",
    OrderByOrientation = "[Ascending]",
    OrderBySequence = "[-1]",
    AggregationFunction = "[None]",
    ObjectClass = "[LookUpTextBox]",
    ConnectedField = "[]",
    Mask = "[]",
    MaskType = "[]",
    ExcludedAsFilter = "[false]",
    LookUpName = "[LookUpMvdDocumentoTipo]",
    LookUpTitle = "[Seleção de (Tipo de Documento)]",
    LookUpQuery = "[executeLookUpMvdDocumentoTipo]",
    LookUpFinalize = "[finalizeLookUpMvdDocumentoTipo]",
    LookUpDisplayColumns = "[{\"IdDocumentoTipo\" : \"Código de Tipo de Documento\", \"DescDocumentoTipo\" : \"Tipo de Documento\"}]",
    LookUpColumns = "[{\"IdDocumentoTipo\" : true, \"DescDocumentoTipo\" : true}]",
    FilterDataKey = "[LNF_OPERACAO_FILTRO_W.DESC_DOCUMENTO_TIPO]",
    IsMeasure = "[false]")]
[BeltaroPublicationField( IsSuggestion = false, 
LookUpInfo = @"string#DescDocumentoTipo#false##40:0##Tipo de Documento#1#true##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade#IQueryable###true#false",
EdmKey = @"LNF_OPERACAO_FILTRO_W.DESC_DOCUMENTO_TIPO"
)]
[Display(Name="Tipo de Documento", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType = null)]
[BeltaroStringLength(40)]
public string DescDocumentoTipo
{
	// Returns the field as stored, with no default substituted, so an object built in code reads
	// null here until something is assigned.
	get { return _DescDocumentoTipo; }
	set 
	{
		// Every column setter in this class uses this guard: an equal value returns at once, so no
		// validation runs and no events fire. For strings the test is ordinal value equality, so
		// null to empty string, or "abc" to "ABC", counts as a change and goes through all four
		// steps.
		if (_DescDocumentoTipo != value)
		{
			// Validation runs with the proposed value while the field still holds the old one. If
			// ValidateProperty throws, the following lines never run, so the field and its
			// listeners see no change.
			ValidateProperty("DescDocumentoTipo", value);
			// Raised before the assignment, so handlers of the changing notification can still
			// read the previous value through the getter.
			RaiseDataMemberChanging("DescDocumentoTipo");
			_DescDocumentoTipo = value;
			// Raised only after the store, so any handler that reads DescDocumentoTipo gets the
			// new value.
			RaiseDataMemberChanged("DescDocumentoTipo");
		}
	}
}

// Description of the purpose, limited to 40 characters. Unlike DescDocumentoTipo it is marked
// IsRequired in the data contract, so DataContractSerializer rejects a payload that lacks this
// member. IsNull is false. It is the text column of the LookUpLcfFinalidade lookup, which
// IdFinalidade and InativoFinalidade also use.
[XmlAttribute]
[DataMember(IsRequired=true, Name="DescFinalidade", EmitDefaultValue = true)]
[Editable(true)]
[FunctionalPoint(
    Precision = "[40:0]",
    IsEditable = "[true]",
    CustomMediaTable = "[]",
    IsAutomaticSequency = "[false]",
    IsNull = "[false]",
    DomainName = "[]",
    KpiName = "[]",
    KpiRelatedAttribute = "[]",
    DefaultValue = "[]",
    DataFormatString = "[]",
    OrderByOrientation = "[Ascending]",
    OrderBySequence = "[-1]",
    AggregationFunction = "[None]",
    ObjectClass = "[LookUpTextBox]",
    ConnectedField = "[]",
    Mask = "[]",
    MaskType = "[]",
    ExcludedAsFilter = "[false]",
    LookUpName = "[LookUpLcfFinalidade]",
    LookUpTitle = "[Seleção de (Finalidade)]",
    LookUpQuery = "[executeLookUpLcfFinalidade]",
    LookUpFinalize = "[finalizeLookUpLcfFinalidade]",
    LookUpDisplayColumns = "[{\"IdFinalidade\" : \"Código da Finalidade\", \"DescFinalidade\" : \"Finalidade\", \"Inativo\" : \"Inativo Finalidade\"}]",
    LookUpColumns = "[{\"IdFinalidade\" : true, \"DescFinalidade\" : true, \"Inativo\" : false}]",
    FilterDataKey = "[LNF_OPERACAO_FILTRO_W.DESC_FINALIDADE]",
    IsMeasure = "[false]")]
[BeltaroPublicationField( IsSuggestion = false, 
LookUpInfo = @"string#DescFinalidade#false##40:0##Finalidade#1#true##::LookUpLcfFinalidade##false#false#LCF_FINALIDADE#LCF_FINALIDADE#Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade#IQueryable###true#false",
EdmKey = @"LNF_OPERACAO_FILTRO_W.DESC_FINALIDADE"
)]
[Display(Name="Finalidade", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType = null)]
[BeltaroStringLength(40)]
public string DescFinalidade
{
	// Being required in the contract does not give the field a default, so an object created in
	// code still reads null here until it is set or filled by deserialization.
	get { return _DescFinalidade; }
	set 
	{
		if (_DescFinalidade != value)
		{
			ValidateProperty("DescFinalidade", value);
			RaiseDataMemberChanging("DescFinalidade");
			_DescFinalidade = value;
			RaiseDataMemberChanged("DescFinalidade");
		}
	}
}

// Operation description, limited to 20 characters, the shortest text column here, and required in
// the data contract. It shares the LookUpLcfOperacao lookup with IdOperacao,
// DescOperacaoDetalhada, Inativo and UiClasseNome. In LookUpColumns only IdOperacao and this
// column are marked true.
[XmlAttribute]
[DataMember(IsRequired=true, Name="DescOperacao", EmitDefaultValue = true)]
[Editable(true)]
[FunctionalPoint(
    Precision = "[20:0]",
    IsEditable = "[true]",
    CustomMediaTable = "[]",
    IsAutomaticSequency = "[false]",
    IsNull = "[false]",
    DomainName = "[]",
    KpiName = "[]",
    KpiRelatedAttribute = "[]",
    DefaultValue = "[]",
    DataFormatString = "[]",
    OrderByOrientation = "[Ascending]",
    OrderBySequence = "[-1]",
    AggregationFunction = "[None]",
    ObjectClass = "[LookUpTextBox]",
    ConnectedField = "[]",
    Mask = "[]",
    MaskType = "[]",
    ExcludedAsFilter = "[false]",
    LookUpName = "[LookUpLcfOperacao]",
    LookUpTitle = "[Seleção de (Operação)]",
    LookUpQuery = "[executeLookUpLcfOperacao]",
    LookUpFinalize = "[finalizeLookUpLcfOperacao]",
    LookUpDisplayColumns = "[{\"IdOperacao\" : \"Código da Operação\", \"DescOperacao\" : \"Operação\", \"DescOperacaoDetalhada\" : \"Desc Operacao Detalhada\", \"Inativo\" : \"Inativo\", \"UiClasseNome\" : \"Ui Classe Nome\"}]",
    LookUpColumns = "[{\"IdOperacao\" : true, \"DescOperacao\" : true, \"DescOperacaoDetalhada\" : false, \"Inativo\" : false, \"UiClasseNome\" : false}]",
    FilterDataKey = "[LNF_OPERACAO_FILTRO_W.DESC_OPERACAO]",
    IsMeasure = "[false]")]
[BeltaroPublicationField( IsSuggestion = false, 
LookUpInfo = @"System.String#DescOperacao#false##200##Operação#1#true##::LookUpLcfOperacao##false#false##LCF_OPERACAO#Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade#IQueryable###true#false",
EdmKey = @"LNF_OPERACAO_FILTRO_W.DESC_OPERACAO"
)]
[Display(Name="Operação", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType = null)]
[BeltaroStringLength(20)]
public string DescOperacao
{
	get { return _DescOperacao; }
	set 
	{
		// The guard compares whole strings, so trailing spaces matter: "ABC" and "ABC " are
		// different values and the second assignment validates and notifies.
		if (_DescOperacao != value)
		{
			ValidateProperty("DescOperacao", value);
			RaiseDataMemberChanging("DescOperacao");
			_DescOperacao = value;
			RaiseDataMemberChanged("DescOperacao");
		}
	}
}

// Optional detailed operation text, up to 90 characters. The object class is a plain TextBox,
// although the LookUpLcfOperacao lookup settings are attached. The DataMember omits IsRequired, so
// a payload without it leaves the property null.
[XmlAttribute]
[DataMember(Name="DescOperacaoDetalhada", EmitDefaultValue = true)]
[Editable(true)]
[FunctionalPoint(
    Precision = "[90:0]",
    IsEditable = "[true]",
    CustomMediaTable = "[]",
    IsAutomaticSequency = "[false]",
    IsNull = "[true]",
    DomainName = "[]",
    KpiName = "[]",
    KpiRelatedAttribute = "[]",
    DefaultValue = "[]",
    DataFormatString = "[]",
    OrderByOrientation = "[Ascending]",
    OrderBySequence = "[-1]",
    AggregationFunction = "[None]",
    ObjectClass = "[TextBox]",
    ConnectedField = "[]",
    Mask = "[]",
    MaskType = "[]",
    ExcludedAsFilter = "[false]",
    LookUpName = "[LookUpLcfOperacao]",
    LookUpTitle = "[Seleção de (Operação Detalhada)]",
    LookUpQuery = "[executeLookUpLcfOperacao]",
    LookUpFinalize = "[finalizeLookUpLcfOperacao]",
    LookUpDisplayColumns = "[{\"IdOperacao\" : \"Código da Operação\", \"DescOperacao\" : \"Operação\", \"DescOperacaoDetalhada\" : \"Desc Operacao Detalhada\", \"Inativo\" : \"Inativo\", \"UiClasseNome\" : \"Ui Classe Nome\"}]",
    LookUpColumns = "[{\"IdOperacao\" : true, \"DescOperacao\" : true, \"DescOperacaoDetalhada\" : false, \"Inativo\" : false, \"UiClasseNome\" : false}]",
    FilterDataKey = "[LNF_OPERACAO_FILTRO_W.DESC_OPERACAO_DETALHADA]",
    IsMeasure = "[false]")]
[BeltaroPublicationField( IsSuggestion = false, 
LookUpInfo = @"System.String#DescOperacaoDetalhada#false##900##Desc Operacao Detalhada#2#false##::LookUpLcfOperacao##false#false##LCF_OPERACAO#Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade#IQueryable###true#false",
EdmKey = @"LNF_OPERACAO_FILTRO_W.DESC_OPERACAO_DETALHADA"
)]
[Display(Name="Operação Detalhada", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType = null)]
[BeltaroStringLength(90)]
public string DescOperacaoDetalhada
{
	// Returns null for a row that had no detail text; callers that concatenate or measure it must
	// allow for that.
	get { return _DescOperacaoDetalhada; }
	set 
	{
		if (_DescOperacaoDetalhada != value)
		{
			ValidateProperty("DescOperacaoDetalhada", value);
			RaiseDataMemberChanging("DescOperacaoDetalhada");
			_DescOperacaoDetalhada = value;
			RaiseDataMemberChanged("DescOperacaoDetalhada");
		}
	}
}

// Text of the operation-purpose pairing, up to 60 characters and required in the contract. It
// heads the LookUpLcfOperacaoFinalidade group, which also supplies IndicaComplementar,
// IndicaFinanceiro, both stock factor codes, LxTipoOperacao and LxFinalidadeEmissaoNf. All of
// these are marked true in that lookup's LookUpColumns.
[XmlAttribute]
[DataMember(IsRequired=true, Name="DescOperacaoFinalidade", EmitDefaultValue = true)]
[Editable(true)]
[FunctionalPoint(
    Precision = "[60:0]",
    IsEditable = "[true]",
    CustomMediaTable = "[]",
    IsAutomaticSequency = "[false]",
    IsNull = "[false]",
    DomainName = "[]",
    KpiName = "[]",
    KpiRelatedAttribute = "[]",
    DefaultValue = "[]",
    DataFormatString = "[]",
    OrderByOrientation = "[Ascending]",
    OrderBySequence = "[-1]",
    AggregationFunction = "[None]",
    ObjectClass = "[TextBox]",
    ConnectedField = "[]",
    Mask = "[]",
    MaskType = "[]",
    ExcludedAsFilter = "[false]",
    LookUpName = "[LookUpLcfOperacaoFinalidade]",
    LookUpTitle = "[Seleção de (Finalidade da Operação)]",
    LookUpQuery = "[executeLookUpLcfOperacaoFinalidade]",
    LookUpFinalize = "[finalizeLookUpLcfOperacaoFinalidade]",
    LookUpDisplayColumns = "[{\"DescOperacaoFinalidade\" : \"Finalidade da Operação\", \"IndicaComplementar\" : \"Complementar\", \"IndicaFinanceiro\" : \"Gera Financeiro\", \"LxFinalidadeEmissaoNf\" : \"Finalidade de Emissã \", \"LxFatorStkMovQtde\" : \"Fator de Movimentação de Qtde\", \"LxFatorStkMovValor\" : \"Fator de Movimentação de Valor\", \"LxTipoOperacao\" : \"Tipo de Operação\"}]",
    LookUpColumns = "[{\"DescOperacaoFinalidade\" : true, \"IndicaComplementar\" : true, \"IndicaFinanceiro\" : true, \"LxFinalidadeEmissaoNf\" : true, \"LxFatorStkMovQtde\" : true, \"LxFatorStkMovValor\" : true, \"LxTipoOperacao\" : true}]",
    FilterDataKey = "[LNF_OPERACAO_FILTRO_W.DESC_OPERACAO_FINALIDADE]",
    IsMeasure = "[false]")]
[BeltaroPublicationField( IsSuggestion = false, 
LookUpInfo = @"System.String#DescOperacaoFinalidade#false##600##Finalidade da Operação#0#true##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade#IQueryable###true#false",
EdmKey = @"LNF_OPERACAO_FILTRO_W.DESC_OPERACAO_FINALIDADE"
)]
[Display(Name="Finalidade da Operação", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType = null)]
[BeltaroStringLength(60)]
public string DescOperacaoFinalidade
{
	get { return _DescOperacaoFinalidade; }
	set 
	{
		// The validate, notify, store, notify sequence is identical to the other text setters;
		// only the property name passed to each step differs, and that name must match the
		// property exactly for listeners keyed on it.
		if (_DescOperacaoFinalidade != value)
		{
			ValidateProperty("DescOperacaoFinalidade", value);
			RaiseDataMemberChanging("DescOperacaoFinalidade");
			_DescOperacaoFinalidade = value;
			RaiseDataMemberChanged("DescOperacaoFinalidade");
		}
	}
}

// Optional short code of the document type, the code half of the LookUpMvdDocumentoTipo lookup
// paired with DescDocumentoTipo. It is the only nullable value-typed column here, so a row with no
// document type can hold null. OnSearching writes 0, not null, into every projected row.
[XmlAttribute]
[DataMember(Name="IdDocumentoTipo", EmitDefaultValue = true)]
[Editable(true)]
[FunctionalPoint(
    Precision = "[6:0]",
    IsEditable = "[true]",
    CustomMediaTable = "[]",
    IsAutomaticSequency = "[false]",
    IsNull = "[true]",
    DomainName = "[]",
    KpiName = "[]",
    KpiRelatedAttribute = "[]",
    DefaultValue = "[]",
    DataFormatString = "[]",
    OrderByOrientation = "[Ascending]",
    OrderBySequence = "[-1]",
    AggregationFunction = "[None]",
    ObjectClass = "[LookUpTextBox]",
    ConnectedField = "[]",
    Mask = "[]",
    MaskType = "[]",
    ExcludedAsFilter = "[false]",
    LookUpName = "[LookUpMvdDocumentoTipo]",
    LookUpTitle = "[Seleção de (Id Documento Tipo)]",
    LookUpQuery = "[executeLookUpMvdDocumentoTipo]",
    LookUpFinalize = "[finalizeLookUpMvdDocumentoTipo]",
    LookUpDisplayColumns = "[{\"IdDocumentoTipo\" : \"Código de Tipo de Documento\", \"DescDocumentoTipo\" : \"Tipo de Documento\"}]",
    LookUpColumns = "[{\"IdDocumentoTipo\" : true, \"DescDocumentoTipo\" : true}]",
    FilterDataKey = "[LNF_OPERACAO_FILTRO_W.ID_DOCUMENTO_TIPO]",
    IsMeasure = "[false]")]
[BeltaroPublicationField( IsSuggestion = false, 
LookUpInfo = @"System.Nullable<short>#IdDocumentoTipo#true##0:0##Código de Tipo de Documento#0#true##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade#IQueryable###true#false",
EdmKey = @"LNF_OPERACAO_FILTRO_W.ID_DOCUMENTO_TIPO"
)]
[Display(Name="Id Documento Tipo", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType = null)]
public System.Nullable<short> IdDocumentoTipo
{
	// Returns the nullable value unchanged; a row with no document type yields null rather than 0.
	get { return _IdDocumentoTipo; }
	set 
	{
		// Lifted comparison on Nullable<short>: null and 0 are unequal, so going from null to 0
		// still validates and notifies, while null to null or 7 to 7 does nothing.
		if (_IdDocumentoTipo != value)
		{
			ValidateProperty("IdDocumentoTipo", value);
			RaiseDataMemberChanging("IdDocumentoTipo");
			_IdDocumentoTipo = value;
			RaiseDataMemberChanged("IdDocumentoTipo");
		}
	}
}

// Purpose code as a non-nullable short, required in the contract and the code column of the
// LookUpLcfFinalidade lookup. A fresh object starts at 0, so assigning 0 to it passes no guard and
// raises no events.
[XmlAttribute]
[DataMember(IsRequired=true, Name="IdFinalidade", EmitDefaultValue = true)]
[Editable(true)]
[FunctionalPoint(
    Precision = "[6:0]",
    IsEditable = "[true]",
    CustomMediaTable = "[]",
    IsAutomaticSequency = "[false]",
    IsNull = "[false]",
    DomainName = "[]",
    KpiName = "[]",
    KpiRelatedAttribute = "[]",
    DefaultValue = "[]",
    DataFormatString = "[]",
    OrderByOrientation = "[Ascending]",
    OrderBySequence = "[-1]",
    AggregationFunction = "[None]",
    ObjectClass = "[LookUpTextBox]",
    ConnectedField = "[]",
    Mask = "[]",
    MaskType = "[]",
    ExcludedAsFilter = "[false]",
    LookUpName = "[LookUpLcfFinalidade]",
    LookUpTitle = "[Seleção de (Código da Finalidade)]",
    LookUpQuery = "[executeLookUpLcfFinalidade]",
    LookUpFinalize = "[finalizeLookUpLcfFinalidade]",
    LookUpDisplayColumns = "[{\"IdFinalidade\" : \"Código da Finalidade\", \"DescFinalidade\" : \"Finalidade\", \"Inativo\" : \"Inativo Finalidade\"}]",
    LookUpColumns = "[{\"IdFinalidade\" : true, \"DescFinalidade\" : true, \"Inativo\" : false}]",
    FilterDataKey = "[LNF_OPERACAO_FILTRO_W.ID_FINALIDADE]",
    IsMeasure = "[false]")]
[BeltaroPublicationField( IsSuggestion = false, 
LookUpInfo = @"Int16#IdFinalidade#true##60##Código da Finalidade#0#true##::LookUpLcfFinalidade##false#false#LCF_FINALIDADE#LCF_FINALIDADE#Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade#IQueryable###true#false",
EdmKey = @"LNF_OPERACAO_FILTRO_W.ID_FINALIDADE"
)]
[Display(Name="Código da Finalidade", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType = null)]
public short IdFinalidade
{
	get { return _IdFinalidade; }
	set 
	{
		// For the short codes the guard is a plain numeric comparison. Changing 3 to 4 runs
		// validation and both notifications; assigning 4 again is ignored.
		if (_IdFinalidade != value)
		{
			ValidateProperty("IdFinalidade", value);
			RaiseDataMemberChanging("IdFinalidade");
			_IdFinalidade = value;
			RaiseDataMemberChanged("IdFinalidade");
		}
	}
}

// Integer column with no lookup (empty LookUpInfo), edited in a NumericTextBox with Precision 12,
// and required in the data contract.
[XmlAttribute]
[DataMember(IsRequired=true, Name="IdGpecon", EmitDefaultValue = true)]
[Editable(true)]
[FunctionalPoint(
    Precision = "[12:0]",
    IsEditable = "[true]",
    CustomMediaTable = "[]",
    IsAutomaticSequency = "[false]",
    IsNull = "[false]",
    DomainName = "[]",
    KpiName = "[]",
    KpiRelatedAttribute = "[]",
    DefaultValue = "[]",
    DataFormatString = "[]",
    OrderByOrientation = "[Ascending]",
    OrderBySequence = "[-1]",
    AggregationFunction = "[None]",
    ObjectClass = "[NumericTextBox]",
    ConnectedField = "[]",
    Mask = "[]",
    MaskType = "[]",
    ExcludedAsFilter = "[false]",
    FilterDataKey = "[LNF_OPERACAO_FILTRO_W.ID_GPECON]",
    IsMeasure = "[false]")]
[BeltaroPublicationField( IsSuggestion = false, 
LookUpInfo = @"",
EdmKey = @"LNF_OPERACAO_FILTRO_W.ID_GPECON"
)]
[Display(Name="Id Gpecon", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType = null)]
public int IdGpecon
{
	get { return _IdGpecon; }
	set 
	{
		// The guard is a plain int comparison. Its default is 0, so an object created in code
		// reports 0 until a value is set, not a missing value.
		if (_IdGpecon != value)
		{
			ValidateProperty("IdGpecon", value);
			RaiseDataMemberChanging("IdGpecon");
			_IdGpecon = value;
			RaiseDataMemberChanged("IdGpecon");
		}
	}
}

// Operation code as a short, required in the contract and the code column of the LookUpLcfOperacao
// lookup, whose text column is DescOperacao. CreateMetaDataMaps maps it to ID_OPERACAO with IsKey
// and IsFK both false.
[XmlAttribute]
[DataMember(IsRequired=true, Name="IdOperacao", EmitDefaultValue = true)]
[Editable(true)]
[FunctionalPoint(
    Precision = "[6:0]",
    IsEditable = "[true]",
    CustomMediaTable = "[]",
    IsAutomaticSequency = "[false]",
    IsNull = "[false]",
    DomainName = "[]",
    KpiName = "[]",
    KpiRelatedAttribute = "[]",
    DefaultValue = "[]",
    DataFormatString = "[]",
    OrderByOrientation = "[Ascending]",
    OrderBySequence = "[-1]",
    AggregationFunction = "[None]",
    ObjectClass = "[LookUpTextBox]",
    ConnectedField = "[]",
    Mask = "[]",
    MaskType = "[]",
    ExcludedAsFilter = "[false]",
    LookUpName = "[LookUpLcfOperacao]",
    LookUpTitle = "[Seleção de (Código da Operação)]",
    LookUpQuery = "[executeLookUpLcfOperacao]",
    LookUpFinalize = "[finalizeLookUpLcfOperacao]",
    LookUpDisplayColumns = "[{\"IdOperacao\" : \"Código da Operação\", \"DescOperacao\" : \"Operação\", \"DescOperacaoDetalhada\" : \"Desc Operacao Detalhada\", \"Inativo\" : \"Inativo\", \"UiClasseNome\" : \"Ui Classe Nome\"}]",
    LookUpColumns = "[{\"IdOperacao\" : true, \"DescOperacao\" : true, \"DescOperacaoDetalhada\" : false, \"Inativo\" : false, \"UiClasseNome\" : false}]",
    FilterDataKey = "[LNF_OPERACAO_FILTRO_W.ID_OPERACAO]",
    IsMeasure = "[false]")]
[BeltaroPublicationField( IsSuggestion = false, 
LookUpInfo = @"Int16#IdOperacao#true##60##Código da Operação#0#true##::LookUpLcfOperacao##false#false##LCF_OPERACAO#Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade#IQueryable###true#false",
EdmKey = @"LNF_OPERACAO_FILTRO_W.ID_OPERACAO"
)]
[Display(Name="Código da Operação", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType = null)]
public short IdOperacao
{
	get { return _IdOperacao; }
	set 
	{
		// A changed code does not touch DescOperacao or any other property. The description only
		// changes if something assigns it separately, for instance through the lookup.
		if (_IdOperacao != value)
		{
			ValidateProperty("IdOperacao", value);
			RaiseDataMemberChanging("IdOperacao");
			_IdOperacao = value;
			RaiseDataMemberChanged("IdOperacao");
		}
	}
}

// Integer code with no lookup, edited in a NumericTextBox. It is not the entity key: the key is
// EntityUniqueKey, and this column is mapped with IsKey false like every other column.
[XmlAttribute]
[DataMember(IsRequired=true, Name="IdOperacaoFinalidade", EmitDefaultValue = true)]
[Editable(true)]
[FunctionalPoint(
    Precision = "[12:0]",
    IsEditable = "[true]",
    CustomMediaTable = "[]",
    IsAutomaticSequency = "[false]",
    IsNull = "[false]",
    DomainName = "[]",
    KpiName = "[]",
    KpiRelatedAttribute = "[]",
    DefaultValue = "[]",
    DataFormatString = "[]",
    OrderByOrientation = "[Ascending]",
    OrderBySequence = "[-1]",
    AggregationFunction = "[None]",
    ObjectClass = "[NumericTextBox]",
    ConnectedField = "[]",
    Mask = "[]",
    MaskType = "[]",
    ExcludedAsFilter = "[false]",
    FilterDataKey = "[LNF_OPERACAO_FILTRO_W.ID_OPERACAO_FINALIDADE]",
    IsMeasure = "[false]")]
[BeltaroPublicationField( IsSuggestion = false, 
LookUpInfo = @"",
EdmKey = @"LNF_OPERACAO_FILTRO_W.ID_OPERACAO_FINALIDADE"
)]
[Display(Name="Código da Finalidade da Operação", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType = null)]
public int IdOperacaoFinalidade
{
	get { return _IdOperacaoFinalidade; }
	set 
	{
		// Uses the same int guard as IdGpecon, so repeated assignment of an unchanged value never
		// reaches validation.
		if (_IdOperacaoFinalidade != value)
		{
			ValidateProperty("IdOperacaoFinalidade", value);
			RaiseDataMemberChanging("IdOperacaoFinalidade");
			_IdOperacaoFinalidade = value;
			RaiseDataMemberChanged("IdOperacaoFinalidade");
		}
	}
}

// Required boolean shown as a CheckBox under the display name Inativa and stored in the INATIVO
// column. It is distinct from INATIVO_OPERACAO and INATIVO_FINALIDADE. Its lookup settings point
// at LookUpLcfOperacao, whose LookUpColumns marks the Inativo column false.
[XmlAttribute]
[DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue = true)]
[Editable(true)]
[FunctionalPoint(
    Precision = "[0:0]",
    IsEditable = "[true]",
    CustomMediaTable = "[]",
    IsAutomaticSequency = "[false]",
    IsNull = "[false]",
    DomainName = "[]",
    KpiName = "[]",
    KpiRelatedAttribute = "[]",
    DefaultValue = "[]",
    DataFormatString = "[]",
    OrderByOrientation = "[Ascending]",
    OrderBySequence = "[-1]",
    AggregationFunction = "[None]",
    ObjectClass = "[CheckBox]",
    ConnectedField = "[]",
    Mask = "[]",
    MaskType = "[]",
    ExcludedAsFilter = "[false]",
    LookUpName = "[LookUpLcfOperacao]",
    LookUpTitle = "[Seleção de (Inativa)]",
    LookUpQuery = "[executeLookUpLcfOperacao]",
    LookUpFinalize = "[finalizeLookUpLcfOperacao]",
    LookUpDisplayColumns = "[{\"IdOperacao\" : \"Código da Operação\", \"DescOperacao\" : \"Operação\", \"DescOperacaoDetalhada\" : \"Desc Operacao Detalhada\", \"Inativo\" : \"Inativo\", \"UiClasseNome\" : \"Ui Classe Nome\"}]",
    LookUpColumns = "[{\"IdOperacao\" : true, \"DescOperacao\" : true, \"DescOperacaoDetalhada\" : false, \"Inativo\" : false, \"UiClasseNome\" : false}]",
    FilterDataKey = "[LNF_OPERACAO_FILTRO_W.INATIVO]",
    IsMeasure = "[false]")]
[BeltaroPublicationField( IsSuggestion = false, 
LookUpInfo = @"Boolean#Inativo#false##0##Inativo#3#false##::LookUpLcfOperacao##false#false##LCF_OPERACAO#Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade#IQueryable###true#false",
EdmKey = @"LNF_OPERACAO_FILTRO_W.INATIVO"
)]
[Display(Name="Inativa", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType = null)]
public bool Inativo
{
	get { return _Inativo; }
	set 
	{
		// For the boolean columns the guard lets only a real toggle through. A new object starts
		// at false, so setting false leaves it silent and setting true validates and raises both
		// events.
		if (_Inativo != value)
		{
			ValidateProperty("Inativo", value);
			RaiseDataMemberChanging("Inativo");
			_Inativo = value;
			RaiseDataMemberChanged("Inativo");
		}
	}
}

// Second inactive flag, tied to the LookUpLcfFinalidade lookup and stored in INATIVO_FINALIDADE.
// In that lookup's LookUpColumns and LookUpDisplayColumns the column is named Inativo, not
// InativoFinalidade.
[XmlAttribute]
[DataMember(IsRequired=true, Name="InativoFinalidade", EmitDefaultValue = true)]
[Editable(true)]
[FunctionalPoint(
    Precision = "[0:0]",
    IsEditable = "[true]",
    CustomMediaTable = "[]",
    IsAutomaticSequency = "[false]",
    IsNull = "[false]",
    DomainName = "[]",
    KpiName = "[]",
    KpiRelatedAttribute = "[]",
    DefaultValue = "[]",
    DataFormatString = "[]",
    OrderByOrientation = "[Ascending]",
    OrderBySequence = "[-1]",
    AggregationFunction = "[None]",
    ObjectClass = "[CheckBox]",
    ConnectedField = "[]",
    Mask = "[]",
    MaskType = "[]",
    ExcludedAsFilter = "[false]",
    LookUpName = "[LookUpLcfFinalidade]",
    LookUpTitle = "[Seleção de (Inativo Finalidade)]",
    LookUpQuery = "[executeLookUpLcfFinalidade]",
    LookUpFinalize = "[finalizeLookUpLcfFinalidade]",
    LookUpDisplayColumns = "[{\"IdFinalidade\" : \"Código da Finalidade\", \"DescFinalidade\" : \"Finalidade\", \"Inativo\" : \"Inativo Finalidade\"}]",
    LookUpColumns = "[{\"IdFinalidade\" : true, \"DescFinalidade\" : true, \"Inativo\" : false}]",
    FilterDataKey = "[LNF_OPERACAO_FILTRO_W.INATIVO_FINALIDADE]",
    IsMeasure = "[false]")]
[BeltaroPublicationField( IsSuggestion = false, 
LookUpInfo = @"bool#Inativo#false##1:0##Inativo Finalidade#2#false##::LookUpLcfFinalidade##false#false#LCF_FINALIDADE#LCF_FINALIDADE#Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade#IQueryable###true#false",
EdmKey = @"LNF_OPERACAO_FILTRO_W.INATIVO_FINALIDADE"
)]
[Display(Name="Inativo Finalidade", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType = null)]
public bool InativoFinalidade
{
	get { return _InativoFinalidade; }
	set 
	{
		// Toggling this flag leaves Inativo and InativoOperacao unchanged; the three flags are
		// independent properties with separate columns.
		if (_InativoFinalidade != value)
		{
			ValidateProperty("InativoFinalidade", value);
			RaiseDataMemberChanging("InativoFinalidade");
			_InativoFinalidade = value;
			RaiseDataMemberChanged("InativoFinalidade");
		}
	}
}

// Third inactive flag, stored in INATIVO_OPERACAO, with no lookup settings and an empty
// LookUpInfo. Its object class is LookUpTextBox rather than CheckBox.
[XmlAttribute]
[DataMember(IsRequired=true, Name="InativoOperacao", EmitDefaultValue = true)]
[Editable(true)]
[FunctionalPoint(
    Precision = "[0:0]",
    IsEditable = "[true]",
    CustomMediaTable = "[]",
    IsAutomaticSequency = "[false]",
    IsNull = "[false]",
    DomainName = "[]",
    KpiName = "[]",
    KpiRelatedAttribute = "[]",
    DefaultValue = "[]",
    DataFormatString = "[]",
    OrderByOrientation = "[Ascending]",
    OrderBySequence = "[-1]",
    AggregationFunction = "[None]",
    ObjectClass = "[LookUpTextBox]",
    ConnectedField = "[]",
    Mask = "[]",
    MaskType = "[]",
    ExcludedAsFilter = "[false]",
    FilterDataKey = "[LNF_OPERACAO_FILTRO_W.INATIVO_OPERACAO]",
    IsMeasure = "[false]")]
[BeltaroPublicationField( IsSuggestion = false, 
LookUpInfo = @"",
EdmKey = @"LNF_OPERACAO_FILTRO_W.INATIVO_OPERACAO"
)]
[Display(Name="Inativo Operacao", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType = null)]
public bool InativoOperacao
{
	get { return _InativoOperacao; }
	set 
	{
		// The plain bool guard means the INATIVO_OPERACAO value is validated only when it actually
		// flips.
		if (_InativoOperacao != value)
		{
			ValidateProperty("InativoOperacao", value);
			RaiseDataMemberChanging("InativoOperacao");
			_InativoOperacao = value;
			RaiseDataMemberChanged("InativoOperacao");
		}
	}
}

// Required boolean from the LookUpLcfOperacaoFinalidade group, shown in a CheckBox with the
// display name Complementar and stored in INDICA_COMPLEMENTAR.
[XmlAttribute]
[DataMember(IsRequired=true, Name="IndicaComplementar", EmitDefaultValue = true)]
[Editable(true)]
[FunctionalPoint(
    Precision = "[0:0]",
    IsEditable = "[true]",
    CustomMediaTable = "[]",
    IsAutomaticSequency = "[false]",
    IsNull = "[false]",
    DomainName = "[]",
    KpiName = "[]",
    KpiRelatedAttribute = "[]",
    DefaultValue = "[]",
    DataFormatString = "[]",
    OrderByOrientation = "[Ascending]",
    OrderBySequence = "[-1]",
    AggregationFunction = "[None]",
    ObjectClass = "[CheckBox]",
    ConnectedField = "[]",
    Mask = "[]",
    MaskType = "[]",
    ExcludedAsFilter = "[false]",
    LookUpName = "[LookUpLcfOperacaoFinalidade]",
    LookUpTitle = "[Seleção de (Complementar)]",
    LookUpQuery = "[executeLookUpLcfOperacaoFinalidade]",
    LookUpFinalize = "[finalizeLookUpLcfOperacaoFinalidade]",
    LookUpDisplayColumns = "[{\"DescOperacaoFinalidade\" : \"Finalidade da Operação\", \"IndicaComplementar\" : \"Complementar\", \"IndicaFinanceiro\" : \"Gera Financeiro\", \"LxFinalidadeEmissaoNf\" : \"Finalidade de Emissã \", \"LxFatorStkMovQtde\" : \"Fator de Movimentação de Qtde\", \"LxFatorStkMovValor\" : \"Fator de Movimentação de Valor\", \"LxTipoOperacao\" : \"Tipo de Operação\"}]",
    LookUpColumns = "[{\"DescOperacaoFinalidade\" : true, \"IndicaComplementar\" : true, \"IndicaFinanceiro\" : true, \"LxFinalidadeEmissaoNf\" : true, \"LxFatorStkMovQtde\" : true, \"LxFatorStkMovValor\" : true, \"LxTipoOperacao\" : true}]",
    FilterDataKey = "[LNF_OPERACAO_FILTRO_W.INDICA_COMPLEMENTAR]",
    IsMeasure = "[false]")]
[BeltaroPublicationField( IsSuggestion = false, 
LookUpInfo = @"Boolean#IndicaComplementar#false##0##Complementar#2#true##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade#IQueryable###true#false",
EdmKey = @"LNF_OPERACAO_FILTRO_W.INDICA_COMPLEMENTAR"
)]
[Display(Name="Complementar", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType = null)]
public bool IndicaComplementar
{
	get { return _IndicaComplementar; }
	set 
	{
		// Only a real flip between true and false reaches ValidateProperty; all four steps use the
		// property name IndicaComplementar.
		if (_IndicaComplementar != value)
		{
			ValidateProperty("IndicaComplementar", value);
			RaiseDataMemberChanging("IndicaComplementar");
			_IndicaComplementar = value;
			RaiseDataMemberChanged("IndicaComplementar");
		}
	}
}

// Required boolean from the same LookUpLcfOperacaoFinalidade group, shown as Gera Financeiro and
// stored in INDICA_FINANCEIRO.
[XmlAttribute]
[DataMember(IsRequired=true, Name="IndicaFinanceiro", EmitDefaultValue = true)]
[Editable(true)]
[FunctionalPoint(
    Precision = "[0:0]",
    IsEditable = "[true]",
    CustomMediaTable = "[]",
    IsAutomaticSequency = "[false]",
    IsNull = "[false]",
    DomainName = "[]",
    KpiName = "[]",
    KpiRelatedAttribute = "[]",
    DefaultValue = "[]",
    DataFormatString = "[]",
    OrderByOrientation = "[Ascending]",
    OrderBySequence = "[-1]",
    AggregationFunction = "[None]",
    ObjectClass = "[CheckBox]",
    ConnectedField = "[]",
    Mask = "[]",
    MaskType = "[]",
    ExcludedAsFilter = "[false]",
    LookUpName = "[LookUpLcfOperacaoFinalidade]",
    LookUpTitle = "[Seleção de (Gera Financeiro)]",
    LookUpQuery = "[executeLookUpLcfOperacaoFinalidade]",
    LookUpFinalize = "[finalizeLookUpLcfOperacaoFinalidade]",
    LookUpDisplayColumns = "[{\"DescOperacaoFinalidade\" : \"Finalidade da Operação\", \"IndicaComplementar\" : \"Complementar\", \"IndicaFinanceiro\" : \"Gera Financeiro\", \"LxFinalidadeEmissaoNf\" : \"Finalidade de Emissã \", \"LxFatorStkMovQtde\" : \"Fator de Movimentação de Qtde\", \"LxFatorStkMovValor\" : \"Fator de Movimentação de Valor\", \"LxTipoOperacao\" : \"Tipo de Operação\"}]",
    LookUpColumns = "[{\"DescOperacaoFinalidade\" : true, \"IndicaComplementar\" : true, \"IndicaFinanceiro\" : true, \"LxFinalidadeEmissaoNf\" : true, \"LxFatorStkMovQtde\" : true, \"LxFatorStkMovValor\" : true, \"LxTipoOperacao\" : true}]",
    FilterDataKey = "[LNF_OPERACAO_FILTRO_W.INDICA_FINANCEIRO]",
    IsMeasure = "[false]")]
[BeltaroPublicationField( IsSuggestion = false, 
LookUpInfo = @"Boolean#IndicaFinanceiro#false##0##Gera Financeiro#3#true##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade#IQueryable###true#false",
EdmKey = @"LNF_OPERACAO_FILTRO_W.INDICA_FINANCEIRO"
)]
[Display(Name="Gera Financeiro", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType = null)]
public bool IndicaFinanceiro
{
	get { return _IndicaFinanceiro; }
	set 
	{
		// Same toggle-only behaviour as the other flags. No other property reacts to a change
		// here, so dependent display state must listen for IndicaFinanceiro itself.
		if (_IndicaFinanceiro != value)
		{
			ValidateProperty("IndicaFinanceiro", value);
			RaiseDataMemberChanging("IndicaFinanceiro");
			_IndicaFinanceiro = value;
			RaiseDataMemberChanged("IndicaFinanceiro");
		}
	}
}

// Stock quantity factor code, a short from the LX_FATOR_STK_MOV domain, edited in a ComboBox and
// required in the contract. LxFatorStkMovQtdeName turns it into text. LxFatorStkMovValor uses the
// same domain, so both codes are looked up in the same dictionary.
[XmlAttribute]
[DataMember(IsRequired=true, Name="LxFatorStkMovQtde", EmitDefaultValue = true)]
[Editable(true)]
[FunctionalPoint(
    Precision = "[6:0]",
    IsEditable = "[true]",
    CustomMediaTable = "[]",
    IsAutomaticSequency = "[false]",
    IsNull = "[false]",
    DomainName = "[LX_FATOR_STK_MOV]",
    KpiName = "[]",
    KpiRelatedAttribute = "[]",
    DefaultValue = "[]",
    DataFormatString = "[]",
    OrderByOrientation = "[Ascending]",
    OrderBySequence = "[-1]",
    AggregationFunction = "[None]",
    ObjectClass = "[ComboBox]",
    ConnectedField = "[]",
    Mask = "[]",
    MaskType = "[]",
    ExcludedAsFilter = "[false]",
    LookUpName = "[LookUpLcfOperacaoFinalidade]",
    LookUpTitle = "[Seleção de (Fator de Movimentação de Qtde)]",
    LookUpQuery = "[executeLookUpLcfOperacaoFinalidade]",
    LookUpFinalize = "[finalizeLookUpLcfOperacaoFinalidade]",
    LookUpDisplayColumns = "[{\"DescOperacaoFinalidade\" : \"Finalidade da Operação\", \"IndicaComplementar\" : \"Complementar\", \"IndicaFinanceiro\" : \"Gera Financeiro\", \"LxFinalidadeEmissaoNf\" : \"Finalidade de Emissã \", \"LxFatorStkMovQtde\" : \"Fator de Movimentação de Qtde\", \"LxFatorStkMovValor\" : \"Fator de Movimentação de Valor\", \"LxTipoOperacao\" : \"Tipo de Operação\"}]",
    LookUpColumns = "[{\"DescOperacaoFinalidade\" : true, \"IndicaComplementar\" : true, \"IndicaFinanceiro\" : true, \"LxFinalidadeEmissaoNf\" : true, \"LxFatorStkMovQtde\" : true, \"LxFatorStkMovValor\" : true, \"LxTipoOperacao\" : true}]",
    FilterDataKey = "[LNF_OPERACAO_FILTRO_W.LX_FATOR_STK_MOV_QTDE]",
    IsMeasure = "[false]")]
[BeltaroPublicationField( IsSuggestion = false, 
LookUpInfo = @"Int16#LxFatorStkMovQtde#false##60#LX_FATOR_STK_MOV#Fator de Movimentação de Qtde#5#true##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade#IQueryable###true#false",
EdmKey = @"LNF_OPERACAO_FILTRO_W.LX_FATOR_STK_MOV_QTDE"
)]
[Display(Name="Fator de Movimentação de Qtde", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType = null)]
public short LxFatorStkMovQtde
{
	get { return _LxFatorStkMovQtde; }
	set 
	{
		// Changing the code raises events only for LxFatorStkMovQtde. No notification is raised
		// for LxFatorStkMovQtdeName, whose text is recomputed when it is next read.
		if (_LxFatorStkMovQtde != value)
		{
			ValidateProperty("LxFatorStkMovQtde", value);
			RaiseDataMemberChanging("LxFatorStkMovQtde");
			_LxFatorStkMovQtde = value;
			RaiseDataMemberChanged("LxFatorStkMovQtde");
		}
	}
}

// Stock value factor code, also a short from LX_FATOR_STK_MOV, required in the contract and turned
// into text by LxFatorStkMovValorName through GetLxFatorStkMovValorValues.
[XmlAttribute]
[DataMember(IsRequired=true, Name="LxFatorStkMovValor", EmitDefaultValue = true)]
[Editable(true)]
[FunctionalPoint(
    Precision = "[6:0]",
    IsEditable = "[true]",
    CustomMediaTable = "[]",
    IsAutomaticSequency = "[false]",
    IsNull = "[false]",
    DomainName = "[LX_FATOR_STK_MOV]",
    KpiName = "[]",
    KpiRelatedAttribute = "[]",
    DefaultValue = "[]",
    DataFormatString = "[]",
    OrderByOrientation = "[Ascending]",
    OrderBySequence = "[-1]",
    AggregationFunction = "[None]",
    ObjectClass = "[ComboBox]",
    ConnectedField = "[]",
    Mask = "[]",
    MaskType = "[]",
    ExcludedAsFilter = "[false]",
    LookUpName = "[LookUpLcfOperacaoFinalidade]",
    LookUpTitle = "[Seleção de (Fator de Movimentação de Valor)]",
    LookUpQuery = "[executeLookUpLcfOperacaoFinalidade]",
    LookUpFinalize = "[finalizeLookUpLcfOperacaoFinalidade]",
    LookUpDisplayColumns = "[{\"DescOperacaoFinalidade\" : \"Finalidade da Operação\", \"IndicaComplementar\" : \"Complementar\", \"IndicaFinanceiro\" : \"Gera Financeiro\", \"LxFinalidadeEmissaoNf\" : \"Finalidade de Emissã \", \"LxFatorStkMovQtde\" : \"Fator de Movimentação de Qtde\", \"LxFatorStkMovValor\" : \"Fator de Movimentação de Valor\", \"LxTipoOperacao\" : \"Tipo de Operação\"}]",
    LookUpColumns = "[{\"DescOperacaoFinalidade\" : true, \"IndicaComplementar\" : true, \"IndicaFinanceiro\" : true, \"LxFinalidadeEmissaoNf\" : true, \"LxFatorStkMovQtde\" : true, \"LxFatorStkMovValor\" : true, \"LxTipoOperacao\" : true}]",
    FilterDataKey = "[LNF_OPERACAO_FILTRO_W.LX_FATOR_STK_MOV_VALOR]",
    IsMeasure = "[false]")]
[BeltaroPublicationField( IsSuggestion = false, 
LookUpInfo = @"Int16#LxFatorStkMovValor#false##60#LX_FATOR_STK_MOV#Fator de Movimentação de Valor#6#true##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade#IQueryable###true#false",
EdmKey = @"LNF_OPERACAO_FILTRO_W.LX_FATOR_STK_MOV_VALOR"
)]
[Display(Name="Fator de Movimentação de Valor", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType = null)]
public short LxFatorStkMovValor
{
	get { return _LxFatorStkMovValor; }
	set 
	{
		// As with the quantity factor, the companion Name property gets no event here and reflects
		// the new code only on its next read.
		if (_LxFatorStkMovValor != value)
		{
			ValidateProperty("LxFatorStkMovValor", value);
			RaiseDataMemberChanging("LxFatorStkMovValor");
			_LxFatorStkMovValor = value;
			RaiseDataMemberChanged("LxFatorStkMovValor");
		}
	}
}

// Operation type code from the LX_TIPO_OPERACAO domain. It is stored as a byte, so only 0 to 255
// fit, and it is edited in a ComboBox. LxTipoOperacaoName gives its text.
[XmlAttribute]
[DataMember(IsRequired=true, Name="LxTipoOperacao", EmitDefaultValue = true)]
[Editable(true)]
[FunctionalPoint(
    Precision = "[3:0]",
    IsEditable = "[true]",
    CustomMediaTable = "[]",
    IsAutomaticSequency = "[false]",
    IsNull = "[false]",
    DomainName = "[LX_TIPO_OPERACAO]",
    KpiName = "[]",
    KpiRelatedAttribute = "[]",
    DefaultValue = "[]",
    DataFormatString = "[]",
    OrderByOrientation = "[Ascending]",
    OrderBySequence = "[-1]",
    AggregationFunction = "[None]",
    ObjectClass = "[ComboBox]",
    ConnectedField = "[]",
    Mask = "[]",
    MaskType = "[]",
    ExcludedAsFilter = "[false]",
    LookUpName = "[LookUpLcfOperacaoFinalidade]",
    LookUpTitle = "[Seleção de (Tipo de Operação)]",
    LookUpQuery = "[executeLookUpLcfOperacaoFinalidade]",
    LookUpFinalize = "[finalizeLookUpLcfOperacaoFinalidade]",
    LookUpDisplayColumns = "[{\"DescOperacaoFinalidade\" : \"Finalidade da Operação\", \"IndicaComplementar\" : \"Complementar\", \"IndicaFinanceiro\" : \"Gera Financeiro\", \"LxFinalidadeEmissaoNf\" : \"Finalidade de Emissã \", \"LxFatorStkMovQtde\" : \"Fator de Movimentação de Qtde\", \"LxFatorStkMovValor\" : \"Fator de Movimentação de Valor\", \"LxTipoOperacao\" : \"Tipo de Operação\"}]",
    LookUpColumns = "[{\"DescOperacaoFinalidade\" : true, \"IndicaComplementar\" : true, \"IndicaFinanceiro\" : true, \"LxFinalidadeEmissaoNf\" : true, \"LxFatorStkMovQtde\" : true, \"LxFatorStkMovValor\" : true, \"LxTipoOperacao\" : true}]",
    FilterDataKey = "[LNF_OPERACAO_FILTRO_W.LX_TIPO_OPERACAO]",
    IsMeasure = "[false]")]
[BeltaroPublicationField( IsSuggestion = false, 
LookUpInfo = @"Byte#LxTipoOperacao#false##30#LX_TIPO_OPERACAO#Tipo de Operação#7#true##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade#IQueryable###true#false",
EdmKey = @"LNF_OPERACAO_FILTRO_W.LX_TIPO_OPERACAO"
)]
[Display(Name="Tipo de Operação", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType = null)]
public byte LxTipoOperacao
{
	get { return _LxTipoOperacao; }
	set 
	{
		// The byte guard behaves like the numeric ones. A fresh object holds 0, so assigning 0
		// raises nothing even if 0 has a meaning in the domain.
		if (_LxTipoOperacao != value)
		{
			ValidateProperty("LxTipoOperacao", value);
			RaiseDataMemberChanging("LxTipoOperacao");
			_LxTipoOperacao = value;
			RaiseDataMemberChanged("LxTipoOperacao");
		}
	}
}

// Optional text up to 400 characters, the longest column here. It belongs to the LookUpLcfOperacao
// lookup, whose LookUpColumns marks it false.
[XmlAttribute]
[DataMember(Name="UiClasseNome", EmitDefaultValue = true)]
[Editable(true)]
[FunctionalPoint(
    Precision = "[400:0]",
    IsEditable = "[true]",
    CustomMediaTable = "[]",
    IsAutomaticSequency = "[false]",
    IsNull = "[true]",
    DomainName = "[]",
    KpiName = "[]",
    KpiRelatedAttribute = "[]",
    DefaultValue = "[]",
    DataFormatString = "[]",
    OrderByOrientation = "[Ascending]",
    OrderBySequence = "[-1]",
    AggregationFunction = "[None]",
    ObjectClass = "[LookUpTextBox]",
    ConnectedField = "[]",
    Mask = "[]",
    MaskType = "[]",
    ExcludedAsFilter = "[false]",
    LookUpName = "[LookUpLcfOperacao]",
    LookUpTitle = "[Seleção de (Ui Classe Nome)]",
    LookUpQuery = "[executeLookUpLcfOperacao]",
    LookUpFinalize = "[finalizeLookUpLcfOperacao]",
    LookUpDisplayColumns = "[{\"IdOperacao\" : \"Código da Operação\", \"DescOperacao\" : \"Operação\", \"DescOperacaoDetalhada\" : \"Desc Operacao Detalhada\", \"Inativo\" : \"Inativo\", \"UiClasseNome\" : \"Ui Classe Nome\"}]",
    LookUpColumns = "[{\"IdOperacao\" : true, \"DescOperacao\" : true, \"DescOperacaoDetalhada\" : false, \"Inativo\" : false, \"UiClasseNome\" : false}]",
    FilterDataKey = "[LNF_OPERACAO_FILTRO_W.UI_CLASSE_NOME]",
    IsMeasure = "[false]")]
[BeltaroPublicationField( IsSuggestion = false, 
LookUpInfo = @"System.String#UiClasseNome#false##4000##Ui Classe Nome#4#false##::LookUpLcfOperacao##false#false##LCF_OPERACAO#Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade#IQueryable###true#false",
EdmKey = @"LNF_OPERACAO_FILTRO_W.UI_CLASSE_NOME"
)]
[Display(Name="Ui Classe Nome", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType = null)]
[BeltaroStringLength(400)]
public string UiClasseNome
{
	get { return _UiClasseNome; }
	set 
	{
		// String guard again: null and an empty string are different values, so clearing an unset
		// value to "" still validates and notifies.
		if (_UiClasseNome != value)
		{
			ValidateProperty("UiClasseNome", value);
			RaiseDataMemberChanging("UiClasseNome");
			_UiClasseNome = value;
			RaiseDataMemberChanged("UiClasseNome");
		}
	}
}

// Byte code from the LX_FINALIDADE_EMISSAO_NF domain, edited in a ComboBox and resolved to text by
// LxFinalidadeEmissaoNfName. Its Display Order of 18 is also used by LxTipoOperacao.
[XmlAttribute]
[DataMember(IsRequired=true, Name="LxFinalidadeEmissaoNf", EmitDefaultValue = true)]
[Editable(true)]
[FunctionalPoint(
    Precision = "[3:0]",
    IsEditable = "[true]",
    CustomMediaTable = "[]",
    IsAutomaticSequency = "[false]",
    IsNull = "[false]",
    DomainName = "[LX_FINALIDADE_EMISSAO_NF]",
    KpiName = "[]",
    KpiRelatedAttribute = "[]",
    DefaultValue = "[]",
    DataFormatString = "[]",
    OrderByOrientation = "[Ascending]",
    OrderBySequence = "[-1]",
    AggregationFunction = "[None]",
    ObjectClass = "[ComboBox]",
    ConnectedField = "[]",
    Mask = "[]",
    MaskType = "[]",
    ExcludedAsFilter = "[false]",
    LookUpName = "[LookUpLcfOperacaoFinalidade]",
    LookUpTitle = "[Seleção de (Finalidade de Emissão)]",
    LookUpQuery = "[executeLookUpLcfOperacaoFinalidade]",
    LookUpFinalize = "[finalizeLookUpLcfOperacaoFinalidade]",
    LookUpDisplayColumns = "[{\"DescOperacaoFinalidade\" : \"Finalidade da Operação\", \"IndicaComplementar\" : \"Complementar\", \"IndicaFinanceiro\" : \"Gera Financeiro\", \"LxFinalidadeEmissaoNf\" : \"Finalidade de Emissã \", \"LxFatorStkMovQtde\" : \"Fator de Movimentação de Qtde\", \"LxFatorStkMovValor\" : \"Fator de Movimentação de Valor\", \"LxTipoOperacao\" : \"Tipo de Operação\"}]",
    LookUpColumns = "[{\"DescOperacaoFinalidade\" : true, \"IndicaComplementar\" : true, \"IndicaFinanceiro\" : true, \"LxFinalidadeEmissaoNf\" : true, \"LxFatorStkMovQtde\" : true, \"LxFatorStkMovValor\" : true, \"LxTipoOperacao\" : true}]",
    FilterDataKey = "[LNF_OPERACAO_FILTRO_W.LX_FINALIDADE_EMISSAO_NF]",
    IsMeasure = "[false]")]
[BeltaroPublicationField( IsSuggestion = false, 
LookUpInfo = @"Byte#LxFinalidadeEmissaoNf#false##30#LX_FINALIDADE_EMISSAO_NF#Finalidade de Emissã #4#true##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade#IQueryable###true#false",
EdmKey = @"LNF_OPERACAO_FILTRO_W.LX_FINALIDADE_EMISSAO_NF"
)]
[Display(Name="Finalidade de Emissão", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType = null)]
public byte LxFinalidadeEmissaoNf
{
	get { return _LxFinalidadeEmissaoNf; }
	set 
	{
		// Validation sees the raw byte, not its text; LxFinalidadeEmissaoNfName is neither
		// validated nor notified here.
		if (_LxFinalidadeEmissaoNf != value)
		{
			ValidateProperty("LxFinalidadeEmissaoNf", value);
			RaiseDataMemberChanging("LxFinalidadeEmissaoNf");
			_LxFinalidadeEmissaoNf = value;
			RaiseDataMemberChanged("LxFinalidadeEmissaoNf");
		}
	}
}

// Required boolean with no lookup settings, shown as Finalidade de Item Fiscal and stored in
// INDICA_ITEM_FISCAL. It uses LookUpTextBox as its object class.
[XmlAttribute]
[DataMember(IsRequired=true, Name="IndicaItemFiscal", EmitDefaultValue = true)]
[Editable(true)]
[FunctionalPoint(
    Precision = "[0:0]",
    IsEditable = "[true]",
    CustomMediaTable = "[]",
    IsAutomaticSequency = "[false]",
    IsNull = "[false]",
    DomainName = "[]",
    KpiName = "[]",
    KpiRelatedAttribute = "[]",
    DefaultValue = "[]",
    DataFormatString = "[]",
    OrderByOrientation = "[Ascending]",
    OrderBySequence = "[-1]",
    AggregationFunction = "[None]",
    ObjectClass = "[LookUpTextBox]",
    ConnectedField = "[]",
    Mask = "[]",
    MaskType = "[]",
    ExcludedAsFilter = "[false]",
    FilterDataKey = "[LNF_OPERACAO_FILTRO_W.INDICA_ITEM_FISCAL]",
    IsMeasure = "[false]")]
[BeltaroPublicationField( IsSuggestion = false, 
LookUpInfo = @"",
EdmKey = @"LNF_OPERACAO_FILTRO_W.INDICA_ITEM_FISCAL"
)]
[Display(Name="Finalidade de Item Fiscal", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType = null)]
public bool IndicaItemFiscal
{
	get { return _IndicaItemFiscal; }
	set 
	{
		// Toggle-only guard as with the other flags; no other property depends on this value
		// within the class.
		if (_IndicaItemFiscal != value)
		{
			ValidateProperty("IndicaItemFiscal", value);
			RaiseDataMemberChanging("IndicaItemFiscal");
			_IndicaItemFiscal = value;
			RaiseDataMemberChanged("IndicaItemFiscal");
		}
	}
}

// Required boolean with no lookup settings, shown as Finalidade de Produto and stored in
// INDICA_PRODUTO. Like IndicaItemFiscal it uses LookUpTextBox.
[XmlAttribute]
[DataMember(IsRequired=true, Name="IndicaProduto", EmitDefaultValue = true)]
[Editable(true)]
[FunctionalPoint(
    Precision = "[0:0]",
    IsEditable = "[true]",
    CustomMediaTable = "[]",
    IsAutomaticSequency = "[false]",
    IsNull = "[false]",
    DomainName = "[]",
    KpiName = "[]",
    KpiRelatedAttribute = "[]",
    DefaultValue = "[]",
    DataFormatString = "[]",
    OrderByOrientation = "[Ascending]",
    OrderBySequence = "[-1]",
    AggregationFunction = "[None]",
    ObjectClass = "[LookUpTextBox]",
    ConnectedField = "[]",
    Mask = "[]",
    MaskType = "[]",
    ExcludedAsFilter = "[false]",
    FilterDataKey = "[LNF_OPERACAO_FILTRO_W.INDICA_PRODUTO]",
    IsMeasure = "[false]")]
[BeltaroPublicationField( IsSuggestion = false, 
LookUpInfo = @"",
EdmKey = @"LNF_OPERACAO_FILTRO_W.INDICA_PRODUTO"
)]
[Display(Name="Finalidade de Produto", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType = null)]
public bool IndicaProduto
{
	get { return _IndicaProduto; }
	set 
	{
		// Same toggle-only guard; the name passed to each step must stay IndicaProduto for
		// listeners and validation to match.
		if (_IndicaProduto != value)
		{
			ValidateProperty("IndicaProduto", value);
			RaiseDataMemberChanging("IndicaProduto");
			_IndicaProduto = value;
			RaiseDataMemberChanged("IndicaProduto");
		}
	}
}

// The entity's declared key, through [Key] and the class-level PrimaryKeys setting, but not a
// table column. It has no FunctionalPoint or publication attributes, and CreateMetaDataMaps gives
// it no property map.
[XmlAttribute]
[DataMember(Name="EntityUniqueKey", EmitDefaultValue = true)]
[Key()]
[Editable(true)]
public Guid EntityUniqueKey
{
	get 
	{
		// Lazy creation: if the stored Guid is reported unset, a new Guid is generated and kept,
		// so later reads return that same value. This happens inside the getter without
		// ValidateProperty or events. Two objects with identical column values therefore still get
		// different keys.
		if (_entityUniqueKey.IsNullOrEmpty())
			_entityUniqueKey = Guid.NewGuid();
		return _entityUniqueKey;
	}
	set 
	{
		// Assigning a Guid replaces the generated one and goes through validation and both
		// notifications. Assigning the value already stored does nothing.
		if (_entityUniqueKey != value)
		{
			ValidateProperty("EntityUniqueKey", value);
			RaiseDataMemberChanging("EntityUniqueKey");
			_entityUniqueKey = value;
			RaiseDataMemberChanged("EntityUniqueKey");
		}
	}
}

#endregion Properties


        // Extends the base metadata list with this class's mapping. It finds or creates the entry
        // for the entity set BeltaroAdministrativo.LNF_OPERACAO_FILTRO_W, then appends one
        // property map per column. Source holds the property name and Target the column name. Each
        // EdmKey repeats the one in that property's BeltaroPublicationField, so renaming a
        // property or column means updating both here and in the attributes.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData edmEntityMetaData;
            // Entries contributed by the base class stay in the list; this method only adds to it.
            List<EdmEntityMetaData> map = base.CreateMetaDataMaps();
            // FirstOrDefault yields null when the base list has no entry for this set; the next
            // step covers that case.
            edmEntityMetaData = map.Where<EdmEntityMetaData>(e => (e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_OPERACAO_FILTRO_W")).FirstOrDefault();
            // A missing entry is created with CheckExistence false and the EDM type
            // LNF_OPERACAO_FILTRO_W, and added to the list in the same expression, so
            // edmEntityMetaData is never null afterwards.
            if (edmEntityMetaData == null)
                map.Add(edmEntityMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Administrativo.BM.LNF_OPERACAO_FILTRO_W), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_OPERACAO_FILTRO_W" });
            // Twenty-two maps follow, one for each column property; EntityUniqueKey and the four
            // Name properties have none. Each map has IsKey, IsFK and NoUpdatable false, and all
            // use the same entity set and RelationPropertyName. They are appended to whatever
            // PropertiesMap already holds.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_OPERACAO_FILTRO_W.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_OPERACAO_FILTRO_W", RelationPropertyName = "LNF_OPERACAO_FILTRO_W" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_OPERACAO_FILTRO_W.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_OPERACAO_FILTRO_W", RelationPropertyName = "LNF_OPERACAO_FILTRO_W" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_OPERACAO_FILTRO_W.ID_OPERACAO", Source = "IdOperacao", Target = "ID_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_OPERACAO_FILTRO_W", RelationPropertyName = "LNF_OPERACAO_FILTRO_W" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_OPERACAO_FILTRO_W.DESC_OPERACAO", Source = "DescOperacao", Target = "DESC_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_OPERACAO_FILTRO_W", RelationPropertyName = "LNF_OPERACAO_FILTRO_W" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_OPERACAO_FILTRO_W.ID_FINALIDADE", Source = "IdFinalidade", Target = "ID_FINALIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_OPERACAO_FILTRO_W", RelationPropertyName = "LNF_OPERACAO_FILTRO_W" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_OPERACAO_FILTRO_W.UI_CLASSE_NOME", Source = "UiClasseNome", Target = "UI_CLASSE_NOME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_OPERACAO_FILTRO_W", RelationPropertyName = "LNF_OPERACAO_FILTRO_W" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_OPERACAO_FILTRO_W.INDICA_PRODUTO", Source = "IndicaProduto", Target = "INDICA_PRODUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_OPERACAO_FILTRO_W", RelationPropertyName = "LNF_OPERACAO_FILTRO_W" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_OPERACAO_FILTRO_W.DESC_FINALIDADE", Source = "DescFinalidade", Target = "DESC_FINALIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_OPERACAO_FILTRO_W", RelationPropertyName = "LNF_OPERACAO_FILTRO_W" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_OPERACAO_FILTRO_W.INATIVO_OPERACAO", Source = "InativoOperacao", Target = "INATIVO_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_OPERACAO_FILTRO_W", RelationPropertyName = "LNF_OPERACAO_FILTRO_W" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_OPERACAO_FILTRO_W.LX_TIPO_OPERACAO", Source = "LxTipoOperacao", Target = "LX_TIPO_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_OPERACAO_FILTRO_W", RelationPropertyName = "LNF_OPERACAO_FILTRO_W" });
            // IdDocumentoTipo is mapped like any other column, even though OnSearching overwrites
            // its value with 0 in projected results.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_OPERACAO_FILTRO_W.ID_DOCUMENTO_TIPO", Source = "IdDocumentoTipo", Target = "ID_DOCUMENTO_TIPO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_OPERACAO_FILTRO_W", RelationPropertyName = "LNF_OPERACAO_FILTRO_W" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_OPERACAO_FILTRO_W.INDICA_FINANCEIRO", Source = "IndicaFinanceiro", Target = "INDICA_FINANCEIRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_OPERACAO_FILTRO_W", RelationPropertyName = "LNF_OPERACAO_FILTRO_W" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_OPERACAO_FILTRO_W.INATIVO_FINALIDADE", Source = "InativoFinalidade", Target = "INATIVO_FINALIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_OPERACAO_FILTRO_W", RelationPropertyName = "LNF_OPERACAO_FILTRO_W" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_OPERACAO_FILTRO_W.INDICA_ITEM_FISCAL", Source = "IndicaItemFiscal", Target = "INDICA_ITEM_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_OPERACAO_FILTRO_W", RelationPropertyName = "LNF_OPERACAO_FILTRO_W" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_OPERACAO_FILTRO_W.DESC_DOCUMENTO_TIPO", Source = "DescDocumentoTipo", Target = "DESC_DOCUMENTO_TIPO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_OPERACAO_FILTRO_W", RelationPropertyName = "LNF_OPERACAO_FILTRO_W" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_OPERACAO_FILTRO_W.INDICA_COMPLEMENTAR", Source = "IndicaComplementar", Target = "INDICA_COMPLEMENTAR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_OPERACAO_FILTRO_W", RelationPropertyName = "LNF_OPERACAO_FILTRO_W" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_OPERACAO_FILTRO_W.LX_FATOR_STK_MOV_QTDE", Source = "LxFatorStkMovQtde", Target = "LX_FATOR_STK_MOV_QTDE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_OPERACAO_FILTRO_W", RelationPropertyName = "LNF_OPERACAO_FILTRO_W" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_OPERACAO_FILTRO_W.ID_OPERACAO_FINALIDADE", Source = "IdOperacaoFinalidade", Target = "ID_OPERACAO_FINALIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_OPERACAO_FILTRO_W", RelationPropertyName = "LNF_OPERACAO_FILTRO_W" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_OPERACAO_FILTRO_W.LX_FATOR_STK_MOV_VALOR", Source = "LxFatorStkMovValor", Target = "LX_FATOR_STK_MOV_VALOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_OPERACAO_FILTRO_W", RelationPropertyName = "LNF_OPERACAO_FILTRO_W" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_OPERACAO_FILTRO_W.DESC_OPERACAO_DETALHADA", Source = "DescOperacaoDetalhada", Target = "DESC_OPERACAO_DETALHADA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_OPERACAO_FILTRO_W", RelationPropertyName = "LNF_OPERACAO_FILTRO_W" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_OPERACAO_FILTRO_W.DESC_OPERACAO_FINALIDADE", Source = "DescOperacaoFinalidade", Target = "DESC_OPERACAO_FINALIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_OPERACAO_FILTRO_W", RelationPropertyName = "LNF_OPERACAO_FILTRO_W" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_OPERACAO_FILTRO_W.LX_FINALIDADE_EMISSAO_NF", Source = "LxFinalidadeEmissaoNf", Target = "LX_FINALIDADE_EMISSAO_NF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_OPERACAO_FILTRO_W", RelationPropertyName = "LNF_OPERACAO_FILTRO_W" });
			// Returns the same list received from the base, now including this entity set's entry
			// and its property maps.
			return map;
        }
        #region Domain LxFatorStkMovQtde

        // Returns the LX_FATOR_STK_MOV dictionary, keyed by the code's string form.
        // LxFatorStkMovQtdeName calls this on every read.
        public Dictionary<string, string> GetLxFatorStkMovQtdeValues()
        {
            return Beltaro.Adm.CadastroBase.BV.Domains.LX_FATOR_STK_MOV.GetValues();
        }

        // Display text for LxFatorStkMovQtde. It is Editable false, ExcludedAsFilter true, not
        // required in the data contract and has an empty EdmKey, so it gets no column map and is
        // not offered as a filter.
        [FunctionalPoint(
            Precision = "[0]",
            IsEditable = "[true]",
            CustomMediaTable = "[]",
            IsAutomaticSequency = "[false]",
            IsNull = "[false]",
            DomainName = "[]",
            KpiName = "[]",
            KpiRelatedAttribute = "[]",
            DefaultValue = "[]",
            DataFormatString = "[]",
            OrderByOrientation = "[Ascending]",
            OrderBySequence = "[-1]",
            AggregationFunction = "[None]",
            ObjectClass = "[ComboBox]",
            ConnectedField = "[]",
            Mask = "[]",
            MaskType = "[]",
            ExcludedAsFilter = "[true]",
            FilterDataKey = "[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [XmlAttribute]
        [DataMember(IsRequired = false, Name = "LxFatorStkMovQtdeName", EmitDefaultValue = true)]
        [Editable(false)]
        [Display(
            Name = @"Fator de Movimentação de Qtde",
            Description = @"",
            Order = 0,
            AutoGenerateField = true,
            ResourceType = null,
            GroupName = ""
        )]
        public string LxFatorStkMovQtdeName
        {
            get
            {
                // If the IsNull check on the code succeeds, the cached text is set to an empty
                // string and no dictionary is fetched.
                if (LxFatorStkMovQtde.IsNull())
                    _lxFatorStkMovQtdeName = string.Empty;
                else
                {
                    // The key is the code's ToString form, so code 1 is looked up as "1" and -1 as
                    // "-1". Domain keys must be spelled exactly that way to match.
                    string key = LxFatorStkMovQtde.ToString();
                    // The dictionary is requested again on every read of this property, not once
                    // per object.
                    Dictionary<string, string> domainValues = GetLxFatorStkMovQtdeValues();
                    // A code missing from the domain yields an empty string instead of an
                    // exception, because ContainsKey is checked before indexing.
                    var domainValue = domainValues.ContainsKey(key) ? domainValues[key] : string.Empty;
                    // The comparison only skips a redundant store. Either way the field ends up
                    // equal to domainValue, matching the current code.
                    if (domainValue != _lxFatorStkMovQtdeName)
                        _lxFatorStkMovQtdeName = domainValue;
                }
                return _lxFatorStkMovQtdeName;
            }
            set
            {
                // A value set here never survives a read, because both branches of the getter
                // overwrite the field. When OnSearching assigns r.LxFatorStkMovQtdeName, the next
                // read still recomputes the text from the copied code.
                _lxFatorStkMovQtdeName = value;
            }
        }
        #endregion

        #region Domain LxFatorStkMovValor

        // Uses the same LX_FATOR_STK_MOV domain as GetLxFatorStkMovQtdeValues, so equal codes in
        // the two stock factors resolve to the same text.
        public Dictionary<string, string> GetLxFatorStkMovValorValues()
        {
            return Beltaro.Adm.CadastroBase.BV.Domains.LX_FATOR_STK_MOV.GetValues();
        }

        // Read-only companion for LxFatorStkMovValor, with the same attributes and lookup logic as
        // LxFatorStkMovQtdeName.
        [FunctionalPoint(
            Precision = "[0]",
            IsEditable = "[true]",
            CustomMediaTable = "[]",
            IsAutomaticSequency = "[false]",
            IsNull = "[false]",
            DomainName = "[]",
            KpiName = "[]",
            KpiRelatedAttribute = "[]",
            DefaultValue = "[]",
            DataFormatString = "[]",
            OrderByOrientation = "[Ascending]",
            OrderBySequence = "[-1]",
            AggregationFunction = "[None]",
            ObjectClass = "[ComboBox]",
            ConnectedField = "[]",
            Mask = "[]",
            MaskType = "[]",
            ExcludedAsFilter = "[true]",
            FilterDataKey = "[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [XmlAttribute]
        [DataMember(IsRequired = false, Name = "LxFatorStkMovValorName", EmitDefaultValue = true)]
        [Editable(false)]
        [Display(
            Name = @"Fator de Movimentação de Valor",
            Description = @"",
            Order = 0,
            AutoGenerateField = true,
            ResourceType = null,
            GroupName = ""
        )]
        public string LxFatorStkMovValorName
        {
            get
            {
                // Trace: with LxFatorStkMovValor at 3 and no "3" key in the domain, the read
                // returns an empty string. If the domain later contains "3", the next read returns
                // that text with no event raised.
                if (LxFatorStkMovValor.IsNull())
                    _lxFatorStkMovValorName = string.Empty;
                else
                {
                    string key = LxFatorStkMovValor.ToString();
                    Dictionary<string, string> domainValues = GetLxFatorStkMovValorValues();
                    var domainValue = domainValues.ContainsKey(key) ? domainValues[key] : string.Empty;
                    if (domainValue != _lxFatorStkMovValorName)
                        _lxFatorStkMovValorName = domainValue;
                }
                return _lxFatorStkMovValorName;
            }
            set
            {
                // As with the quantity factor, whatever is stored here is replaced on the next
                // read.
                _lxFatorStkMovValorName = value;
            }
        }
        #endregion

        #region Domain LxTipoOperacao

        // Returns the LX_TIPO_OPERACAO dictionary. Because LxTipoOperacao is a byte, only the keys
        // "0" to "255" can be requested.
        public Dictionary<string, string> GetLxTipoOperacaoValues()
        {
            return Beltaro.Adm.CadastroBase.BV.Domains.LX_TIPO_OPERACAO.GetValues();
        }

        // Read-only text for LxTipoOperacao. It is excluded as a filter and has no EdmKey, so it
        // reaches the query only through the OnSearching projection.
        [FunctionalPoint(
            Precision = "[0]",
            IsEditable = "[true]",
            CustomMediaTable = "[]",
            IsAutomaticSequency = "[false]",
            IsNull = "[false]",
            DomainName = "[]",
            KpiName = "[]",
            KpiRelatedAttribute = "[]",
            DefaultValue = "[]",
            DataFormatString = "[]",
            OrderByOrientation = "[Ascending]",
            OrderBySequence = "[-1]",
            AggregationFunction = "[None]",
            ObjectClass = "[ComboBox]",
            ConnectedField = "[]",
            Mask = "[]",
            MaskType = "[]",
            ExcludedAsFilter = "[true]",
            FilterDataKey = "[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [XmlAttribute]
        [DataMember(IsRequired = false, Name = "LxTipoOperacaoName", EmitDefaultValue = true)]
        [Editable(false)]
        [Display(
            Name = @"Tipo de Operação",
            Description = @"",
            Order = 0,
            AutoGenerateField = true,
            ResourceType = null,
            GroupName = ""
        )]
        public string LxTipoOperacaoName
        {
            get
            {
                if (LxTipoOperacao.IsNull())
                    _lxTipoOperacaoName = string.Empty;
                else
                {
                    // Byte.ToString produces unpadded digits, so code 5 is looked up as "5", never
                    // "05".
                    string key = LxTipoOperacao.ToString();
                    Dictionary<string, string> domainValues = GetLxTipoOperacaoValues();
                    var domainValue = domainValues.ContainsKey(key) ? domainValues[key] : string.Empty;
                    // Same redundant-store skip as the stock factor names; the field always ends
                    // equal to the looked-up text.
                    if (domainValue != _lxTipoOperacaoName)
                        _lxTipoOperacaoName = domainValue;
                }
                return _lxTipoOperacaoName;
            }
            set
            {
                _lxTipoOperacaoName = value;
            }
        }
        #endregion

        #region Domain LxFinalidadeEmissaoNf

        // Returns the LX_FINALIDADE_EMISSAO_NF dictionary, read by LxFinalidadeEmissaoNfName on
        // every access.
        public Dictionary<string, string> GetLxFinalidadeEmissaoNfValues()
        {
            return Beltaro.Adm.CadastroBase.BV.Domains.LX_FINALIDADE_EMISSAO_NF.GetValues();
        }

        // Read-only text for LxFinalidadeEmissaoNf, with Display Order 0 like the other three Name
        // properties.
        [FunctionalPoint(
            Precision = "[0]",
            IsEditable = "[true]",
            CustomMediaTable = "[]",
            IsAutomaticSequency = "[false]",
            IsNull = "[false]",
            DomainName = "[]",
            KpiName = "[]",
            KpiRelatedAttribute = "[]",
            DefaultValue = "[]",
            DataFormatString = "[]",
            OrderByOrientation = "[Ascending]",
            OrderBySequence = "[-1]",
            AggregationFunction = "[None]",
            ObjectClass = "[ComboBox]",
            ConnectedField = "[]",
            Mask = "[]",
            MaskType = "[]",
            ExcludedAsFilter = "[true]",
            FilterDataKey = "[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [XmlAttribute]
        [DataMember(IsRequired = false, Name = "LxFinalidadeEmissaoNfName", EmitDefaultValue = true)]
        [Editable(false)]
        [Display(
            Name = @"Finalidade de Emissão",
            Description = @"",
            Order = 0,
            AutoGenerateField = true,
            ResourceType = null,
            GroupName = ""
        )]
        public string LxFinalidadeEmissaoNfName
        {
            get
            {
                if (LxFinalidadeEmissaoNf.IsNull())
                    _lxFinalidadeEmissaoNfName = string.Empty;
                else
                {
                    string key = LxFinalidadeEmissaoNf.ToString();
                    Dictionary<string, string> domainValues = GetLxFinalidadeEmissaoNfValues();
                    // An unknown emission code produces an empty string, so an empty result cannot
                    // tell an unknown code apart from a code whose domain text is empty.
                    var domainValue = domainValues.ContainsKey(key) ? domainValues[key] : string.Empty;
                    if (domainValue != _lxFinalidadeEmissaoNfName)
                        _lxFinalidadeEmissaoNfName = domainValue;
                }
                return _lxFinalidadeEmissaoNfName;
            }
            set
            {
                // Stored text is discarded on the next read, as with the other Name properties.
                _lxFinalidadeEmissaoNfName = value;
            }
        }
        #endregion

// Replaces the caller's query through the ref parameter with a projection. Each source row becomes
// a new LnfOperacaoFiltroW with every column property copied, except the document-type pair, which
// is fixed to an empty description and code 0. Distinct is then applied. EntityUniqueKey is not
// assigned, so each projected object's key comes from the getter when first read.
public static void OnSearching(ref IQueryable<LnfOperacaoFiltroW> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
{
    // The (short?)0 cast gives the literal the nullable type of IdDocumentoTipo. With both
    // document-type members constant, rows that differ only in document type project to the same
    // values. For example, two rows identical except for IdDocumentoTipo 10 and 11 both yield 0
    // and "", and Distinct can return them as one row.
    searchDefinition = searchDefinition.Select(r => 
                                                new LnfOperacaoFiltroW
                                                {
                                                    DescDocumentoTipo = @"",
                                                    DescFinalidade = r.DescFinalidade,
                                                    DescOperacao = r.DescOperacao,
                                                    DescOperacaoDetalhada = r.DescOperacaoDetalhada,
                                                    DescOperacaoFinalidade = r.DescOperacaoFinalidade,
                                                    IdDocumentoTipo = (short?)0,
                                                    IdFinalidade = r.IdFinalidade,
                                                    IdGpecon = r.IdGpecon,
                                                    IdOperacao = r.IdOperacao,
                                                    IdOperacaoFinalidade = r.IdOperacaoFinalidade,
                                                    Inativo = r.Inativo,
                                                    InativoFinalidade = r.InativoFinalidade,
                                                    InativoOperacao = r.InativoOperacao,
                                                    IndicaComplementar = r.IndicaComplementar,
                                                    IndicaFinanceiro = r.IndicaFinanceiro,
                                                    LxFatorStkMovQtde = r.LxFatorStkMovQtde,
                                                    LxFatorStkMovQtdeName = r.LxFatorStkMovQtdeName,
                                                    LxFatorStkMovValor = r.LxFatorStkMovValor,
                                                    LxFatorStkMovValorName = r.LxFatorStkMovValorName,
                                                    LxTipoOperacao = r.LxTipoOperacao,
                                                    LxTipoOperacaoName = r.LxTipoOperacaoName,
                                                    UiClasseNome = r.UiClasseNome,
                                                    LxFinalidadeEmissaoNf = r.LxFinalidadeEmissaoNf,
                                                    LxFinalidadeEmissaoNfName = r.LxFinalidadeEmissaoNfName,
                                                    IndicaItemFiscal = r.IndicaItemFiscal,
                                                    IndicaProduto = r.IndicaProduto,
                                                }).Distinct();
       
}
    }
}

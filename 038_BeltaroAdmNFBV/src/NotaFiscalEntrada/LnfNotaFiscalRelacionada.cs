/*
 * Represents one invoice related to an inbound invoice as a data-contract entity. Each scalar
 * property sends writes through validation and change notifications. The class links up to its
 * parent LnfNotaFiscalEntrada and down to a composed sequence of LnfNotaFiscalRelacionadaItens.
 * CreateMetaDataMaps tells the data layer which properties map to which table columns and foreign
 * keys. LoadParent and FillDetails fill the parent reference and the item list: they build
 * EntitySearch filters on the key values, serialize them and pass them to
 * NotaFiscalEntradaDomainService queries. GetFlatEntities and ResetDetails walk the item
 * hierarchy, and AdjustHierarchyForSaving rebuilds parent-item links inside an incoming ChangeSet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
// The view's primary key column is ID_NOTA_FISCAL_RELACIONADA, matching the [Key] property
// IdNotaFiscalRelacionada. The link to items instead uses the compound pair
// IdNotaFiscalRelacionada plus IdNotaFiscalEntrada, so both values matter when items are loaded or
// attached.
[Serializable]
[BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_RELACIONADA.ID_NOTA_FISCAL_RELACIONADA", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
[FunctionalPoint("ClassDescription[ ];DisplayName[Notas Fiscais Relacionadas - Não cadastrada no sistema];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalRelacionada];ReadOnly[false];Entities[LNF_NOTA_FISCAL_RELACIONADA:IdNotaFiscalRelacionada|LCF_MODELO_FISCAL:IdModeloFiscal|TBC_PFJ:IdPfj];SubQueryInfo[Select 1 From #ParentAlias#.TBC_PFJ.LNF_NOTA_FISCAL_RELACIONADA_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_RELACIONADA];EntityRelations[LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_PAIS(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_PFJ1(TBC_PFJ)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)];EdmParentEntityName[LNF_NOTA_FISCAL_ENTRADA];IsIQueryable[true]")]
[DataContract(IsReference = false, Name = "LnfNotaFiscalRelacionada")]
public partial class LnfNotaFiscalRelacionada : Entity
{
    /// <summary>
	///	<para> <strong pt_BR=""> Chave Acesso NF </strong></para>
	///</summary>
	[BeltaroStringLength(50)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RELACIONADA.CHAVE_ACESSO_NF")]
    [FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RELACIONADA.CHAVE_ACESSO_NF];IsMeasure[false]")]
	[DataMember(Name = "ChaveAcessoNf", EmitDefaultValue = true)]
	[XmlAttribute]
	[Display(Name = "Chave Acesso NF", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[Editable(true)]
	public string ChaveAcessoNf
	{
		get
		{
		    return _ChaveAcessoNf;
		}
		set
		{
			// The setter does nothing when the value is unchanged. Strings compare by value with
			// string's != operator, so reassigning an equal string, or null over null, neither
			// validates nor raises notifications.
			if ((_ChaveAcessoNf != value))
			{
                // Validation runs before the changing notification and before the field is
                // written. If it throws, the field keeps its previous value and neither
                // notification is raised.
                ValidateProperty("ChaveAcessoNf", value);
				// The changing notification is raised while the old value is still stored, and the
				// changed notification after the write. Listeners on each event therefore see the
				// before and after states respectively.
				RaiseDataMemberChanging("ChaveAcessoNf");
				_ChaveAcessoNf = value;
				RaiseDataMemberChanged("ChaveAcessoNf");
			}
		}
	}
	// Backing field. Within this class only the property setter writes it, so every change made
	// through the property is validated and announced.
	private string _ChaveAcessoNf;
	/// <summary>
	///	<para> <strong pt_BR=""> CNPJ Emitente NF </strong></para>
	///</summary>
	[BeltaroStringLength(14)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RELACIONADA.CNPJ_EMITENTE_NF")]
    [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RELACIONADA.CNPJ_EMITENTE_NF];IsMeasure[false]")]
	[DataMember(Name = "CnpjEmitenteNf", EmitDefaultValue = true)]
	[XmlAttribute]
	[Display(Name = "CNPJ Emitente NF", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[Editable(true)]
	public string CnpjEmitenteNf
	{
		get
		{
		    return _CnpjEmitenteNf;
		}
		set
		{
			// Same guard as ChaveAcessoNf: assigning the current value, e.g. "12345678000199" over
			// "12345678000199", returns at once without validating.
			if ((_CnpjEmitenteNf != value))
			{
                // The property name travels as a string literal to validation and both
                // notifications. Renaming the property without updating all three literals would
                // make them report a name that no longer exists.
                ValidateProperty("CnpjEmitenteNf", value);
				RaiseDataMemberChanging("CnpjEmitenteNf");
				_CnpjEmitenteNf = value;
				RaiseDataMemberChanged("CnpjEmitenteNf");
			}
		}
	}
	private string _CnpjEmitenteNf;
	/// <summary>
	///	<para> <strong pt_BR=""> Código </strong></para>
	///	<para> Relação com a tabela de Código </para>
	///</summary>
	[BeltaroStringLength(2)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodModeloFiscal#false##2:0##Código#0#true##::LookUpLcfModeloFiscalRelacionada##false#false#LCF_MODELO_FISCAL#LCF_MODELO_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_RELACIONADA.LCF_MODELO_FISCAL.COD_MODELO_FISCAL")]
    [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfModeloFiscalRelacionada];LookUpTitle[Seleção de (Código do Modelo Fiscal)];LookUpQuery[executeLookUpLcfModeloFiscalRelacionada];LookUpFinalize[finalizeLookUpLcfModeloFiscalRelacionada];LookUpDisplayColumns[{\"CodModeloFiscal\" : \"Código\", \"DescModeloFiscal\" : \"Descrição\", \"IdModeloFiscal\" : \"Id Modelo Fiscal\"}];LookUpColumns[{\"CodModeloFiscal\" : true, \"DescModeloFiscal\" : true, \"IdModeloFiscal\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RELACIONADA.LCF_MODELO_FISCAL.COD_MODELO_FISCAL];IsMeasure[false]")]
	[DataMember(Name = "CodModeloFiscal", EmitDefaultValue = true)]
	[XmlAttribute]
	[Display(Name = "Código do Modelo Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[Editable(true)]
	public string CodModeloFiscal
	{
		get
		{
		    return _CodModeloFiscal;
		}
		set
		{
			// CreateMetaDataMaps adds no entry for CodModeloFiscal. Only IdModeloFiscal is added
			// there, as the foreign key into LCF_MODELO_FISCAL.
			if ((_CodModeloFiscal != value))
			{
                ValidateProperty("CodModeloFiscal", value);
				RaiseDataMemberChanging("CodModeloFiscal");
				_CodModeloFiscal = value;
				RaiseDataMemberChanged("CodModeloFiscal");
			}
		}
	}
	private string _CodModeloFiscal;
	/// <summary>
	///	<para> <strong pt_BR=""> Emissão </strong></para>
	///</summary>
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RELACIONADA.DATA_EMISSAO_NF")]
    [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RELACIONADA.DATA_EMISSAO_NF];IsMeasure[false]")]
	[DataMember(Name = "DataEmissaoNf", EmitDefaultValue = true)]
	[XmlAttribute]
	[Display(Name = "Emissão", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[Editable(true)]
	public DateTime? DataEmissaoNf
	{
		get
		{
		    return _DataEmissaoNf;
		}
		set
		{
			// For DateTime? the != operator is lifted. Two nulls count as equal, null against a
			// date counts as different, and two dates compare by value, so clearing an
			// already-null date does nothing.
			if ((_DataEmissaoNf != value))
			{
                ValidateProperty("DataEmissaoNf", value);
				RaiseDataMemberChanging("DataEmissaoNf");
				_DataEmissaoNf = value;
				RaiseDataMemberChanged("DataEmissaoNf");
			}
		}
	}
	private DateTime? _DataEmissaoNf;
	/// <summary>
	///	<para> <strong pt_BR=""> Modelo Fiscal </strong></para>
	///	<para> Relação com a tabela de Modelo Fiscal </para>
	///</summary>
	[BeltaroStringLength(40)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescModeloFiscal#false##40:0##Descrição#1#true##::LookUpLcfModeloFiscalRelacionada##false#false#LCF_MODELO_FISCAL#LCF_MODELO_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_RELACIONADA.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL")]
    [FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodModeloFiscal];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfModeloFiscalRelacionada];LookUpTitle[Seleção de (Modelo Fiscal)];LookUpQuery[executeLookUpLcfModeloFiscalRelacionada];LookUpFinalize[finalizeLookUpLcfModeloFiscalRelacionada];LookUpDisplayColumns[{\"CodModeloFiscal\" : \"Código\", \"DescModeloFiscal\" : \"Descrição\", \"IdModeloFiscal\" : \"Id Modelo Fiscal\"}];LookUpColumns[{\"CodModeloFiscal\" : true, \"DescModeloFiscal\" : true, \"IdModeloFiscal\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RELACIONADA.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL];IsMeasure[false]")]
	[DataMember(Name = "DescModeloFiscal", EmitDefaultValue = true)]
	[XmlAttribute]
	[Display(Name = "Modelo Fiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[Editable(true)]
	public string DescModeloFiscal
	{
		get
		{
		    return _DescModeloFiscal;
		}
		set
		{
			// DescModeloFiscal, like CodModeloFiscal, has no map in CreateMetaDataMaps; writes
			// here still validate and notify like every scalar property.
			if ((_DescModeloFiscal != value))
			{
                ValidateProperty("DescModeloFiscal", value);
				RaiseDataMemberChanging("DescModeloFiscal");
				_DescModeloFiscal = value;
				RaiseDataMemberChanged("DescModeloFiscal");
			}
		}
	}
	private string _DescModeloFiscal;
	/// <summary>
	///	<para> <strong pt_BR=""> Id Modelo Fiscal </strong></para>
	///	<para> Relação com a tabela de Modelo Fiscal </para>
	///</summary>
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdModeloFiscal#true##12:0##Id Modelo Fiscal#2#false##::LookUpLcfModeloFiscalRelacionada##false#false#LCF_MODELO_FISCAL#LCF_MODELO_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_RELACIONADA.LCF_MODELO_FISCAL.ID_MODELO_FISCAL")]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfModeloFiscalRelacionada];LookUpTitle[Seleção de (Id Modelo Fiscal)];LookUpQuery[executeLookUpLcfModeloFiscalRelacionada];LookUpFinalize[finalizeLookUpLcfModeloFiscalRelacionada];LookUpDisplayColumns[{\"CodModeloFiscal\" : \"Código\", \"DescModeloFiscal\" : \"Descrição\", \"IdModeloFiscal\" : \"Id Modelo Fiscal\"}];LookUpColumns[{\"CodModeloFiscal\" : true, \"DescModeloFiscal\" : true, \"IdModeloFiscal\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RELACIONADA.LCF_MODELO_FISCAL.ID_MODELO_FISCAL];IsMeasure[false]")]
	[DataMember(Name = "IdModeloFiscal", EmitDefaultValue = true)]
	[XmlAttribute]
	[Display(Name = "Id Modelo Fiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[Editable(true)]
	public int? IdModeloFiscal
	{
		get
		{
		    return _IdModeloFiscal;
		}
		set
		{
			// int? comparison is lifted too: null to null is skipped, while null to 5 or 5 to null
			// passes the guard and is validated and announced.
			if ((_IdModeloFiscal != value))
			{
                ValidateProperty("IdModeloFiscal", value);
				RaiseDataMemberChanging("IdModeloFiscal");
				_IdModeloFiscal = value;
				RaiseDataMemberChanged("IdModeloFiscal");
			}
		}
	}
	private int? _IdModeloFiscal;
	/// <summary>
	///	<para> <strong pt_BR=""> Id Nota Fiscal Entrada </strong></para>
	///</summary>
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
    [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
	[DataMember(IsRequired = true, Name = "IdNotaFiscalEntrada", EmitDefaultValue = true)]
	[XmlAttribute]
	[Display(Name = "Id Nota Fiscal Entrada", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[Editable(true)]
	public long IdNotaFiscalEntrada
	{
		get
		{
		    return _IdNotaFiscalEntrada;
		}
		set
		{
			// A new instance holds 0 here until assigned. LoadParent, FillDetails and
			// AdjustHierarchyForSaving all filter on this value, so it must be set before any of
			// them runs, or they match against 0.
			if ((_IdNotaFiscalEntrada != value))
			{
                ValidateProperty("IdNotaFiscalEntrada", value);
				RaiseDataMemberChanging("IdNotaFiscalEntrada");
				_IdNotaFiscalEntrada = value;
				RaiseDataMemberChanged("IdNotaFiscalEntrada");
			}
		}
	}
	private long _IdNotaFiscalEntrada;
	/// <summary>
	///	<para> <strong pt_BR=""> Id Nota Fiscal Relacionada </strong></para>
	///</summary>
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RELACIONADA.ID_NOTA_FISCAL_RELACIONADA")]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RELACIONADA.ID_NOTA_FISCAL_RELACIONADA];IsMeasure[false]")]
	[DataMember(IsRequired = true, Name = "IdNotaFiscalRelacionada", EmitDefaultValue = true)]
	[XmlAttribute]
	[Display(Name = "Id Nota Fiscal Relacionada", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[Key]
	[Editable(true)]
	public int IdNotaFiscalRelacionada
	{
		get
		{
		    return _IdNotaFiscalRelacionada;
		}
		set
		{
			// IdNotaFiscalRelacionada is the [Key]. Together with IdNotaFiscalEntrada it forms the
			// pair FillDetails and AdjustHierarchyForSaving match items on. Changing it leaves any
			// already-loaded item list untouched.
			if ((_IdNotaFiscalRelacionada != value))
			{
                ValidateProperty("IdNotaFiscalRelacionada", value);
				RaiseDataMemberChanging("IdNotaFiscalRelacionada");
				_IdNotaFiscalRelacionada = value;
				RaiseDataMemberChanged("IdNotaFiscalRelacionada");
			}
		}
	}
	// Also read directly by the TemporaryIdNotaFiscalRelacionada getter as its fallback value.
	private int _IdNotaFiscalRelacionada;
	/// <summary>
	///	<para> <strong pt_BR=""> Id Pfj </strong></para>
	///	<para> Relação com a tabela de Pfj </para>
	///</summary>
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RELACIONADA.TBC_PFJ.ID_PFJ")]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RELACIONADA.TBC_PFJ.ID_PFJ];IsMeasure[false]")]
	[DataMember(Name = "IdPfj", EmitDefaultValue = true)]
	[XmlAttribute]
	[Display(Name = "Id Pfj", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[Editable(true)]
	public int? IdPfj
	{
		get
		{
		    return _IdPfj;
		}
		set
		{
			// IdPfj is mapped in CreateMetaDataMaps as a foreign key to TBC_PFJ. The setter itself
			// only stores the number and does not load or check the related row.
			if ((_IdPfj != value))
			{
                ValidateProperty("IdPfj", value);
				RaiseDataMemberChanging("IdPfj");
				_IdPfj = value;
				RaiseDataMemberChanged("IdPfj");
			}
		}
	}
	private int? _IdPfj;
	/// <summary>
	///	<para> <strong pt_BR=""> Nº Nota Fiscal </strong></para>
	///	<para> Chave de acesso da NF-e </para>
	///</summary>
	[BeltaroStringLength(20)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RELACIONADA.NUMERO_NF")]
    [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RELACIONADA.NUMERO_NF];IsMeasure[false]")]
	[DataMember(Name = "NumeroNf", EmitDefaultValue = true)]
	[XmlAttribute]
	[Display(Name = "Nº Nota Fiscal", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[Editable(true)]
	public string NumeroNf
	{
		get
		{
		    return _NumeroNf;
		}
		set
		{
			// NumeroNf and SerieNf follow the same guard-validate-notify sequence; both are plain
			// columns of LNF_NOTA_FISCAL_RELACIONADA in CreateMetaDataMaps.
			if ((_NumeroNf != value))
			{
                ValidateProperty("NumeroNf", value);
				RaiseDataMemberChanging("NumeroNf");
				_NumeroNf = value;
				RaiseDataMemberChanged("NumeroNf");
			}
		}
	}
	private string _NumeroNf;
	/// <summary>
	///	<para> <strong pt_BR=""> Série </strong></para>
	///	<para> Série da NF </para>
	///</summary>
	[BeltaroStringLength(5)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RELACIONADA.SERIE_NF")]
    [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RELACIONADA.SERIE_NF];IsMeasure[false]")]
	[DataMember(Name = "SerieNf", EmitDefaultValue = true)]
	[XmlAttribute]
	[Display(Name = "Série", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[Editable(true)]
	public string SerieNf
	{
		get
		{
		    return _SerieNf;
		}
		set
		{
			if ((_SerieNf != value))
			{
                ValidateProperty("SerieNf", value);
				RaiseDataMemberChanging("SerieNf");
				_SerieNf = value;
				RaiseDataMemberChanged("SerieNf");
			}
		}
	}
	private string _SerieNf;
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
    [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
	[DataMember(Name = "IdCondicaoPagamento", EmitDefaultValue = true)]
	[XmlAttribute]
	[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[Editable(true)]
	public int? IdCondicaoPagamento
	{
		get
		{
		    return _IdCondicaoPagamento;
		}
		set
		{
			// IdCondicaoPagamento, CodigoCondPagto, DescCondicaoPgto and IdUfEmissor get no entry
			// in CreateMetaDataMaps. Their publication EdmKey values also name no table column,
			// unlike the mapped properties.
			if ((_IdCondicaoPagamento != value))
			{
                ValidateProperty("IdCondicaoPagamento", value);
				RaiseDataMemberChanging("IdCondicaoPagamento");
				_IdCondicaoPagamento = value;
				RaiseDataMemberChanged("IdCondicaoPagamento");
			}
		}
	}
	private int? _IdCondicaoPagamento;
	/// <summary>
	///	<para> <strong pt_BR=""> Código da Condição de Pagamento </strong></para>
	///</summary>
	[BeltaroStringLength(10)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
    [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
	[DataMember(Name = "CodigoCondPagto", EmitDefaultValue = true)]
	[XmlAttribute]
	[Display(Name = "Código da Condição de Pagamento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[Editable(true)]
	public string CodigoCondPagto
	{
		get
		{
		    return _CodigoCondPagto;
		}
		set
		{
			// Assigning here does not change IdCondicaoPagamento or DescCondicaoPgto; each of
			// these three properties is set independently.
			if ((_CodigoCondPagto != value))
			{
                ValidateProperty("CodigoCondPagto", value);
				RaiseDataMemberChanging("CodigoCondPagto");
				_CodigoCondPagto = value;
				RaiseDataMemberChanged("CodigoCondPagto");
			}
		}
	}
	private string _CodigoCondPagto;
	/// <summary>
	///	<para> <strong pt_BR=""> Condição de Pagamento </strong></para>
	///</summary>
	[BeltaroStringLength(60)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
    [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoCondPagto];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
	[DataMember(Name = "DescCondicaoPgto", EmitDefaultValue = true)]
	[XmlAttribute]
	[Display(Name = "Condição de Pagamento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[Editable(true)]
	public string DescCondicaoPgto
	{
		get
		{
		    return _DescCondicaoPgto;
		}
		set
		{
			if ((_DescCondicaoPgto != value))
			{
                ValidateProperty("DescCondicaoPgto", value);
				RaiseDataMemberChanging("DescCondicaoPgto");
				_DescCondicaoPgto = value;
				RaiseDataMemberChanged("DescCondicaoPgto");
			}
		}
	}
	private string _DescCondicaoPgto;
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
    [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
	[DataMember(Name = "IdUfEmissor", EmitDefaultValue = true)]
	[XmlAttribute]
	[Display(Name = "", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
	[Editable(true)]
	public int? IdUfEmissor
	{
		get
		{
		    return _IdUfEmissor;
		}
		set
		{
			// IdUfEmissor is the only scalar property here with AutoGenerateField set to false in
			// its Display attribute, besides the temporary key below.
			if ((_IdUfEmissor != value))
			{
                ValidateProperty("IdUfEmissor", value);
				RaiseDataMemberChanging("IdUfEmissor");
				_IdUfEmissor = value;
				RaiseDataMemberChanged("IdUfEmissor");
			}
		}
	}
	private int? _IdUfEmissor;
	/// <summary>
	///	<para> <strong pt_BR=""> Id Nota Fiscal Relacionada (Tmp) </strong></para>
	///	<para> Temporary Key </para>
	///</summary>
	[DataMember(Name = "TemporaryIdNotaFiscalRelacionada", EmitDefaultValue = true)]
	[XmlAttribute]
	[Display(Name = "Id Nota Fiscal Relacionada (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
	[Editable(true)]
	public int TemporaryIdNotaFiscalRelacionada
	{
		 get
		 {
		 	 // If the extension reports the stored temporary key as null-or-empty, the getter
		 	 // copies the real key into it, so a read can change state. Once a value counted as
		 	 // non-empty is stored, later reads return it without consulting
		 	 // IdNotaFiscalRelacionada again.
		 	 if (_TemporaryIdNotaFiscalRelacionada.IsNullOrEmpty())
		 	 	 _TemporaryIdNotaFiscalRelacionada = _IdNotaFiscalRelacionada;
		 	 		 		 
		     return _TemporaryIdNotaFiscalRelacionada;
		 }
		 set
		 {
		 	 // Unlike the mapped properties, this setter neither validates nor raises change
		 	 // notifications. It only stores the value when it differs from the current one.
		 	 if (_TemporaryIdNotaFiscalRelacionada != value)
			 {			 	 
		     	 _TemporaryIdNotaFiscalRelacionada = value;		     	 
			 }
		 }
	}
	private int _TemporaryIdNotaFiscalRelacionada;
	// The association names IdNotaFiscalEntrada on both sides as the foreign key into the parent.
	// [Include] lets the RIA Services layer send the parent along with this entity when a query
	// includes it.
	[DataMember(Name = "LnfNotaFiscalEntrada", EmitDefaultValue = true)]
	[XmlAttribute,]
	[System.ComponentModel.DataAnnotations.Association("FK_LnfNotaFiscalEntrada_LnfNotaFiscalRelacionada", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey = true)]
	[Include]
	[Display(AutoGenerateField = false)]
	[XmlIgnore]
	[SoapIgnore]
	public LnfNotaFiscalEntrada LnfNotaFiscalEntrada
	{
		get
		{
		    return _LnfNotaFiscalEntrada;
		}
		set
		{
			// The navigation setter skips ValidateProperty and uses RaisePropertyChanged instead
			// of the data-member changing/changed pair. It does not copy the parent's key into
			// IdNotaFiscalEntrada.
			if ((_LnfNotaFiscalEntrada != value))
			{
				_LnfNotaFiscalEntrada = value;
			    RaisePropertyChanged("LnfNotaFiscalEntrada");
			}
		}
	}
	private LnfNotaFiscalEntrada _LnfNotaFiscalEntrada;
	// The association matches this entity's compound key to the item's compound key. [Composition]
	// makes the items part of this entity in RIA Services, so their changes are submitted together
	// with it.
	[DataMember(Name = "LnfNotaFiscalRelacionadaItensList", EmitDefaultValue = true)]
	[XmlAttribute,]
	[System.ComponentModel.DataAnnotations.Association("FK_LnfNotaFiscalRelacionada_LnfNotaFiscalRelacionadaItens", "IdNotaFiscalRelacionada,IdNotaFiscalEntrada", "IdNotaFiscalRelacionada,IdNotaFiscalEntrada")]
	[Include]
	[Display(AutoGenerateField = false)]
	[XmlIgnore]
	[SoapIgnore]
	[System.ComponentModel.DataAnnotations.Composition()]
	public IEnumerable<LnfNotaFiscalRelacionadaItens> LnfNotaFiscalRelacionadaItensList
	{
		get
		{
			// A null backing field is replaced by an empty List on read, so the property never
			// returns null, even right after ResetDetails or an explicit null assignment.
			if (_LnfNotaFiscalRelacionadaItensList == null)
				_LnfNotaFiscalRelacionadaItensList = new List<LnfNotaFiscalRelacionadaItens>();

		    return _LnfNotaFiscalRelacionadaItensList;
		}
		set
		{
			// Assignment replaces the whole sequence, not its contents. RaisePropertyChanged fires
			// only when the reference differs from the stored one.
			if ((_LnfNotaFiscalRelacionadaItensList != value))
			{
				_LnfNotaFiscalRelacionadaItensList = value;
			    RaisePropertyChanged("LnfNotaFiscalRelacionadaItensList");
			}
		}
	}
	private IEnumerable<LnfNotaFiscalRelacionadaItens> _LnfNotaFiscalRelacionadaItensList;
	
	
	// Builds the data-layer mapping for this entity. It starts from the base list, makes sure one
	// entry exists for the LNF_NOTA_FISCAL_RELACIONADA entity set, and appends eight property maps
	// to it.
	public override List<EdmEntityMetaData> CreateMetaDataMaps()
	{
        List<EdmEntityMetaData> entitiesMetedataMap = base.CreateMetaDataMaps();
        
        // Reuses an entry the base may already have produced for this entity set, so the property
        // maps are added to it rather than to a second entry for the same set.
        var parentViewMetaData = (from e in entitiesMetedataMap where e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_RELACIONADA" select e).FirstOrDefault();
        
        if(parentViewMetaData == null)
        {
            // A missing entry is created with CheckExistence false and the data-layer entity type.
            // It is then added to the list so the returned list includes it.
            parentViewMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_RELACIONADA), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RELACIONADA" };
			entitiesMetedataMap.Add(parentViewMetaData);
		}
		
		// Each map pairs a property (Source) with a column (Target). Plain columns name this
		// entity set, while the two foreign keys name the related set and relation instead.
		parentViewMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RELACIONADA.SERIE_NF", Source = "SerieNf", Target = "SERIE_NF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RELACIONADA", RelationPropertyName = "LNF_NOTA_FISCAL_RELACIONADA"});
		parentViewMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RELACIONADA.NUMERO_NF", Source = "NumeroNf", Target = "NUMERO_NF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RELACIONADA", RelationPropertyName = "LNF_NOTA_FISCAL_RELACIONADA"});
		// IdPfj is flagged IsFK and its map points at the TBC_PFJ entity set and relation rather
		// than at this table.
		parentViewMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RELACIONADA.TBC_PFJ.ID_PFJ", Source = "IdPfj", Target = "ID_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_PFJ", RelationPropertyName = "TBC_PFJ"});
		parentViewMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RELACIONADA.CHAVE_ACESSO_NF", Source = "ChaveAcessoNf", Target = "CHAVE_ACESSO_NF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RELACIONADA", RelationPropertyName = "LNF_NOTA_FISCAL_RELACIONADA"});
		parentViewMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RELACIONADA.DATA_EMISSAO_NF", Source = "DataEmissaoNf", Target = "DATA_EMISSAO_NF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RELACIONADA", RelationPropertyName = "LNF_NOTA_FISCAL_RELACIONADA"});
		parentViewMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RELACIONADA.CNPJ_EMITENTE_NF", Source = "CnpjEmitenteNf", Target = "CNPJ_EMITENTE_NF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RELACIONADA", RelationPropertyName = "LNF_NOTA_FISCAL_RELACIONADA"});
		// The only map with IsKey true; it matches the [Key] attribute on IdNotaFiscalRelacionada.
		parentViewMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RELACIONADA.ID_NOTA_FISCAL_RELACIONADA", Source = "IdNotaFiscalRelacionada", Target = "ID_NOTA_FISCAL_RELACIONADA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RELACIONADA", RelationPropertyName = "LNF_NOTA_FISCAL_RELACIONADA"});
		// The second foreign key, pointing at LCF_MODELO_FISCAL. CodModeloFiscal and
		// DescModeloFiscal rely on this id and are not mapped themselves.
		parentViewMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RELACIONADA.LCF_MODELO_FISCAL.ID_MODELO_FISCAL", Source = "IdModeloFiscal", Target = "ID_MODELO_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_MODELO_FISCAL", RelationPropertyName = "LCF_MODELO_FISCAL"});

		// The same list object from the base, with at most one entry added to it, is returned.
		return entitiesMetedataMap;
	}	
	
	// Fetches the parent invoice whose IdNotaFiscalEntrada equals this entity's value and stores
	// it in LnfNotaFiscalEntrada, replacing any parent already set.
	public void LoadParent(NotaFiscalEntradaDomainService context)
	{
		List<Beltaro.Tools.EntitySearch> parentEntitiesSearch = new List<Beltaro.Tools.EntitySearch>();
		
		// The search is built from Left, Comparator and Right expressions added in that order. For
		// IdNotaFiscalEntrada = 1234 they hold "IdNotaFiscalEntrada", "==" and 1234.
		var entitySearchEx = new Beltaro.Tools.EntitySearch("LnfNotaFiscalEntrada");
		entitySearchEx.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(EntitySearchExpressionName.Left, "IdNotaFiscalEntrada"));
		entitySearchEx.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(EntitySearchExpressionName.Comparator, "=="));
		entitySearchEx.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(EntitySearchExpressionName.Right, this.IdNotaFiscalEntrada));

		parentEntitiesSearch.Add(entitySearchEx); 
		// The service takes the search list as one serialized string, so the list is serialized
		// before the call.
		string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(parentEntitiesSearch);
		
        // FirstOrDefault sets the parent to null when no row matches. The empty second argument
        // passes no extra search to the service.
        this.LnfNotaFiscalEntrada = context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r=>r).FirstOrDefault();
	}
	
	// Returns this entity followed by each item's own flattened list, in item order. If each
	// item's GetFlatEntities returns just that item, two items give [this, item1, item2], and no
	// items give [this].
	public virtual List<object> GetFlatEntities()
	{
		List<object> entities = new List<object>{this};
		
		// Because the getter never returns null, an empty list is what skips the loop here.
		if (this.LnfNotaFiscalRelacionadaItensList != null && this.LnfNotaFiscalRelacionadaItensList.Count() > 0)
		{
			foreach (var item in this.LnfNotaFiscalRelacionadaItensList)
			{
				entities.AddRange(item.GetFlatEntities());
			}
		}
	
		return entities;
	}
	
	// Clears the item hierarchy from the bottom up: each item resets its own details first, and
	// then this list is dropped.
	public virtual void ResetDetails()
	{
		if (this.LnfNotaFiscalRelacionadaItensList != null)
		{
			foreach (LnfNotaFiscalRelacionadaItens childEntity in this.LnfNotaFiscalRelacionadaItensList)
				childEntity.ResetDetails();
				
			// Setting null raises RaisePropertyChanged once. The next read returns a fresh empty
			// List, which FillDetails treats as not yet loaded.
			this.LnfNotaFiscalRelacionadaItensList = null;
		}
	}
		
	// Loads this entity's items when requested by viewNames and when none are loaded yet. It uses
	// a paged query when take is positive and a full query otherwise.
	public virtual void FillDetails(NotaFiscalEntradaDomainService context, string serializedEntitySearch=null, string jEntitySearch=null, string[] viewNames=null, int take=0)
	{
		// A null viewNames means load every detail view. Otherwise items load only if the array
		// contains exactly "LnfNotaFiscalRelacionadaItens", compared case-sensitively with ==.
		if (viewNames == null || Array.Exists(viewNames, viewName => viewName == "LnfNotaFiscalRelacionadaItens"))
		{
			// Starts from the caller's serialized searches when given, so their filters are kept
			// and this method's filter is appended after them. A null or empty string starts from
			// an empty list.
			List<Beltaro.Tools.EntitySearch> parentEntitiesSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			
			// Filters items on both halves of the compound key joined with &&. With keys 7 and
			// 1234 the search reads IdNotaFiscalRelacionada == 7 && IdNotaFiscalEntrada == 1234.
			var entitySearchEx = new Beltaro.Tools.EntitySearch("LnfNotaFiscalRelacionadaItens");
			entitySearchEx.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(EntitySearchExpressionName.Left, "IdNotaFiscalRelacionada"));
			entitySearchEx.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(EntitySearchExpressionName.Comparator, "=="));
			entitySearchEx.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(EntitySearchExpressionName.Right, this.IdNotaFiscalRelacionada));
			entitySearchEx.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "&&"));
			
			entitySearchEx.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(EntitySearchExpressionName.Left, "IdNotaFiscalEntrada"));
			entitySearchEx.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(EntitySearchExpressionName.Comparator, "=="));
			entitySearchEx.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(EntitySearchExpressionName.Right, this.IdNotaFiscalEntrada));
			
			parentEntitiesSearch.Add(entitySearchEx);
			
			// The combined list is serialized again because the service methods take the search as
			// a string.
			string serializeEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(parentEntitiesSearch);
			
			// A non-empty list is never reloaded. If a first call found no items, the list stays
			// empty and a later call queries again.
			if(this.LnfNotaFiscalRelacionadaItensList == null || this.LnfNotaFiscalRelacionadaItensList.Count() == 0)
			{
				// With take > 0 the paged query asks for at most take items from offset 0, so take
				// = 10 yields the first ten. Zero or a negative take fetches every match; both
				// branches materialize into an array.
				if(take > 0)
					this.LnfNotaFiscalRelacionadaItensList = context.GetPagedLnfNotaFiscalRelacionadaItens(serializeEntitySearch, 0, take, jEntitySearch).ToArray();
				else
					this.LnfNotaFiscalRelacionadaItensList = context.GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations(serializeEntitySearch, jEntitySearch).Select(r=>r).ToArray();
			}
		}
	}
	
	// Reattaches items that arrived in the change set without any link to this parent. It returns
	// true only when it changed links in the change set.
	public virtual bool AdjustHierarchyForSaving(System.ServiceModel.DomainServices.Server.ChangeSetEntry entity, System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
	{
		bool changeAdjust = false;
		
		// An item qualifies when it has no parent reference, no Associations and no
		// OriginalAssociations, and both its key values equal this entity's
		// IdNotaFiscalRelacionada and IdNotaFiscalEntrada.
		var LnfNotaFiscalRelacionadaItensListCSL = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalRelacionadaItens && (e.Entity as LnfNotaFiscalRelacionadaItens).LnfNotaFiscalRelacionada == null && e.Associations == null && e.OriginalAssociations == null && (e.Entity as LnfNotaFiscalRelacionadaItens).IdNotaFiscalRelacionada == this.IdNotaFiscalRelacionada && (e.Entity as LnfNotaFiscalRelacionadaItens).IdNotaFiscalEntrada == this.IdNotaFiscalEntrada).ToList();

		// Adjusts only when such items exist and this entity has no items yet. If items are
		// already attached, nothing changes and false is returned.
		if (LnfNotaFiscalRelacionadaItensListCSL.Count > 0 && this.LnfNotaFiscalRelacionadaItensList.Count() == 0)
		{
			// The matching entities themselves become this parent's item list, in change-set
			// order.
			this.LnfNotaFiscalRelacionadaItensList = LnfNotaFiscalRelacionadaItensListCSL.Select(e => e.Entity as LnfNotaFiscalRelacionadaItens).ToList();
			
			List<int> associationIndexes = new List<int>();

			// Associations in a ChangeSet refer to other entries by their position in
			// ChangeSetEntries. The parent's position is given to each child, and the children's
			// positions to the parent.
			var parentIndexCS = changeSet.ChangeSetEntries.IndexOf(entity);

			foreach (var item in LnfNotaFiscalRelacionadaItensListCSL)
			{
				// With the parent at position 0 and items at 2 and 5, each item gets
				// "LnfNotaFiscalRelacionada" = [0] and the parent collects [2, 5].
				associationIndexes.Add(changeSet.ChangeSetEntries.IndexOf(item));
				(item.Entity as LnfNotaFiscalRelacionadaItens).LnfNotaFiscalRelacionada = this;
				
				// Each child gets a fresh dictionary; the filter above only admitted children
				// whose Associations was null.
				item.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
				item.Associations.Add("LnfNotaFiscalRelacionada", new[]{parentIndexCS});
			}
			
			changeAdjust = true;
			
			// The parent may already hold associations for other relations, so its dictionary is
			// created only when missing. Dictionary.Add throws if
			// "LnfNotaFiscalRelacionadaItensList" is already a key.
			if(entity.Associations == null)
				entity.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
				
			entity.Associations.Add("LnfNotaFiscalRelacionadaItensList", associationIndexes.ToArray());
		}
		
		// True tells the caller that the change set and this entity's item list were modified.
		return changeAdjust;
	}		
}
}

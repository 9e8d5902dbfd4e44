/*
 * Declares ten CatLoja columns with the bindable setter sequence: check for a change, validate,
 * raise changing, store, raise changed. Six map to LJV_LOJA columns (ID_CEP, ID_FILIAL_PFJ,
 * ID_GPECON, ID_BANDEIRA_REDE, ID_LJV_CANAL_VENDA, ID_REGIAO_COMERCIAL). Three map to the key
 * columns of GEO_UNIDADE_FEDERACAO, GEO_MUNICIPIO and GEO_PAIS, and one maps to TBC_PFJ.CNPJ_CPF.
 * IdFilialPfj, IdGpecon and IdLjvCanalVenda are required non-null ints; the other seven are
 * nullable or a string. Each FilterDataKey equals its EdmKey, so a search on any of them filters
 * that same column.
 */
#region Directives
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;

#endregion

// The store's keys and places that the store load (073's DatabaseWebAPIController) reads into its data filter: the
// company, branch, brand, channel and region columns of LJV_LOJA, the town, state and country of its postal code
// (GEO_CEP) and the branch's tax id (TBC_PFJ.CNPJ_CPF).
namespace Beltaro.Operacional.Loja.Carga.BV.Loja
{
	public partial class CatLoja
	{
		/// <summary>
		/// A nullable key is held in LJV_LOJA.ID_CEP. Display Order runs from 30 to 39 across these
		/// ten, so forms laid out by Order show them in declaration order.
		/// </summary>
		private int? _IdCep;

		/// <summary>
		/// Gets and sets the IdCep property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdCep", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdCep", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.ID_CEP")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.ID_CEP];IsMeasure[false]")]
		public int? IdCep
		{
			get
			{
				return _IdCep;
			}
			set
			{
				// The lifted != on nullables treats null to null as no change, so nothing is
				// raised, while null to 0 or 5 to null counts as a change and runs the full
				// sequence.
				if (_IdCep != value)
				{
					// Validation sees the new value before either notice goes out. If it throws,
					// the old value stays and no listener hears anything.
					ValidateProperty("IdCep", value);
					RaiseDataMemberChanging("IdCep");
					_IdCep = value;
					RaiseDataMemberChanged("IdCep");
				}
			}
		}

		/// <summary>
		/// A nullable short is taken from GEO_UNIDADE_FEDERACAO.ID_UF, a column of another table
		/// rather than LJV_LOJA. The short type limits it to -32768 through 32767.
		/// </summary>
		private short? _IdUf;

		/// <summary>
		/// Gets and sets the IdUf property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdUf", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdUf", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GEO_UNIDADE_FEDERACAO.ID_UF")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
		public short? IdUf
		{
			get
			{
				return _IdUf;
			}
			set
			{
				if (_IdUf != value)
				{
					ValidateProperty("IdUf", value);
					RaiseDataMemberChanging("IdUf");
					_IdUf = value;
					RaiseDataMemberChanged("IdUf");
				}
			}
		}

		/// <summary>
		/// A non-null key lives in LJV_LOJA.ID_FILIAL_PFJ with DataMember IsRequired = true, so
		/// DataContractSerializer rejects a payload without it. A new object holds 0, and assigning
		/// 0 then raises nothing.
		/// </summary>
		private int _IdFilialPfj;

		/// <summary>
		/// Gets and sets the IdFilialPfj property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdFilialPfj", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.ID_FILIAL_PFJ")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.ID_FILIAL_PFJ];IsMeasure[false]")]
		public int IdFilialPfj
		{
			get
			{
				return _IdFilialPfj;
			}
			set
			{
				if (_IdFilialPfj != value)
				{
					ValidateProperty("IdFilialPfj", value);
					RaiseDataMemberChanging("IdFilialPfj");
					_IdFilialPfj = value;
					RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}

		/// <summary>
		/// A required non-null int lives in LJV_LOJA.ID_GPECON, with the same serializer rule and
		/// the same starting value of 0 as IdFilialPfj.
		/// </summary>
		private int _IdGpecon;

		/// <summary>
		/// Gets and sets the IdGpecon property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdGpecon", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.ID_GPECON")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.ID_GPECON];IsMeasure[false]")]
		public int IdGpecon
		{
			get
			{
				return _IdGpecon;
			}
			set
			{
				if (_IdGpecon != value)
				{
					ValidateProperty("IdGpecon", value);
					RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");
				}
			}
		}

		/// <summary>
		/// A nullable int lives in LJV_LOJA.ID_BANDEIRA_REDE. It is optional in the data contract,
		/// and because EmitDefaultValue is true, a null value is still written out on
		/// serialization.
		/// </summary>
		private int? _IdBandeiraRede;

		/// <summary>
		/// Gets and sets the IdBandeiraRede property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdBandeiraRede", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdBandeiraRede", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.ID_BANDEIRA_REDE")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.ID_BANDEIRA_REDE];IsMeasure[false]")]
		public int? IdBandeiraRede
		{
			get
			{
				return _IdBandeiraRede;
			}
			set
			{
				if (_IdBandeiraRede != value)
				{
					ValidateProperty("IdBandeiraRede", value);
					RaiseDataMemberChanging("IdBandeiraRede");
					_IdBandeiraRede = value;
					RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}

		/// <summary>
		/// A required non-null int lives in LJV_LOJA.ID_LJV_CANAL_VENDA. Among the ten columns,
		/// only this one, IdFilialPfj and IdGpecon carry IsRequired = true and IsNull[false].
		/// </summary>
		private int _IdLjvCanalVenda;

		/// <summary>
		/// Gets and sets the IdLjvCanalVenda property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdLjvCanalVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdLjvCanalVenda", Description = "", Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.ID_LJV_CANAL_VENDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
		public int IdLjvCanalVenda
		{
			get
			{
				return _IdLjvCanalVenda;
			}
			set
			{
				if (_IdLjvCanalVenda != value)
				{
					ValidateProperty("IdLjvCanalVenda", value);
					RaiseDataMemberChanging("IdLjvCanalVenda");
					_IdLjvCanalVenda = value;
					RaiseDataMemberChanged("IdLjvCanalVenda");
				}
			}
		}

		/// <summary>
		/// A nullable int is taken from GEO_MUNICIPIO.ID_MUNICIPIO, a geographic table like those
		/// behind IdUf and IdPais. It is marked editable in the metadata though it is not a
		/// LJV_LOJA column.
		/// </summary>
		private int? _IdMunicipio;

		/// <summary>
		/// Gets and sets the IdMunicipio property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdMunicipio", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdMunicipio", Description = "", Order = 36, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GEO_MUNICIPIO.ID_MUNICIPIO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
		public int? IdMunicipio
		{
			get
			{
				return _IdMunicipio;
			}
			set
			{
				if (_IdMunicipio != value)
				{
					ValidateProperty("IdMunicipio", value);
					RaiseDataMemberChanging("IdMunicipio");
					_IdMunicipio = value;
					RaiseDataMemberChanged("IdMunicipio");
				}
			}
		}

		/// <summary>
		/// A nullable short is taken from GEO_PAIS.ID_PAIS. It has the same short range as IdUf and
		/// stays null when nothing fills it.
		/// </summary>
		private short? _IdPais;

		/// <summary>
		/// Gets and sets the IdPais property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdPais", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdPais", Description = "", Order = 37, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GEO_PAIS.ID_PAIS")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GEO_PAIS.ID_PAIS];IsMeasure[false]")]
		public short? IdPais
		{
			get
			{
				return _IdPais;
			}
			set
			{
				if (_IdPais != value)
				{
					ValidateProperty("IdPais", value);
					RaiseDataMemberChanging("IdPais");
					_IdPais = value;
					RaiseDataMemberChanged("IdPais");
				}
			}
		}

		/// <summary>
		/// A nullable int lives in LJV_LOJA.ID_REGIAO_COMERCIAL; it is optional in the data
		/// contract and nullable in the metadata.
		/// </summary>
		private int? _IdRegiaoComercial;

		/// <summary>
		/// Gets and sets the IdRegiaoComercial property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdRegiaoComercial", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdRegiaoComercial", Description = "", Order = 38, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.ID_REGIAO_COMERCIAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.ID_REGIAO_COMERCIAL];IsMeasure[false]")]
		public int? IdRegiaoComercial
		{
			get
			{
				return _IdRegiaoComercial;
			}
			set
			{
				if (_IdRegiaoComercial != value)
				{
					ValidateProperty("IdRegiaoComercial", value);
					RaiseDataMemberChanging("IdRegiaoComercial");
					_IdRegiaoComercial = value;
					RaiseDataMemberChanged("IdRegiaoComercial");
				}
			}
		}

		/// <summary>
		/// The tax id text comes from TBC_PFJ.CNPJ_CPF and is the only string among the ten.
		/// StringLength(19) limits it to 19 characters, so a 20-character value fails that rule,
		/// and it may be null.
		/// </summary>
		private string _CnpjCpf;

		/// <summary>
		/// Gets and sets the CnpjCpf property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CnpjCpf", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(19)]
		[Editable(true)]
		[Display(Name = "CnpjCpf", Description = "", Order = 39, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.CNPJ_CPF")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
		public string CnpjCpf
		{
			get
			{
				return _CnpjCpf;
			}
			set
			{
				// String != compares by value, so reassigning the same digits from another string
				// instance raises nothing, while null and an empty string count as different
				// values.
				if (_CnpjCpf != value)
				{
					ValidateProperty("CnpjCpf", value);
					RaiseDataMemberChanging("CnpjCpf");
					_CnpjCpf = value;
					RaiseDataMemberChanged("CnpjCpf");
				}
			}
		}
	}
}

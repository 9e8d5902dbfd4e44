/*
 * Defines three read-only views for the store load: CatArtigo, CatArtigoAtributoMercadologico and
 * CatArtigoVarianteValor. Each carries a three-part key made of a row id, a brand network id and a
 * sales channel id, and the publication attributes list the same three columns. Each property
 * wraps a private field and maps, by EdmKey and FilterDataKey, to one column path. A setter acts
 * only when the value differs; it then validates, raises changing, stores and raises changed, in
 * that order. GetFlatEntities and ResetDetails are virtual and only touch the object itself.
 */
#region Directives
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.Composition;

#endregion

// Views of the Artigo screen that no part held, written in the generated shape of the module's views. Their fields are the ones the
// service's projections fill (GetCatArtigo, GetCatArtigoAtributoMercadologicoByEntitySearch, GetCatArtigoVarianteValorByEntitySearch):
// one row per article (or article attribute / variant value), brand and sales channel, so the brand and channel ids are part of the key.
namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{

	/// <summary>
	/// Article of the store load, per brand (PRD_ARTIGO_BANDEIRA) and sales channel (PRD_ARTIGO_CANAL_VENDA).
	/// </summary>
	[DataContract(IsReference = false, Name = "CatArtigo")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "PRD_ARTIGO.ID_ARTIGO,PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE,PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigo")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CatArtigo];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdArtigo];ReadOnly[true];Entities[PRD_ARTIGO:IdArtigo#PRD_ARTIGO_BANDEIRA:IdBandeiraRede#PRD_ARTIGO_CANAL_VENDA:IdLjvCanalVenda];SubQueryInfo[];EdmEntityName[PRD_ARTIGO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	public class CatArtigo : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// A new one-element list holding only this object is returned on every call. The view
			// has no child rows to flatten.
			return new List<object>() { this };
		}

		/// <summary>
		/// Resets the details of the current entity.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		#endregion

		#region Properties

		/// <summary>
		/// Holds PRD_ARTIGO.COD_ARTIGO. The field is nullable and optional in the data contract, so
		/// a missing code stays null.
		/// </summary>
		private string _CodArtigo;

		/// <summary>
		/// Gets and sets the CodArtigo property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CodArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "CodArtigo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.COD_ARTIGO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.COD_ARTIGO];IsMeasure[false]")]
		public string CodArtigo
		{
			// A plain read of the backing field, with no validation or events.
			get
			{
				return _CodArtigo;
			}
			set
			{
				// String != compares by content, so assigning an equal code from another instance
				// does nothing. Assigning null over null also does nothing.
				if (_CodArtigo != value)
				{
					// Validation runs before the changing event, so the old value is still stored
					// while the new one is checked.
					ValidateProperty("CodArtigo", value);
					// Changing is raised while the old code is still in place, then the field is
					// set, then changed is raised.
					RaiseDataMemberChanging("CodArtigo");
					_CodArtigo = value;
					RaiseDataMemberChanged("CodArtigo");
				}
			}
		}

		/// <summary>
		/// Backs PRD_ARTIGO.CTRL_ESTOQUE. It is required in the contract and defaults to false, so
		/// a new object already reads false.
		/// </summary>
		private bool _CtrlEstoque;

		/// <summary>
		/// Gets and sets the CtrlEstoque property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "CtrlEstoque", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "CtrlEstoque", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.CTRL_ESTOQUE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.CTRL_ESTOQUE];IsMeasure[false]")]
		public bool CtrlEstoque
		{
			get
			{
				return _CtrlEstoque;
			}
			set
			{
				// Setting false on a new object matches the default false and raises no validation
				// or events.
				if (_CtrlEstoque != value)
				{
					ValidateProperty("CtrlEstoque", value);
					RaiseDataMemberChanging("CtrlEstoque");
					_CtrlEstoque = value;
					RaiseDataMemberChanged("CtrlEstoque");
				}
			}
		}

		/// <summary>
		/// Backs PRD_ARTIGO.DESC_ARTIGO, nullable and optional like the code.
		/// </summary>
		private string _DescArtigo;

		/// <summary>
		/// Gets and sets the DescArtigo property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "DescArtigo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.DESC_ARTIGO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.DESC_ARTIGO];IsMeasure[false]")]
		public string DescArtigo
		{
			get
			{
				return _DescArtigo;
			}
			set
			{
				// Only a change of text triggers validation and the two events. Re-assigning the
				// same description is silent.
				if (_DescArtigo != value)
				{
					ValidateProperty("DescArtigo", value);
					RaiseDataMemberChanging("DescArtigo");
					_DescArtigo = value;
					RaiseDataMemberChanged("DescArtigo");
				}
			}
		}

		/// <summary>
		/// The first part of the view's key, from PRD_ARTIGO.ID_ARTIGO. With [Key] on
		/// IdBandeiraRede and IdLjvCanalVenda as well, the same article id can appear once per
		/// brand and channel pair.
		/// </summary>
		private int _IdArtigo;

		/// <summary>
		/// Gets and sets the IdArtigo property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdArtigo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.ID_ARTIGO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
		public int IdArtigo
		{
			get
			{
				return _IdArtigo;
			}
			set
			{
				// A new object starts at 0, so assigning 0 is skipped. Assigning 15 validates,
				// raises both events and stores 15.
				if (_IdArtigo != value)
				{
					ValidateProperty("IdArtigo", value);
					RaiseDataMemberChanging("IdArtigo");
					_IdArtigo = value;
					RaiseDataMemberChanged("IdArtigo");
				}
			}
		}

		/// <summary>
		/// The brand network part of the key, read from PRD_ARTIGO_BANDEIRA rather than PRD_ARTIGO.
		/// The same article id can appear with several of these values.
		/// </summary>
		private int _IdBandeiraRede;

		/// <summary>
		/// Gets and sets the IdBandeiraRede property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdBandeiraRede", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdBandeiraRede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE];IsMeasure[false]")]
		public int IdBandeiraRede
		{
			get
			{
				return _IdBandeiraRede;
			}
			set
			{
				// An unchanged brand id is ignored, so re-assigning the key part during filling
				// raises nothing.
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
		/// Required int from PRD_ARTIGO.ID_CLASSE_VARIANTE. It is not part of the key and defaults
		/// to 0.
		/// </summary>
		private int _IdClasseVariante;

		/// <summary>
		/// Gets and sets the IdClasseVariante property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdClasseVariante", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdClasseVariante", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.ID_CLASSE_VARIANTE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.ID_CLASSE_VARIANTE];IsMeasure[false]")]
		public int IdClasseVariante
		{
			get
			{
				return _IdClasseVariante;
			}
			set
			{
				if (_IdClasseVariante != value)
				{
					ValidateProperty("IdClasseVariante", value);
					RaiseDataMemberChanging("IdClasseVariante");
					_IdClasseVariante = value;
					RaiseDataMemberChanged("IdClasseVariante");
				}
			}
		}

		/// <summary>
		/// Nullable group id mapped to PRD_ARTIGO.ID_GPECON_FILTRO. It is null when the article has
		/// no filter value.
		/// </summary>
		private int? _IdGpecon;

		/// <summary>
		/// Gets and sets the IdGpecon property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdGpecon", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.ID_GPECON_FILTRO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.ID_GPECON_FILTRO];IsMeasure[false]")]
		public int? IdGpecon
		{
			get
			{
				return _IdGpecon;
			}
			set
			{
				// The lifted != treats null and null as equal, while null against 1 counts as a
				// change. Clearing a set value to null therefore raises the events.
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
		/// Nullable grade id from PRD_ARTIGO.ID_GRADE. It is optional in the contract.
		/// </summary>
		private int? _IdGrade;

		/// <summary>
		/// Gets and sets the IdGrade property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdGrade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdGrade", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.ID_GRADE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.ID_GRADE];IsMeasure[false]")]
		public int? IdGrade
		{
			get
			{
				return _IdGrade;
			}
			set
			{
				// Going from null to 4 or from 4 to null runs the full validate-and-notify
				// sequence. Null to null does not.
				if (_IdGrade != value)
				{
					ValidateProperty("IdGrade", value);
					RaiseDataMemberChanging("IdGrade");
					_IdGrade = value;
					RaiseDataMemberChanged("IdGrade");
				}
			}
		}

		/// <summary>
		/// The sales channel part of the three-column key, read from PRD_ARTIGO_CANAL_VENDA.
		/// </summary>
		private int _IdLjvCanalVenda;

		/// <summary>
		/// Gets and sets the IdLjvCanalVenda property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdLjvCanalVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdLjvCanalVenda", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
		public int IdLjvCanalVenda
		{
			get
			{
				return _IdLjvCanalVenda;
			}
			set
			{
				// An unchanged channel id leaves the object untouched.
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
		/// Required short status from PRD_ARTIGO.ID_STATUS, defaulting to 0 on a new object.
		/// </summary>
		private short _IdStatus;

		/// <summary>
		/// Gets and sets the IdStatus property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdStatus", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdStatus", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.ID_STATUS")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.ID_STATUS];IsMeasure[false]")]
		public short IdStatus
		{
			get
			{
				return _IdStatus;
			}
			set
			{
				// Comparison is on the short value, so assigning the current status skips
				// validation.
				if (_IdStatus != value)
				{
					ValidateProperty("IdStatus", value);
					RaiseDataMemberChanging("IdStatus");
					_IdStatus = value;
					RaiseDataMemberChanged("IdStatus");
				}
			}
		}

		/// <summary>
		/// Nullable short unit-of-measure id from PRD_ARTIGO.ID_UNIDADE_MEDIDA.
		/// </summary>
		private short? _IdUnidadeMedida;

		/// <summary>
		/// Gets and sets the IdUnidadeMedida property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdUnidadeMedida", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdUnidadeMedida", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.ID_UNIDADE_MEDIDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.ID_UNIDADE_MEDIDA];IsMeasure[false]")]
		public short? IdUnidadeMedida
		{
			get
			{
				return _IdUnidadeMedida;
			}
			set
			{
				// Null and a set value count as different, so clearing the unit raises both
				// events.
				if (_IdUnidadeMedida != value)
				{
					ValidateProperty("IdUnidadeMedida", value);
					RaiseDataMemberChanging("IdUnidadeMedida");
					_IdUnidadeMedida = value;
					RaiseDataMemberChanged("IdUnidadeMedida");
				}
			}
		}

		/// <summary>
		/// Required inactive flag from PRD_ARTIGO.INATIVO. It starts false, so a new object reads
		/// as active until set.
		/// </summary>
		private bool _Inativo;

		/// <summary>
		/// Gets and sets the Inativo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Inativo", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.INATIVO];IsMeasure[false]")]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				// Only a true/false flip runs the setter body.
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}

		/// <summary>
		/// Optional string from PRD_ARTIGO.LX_INDICADOR_MERCADORIA. It is null until assigned.
		/// </summary>
		private string _LxIndicadorMercadoria;

		/// <summary>
		/// Gets and sets the LxIndicadorMercadoria property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxIndicadorMercadoria", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "LxIndicadorMercadoria", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.LX_INDICADOR_MERCADORIA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.LX_INDICADOR_MERCADORIA];IsMeasure[false]")]
		public string LxIndicadorMercadoria
		{
			get
			{
				return _LxIndicadorMercadoria;
			}
			set
			{
				// Equal text is ignored, so only a real change is validated and announced.
				if (_LxIndicadorMercadoria != value)
				{
					ValidateProperty("LxIndicadorMercadoria", value);
					RaiseDataMemberChanging("LxIndicadorMercadoria");
					_LxIndicadorMercadoria = value;
					RaiseDataMemberChanged("LxIndicadorMercadoria");
				}
			}
		}

		/// <summary>
		/// Nullable byte from PRD_ARTIGO.NUMERO_DECIMAIS. It holds 0 to 255, or null when the
		/// column is empty.
		/// </summary>
		private byte? _NumeroDecimais;

		/// <summary>
		/// Gets and sets the NumeroDecimais property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "NumeroDecimais", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "NumeroDecimais", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.NUMERO_DECIMAIS")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.NUMERO_DECIMAIS];IsMeasure[false]")]
		public byte? NumeroDecimais
		{
			get
			{
				return _NumeroDecimais;
			}
			set
			{
				// Null against 0 is a change, because the lifted comparison does not treat null as
				// zero.
				if (_NumeroDecimais != value)
				{
					ValidateProperty("NumeroDecimais", value);
					RaiseDataMemberChanging("NumeroDecimais");
					_NumeroDecimais = value;
					RaiseDataMemberChanged("NumeroDecimais");
				}
			}
		}

		/// <summary>
		/// Optional manufacturer reference string from PRD_ARTIGO.REF_MARCA_FABRICANTE.
		/// </summary>
		private string _RefMarcaFabricante;

		/// <summary>
		/// Gets and sets the RefMarcaFabricante property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "RefMarcaFabricante", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "RefMarcaFabricante", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.REF_MARCA_FABRICANTE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.REF_MARCA_FABRICANTE];IsMeasure[false]")]
		public string RefMarcaFabricante
		{
			get
			{
				return _RefMarcaFabricante;
			}
			set
			{
				// Re-assigning the same reference raises nothing. A different one runs validation
				// and both events.
				if (_RefMarcaFabricante != value)
				{
					ValidateProperty("RefMarcaFabricante", value);
					RaiseDataMemberChanging("RefMarcaFabricante");
					_RefMarcaFabricante = value;
					RaiseDataMemberChanged("RefMarcaFabricante");
				}
			}
		}

		#endregion
	}

	/// <summary>
	/// Attribute of an article of the store load, per brand and sales channel.
	/// </summary>
	[DataContract(IsReference = false, Name = "CatArtigoAtributoMercadologico")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "PRD_ARTIGO_ATRIBUTO.ID_ARTIGO_ATRIBUTO,PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE,PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoAtributoMercadologico")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CatArtigoAtributoMercadologico];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdArtigoAtributo];ReadOnly[true];Entities[PRD_ARTIGO_ATRIBUTO:IdArtigoAtributo#PRD_ARTIGO_BANDEIRA:IdBandeiraRede#PRD_ARTIGO_CANAL_VENDA:IdLjvCanalVenda];SubQueryInfo[];EdmEntityName[PRD_ARTIGO_ATRIBUTO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	public class CatArtigoAtributoMercadologico : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// Returns a fresh list containing only this attribute row.
			return new List<object>() { this };
		}

		/// <summary>
		/// Resets the details of the current entity.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		#endregion

		#region Properties

		/// <summary>
		/// The article id is reached through the attribute row's PRD_ARTIGO link. It is required
		/// but not part of this view's key, so several rows share it.
		/// </summary>
		private int _IdArtigo;

		/// <summary>
		/// Gets and sets the IdArtigo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdArtigo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.ID_ARTIGO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
		public int IdArtigo
		{
			get
			{
				return _IdArtigo;
			}
			set
			{
				// An unchanged article id does nothing, and a new object accepts 0 without events.
				if (_IdArtigo != value)
				{
					ValidateProperty("IdArtigo", value);
					RaiseDataMemberChanging("IdArtigo");
					_IdArtigo = value;
					RaiseDataMemberChanged("IdArtigo");
				}
			}
		}

		/// <summary>
		/// The attribute row id is the first key column. The brand and channel ids complete the
		/// key.
		/// </summary>
		private int _IdArtigoAtributo;

		/// <summary>
		/// Gets and sets the IdArtigoAtributo property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdArtigoAtributo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdArtigoAtributo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_ATRIBUTO.ID_ARTIGO_ATRIBUTO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_ATRIBUTO.ID_ARTIGO_ATRIBUTO];IsMeasure[false]")]
		public int IdArtigoAtributo
		{
			get
			{
				return _IdArtigoAtributo;
			}
			set
			{
				// Key values follow the same guard: only a different id is validated and
				// announced.
				if (_IdArtigoAtributo != value)
				{
					ValidateProperty("IdArtigoAtributo", value);
					RaiseDataMemberChanging("IdArtigoAtributo");
					_IdArtigoAtributo = value;
					RaiseDataMemberChanged("IdArtigoAtributo");
				}
			}
		}

		/// <summary>
		/// Nullable here, from PRD_ARTIGO_ATRIBUTO.ID_ATRIBUTO. An attribute row may have no
		/// attribute id.
		/// </summary>
		private int? _IdAtributo;

		/// <summary>
		/// Gets and sets the IdAtributo property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdAtributo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdAtributo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_ATRIBUTO.ID_ATRIBUTO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_ATRIBUTO.ID_ATRIBUTO];IsMeasure[false]")]
		public int? IdAtributo
		{
			get
			{
				return _IdAtributo;
			}
			set
			{
				// Null to a value, or a value to null, both count as changes.
				if (_IdAtributo != value)
				{
					ValidateProperty("IdAtributo", value);
					RaiseDataMemberChanging("IdAtributo");
					_IdAtributo = value;
					RaiseDataMemberChanged("IdAtributo");
				}
			}
		}

		/// <summary>
		/// Required definition id from PRD_ARTIGO_ATRIBUTO.ID_ATRIBUTO_DEFINICAO, defaulting to 0.
		/// </summary>
		private int _IdAtributoDefinicao;

		/// <summary>
		/// Gets and sets the IdAtributoDefinicao property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdAtributoDefinicao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdAtributoDefinicao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_ATRIBUTO.ID_ATRIBUTO_DEFINICAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_ATRIBUTO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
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
					ValidateProperty("IdAtributoDefinicao", value);
					RaiseDataMemberChanging("IdAtributoDefinicao");
					_IdAtributoDefinicao = value;
					RaiseDataMemberChanged("IdAtributoDefinicao");
				}
			}
		}

		/// <summary>
		/// The brand network key part, taken from PRD_ARTIGO_BANDEIRA, as in CatArtigo.
		/// </summary>
		private int _IdBandeiraRede;

		/// <summary>
		/// Gets and sets the IdBandeiraRede property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdBandeiraRede", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdBandeiraRede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE];IsMeasure[false]")]
		public int IdBandeiraRede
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
		/// The nullable group filter id, reached through the attribute's article.
		/// </summary>
		private int? _IdGpecon;

		/// <summary>
		/// Gets and sets the IdGpecon property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdGpecon", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.ID_GPECON_FILTRO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.ID_GPECON_FILTRO];IsMeasure[false]")]
		public int? IdGpecon
		{
			get
			{
				return _IdGpecon;
			}
			set
			{
				// The lifted comparison makes null versus a value a change and null versus null no
				// change.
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
		/// The sales channel key part, from PRD_ARTIGO_CANAL_VENDA.
		/// </summary>
		private int _IdLjvCanalVenda;

		/// <summary>
		/// Gets and sets the IdLjvCanalVenda property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdLjvCanalVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdLjvCanalVenda", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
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
		/// Required short status of the linked article, defaulting to 0.
		/// </summary>
		private short _IdStatus;

		/// <summary>
		/// Gets and sets the IdStatus property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdStatus", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdStatus", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.ID_STATUS")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.ID_STATUS];IsMeasure[false]")]
		public short IdStatus
		{
			get
			{
				return _IdStatus;
			}
			set
			{
				if (_IdStatus != value)
				{
					ValidateProperty("IdStatus", value);
					RaiseDataMemberChanging("IdStatus");
					_IdStatus = value;
					RaiseDataMemberChanged("IdStatus");
				}
			}
		}

		/// <summary>
		/// The linked article's inactive flag, which starts false.
		/// </summary>
		private bool _Inativo;

		/// <summary>
		/// Gets and sets the Inativo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Inativo", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.INATIVO];IsMeasure[false]")]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}

		/// <summary>
		/// Optional free text from PRD_ARTIGO_ATRIBUTO.VALOR_INFORMADO. It is null when nothing was
		/// entered.
		/// </summary>
		private string _ValorInformado;

		/// <summary>
		/// Gets and sets the ValorInformado property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "ValorInformado", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "ValorInformado", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_ATRIBUTO.VALOR_INFORMADO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_ATRIBUTO.VALOR_INFORMADO];IsMeasure[false]")]
		public string ValorInformado
		{
			get
			{
				return _ValorInformado;
			}
			set
			{
				// Comparison is by content, so only different text is validated and raised.
				if (_ValorInformado != value)
				{
					ValidateProperty("ValorInformado", value);
					RaiseDataMemberChanging("ValorInformado");
					_ValorInformado = value;
					RaiseDataMemberChanged("ValorInformado");
				}
			}
		}

		#endregion
	}

	/// <summary>
	/// Variant value of an article of the store load, per brand and sales channel.
	/// </summary>
	[DataContract(IsReference = false, Name = "CatArtigoVarianteValor")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR,PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE,PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoVarianteValor")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CatArtigoVarianteValor];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdBandeiraRede];ReadOnly[true];Entities[PRD_ARTIGO_VARIANTE_VALOR:IdPrdVarianteValor#PRD_ARTIGO_BANDEIRA:IdBandeiraRede#PRD_ARTIGO_CANAL_VENDA:IdLjvCanalVenda];SubQueryInfo[];EdmEntityName[PRD_ARTIGO_VARIANTE_VALOR];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	public class CatArtigoVarianteValor : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// Returns a new list holding only this variant value. It is built on every call, so
			// callers may modify it freely.
			return new List<object>() { this };
		}

		/// <summary>
		/// Resets the details of the current entity.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		#endregion

		#region Properties

		/// <summary>
		/// The attribute code, reached through the variant value's TCS_ATRIBUTO link. It is
		/// optional and may be null.
		/// </summary>
		private string _CodAtributo;

		/// <summary>
		/// Gets and sets the CodAtributo property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CodAtributo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "CodAtributo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO];IsMeasure[false]")]
		public string CodAtributo
		{
			get
			{
				return _CodAtributo;
			}
			set
			{
				// Equal codes are skipped, and only a different string runs validation and both
				// events.
				if (_CodAtributo != value)
				{
					ValidateProperty("CodAtributo", value);
					RaiseDataMemberChanging("CodAtributo");
					_CodAtributo = value;
					RaiseDataMemberChanged("CodAtributo");
				}
			}
		}

		/// <summary>
		/// The attribute's full description, also through TCS_ATRIBUTO.
		/// </summary>
		private string _DescAtributo;

		/// <summary>
		/// Gets and sets the DescAtributo property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescAtributo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "DescAtributo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO];IsMeasure[false]")]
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
					ValidateProperty("DescAtributo", value);
					RaiseDataMemberChanging("DescAtributo");
					_DescAtributo = value;
					RaiseDataMemberChanged("DescAtributo");
				}
			}
		}

		/// <summary>
		/// The short form of the attribute description, from the same TCS_ATRIBUTO row.
		/// </summary>
		private string _DescAtributoResumido;

		/// <summary>
		/// Gets and sets the DescAtributoResumido property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescAtributoResumido", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "DescAtributoResumido", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO];IsMeasure[false]")]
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
					ValidateProperty("DescAtributoResumido", value);
					RaiseDataMemberChanging("DescAtributoResumido");
					_DescAtributoResumido = value;
					RaiseDataMemberChanged("DescAtributoResumido");
				}
			}
		}

		/// <summary>
		/// The owning article id, reached through PRD_ARTIGO. It is required but not a key here, so
		/// one article has many variant-value rows.
		/// </summary>
		private int _IdArtigo;

		/// <summary>
		/// Gets and sets the IdArtigo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdArtigo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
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
					ValidateProperty("IdArtigo", value);
					RaiseDataMemberChanging("IdArtigo");
					_IdArtigo = value;
					RaiseDataMemberChanged("IdArtigo");
				}
			}
		}

		/// <summary>
		/// Non-nullable in this view, read directly from PRD_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO. It
		/// defaults to 0 until set.
		/// </summary>
		private int _IdAtributo;

		/// <summary>
		/// Gets and sets the IdAtributo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdAtributo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdAtributo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO];IsMeasure[false]")]
		public int IdAtributo
		{
			get
			{
				return _IdAtributo;
			}
			set
			{
				// A new object accepts 0 silently, while any other value runs the full sequence.
				if (_IdAtributo != value)
				{
					ValidateProperty("IdAtributo", value);
					RaiseDataMemberChanging("IdAtributo");
					_IdAtributo = value;
					RaiseDataMemberChanged("IdAtributo");
				}
			}
		}

		/// <summary>
		/// Required definition id from PRD_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO_DEFINICAO.
		/// </summary>
		private int _IdAtributoDefinicao;

		/// <summary>
		/// Gets and sets the IdAtributoDefinicao property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdAtributoDefinicao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdAtributoDefinicao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO_DEFINICAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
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
					ValidateProperty("IdAtributoDefinicao", value);
					RaiseDataMemberChanging("IdAtributoDefinicao");
					_IdAtributoDefinicao = value;
					RaiseDataMemberChanged("IdAtributoDefinicao");
				}
			}
		}

		/// <summary>
		/// A brand network key part from PRD_ARTIGO_BANDEIRA. It is also the TemporaryKeyName this
		/// view declares.
		/// </summary>
		private int _IdBandeiraRede;

		/// <summary>
		/// Gets and sets the IdBandeiraRede property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdBandeiraRede", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdBandeiraRede", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE];IsMeasure[false]")]
		public int IdBandeiraRede
		{
			get
			{
				return _IdBandeiraRede;
			}
			set
			{
				// An unchanged brand id leaves the object and its listeners untouched.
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
		/// The nullable group filter of the owning article.
		/// </summary>
		private int? _IdGpecon;

		/// <summary>
		/// Gets and sets the IdGpecon property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdGpecon", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_GPECON_FILTRO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_GPECON_FILTRO];IsMeasure[false]")]
		public int? IdGpecon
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
		/// The sales channel key part, from PRD_ARTIGO_CANAL_VENDA.
		/// </summary>
		private int _IdLjvCanalVenda;

		/// <summary>
		/// Gets and sets the IdLjvCanalVenda property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdLjvCanalVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdLjvCanalVenda", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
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
		/// The variant value id, from PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR, which
		/// completes the three-column key.
		/// </summary>
		private int _IdPrdVarianteValor;

		/// <summary>
		/// Gets and sets the IdPrdVarianteValor property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdPrdVarianteValor", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdPrdVarianteValor", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR];IsMeasure[false]")]
		public int IdPrdVarianteValor
		{
			get
			{
				return _IdPrdVarianteValor;
			}
			set
			{
				// The value is only validated and announced when the id actually changes.
				if (_IdPrdVarianteValor != value)
				{
					ValidateProperty("IdPrdVarianteValor", value);
					RaiseDataMemberChanging("IdPrdVarianteValor");
					_IdPrdVarianteValor = value;
					RaiseDataMemberChanged("IdPrdVarianteValor");
				}
			}
		}

		/// <summary>
		/// Required short status of the owning article.
		/// </summary>
		private short _IdStatus;

		/// <summary>
		/// Gets and sets the IdStatus property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdStatus", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdStatus", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_STATUS")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_STATUS];IsMeasure[false]")]
		public short IdStatus
		{
			get
			{
				return _IdStatus;
			}
			set
			{
				if (_IdStatus != value)
				{
					ValidateProperty("IdStatus", value);
					RaiseDataMemberChanging("IdStatus");
					_IdStatus = value;
					RaiseDataMemberChanged("IdStatus");
				}
			}
		}

		/// <summary>
		/// The owning article's inactive flag, defaulting to false.
		/// </summary>
		private bool _Inativo;

		/// <summary>
		/// Gets and sets the Inativo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Inativo", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.INATIVO];IsMeasure[false]")]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}

		/// <summary>
		/// Optional label text from PRD_ARTIGO_VARIANTE_VALOR.LABEL. It is null until assigned.
		/// </summary>
		private string _Label;

		/// <summary>
		/// Gets and sets the Label property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Label", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Label", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.LABEL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.LABEL];IsMeasure[false]")]
		public string Label
		{
			get
			{
				return _Label;
			}
			set
			{
				// Content comparison means re-assigning the same label raises no events.
				if (_Label != value)
				{
					ValidateProperty("Label", value);
					RaiseDataMemberChanging("Label");
					_Label = value;
					RaiseDataMemberChanged("Label");
				}
			}
		}

		#endregion
	}
}

/*
 * Defines the promotion entity that carries one PRM_PROMOCAO record as serializable data, exported
 * through MEF as an object tagged with its implementation name. Every stored property keeps its
 * value in a private backing field, and its setter runs only when the incoming value differs: it
 * calls the inherited ValidateProperty, raises the inherited changing notice, writes the field,
 * then raises the changed notice. CreateMetaDataMaps extends the base class's metadata list so
 * each stored property is tied to its PRM_PROMOCAO column, with the key column marked and the two
 * foreign keys pointing at TBC_BANDEIRA_REDE and PRM_PROMOCAO_GRUPO. Four read-only Name
 * properties turn byte codes into descriptions by looking them up, on every read, in dictionaries
 * from the Domains class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
	/// <summary>
	/// PrmPromocao
	/// </summary>
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "PRM_PROMOCAO.ID_PROMOCAO", 
						 IsUpdatable = false, 
						 EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrmPromocao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRM_PROMOCAO];EntityRelations[PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "PrmPromocao")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocao")]
	public class PrmPromocao : Entity
	{		
		#region Methods

		/// <summary>
		/// Retorna a lista plana de entidades
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// Builds a new list holding only this instance, because the entity exposes no child
			// collections to flatten. The list is new on every call, so a caller can add to or
			// clear it without affecting the entity.
			var entities = new List<object>() { this };
			// Returns a list with a count of exactly one; the empty ResetDetails below fits this,
			// since there are no details to reset.
			return entities;
		}

		/// <summary>
		/// Reinicia os detalhes
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// DataAtivar
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataAtivar", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display( Name = "Data Ativar", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.DATA_ATIVAR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.DATA_ATIVAR")]
		public DateTime DataAtivar
		{
			// Returns the backing field directly, with no conversion and no notification.
			get {return this._DataAtivar; }
			set 
			{
				// DateTime inequality compares only the tick count, so two values with the same
				// ticks but a different Kind count as equal and do not trigger validation or
				// notifications. For example, assigning the same date again leaves the entity
				// unchanged and raises no events.
				if (this._DataAtivar != value)
				{
					// Validation receives the new value while the field still holds the old one,
					// so it can compare the two. It runs before anything is announced or stored.
					this.ValidateProperty("DataAtivar", value);
					// The changing notice is raised before the write, so its listeners still read
					// the old date; the changed notice after the write lets its listeners read the
					// new one.
					this.RaiseDataMemberChanging("DataAtivar");
					this._DataAtivar = value;
					this.RaiseDataMemberChanged("DataAtivar");
				}
			}
		}
		/// <summary>
		/// Backing field for DataAtivar; it holds DateTime.MinValue until the first assignment or
		/// deserialization fills it.
		/// </summary>
		private DateTime _DataAtivar;
		
		/// <summary>
		/// DataCadastramento
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataCadastramento", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display( Name = "Data Cadastramento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.DATA_CADASTRAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.DATA_CADASTRAMENTO")]
		public DateTime DataCadastramento
		{
			get {return this._DataCadastramento; }
			set 
			{
				// Same tick-based guard as DataAtivar: re-assigning an equal date skips validation
				// and both notices.
				if (this._DataCadastramento != value)
				{
					// Validates under the same property name string that the two notices use, so
					// the name is matched consistently across all three calls.
					this.ValidateProperty("DataCadastramento", value);
					this.RaiseDataMemberChanging("DataCadastramento");
					this._DataCadastramento = value;
					this.RaiseDataMemberChanged("DataCadastramento");
				}
			}
		}
		/// <summary>
		/// Backing field for DataCadastramento; it defaults to DateTime.MinValue, which differs
		/// from any real date, so the first real assignment always passes the guard.
		/// </summary>
		private DateTime _DataCadastramento;
		
		/// <summary>
		/// DataDesativar
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataDesativar", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display( Name = "Data Desativar", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.DATA_DESATIVAR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.DATA_DESATIVAR")]
		public DateTime DataDesativar
		{
			get {return this._DataDesativar; }
			set 
			{
				// Tick comparison again; for example, changing only the time of day still changes
				// the ticks and does fire validation and both notices.
				if (this._DataDesativar != value)
				{
					this.ValidateProperty("DataDesativar", value);
					// The notice pair wraps the single field write, so a listener never observes a
					// half-applied change between the two notices.
					this.RaiseDataMemberChanging("DataDesativar");
					this._DataDesativar = value;
					this.RaiseDataMemberChanged("DataDesativar");
				}
			}
		}
		/// <summary>
		/// Backing field for DataDesativar; it starts at DateTime.MinValue until assigned.
		/// </summary>
		private DateTime _DataDesativar;
		
		/// <summary>
		/// DescPromocao
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescPromocao", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display( Name = "Desc Promocao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.DESC_PROMOCAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.DESC_PROMOCAO")]
		public string DescPromocao
		{
			get {return this._DescPromocao; }
			set 
			{
				// String inequality compares by value and ordinally, and null differs from the
				// empty string. With the field at null, assigning "" passes this guard and raises
				// both notices, while assigning an equal text skips them.
				if (this._DescPromocao != value)
				{
					// The value handed to validation may be null; the BeltaroStringLength(60)
					// attribute on the property gives the 60-character limit declared for this
					// column.
					this.ValidateProperty("DescPromocao", value);
					this.RaiseDataMemberChanging("DescPromocao");
					this._DescPromocao = value;
					this.RaiseDataMemberChanged("DescPromocao");
				}
			}
		}
		/// <summary>
		/// Backing field for DescPromocao; it stays null until a value is assigned.
		/// </summary>
		private string _DescPromocao;
		
		/// <summary>
		/// IdBandeiraRede
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdBandeiraRede", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display( Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
		public int IdBandeiraRede
		{
			get {return this._IdBandeiraRede; }
			set 
			{
				// With int arguments, String.Equals resolves to the inherited static
				// object.Equals, so both values are boxed and compared by value. For example, old
				// 7 and new 7 compare equal and nothing is raised; old 7 and new 8 go through the
				// full setter sequence.
				if (!String.Equals(this._IdBandeiraRede, value))
				{
					// Runs before the changing notice, so validation sees the incoming network
					// identifier while the old one is still stored.
					this.ValidateProperty("IdBandeiraRede", value);
					this.RaiseDataMemberChanging("IdBandeiraRede");
					// The field is written only between the two notices, keeping the same
					// before/after contract as the other setters.
					this._IdBandeiraRede = value;
					this.RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}
		/// <summary>
		/// Backing field for the foreign key to TBC_BANDEIRA_REDE; CreateMetaDataMaps marks its
		/// mapping as a foreign key against that entity set.
		/// </summary>
		private int _IdBandeiraRede;
		
		/// <summary>
		/// IdPromocao
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdPromocao", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display( Name = "Id Promocao", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key()]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.ID_PROMOCAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.ID_PROMOCAO")]
		public int IdPromocao
		{
			get {return this._IdPromocao; }
			set 
			{
				// Same boxed value comparison as IdBandeiraRede; the setter runs only when the key
				// value actually changes.
				if (!String.Equals(this._IdPromocao, value))
				{
					// Validates the key before it is announced, so the notices go out only after
					// ValidateProperty has been called with the new key.
					this.ValidateProperty("IdPromocao", value);
					this.RaiseDataMemberChanging("IdPromocao");
					this._IdPromocao = value;
					this.RaiseDataMemberChanged("IdPromocao");
				}
			}
		}
		/// <summary>
		/// Backing field for the entity key; the class attribute names PRM_PROMOCAO.ID_PROMOCAO as
		/// the primary key, and CreateMetaDataMaps marks this mapping with IsKey.
		/// </summary>
		private int _IdPromocao;
		
		/// <summary>
		/// IdPromocaoGrupo
		/// </summary>
		[DataMember(Name = "IdPromocaoGrupo", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display( Name = "Id Promocao Grupo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.PRM_PROMOCAO_GRUPO.ID_PROMOCAO_GRUPO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.PRM_PROMOCAO_GRUPO.ID_PROMOCAO_GRUPO")]
		public int? IdPromocaoGrupo
		{
			get {return this._IdPromocaoGrupo; }
			set 
			{
				// Nullable comparison is lifted: null and 0 differ, so moving from no group to
				// group 0 does raise the notices, while null to null does not.
				if (this._IdPromocaoGrupo != value)
				{
					this.ValidateProperty("IdPromocaoGrupo", value);
					this.RaiseDataMemberChanging("IdPromocaoGrupo");
					// Storing null here is a valid state, since this member's DataMember attribute
					// does not set IsRequired.
					this._IdPromocaoGrupo = value;
					this.RaiseDataMemberChanged("IdPromocaoGrupo");
				}
			}
		}
		/// <summary>
		/// Nullable backing field for the foreign key to PRM_PROMOCAO_GRUPO; it stays null until a
		/// group is assigned.
		/// </summary>
		private int? _IdPromocaoGrupo;
		
		/// <summary>
		/// IndicaCompulsoria
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaCompulsoria", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display( Name = "Indica Compulsoria", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.INDICA_COMPULSORIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.INDICA_COMPULSORIA")]
		public bool IndicaCompulsoria
		{
			get {return this._IndicaCompulsoria; }
			set 
			{
				// Booleans are boxed and compared by value; for example, true to true is ignored,
				// and false to true raises both notices.
				if (!String.Equals(this._IndicaCompulsoria, value))
				{
					this.ValidateProperty("IndicaCompulsoria", value);
					this.RaiseDataMemberChanging("IndicaCompulsoria");
					this._IndicaCompulsoria = value;
					this.RaiseDataMemberChanged("IndicaCompulsoria");
				}
			}
		}
		/// <summary>
		/// Backing field for IndicaCompulsoria; it defaults to false.
		/// </summary>
		private bool _IndicaCompulsoria;
		
		/// <summary>
		/// IndicaExclusiva
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaExclusiva", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display( Name = "Indica Exclusiva", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.INDICA_EXCLUSIVA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.INDICA_EXCLUSIVA")]
		public bool IndicaExclusiva
		{
			get {return this._IndicaExclusiva; }
			set 
			{
				// Value comparison of the two booleans; only a real flip runs validation and the
				// notices.
				if (!String.Equals(this._IndicaExclusiva, value))
				{
					this.ValidateProperty("IndicaExclusiva", value);
					this.RaiseDataMemberChanging("IndicaExclusiva");
					this._IndicaExclusiva = value;
					this.RaiseDataMemberChanged("IndicaExclusiva");
				}
			}
		}
		/// <summary>
		/// Backing field for IndicaExclusiva; it defaults to false.
		/// </summary>
		private bool _IndicaExclusiva;
		
		/// <summary>
		/// IndicaInativo
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaInativo", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display( Name = "Indica Inativo", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.INDICA_INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.INDICA_INATIVO")]
		public bool IndicaInativo
		{
			get {return this._IndicaInativo; }
			set 
			{
				// Only an actual change of the flag reaches validation; an equal assignment is
				// silently skipped.
				if (!String.Equals(this._IndicaInativo, value))
				{
					this.ValidateProperty("IndicaInativo", value);
					this.RaiseDataMemberChanging("IndicaInativo");
					this._IndicaInativo = value;
					this.RaiseDataMemberChanged("IndicaInativo");
				}
			}
		}
		/// <summary>
		/// Backing field for IndicaInativo; it defaults to false.
		/// </summary>
		private bool _IndicaInativo;
		
		/// <summary>
		/// IndicaMenorValor
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaMenorValor", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display( Name = "Indica Menor Valor", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.INDICA_MENOR_VALOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.INDICA_MENOR_VALOR")]
		public bool IndicaMenorValor
		{
			get {return this._IndicaMenorValor; }
			set 
			{
				// Guard against redundant assignments; the notices fire only on a change of the
				// flag.
				if (!String.Equals(this._IndicaMenorValor, value))
				{
					this.ValidateProperty("IndicaMenorValor", value);
					this.RaiseDataMemberChanging("IndicaMenorValor");
					this._IndicaMenorValor = value;
					this.RaiseDataMemberChanged("IndicaMenorValor");
				}
			}
		}
		/// <summary>
		/// Backing field for IndicaMenorValor; it defaults to false.
		/// </summary>
		private bool _IndicaMenorValor;
		
		/// <summary>
		/// IndicaOcultarPdv
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaOcultarPdv", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display( Name = "Indica Ocultar Pdv", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.INDICA_OCULTAR_PDV];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.INDICA_OCULTAR_PDV")]
		public bool IndicaOcultarPdv
		{
			get {return this._IndicaOcultarPdv; }
			set 
			{
				// Boxed value comparison; assigning the same flag has no side effects.
				if (!String.Equals(this._IndicaOcultarPdv, value))
				{
					this.ValidateProperty("IndicaOcultarPdv", value);
					this.RaiseDataMemberChanging("IndicaOcultarPdv");
					this._IndicaOcultarPdv = value;
					this.RaiseDataMemberChanged("IndicaOcultarPdv");
				}
			}
		}
		/// <summary>
		/// Backing field for IndicaOcultarPdv; it defaults to false.
		/// </summary>
		private bool _IndicaOcultarPdv;
		
		/// <summary>
		/// IndicaPromocaoPorCliente
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaPromocaoPorCliente", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display( Name = "Indica Promocao Por Cliente", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.INDICA_PROMOCAO_POR_CLIENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.INDICA_PROMOCAO_POR_CLIENTE")]
		public bool IndicaPromocaoPorCliente
		{
			get {return this._IndicaPromocaoPorCliente; }
			set 
			{
				// Flag change guard; an equal assignment leaves listeners uninformed by design of
				// the guard.
				if (!String.Equals(this._IndicaPromocaoPorCliente, value))
				{
					this.ValidateProperty("IndicaPromocaoPorCliente", value);
					this.RaiseDataMemberChanging("IndicaPromocaoPorCliente");
					this._IndicaPromocaoPorCliente = value;
					this.RaiseDataMemberChanged("IndicaPromocaoPorCliente");
				}
			}
		}
		/// <summary>
		/// Backing field for IndicaPromocaoPorCliente; it defaults to false.
		/// </summary>
		private bool _IndicaPromocaoPorCliente;
		
		/// <summary>
		/// LxFiltroTipoLoja
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxFiltroTipoLoja", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display( Name = "Lx Filtro Tipo Loja", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FILTRO_TIPO_LOJA];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.LX_FILTRO_TIPO_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.LX_FILTRO_TIPO_LOJA")]
		public byte LxFiltroTipoLoja
		{
			get {return this._LxFiltroTipoLoja; }
			set 
			{
				// Bytes are boxed and compared by value, so the range is 0 to 255. For example,
				// code 3 assigned over code 3 is ignored, while 3 to 4 runs the full setter.
				if (!String.Equals(this._LxFiltroTipoLoja, value))
				{
					this.ValidateProperty("LxFiltroTipoLoja", value);
					this.RaiseDataMemberChanging("LxFiltroTipoLoja");
					this._LxFiltroTipoLoja = value;
					this.RaiseDataMemberChanged("LxFiltroTipoLoja");
				}
			}
		}
		/// <summary>
		/// Raw domain code read by LxFiltroTipoLojaName; changing this field changes the
		/// description returned on the next read of that property.
		/// </summary>
		private byte _LxFiltroTipoLoja;
		
		/// <summary>
		/// LxFiltroTipoOperacao
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxFiltroTipoOperacao", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display( Name = "Lx Filtro Tipo Operacao", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FILTRO_TIPO_OPERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.LX_FILTRO_TIPO_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.LX_FILTRO_TIPO_OPERACAO")]
		public byte LxFiltroTipoOperacao
		{
			get {return this._LxFiltroTipoOperacao; }
			set 
			{
				// Same byte value guard; only a different operation-type code triggers validation
				// and the notices.
				if (!String.Equals(this._LxFiltroTipoOperacao, value))
				{
					this.ValidateProperty("LxFiltroTipoOperacao", value);
					this.RaiseDataMemberChanging("LxFiltroTipoOperacao");
					this._LxFiltroTipoOperacao = value;
					this.RaiseDataMemberChanged("LxFiltroTipoOperacao");
				}
			}
		}
		/// <summary>
		/// Raw domain code read by LxFiltroTipoOperacaoName for its description lookup.
		/// </summary>
		private byte _LxFiltroTipoOperacao;
		
		/// <summary>
		/// LxFiltroTipoPgto
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxFiltroTipoPgto", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display( Name = "Lx Filtro Tipo Pgto", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FILTRO_TIPO_PGTO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.LX_FILTRO_TIPO_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.LX_FILTRO_TIPO_PGTO")]
		public byte LxFiltroTipoPgto
		{
			get {return this._LxFiltroTipoPgto; }
			set 
			{
				// Byte value comparison; an equal payment-type code leaves the entity untouched.
				if (!String.Equals(this._LxFiltroTipoPgto, value))
				{
					this.ValidateProperty("LxFiltroTipoPgto", value);
					this.RaiseDataMemberChanging("LxFiltroTipoPgto");
					this._LxFiltroTipoPgto = value;
					this.RaiseDataMemberChanged("LxFiltroTipoPgto");
				}
			}
		}
		/// <summary>
		/// Raw domain code read by LxFiltroTipoPgtoName for its description lookup.
		/// </summary>
		private byte _LxFiltroTipoPgto;
		
		/// <summary>
		/// LxPrioridadePromocao
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxPrioridadePromocao", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display( Name = "Lx Prioridade Promocao", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_PRIORIDADE_PROMOCAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.LX_PRIORIDADE_PROMOCAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.LX_PRIORIDADE_PROMOCAO")]
		public byte LxPrioridadePromocao
		{
			get {return this._LxPrioridadePromocao; }
			set 
			{
				// Only a changed priority code reaches validation and the two notices.
				if (!String.Equals(this._LxPrioridadePromocao, value))
				{
					this.ValidateProperty("LxPrioridadePromocao", value);
					this.RaiseDataMemberChanging("LxPrioridadePromocao");
					this._LxPrioridadePromocao = value;
					this.RaiseDataMemberChanged("LxPrioridadePromocao");
				}
			}
		}
		/// <summary>
		/// Raw domain code read by LxPrioridadePromocaoName for its description lookup.
		/// </summary>
		private byte _LxPrioridadePromocao;
		
		/// <summary>
		/// LxStatus
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxStatus", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display( Name = "Lx Status", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.LX_STATUS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.LX_STATUS")]
		public byte LxStatus
		{
			get {return this._LxStatus; }
			set 
			{
				// Byte value guard for the status code; no domain description property is derived
				// from this one.
				if (!String.Equals(this._LxStatus, value))
				{
					this.ValidateProperty("LxStatus", value);
					this.RaiseDataMemberChanging("LxStatus");
					this._LxStatus = value;
					this.RaiseDataMemberChanged("LxStatus");
				}
			}
		}
		/// <summary>
		/// Backing field for LxStatus; it defaults to 0.
		/// </summary>
		private byte _LxStatus;
		
		/// <summary>
		/// QtdeLimiteAtendimento
		/// </summary>
		[DataMember(Name = "QtdeLimiteAtendimento", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display( Name = "Qtde Limite Atendimento", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.QTDE_LIMITE_ATENDIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.QTDE_LIMITE_ATENDIMENTO")]
		public int? QtdeLimiteAtendimento
		{
			get {return this._QtdeLimiteAtendimento; }
			set 
			{
				// Lifted nullable comparison: 10 to null or null to 10 counts as a change, and
				// null to null does not.
				if (this._QtdeLimiteAtendimento != value)
				{
					this.ValidateProperty("QtdeLimiteAtendimento", value);
					this.RaiseDataMemberChanging("QtdeLimiteAtendimento");
					this._QtdeLimiteAtendimento = value;
					this.RaiseDataMemberChanged("QtdeLimiteAtendimento");
				}
			}
		}
		/// <summary>
		/// Nullable backing field for QtdeLimiteAtendimento; it stays null until assigned, and its
		/// DataMember attribute does not set IsRequired.
		/// </summary>
		private int? _QtdeLimiteAtendimento;
		#endregion
		
		
		#region Methods override

		
        /// <summary>
        /// Cria o map com o metadata das entidadeXpropriedades dinamicas do BV para fins de consulta de domínio.
        /// </summary>
        /// <returns>Lista de metadata de entidades x propriedades dinamicas</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{ 
			// Declared without a value because each path below assigns it: either the existing
			// entry from the base list or a newly created one.
			EdmEntityMetaData edmMap;
			// Starts from the base class's list, so any maps it supplies are kept and returned
			// together with this entity's entries.
			var edmMaps = base.CreateMetaDataMaps();
			// Picks the first entry whose entity set name matches exactly (case-sensitive). When
			// the base list holds several matches, later ones are not touched.
			edmMap = edmMaps.Where(e => String.Equals(e.QualifiedEntitySetName, "BeltaroOperacional.PRM_PROMOCAO")).FirstOrDefault();
			// When the base supplied no entry for PRM_PROMOCAO, a new one is created with
			// CheckExistence set to false, bound to the PRM_PROMOCAO model type and the same
			// qualified set name, then added to the list.
			if (edmMap == null)
			{
				edmMap = new EdmEntityMetaData();
				edmMap.CheckExistence = false;
				edmMap.EdmEntityType = typeof(Beltaro.Operacional.BM.PRM_PROMOCAO);
				edmMap.QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO";
				// Adding it to the list is what makes the property maps below part of the returned
				// result instead of a detached object.
				edmMaps.Add(edmMap);
			}
			// Entries are appended, not replaced, so if the base already supplied an entry for
			// this set the new maps join its existing ones. Source names the property on this
			// class and Target names the column.
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.LX_STATUS",  Source = "LxStatus", Target = "LX_STATUS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.DATA_ATIVAR",  Source = "DataAtivar", Target = "DATA_ATIVAR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			// The only mapping flagged IsKey, matching IdPromocao, the key declared on the class
			// attribute and the property.
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.ID_PROMOCAO",  Source = "IdPromocao", Target = "ID_PROMOCAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.DESC_PROMOCAO",  Source = "DescPromocao", Target = "DESC_PROMOCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.DATA_DESATIVAR",  Source = "DataDesativar", Target = "DATA_DESATIVAR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.INDICA_INATIVO",  Source = "IndicaInativo", Target = "INDICA_INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.INDICA_EXCLUSIVA",  Source = "IndicaExclusiva", Target = "INDICA_EXCLUSIVA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.DATA_CADASTRAMENTO",  Source = "DataCadastramento", Target = "DATA_CADASTRAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.INDICA_COMPULSORIA",  Source = "IndicaCompulsoria", Target = "INDICA_COMPULSORIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.INDICA_MENOR_VALOR",  Source = "IndicaMenorValor", Target = "INDICA_MENOR_VALOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.INDICA_OCULTAR_PDV",  Source = "IndicaOcultarPdv", Target = "INDICA_OCULTAR_PDV", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.LX_FILTRO_TIPO_LOJA",  Source = "LxFiltroTipoLoja", Target = "LX_FILTRO_TIPO_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.LX_FILTRO_TIPO_PGTO",  Source = "LxFiltroTipoPgto", Target = "LX_FILTRO_TIPO_PGTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.LX_PRIORIDADE_PROMOCAO",  Source = "LxPrioridadePromocao", Target = "LX_PRIORIDADE_PROMOCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.LX_FILTRO_TIPO_OPERACAO",  Source = "LxFiltroTipoOperacao", Target = "LX_FILTRO_TIPO_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.QTDE_LIMITE_ATENDIMENTO",  Source = "QtdeLimiteAtendimento", Target = "QTDE_LIMITE_ATENDIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.INDICA_PROMOCAO_POR_CLIENTE",  Source = "IndicaPromocaoPorCliente", Target = "INDICA_PROMOCAO_POR_CLIENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			// Foreign-key mapping: the column belongs to this record, but the qualified set and
			// the relation name point at TBC_BANDEIRA_REDE.
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE",  Source = "IdBandeiraRede", Target = "ID_BANDEIRA_REDE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_BANDEIRA_REDE", RelationPropertyName = "TBC_BANDEIRA_REDE" });
			// Second foreign key, for the nullable IdPromocaoGrupo, pointing at
			// PRM_PROMOCAO_GRUPO. None of the four derived Name properties gets a mapping.
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.PRM_PROMOCAO_GRUPO.ID_PROMOCAO_GRUPO",  Source = "IdPromocaoGrupo", Target = "ID_PROMOCAO_GRUPO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_GRUPO", RelationPropertyName = "PRM_PROMOCAO_GRUPO" });
			// Returns the base list, now holding the PRM_PROMOCAO entry with its nineteen property
			// maps, one for each stored property.
			return edmMaps;
		}
		
		
		/// <summary>
		/// Recupera os valores do domínio LX_FILTRO_TIPO_LOJA
        /// </summary>
		public Dictionary<String, String> GetLxFiltroTipoLojaValues()
		{
			// Returns the code-to-description dictionary for this domain; LxFiltroTipoLojaName
			// calls this on every read rather than caching the dictionary.
			return Domains.LX_FILTRO_TIPO_LOJA.GetValues();
		}
		
		
		/// <summary>
		/// Holds the most recently derived description; the getter below recomputes it on each
		/// read.
		/// </summary>
		private string _lxFiltroTipoLojaName;
		/// <summary>
		/// LxFiltroTipoLojaName
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxFiltroTipoLojaName", EmitDefaultValue = true), XmlAttribute]
		[Editable(false), Display( Name = "Lx Filtro Tipo Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxFiltroTipoLojaName
		{
			get 
			{
				// When IsNull reports the code as null, the description is cleared to the empty
				// string instead of being looked up.
				if (this.LxFiltroTipoLoja.IsNull())
					this._lxFiltroTipoLojaName = String.Empty;
				else
				{
					// The dictionary is keyed by text, so the byte is converted with ToString; for
					// example, code 2 becomes the key "2".
					var domainValue = this.LxFiltroTipoLoja.ToString();
					var domain = this.GetLxFiltroTipoLojaValues();
					// A code with no entry in the dictionary yields the empty string rather than
					// throwing.
					var domainValueDesc = domain.ContainsKey(domainValue) ? domain[domainValue] : string.Empty;
					// The assignment runs only when the text differs, but either way the field
					// ends up equal to the looked-up description.
					if (domainValueDesc != this._lxFiltroTipoLojaName) 
						this._lxFiltroTipoLojaName = domainValueDesc; 
				}
				// Always returns either a description found in the domain or the empty string.
				return this._lxFiltroTipoLojaName; 
			}
			set 
			{			
				// Stores the given text, but the getter recomputes the name from LxFiltroTipoLoja
				// on the next read and replaces it.
				this._lxFiltroTipoLojaName = value; 
			}
		}

		
		/// <summary>
		/// Recupera os valores do domínio LX_FILTRO_TIPO_OPERACAO
        /// </summary>
		public Dictionary<String, String> GetLxFiltroTipoOperacaoValues()
		{
			// Supplies the code-to-description dictionary that LxFiltroTipoOperacaoName consults
			// on each read.
			return Domains.LX_FILTRO_TIPO_OPERACAO.GetValues();
		}
		
		
		/// <summary>
		/// Holds the most recently derived operation-type description.
		/// </summary>
		private string _lxFiltroTipoOperacaoName;
		/// <summary>
		/// LxFiltroTipoOperacaoName
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxFiltroTipoOperacaoName", EmitDefaultValue = true), XmlAttribute]
		[Editable(false), Display( Name = "Lx Filtro Tipo Operacao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxFiltroTipoOperacaoName
		{
			get 
			{
				// A code that IsNull reports as null produces an empty description with no
				// dictionary lookup.
				if (this.LxFiltroTipoOperacao.IsNull())
					this._lxFiltroTipoOperacaoName = String.Empty;
				else
				{
					// Converts the byte code to its decimal text, for example 1 to "1", to match
					// the dictionary keys.
					var domainValue = this.LxFiltroTipoOperacao.ToString();
					var domain = this.GetLxFiltroTipoOperacaoValues();
					// An unknown code falls back to the empty string instead of raising a
					// missing-key error.
					var domainValueDesc = domain.ContainsKey(domainValue) ? domain[domainValue] : string.Empty;
					if (domainValueDesc != this._lxFiltroTipoOperacaoName) 
						this._lxFiltroTipoOperacaoName = domainValueDesc; 
				}
				return this._lxFiltroTipoOperacaoName; 
			}
			set 
			{			
				// Any text assigned here is replaced by the derived description on the next read.
				this._lxFiltroTipoOperacaoName = value; 
			}
		}

		
		/// <summary>
		/// Recupera os valores do domínio LX_FILTRO_TIPO_PGTO
        /// </summary>
		public Dictionary<String, String> GetLxFiltroTipoPgtoValues()
		{
			// Supplies the code-to-description dictionary that LxFiltroTipoPgtoName consults on
			// each read.
			return Domains.LX_FILTRO_TIPO_PGTO.GetValues();
		}
		
		
		/// <summary>
		/// Holds the most recently derived payment-type description.
		/// </summary>
		private string _lxFiltroTipoPgtoName;
		/// <summary>
		/// LxFiltroTipoPgtoName
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxFiltroTipoPgtoName", EmitDefaultValue = true), XmlAttribute]
		[Editable(false), Display( Name = "Lx Filtro Tipo Pgto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxFiltroTipoPgtoName
		{
			get 
			{
				// IsNull decides between clearing the name and performing the dictionary lookup.
				if (this.LxFiltroTipoPgto.IsNull())
					this._lxFiltroTipoPgtoName = String.Empty;
				else
				{
					var domainValue = this.LxFiltroTipoPgto.ToString();
					var domain = this.GetLxFiltroTipoPgtoValues();
					// For example, code 5 with no "5" key yields the empty string; with the key
					// present, it yields that entry's text.
					var domainValueDesc = domain.ContainsKey(domainValue) ? domain[domainValue] : string.Empty;
					if (domainValueDesc != this._lxFiltroTipoPgtoName) 
						this._lxFiltroTipoPgtoName = domainValueDesc; 
				}
				return this._lxFiltroTipoPgtoName; 
			}
			set 
			{			
				// Assigned text survives only until the next read, which derives the name again
				// from LxFiltroTipoPgto.
				this._lxFiltroTipoPgtoName = value; 
			}
		}

		
		/// <summary>
		/// Recupera os valores do domínio LX_PRIORIDADE_PROMOCAO
        /// </summary>
		public Dictionary<String, String> GetLxPrioridadePromocaoValues()
		{
			// Supplies the code-to-description dictionary that LxPrioridadePromocaoName consults
			// on each read.
			return Domains.LX_PRIORIDADE_PROMOCAO.GetValues();
		}
		
		
		/// <summary>
		/// Holds the most recently derived priority description.
		/// </summary>
		private string _lxPrioridadePromocaoName;
		/// <summary>
		/// LxPrioridadePromocaoName
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxPrioridadePromocaoName", EmitDefaultValue = true), XmlAttribute]
		[Editable(false), Display( Name = "Lx Prioridade Promocao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxPrioridadePromocaoName
		{
			get 
			{
				// IsNull decides between clearing the name and looking up the priority code's
				// description.
				if (this.LxPrioridadePromocao.IsNull())
					this._lxPrioridadePromocaoName = String.Empty;
				else
				{
					var domainValue = this.LxPrioridadePromocao.ToString();
					var domain = this.GetLxPrioridadePromocaoValues();
					// A missing key gives the empty string, so the property never returns null
					// from this branch.
					var domainValueDesc = domain.ContainsKey(domainValue) ? domain[domainValue] : string.Empty;
					if (domainValueDesc != this._lxPrioridadePromocaoName) 
						this._lxPrioridadePromocaoName = domainValueDesc; 
				}
				return this._lxPrioridadePromocaoName; 
			}
			set 
			{			
				// Overwritten by the getter on the next read, so the returned name always follows
				// LxPrioridadePromocao.
				this._lxPrioridadePromocaoName = value; 
			}
		}

		#endregion		

	}
}

/*
 * Carries one LJV_META_PERIODO row, a store's sales target period, as a data-contract view
 * published with IsUpdatable = false, keyed by IdMetaPeriodo and tied to its store and its parent
 * scenario through the LJV_LOJA and LJV_META_CENARIO relations. Each property keeps its value in a
 * private field, and every setter takes the same path: return on an unchanged value, otherwise
 * ValidateProperty, RaiseDataMemberChanging, store, RaiseDataMemberChanged. CreateMetaDataMaps
 * adds one property map per property to the LJV_META_PERIODO entry of the base class's maps,
 * creating that entry when absent.
 */
#region Directives
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices.Server;

#endregion

// The target-period view of the Vendedor screen (no part held it), written in the generated shape of the module's views over LJV_META_PERIODO; its fields are the ones the service's filters name, plus the scenario and store the period belongs to.
namespace Beltaro.Operacional.Loja.Carga.BV.Vendedor
{
	/// <summary>
	/// Sales target period of a store within a target scenario.
	/// </summary>
	[DataContract(IsReference = false, Name = "CatMetaPeriodo")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LJV_META_PERIODO.ID_META_PERIODO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaPeriodo")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CatMetaCenario|CatMetaPeriodo];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdMetaPeriodo];ReadOnly[false];Entities[LJV_META_PERIODO:IdMetaPeriodo|LJV_LOJA:IdLoja|LJV_META_CENARIO:IdMetaCenario];SubQueryInfo[];EdmEntityName[LJV_META_PERIODO];EntityRelations[LJV_LOJA(LJV_LOJA)#LJV_META_CENARIO(LJV_META_CENARIO)];EdmParentEntityName[LJV_META_CENARIO];IsIQueryable[true]")]
	public class CatMetaPeriodo : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// The view has no child collections, so the flattened form is just this instance, and
			// ResetDetails below has nothing to clear.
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
		/// Holds DateTime.MinValue until a value is set, since DateTime is a value type and nothing
		/// in this class initialises it.
		/// </summary>
		private DateTime _DataGeracaoFinal;

		/// <summary>
		/// Gets and sets the DataGeracaoFinal property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataGeracaoFinal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "DataGeracaoFinal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.DATA_GERACAO_FINAL")]
		[FunctionalPoint("Precision[23:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.DATA_GERACAO_FINAL];IsMeasure[false]")]
		public DateTime DataGeracaoFinal
		{
			get
			{
				return _DataGeracaoFinal;
			}
			set
			{
				// Setting the value already held returns here, before validation and before either
				// event, so refreshing a row with the same date stays silent.
				if (_DataGeracaoFinal != value)
				{
					// Validation runs before anything changes; should ValidateProperty throw, the
					// remaining lines are skipped and the field keeps its old value with no event
					// raised.
					ValidateProperty("DataGeracaoFinal", value);
					// Changing is raised while the field still holds the old value, so handlers
					// reading the property at this point see the value being replaced.
					RaiseDataMemberChanging("DataGeracaoFinal");
					_DataGeracaoFinal = value;
					// Changed comes only after the store, so handlers reading the property see the
					// new value; swapping this with the assignment would report the old one.
					RaiseDataMemberChanged("DataGeracaoFinal");
				}
			}
		}

		/// <summary>
		/// Display Order 2 follows DataGeracaoFinal at Order 1, so the final generation date is
		/// listed before the initial one; both carry Precision[23:3] and a DateTimeTextBox.
		/// </summary>
		private DateTime _DataGeracaoInicial;

		/// <summary>
		/// Gets and sets the DataGeracaoInicial property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataGeracaoInicial", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "DataGeracaoInicial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.DATA_GERACAO_INICIAL")]
		[FunctionalPoint("Precision[23:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.DATA_GERACAO_INICIAL];IsMeasure[false]")]
		public DateTime DataGeracaoInicial
		{
			get
			{
				return _DataGeracaoInicial;
			}
			set
			{
				// DateTime equality compares ticks only, so assigning a value that differs from
				// the current one only in Kind counts as unchanged and raises nothing.
				if (_DataGeracaoInicial != value)
				{
					ValidateProperty("DataGeracaoInicial", value);
					RaiseDataMemberChanging("DataGeracaoInicial");
					_DataGeracaoInicial = value;
					RaiseDataMemberChanged("DataGeracaoInicial");
				}
			}
		}

		/// <summary>
		/// Nullable, matching IsNull[true] in its functional point and IsRequired = false on its
		/// data member; the only date of the view that may be absent.
		/// </summary>
		private DateTime? _DataProcessamento;

		/// <summary>
		/// Gets and sets the DataProcessamento property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DataProcessamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "DataProcessamento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.DATA_PROCESSAMENTO")]
		[FunctionalPoint("Precision[23:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.DATA_PROCESSAMENTO];IsMeasure[false]")]
		public DateTime? DataProcessamento
		{
			get
			{
				return _DataProcessamento;
			}
			set
			{
				// Lifted comparison on DateTime?: null to null counts as unchanged, while null to
				// a date or a date to null counts as a change and raises both events.
				if (_DataProcessamento != value)
				{
					ValidateProperty("DataProcessamento", value);
					RaiseDataMemberChanging("DataProcessamento");
					_DataProcessamento = value;
					RaiseDataMemberChanged("DataProcessamento");
				}
			}
		}

		/// <summary>
		/// The only property with a StringLength attribute, set to 60; its functional point carries
		/// Precision[0:0] instead of a length.
		/// </summary>
		private string _DescMetaPeriodo;

		/// <summary>
		/// Gets and sets the DescMetaPeriodo property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescMetaPeriodo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(60)]
		[Editable(true)]
		[Display(Name = "DescMetaPeriodo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.DESC_META_PERIODO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.DESC_META_PERIODO];IsMeasure[false]")]
		public string DescMetaPeriodo
		{
			get
			{
				return _DescMetaPeriodo;
			}
			set
			{
				// String inequality compares contents, so assigning equal text held in a different
				// string instance raises no event; null and an empty string count as different
				// values.
				if (_DescMetaPeriodo != value)
				{
					ValidateProperty("DescMetaPeriodo", value);
					RaiseDataMemberChanging("DescMetaPeriodo");
					_DescMetaPeriodo = value;
					RaiseDataMemberChanged("DescMetaPeriodo");
				}
			}
		}

		/// <summary>
		/// Store id reached through the LJV_LOJA relation: its EdmKey and FilterDataKey run
		/// LJV_META_PERIODO.LJV_LOJA.ID_LOJA, and its functional point shows it as a LookUpTextBox
		/// rather than a plain number box.
		/// </summary>
		private int _IdLoja;

		/// <summary>
		/// Gets and sets the IdLoja property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdLoja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.LJV_LOJA.ID_LOJA")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		public int IdLoja
		{
			get
			{
				return _IdLoja;
			}
			set
			{
				if (_IdLoja != value)
				{
					// Validation receives the proposed id before the field changes; only equality
					// is tested in this setter, so a zero id goes through the same path as any
					// other.
					ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}

		/// <summary>
		/// Parent scenario id: LJV_META_CENARIO is also the class's EdmParentEntityName and sits
		/// before this view in CompositionHierarchy, so this value ties each period to the scenario
		/// above it.
		/// </summary>
		private int _IdMetaCenario;

		/// <summary>
		/// Gets and sets the IdMetaCenario property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdMetaCenario", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdMetaCenario", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.LJV_META_CENARIO.ID_META_CENARIO")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.LJV_META_CENARIO.ID_META_CENARIO];IsMeasure[false]")]
		public int IdMetaCenario
		{
			get
			{
				return _IdMetaCenario;
			}
			set
			{
				if (_IdMetaCenario != value)
				{
					ValidateProperty("IdMetaCenario", value);
					RaiseDataMemberChanging("IdMetaCenario");
					_IdMetaCenario = value;
					RaiseDataMemberChanged("IdMetaCenario");
				}
			}
		}

		/// <summary>
		/// The only [Key] property, matching the class's PrimaryKeys and TemporaryKeyName and the
		/// one map below marked IsKey; its functional point flags IsAutomaticSequency[true].
		/// </summary>
		private int _IdMetaPeriodo;

		/// <summary>
		/// Gets and sets the IdMetaPeriodo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdMetaPeriodo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Key()]
		[Editable(true)]
		[Display(Name = "IdMetaPeriodo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.ID_META_PERIODO")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.ID_META_PERIODO];IsMeasure[false]")]
		public int IdMetaPeriodo
		{
			get
			{
				return _IdMetaPeriodo;
			}
			set
			{
				// A new instance starts at 0, so the first assignment of any nonzero id raises
				// both events, while assigning the same id again does nothing.
				if (_IdMetaPeriodo != value)
				{
					ValidateProperty("IdMetaPeriodo", value);
					RaiseDataMemberChanging("IdMetaPeriodo");
					_IdMetaPeriodo = value;
					RaiseDataMemberChanged("IdMetaPeriodo");
				}
			}
		}

		/// <summary>
		/// Percentage column with Precision[5:2] in its functional point, so the largest value that
		/// fits the declared precision is 999.99; the setter itself tests only equality.
		/// </summary>
		private decimal _PorcReceitaFidelidade;

		/// <summary>
		/// Gets and sets the PorcReceitaFidelidade property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "PorcReceitaFidelidade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "PorcReceitaFidelidade", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.PORC_RECEITA_FIDELIDADE")]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.PORC_RECEITA_FIDELIDADE];IsMeasure[false]")]
		public decimal PorcReceitaFidelidade
		{
			get
			{
				return _PorcReceitaFidelidade;
			}
			set
			{
				// Decimal equality ignores scale, so after 1.0m is stored, assigning 1.00m counts
				// as unchanged and the field keeps the scale of 1.0m.
				if (_PorcReceitaFidelidade != value)
				{
					ValidateProperty("PorcReceitaFidelidade", value);
					RaiseDataMemberChanging("PorcReceitaFidelidade");
					_PorcReceitaFidelidade = value;
					RaiseDataMemberChanged("PorcReceitaFidelidade");
				}
			}
		}

		/// <summary>
		/// Same Precision[5:2] as PorcReceitaFidelidade, with Display Order 9 right after it at 8.
		/// </summary>
		private decimal _PorcResgateFidelidade;

		/// <summary>
		/// Gets and sets the PorcResgateFidelidade property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "PorcResgateFidelidade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "PorcResgateFidelidade", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.PORC_RESGATE_FIDELIDADE")]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.PORC_RESGATE_FIDELIDADE];IsMeasure[false]")]
		public decimal PorcResgateFidelidade
		{
			get
			{
				return _PorcResgateFidelidade;
			}
			set
			{
				if (_PorcResgateFidelidade != value)
				{
					ValidateProperty("PorcResgateFidelidade", value);
					RaiseDataMemberChanging("PorcResgateFidelidade");
					_PorcResgateFidelidade = value;
					RaiseDataMemberChanged("PorcResgateFidelidade");
				}
			}
		}

		/// <summary>
		/// A decimal with Precision[12:2] in its functional point, while QtdeTicket beside it is an
		/// int with Precision[10:0].
		/// </summary>
		private decimal _QtdeItemTicket;

		/// <summary>
		/// Gets and sets the QtdeItemTicket property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "QtdeItemTicket", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "QtdeItemTicket", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.QTDE_ITEM_TICKET")]
		[FunctionalPoint("Precision[12:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.QTDE_ITEM_TICKET];IsMeasure[false]")]
		public decimal QtdeItemTicket
		{
			get
			{
				return _QtdeItemTicket;
			}
			set
			{
				if (_QtdeItemTicket != value)
				{
					// ValidateProperty and both events receive the literal name "QtdeItemTicket",
					// as every setter here passes its own name; renaming a property without these
					// strings would leave them naming the old property.
					ValidateProperty("QtdeItemTicket", value);
					RaiseDataMemberChanging("QtdeItemTicket");
					_QtdeItemTicket = value;
					RaiseDataMemberChanged("QtdeItemTicket");
				}
			}
		}

		/// <summary>
		/// Precision[10:0] matches the ten digits an int can hold, whose largest value is
		/// 2,147,483,647.
		/// </summary>
		private int _QtdeTicket;

		/// <summary>
		/// Gets and sets the QtdeTicket property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "QtdeTicket", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "QtdeTicket", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.QTDE_TICKET")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.QTDE_TICKET];IsMeasure[false]")]
		public int QtdeTicket
		{
			get
			{
				return _QtdeTicket;
			}
			set
			{
				if (_QtdeTicket != value)
				{
					ValidateProperty("QtdeTicket", value);
					RaiseDataMemberChanging("QtdeTicket");
					_QtdeTicket = value;
					RaiseDataMemberChanged("QtdeTicket");
				}
			}
		}

		/// <summary>
		/// First of seven int columns RATEIO_D1 to RATEIO_D7, each with its own field, property,
		/// setter and property map and Display Orders 12 to 18; adding or renaming one of them
		/// means changing its attributes, its setter strings and its map entry together.
		/// </summary>
		private int _RateioD1;

		/// <summary>
		/// Gets and sets the RateioD1 property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "RateioD1", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "RateioD1", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.RATEIO_D1")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.RATEIO_D1];IsMeasure[false]")]
		public int RateioD1
		{
			get
			{
				return _RateioD1;
			}
			set
			{
				// Returns early on an unchanged value exactly as the other setters do, so each of
				// the seven RateioD properties raises its events independently of the others.
				if (_RateioD1 != value)
				{
					ValidateProperty("RateioD1", value);
					RaiseDataMemberChanging("RateioD1");
					_RateioD1 = value;
					RaiseDataMemberChanged("RateioD1");
				}
			}
		}

		/// <summary>
		/// Display Order 13; its EdmKey and FilterDataKey both name LJV_META_PERIODO.RATEIO_D2.
		/// </summary>
		private int _RateioD2;

		/// <summary>
		/// Gets and sets the RateioD2 property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "RateioD2", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "RateioD2", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.RATEIO_D2")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.RATEIO_D2];IsMeasure[false]")]
		public int RateioD2
		{
			get
			{
				return _RateioD2;
			}
			set
			{
				if (_RateioD2 != value)
				{
					ValidateProperty("RateioD2", value);
					RaiseDataMemberChanging("RateioD2");
					_RateioD2 = value;
					RaiseDataMemberChanged("RateioD2");
				}
			}
		}

		/// <summary>
		/// Display Order 14, over column RATEIO_D3.
		/// </summary>
		private int _RateioD3;

		/// <summary>
		/// Gets and sets the RateioD3 property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "RateioD3", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "RateioD3", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.RATEIO_D3")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.RATEIO_D3];IsMeasure[false]")]
		public int RateioD3
		{
			get
			{
				return _RateioD3;
			}
			set
			{
				if (_RateioD3 != value)
				{
					ValidateProperty("RateioD3", value);
					RaiseDataMemberChanging("RateioD3");
					_RateioD3 = value;
					RaiseDataMemberChanged("RateioD3");
				}
			}
		}

		/// <summary>
		/// Display Order 15, over column RATEIO_D4.
		/// </summary>
		private int _RateioD4;

		/// <summary>
		/// Gets and sets the RateioD4 property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "RateioD4", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "RateioD4", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.RATEIO_D4")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.RATEIO_D4];IsMeasure[false]")]
		public int RateioD4
		{
			get
			{
				return _RateioD4;
			}
			set
			{
				if (_RateioD4 != value)
				{
					ValidateProperty("RateioD4", value);
					RaiseDataMemberChanging("RateioD4");
					_RateioD4 = value;
					RaiseDataMemberChanged("RateioD4");
				}
			}
		}

		/// <summary>
		/// Display Order 16, over column RATEIO_D5.
		/// </summary>
		private int _RateioD5;

		/// <summary>
		/// Gets and sets the RateioD5 property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "RateioD5", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "RateioD5", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.RATEIO_D5")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.RATEIO_D5];IsMeasure[false]")]
		public int RateioD5
		{
			get
			{
				return _RateioD5;
			}
			set
			{
				if (_RateioD5 != value)
				{
					ValidateProperty("RateioD5", value);
					RaiseDataMemberChanging("RateioD5");
					_RateioD5 = value;
					RaiseDataMemberChanged("RateioD5");
				}
			}
		}

		/// <summary>
		/// Display Order 17, over column RATEIO_D6.
		/// </summary>
		private int _RateioD6;

		/// <summary>
		/// Gets and sets the RateioD6 property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "RateioD6", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "RateioD6", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.RATEIO_D6")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.RATEIO_D6];IsMeasure[false]")]
		public int RateioD6
		{
			get
			{
				return _RateioD6;
			}
			set
			{
				if (_RateioD6 != value)
				{
					ValidateProperty("RateioD6", value);
					RaiseDataMemberChanging("RateioD6");
					_RateioD6 = value;
					RaiseDataMemberChanged("RateioD6");
				}
			}
		}

		/// <summary>
		/// Last of the seven, Display Order 18; ValorMedioTicket resumes at 19.
		/// </summary>
		private int _RateioD7;

		/// <summary>
		/// Gets and sets the RateioD7 property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "RateioD7", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "RateioD7", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.RATEIO_D7")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.RATEIO_D7];IsMeasure[false]")]
		public int RateioD7
		{
			get
			{
				return _RateioD7;
			}
			set
			{
				if (_RateioD7 != value)
				{
					ValidateProperty("RateioD7", value);
					RaiseDataMemberChanging("RateioD7");
					_RateioD7 = value;
					RaiseDataMemberChanged("RateioD7");
				}
			}
		}

		/// <summary>
		/// Decimal with Precision[14:2], so values up to 999,999,999,999.99 fit the declared
		/// precision; ValorTotal carries the same precision.
		/// </summary>
		private decimal _ValorMedioTicket;

		/// <summary>
		/// Gets and sets the ValorMedioTicket property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "ValorMedioTicket", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "ValorMedioTicket", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.VALOR_MEDIO_TICKET")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.VALOR_MEDIO_TICKET];IsMeasure[false]")]
		public decimal ValorMedioTicket
		{
			get
			{
				return _ValorMedioTicket;
			}
			set
			{
				if (_ValorMedioTicket != value)
				{
					ValidateProperty("ValorMedioTicket", value);
					RaiseDataMemberChanging("ValorMedioTicket");
					_ValorMedioTicket = value;
					RaiseDataMemberChanged("ValorMedioTicket");
				}
			}
		}

		/// <summary>
		/// Display Order 20, EdmKey LJV_META_PERIODO.VALOR_TOTAL, with the same Precision[14:2] as
		/// ValorMedioTicket.
		/// </summary>
		private decimal _ValorTotal;

		/// <summary>
		/// Gets and sets the ValorTotal property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "ValorTotal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "ValorTotal", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.VALOR_TOTAL")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.VALOR_TOTAL];IsMeasure[false]")]
		public decimal ValorTotal
		{
			get
			{
				return _ValorTotal;
			}
			set
			{
				if (_ValorTotal != value)
				{
					ValidateProperty("ValorTotal", value);
					RaiseDataMemberChanging("ValorTotal");
					_ValorTotal = value;
					RaiseDataMemberChanged("ValorTotal");
				}
			}
		}

		/// <summary>
		/// Last property, Display Order 21, and like QtdeTicket an int with Precision[10:0].
		/// </summary>
		private int _Volume;

		/// <summary>
		/// Gets and sets the Volume property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Volume", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Volume", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_PERIODO.VOLUME")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_PERIODO.VOLUME];IsMeasure[false]")]
		public int Volume
		{
			get
			{
				return _Volume;
			}
			set
			{
				if (_Volume != value)
				{
					ValidateProperty("Volume", value);
					RaiseDataMemberChanging("Volume");
					_Volume = value;
					RaiseDataMemberChanged("Volume");
				}
			}
		}

		#endregion

		#region Metadata

		/// <summary>
		/// Maps the view's properties to the columns of LJV_META_PERIODO.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the maps the Entity base builds, so entries it returns for other entity
			// sets stay in the result.
			var edmEntityMetaDataMaps = base.CreateMetaDataMaps();
			// The entry is found by its qualified set name; FirstOrDefault gives null when the
			// base returned none and the first one when several match.
			var edmEntityMetaData = edmEntityMetaDataMaps.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.LJV_META_PERIODO")).FirstOrDefault();
			// With no entry yet, one is created for the BM LJV_META_PERIODO type with
			// CheckExistence false and added to the list before any property map, so the adds
			// below reach the returned list in both cases.
			if (edmEntityMetaData == null)
			{
				edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_META_PERIODO),
					QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO",
				};
				edmEntityMetaDataMaps.Add(edmEntityMetaData);
			}


			// Each property gets one map, in the same order as the properties: Source is the
			// property name, Target the column, and EdmKey the same key the property's
			// BeltaroPublicationField and FilterDataKey use.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_META_PERIODO.DATA_GERACAO_FINAL",
				Source = "DataGeracaoFinal",
				Target = "DATA_GERACAO_FINAL",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO",
				RelationPropertyName = "LJV_META_PERIODO" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_META_PERIODO.DATA_GERACAO_INICIAL",
				Source = "DataGeracaoInicial",
				Target = "DATA_GERACAO_INICIAL",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO",
				RelationPropertyName = "LJV_META_PERIODO" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_META_PERIODO.DATA_PROCESSAMENTO",
				Source = "DataProcessamento",
				Target = "DATA_PROCESSAMENTO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO",
				RelationPropertyName = "LJV_META_PERIODO" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_META_PERIODO.DESC_META_PERIODO",
				Source = "DescMetaPeriodo",
				Target = "DESC_META_PERIODO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO",
				RelationPropertyName = "LJV_META_PERIODO" // Relation name.
			});


			// First of the two foreign-key maps: IsFK is true and both QualifiedEntitySetName and
			// RelationPropertyName name LJV_LOJA, while the EdmKey keeps the path starting at
			// LJV_META_PERIODO.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_META_PERIODO.LJV_LOJA.ID_LOJA",
				Source = "IdLoja",
				Target = "ID_LOJA",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				RelationPropertyName = "LJV_LOJA" // Relation name.
			});


			// Second foreign-key map, same shape as the store map, pointing at LJV_META_CENARIO,
			// the parent set named in the class attributes.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_META_PERIODO.LJV_META_CENARIO.ID_META_CENARIO",
				Source = "IdMetaCenario",
				Target = "ID_META_CENARIO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_META_CENARIO",
				RelationPropertyName = "LJV_META_CENARIO" // Relation name.
			});


			// The only map with IsKey true; it and the two maps before it are the only ones that
			// set TargetKeyName.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_META_PERIODO.ID_META_PERIODO",
				Source = "IdMetaPeriodo",
				Target = "ID_META_PERIODO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO",
				RelationPropertyName = "LJV_META_PERIODO" // Relation name.
			});


			// From here on every map is a plain column of LJV_META_PERIODO: IsKey and IsFK false,
			// and both set names refer to the view's own set.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_META_PERIODO.PORC_RECEITA_FIDELIDADE",
				Source = "PorcReceitaFidelidade",
				Target = "PORC_RECEITA_FIDELIDADE",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO",
				RelationPropertyName = "LJV_META_PERIODO" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_META_PERIODO.PORC_RESGATE_FIDELIDADE",
				Source = "PorcResgateFidelidade",
				Target = "PORC_RESGATE_FIDELIDADE",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO",
				RelationPropertyName = "LJV_META_PERIODO" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_META_PERIODO.QTDE_ITEM_TICKET",
				Source = "QtdeItemTicket",
				Target = "QTDE_ITEM_TICKET",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO",
				RelationPropertyName = "LJV_META_PERIODO" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_META_PERIODO.QTDE_TICKET",
				Source = "QtdeTicket",
				Target = "QTDE_TICKET",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO",
				RelationPropertyName = "LJV_META_PERIODO" // Relation name.
			});


			// Seven maps, RATEIO_D1 to RATEIO_D7, follow one pattern, each Source naming its
			// property exactly as declared above.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_META_PERIODO.RATEIO_D1",
				Source = "RateioD1",
				Target = "RATEIO_D1",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO",
				RelationPropertyName = "LJV_META_PERIODO" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_META_PERIODO.RATEIO_D2",
				Source = "RateioD2",
				Target = "RATEIO_D2",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO",
				RelationPropertyName = "LJV_META_PERIODO" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_META_PERIODO.RATEIO_D3",
				Source = "RateioD3",
				Target = "RATEIO_D3",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO",
				RelationPropertyName = "LJV_META_PERIODO" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_META_PERIODO.RATEIO_D4",
				Source = "RateioD4",
				Target = "RATEIO_D4",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO",
				RelationPropertyName = "LJV_META_PERIODO" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_META_PERIODO.RATEIO_D5",
				Source = "RateioD5",
				Target = "RATEIO_D5",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO",
				RelationPropertyName = "LJV_META_PERIODO" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_META_PERIODO.RATEIO_D6",
				Source = "RateioD6",
				Target = "RATEIO_D6",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO",
				RelationPropertyName = "LJV_META_PERIODO" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_META_PERIODO.RATEIO_D7",
				Source = "RateioD7",
				Target = "RATEIO_D7",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO",
				RelationPropertyName = "LJV_META_PERIODO" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_META_PERIODO.VALOR_MEDIO_TICKET",
				Source = "ValorMedioTicket",
				Target = "VALOR_MEDIO_TICKET",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO",
				RelationPropertyName = "LJV_META_PERIODO" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_META_PERIODO.VALOR_TOTAL",
				Source = "ValorTotal",
				Target = "VALOR_TOTAL",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO",
				RelationPropertyName = "LJV_META_PERIODO" // Relation name.
			});


			// Last of the 21 maps, one for each property of the class.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_META_PERIODO.VOLUME",
				Source = "Volume",
				Target = "VOLUME",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO",
				RelationPropertyName = "LJV_META_PERIODO" // Relation name.
			});


			// Returns the same list the base produced, its LJV_META_PERIODO entry now holding
			// these 21 maps in addition to any the base put there.
			return edmEntityMetaDataMaps;
		}
		#endregion
	}
}

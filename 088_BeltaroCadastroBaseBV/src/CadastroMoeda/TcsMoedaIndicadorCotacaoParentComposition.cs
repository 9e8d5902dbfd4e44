/*
 * Holds one currency-indicator quote row as a bindable entity: a quote value, its date, its own
 * key, two short references to indicator rows and several descriptive currency texts. Every
 * property setter follows the same path. It skips equal values, then validates, raises a changing
 * notice, stores the field and raises a changed notice, so listeners on the changing notice still
 * read the old value. CreateMetaDataMaps extends the map list built by the base Entity with
 * property-to-column entries for the TCS_MOEDA_INDICADOR_COTACAO entity set, adding that set's
 * entry first when the base list lacks it. The attributes feed data-contract and XML
 * serialization, display, editing and the framework's metadata readers.
 */
using Beltaro.CadastroBase.BM;
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.CadastroBase.BV.CadastroMoeda
{
	/// <summary>
	/// ClassDescription[ ];DisplayName[Indicador de Cotação];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdMoedaIndicadorCotacao];ReadOnly[false];Entities[TCS_MOEDA_INDICADOR_COTACAO:IdMoedaIndicadorCotacao];SubQueryInfo[Select 1 From #ParentAlias#.TCS_MOEDA_INDICADOR_COTACAO_LISTA as #Alias#];EdmEntityName[TCS_MOEDA_INDICADOR_COTACAO];EntityRelations[TCS_MOEDA_COTACAO_COTACAO(TCS_MOEDA_INDICADOR)#TCS_MOEDA_COTACAO_INDICADOR(TCS_MOEDA_INDICADOR)];EdmParentEntityName[TCS_MOEDA_INDICADOR];IsIQueryable[true]
	/// </summary>
	[Serializable]
	[DataContract(Name = "TcsMoedaIndicadorCotacao", IsReference = false)]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Indicador de Cotação];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdMoedaIndicadorCotacao];ReadOnly[false];Entities[TCS_MOEDA_INDICADOR_COTACAO:IdMoedaIndicadorCotacao];SubQueryInfo[Select 1 From #ParentAlias#.TCS_MOEDA_INDICADOR_COTACAO_LISTA as #Alias#];EdmEntityName[TCS_MOEDA_INDICADOR_COTACAO];EntityRelations[TCS_MOEDA_COTACAO_COTACAO(TCS_MOEDA_INDICADOR)#TCS_MOEDA_COTACAO_INDICADOR(TCS_MOEDA_INDICADOR)];EdmParentEntityName[TCS_MOEDA_INDICADOR];IsIQueryable[true]")]
	public class TcsMoedaIndicadorCotacaoParentComposition : Entity
	{
		#region Properties

		/// <summary>
		/// Backing store for the quote value. The Precision[15:6] and N6 metadata describe up to
		/// six decimal places, but the field is a plain decimal and nothing in this class rounds
		/// it.
		/// </summary>
		private decimal _Cotacao;
		/// <summary>
		/// Precision[15:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MOEDA_INDICADOR_COTACAO.COTACAO];IsMeasure[false]
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Cotacao")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_MOEDA_INDICADOR_COTACAO.COTACAO")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[15:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MOEDA_INDICADOR_COTACAO.COTACAO];IsMeasure[false]")]
		[DisplayAttribute(AutoGenerateField=true, Description="", Name="Cotação", Order=1, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		public decimal Cotacao
		{
			get
			{
				return _Cotacao;
			}
			set
			{
				// Decimal equality ignores scale, so with 1.50m stored, assigning 1.5m counts as
				// no change. No validation or notification runs, and the stored value keeps its
				// two-digit scale.
				if ((_Cotacao != value))
				{
					// Validation is called before any notification and receives the candidate
					// value while the field still holds the old one.
					ValidateProperty("Cotacao", value);
					// Raised while _Cotacao still holds the previous value, so handlers that need
					// the before-state must read it during this call; the next line overwrites it.
					RaiseDataMemberChanging("Cotacao");
					_Cotacao = value;
					// The changed notice goes out only after the store, so handlers reading the
					// property here get the new value.
					RaiseDataMemberChanged("Cotacao");
				}
			}
		}
		
		/// <summary>
		/// Backing store for the quote date. The dd/MM/yyyy format in the metadata only governs
		/// display; the field keeps the full date and time, including any time of day.
		/// </summary>
		private DateTime _DataCotacao;
		/// <summary>
		/// Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.DateTime.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MOEDA_INDICADOR_COTACAO.DATA_COTACAO];IsMeasure[false]
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DataCotacao")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_MOEDA_INDICADOR_COTACAO.DATA_COTACAO")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.DateTime.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MOEDA_INDICADOR_COTACAO.DATA_COTACAO];IsMeasure[false]")]
		[DisplayAttribute(AutoGenerateField=true, Description="", Name="Data da Cotação", Order=2, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		public DateTime DataCotacao
		{
			get
			{
				return _DataCotacao;
			}
			set
			{
				// DateTime inequality compares ticks only. A value that differs from the stored
				// one just in its Kind (local, UTC or unspecified) is treated as equal and does
				// not replace it.
				if ((_DataCotacao != value))
				{
					ValidateProperty("DataCotacao", value);
					RaiseDataMemberChanging("DataCotacao");
					_DataCotacao = value;
					RaiseDataMemberChanged("DataCotacao");
				}
			}
		}
		
		/// <summary>
		/// Nullable short reference to an indicator row, mapped below as a foreign key through the
		/// TCS_MOEDA_COTACAO_INDICADOR relation. Unlike most properties here, its DataMember has no
		/// IsRequired flag, so data-contract deserialization accepts input where this member is
		/// absent.
		/// </summary>
		private System.Nullable<short> _IdMoedaIndicador;
		/// <summary>
		/// Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[#####];MaskType[Numeric];ExcludedAsFilter[false];FilterDataKey[TCS_MOEDA_INDICADOR_COTACAO.TCS_MOEDA_COTACAO_INDICADOR.ID_MOEDA_INDICADOR];IsMeasure[false]
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "IdMoedaIndicador")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_MOEDA_INDICADOR_COTACAO.TCS_MOEDA_COTACAO_INDICADOR.ID_MOEDA_INDICADOR")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[#####];MaskType[Numeric];ExcludedAsFilter[false];FilterDataKey[TCS_MOEDA_INDICADOR_COTACAO.TCS_MOEDA_COTACAO_INDICADOR.ID_MOEDA_INDICADOR];IsMeasure[false]")]
		[DisplayAttribute(AutoGenerateField=true, Description="", Name="Código da Moeda", Order=1, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		public System.Nullable<short> IdMoedaIndicador
		{
			get
			{
				return _IdMoedaIndicador;
			}
			set
			{
				// Both sides are lifted to int? before comparing. Null against null is equal, null
				// against 0 is different, and two values compare by number. Changing from null to
				// 0 therefore still validates and notifies.
				if ((((System.Nullable<int>)(_IdMoedaIndicador)) != ((System.Nullable<int>)(value))))
				{
					// A null candidate reaches ValidateProperty unchanged. With a nullable field
					// and no IsRequired flag, null is an expected value for this property.
					ValidateProperty("IdMoedaIndicador", value);
					RaiseDataMemberChanging("IdMoedaIndicador");
					_IdMoedaIndicador = value;
					RaiseDataMemberChanged("IdMoedaIndicador");
				}
			}
		}
		
		/// <summary>
		/// Primary key of the row, marked with KeyAttribute and mapped with IsKey=true in
		/// CreateMetaDataMaps. The long field's default is 0, and the metadata marks the column as
		/// automatically sequenced.
		/// </summary>
		private long _IdMoedaIndicadorCotacao;
		/// <summary>
		/// Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MOEDA_INDICADOR_COTACAO.ID_MOEDA_INDICADOR_COTACAO];IsMeasure[false]
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdMoedaIndicadorCotacao")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_MOEDA_INDICADOR_COTACAO.ID_MOEDA_INDICADOR_COTACAO")]
		[KeyAttribute()]
		[XmlAttribute()]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MOEDA_INDICADOR_COTACAO.ID_MOEDA_INDICADOR_COTACAO];IsMeasure[false]")]
		[DisplayAttribute(AutoGenerateField=true, Description="", Name="Código da Moeda", Order=3, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		public long IdMoedaIndicadorCotacao
		{
			get
			{
				return _IdMoedaIndicadorCotacao;
			}
			set
			{
				// Assigning the key it already holds is a no-op, so re-applying an identifier
				// loaded from storage raises no change notice.
				if ((_IdMoedaIndicadorCotacao != value))
				{
					// Key changes pass through the same validation and notices as ordinary fields.
					// Nothing in this setter blocks changing the key of a row that already has
					// one.
					ValidateProperty("IdMoedaIndicadorCotacao", value);
					RaiseDataMemberChanging("IdMoedaIndicadorCotacao");
					_IdMoedaIndicadorCotacao = value;
					RaiseDataMemberChanged("IdMoedaIndicadorCotacao");
				}
			}
		}
		
		/// <summary>
		/// Second nullable short reference, mapped as a foreign key to ID_MOEDA_INDICADOR through
		/// the TCS_MOEDA_COTACAO_COTACAO relation. It targets the same column name as
		/// IdMoedaIndicador but through a different relation, and the two values are set
		/// independently with nothing here keeping them equal.
		/// </summary>
		private System.Nullable<short> _IdMoedaIndicadorCotacaoCotacao;
		/// <summary>
		/// Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MOEDA_INDICADOR_COTACAO.TCS_MOEDA_COTACAO_COTACAO.ID_MOEDA_INDICADOR];IsMeasure[false]
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "IdMoedaIndicadorCotacaoCotacao")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_MOEDA_INDICADOR_COTACAO.TCS_MOEDA_COTACAO_COTACAO.ID_MOEDA_INDICADOR")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MOEDA_INDICADOR_COTACAO.TCS_MOEDA_COTACAO_COTACAO.ID_MOEDA_INDICADOR];IsMeasure[false]")]
		[DisplayAttribute(AutoGenerateField=true, Description="", Name="Id Moeda IndicadorCotacaoCotacao", Order=1, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		public System.Nullable<short> IdMoedaIndicadorCotacaoCotacao
		{
			get
			{
				return _IdMoedaIndicadorCotacaoCotacao;
			}
			set
			{
				// Uses the same lifted int? comparison as IdMoedaIndicador. Null and null are
				// equal, null and 7 differ, and 7 and 7 skip the rest of the setter.
				if ((((System.Nullable<int>)(_IdMoedaIndicadorCotacaoCotacao)) != ((System.Nullable<int>)(value))))
				{
					ValidateProperty("IdMoedaIndicadorCotacaoCotacao", value);
					RaiseDataMemberChanging("IdMoedaIndicadorCotacaoCotacao");
					_IdMoedaIndicadorCotacaoCotacao = value;
					RaiseDataMemberChanged("IdMoedaIndicadorCotacaoCotacao");
				}
			}
		}
		
		/// <summary>
		/// Flag whose EdmKey points at TCS_MOEDA_INDICADOR.INDICA_INDICE rather than at this row's
		/// own table. It gets no entry in CreateMetaDataMaps, which adds maps for only five
		/// properties.
		/// </summary>
		private bool _IndicaIndice;
		/// <summary>
		/// Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[TCS_MOEDA_INDICADOR_COTACAO.TCS_MOEDA_COTACAO_INDICADOR.INDICA_INDICE];IsMeasure[false]
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IndicaIndice")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_MOEDA_INDICADOR.INDICA_INDICE")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[TCS_MOEDA_INDICADOR_COTACAO.TCS_MOEDA_COTACAO_INDICADOR.INDICA_INDICE];IsMeasure[false]")]
		[DisplayAttribute(AutoGenerateField=true, Description="", Name="Índice", Order=2, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		public bool IndicaIndice
		{
			get
			{
				return _IndicaIndice;
			}
			set
			{
				// With a bool the guard has two outcomes. Setting the current value does nothing,
				// while setting its opposite runs validation and both notices.
				if ((_IndicaIndice != value))
				{
					ValidateProperty("IndicaIndice", value);
					RaiseDataMemberChanging("IndicaIndice");
					_IndicaIndice = value;
					RaiseDataMemberChanged("IndicaIndice");
				}
			}
		}
		
		/// <summary>
		/// Text with a declared 25-character limit. Like the other descriptive strings below, its
		/// EdmKey sits on TCS_MOEDA_INDICADOR and it gets no property map in CreateMetaDataMaps.
		/// </summary>
		private string _NomeFracaoMoeda;
		/// <summary>
		/// Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[TCS_MOEDA_INDICADOR_COTACAO.TCS_MOEDA_COTACAO_INDICADOR.NOME_FRACAO_MOEDA];IsMeasure[false]
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "NomeFracaoMoeda")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_MOEDA_INDICADOR.NOME_FRACAO_MOEDA")]
		[BeltaroStringLength(25)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[TCS_MOEDA_INDICADOR_COTACAO.TCS_MOEDA_COTACAO_INDICADOR.NOME_FRACAO_MOEDA];IsMeasure[false]")]
		[DisplayAttribute(AutoGenerateField=true, Description="", Name="Fração da Moeda", Order=3, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		public string NomeFracaoMoeda
		{
			get
			{
				return _NomeFracaoMoeda;
			}
			set
			{
				// String inequality is ordinal and case-sensitive, so "Centavo" replacing
				// "centavo" counts as a change. A null field and any non-null text also count as
				// different.
				if ((_NomeFracaoMoeda != value))
				{
					// The 25-character limit declared on this property by BeltaroStringLength is
					// the kind of rule the validation step is expected to check before the field
					// changes.
					ValidateProperty("NomeFracaoMoeda", value);
					RaiseDataMemberChanging("NomeFracaoMoeda");
					_NomeFracaoMoeda = value;
					RaiseDataMemberChanged("NomeFracaoMoeda");
				}
			}
		}
		
		/// <summary>
		/// Plural companion of NomeFracaoMoeda, linked to it only through ConnectedField in the
		/// metadata. The setter neither reads nor changes NomeFracaoMoeda, so keeping the two
		/// consistent falls to callers.
		/// </summary>
		private string _NomeFracaoMoedaPlural;
		/// <summary>
		/// Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[NomeFracaoMoeda];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[TCS_MOEDA_INDICADOR_COTACAO.TCS_MOEDA_COTACAO_INDICADOR.NOME_FRACAO_MOEDA_PLURAL];IsMeasure[false]
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "NomeFracaoMoedaPlural")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_MOEDA_INDICADOR.NOME_FRACAO_MOEDA_PLURAL")]
		[BeltaroStringLength(25)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[NomeFracaoMoeda];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[TCS_MOEDA_INDICADOR_COTACAO.TCS_MOEDA_COTACAO_INDICADOR.NOME_FRACAO_MOEDA_PLURAL];IsMeasure[false]")]
		[DisplayAttribute(AutoGenerateField=true, Description="", Name="Fração da Moeda no Plural", Order=4, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		public string NomeFracaoMoedaPlural
		{
			get
			{
				return _NomeFracaoMoedaPlural;
			}
			set
			{
				// Reassigning the same text, including null over null, skips validation and both
				// notices, as in the other string setters.
				if ((_NomeFracaoMoedaPlural != value))
				{
					ValidateProperty("NomeFracaoMoedaPlural", value);
					RaiseDataMemberChanging("NomeFracaoMoedaPlural");
					_NomeFracaoMoedaPlural = value;
					RaiseDataMemberChanged("NomeFracaoMoedaPlural");
				}
			}
		}
		
		/// <summary>
		/// Currency name text. The setter is public and performs no edit check, so assignments from
		/// code go through validation and notification whatever the editable flags in the metadata
		/// say.
		/// </summary>
		private string _NomeMoeda;
		/// <summary>
		/// Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[TCS_MOEDA_INDICADOR_COTACAO.TCS_MOEDA_COTACAO_INDICADOR.NOME_MOEDA];IsMeasure[false]
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "NomeMoeda")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_MOEDA_INDICADOR.NOME_MOEDA")]
		[BeltaroStringLength(25)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[TCS_MOEDA_INDICADOR_COTACAO.TCS_MOEDA_COTACAO_INDICADOR.NOME_MOEDA];IsMeasure[false]")]
		[DisplayAttribute(AutoGenerateField=true, Description="", Name="Moeda", Order=5, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		public string NomeMoeda
		{
			get
			{
				return _NomeMoeda;
			}
			set
			{
				if ((_NomeMoeda != value))
				{
					ValidateProperty("NomeMoeda", value);
					RaiseDataMemberChanging("NomeMoeda");
					_NomeMoeda = value;
					RaiseDataMemberChanged("NomeMoeda");
				}
			}
		}
		
		/// <summary>
		/// Plural form of NomeMoeda, connected to it in the metadata only; setting either one
		/// leaves the other unchanged.
		/// </summary>
		private string _NomeMoedaPlural;
		/// <summary>
		/// Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[NomeMoeda];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[TCS_MOEDA_INDICADOR_COTACAO.TCS_MOEDA_COTACAO_INDICADOR.NOME_MOEDA_PLURAL];IsMeasure[false]
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "NomeMoedaPlural")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_MOEDA_INDICADOR.NOME_MOEDA_PLURAL")]
		[BeltaroStringLength(25)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[NomeMoeda];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[TCS_MOEDA_INDICADOR_COTACAO.TCS_MOEDA_COTACAO_INDICADOR.NOME_MOEDA_PLURAL];IsMeasure[false]")]
		[DisplayAttribute(AutoGenerateField=true, Description="", Name="Moeda no Plural", Order=6, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		public string NomeMoedaPlural
		{
			get
			{
				return _NomeMoedaPlural;
			}
			set
			{
				if ((_NomeMoedaPlural != value))
				{
					ValidateProperty("NomeMoedaPlural", value);
					RaiseDataMemberChanging("NomeMoedaPlural");
					_NomeMoedaPlural = value;
					RaiseDataMemberChanged("NomeMoedaPlural");
				}
			}
		}
		
		/// <summary>
		/// Currency abbreviation, limited to 8 characters by BeltaroStringLength rather than the 25
		/// of the name fields. Its metadata connects it to IdMoedaIndicador, but assigning
		/// IdMoedaIndicador does not update it.
		/// </summary>
		private string _SiglaMoedaIndicador;
		/// <summary>
		/// Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdMoedaIndicador];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[TCS_MOEDA_INDICADOR_COTACAO.TCS_MOEDA_COTACAO_INDICADOR.SIGLA_MOEDA_INDICADOR];IsMeasure[false]
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "SiglaMoedaIndicador")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_MOEDA_INDICADOR.SIGLA_MOEDA_INDICADOR")]
		[BeltaroStringLength(8)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdMoedaIndicador];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[TCS_MOEDA_INDICADOR_COTACAO.TCS_MOEDA_COTACAO_INDICADOR.SIGLA_MOEDA_INDICADOR];IsMeasure[false]")]
		[DisplayAttribute(AutoGenerateField=true, Description="", Name="Sigla da Moeda", Order=7, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		public string SiglaMoedaIndicador
		{
			get
			{
				return _SiglaMoedaIndicador;
			}
			set
			{
				if ((_SiglaMoedaIndicador != value))
				{
					// The same property-name literal goes to validation and to both notices, so
					// renaming the property means updating all three strings in each setter.
					ValidateProperty("SiglaMoedaIndicador", value);
					RaiseDataMemberChanging("SiglaMoedaIndicador");
					_SiglaMoedaIndicador = value;
					RaiseDataMemberChanged("SiglaMoedaIndicador");
				}
			}
		}

		#endregion		
		
		/// <summary>
		/// Builds the entity-to-column map list. It takes the base list, finds or creates the entry
		/// for the TCS_MOEDA_INDICADOR_COTACAO set, appends five property maps to that entry and
		/// returns the same list.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var result = base.CreateMetaDataMaps();

			// Lookup is an exact, case-sensitive match on the qualified set name. If several
			// entries share that name, FirstOrDefault picks the first, and the rest receive no
			// maps from this method.
			var mainEntity = result.Where(e => e.QualifiedEntitySetName == "BeltaroCadastroBase.TCS_MOEDA_INDICADOR_COTACAO").FirstOrDefault();
			if (mainEntity == null)
			{
				// When the base list has no entry for this set, one is created with CheckExistence
				// off and typed to TCS_MOEDA_INDICADOR_COTACAO. It is added to the list so the
				// maps appended below end up in the returned result.
				mainEntity = new EdmEntityMetaData{CheckExistence=false, EdmEntityType = typeof(TCS_MOEDA_INDICADOR_COTACAO), QualifiedEntitySetName = "BeltaroCadastroBase.TCS_MOEDA_INDICADOR_COTACAO"};
				result.Add(mainEntity);
			}

			// EdmKey[TCS_MOEDA_INDICADOR_COTACAO.COTACAO]
			mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey="TCS_MOEDA_INDICADOR_COTACAO.COTACAO", Source="Cotacao", Target="COTACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroCadastroBase.TCS_MOEDA_INDICADOR_COTACAO", RelationPropertyName="TCS_MOEDA_INDICADOR_COTACAO"});

			// EdmKey[TCS_MOEDA_INDICADOR_COTACAO.DATA_COTACAO]
			mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey="TCS_MOEDA_INDICADOR_COTACAO.DATA_COTACAO", Source="DataCotacao", Target="DATA_COTACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroCadastroBase.TCS_MOEDA_INDICADOR_COTACAO", RelationPropertyName="TCS_MOEDA_INDICADOR_COTACAO"});

			// EdmKey[TCS_MOEDA_INDICADOR_COTACAO.ID_MOEDA_INDICADOR_COTACAO]
			mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey="TCS_MOEDA_INDICADOR_COTACAO.ID_MOEDA_INDICADOR_COTACAO", Source="IdMoedaIndicadorCotacao", Target="ID_MOEDA_INDICADOR_COTACAO", TargetKeyName="", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName="BeltaroCadastroBase.TCS_MOEDA_INDICADOR_COTACAO", RelationPropertyName="TCS_MOEDA_INDICADOR_COTACAO"});

			// EdmKey[TCS_MOEDA_INDICADOR_COTACAO.TCS_MOEDA_COTACAO_COTACAO.ID_MOEDA_INDICADOR]
			mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey="TCS_MOEDA_INDICADOR_COTACAO.TCS_MOEDA_COTACAO_COTACAO.ID_MOEDA_INDICADOR", Source="IdMoedaIndicadorCotacaoCotacao", Target="ID_MOEDA_INDICADOR", TargetKeyName="", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName="BeltaroCadastroBase.TCS_MOEDA_INDICADOR", RelationPropertyName="TCS_MOEDA_COTACAO_COTACAO"});

			// EdmKey[TCS_MOEDA_INDICADOR_COTACAO.TCS_MOEDA_COTACAO_INDICADOR.ID_MOEDA_INDICADOR]
			mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey="TCS_MOEDA_INDICADOR_COTACAO.TCS_MOEDA_COTACAO_INDICADOR.ID_MOEDA_INDICADOR", Source="IdMoedaIndicador", Target="ID_MOEDA_INDICADOR", TargetKeyName="", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName="BeltaroCadastroBase.TCS_MOEDA_INDICADOR", RelationPropertyName="TCS_MOEDA_COTACAO_INDICADOR"});
			// The appended maps cover Cotacao, DataCotacao, the key IdMoedaIndicadorCotacao and
			// the two foreign keys. Each foreign-key entry names TCS_MOEDA_INDICADOR as its set
			// with its own RelationPropertyName, which is what tells the two ID_MOEDA_INDICADOR
			// targets apart. The returned list is the one from the base call, now extended.
			return result;
		}
	}
}

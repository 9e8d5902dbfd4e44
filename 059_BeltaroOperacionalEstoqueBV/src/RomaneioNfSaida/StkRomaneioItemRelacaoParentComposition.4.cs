/*
 * Adds a group of nullable string and integer properties to a partial entity class. Each property
 * holds one value reached through the related-table path written in its FilterDataKey and EdmKey.
 * Every property keeps its value in a backing field and uses the same setter pattern: compare with
 * the current value, call ValidateProperty, raise RaiseDataMemberChanging, assign, then raise
 * RaiseDataMemberChanged. The attributes on each property set the data-contract name, XML
 * attribute serialization, the display label and order, and a semicolon-separated FunctionalPoint
 * descriptor. Because the setters keep validation and notification in step with the stored value,
 * callers need no call order beyond assigning through them.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{	
	public partial class StkRomaneioItemRelacaoParentComposition :
	Beltaro.Data.Entity
	{	
		/// <summary>
		/// The DataMember name matches the property name, but it is a separate literal, so renaming
		/// the property does not change the contract name. The EdmKey below is the FilterDataKey
		/// path with its first two segments, STK_ROMANEIO_ITEM_RELACAO and STK_ROMANEIO_ITEM,
		/// removed, and both end at TBC_PFJ.EMAIL. The first number in Precision, 250, equals the
		/// BeltaroStringLength limit.
		/// </summary>
		[DataMember(Name = "Transportadora_Email", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Email Transportadora",  Description = "", Order = 12, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(250)]
		[FunctionalPoint(
			"Precision[250:0];" +
			"IsEditable[false];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[true];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[TextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.EMAIL];" +
			"IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.EMAIL",IsSuggestion=false,LookUpInfo="")]
		public string Transportadora_Email
		{
			// Reads return the backing field directly, with no loading, conversion or default
			// substitution.
			get
			{
				return _Transportadora_Email;
			}
			set
			{
				// String inequality compares values ordinally, so assigning an equal string does
				// nothing: no validation and no events. Null and the empty string count as
				// different, so replacing null with "" runs the whole block, and so does replacing
				// "abc" with "ABC".
				if (_Transportadora_Email != value)
				{
					// Validation runs first. If it throws, the field keeps its old value and
					// neither notification is raised.
					ValidateProperty("Transportadora_Email", value);
					// The changing notification fires while the field still holds the old value,
					// so listeners can read the previous state. Moving it after the assignment
					// would show them the new value instead.
					RaiseDataMemberChanging("Transportadora_Email");
					_Transportadora_Email = value;
					// The changed notification fires only after the assignment, so a handler that
					// reads Transportadora_Email through the getter sees the new value.
					RaiseDataMemberChanged("Transportadora_Email");
				}
			}
		}
		
		/// <summary>
		/// EmitDefaultValue is true, so a null phone number is still written to the data contract
		/// rather than omitted. The length limit of 20 appears in both BeltaroStringLength and
		/// Precision.
		/// </summary>
		[DataMember(Name = "Transportadora_FoneFixo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Fone Fixo Transportadora",  Description = "", Order = 14, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint(
			"Precision[20:0];" +
			"IsEditable[false];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[true];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[TextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.FONE_FIXO];" +
			"IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.FONE_FIXO",IsSuggestion=false,LookUpInfo="")]
		public string Transportadora_FoneFixo
		{
			// Like the other getters here, this read is a plain field return with no side effects,
			// so it can be called from inside change handlers without re-entering the setter.
			get
			{
				return _Transportadora_FoneFixo;
			}
			set
			{
				// This comparison stops repeated identical assignments, such as binding the same
				// phone string again, from triggering validation and both notifications.
				if (_Transportadora_FoneFixo != value)
				{
					// The literal "Transportadora_FoneFixo" appears in all three calls of this
					// setter and in the DataMember name. A rename has to update every copy or the
					// validation and notification keys will drift from the property name.
					ValidateProperty("Transportadora_FoneFixo", value);
					RaiseDataMemberChanging("Transportadora_FoneFixo");
					// The assignment sits between the two notifications, so each changing/changed
					// pair brackets exactly one write to the field.
					_Transportadora_FoneFixo = value;
					RaiseDataMemberChanged("Transportadora_FoneFixo");
				}
			}
		}
		
		/// <summary>
		/// This identifier is Nullable&lt;int&gt; with ObjectClass LookUpTextBox, unlike the string
		/// properties, which use TextBox. It and Transportadora_IdMunicipio carry Precision[0:0],
		/// while the short identifiers carry 5 or 10. EdmKey again equals FilterDataKey minus its
		/// first two segments and ends at GEO_CEP.ID_CEP.
		/// </summary>
		[DataMember(Name = "Transportadora_IdCep", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Cep Transportadora",  Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(
			"Precision[0:0];" +
			"IsEditable[false];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[true];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[LookUpTextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_CEP.ID_CEP];" +
			"IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_CEP.ID_CEP",IsSuggestion=false,LookUpInfo="")]
		public Nullable<int> Transportadora_IdCep
		{
			// Returns the nullable as stored, so callers must check HasValue or compare with null
			// before using the number.
			get
			{
				return _Transportadora_IdCep;
			}
			set
			{
				// The lifted != on Nullable<int> treats null and null as equal, but null and 0 as
				// different. Setting 0 over null, or null over 0, therefore runs validation and
				// both notifications.
				if (_Transportadora_IdCep != value)
				{
					ValidateProperty("Transportadora_IdCep", value);
					RaiseDataMemberChanging("Transportadora_IdCep");
					// Assigning null here clears the identifier. No separate flag tracks that a
					// value was once present.
					_Transportadora_IdCep = value;
					RaiseDataMemberChanged("Transportadora_IdCep");
				}
			}
		}
		
		/// <summary>
		/// Display Order 2 is the lowest among these properties, ahead of IdCep and IdUf at 3.
		/// Because the type is Nullable&lt;short&gt;, a value from a wider integer needs an
		/// explicit cast, and values outside -32768 to 32767 cannot be held.
		/// </summary>
		[DataMember(Name = "Transportadora_IdIndicadorFiscalPfj", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Indicador Fiscal Pfj",  Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(
			"Precision[10:0];" +
			"IsEditable[false];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[true];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[LookUpTextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ];" +
			"IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ",IsSuggestion=false,LookUpInfo="")]
		public Nullable<short> Transportadora_IdIndicadorFiscalPfj
		{
			get
			{
				return _Transportadora_IdIndicadorFiscalPfj;
			}
			set
			{
				// This is the same lifted comparison as the int identifiers, applied to short
				// values. Assigning 5 when 5 is stored skips the block, while assigning 5 when
				// null is stored runs it.
				if (_Transportadora_IdIndicadorFiscalPfj != value)
				{
					ValidateProperty("Transportadora_IdIndicadorFiscalPfj", value);
					RaiseDataMemberChanging("Transportadora_IdIndicadorFiscalPfj");
					_Transportadora_IdIndicadorFiscalPfj = value;
					RaiseDataMemberChanged("Transportadora_IdIndicadorFiscalPfj");
				}
			}
		}
		
		/// <summary>
		/// Like IdCep, this carries Precision[0:0]. Its EdmKey ends at GEO_MUNICIPIO.ID_MUNICIPIO,
		/// while Transportadora_Municipio further down ends at TBC_PFJ.MUNICIPIO. The identifier
		/// and the text name therefore follow different key paths, and setting one never touches
		/// the other.
		/// </summary>
		[DataMember(Name = "Transportadora_IdMunicipio", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Municipio Transportadora",  Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(
			"Precision[0:0];" +
			"IsEditable[false];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[true];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[LookUpTextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO];" +
			"IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO",IsSuggestion=false,LookUpInfo="")]
		public Nullable<int> Transportadora_IdMunicipio
		{
			get
			{
				return _Transportadora_IdMunicipio;
			}
			set
			{
				// Null versus a number always counts as a change here. This holds even when the
				// caller only re-reads the same record and the other side is still unloaded.
				if (_Transportadora_IdMunicipio != value)
				{
					ValidateProperty("Transportadora_IdMunicipio", value);
					RaiseDataMemberChanging("Transportadora_IdMunicipio");
					_Transportadora_IdMunicipio = value;
					RaiseDataMemberChanged("Transportadora_IdMunicipio");
				}
			}
		}
		
		/// <summary>
		/// IdPais and IdUf use Nullable&lt;short&gt; with Precision[5:0]. IdIndicadorFiscalPfj and
		/// IdRegimeTributario also use Nullable&lt;short&gt; but carry Precision[10:0], so the same
		/// CLR type appears with two different precision strings.
		/// </summary>
		[DataMember(Name = "Transportadora_IdPais", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Pais Transportadora",  Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(
			"Precision[5:0];" +
			"IsEditable[false];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[true];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[LookUpTextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_PAIS.ID_PAIS];" +
			"IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_PAIS.ID_PAIS",IsSuggestion=false,LookUpInfo="")]
		public Nullable<short> Transportadora_IdPais
		{
			get
			{
				return _Transportadora_IdPais;
			}
			set
			{
				// The comparison avoids notifications when a bound control writes back the same
				// country identifier it just read.
				if (_Transportadora_IdPais != value)
				{
					ValidateProperty("Transportadora_IdPais", value);
					RaiseDataMemberChanging("Transportadora_IdPais");
					_Transportadora_IdPais = value;
					RaiseDataMemberChanged("Transportadora_IdPais");
				}
			}
		}
		
		/// <summary>
		/// Display Order 5 places this property between IdMunicipio at 4 and IdPais at 7. Its
		/// EdmKey ends at LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO, one level below TBC_PFJ.
		/// </summary>
		[DataMember(Name = "Transportadora_IdRegimeTributario", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Regime Tributario",  Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(
			"Precision[10:0];" +
			"IsEditable[false];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[true];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[LookUpTextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];" +
			"IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO",IsSuggestion=false,LookUpInfo="")]
		public Nullable<short> Transportadora_IdRegimeTributario
		{
			get
			{
				return _Transportadora_IdRegimeTributario;
			}
			set
			{
				if (_Transportadora_IdRegimeTributario != value)
				{
					// Each of the four calls in this block names the property by string, and
					// ValidateProperty receives the incoming value before the field changes.
					ValidateProperty("Transportadora_IdRegimeTributario", value);
					RaiseDataMemberChanging("Transportadora_IdRegimeTributario");
					_Transportadora_IdRegimeTributario = value;
					RaiseDataMemberChanged("Transportadora_IdRegimeTributario");
				}
			}
		}
		
		/// <summary>
		/// Display Order 3 is also used by Transportadora_IdCep, so Order alone does not decide
		/// which of the two comes first.
		/// </summary>
		[DataMember(Name = "Transportadora_IdUf", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Uf Transportadora",  Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(
			"Precision[5:0];" +
			"IsEditable[false];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[true];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[LookUpTextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF];" +
			"IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF",IsSuggestion=false,LookUpInfo="")]
		public Nullable<short> Transportadora_IdUf
		{
			get
			{
				return _Transportadora_IdUf;
			}
			set
			{
				// For a short? value, a difference between null and 0 runs the block. A value
				// equal to the stored one leaves both the field and the listeners untouched.
				if (_Transportadora_IdUf != value)
				{
					ValidateProperty("Transportadora_IdUf", value);
					RaiseDataMemberChanging("Transportadora_IdUf");
					_Transportadora_IdUf = value;
					RaiseDataMemberChanged("Transportadora_IdUf");
				}
			}
		}
		
		/// <summary>
		/// BeltaroStringLength and Precision both give 20 here, the same limit as the phone
		/// property. EdmKey is FilterDataKey without its leading
		/// STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM segments and ends at TBC_PFJ.INSCR_ESTADUAL.
		/// </summary>
		[DataMember(Name = "Transportadora_InscrEstadual", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Inscr Estadual Transportadora",  Description = "", Order = 20, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint(
			"Precision[20:0];" +
			"IsEditable[false];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[true];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[TextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.INSCR_ESTADUAL];" +
			"IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.INSCR_ESTADUAL",IsSuggestion=false,LookUpInfo="")]
		public string Transportadora_InscrEstadual
		{
			get
			{
				return _Transportadora_InscrEstadual;
			}
			set
			{
				// An ordinal string comparison means a change in letter case alone, or from null
				// to "", counts as a new value and raises both notifications.
				if (_Transportadora_InscrEstadual != value)
				{
					ValidateProperty("Transportadora_InscrEstadual", value);
					RaiseDataMemberChanging("Transportadora_InscrEstadual");
					_Transportadora_InscrEstadual = value;
					RaiseDataMemberChanged("Transportadora_InscrEstadual");
				}
			}
		}
		
		/// <summary>
		/// This property sits beside InscrEstadual with the same 20-character limit and TextBox
		/// ObjectClass. Its Display Order of 21 follows InscrEstadual at 20.
		/// </summary>
		[DataMember(Name = "Transportadora_InscrMunicipal", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Inscr Municipal Transportadora",  Description = "", Order = 21, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint(
			"Precision[20:0];" +
			"IsEditable[false];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[true];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[TextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.INSCR_MUNICIPAL];" +
			"IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.INSCR_MUNICIPAL",IsSuggestion=false,LookUpInfo="")]
		public string Transportadora_InscrMunicipal
		{
			get
			{
				return _Transportadora_InscrMunicipal;
			}
			set
			{
				// Equal strings skip the block, so repeated assignments of one registration number
				// cost nothing beyond the comparison.
				if (_Transportadora_InscrMunicipal != value)
				{
					ValidateProperty("Transportadora_InscrMunicipal", value);
					RaiseDataMemberChanging("Transportadora_InscrMunicipal");
					_Transportadora_InscrMunicipal = value;
					RaiseDataMemberChanged("Transportadora_InscrMunicipal");
				}
			}
		}
		
		/// <summary>
		/// BeltaroStringLength and Precision both give 60, the same limit as
		/// Transportadora_Municipio. Display Order 23 places it between the registration numbers at
		/// 20 and 21 and the city name at 26.
		/// </summary>
		[DataMember(Name = "Transportadora_Logradouro", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "LogradouroTransportadora",  Description = "", Order = 23, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(
			"Precision[60:0];" +
			"IsEditable[false];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[true];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[TextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.LOGRADOURO];" +
			"IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.LOGRADOURO",IsSuggestion=false,LookUpInfo="")]
		public string Transportadora_Logradouro
		{
			get
			{
				return _Transportadora_Logradouro;
			}
			set
			{
				// Whitespace counts in the comparison, so "Rua A" and "Rua A " are treated as
				// different values.
				if (_Transportadora_Logradouro != value)
				{
					ValidateProperty("Transportadora_Logradouro", value);
					RaiseDataMemberChanging("Transportadora_Logradouro");
					_Transportadora_Logradouro = value;
					RaiseDataMemberChanged("Transportadora_Logradouro");
				}
			}
		}
		
		/// <summary>
		/// Display Order 26 is the highest among these properties, so the city name comes after
		/// every other property here. Its key ends at TBC_PFJ.MUNICIPIO directly, not through
		/// GEO_MUNICIPIO, so it is held apart from Transportadora_IdMunicipio.
		/// </summary>
		[DataMember(Name = "Transportadora_Municipio", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Município Transportadora",  Description = "", Order = 26, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(
			"Precision[60:0];" +
			"IsEditable[false];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[true];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[TextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.MUNICIPIO];" +
			"IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.MUNICIPIO",IsSuggestion=false,LookUpInfo="")]
		public string Transportadora_Municipio
		{
			get
			{
				return _Transportadora_Municipio;
			}
			set
			{
				// As in every setter here, the inequality guard is what keeps validation and both
				// notifications tied to an actual change of the stored string.
				if (_Transportadora_Municipio != value)
				{
					ValidateProperty("Transportadora_Municipio", value);
					RaiseDataMemberChanging("Transportadora_Municipio");
					// The field is written only after validation and the changing notification
					// have both run without throwing.
					_Transportadora_Municipio = value;
					// This is the last step of the setter. Anything that reacts to a new city name
					// should hook this notification rather than the changing one, which fires
					// before the write.
					RaiseDataMemberChanged("Transportadora_Municipio");
				}
			}
		}
	}
}

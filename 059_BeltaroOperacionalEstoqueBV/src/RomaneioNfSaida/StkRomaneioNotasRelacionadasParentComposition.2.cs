/*
 * Holds the recipient's contact, location and tax-registration values for related invoices as
 * properties of an Entity subclass, exposed to DataContract and XML serialization. Every property
 * uses the same setter sequence: return early when the incoming value equals the stored one,
 * otherwise validate, raise a changing notice, store, then raise a changed notice. Listeners
 * therefore get a Changing/Changed pair only for a real change. Seven of the eight EdmKey
 * expressions read the value from the TBC_PFJ record and fall back to the CRM_PFJ record when it
 * is null. Inscr Estadual reads TBC_PFJ only.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.Composition;
using Beltaro.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using Beltaro.LinqExtensions;
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
	/// <summary>
	/// Notas Relacionadas
	/// </summary>
	public partial class StkRomaneioNotasRelacionadasParentComposition : Entity
	{
		#region Declarations
		#endregion
		
		#region Properties
		/// <summary>
		/// Email Destinatario
		/// </summary>
		[DataMember(Name="Destinatario_Email", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ENDERECO_ELETRONICO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ENDERECO_ELETRONICO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL")]
		[Display(Name = "Email Destinatario", Description = "", Order = 12, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(250)]
		public string Destinatario_Email
		{
			// The getter returns the backing field as stored. It does not evaluate the EdmKey
			// expression, so the value is whatever was last written through the setter.
			get { return _Destinatario_Email; }
			set
			{
				// String inequality compares contents, not references. Assigning a new string "x"
				// over a stored "x" skips validation and raises no events. Assigning null over
				// "x", or "x" over null, counts as a change.
				if (_Destinatario_Email != value)
				{
					// Validation runs first, before either notification and before the write, so
					// the old value is still in the field while the new one is checked.
					ValidateProperty("Destinatario_Email", value);
					// The changing notice is raised while the field still holds the old value, so
					// handlers can read the value about to be replaced.
					RaiseDataMemberChanging("Destinatario_Email");
					// The write sits between the two notices. Moving it earlier would let changing
					// handlers see the new value instead of the old one.
					_Destinatario_Email = value;
					// The changed notice comes last, after the field holds the new value, so
					// handlers reading the property get the updated value.
					RaiseDataMemberChanged("Destinatario_Email");
				}
			}
		}
		/// <summary>
		/// Telefone
		/// </summary>
		[DataMember(Name="Destinatario_FoneFixo", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Destinatario_DddFixo];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO is null ?STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.TELEFONE : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO== null ?STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.TELEFONE : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO")]
		[Display(Name = "Telefone", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
		public string Destinatario_FoneFixo
		{
			// The getter returns the stored phone text only. The ConnectedField metadata ties this
			// property to Destinatario_DddFixo, but nothing in this getter combines the two
			// values.
			get { return _Destinatario_FoneFixo; }
			set
			{
				// The same content-based string comparison applies: an equal phone string raises
				// nothing, and null-to-text or text-to-null raises the full sequence.
				if (_Destinatario_FoneFixo != value)
				{
					// The property name is passed as a literal string. Renaming the property
					// without updating this literal and the two below would validate and announce
					// under the old name.
					ValidateProperty("Destinatario_FoneFixo", value);
					RaiseDataMemberChanging("Destinatario_FoneFixo");
					_Destinatario_FoneFixo = value;
					RaiseDataMemberChanged("Destinatario_FoneFixo");
				}
			}
		}
		/// <summary>
		/// Id Cep Destinatario_
		/// </summary>
		[DataMember(Name="Destinatario_IdCep", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.ID_CEP : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.ID_CEP : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP")]
		[Display(Name = "Id Cep Destinatario_", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public System.Nullable<int> Destinatario_IdCep
		{
			// The value is a nullable int postal-code id. Its EdmKey reads GEO_CEP.ID_CEP from
			// TBC_PFJ and uses CRM_PFJ's GEO_CEP.ID_CEP when the TBC_PFJ value is null.
			get { return _Destinatario_IdCep; }
			set
			{
				// The comparison on int? is lifted. Null against null is equal and raises nothing;
				// null to 1200, or 1200 to null, is a change and runs validation and both notices.
				if (_Destinatario_IdCep != value)
				{
					ValidateProperty("Destinatario_IdCep", value);
					RaiseDataMemberChanging("Destinatario_IdCep");
					_Destinatario_IdCep = value;
					RaiseDataMemberChanged("Destinatario_IdCep");
				}
			}
		}
		/// <summary>
		/// Id Indicador Fiscal Pfj Destinatario_
		/// </summary>
		[DataMember(Name="Destinatario_IdIndicadorFiscalPfj", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ")]
		[Display(Name = "Id Indicador Fiscal Pfj Destinatario_", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public System.Nullable<short> Destinatario_IdIndicadorFiscalPfj
		{
			// This is a nullable short, so values are limited to the Int16 range. The attributes
			// label it a fiscal indicator id, with the same TBC_PFJ-then-CRM_PFJ fallback.
			get { return _Destinatario_IdIndicadorFiscalPfj; }
			set
			{
				// Lifted comparison on short?: replacing 3 with 3 does nothing, while replacing 3
				// with null is treated as a change.
				if (_Destinatario_IdIndicadorFiscalPfj != value)
				{
					ValidateProperty("Destinatario_IdIndicadorFiscalPfj", value);
					RaiseDataMemberChanging("Destinatario_IdIndicadorFiscalPfj");
					_Destinatario_IdIndicadorFiscalPfj = value;
					RaiseDataMemberChanged("Destinatario_IdIndicadorFiscalPfj");
				}
			}
		}
		/// <summary>
		/// Id Municipio Destinatario
		/// </summary>
		[DataMember(Name="Destinatario_IdMunicipio", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.ID_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.ID_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO")]
		[Display(Name = "Id Municipio Destinatario", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public System.Nullable<int> Destinatario_IdMunicipio
		{
			// The fallback paths differ in depth. TBC_PFJ links GEO_MUNICIPIO directly, while the
			// CRM_PFJ branch reaches the municipality through GEO_CEP, so the CRM value depends on
			// its postal-code link.
			get { return _Destinatario_IdMunicipio; }
			set
			{
				// Equal ids, including both null, leave the field and listeners untouched.
				if (_Destinatario_IdMunicipio != value)
				{
					ValidateProperty("Destinatario_IdMunicipio", value);
					RaiseDataMemberChanging("Destinatario_IdMunicipio");
					_Destinatario_IdMunicipio = value;
					RaiseDataMemberChanged("Destinatario_IdMunicipio");
				}
			}
		}
		/// <summary>
		/// Id Pais Destinatario
		/// </summary>
		[DataMember(Name="Destinatario_IdPais", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS")]
		[Display(Name = "Id Pais Destinatario", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public System.Nullable<short> Destinatario_IdPais
		{
			// The CRM_PFJ fallback takes the longest path here: GEO_CEP to GEO_MUNICIPIO to
			// GEO_UNIDADE_FEDERACAO to GEO_PAIS. The TBC_PFJ branch reads GEO_PAIS directly.
			get { return _Destinatario_IdPais; }
			set
			{
				// Country ids are held as short?, so a change from null to 1 triggers the full
				// validate-and-notify sequence.
				if (_Destinatario_IdPais != value)
				{
					ValidateProperty("Destinatario_IdPais", value);
					RaiseDataMemberChanging("Destinatario_IdPais");
					_Destinatario_IdPais = value;
					RaiseDataMemberChanged("Destinatario_IdPais");
				}
			}
		}
		/// <summary>
		/// Id Regime Tributario Destinatario
		/// </summary>
		[DataMember(Name="Destinatario_IdRegimeTributario", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
		[Display(Name = "Id Regime Tributario Destinatario", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public System.Nullable<short> Destinatario_IdRegimeTributario
		{
			// The tax regime id follows the same TBC_PFJ-first rule. The CRM_PFJ fallback reads
			// LCF_REGIME_TRIBUTARIO on that record directly, with no geographic chain.
			get { return _Destinatario_IdRegimeTributario; }
			set
			{
				// An unchanged regime id, null included, exits without validation or events.
				if (_Destinatario_IdRegimeTributario != value)
				{
					ValidateProperty("Destinatario_IdRegimeTributario", value);
					RaiseDataMemberChanging("Destinatario_IdRegimeTributario");
					_Destinatario_IdRegimeTributario = value;
					RaiseDataMemberChanged("Destinatario_IdRegimeTributario");
				}
			}
		}
		/// <summary>
		/// Id Uf Destinatario_
		/// </summary>
		[DataMember(Name="Destinatario_IdUf", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF")]
		[Display(Name = "Id Uf Destinatario_", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public System.Nullable<short> Destinatario_IdUf
		{
			// The state id falls back on the CRM_PFJ side through GEO_CEP, then GEO_MUNICIPIO,
			// then GEO_UNIDADE_FEDERACAO. The TBC_PFJ side links GEO_UNIDADE_FEDERACAO directly.
			get { return _Destinatario_IdUf; }
			set
			{
				// A repeated state id, such as 35 over 35, skips the sequence; 35 to null does
				// not.
				if (_Destinatario_IdUf != value)
				{
					ValidateProperty("Destinatario_IdUf", value);
					RaiseDataMemberChanging("Destinatario_IdUf");
					_Destinatario_IdUf = value;
					RaiseDataMemberChanged("Destinatario_IdUf");
				}
			}
		}
		/// <summary>
		/// Inscr Estadual Destinatario
		/// </summary>
		[DataMember(Name="Destinatario_InscrEstadual", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_ESTADUAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_ESTADUAL")]
		[Display(Name = "Inscr Estadual Destinatario", Description = "", Order = 20, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
		public string Destinatario_InscrEstadual
		{
			// Unlike the other properties, the EdmKey has no null fallback. It reads
			// INSCR_ESTADUAL from TBC_PFJ only, so there is no CRM_PFJ alternative for this value.
			get { return _Destinatario_InscrEstadual; }
			set
			{
				// The content-based string comparison applies here too. The BeltaroStringLength
				// limit of 20 is declared on the property, and the setter does not truncate the
				// value itself.
				if (_Destinatario_InscrEstadual != value)
				{
					// Validation still runs for every real change of this property, so a value
					// longer than its declared limit reaches ValidateProperty before anything is
					// stored.
					ValidateProperty("Destinatario_InscrEstadual", value);
					RaiseDataMemberChanging("Destinatario_InscrEstadual");
					_Destinatario_InscrEstadual = value;
					// After the changed notice the new registration text is in place and the
					// setter returns. No other property is recomputed or notified as a result.
					RaiseDataMemberChanged("Destinatario_InscrEstadual");
				}
			}
		}
		#endregion
		
		#region Navigation properties
		#endregion
	}
}

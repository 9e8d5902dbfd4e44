/*
 * Holds a flat set of nullable IDs and flags for a rateio record, each tagged with a path that
 * runs from LNF_NOTA_FISCAL_RATEIO through the related LNF_NOTA_FISCAL_ENTRADA to its recipient,
 * emitter, branch, carrier or operation purpose. Each setter follows the same sequence: compare
 * with the stored value, stop if equal, call ValidateProperty, raise the changing notification,
 * store, then raise the changed notification. Nothing fires unless the value really differs. The
 * attributes only carry metadata, for data-contract and XML serialization, DataAnnotations-driven
 * display and the Beltaro tooling that reads FunctionalPoint and BeltaroPublicationField.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	using System;
	using System.Data.Common;
	using System.Linq.Expressions;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel;
	using System.ComponentModel.Composition;
	using Beltaro.Framework.BV;
	using Beltaro.Data;

	public partial class LnfNotaFiscalRateioParentComposition : Entity
	{
		#region Primitive Properties

		/// <summary>
		/// FunctionalPoint packs its settings into one string of Key[Value] pairs split by
		/// semicolons. Its FilterDataKey is the full path from LNF_NOTA_FISCAL_RATEIO through
		/// DESTINATARIO to ID_REGIME_TRIBUTARIO, and EdmKey repeats the path without the leading
		/// rateio table. IsNull[true] agrees with the Nullable&lt;Int16&gt; type. Because
		/// DataMember sets EmitDefaultValue=true, a null here is still written when the object is
		/// serialized.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
		[DataMember(Name="IdRegimeTributarioDestinatario", EmitDefaultValue=true)][XmlAttribute]
		[Editable(true), Display(Name = "Id Regime Tributario1", Description = "", Order=4, AutoGenerateField = true, GroupName="")]
		public System.Nullable<System.Int16> IdRegimeTributarioDestinatario
		{
			// Returns the stored value as is, with no lookup along the EdmKey path, so it holds
			// whatever was last assigned through the setter.
			get
			{
				return this._IdRegimeTributarioDestinatario;
			}
			set
			{
				// The != on Nullable<short> is lifted. Null against null counts as equal and skips
				// everything, while null against 3, or 3 against 4, counts as different. Assigning
				// the current value therefore triggers no validation and no events.
				if(this._IdRegimeTributarioDestinatario != value)
				{
					// Validation runs before any notification or assignment. If ValidateProperty
					// throws, the field keeps its old value and neither notification is raised.
					ValidateProperty("IdRegimeTributarioDestinatario", value);
					// The changing notification goes out while the old value is still stored, so
					// listeners can read the value about to be replaced.
					this.RaiseDataMemberChanging("IdRegimeTributarioDestinatario");
					this._IdRegimeTributarioDestinatario = value;
					// Raised only after assignment, so a handler that reads the property sees the
					// new value.
					this.RaiseDataMemberChanged("IdRegimeTributarioDestinatario");
				}
			}
		}

		/// <summary>
		/// Same shape as the recipient's regime ID, but the path goes through EMISSOR. Emitter and
		/// branch both use the Display name "Id Regime Tributario" with Order 4, so a generated
		/// form labels them identically. Only the recipient's name ends in 1.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
		[DataMember(Name="IdRegimeTributarioEmissor", EmitDefaultValue=true)][XmlAttribute]
		[Editable(true), Display(Name = "Id Regime Tributario", Description = "", Order=4, AutoGenerateField = true, GroupName="")]
		public System.Nullable<System.Int16> IdRegimeTributarioEmissor
		{
			get
			{
				return this._IdRegimeTributarioEmissor;
			}
			set
			{
				// As in the other setters, a null written over null is a no-op, while a null
				// written over a number counts as a change.
				if(this._IdRegimeTributarioEmissor != value)
				{
					ValidateProperty("IdRegimeTributarioEmissor", value);
					this.RaiseDataMemberChanging("IdRegimeTributarioEmissor");
					this._IdRegimeTributarioEmissor = value;
					this.RaiseDataMemberChanged("IdRegimeTributarioEmissor");
				}
			}
		}

		/// <summary>
		/// This path is one level longer than the emitter and recipient paths: it passes from
		/// TBC_FILIAL to TBC_PFJ before reaching LCF_REGIME_TRIBUTARIO.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
		[DataMember(Name="IdRegimeTributarioFilial", EmitDefaultValue=true)][XmlAttribute]
		[Editable(true), Display(Name = "Id Regime Tributario", Description = "", Order=4, AutoGenerateField = true, GroupName="")]
		public System.Nullable<System.Int16> IdRegimeTributarioFilial
		{
			get
			{
				return this._IdRegimeTributarioFilial;
			}
			set
			{
				if(this._IdRegimeTributarioFilial != value)
				{
					ValidateProperty("IdRegimeTributarioFilial", value);
					this.RaiseDataMemberChanging("IdRegimeTributarioFilial");
					this._IdRegimeTributarioFilial = value;
					this.RaiseDataMemberChanged("IdRegimeTributarioFilial");
				}
			}
		}

		/// <summary>
		/// Among the ID properties, only this one is Int32 and has IsEditable[true] in
		/// FunctionalPoint. The regime and UF IDs are Int16 and say IsEditable[false]. Its path
		/// ends at TRANSPORTADORA.ID_TRANSPORTADORA directly, with no intermediate lookup table,
		/// and Display gives it Order 2.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.ID_TRANSPORTADORA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.ID_TRANSPORTADORA")]
		[DataMember(Name="IdTransportadora", EmitDefaultValue=true)][XmlAttribute]
		[Editable(true), Display(Name = "Id Transportadora", Description = "", Order=2, AutoGenerateField = true, GroupName="")]
		public System.Nullable<System.Int32> IdTransportadora
		{
			get
			{
				return this._IdTransportadora;
			}
			// Follows the same compare, validate, notify, assign, notify order as the other
			// setters, with the lifted Nullable<int> comparison deciding whether anything runs.
			set
			{
				if(this._IdTransportadora != value)
				{
					ValidateProperty("IdTransportadora", value);
					this.RaiseDataMemberChanging("IdTransportadora");
					this._IdTransportadora = value;
					this.RaiseDataMemberChanged("IdTransportadora");
				}
			}
		}

		/// <summary>
		/// The three UF IDs carry Precision[5:0], while the three regime IDs carry Precision[10:0],
		/// although all six are Int16 properties. This one and the emitter's UF share the Display
		/// name "Id Uf1" and Order 3.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_UNIDADE_FEDERACAO.ID_UF")]
		[DataMember(Name="IdUfDestinatario", EmitDefaultValue=true)][XmlAttribute]
		[Editable(true), Display(Name = "Id Uf1", Description = "", Order=3, AutoGenerateField = true, GroupName="")]
		public System.Nullable<System.Int16> IdUfDestinatario
		{
			get
			{
				return this._IdUfDestinatario;
			}
			set
			{
				if(this._IdUfDestinatario != value)
				{
					ValidateProperty("IdUfDestinatario", value);
					this.RaiseDataMemberChanging("IdUfDestinatario");
					this._IdUfDestinatario = value;
					this.RaiseDataMemberChanged("IdUfDestinatario");
				}
			}
		}

		/// <summary>
		/// Mirrors the recipient's UF ID, with the path running through
		/// EMISSOR.GEO_UNIDADE_FEDERACAO instead of DESTINATARIO.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_UNIDADE_FEDERACAO.ID_UF")]
		[DataMember(Name="IdUfEmissor", EmitDefaultValue=true)][XmlAttribute]
		[Editable(true), Display(Name = "Id Uf1", Description = "", Order=3, AutoGenerateField = true, GroupName="")]
		public System.Nullable<System.Int16> IdUfEmissor
		{
			get
			{
				return this._IdUfEmissor;
			}
			set
			{
				if(this._IdUfEmissor != value)
				{
					ValidateProperty("IdUfEmissor", value);
					this.RaiseDataMemberChanging("IdUfEmissor");
					this._IdUfEmissor = value;
					this.RaiseDataMemberChanged("IdUfEmissor");
				}
			}
		}

		/// <summary>
		/// The branch UF path goes through TBC_FILIAL.TBC_PFJ, the same detour the branch regime ID
		/// takes. Its Display name "Id Uf" has no trailing 1, unlike the other two UF properties.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF")]
		[DataMember(Name="IdUfFilial", EmitDefaultValue=true)][XmlAttribute]
		[Editable(true), Display(Name = "Id Uf", Description = "", Order=3, AutoGenerateField = true, GroupName="")]
		public System.Nullable<System.Int16> IdUfFilial
		{
			get
			{
				return this._IdUfFilial;
			}
			set
			{
				if(this._IdUfFilial != value)
				{
					ValidateProperty("IdUfFilial", value);
					this.RaiseDataMemberChanging("IdUfFilial");
					this._IdUfFilial = value;
					this.RaiseDataMemberChanged("IdUfFilial");
				}
			}
		}

		/// <summary>
		/// The operation-purpose flags use ObjectClass[CheckBox] and Precision[0:0]. As
		/// Nullable&lt;bool&gt;, each has three states, and null stays distinct from false.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR")]
		[DataMember(Name="IndicaComplementar", EmitDefaultValue=true)][XmlAttribute]
		[Editable(true), Display(Name = "Indica Complementar ", Description = "", Order=5, AutoGenerateField = true, GroupName="")]
		public System.Nullable<System.Boolean> IndicaComplementar
		{
			get
			{
				return this._IndicaComplementar;
			}
			set
			{
				// The lifted comparison treats null and false as different, so changing null to
				// false still runs validation and raises both notifications.
				if(this._IndicaComplementar != value)
				{
					ValidateProperty("IndicaComplementar", value);
					this.RaiseDataMemberChanging("IndicaComplementar");
					this._IndicaComplementar = value;
					this.RaiseDataMemberChanged("IndicaComplementar");
				}
			}
		}

		/// <summary>
		/// AutoGenerateField is false, so DataAnnotations-based form generation leaves this
		/// property out even though Display gives it a name and Order 7.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO")]
		[DataMember(Name="IndicaFinanceiro", EmitDefaultValue=true)][XmlAttribute]
		[Editable(true), Display(Name = "Indica Financeiro", Description = "", Order=7, AutoGenerateField = false, GroupName="")]
		public System.Nullable<System.Boolean> IndicaFinanceiro
		{
			get
			{
				return this._IndicaFinanceiro;
			}
			set
			{
				if(this._IndicaFinanceiro != value)
				{
					ValidateProperty("IndicaFinanceiro", value);
					this.RaiseDataMemberChanging("IndicaFinanceiro");
					this._IndicaFinanceiro = value;
					this.RaiseDataMemberChanged("IndicaFinanceiro");
				}
			}
		}

		/// <summary>
		/// Unlike the other two operation flags, this path goes one step past
		/// LCF_OPERACAO_FINALIDADE into LCF_FINALIDADE before reaching INDICA_ITEM_FISCAL.
		/// AutoGenerateField is false here too.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_ITEM_FISCAL];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_ITEM_FISCAL")]
		[DataMember(Name="IndicaItemFiscal", EmitDefaultValue=true)][XmlAttribute]
		[Editable(true), Display(Name = "Indica Item Fiscal", Description = "", Order=4, AutoGenerateField = false, GroupName="")]
		public System.Nullable<System.Boolean> IndicaItemFiscal
		{
			get
			{
				return this._IndicaItemFiscal;
			}
			set
			{
				if(this._IndicaItemFiscal != value)
				{
					ValidateProperty("IndicaItemFiscal", value);
					this.RaiseDataMemberChanging("IndicaItemFiscal");
					this._IndicaItemFiscal = value;
					this.RaiseDataMemberChanged("IndicaItemFiscal");
				}
			}
		}

		/// <summary>
		/// A plain Boolean rather than a nullable one. FunctionalPoint says IsNull[false], and
		/// DataMember sets IsRequired=true, so data-contract deserialization fails when this member
		/// is absent from the input. Its path ends on the entry note itself, with no lookup table
		/// in between.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_INTEGRADA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_INTEGRADA")]
		[DataMember(IsRequired=true, Name="IndicaNfIntegrada", EmitDefaultValue=true)][XmlAttribute]
		[Editable(true), Display(Name = "Indica Nf Integrada", Description = "", Order=12, AutoGenerateField = false, GroupName="")]
		public System.Boolean IndicaNfIntegrada
		{
			get
			{
				return this._IndicaNfIntegrada;
			}
			set
			{
				// With no null state the comparison is an ordinary bool test. Setting true twice
				// in a row raises the notifications only the first time.
				if(this._IndicaNfIntegrada != value)
				{
					ValidateProperty("IndicaNfIntegrada", value);
					this.RaiseDataMemberChanging("IndicaNfIntegrada");
					this._IndicaNfIntegrada = value;
					this.RaiseDataMemberChanged("IndicaNfIntegrada");
				}
			}
		}

		/// <summary>
		/// Also a required, non-nullable Boolean read directly from LNF_NOTA_FISCAL_ENTRADA. Unlike
		/// IndicaNfIntegrada, it has AutoGenerateField true and IsEditable[false], and Display
		/// labels it "Nota Própria" with Order 14.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA")]
		[DataMember(IsRequired=true, Name="IndicaNfPropria", EmitDefaultValue=true)][XmlAttribute]
		[Editable(true), Display(Name = "Nota Própria", Description = "", Order=14, AutoGenerateField = true, GroupName="")]
		public System.Boolean IndicaNfPropria
		{
			get
			{
				return this._IndicaNfPropria;
			}
			set
			{
				// The same guard applies here. Only a real flip between true and false reaches
				// ValidateProperty and the two notifications, and a throw from validation leaves
				// the stored flag untouched.
				if(this._IndicaNfPropria != value)
				{
					ValidateProperty("IndicaNfPropria", value);
					this.RaiseDataMemberChanging("IndicaNfPropria");
					this._IndicaNfPropria = value;
					this.RaiseDataMemberChanged("IndicaNfPropria");
				}
			}
		}

		#endregion
	}
}

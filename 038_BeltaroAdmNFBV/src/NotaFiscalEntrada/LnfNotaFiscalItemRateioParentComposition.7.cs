/*
 * Declares twelve properties of a partial entity derived from Beltaro.Data.Entity. The properties
 * hold flags, codes and text for the LNF_NOTA_FISCAL_ENTRADA row this composition points at. Each
 * one is backed by a private field and follows the same setter path. The setter compares the
 * stored value with the incoming one, and only on a difference calls ValidateProperty, then
 * RaiseDataMemberChanging, stores the value and calls RaiseDataMemberChanged, all keyed by the
 * property's own name. The attributes carry serialization, display and publication metadata and
 * add no runtime logic to these accessors.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada {
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Security;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Tools;
	using Beltaro.Data;
	
	
	public partial class LnfNotaFiscalItemRateioParentComposition : Beltaro.Data.Entity {

		#region Properties

		#region _IndicaFinanceiro
		/// <summary>
		/// IndicaFinanceiro is nullable, and its metadata says IsNull[true] and IsEditable[false].
		/// Its EdmKey repeats the FilterDataKey path minus the leading
		/// LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA segments. The same relation
		/// holds for every other property here whose keys are table paths.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name="IndicaFinanceiro")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Indica Financeiro", Description="", Order=7, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPointAttribute(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO")]
		public Nullable<bool> IndicaFinanceiro {
			// Reads have no side effects: the getter returns the backing field directly, with no
			// validation or notification.
			get {
				return _IndicaFinanceiro;
			}
			set {
				// Equality on Nullable<bool> is lifted, so null == null is true and null == false
				// is false. Assigning null over null therefore does nothing, while assigning false
				// over null counts as a change and raises both events. Wrapping the test in "==
				// false" gives the same outcome as "!=".
				if (((_IndicaFinanceiro == value) 
							== false)) 
				{
					// ValidateProperty gets the candidate value before anything is stored.
					// Whatever it does happens while the getter still returns the old value.
					ValidateProperty("IndicaFinanceiro", value);
					// Changing is raised before the assignment and Changed after it. Listeners on
					// the first see the old value, and listeners on the second see the new one.
					// Moving the assignment out from between them would break that pairing.
					RaiseDataMemberChanging("IndicaFinanceiro");
					_IndicaFinanceiro = value;
					RaiseDataMemberChanged("IndicaFinanceiro");
				}
			}
		}
		#endregion
		
		#region _IndicaItemFiscal
		/// <summary>
		/// IndicaItemFiscal's path runs one level deeper than IndicaFinanceiro's, through
		/// LCF_OPERACAO_FINALIDADE and then LCF_FINALIDADE, before reaching INDICA_ITEM_FISCAL.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name="IndicaItemFiscal")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Indica Item Fiscal", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPointAttribute(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_ITEM_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_ITEM_FISCAL")]
		public Nullable<bool> IndicaItemFiscal {
			get {
				return _IndicaItemFiscal;
			}
			set {
				// The lifted comparison applies here too. Assigning true over true raises nothing,
				// but assigning null over true is a change and goes through validation and both
				// notifications.
				if (((_IndicaItemFiscal == value) 
							== false)) 
				{
					ValidateProperty("IndicaItemFiscal", value);
					RaiseDataMemberChanging("IndicaItemFiscal");
					_IndicaItemFiscal = value;
					RaiseDataMemberChanged("IndicaItemFiscal");
				}
			}
		}
		#endregion
		
		#region _IndicaNfIntegrada
		/// <summary>
		/// IndicaNfIntegrada is a plain bool, and DataMember IsRequired=true means
		/// DataContractSerializer throws during deserialization if the member is absent. Its
		/// metadata marks it IsNull[false] and IsEditable[true], unlike the nullable read-only
		/// flags above.
		/// </summary>
		[DataMember(IsRequired=true, Name="IndicaNfIntegrada", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Indica Nf Integrada", Description="", Order=12, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPointAttribute(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_INTEGRADA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_INTEGRADA")]
		public bool IndicaNfIntegrada {
			get {
				return _IndicaNfIntegrada;
			}
			set {
				// With no null state, an ordinary "!=" covers every case. false to true fires the
				// sequence, and true to true leaves everything untouched.
				if ((_IndicaNfIntegrada != value)) {
					ValidateProperty("IndicaNfIntegrada", value);
					RaiseDataMemberChanging("IndicaNfIntegrada");
					_IndicaNfIntegrada = value;
					RaiseDataMemberChanged("IndicaNfIntegrada");
				}
			}
		}
		#endregion
		
		#region _IndicaNfPropria
		/// <summary>
		/// AutoGenerateField is true here, so display-driven UI that generates fields from
		/// DataAnnotations will include it under the label "Nota Própria". The nullable flags above
		/// and IndicaNfIntegrada set AutoGenerateField to false.
		/// </summary>
		[DataMember(IsRequired=true, Name="IndicaNfPropria", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Nota Própria", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPointAttribute(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA")]
		public bool IndicaNfPropria {
			get {
				return _IndicaNfPropria;
			}
			set {
				// A bool has two states, so every assignment that differs flips the field and
				// produces exactly one Changing and one Changed notification.
				if ((_IndicaNfPropria != value)) {
					ValidateProperty("IndicaNfPropria", value);
					RaiseDataMemberChanging("IndicaNfPropria");
					_IndicaNfPropria = value;
					RaiseDataMemberChanged("IndicaNfPropria");
				}
			}
		}
		#endregion
		
		#region _IndicaProcessaNota
		/// <summary>
		/// Unlike its neighbours, IndicaProcessaNota's metadata has an empty display name at Order
		/// 0, a TextBox object class and a single-part Precision[0]. Both FilterDataKey and EdmKey
		/// are the literal "false" rather than a table path.
		/// </summary>
		[DataMember(IsRequired=true, Name="IndicaProcessaNota", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPointAttribute(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
		public bool IndicaProcessaNota {
			get {
				return _IndicaProcessaNota;
			}
			set {
				// The setter protocol does not depend on the metadata above. An assignment from
				// false to true is validated and announced the same way as for the path-based
				// flags.
				if ((_IndicaProcessaNota != value)) {
					ValidateProperty("IndicaProcessaNota", value);
					RaiseDataMemberChanging("IndicaProcessaNota");
					_IndicaProcessaNota = value;
					RaiseDataMemberChanged("IndicaProcessaNota");
				}
			}
		}
		#endregion
		
		#region _IndicaProduto
		/// <summary>
		/// IndicaProduto shares IndicaItemFiscal's path through LCF_FINALIDADE and differs only in
		/// the final column, INDICA_PRODUTO. It is likewise nullable and hidden from field
		/// generation.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name="IndicaProduto")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Indica Produto", Description="", Order=7, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPointAttribute(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_PRODUTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_PRODUTO")]
		public Nullable<bool> IndicaProduto {
			get {
				return _IndicaProduto;
			}
			set {
				// With lifted equality, changing from false to null is a change (false == null is
				// false), while null to null is not.
				if (((_IndicaProduto == value) 
							== false)) 
				{
					ValidateProperty("IndicaProduto", value);
					RaiseDataMemberChanging("IndicaProduto");
					_IndicaProduto = value;
					RaiseDataMemberChanged("IndicaProduto");
				}
			}
		}
		#endregion
		
		#region _InscrEstadualTransp
		/// <summary>
		/// BeltaroStringLength(20) matches the Precision[20:0] in the metadata string, so the two
		/// limits agree on 20 characters for InscrEstadualTransp.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name="InscrEstadualTransp")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Inscrição Estadual da Transportadora", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(20)]
		[FunctionalPointAttribute(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.INSCR_ESTADUAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.INSCR_ESTADUAL")]
		public string InscrEstadualTransp {
			get {
				return _InscrEstadualTransp;
			}
			set {
				// String "!=" compares contents, so assigning an equal string held in a different
				// instance raises nothing. null and "" are different values, so switching between
				// them runs validation and both notifications.
				if ((_InscrEstadualTransp != value)) {
					// The length limit reaches this path only through ValidateProperty, which
					// receives the new string before it is stored.
					ValidateProperty("InscrEstadualTransp", value);
					RaiseDataMemberChanging("InscrEstadualTransp");
					_InscrEstadualTransp = value;
					RaiseDataMemberChanged("InscrEstadualTransp");
				}
			}
		}
		#endregion
		
		#region _LogradouroTransp
		/// <summary>
		/// LogradouroTransp follows the same TRANSPORTADORA.TBC_PFJ path as InscrEstadualTransp,
		/// with a 60-character limit stated both by BeltaroStringLength and by Precision[60:0].
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name="LogradouroTransp")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Logradouro", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		[FunctionalPointAttribute(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.LOGRADOURO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.LOGRADOURO")]
		public string LogradouroTransp {
			get {
				return _LogradouroTransp;
			}
			set {
				// A 61-character value differs from any stored value, so it reaches
				// ValidateProperty before the field is touched. The assignment only happens if
				// that call returns.
				if ((_LogradouroTransp != value)) {
					ValidateProperty("LogradouroTransp", value);
					RaiseDataMemberChanging("LogradouroTransp");
					_LogradouroTransp = value;
					RaiseDataMemberChanged("LogradouroTransp");
				}
			}
		}
		#endregion
		
		#region _LxFinalidadeEmissaoNf
		/// <summary>
		/// LxFinalidadeEmissaoNf is a nullable short tied to the LX_FINALIDADE_EMISSAO_NF domain
		/// and shown as a ComboBox. Unlike most fields here, its metadata marks it
		/// IsEditable[true].
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name="LxFinalidadeEmissaoNf")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Finalidade de Emissão", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPointAttribute(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_FINALIDADE_EMISSAO_NF];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LX_FINALIDADE_EMISSAO_NF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.LX_FINALIDADE_EMISSAO_NF")]
		public Nullable<short> LxFinalidadeEmissaoNf {
			get {
				return _LxFinalidadeEmissaoNf;
			}
			set {
				// Lifted short comparison: with a stored value of 1, assigning null gives 1 ==
				// null as false, so it counts as a change. Assigning 1 again gives true and does
				// nothing.
				if (((_LxFinalidadeEmissaoNf == value) 
							== false)) 
				{
					ValidateProperty("LxFinalidadeEmissaoNf", value);
					RaiseDataMemberChanging("LxFinalidadeEmissaoNf");
					_LxFinalidadeEmissaoNf = value;
					RaiseDataMemberChanged("LxFinalidadeEmissaoNf");
				}
			}
		}
		#endregion
		
		#region _LxIndicadorFormaPgto
		/// <summary>
		/// The metadata string lists DefaultValue[100], but nothing in this accessor applies it.
		/// The field changes only through explicit assignment. The display name is empty and
		/// AutoGenerateField is false.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name="LxIndicadorFormaPgto")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPointAttribute(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_INDICADOR_FORMA_PGTO];KpiName[];KpiRelatedAttribute[];DefaultValue[100];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LX_INDICADOR_FORMA_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.LX_INDICADOR_FORMA_PGTO")]
		public Nullable<short> LxIndicadorFormaPgto {
			get {
				return _LxIndicadorFormaPgto;
			}
			set {
				// As with the other nullable codes, null over null is not a change, and a number
				// over null always is.
				if (((_LxIndicadorFormaPgto == value) 
							== false)) 
				{
					ValidateProperty("LxIndicadorFormaPgto", value);
					RaiseDataMemberChanging("LxIndicadorFormaPgto");
					_LxIndicadorFormaPgto = value;
					RaiseDataMemberChanged("LxIndicadorFormaPgto");
				}
			}
		}
		#endregion
		
		#region _LxIndicadorPresenca
		/// <summary>
		/// LxIndicadorPresenca is a required, non-nullable short. An absent value cannot be
		/// represented as null, and the metadata lists DefaultValue[9] for the
		/// LX_INDICADOR_PRESENCA domain.
		/// </summary>
		[DataMember(IsRequired=true, Name="LxIndicadorPresenca", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Indicador de Presença", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPointAttribute(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_INDICADOR_PRESENCA];KpiName[];KpiRelatedAttribute[];DefaultValue[9];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LX_INDICADOR_PRESENCA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.LX_INDICADOR_PRESENCA")]
		public short LxIndicadorPresenca {
			get {
				return _LxIndicadorPresenca;
			}
			set {
				// Plain short inequality applies. Assigning 9 when the field already holds 9 skips
				// validation and both notifications entirely.
				if ((_LxIndicadorPresenca != value)) {
					ValidateProperty("LxIndicadorPresenca", value);
					RaiseDataMemberChanging("LxIndicadorPresenca");
					_LxIndicadorPresenca = value;
					RaiseDataMemberChanged("LxIndicadorPresenca");
				}
			}
		}
		#endregion
		
		#region _LxModalidadeFrete
		/// <summary>
		/// LxModalidadeFrete is a byte, so it holds 0 to 255 and can never be negative.
		/// Precision[3:0] allows three digits, matching that range, and the metadata default for
		/// the LX_MODALIDADE_FRETE domain is 9.
		/// </summary>
		[DataMember(IsRequired=true, Name="LxModalidadeFrete", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Modalidade de Frete", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPointAttribute(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_MODALIDADE_FRETE];KpiName[];KpiRelatedAttribute[];DefaultValue[9];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LX_MODALIDADE_FRETE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.LX_MODALIDADE_FRETE")]
		public byte LxModalidadeFrete {
			get {
				return _LxModalidadeFrete;
			}
			set {
				// Byte inequality is numeric. Going from 9 to 0 raises the full sequence, but
				// reassigning 0 raises nothing.
				if ((_LxModalidadeFrete != value)) {
					ValidateProperty("LxModalidadeFrete", value);
					RaiseDataMemberChanging("LxModalidadeFrete");
					_LxModalidadeFrete = value;
					RaiseDataMemberChanged("LxModalidadeFrete");
				}
			}
		}
		#endregion
		
		#endregion
	}
}

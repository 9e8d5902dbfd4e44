/*
 * Declares one slice of the partial entity LnfNotaFiscalRateioParentComposition: weights, a volume
 * count, a vehicle plate, party names, document-type and state codes and two observation texts,
 * each exposed as a property over a backing field. Every setter runs the same sequence: it returns
 * early when the new value equals the stored one, then calls ValidateProperty,
 * RaiseDataMemberChanging, writes the field and calls RaiseDataMemberChanged, all on this
 * instance. The attributes carry the metadata. DataMember and XmlAttribute drive serialization,
 * Display and Editable drive UI generation, and FunctionalPoint plus the BeltaroPublicationField
 * EdmKey tie each property to a dotted source path.
 */
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Beltaro.Data;
		    
	public partial class LnfNotaFiscalRateioParentComposition : global::Beltaro.Data.Entity
	{
		/// <summary>
		/// The FunctionalPoint text is a semicolon-separated list of Key[value] pairs. Here
		/// Precision[2000:0] matches the 2000 passed to BeltaroStringLengthAttribute below.
		/// FilterDataKey equals the EdmKey path with LNF_NOTA_FISCAL_RATEIO. prefixed, and every
		/// property in this part whose EdmKey is a dotted path follows that pattern, so keep both
		/// strings in step when a path changes.
		/// </summary>
		[FunctionalPoint(@"Precision[2000:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO_SISTEMA];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", 
			EdmKey = "LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO_SISTEMA")]		[global::System.Runtime.Serialization.DataMember(Name="ObsNotaFiscalFiscoSistema", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		 [Display(Name = "Obs Nota Fiscal Fisco Sistema", Description = "", GroupName = "", Order = 33, AutoGenerateField = true)]
		[Editable(true)]
		[global::Beltaro.Tools.BeltaroStringLengthAttribute(2000)]


		public string ObsNotaFiscalFiscoSistema
		{
			// Reads return the stored field as is; no computation, lookup or default substitution
			// happens on the read path.
			get
			{
				return this._ObsNotaFiscalFiscoSistema;
			}
			set
			{
				// String != compares the characters ordinally, so assigning a different instance
				// with the same text exits here with no validation and no events. Going from null
				// to an empty string does count as a change.
				if ((this._ObsNotaFiscalFiscoSistema != value))
				{
					// Validation runs while the old value is still stored. If ValidateProperty
					// throws, the exception propagates before the write, so the field keeps its
					// old value and neither notification is raised.
					this.ValidateProperty("ObsNotaFiscalFiscoSistema", value);
					// The changing notification comes before the write, so any handler reading
					// this property during it still sees the old value.
					this.RaiseDataMemberChanging("ObsNotaFiscalFiscoSistema");
					this._ObsNotaFiscalFiscoSistema = value;
					// The changed notification comes only after the write, so handlers see the new
					// value. Keep the four steps in this order when adding properties, because
					// reordering them changes what listeners observe.
					this.RaiseDataMemberChanged("ObsNotaFiscalFiscoSistema");
				}
			}
		}


		
		/// <summary>
		/// Unlike ObsNotaFiscalFiscoSistema, this carries no BeltaroStringLengthAttribute and its
		/// precision is 0:0. No length limit is declared here.
		/// </summary>
		[FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.OBS_SISTEMA];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", 
			EdmKey = "LNF_NOTA_FISCAL_SAIDA.OBS_SISTEMA")]		[global::System.Runtime.Serialization.DataMember(Name="ObsSistema", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		 [Display(Name = "Informações Complementares Sistema / Notas Referenciadas", Description = "", GroupName = "", Order = 22, AutoGenerateField = true)]
		[Editable(true)]


		public string ObsSistema
		{
			// The getter reads the field directly, as every getter here does.
			get
			{
				return this._ObsSistema;
			}
			set
			{
				// Same guard as the other string setters: equal text, including null over null,
				// skips everything below.
				if ((this._ObsSistema != value))
				{
					this.ValidateProperty("ObsSistema", value);
					this.RaiseDataMemberChanging("ObsSistema");
					// The field is written only after validation and the changing notification
					// have both completed without throwing.
					this._ObsSistema = value;
					this.RaiseDataMemberChanged("ObsSistema");
				}
			}
		}


		
		/// <summary>
		/// IsRequired=true makes DataContractSerializer reject an incoming payload that lacks a
		/// PesoBruto member, and EmitDefaultValue=true writes it even when it is 0.
		/// DataFormatString[N3] renders three decimals with group separators, so 1234.5 displays as
		/// 1,234.500 under an en-US culture, in line with the scale 3 in Precision[15:3].
		/// </summary>
		[FunctionalPoint(@"Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", 
			EdmKey = "0")]		[global::System.Runtime.Serialization.DataMember(IsRequired=true, Name="PesoBruto", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		 [Display(Name = "Peso Bruto", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
		[Editable(true)]


		public decimal PesoBruto
		{
			get
			{
				return this._PesoBruto;
			}
			set
			{
				// Decimal equality ignores trailing zeros. With 2.5 stored, assigning 2.500
				// compares equal, so the setter returns early, no events fire and the stored value
				// keeps its original scale of one digit.
				if ((this._PesoBruto != value))
				{
					this.ValidateProperty("PesoBruto", value);
					this.RaiseDataMemberChanging("PesoBruto");
					this._PesoBruto = value;
					this.RaiseDataMemberChanged("PesoBruto");
				}
			}
		}


		
		/// <summary>
		/// This is the nullable weight bound to the PESO_BRUTO path. Its DataMember has no
		/// IsRequired, so a contract payload may omit it without deserialization failing, unlike
		/// PesoBruto.
		/// </summary>
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.PESO_BRUTO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", 
			EdmKey = "LNF_NOTA_FISCAL_SAIDA.PESO_BRUTO")]		[global::System.Runtime.Serialization.DataMember(Name="PesoBrutoNota", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		 [Display(Name = "Peso Bruto Adicional", Description = "", GroupName = "", Order = 21, AutoGenerateField = true)]
		[Editable(true)]


		public decimal? PesoBrutoNota
		{
			get
			{
				return this._PesoBrutoNota;
			}
			set
			{
				// The lifted != on decimal? treats null against null as equal, which skips the
				// setter body. Null against 0 differs, so clearing a stored 0 to null, or setting
				// 0 over null, runs validation and raises both events.
				if ((this._PesoBrutoNota != value))
				{
					this.ValidateProperty("PesoBrutoNota", value);
					this.RaiseDataMemberChanging("PesoBrutoNota");
					// The nullable field accepts null, and listeners receive the changed
					// notification for that clear just as for a number.
					this._PesoBrutoNota = value;
					this.RaiseDataMemberChanged("PesoBrutoNota");
				}
			}
		}


		
		/// <summary>
		/// Shares the PesoBruto metadata: required contract member, N3 display format and scale 3.
		/// </summary>
		[FunctionalPoint(@"Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", 
			EdmKey = "0")]		[global::System.Runtime.Serialization.DataMember(IsRequired=true, Name="PesoLiquido", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		 [Display(Name = "Peso Líquido", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
		[Editable(true)]


		public decimal PesoLiquido
		{
			get
			{
				return this._PesoLiquido;
			}
			set
			{
				// As with PesoBruto, values that differ only in trailing zeros, such as 10 and
				// 10.000, compare equal and leave the field and listeners untouched.
				if ((this._PesoLiquido != value))
				{
					this.ValidateProperty("PesoLiquido", value);
					this.RaiseDataMemberChanging("PesoLiquido");
					this._PesoLiquido = value;
					this.RaiseDataMemberChanged("PesoLiquido");
				}
			}
		}


		
		/// <summary>
		/// ConnectedField[UfPlacaVeiculo] names the field this one is linked to in the metadata.
		/// Precision[10:0] agrees with the BeltaroStringLengthAttribute(10) below.
		/// </summary>
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[UfPlacaVeiculo];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.PLACA_VEICULO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", 
			EdmKey = "LNF_NOTA_FISCAL_SAIDA.PLACA_VEICULO")]		[global::System.Runtime.Serialization.DataMember(Name="PlacaVeiculo", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		 [Display(Name = "Placa do Veiculo", Description = "", GroupName = "", Order = 19, AutoGenerateField = true)]
		[Editable(true)]
		[global::Beltaro.Tools.BeltaroStringLengthAttribute(10)]


		public string PlacaVeiculo
		{
			get
			{
				return this._PlacaVeiculo;
			}
			set
			{
				if ((this._PlacaVeiculo != value))
				{
					this.ValidateProperty("PlacaVeiculo", value);
					this.RaiseDataMemberChanging("PlacaVeiculo");
					this._PlacaVeiculo = value;
					this.RaiseDataMemberChanged("PlacaVeiculo");
				}
			}
		}


		
		/// <summary>
		/// This is a nullable int shown through ObjectClass[NumericTextBox] with an empty
		/// DataFormatString, unlike the decimal weights, which use N3.
		/// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.QTDE_VOLUMES];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", 
			EdmKey = "LNF_NOTA_FISCAL_SAIDA.QTDE_VOLUMES")]		[global::System.Runtime.Serialization.DataMember(Name="QtdeVolumes", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		 [Display(Name = "Quantidade de Volumes", Description = "", GroupName = "", Order = 22, AutoGenerateField = true)]
		[Editable(true)]


		public int? QtdeVolumes
		{
			get
			{
				return this._QtdeVolumes;
			}
			set
			{
				// The int? comparison follows the same lifted rules: 0 over null is a change and
				// null over null is not.
				if ((this._QtdeVolumes != value))
				{
					this.ValidateProperty("QtdeVolumes", value);
					this.RaiseDataMemberChanging("QtdeVolumes");
					this._QtdeVolumes = value;
					this.RaiseDataMemberChanged("QtdeVolumes");
				}
			}
		}


		
		/// <summary>
		/// Each RazaoSocialNomeCompleto property carries a party name from a different related
		/// record. The EdmKey names the chain, here LNF_NOTA_FISCAL_SAIDA then DESTINATARIO, and
		/// ConnectedField names CodigoPfjDestinatario. All five such properties share Display Order
		/// 35, so that value alone does not order them relative to each other.
		/// </summary>
		[FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjDestinatario];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", 
			EdmKey = "LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO")]		[global::System.Runtime.Serialization.DataMember(Name="RazaoSocialNomeCompletoDest", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		 [Display(Name = "Razão Social do Destinatário", Description = "", GroupName = "", Order = 35, AutoGenerateField = true)]
		[Editable(true)]
		[global::Beltaro.Tools.BeltaroStringLengthAttribute(120)]


		public string RazaoSocialNomeCompletoDest
		{
			get
			{
				return this._RazaoSocialNomeCompletoDest;
			}
			set
			{
				if ((this._RazaoSocialNomeCompletoDest != value))
				{
					this.ValidateProperty("RazaoSocialNomeCompletoDest", value);
					// The setter sequence is the one shared by every property here, keyed by the
					// literal property name. Renaming the property without updating these strings
					// would make the validation and notification names disagree with it.
					this.RaiseDataMemberChanging("RazaoSocialNomeCompletoDest");
					this._RazaoSocialNomeCompletoDest = value;
					this.RaiseDataMemberChanged("RazaoSocialNomeCompletoDest");
				}
			}
		}


		
		/// <summary>
		/// The name has the same shape as the destinatário one; the path goes through EMISSOR, and
		/// ConnectedField is CodigoPfjEmissor.
		/// </summary>
		[FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjEmissor];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", 
			EdmKey = "LNF_NOTA_FISCAL_SAIDA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO")]		[global::System.Runtime.Serialization.DataMember(Name="RazaoSocialNomeCompletoEmiss", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		 [Display(Name = "Razão Social do Emissor", Description = "", GroupName = "", Order = 35, AutoGenerateField = true)]
		[Editable(true)]
		[global::Beltaro.Tools.BeltaroStringLengthAttribute(120)]


		public string RazaoSocialNomeCompletoEmiss
		{
			get
			{
				return this._RazaoSocialNomeCompletoEmiss;
			}
			set
			{
				if ((this._RazaoSocialNomeCompletoEmiss != value))
				{
					this.ValidateProperty("RazaoSocialNomeCompletoEmiss", value);
					this.RaiseDataMemberChanging("RazaoSocialNomeCompletoEmiss");
					this._RazaoSocialNomeCompletoEmiss = value;
					this.RaiseDataMemberChanged("RazaoSocialNomeCompletoEmiss");
				}
			}
		}


		
		/// <summary>
		/// The path runs two hops, TBC_FILIAL then TBC_PFJ, before reaching the name column.
		/// ObjectClass is TextBox here, where the other party names use LookUpTextBox, and
		/// ConnectedField points at IdFilialPfj.
		/// </summary>
		[FunctionalPoint(@"Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", 
			EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]		[global::System.Runtime.Serialization.DataMember(Name="RazaoSocialNomeCompletoFilial", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		 [Display(Name = "Razao Social Nome Completo", Description = "", GroupName = "", Order = 35, AutoGenerateField = true)]
		[Editable(true)]
		[global::Beltaro.Tools.BeltaroStringLengthAttribute(120)]


		public string RazaoSocialNomeCompletoFilial
		{
			get
			{
				return this._RazaoSocialNomeCompletoFilial;
			}
			set
			{
				if ((this._RazaoSocialNomeCompletoFilial != value))
				{
					this.ValidateProperty("RazaoSocialNomeCompletoFilial", value);
					this.RaiseDataMemberChanging("RazaoSocialNomeCompletoFilial");
					this._RazaoSocialNomeCompletoFilial = value;
					this.RaiseDataMemberChanged("RazaoSocialNomeCompletoFilial");
				}
			}
		}


		
		/// <summary>
		/// The path goes REDESPACHO then TBC_PFJ, and ConnectedField is CodigoPfjRedespacho. Length
		/// 120 matches Precision[120:0], as for the other party names.
		/// </summary>
		[FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjRedespacho];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", 
			EdmKey = "LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]		[global::System.Runtime.Serialization.DataMember(Name="RazaoSocialNomeCompletoRedesp", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		 [Display(Name = "Razão Social daTransportadora Redespacho", Description = "", GroupName = "", Order = 35, AutoGenerateField = true)]
		[Editable(true)]
		[global::Beltaro.Tools.BeltaroStringLengthAttribute(120)]


		public string RazaoSocialNomeCompletoRedesp
		{
			get
			{
				return this._RazaoSocialNomeCompletoRedesp;
			}
			set
			{
				if ((this._RazaoSocialNomeCompletoRedesp != value))
				{
					this.ValidateProperty("RazaoSocialNomeCompletoRedesp", value);
					this.RaiseDataMemberChanging("RazaoSocialNomeCompletoRedesp");
					this._RazaoSocialNomeCompletoRedesp = value;
					this.RaiseDataMemberChanged("RazaoSocialNomeCompletoRedesp");
				}
			}
		}


		
		/// <summary>
		/// The path goes TRANSPORTADORA then TBC_PFJ, and ConnectedField is
		/// CodigoPfjTransportadora.
		/// </summary>
		[FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjTransportadora];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", 
			EdmKey = "LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]		[global::System.Runtime.Serialization.DataMember(Name="RazaoSocialNomeCompletoTransp", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		 [Display(Name = "Razão Social daTransportadora", Description = "", GroupName = "", Order = 35, AutoGenerateField = true)]
		[Editable(true)]
		[global::Beltaro.Tools.BeltaroStringLengthAttribute(120)]


		public string RazaoSocialNomeCompletoTransp
		{
			get
			{
				return this._RazaoSocialNomeCompletoTransp;
			}
			set
			{
				if ((this._RazaoSocialNomeCompletoTransp != value))
				{
					this.ValidateProperty("RazaoSocialNomeCompletoTransp", value);
					this.RaiseDataMemberChanging("RazaoSocialNomeCompletoTransp");
					this._RazaoSocialNomeCompletoTransp = value;
					this.RaiseDataMemberChanged("RazaoSocialNomeCompletoTransp");
				}
			}
		}


		
		/// <summary>
		/// This is the only string property in this part whose DataMember has IsRequired=true and
		/// whose FunctionalPoint says IsNull[false]. A contract payload without SiglaDocumentoTipo
		/// fails deserialization, while an omitted optional string does not.
		/// </summary>
		[FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", 
			EdmKey = "LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]		[global::System.Runtime.Serialization.DataMember(IsRequired=true, Name="SiglaDocumentoTipo", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		 [Display(Name = "Código do Tipo Documento", Description = "", GroupName = "", Order = 7, AutoGenerateField = true)]
		[Editable(true)]
		[global::Beltaro.Tools.BeltaroStringLengthAttribute(10)]


		public string SiglaDocumentoTipo
		{
			get
			{
				return this._SiglaDocumentoTipo;
			}
			set
			{
				if ((this._SiglaDocumentoTipo != value))
				{
					this.ValidateProperty("SiglaDocumentoTipo", value);
					this.RaiseDataMemberChanging("SiglaDocumentoTipo");
					this._SiglaDocumentoTipo = value;
					this.RaiseDataMemberChanged("SiglaDocumentoTipo");
				}
			}
		}


		
		/// <summary>
		/// The path goes through GEO_UNIDADE_FEDERACAO to SIGLA_UF, and ConnectedField is empty,
		/// unlike PlacaVeiculo, which names a linked field.
		/// </summary>
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", 
			EdmKey = "LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]		[global::System.Runtime.Serialization.DataMember(Name="SiglaUfEmbarque", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		 [Display(Name = "UF de Embarque", Description = "", GroupName = "", Order = 6, AutoGenerateField = true)]
		[Editable(true)]
		[global::Beltaro.Tools.BeltaroStringLengthAttribute(10)]


		public string SiglaUfEmbarque
		{
			get
			{
				return this._SiglaUfEmbarque;
			}
			set
			{
				// Because the comparison is ordinal, a case-only edit such as sp to SP counts as a
				// change and runs validation and both notifications.
				if ((this._SiglaUfEmbarque != value))
				{
					this.ValidateProperty("SiglaUfEmbarque", value);
					this.RaiseDataMemberChanging("SiglaUfEmbarque");
					this._SiglaUfEmbarque = value;
					this.RaiseDataMemberChanged("SiglaUfEmbarque");
				}
			}
		}
}
}

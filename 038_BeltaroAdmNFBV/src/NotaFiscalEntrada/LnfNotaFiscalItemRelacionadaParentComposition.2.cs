/*
 * Holds the flat values that a related entry-invoice item carries from its parent invoice:
 * observation texts, gross and net weight, the names and UFs of the issuer, recipient, branch and
 * carrier, the document type code, and the item and invoice surcharge and discount amounts. Each
 * property wraps a private backing field, and every setter runs the same steps in the same order:
 * skip when the value is equal, validate, raise the changing notification, assign, then raise the
 * changed notification. Listeners therefore see only real changes, and if validation throws, both
 * the field and the listeners are left untouched. The attributes feed data-contract and XML
 * serialization, display metadata, and Beltaro publication metadata whose EdmKey and FilterDataKey
 * paths tie each value to a column reached from LNF_NOTA_FISCAL_ENTRADA.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;

	///************************************************************************************************
	/// <summary>
	///     Cria a entidade de negócio "LNF_NOTA_FISCAL_ITEM_RELACIONADA".
	/// </summary>
	///************************************************************************************************
	public partial class LnfNotaFiscalItemRelacionadaParentComposition : Entity
	{
		#region Properties

		#region PropriedadesSimples

		///<summary>
		///     Observações da Nota Fiscal direcionado ao Fisco Sistema.
		///</summary>
		[DataMember(Name = "ObsNotaFiscalFiscoSistema", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Informação Fisco Sistema", Description = "", Order = 38, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(2000)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL_FISCO_SISTEMA")]
		[FunctionalPoint("Precision[2000:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.OBS_NOTA_FISCAL_FISCO_SISTEMA];IsMeasure[false]")]
		public string ObsNotaFiscalFiscoSistema
		{
			// Returns the backing field as stored, with no defaulting, so the result can be null;
			// the metadata for this column declares IsNull[true].
			get
			{
				return this._ObsNotaFiscalFiscoSistema;
			}

			set
			{
				// String != compares by ordinal value, so assigning the same text again is a no-op
				// that runs no validation and raises no events; null and "" count as different, so
				// replacing null with "" is a real change.
				if (this._ObsNotaFiscalFiscoSistema != value)
				{
					// Validation runs before any notification or assignment; if it throws, the old
					// text stays in place and neither the changing nor the changed event is
					// raised.
					this.ValidateProperty("ObsNotaFiscalFiscoSistema", value);
					// The changing notification is raised while the field still holds the old
					// value, so its handlers can still read what is about to be replaced.
					this.RaiseDataMemberChanging("ObsNotaFiscalFiscoSistema");
					this._ObsNotaFiscalFiscoSistema = value;
					// Raised only after the assignment, so handlers of the changed notification
					// read the new value through the getter.
					this.RaiseDataMemberChanged("ObsNotaFiscalFiscoSistema");
				}
			}
		}

		///<summary>
		///     Observações específicas do sistema.
		///</summary>
		[DataMember(Name = "ObsSistema", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Informações Complementares Sistema / Notas Relacionadas", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.OBS_SISTEMA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.OBS_SISTEMA];IsMeasure[false]")]
		public string ObsSistema
		{
			// Unlike the other text properties, this one has no BeltaroStringLength attribute, and
			// its metadata precision is 0:0, so no length limit is declared here.
			get
			{
				return this._ObsSistema;
			}

			set
			{
				// Same equality gate as the other string setters: an identical string skips
				// validation and both events, while null versus an empty string counts as a
				// change.
				if (this._ObsSistema != value)
				{
					// The order is validate, changing, assign, changed; keep it when editing,
					// because moving the assignment ahead of validation would let a rejected value
					// stick.
					this.ValidateProperty("ObsSistema", value);
					this.RaiseDataMemberChanging("ObsSistema");
					this._ObsSistema = value;
					this.RaiseDataMemberChanged("ObsSistema");
				}
			}
		}

		///<summary>
		///     Peso Bruto da mercadoria.
		///</summary>
		[DataMember(IsRequired = true, Name = "PesoBruto", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Peso Bruto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		[FunctionalPoint("Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		public decimal PesoBruto
		{
			// Marked IsRequired, so data-contract deserialization fails when this member is
			// missing, and EmitDefaultValue also writes 0 on serialization. The N3 format shows
			// 12.5 as 12.500, matching the three decimal places declared in Precision[15:3].
			get
			{
				return this._PesoBruto;
			}

			set
			{
				// Decimal equality ignores scale. If the field holds 2.50m and 2.5m is assigned,
				// the values compare equal, nothing runs, and the stored value keeps its scale of
				// two digits.
				if (this._PesoBruto != value)
				{
					// Validation sees the incoming decimal before listeners are told anything, so
					// a rejected weight leaves the field and the events untouched.
					this.ValidateProperty("PesoBruto", value);
					this.RaiseDataMemberChanging("PesoBruto");
					this._PesoBruto = value;
					this.RaiseDataMemberChanged("PesoBruto");
				}
			}
		}

		///<summary>
		///     Peso Liquido.
		///</summary>
		[DataMember(IsRequired = true, Name = "PesoLiquido", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Peso Líquido", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		[FunctionalPoint("Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		public decimal PesoLiquido
		{
			// Net weight shares gross weight's metadata: required, Precision[15:3], N3 format and
			// a NumericTextBox. Nothing in this class relates the two weights to each other.
			get
			{
				return this._PesoLiquido;
			}

			set
			{
				// As with gross weight, a value that differs only in scale, such as 7.0m against
				// 7.000m, is treated as unchanged and is not stored.
				if (this._PesoLiquido != value)
				{
					this.ValidateProperty("PesoLiquido", value);
					this.RaiseDataMemberChanging("PesoLiquido");
					this._PesoLiquido = value;
					this.RaiseDataMemberChanged("PesoLiquido");
				}
			}
		}

		///<summary>
		///     Nome Completo ou Razão Social.
		///</summary>
		[DataMember(Name = "RazaoSocialNomeCompletoDest", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Razão Social / Nome Completo do Destinatário", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(120)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO")]
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjDestinatario];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		public string RazaoSocialNomeCompletoDest
		{
			// The metadata pairs this LookUpTextBox with the CodigoPfjDestinatario field through
			// ConnectedField, and the EdmKey path reaches the name through DESTINATARIO.
			get
			{
				return this._RazaoSocialNomeCompletoDest;
			}

			set
			{
				// An unchanged name raises nothing; otherwise it is validated, then the changing
				// event fires, then the assignment, then the changed event.
				if (this._RazaoSocialNomeCompletoDest != value)
				{
					this.ValidateProperty("RazaoSocialNomeCompletoDest", value);
					this.RaiseDataMemberChanging("RazaoSocialNomeCompletoDest");
					this._RazaoSocialNomeCompletoDest = value;
					this.RaiseDataMemberChanged("RazaoSocialNomeCompletoDest");
				}
			}
		}

		///<summary>
		///     Nome Completo ou Razão Social.
		///</summary>
		[DataMember(Name = "RazaoSocialNomeCompletoEmiss", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Razão Social do Emissor", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(120)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO")]
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjEmiss];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		public string RazaoSocialNomeCompletoEmiss
		{
			// Linked through ConnectedField to CodigoPfjEmiss, with the EdmKey path running
			// through EMISSOR. It shares Display Order 32 with the recipient name, so ordering
			// between those two is not fixed by Order alone.
			get
			{
				return this._RazaoSocialNomeCompletoEmiss;
			}

			set
			{
				// Same gate and sequence as the other name setters; a failure inside
				// ValidateProperty leaves the previous issuer name in place.
				if (this._RazaoSocialNomeCompletoEmiss != value)
				{
					this.ValidateProperty("RazaoSocialNomeCompletoEmiss", value);
					this.RaiseDataMemberChanging("RazaoSocialNomeCompletoEmiss");
					this._RazaoSocialNomeCompletoEmiss = value;
					this.RaiseDataMemberChanged("RazaoSocialNomeCompletoEmiss");
				}
			}
		}

		///<summary>
		///     Razao social do nome completo.
		///</summary>
		[DataMember(Name = "RazaoSocialNomeCompletoFilial", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Razao Social Nome Completo", Description = "", Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(120)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
		[FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		public string RazaoSocialNomeCompletoFilial
		{
			// The EdmKey path passes through TBC_FILIAL.TBC_PFJ, and ConnectedField names
			// IdFilialPfj. The metadata marks this column IsEditable[false].
			get
			{
				return this._RazaoSocialNomeCompletoFilial;
			}

			set
			{
				// Equal strings short-circuit here, so reloading the same branch name raises no
				// change notifications.
				if (this._RazaoSocialNomeCompletoFilial != value)
				{
					this.ValidateProperty("RazaoSocialNomeCompletoFilial", value);
					this.RaiseDataMemberChanging("RazaoSocialNomeCompletoFilial");
					this._RazaoSocialNomeCompletoFilial = value;
					this.RaiseDataMemberChanged("RazaoSocialNomeCompletoFilial");
				}
			}
		}

		///<summary>
		///     Nome Completo ou Razão Social.
		///</summary>
		[DataMember(Name = "RazaoSocialNomeCompletoTransp", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Razão Social da Transportadora", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(120)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		public string RazaoSocialNomeCompletoTransp
		{
			// The carrier name's EdmKey runs through TRANSPORTADORA.TBC_PFJ, and unlike the other
			// name lookups its ConnectedField is empty.
			get
			{
				return this._RazaoSocialNomeCompletoTransp;
			}

			set
			{
				// Same equality gate and validate, changing, assign, changed order as the other
				// string properties.
				if (this._RazaoSocialNomeCompletoTransp != value)
				{
					this.ValidateProperty("RazaoSocialNomeCompletoTransp", value);
					this.RaiseDataMemberChanging("RazaoSocialNomeCompletoTransp");
					this._RazaoSocialNomeCompletoTransp = value;
					this.RaiseDataMemberChanged("RazaoSocialNomeCompletoTransp");
				}
			}
		}

		///<summary>
		///     Código do Tipo de Documento
		///</summary>
		[DataMember(IsRequired = true, Name = "SiglaDocumentoTipo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código do Tipo de Documento ", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(10)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
		public string SiglaDocumentoTipo
		{
			// Required for data-contract deserialization and limited to 10 characters by
			// BeltaroStringLength. It is still a reference type, so null can be assigned and is
			// passed to ValidateProperty like any other value.
			get
			{
				return this._SiglaDocumentoTipo;
			}

			set
			{
				// Case and trailing spaces matter in the comparison, so "NF" and "NF " differ and
				// the second assignment runs validation and raises both events.
				if (this._SiglaDocumentoTipo != value)
				{
					this.ValidateProperty("SiglaDocumentoTipo", value);
					this.RaiseDataMemberChanging("SiglaDocumentoTipo");
					this._SiglaDocumentoTipo = value;
					this.RaiseDataMemberChanged("SiglaDocumentoTipo");
				}
			}
		}

		///<summary>
		///     Informe a Unidade Federativa
		///</summary>
		[DataMember(Name = "UfEmiss", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Uf", Description = "", Order = 35, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(4)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.UF")]
		[FunctionalPoint("Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[UfEmiss];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.EMISSOR.UF];IsMeasure[false]")]
		public string UfEmiss
		{
			// AutoGenerateField is false here, while UfTransp sets it to true, so display
			// generators that honor this flag skip the issuer UF. Its ConnectedField names the
			// property itself.
			get
			{
				return this._UfEmiss;
			}

			set
			{
				// A change of UF follows the same path as the other strings; an identical code
				// assigned again is ignored.
				if (this._UfEmiss != value)
				{
					this.ValidateProperty("UfEmiss", value);
					this.RaiseDataMemberChanging("UfEmiss");
					this._UfEmiss = value;
					this.RaiseDataMemberChanged("UfEmiss");
				}
			}
		}

		///<summary>
		///     Informe a Unidade Federativa
		///</summary>
		[DataMember(Name = "UfTransp", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Uf", Description = "", Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(4)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.UF")]
		[FunctionalPoint("Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.TRANSPORTADORA.TBC_PFJ.UF];IsMeasure[false]")]
		public string UfTransp
		{
			// The carrier UF is declared with a 4-character limit and an EdmKey through
			// TRANSPORTADORA.TBC_PFJ.UF, and the metadata marks it IsEditable[false].
			get
			{
				return this._UfTransp;
			}

			set
			{
				// Equal values, including null assigned over null, skip validation and
				// notifications.
				if (this._UfTransp != value)
				{
					this.ValidateProperty("UfTransp", value);
					this.RaiseDataMemberChanging("UfTransp");
					this._UfTransp = value;
					this.RaiseDataMemberChanged("UfTransp");
				}
			}
		}

		///<summary>
		///     Informa o valor de acréscimo no item
		///</summary>
		[DataMember(Name = "ValorAcrescimoItem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Acréscimo do Item", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_ITEM")]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
		public decimal? ValorAcrescimoItem
		{
			// Nullable decimal: null means no surcharge was given, which is distinct from 0. The
			// metadata declares Precision[15:2] with N2 formatting, so 3.5 is shown as 3.50.
			get
			{
				return this._ValorAcrescimoItem;
			}

			set
			{
				// Lifted != on decimal? is true when exactly one side is null. Going from null to
				// 0m counts as a change and raises both events, while null to null or 1.0m to 1m
				// does not.
				if (this._ValorAcrescimoItem != value)
				{
					// The boxed nullable value, which may be null, is what ValidateProperty
					// receives, so clearing the field to null is validated like any other
					// assignment.
					this.ValidateProperty("ValorAcrescimoItem", value);
					this.RaiseDataMemberChanging("ValorAcrescimoItem");
					this._ValorAcrescimoItem = value;
					this.RaiseDataMemberChanged("ValorAcrescimoItem");
				}
			}
		}

		///<summary>
		///     Preencher com o valor de despesas acessórias somadas a nota fiscal.
		///</summary>
		[DataMember(Name = "ValorAcrescimoNf", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "(+)Acréscimo da Nota Fiscal", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_NF")]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_NF];IsMeasure[false]")]
		public decimal? ValorAcrescimoNf
		{
			// This is the invoice-level counterpart of ValorAcrescimoItem, with the same
			// Precision[15:2], N2 format and nullable type. The class does not compute either
			// value from the other.
			get
			{
				return this._ValorAcrescimoNf;
			}

			set
			{
				// Same lifted comparison: a change in scale alone, such as 10.0m to 10.00m, is
				// ignored, while a switch between null and a number is always treated as a change.
				if (this._ValorAcrescimoNf != value)
				{
					this.ValidateProperty("ValorAcrescimoNf", value);
					this.RaiseDataMemberChanging("ValorAcrescimoNf");
					this._ValorAcrescimoNf = value;
					this.RaiseDataMemberChanged("ValorAcrescimoNf");
				}
			}
		}

		///<summary>
		///     Preencher com o valor total dos descontos.
		///</summary>
		[DataMember(Name = "ValorDescontoItem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Desconto do Item", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_ITEM")]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
		public decimal? ValorDescontoItem
		{
			// Nullable item discount with the same Precision[15:2] and N2 metadata as the
			// surcharges, shown at Display Order 25 right after them.
			get
			{
				return this._ValorDescontoItem;
			}

			set
			{
				// Changes between null and 0m pass this gate, so clearing a discount to zero still
				// validates and notifies.
				if (this._ValorDescontoItem != value)
				{
					// This is the last property in the class, and its setter keeps the same
					// sequence as every other one: validate, then changing, then assign, then
					// changed.
					this.ValidateProperty("ValorDescontoItem", value);
					this.RaiseDataMemberChanging("ValorDescontoItem");
					this._ValorDescontoItem = value;
					this.RaiseDataMemberChanged("ValorDescontoItem");
				}
			}
		}
		#endregion PropriedadesSimples

		#endregion Properties
	}
}

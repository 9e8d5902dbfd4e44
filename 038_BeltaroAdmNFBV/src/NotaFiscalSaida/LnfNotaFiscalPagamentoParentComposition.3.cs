/*
 * Holds display and serialization data for a parent outgoing fiscal note (emitter, recipient,
 * branch, carriers, intermediary, notes, volumes and weights) as a partial entity on
 * Beltaro.Data.Entity. Each property keeps its value in a private backing field, and its getter
 * returns that field unchanged. Each setter follows the same fixed sequence: compare with the
 * stored value, call ValidateProperty, raise the changing notification, assign, then raise the
 * changed notification. The attributes only describe the property for serializers and UI
 * generation; they do not run during get or set. So the setters are the one place where behaviour
 * happens, and the order of their steps matters to every listener.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	/// <summary>
	/// Objeto de composicao do pai no retorno da NotaFiscalSaida
	/// </summary>
	public partial class LnfNotaFiscalPagamentoParentComposition : Beltaro.Data.Entity
	{

		/// <summary>
		/// Nome Fantasia do Destinatário
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="NomeFantasiaApelidoDest", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nome Fantasia do Destinatário", Description="", Order=31, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjDestinatario];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.NOME_FANTASIA_APELIDO")]
		public string NomeFantasiaApelidoDest
		{
			// The getter returns the backing field directly, with no conversion, trimming or
			// fallback value, so callers see exactly what the last accepted set stored.
			get
			{
				return this._NomeFantasiaApelidoDest;
			}
			set
			{
				// String inequality in C# compares contents with ordinal rules, not references, so
				// assigning an equal string held in another instance skips validation and both
				// notifications. "Loja" versus "LOJA" counts as a change, and so does null versus
				// "", because null and empty are different values here.
				if ((this._NomeFantasiaApelidoDest != value))
				{
					// Validation is called with the incoming value while the old value is still
					// stored, so the check can compare the candidate with the current state before
					// anything is committed.
					this.ValidateProperty("NomeFantasiaApelidoDest", value);
					// The changing notification is raised before the assignment so that listeners
					// still read the old value through the getter; moving it below the assignment
					// would hand them the new value instead.
					this.RaiseDataMemberChanging("NomeFantasiaApelidoDest");
					this._NomeFantasiaApelidoDest = value;
					// The changed notification comes last so that handlers reading the property
					// see the committed value. The name passed here must match the property name,
					// or listeners filtering by name will miss the update.
					this.RaiseDataMemberChanged("NomeFantasiaApelidoDest");
				}
			}
		}

		/// <summary>
		/// Nome Fantasia do Emissor
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="NomeFantasiaApelidoEmiss", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nome Fantasia do Emissor", Description="", Order=31, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjEmissor];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.EMISSOR.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.EMISSOR.NOME_FANTASIA_APELIDO")]
		public string NomeFantasiaApelidoEmiss
		{
			// As with the other getters, the getter has no side effects, so reading it during a
			// change notification is allowed and returns whatever the setter has stored so far.
			get
			{
				return this._NomeFantasiaApelidoEmiss;
			}
			set
			{
				// The equality guard makes repeated assignment of the same name a no-op. For
				// example, a binding that writes "Comercial X" back twice raises only one pair of
				// notifications, for the first write that actually differs.
				if ((this._NomeFantasiaApelidoEmiss != value))
				{
					// The literal "NomeFantasiaApelidoEmiss" is the key given to validation and to
					// both events; it also matches the DataMember name, so renaming the property
					// means updating all four string literals in this setter together.
					this.ValidateProperty("NomeFantasiaApelidoEmiss", value);
					this.RaiseDataMemberChanging("NomeFantasiaApelidoEmiss");
					this._NomeFantasiaApelidoEmiss = value;
					this.RaiseDataMemberChanged("NomeFantasiaApelidoEmiss");
				}
			}
		}

		/// <summary>
		/// Nome Fantasia Apelido
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="NomeFantasiaApelidoFilial", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nome Fantasia Apelido", Description="", Order=31, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO")]
		public string NomeFantasiaApelidoFilial
		{
			// The getter does not consult the connected branch field named in the metadata; it
			// returns only what was last assigned to this property.
			get
			{
				return this._NomeFantasiaApelidoFilial;
			}
			set
			{
				// The setter is public and runs the full sequence even though its FunctionalPoint
				// metadata marks it as not editable; that metadata does not block assignment in
				// this code.
				if ((this._NomeFantasiaApelidoFilial != value))
				{
					this.ValidateProperty("NomeFantasiaApelidoFilial", value);
					this.RaiseDataMemberChanging("NomeFantasiaApelidoFilial");
					// The assignment sits between the two notifications on purpose: the changing
					// notification sees the old value and the changed notification sees the new
					// one. Swapping lines around it breaks that contract for every listener.
					this._NomeFantasiaApelidoFilial = value;
					this.RaiseDataMemberChanged("NomeFantasiaApelidoFilial");
				}
			}
		}

		/// <summary>
		/// Nome Fantasia daTransportadora Redespacho
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="NomeFantasiaApelidoRedesp", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nome Fantasia daTransportadora Redespacho", Description="", Order=31, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjRedespacho];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.NOME_FANTASIA_APELIDO")]
		public string NomeFantasiaApelidoRedesp
		{
			get
			{
				return this._NomeFantasiaApelidoRedesp;
			}
			set
			{
				// The same ordinal string comparison applies, so a carrier name that differs only
				// in trailing spaces, such as "Transp " versus "Transp", is treated as a change
				// and triggers validation and notifications.
				if ((this._NomeFantasiaApelidoRedesp != value))
				{
					// If validation reacts to the value by stopping execution, the field and both
					// notifications are skipped, because nothing after this call has run yet.
					this.ValidateProperty("NomeFantasiaApelidoRedesp", value);
					this.RaiseDataMemberChanging("NomeFantasiaApelidoRedesp");
					this._NomeFantasiaApelidoRedesp = value;
					this.RaiseDataMemberChanged("NomeFantasiaApelidoRedesp");
				}
			}
		}

		/// <summary>
		/// Nome Fantasia daTransportadora
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="NomeFantasiaApelidoTransp", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nome Fantasia daTransportadora", Description="", Order=31, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjTransportadora];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.NOME_FANTASIA_APELIDO")]
		public string NomeFantasiaApelidoTransp
		{
			get
			{
				// The getter returns the stored carrier name as is; no lookup through the carrier
				// code happens here.
				return this._NomeFantasiaApelidoTransp;
			}
			set
			{
				if ((this._NomeFantasiaApelidoTransp != value))
				{
					// Validation receives the raw value, including null, so whatever rules it
					// applies to nullable strings are the only ones enforced for this property in
					// the setter.
					this.ValidateProperty("NomeFantasiaApelidoTransp", value);
					this.RaiseDataMemberChanging("NomeFantasiaApelidoTransp");
					this._NomeFantasiaApelidoTransp = value;
					this.RaiseDataMemberChanged("NomeFantasiaApelidoTransp");
				}
			}
		}

		/// <summary>
		/// Filial
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="NomeFilial", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filial", Description="", Order=9, GroupName="", AutoGenerateField=false, ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.NOME_FILIAL")]
		public string NomeFilial
		{
			get
			{
				// Its DisplayAttribute sets AutoGenerateField to false, which affects only
				// generated UI; the getter and setter behave like the others.
				return this._NomeFilial;
			}
			set
			{
				// A branch name set to the value it already holds produces no events, which keeps
				// change tracking from marking the entity as modified when nothing differs.
				if ((this._NomeFilial != value))
				{
					this.ValidateProperty("NomeFilial", value);
					this.RaiseDataMemberChanging("NomeFilial");
					this._NomeFilial = value;
					this.RaiseDataMemberChanged("NomeFilial");
				}
			}
		}

		/// <summary>
		/// Intermediador/Marketplace
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="NomeIntermediador", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Intermediador/Marketplace", Description="", Order=7, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR")]
		public string NomeIntermediador
		{
			get
			{
				return this._NomeIntermediador;
			}
			set
			{
				// With value-based string comparison, swapping in an equal marketplace name loaded
				// from another source does not count as an edit.
				if ((this._NomeIntermediador != value))
				{
					this.ValidateProperty("NomeIntermediador", value);
					this.RaiseDataMemberChanging("NomeIntermediador");
					this._NomeIntermediador = value;
					// Raised only after the new intermediary name is stored, so any dependent
					// display refreshed from this notification reads the updated value.
					this.RaiseDataMemberChanged("NomeIntermediador");
				}
			}
		}

		/// <summary>
		/// Numeração de Volumes
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="NumeroVolumes", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Numeração de Volumes", Description="", Order=16, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.NUMERO_VOLUMES];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.NUMERO_VOLUMES")]
		public string NumeroVolumes
		{
			get
			{
				// The volume number is kept as text, not as a number, so it is returned exactly as
				// entered, including leading zeros or separators.
				return this._NumeroVolumes;
			}
			set
			{
				// Because the comparison is textual, "01" and "1" are different values here.
				// Setting "1" over "01" is a real change and goes through validation and both
				// notifications, even though the numbers are equal.
				if ((this._NumeroVolumes != value))
				{
					this.ValidateProperty("NumeroVolumes", value);
					this.RaiseDataMemberChanging("NumeroVolumes");
					this._NumeroVolumes = value;
					this.RaiseDataMemberChanged("NumeroVolumes");
				}
			}
		}

		/// <summary>
		/// Informações Complementares
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ObsNotaFiscal", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Informações Complementares", Description="", Order=16, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL")]
		public string ObsNotaFiscal
		{
			get
			{
				return this._ObsNotaFiscal;
			}
			set
			{
				// Unlike most of the neighbouring strings, this property carries no
				// BeltaroStringLength attribute, and the setter itself checks no length, so long
				// texts pass this guard unchanged.
				if ((this._ObsNotaFiscal != value))
				{
					// This is the only call that could reject a long or malformed note before it
					// is stored; the guard above only decides whether anything changed.
					this.ValidateProperty("ObsNotaFiscal", value);
					this.RaiseDataMemberChanging("ObsNotaFiscal");
					this._ObsNotaFiscal = value;
					this.RaiseDataMemberChanged("ObsNotaFiscal");
				}
			}
		}

		/// <summary>
		/// Obs Nota Fiscal Fisco
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ObsNotaFiscalFisco", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Obs Nota Fiscal Fisco", Description="", Order=32, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(2000)]
		[Beltaro.Tools.FunctionalPoint("Precision[2000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO")]
		public string ObsNotaFiscalFisco
		{
			get
			{
				return this._ObsNotaFiscalFisco;
			}
			set
			{
				// The setter takes the declared 2000-character limit from the attribute into
				// account nowhere itself. A 2500-character text is compared, validated, announced
				// and stored by the same steps as a short one.
				if ((this._ObsNotaFiscalFisco != value))
				{
					this.ValidateProperty("ObsNotaFiscalFisco", value);
					this.RaiseDataMemberChanging("ObsNotaFiscalFisco");
					// The field is written only after the changing notification has finished, so a
					// handler for that notification still reads the previous note.
					this._ObsNotaFiscalFisco = value;
					this.RaiseDataMemberChanged("ObsNotaFiscalFisco");
				}
			}
		}

		/// <summary>
		/// Obs Nota Fiscal Fisco Sistema
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ObsNotaFiscalFiscoSistema", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Obs Nota Fiscal Fisco Sistema", Description="", Order=33, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(2000)]
		[Beltaro.Tools.FunctionalPoint("Precision[2000:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO_SISTEMA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO_SISTEMA")]
		public string ObsNotaFiscalFiscoSistema
		{
			get
			{
				return this._ObsNotaFiscalFiscoSistema;
			}
			set
			{
				// The setter does not enforce the read-only flag in its metadata, and it follows
				// the same validate-notify-assign order as the user-editable note above.
				if ((this._ObsNotaFiscalFiscoSistema != value))
				{
					this.ValidateProperty("ObsNotaFiscalFiscoSistema", value);
					this.RaiseDataMemberChanging("ObsNotaFiscalFiscoSistema");
					this._ObsNotaFiscalFiscoSistema = value;
					this.RaiseDataMemberChanged("ObsNotaFiscalFiscoSistema");
				}
			}
		}

		/// <summary>
		/// Informações Complementares Sistema / Notas Referenciadas
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ObsSistema", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Informações Complementares Sistema / Notas Referenciadas", Description="", Order=22, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.OBS_SISTEMA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.OBS_SISTEMA")]
		public string ObsSistema
		{
			get
			{
				return this._ObsSistema;
			}
			set
			{
				// Comparing two long texts costs a full character scan when they share a prefix,
				// and this happens on every set; equal texts still end with no notification.
				if ((this._ObsSistema != value))
				{
					this.ValidateProperty("ObsSistema", value);
					this.RaiseDataMemberChanging("ObsSistema");
					// The stored text is the exact reference passed in; later reads return that
					// same string.
					this._ObsSistema = value;
					this.RaiseDataMemberChanged("ObsSistema");
				}
			}
		}

		/// <summary>
		/// Peso Bruto
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="PesoBruto", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Peso Bruto", Description="", Order=0, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
		public decimal PesoBruto
		{
			// The gross weight is a non-nullable decimal, so the getter always returns a number,
			// never null. Its DataMember is marked IsRequired, so DataContractSerializer fails
			// deserialization when the element is missing, and EmitDefaultValue makes it write 0
			// rather than omit it.
			get
			{
				return this._PesoBruto;
			}
			set
			{
				// Decimal inequality compares numeric value and ignores scale, so with 1.5 stored,
				// assigning 1.50 is treated as equal. Nothing runs, and the stored value keeps its
				// original scale of one digit.
				if ((this._PesoBruto != value))
				{
					// Validation receives the decimal boxed as an object, because the same call is
					// used for string and numeric properties alike.
					this.ValidateProperty("PesoBruto", value);
					this.RaiseDataMemberChanging("PesoBruto");
					this._PesoBruto = value;
					// Raised after a real numeric change only. For example, going from 10.000 to
					// 10.250 raises both notifications, while 10.000 to 10 raises none.
					this.RaiseDataMemberChanged("PesoBruto");
				}
			}
		}

		/// <summary>
		/// Peso Bruto Adicional
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="PesoBrutoNota", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Peso Bruto Adicional", Description="", Order=21, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.PESO_BRUTO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.PESO_BRUTO")]
		public global::System.Nullable<decimal> PesoBrutoNota
		{
			get
			{
				// This weight is nullable, so the getter returns null when no value has been
				// assigned or when null was set explicitly, and callers must check HasValue before
				// using it as a number.
				return this._PesoBrutoNota;
			}
			set
			{
				// The lifted inequality on nullable decimals handles null first. null versus null
				// is equal, so nothing runs; null versus 0 differs, so clearing or setting the
				// weight always counts as a change. Between two values it compares numbers, so
				// 2.000 and 2 are equal.
				if ((this._PesoBrutoNota != value))
				{
					// Null is passed to validation as is when the weight is being cleared, so
					// validation sees the cleared state before it is stored.
					this.ValidateProperty("PesoBrutoNota", value);
					this.RaiseDataMemberChanging("PesoBrutoNota");
					this._PesoBrutoNota = value;
					// Listeners of this notification may see the value become null, unlike the
					// other two weights, which always carry a number.
					this.RaiseDataMemberChanged("PesoBrutoNota");
				}
			}
		}

		/// <summary>
		/// Peso Líquido
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="PesoLiquido", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Peso Líquido", Description="", Order=0, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
		public decimal PesoLiquido
		{
			get
			{
				// Like the gross weight, the net weight is a plain decimal that is required in the
				// data contract, so the getter never yields null.
				return this._PesoLiquido;
			}
			set
			{
				// The same numeric comparison applies: assigning 0 over a stored 0, or 3.20 over
				// 3.2, changes nothing and raises no notification.
				if ((this._PesoLiquido != value))
				{
					// The order of validation, then changing notification, then assignment, then
					// changed notification is the same in every setter here; keeping it identical
					// lets listeners rely on one contract for all of the properties.
					this.ValidateProperty("PesoLiquido", value);
					this.RaiseDataMemberChanging("PesoLiquido");
					this._PesoLiquido = value;
					// This is the last step of the setter. A net weight change becomes visible to
					// change listeners only here, after the field already holds the new value.
					this.RaiseDataMemberChanged("PesoLiquido");
				}
			}
		}
	}
}

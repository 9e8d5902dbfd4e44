/*
 * Exposes fourteen values from the shipping list, carrier, store and document-type records of an
 * outbound romaneio as flat properties on one entity. Each getter returns its backing field as is.
 * Each setter runs one fixed sequence: compare the new value with the stored one, validate it,
 * raise the changing notification, store it, then raise the changed notification. The backing
 * fields are the only state, shared by the getters, the setters and the serializers that use the
 * DataMember and XmlAttribute names. The EdmKey in each BeltaroPublicationField gives the dotted
 * path from STK_ROMANEIO to the source column.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
	using System;
	using System.Runtime.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
	

	public partial class StkRomaneioItemRelacaoParentComposition : Beltaro.Data.Entity
	{
	
		#region Primitive Properties
		
		/// <summary>
		/// Stored as text of up to 60 characters, not as a number; the volume count held as an
		/// integer is QtdeVolumes below. EmitDefaultValue=true makes DataContract serialization
		/// write the member even when it is null.
		/// </summary>
		[DataMember(Name="NumeroVolumes", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Nº de Volumes", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES];IsMeasure[false]")]
		[BeltaroStringLength(60)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES")]
		public string NumeroVolumes
		{
			get
			{
				return this._NumeroVolumes;
			}
			set
			{
				// The equality gate means that assigning the same text again, for example "3" over
				// "3", skips validation and raises no events. String != compares contents, so two
				// separate string instances holding the same characters also count as unchanged.
				if (this._NumeroVolumes != value)
				{
					// Validation comes first. If ValidateProperty throws, execution leaves the
					// setter before either notification and before the field is written, so no
					// changing notification is raised for a value that was never stored.
					this.ValidateProperty("NumeroVolumes", value);
					// The changing notification is raised while the field still holds the old
					// value, so a handler that reads NumeroVolumes at this point sees the previous
					// text.
					this.RaiseDataMemberChanging("NumeroVolumes");
					this._NumeroVolumes = value;
					// Raised only after the assignment, so handlers of the changed notification
					// read the new value through the getter.
					this.RaiseDataMemberChanged("NumeroVolumes");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other text properties, this one has no BeltaroStringLength attribute, and its
		/// precision is given as 0:0.
		/// </summary>
		[DataMember(Name="ObsNotaFiscal", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Observações da Nota Fiscal", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL")]
		public string ObsNotaFiscal
		{
			get
			{
				return this._ObsNotaFiscal;
			}
			set
			{
				// Under string !=, null and "" are different values, so going from null to an
				// empty string counts as a change and runs the full validate-and-notify sequence.
				if (this._ObsNotaFiscal != value)
				{
					this.ValidateProperty("ObsNotaFiscal", value);
					this.RaiseDataMemberChanging("ObsNotaFiscal");
					this._ObsNotaFiscal = value;
					this.RaiseDataMemberChanged("ObsNotaFiscal");
				}
			}
		}
		
		/// <summary>
		/// The source is chosen by the EdmKey expression. When TBC_PFJ.PAIS on the shipping list's
		/// party is null, DESC_PAIS from the CRM_PFJ record is used instead. For example, a null
		/// PAIS with DESC_PAIS "Brasil" yields "Brasil", while a non-null PAIS is used directly.
		/// FilterDataKey repeats the same choice in an "is null" form, and FunctionalPoint marks
		/// the field IsEditable[false].
		/// </summary>
		[DataMember(Name="Pais", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "País", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DESC_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS];IsMeasure[false]")]
		[BeltaroStringLength(60)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DESC_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS")]
		public string Pais
		{
			get
			{
				return this._Pais;
			}
			set
			{
				if (this._Pais != value)
				{
					this.ValidateProperty("Pais", value);
					this.RaiseDataMemberChanging("Pais");
					this._Pais = value;
					this.RaiseDataMemberChanged("Pais");
				}
			}
		}
		
		/// <summary>
		/// Limited to 10 characters by both Precision[10:0] and BeltaroStringLength(10). The two
		/// limits match on each length-bound string property here, for example 60 and 60 on
		/// NumeroVolumes and 100 and 100 on RazaoSocialNomeCompletoCliente.
		/// </summary>
		[DataMember(Name="PlacaVeiculo", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Placa do Veículo", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO];IsMeasure[false]")]
		[BeltaroStringLength(10)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO")]
		public string PlacaVeiculo
		{
			get
			{
				return this._PlacaVeiculo;
			}
			set
			{
				if (this._PlacaVeiculo != value)
				{
					this.ValidateProperty("PlacaVeiculo", value);
					this.RaiseDataMemberChanging("PlacaVeiculo");
					this._PlacaVeiculo = value;
					this.RaiseDataMemberChanged("PlacaVeiculo");
				}
			}
		}
		
		/// <summary>
		/// The only non-string property in this part: a nullable int with Precision[12:0], shown
		/// through a NumericTextBox, and with no string-length attribute.
		/// </summary>
		[DataMember(Name="QtdeVolumes", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Qtde Volumes", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES")]
		public Nullable<int> QtdeVolumes
		{
			get
			{
				return this._QtdeVolumes;
			}
			set
			{
				// The lifted != on Nullable<int> treats null as a distinct value. Going from null
				// to 0 is a change and raises both notifications. Going from 0 to 0, or from null
				// to null, is not a change. Going from 5 to 7 is a change.
				if (this._QtdeVolumes != value)
				{
					// The property name is passed as a string literal here and in both Raise
					// calls. If the property is renamed, all three literals must be updated too,
					// or validation and notifications will keep using the old name.
					this.ValidateProperty("QtdeVolumes", value);
					this.RaiseDataMemberChanging("QtdeVolumes");
					this._QtdeVolumes = value;
					this.RaiseDataMemberChanged("QtdeVolumes");
				}
			}
		}
		
		/// <summary>
		/// Read from the CRM_PFJ party record of the shipping list, with up to 100 characters.
		/// FunctionalPoint marks it IsEditable[false], and its display Order of 58 is the highest
		/// among the properties in this part.
		/// </summary>
		[DataMember(Name="RazaoSocialNomeCompletoCliente", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Razao Social Nome Completo1", Description = "", Order = 58, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		[BeltaroStringLength(100)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
		public string RazaoSocialNomeCompletoCliente
		{
			get
			{
				return this._RazaoSocialNomeCompletoCliente;
			}
			set
			{
				if (this._RazaoSocialNomeCompletoCliente != value)
				{
					this.ValidateProperty("RazaoSocialNomeCompletoCliente", value);
					this.RaiseDataMemberChanging("RazaoSocialNomeCompletoCliente");
					this._RazaoSocialNomeCompletoCliente = value;
					this.RaiseDataMemberChanged("RazaoSocialNomeCompletoCliente");
				}
			}
		}
		
		/// <summary>
		/// The only member here with DataMember IsRequired=true and IsNull[false];
		/// DataContractSerializer throws on deserialization when this element is absent. Its path
		/// goes through MVD_DOCUMENTO_TIPO directly on STK_ROMANEIO rather than through the
		/// shipping list.
		/// </summary>
		[DataMember(IsRequired=true, Name="SiglaDocumentoTipo", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Sigla Documento Tipo", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
		[BeltaroStringLength(10)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
		public string SiglaDocumentoTipo
		{
			get
			{
				return this._SiglaDocumentoTipo;
			}
			set
			{
				if (this._SiglaDocumentoTipo != value)
				{
					this.ValidateProperty("SiglaDocumentoTipo", value);
					this.RaiseDataMemberChanging("SiglaDocumentoTipo");
					this._SiglaDocumentoTipo = value;
					this.RaiseDataMemberChanged("SiglaDocumentoTipo");
				}
			}
		}
		
		/// <summary>
		/// The value is SIGLA_UF of the GEO_UNIDADE_FEDERACAO linked to the shipping list. It is
		/// the only property here whose ObjectClass is LookUpTextBox, and its display Order is 6.
		/// </summary>
		[DataMember(Name="SiglaUfNF", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "UF de Embarque", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
		[BeltaroStringLength(10)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
		public string SiglaUfNF
		{
			get
			{
				return this._SiglaUfNF;
			}
			set
			{
				if (this._SiglaUfNF != value)
				{
					this.ValidateProperty("SiglaUfNF", value);
					this.RaiseDataMemberChanging("SiglaUfNF");
					this._SiglaUfNF = value;
					this.RaiseDataMemberChanged("SiglaUfNF");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other contact fields, this comes from FONE_FIXO of the party behind the
		/// store's branch (LJV_LOJA.TBC_FILIAL.TBC_PFJ), not from the shipping list.
		/// FunctionalPoint names Ddd as its ConnectedField and marks it IsEditable[false].
		/// </summary>
		[DataMember(Name="Telefone", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Telefone", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Ddd];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.FONE_FIXO];IsMeasure[false]")]
		[BeltaroStringLength(20)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.FONE_FIXO")]
		public string Telefone
		{
			get
			{
				return this._Telefone;
			}
			set
			{
				if (this._Telefone != value)
				{
					this.ValidateProperty("Telefone", value);
					this.RaiseDataMemberChanging("Telefone");
					this._Telefone = value;
					this.RaiseDataMemberChanged("Telefone");
				}
			}
		}
		
		/// <summary>
		/// This property and the four Transportadora_ properties after it come from the carrier's
		/// party record under the shipping list. Each sets AutoGenerateField=false, so tools that
		/// build fields from the Display attribute skip them. Their Order values 1, 2, 3, 5 and 9
		/// overlap those of other properties, such as 9 on SiglaDocumentoTipo.
		/// </summary>
		[DataMember(Name="Transportadora_Bairro", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "BairroTransportadora", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.BAIRRO];IsMeasure[false]")]
		[BeltaroStringLength(60)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.BAIRRO")]
		public string Transportadora_Bairro
		{
			get
			{
				return this._Transportadora_Bairro;
			}
			set
			{
				// The same gate as the other setters: an unchanged neighbourhood name, compared by
				// string contents, skips validation and both notifications.
				if (this._Transportadora_Bairro != value)
				{
					this.ValidateProperty("Transportadora_Bairro", value);
					this.RaiseDataMemberChanging("Transportadora_Bairro");
					this._Transportadora_Bairro = value;
					this.RaiseDataMemberChanged("Transportadora_Bairro");
				}
			}
		}
		
		/// <summary>
		/// Held as text rather than a number, so leading zeros are kept. A postal code written as
		/// "01310-100" is 9 characters and fits within the 10-character limit.
		/// </summary>
		[DataMember(Name="Transportadora_CEP", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "CEP Transportadora", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CEP];IsMeasure[false]")]
		[BeltaroStringLength(10)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CEP")]
		public string Transportadora_CEP
		{
			get
			{
				return this._Transportadora_CEP;
			}
			set
			{
				if (this._Transportadora_CEP != value)
				{
					this.ValidateProperty("Transportadora_CEP", value);
					this.RaiseDataMemberChanging("Transportadora_CEP");
					this._Transportadora_CEP = value;
					this.RaiseDataMemberChanged("Transportadora_CEP");
				}
			}
		}
		
		/// <summary>
		/// The source column is CNPJ_CPF, so the value can hold either kind of document number. The
		/// 20-character limit covers a punctuated CNPJ, which is 18 characters long.
		/// </summary>
		[DataMember(Name="Transportadora_CNPJ", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "CNPJ Transportadora", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
		[BeltaroStringLength(20)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CNPJ_CPF")]
		public string Transportadora_CNPJ
		{
			get
			{
				return this._Transportadora_CNPJ;
			}
			set
			{
				if (this._Transportadora_CNPJ != value)
				{
					this.ValidateProperty("Transportadora_CNPJ", value);
					this.RaiseDataMemberChanging("Transportadora_CNPJ");
					this._Transportadora_CNPJ = value;
					this.RaiseDataMemberChanged("Transportadora_CNPJ");
				}
			}
		}
		
		/// <summary>
		/// Same 60-character limit as the neighbourhood field. FunctionalPoint marks it
		/// IsEditable[false], like the other carrier fields.
		/// </summary>
		[DataMember(Name="Transportadora_Complemento", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "ComplementoTransportadora", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.COMPLEMENTO];IsMeasure[false]")]
		[BeltaroStringLength(60)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.COMPLEMENTO")]
		public string Transportadora_Complemento
		{
			get
			{
				return this._Transportadora_Complemento;
			}
			set
			{
				if (this._Transportadora_Complemento != value)
				{
					this.ValidateProperty("Transportadora_Complemento", value);
					this.RaiseDataMemberChanging("Transportadora_Complemento");
					this._Transportadora_Complemento = value;
					this.RaiseDataMemberChanged("Transportadora_Complemento");
				}
			}
		}
		
		/// <summary>
		/// The shortest field here at 5 characters, read from DDD_FIXO. No setter in this part
		/// combines it with a phone number; it is stored and raised on its own.
		/// </summary>
		[DataMember(Name="Transportadora_DddFixo", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Ddd Fixo Transportadora", Description = "", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.DDD_FIXO];IsMeasure[false]")]
		[BeltaroStringLength(5)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.DDD_FIXO")]
		public string Transportadora_DddFixo
		{
			get
			{
				return this._Transportadora_DddFixo;
			}
			set
			{
				if (this._Transportadora_DddFixo != value)
				{
					// Validating before raising the changing notification keeps the same guarantee
					// as the other setters: a value that fails validation never reaches the field
					// or any listener.
					this.ValidateProperty("Transportadora_DddFixo", value);
					this.RaiseDataMemberChanging("Transportadora_DddFixo");
					// Stored between the two notifications, so the changing notification sees the
					// old area code and the changed notification sees the new one.
					this._Transportadora_DddFixo = value;
					this.RaiseDataMemberChanged("Transportadora_DddFixo");
				}
			}
		}

		#endregion
	}
}

/*
 * Holds part of a flat, serializable entity that carries, on each romaneio item row, values pulled
 * from its parent romaneio header and from records linked to it: the invoice list, the client and
 * carrier parties, the store's branch and the document type. Every property follows one pattern:
 * the getter returns a private backing field, and the setter ignores equal values and otherwise
 * calls ValidateProperty, RaiseDataMemberChanging, the assignment and RaiseDataMemberChanged in
 * that fixed order. The attributes carry the rest of each member's contract. FilterDataKey and
 * EdmKey give the dotted path from STK_ROMANEIO_ITEM to the source column, Display sets label and
 * ordering, and DataMember and XmlAttribute control both serializers.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
	using Beltaro.Tools;
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	
	public partial class StkRomaneioItemParentComposition : global::Beltaro.Data.Entity
	{
		/// <summary>
		/// One of only two members marked IsRequired, so DataContractSerializer rejects a payload
		/// that lacks it. Being an int, an unset value is 0, and with EmitDefaultValue true that 0
		/// is still written. Its path reaches the header table STK_ROMANEIO directly, one hop from
		/// the item, instead of going through STK_ROMANEIO_NF_LISTA as most members here do.
		/// </summary>
		[DataMember(IsRequired = true, Name = "NumeroRomaneio", EmitDefaultValue = true)]
		[XmlAttribute()]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.NUMERO_ROMANEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.NUMERO_ROMANEIO")]
		[Display(Name = "Número do Documento", Description = "", Order = 5, GroupName = "", AutoGenerateField = true)]
		[EditableAttribute(true)]
		public int NumeroRomaneio
		{
			get
			{
				// Returns only the stored field; nothing is computed or loaded on read, so the
				// value is whatever was last set or deserialized.
				return this._NumeroRomaneio;
			}
			set
			{
				// Built-in int inequality decides whether anything happens: assigning 42 over a
				// stored 42 skips validation and both notifications entirely.
				if ((this._NumeroRomaneio != value))
				{
					// Validation runs before any notification. If it throws, the field keeps its
					// old value and neither event is raised, so listeners never see a half-applied
					// change.
					this.ValidateProperty("NumeroRomaneio", value);
					// Changing is raised while the old value is still stored and Changed only
					// after assignment, so a handler reading the property sees the old value first
					// and the new one second; moving the assignment would break that.
					this.RaiseDataMemberChanging("NumeroRomaneio");
					this._NumeroRomaneio = value;
					this.RaiseDataMemberChanged("NumeroRomaneio");
				}
			}
		}
		
		/// <summary>
		/// A free-text volume description, kept apart from the numeric count in QtdeVolumes.
		/// BeltaroStringLength(60) matches Precision[60:0], so a longer text is measured against
		/// the same 60 used by the metadata.
		/// </summary>
		[DataMember(Name = "NumeroVolumes", EmitDefaultValue = true)]
		[XmlAttribute()]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES")]
		[Display(Name = "Nº de Volumes", Description = "", Order = 13, GroupName = "", AutoGenerateField = true)]
		[EditableAttribute(true)]
		public string NumeroVolumes
		{
			get
			{
				return this._NumeroVolumes;
			}
			set
			{
				// String != compares content, not references, so a new instance with the same text
				// counts as no change, while going from null to an empty string does count and
				// raises both events.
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
		/// Unlike its text neighbours this member has no BeltaroStringLength attribute and declares
		/// Precision[0:0] with an EditBox object class, so no length limit is stated for it here.
		/// </summary>
		[DataMember(Name = "ObsNotaFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL")]
		[Display(Name = "Observações da Nota Fiscal", Description = "", Order = 14, GroupName = "", AutoGenerateField = true)]
		[EditableAttribute(true)]
		public string ObsNotaFiscal
		{
			get
			{
				return this._ObsNotaFiscal;
			}
			set
			{
				// The same content comparison applies; setting identical notes text again leaves
				// the entity without change notifications.
				if ((this._ObsNotaFiscal != value))
				{
					this.ValidateProperty("ObsNotaFiscal", value);
					this.RaiseDataMemberChanging("ObsNotaFiscal");
					this._ObsNotaFiscal = value;
					this.RaiseDataMemberChanged("ObsNotaFiscal");
				}
			}
		}
		
		/// <summary>
		/// EdmKey and FilterDataKey are both conditional paths: when TBC_PFJ.PAIS is null the value
		/// comes from CRM_PFJ.DESC_PAIS, otherwise from PAIS. A recipient whose PAIS is null but
		/// whose CRM description is filled therefore yields that description. The filter key writes
		/// the test as "is null" and the EdmKey as "== null", so a change to the rule has to be
		/// made in both strings.
		/// </summary>
		[DataMember(Name = "Pais", EmitDefaultValue = true)]
		[XmlAttribute()]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DESC_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DESC_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS")]
		[Display(Name = "País", Description = "", Order = 30, GroupName = "", AutoGenerateField = true)]
		[EditableAttribute(true)]
		public string Pais
		{
			get
			{
				return this._Pais;
			}
			set
			{
				// Whichever source filled the value, the setter treats it as plain text; the
				// fallback rule lives only in the attribute metadata above.
				if ((this._Pais != value))
				{
					this.ValidateProperty("Pais", value);
					this.RaiseDataMemberChanging("Pais");
					this._Pais = value;
					this.RaiseDataMemberChanged("Pais");
				}
			}
		}
		
		/// <summary>
		/// Limited to 10 characters by both BeltaroStringLength and Precision[10:0], read from the
		/// invoice list row.
		/// </summary>
		[DataMember(Name = "PlacaVeiculo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[BeltaroStringLength(10)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO")]
		[Display(Name = "Placa do Veículo", Description = "", Order = 15, GroupName = "", AutoGenerateField = true)]
		[EditableAttribute(true)]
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
		/// Declared Nullable&lt;int&gt; with IsNull[true], so "not informed" is kept apart from a
		/// count of zero, unlike the non-nullable NumeroRomaneio.
		/// </summary>
		[DataMember(Name = "QtdeVolumes", EmitDefaultValue = true)]
		[XmlAttribute()]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES")]
		[Display(Name = "Qtde Volumes", Description = "", Order = 16, GroupName = "", AutoGenerateField = true)]
		[EditableAttribute(true)]
		public System.Nullable<int> QtdeVolumes
		{
			get
			{
				return this._QtdeVolumes;
			}
			set
			{
				// Lifted comparison on Nullable<int>: null to null is no change, but null to 0 or
				// 0 to null is a change and raises both events.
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
		/// Read through CRM_PFJ on the invoice list, the same party record that supplies the
		/// DESC_PAIS fallback for Pais. Display Order 58 places it after all other members in this
		/// part.
		/// </summary>
		[DataMember(Name = "RazaoSocialNomeCompletoCliente", EmitDefaultValue = true)]
		[XmlAttribute()]
		[BeltaroStringLength(100)]
		[FunctionalPoint(@"Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
		[Display(Name = "Razao Social Nome Completo1", Description = "", Order = 58, GroupName = "", AutoGenerateField = true)]
		[EditableAttribute(true)]
		public string RazaoSocialNomeCompletoCliente
		{
			get
			{
				return this._RazaoSocialNomeCompletoCliente;
			}
			set
			{
				// String content comparison again; only an actual difference in the name text
				// reaches validation.
				if ((this._RazaoSocialNomeCompletoCliente != value))
				{
					this.ValidateProperty("RazaoSocialNomeCompletoCliente", value);
					this.RaiseDataMemberChanging("RazaoSocialNomeCompletoCliente");
					this._RazaoSocialNomeCompletoCliente = value;
					this.RaiseDataMemberChanged("RazaoSocialNomeCompletoCliente");
				}
			}
		}
		
		/// <summary>
		/// The second IsRequired member: deserialization fails when it is absent from the payload,
		/// and with EmitDefaultValue true a null value is still emitted rather than omitted. Its
		/// path goes from the header to MVD_DOCUMENTO_TIPO, not through the invoice list.
		/// </summary>
		[DataMember(IsRequired = true, Name = "SiglaDocumentoTipo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[BeltaroStringLength(10)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
		[Display(Name = "Sigla Documento Tipo", Description = "", Order = 9, GroupName = "", AutoGenerateField = true)]
		[EditableAttribute(true)]
		public string SiglaDocumentoTipo
		{
			get
			{
				return this._SiglaDocumentoTipo;
			}
			set
			{
				// A missing value is only rejected at deserialization; this setter itself accepts
				// null as long as ValidateProperty does.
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
		/// Uses the LookUpTextBox object class, yet its publication attribute has an empty
		/// LookUpInfo. The value is the state code from GEO_UNIDADE_FEDERACAO linked to the invoice
		/// list row, limited to 10 characters.
		/// </summary>
		[DataMember(Name = "SiglaUfNF", EmitDefaultValue = true)]
		[XmlAttribute()]
		[BeltaroStringLength(10)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
		[Display(Name = "UF de Embarque", Description = "", Order = 6, GroupName = "", AutoGenerateField = true)]
		[EditableAttribute(true)]
		public string SiglaUfNF
		{
			get
			{
				return this._SiglaUfNF;
			}
			set
			{
				if ((this._SiglaUfNF != value))
				{
					this.ValidateProperty("SiglaUfNF", value);
					this.RaiseDataMemberChanging("SiglaUfNF");
					this._SiglaUfNF = value;
					this.RaiseDataMemberChanged("SiglaUfNF");
				}
			}
		}
		
		/// <summary>
		/// Comes from a different branch of the graph than most members:
		/// STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.FONE_FIXO, the party record of the store's
		/// branch. ConnectedField[Ddd] ties it in the metadata to a member named Ddd.
		/// </summary>
		[DataMember(Name = "Telefone", EmitDefaultValue = true)]
		[XmlAttribute()]
		[BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Ddd];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.FONE_FIXO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.FONE_FIXO")]
		[Display(Name = "Telefone", Description = "", Order = 33, GroupName = "", AutoGenerateField = true)]
		[EditableAttribute(true)]
		public string Telefone
		{
			get
			{
				return this._Telefone;
			}
			set
			{
				if ((this._Telefone != value))
				{
					this.ValidateProperty("Telefone", value);
					this.RaiseDataMemberChanging("Telefone");
					this._Telefone = value;
					this.RaiseDataMemberChanged("Telefone");
				}
			}
		}
		
		/// <summary>
		/// First of the carrier members, all read through TBC_TRANSPORTADORA.TBC_PFJ on the invoice
		/// list. They set AutoGenerateField = false, so Display-driven scaffolding does not create
		/// fields for them, and their Display Order values restart at 1.
		/// </summary>
		[DataMember(Name = "Transportadora_Bairro", EmitDefaultValue = true)]
		[XmlAttribute()]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.BAIRRO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.BAIRRO")]
		[Display(Name = "BairroTransportadora", Description = "", Order = 1, GroupName = "", AutoGenerateField = false)]
		[EditableAttribute(true)]
		public string Transportadora_Bairro
		{
			get
			{
				return this._Transportadora_Bairro;
			}
			set
			{
				// As with the other strings, content equality guards the
				// validate-notify-assign-notify sequence.
				if ((this._Transportadora_Bairro != value))
				{
					this.ValidateProperty("Transportadora_Bairro", value);
					this.RaiseDataMemberChanging("Transportadora_Bairro");
					this._Transportadora_Bairro = value;
					this.RaiseDataMemberChanged("Transportadora_Bairro");
				}
			}
		}
		
		/// <summary>
		/// The carrier's postal code, limited to 10 characters by both the length attribute and the
		/// precision.
		/// </summary>
		[DataMember(Name = "Transportadora_CEP", EmitDefaultValue = true)]
		[XmlAttribute()]
		[BeltaroStringLength(10)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CEP];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CEP")]
		[Display(Name = "CEP Transportadora", Description = "", Order = 2, GroupName = "", AutoGenerateField = false)]
		[EditableAttribute(true)]
		public string Transportadora_CEP
		{
			get
			{
				return this._Transportadora_CEP;
			}
			set
			{
				if ((this._Transportadora_CEP != value))
				{
					this.ValidateProperty("Transportadora_CEP", value);
					this.RaiseDataMemberChanging("Transportadora_CEP");
					this._Transportadora_CEP = value;
					this.RaiseDataMemberChanged("Transportadora_CEP");
				}
			}
		}
		
		/// <summary>
		/// Maps to the column CNPJ_CPF, so whatever that column holds is exposed under this name,
		/// capped at 20 characters.
		/// </summary>
		[DataMember(Name = "Transportadora_CNPJ", EmitDefaultValue = true)]
		[XmlAttribute()]
		[BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CNPJ_CPF")]
		[Display(Name = "CNPJ Transportadora", Description = "", Order = 3, GroupName = "", AutoGenerateField = false)]
		[EditableAttribute(true)]
		public string Transportadora_CNPJ
		{
			get
			{
				return this._Transportadora_CNPJ;
			}
			set
			{
				if ((this._Transportadora_CNPJ != value))
				{
					this.ValidateProperty("Transportadora_CNPJ", value);
					this.RaiseDataMemberChanging("Transportadora_CNPJ");
					this._Transportadora_CNPJ = value;
					this.RaiseDataMemberChanged("Transportadora_CNPJ");
				}
			}
		}
		
		/// <summary>
		/// Last carrier member in this part, Display Order 5, read from the same carrier party
		/// record as the others and limited to 60 characters.
		/// </summary>
		[DataMember(Name = "Transportadora_Complemento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.COMPLEMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.COMPLEMENTO")]
		[Display(Name = "ComplementoTransportadora", Description = "", Order = 5, GroupName = "", AutoGenerateField = false)]
		[EditableAttribute(true)]
		public string Transportadora_Complemento
		{
			get
			{
				return this._Transportadora_Complemento;
			}
			set
			{
				// The same setter contract holds to the end: equal content is ignored, and
				// otherwise validation comes first, then the changing event, the store and the
				// changed event.
				if ((this._Transportadora_Complemento != value))
				{
					this.ValidateProperty("Transportadora_Complemento", value);
					this.RaiseDataMemberChanging("Transportadora_Complemento");
					this._Transportadora_Complemento = value;
					this.RaiseDataMemberChanged("Transportadora_Complemento");
				}
			}
		}
	}
}

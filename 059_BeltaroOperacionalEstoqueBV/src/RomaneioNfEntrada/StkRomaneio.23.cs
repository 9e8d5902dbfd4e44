/*
 * Holds a group of nullable text and decimal fields and three child collections of the StkRomaneio
 * entity, each exposed through a property whose attributes carry its serialization names, display
 * order, lengths and lookup or filter metadata. Every scalar setter follows one sequence: it
 * returns early when the new value equals the stored one, then calls ValidateProperty, raises the
 * changing notice, stores the value and raises the changed notice. The collection properties work
 * differently: the getter creates an empty list on first read, and the setter compares by
 * reference and raises RaisePropertyChanged instead of the data-member notices.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Serialization;
	using Beltaro.Tools;
	/// <summary>
	/// Identificação do Documento
	/// </summary>
	public partial class StkRomaneio : Beltaro.Data.Entity
	{
		#region Complex Properties

		/// <Summary>
		/// Gets or sets the value of the RazaoSocialNomeCompleto property.
		/// Used to SetFilter. Nome completo da Pessoa.
		/// </Summary>
		[DataMember(Name="RazaoSocialNomeCompleto", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true), Display(Name = "Terceiro *", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroStringLength(120)]
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Terceiro *)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código do Emissor\", \"IdPfj\" : \"Id Pfj\", \"RazaoSocialNomeCompleto\" : \"Razao Social / Nome Completo\", \"CnpjCpfEmissor\" : \"Cnpj Cpf\", \"EmissorDescMunicipio\" : \"Desc Municipio\", \"EmissorIdMunicipio\" : \"Id Municipio\", \"EmissorDescPais\" : \"Desc Pais\", \"EmissorIdPais\" : \"Id Pais\", \"EmissorDescUf\" : \"Desc Uf\", \"EmissorIdUf\" : \"Id Uf\", \"EmissorBairro\" : \"Bairro\", \"EmissorCep\" : \"Cep\", \"EmissorComplemento\" : \"Complemento\", \"EmissorDddFixo\" : \"Ddd Fixo\", \"EmissorFoneFixo\" : \"Fone Fixo\", \"EmissorLogradouro\" : \"Logradouro\", \"EmissorNumero\" : \"Numero\"}];LookUpColumns[{\"CodigoPfj\" : true, \"IdPfj\" : false, \"RazaoSocialNomeCompleto\" : true, \"CnpjCpfEmissor\" : true, \"EmissorDescMunicipio\" : false, \"EmissorIdMunicipio\" : false, \"EmissorDescPais\" : false, \"EmissorIdPais\" : false, \"EmissorDescUf\" : false, \"EmissorIdUf\" : false, \"EmissorBairro\" : false, \"EmissorCep\" : false, \"EmissorComplemento\" : false, \"EmissorDddFixo\" : false, \"EmissorFoneFixo\" : false, \"EmissorLogradouro\" : false, \"EmissorNumero\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="System.String#RazaoSocialNomeCompleto#false##1200##Razao Social / Nome Completo#2#true##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#EmissorDescMunicipio,EmissorIdMunicipio[EmissorDescMunicipio,EmissorIdMunicipio]#CodigoPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];IdPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];RazaoSocialNomeCompleto[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];CnpjCpfEmissor[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorBairro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorCep[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorComplemento[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorDddFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorFoneFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorLogradouro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorNumero[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf]#true#false", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
		public System.String RazaoSocialNomeCompleto
		{
			get
			{
				// Returns the field as stored, with no trimming or defaulting, so null comes back
				// whenever nothing was assigned, which the nullable column (IsNull[true]) allows.
				return _RazaoSocialNomeCompleto;
			}
			set
			{
				// object.Equals compares strings by content, so assigning an equal string held in
				// a new instance, or null while the field is already null, does nothing at all: no
				// validation and no notices.
				if (!object.Equals(_RazaoSocialNomeCompleto, value))
				{
					// Validation comes before any notice and before the store, so if
					// ValidateProperty throws, the field keeps its old value and no changing
					// notice has been raised.
					ValidateProperty("RazaoSocialNomeCompleto", value);
					// The changing notice goes out while the field still holds the old value, and
					// the changed notice only after the store, so listeners see the before and
					// after states in that order; reordering these lines would break that.
					RaiseDataMemberChanging("RazaoSocialNomeCompleto");
					_RazaoSocialNomeCompleto = value;
					RaiseDataMemberChanged("RazaoSocialNomeCompleto");
				}
			}
		}

		/// <Summary>
		/// Gets or sets the value of the SiglaDocumentoTipo property.
		/// Used to SetFilter. Sigla do Tipo do Documento
		/// </Summary>
		[DataMember(IsRequired=true, Name="SiglaDocumentoTipo", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true), Display(Name = "Tipo de Documento", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Tipo de Documento)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{\"SiglaDocumentoTipo\" : \"Sigla do Tipo de Documento\", \"DescDocumentoTipo\" : \"Descrição do Tipo de Documento\", \"IdDocumentoTipo\" : \"Id Documento Tipo\"}];LookUpColumns[{\"SiglaDocumentoTipo\" : true, \"DescDocumentoTipo\" : true, \"IdDocumentoTipo\" : false}];FilterDataKey[STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="System.String#SiglaDocumentoTipo#false##10:0##Sigla do Tipo de Documento#0#true##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable###true#false", EdmKey="STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
		public System.String SiglaDocumentoTipo
		{
			get
			{
				return _SiglaDocumentoTipo;
			}
			set
			{
				// The DataMember attribute marks this member IsRequired, which makes a
				// DataContractSerializer reject input that lacks it; the setter itself does not
				// reject null and follows the same equality check as the other fields.
				if (!object.Equals(_SiglaDocumentoTipo, value))
				{
					// The raw value, possibly null, is what reaches validation; the setter neither
					// trims it nor checks it against the 10-character length declared in the
					// attributes.
					ValidateProperty("SiglaDocumentoTipo", value);
					RaiseDataMemberChanging("SiglaDocumentoTipo");
					// Stored only after ValidateProperty and the changing notice have both
					// returned, so a failed validation leaves the previous document type in place.
					_SiglaDocumentoTipo = value;
					RaiseDataMemberChanged("SiglaDocumentoTipo");
				}
			}
		}

		/// <Summary>
		/// Gets or sets the value of the UfPlacaVeiculo property.
		/// Used to SetFilter. UF(Unidade da Federação) que a placa do veículo pertence.
		/// </Summary>
		[DataMember(Name="UfPlacaVeiculo", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true), Display(Name = "UF Placa do Veículo", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroStringLength(2)]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.UF_PLACA_VEICULO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.UF_PLACA_VEICULO")]
		public System.String UfPlacaVeiculo
		{
			get
			{
				return _UfPlacaVeiculo;
			}
			set
			{
				// String equality here is ordinal and case-sensitive, so changing "sp" to "SP"
				// counts as a change and runs validation and both notices.
				if (!object.Equals(_UfPlacaVeiculo, value))
				{
					ValidateProperty("UfPlacaVeiculo", value);
					RaiseDataMemberChanging("UfPlacaVeiculo");
					// Stored as given; the two-character length in the attributes is metadata, and
					// nothing in this setter cuts or pads the value.
					_UfPlacaVeiculo = value;
					RaiseDataMemberChanged("UfPlacaVeiculo");
				}
			}
		}

		/// <Summary>
		/// Gets or sets the value of the ValorAcrescimoNf property.
		/// Used to SetFilter. Soma despesas que não incidirão icms
		/// </Summary>
		[DataMember(Name="ValorAcrescimoNf", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true), Display(Name = "Valor de Acréscimo", Description = "", Order = 19, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_ACRESCIMO_NF];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_ACRESCIMO_NF")]
		public System.Decimal? ValorAcrescimoNf
		{
			get
			{
				return _ValorAcrescimoNf;
			}
			set
			{
				// With decimal? values, object.Equals compares the boxed numbers by value: stored
				// 10.5 and new 10.50 are equal, so the setter returns early and the stored scale
				// stays 10.5; null against null is also equal.
				if (!object.Equals(_ValorAcrescimoNf, value))
				{
					// The setter does no rounding, so a value such as 1.005 is passed on unchanged
					// even though the metadata lists precision 15:2 and format N2.
					ValidateProperty("ValorAcrescimoNf", value);
					RaiseDataMemberChanging("ValorAcrescimoNf");
					_ValorAcrescimoNf = value;
					RaiseDataMemberChanged("ValorAcrescimoNf");
				}
			}
		}

		/// <Summary>
		/// Gets or sets the value of the ValorDescontoNf property.
		/// Used to SetFilter. Soma descontos que não incidirão icms.
		/// </Summary>
		[DataMember(Name="ValorDescontoNf", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true), Display(Name = "Valor de Desconto", Description = "", Order = 20, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESCONTO_NF];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESCONTO_NF")]
		public System.Decimal? ValorDescontoNf
		{
			get
			{
				return _ValorDescontoNf;
			}
			set
			{
				// Setting 0 while the field is null counts as a change, because
				// object.Equals(null, 0m) is false, so validation and both notices run and the
				// field moves from null to 0.
				if (!object.Equals(_ValorDescontoNf, value))
				{
					ValidateProperty("ValorDescontoNf", value);
					RaiseDataMemberChanging("ValorDescontoNf");
					// Nothing here combines this discount with the other monetary fields; each of
					// these decimal setters stores only its own value.
					_ValorDescontoNf = value;
					RaiseDataMemberChanged("ValorDescontoNf");
				}
			}
		}

		/// <Summary>
		/// Gets or sets the value of the ValorDespesa property.
		/// Used to SetFilter. Despesas acessorias, soma despesas incidentes no icms STK_ROMANEIO_NF.VALOR_DESPESA + STK_ROMANEIO.VALOR_ACRESCIMO_NF
		/// </Summary>
		[DataMember(Name="ValorDespesa", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true), Display(Name = "Valor Despesa", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA")]
		public System.Decimal? ValorDespesa
		{
			get
			{
				return _ValorDespesa;
			}
			set
			{
				// No summing happens in this setter even though the summary describes a total; the
				// value is stored exactly as assigned, after the usual equality check and
				// validation.
				if (!object.Equals(_ValorDespesa, value))
				{
					ValidateProperty("ValorDespesa", value);
					RaiseDataMemberChanging("ValorDespesa");
					// A null assignment clears the field through the full sequence, with
					// validation and both notices, whenever the field held a number before.
					_ValorDespesa = value;
					RaiseDataMemberChanged("ValorDespesa");
				}
			}
		}

		/// <Summary>
		/// Gets or sets the value of the ValorFrete property.
		/// Used to SetFilter. Frete
		/// </Summary>
		[DataMember(Name="ValorFrete", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true), Display(Name = "Valor Frete", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE")]
		public System.Decimal? ValorFrete
		{
			get
			{
				return _ValorFrete;
			}
			set
			{
				// Same early return as the other decimals: reassigning 150.00 over a stored 150
				// leaves the field and its scale untouched and raises nothing.
				if (!object.Equals(_ValorFrete, value))
				{
					ValidateProperty("ValorFrete", value);
					RaiseDataMemberChanging("ValorFrete");
					// Stored between the changing and changed notices, so any listener reading
					// ValorFrete during the changing notice still sees the previous amount.
					_ValorFrete = value;
					RaiseDataMemberChanged("ValorFrete");
				}
			}
		}

		/// <Summary>
		/// Gets or sets the value of the ValorSeguro property.
		/// Used to SetFilter. Seguro
		/// </Summary>
		[DataMember(Name="ValorSeguro", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true), Display(Name = "Valor Seguro", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO")]
		public System.Decimal? ValorSeguro
		{
			get
			{
				return _ValorSeguro;
			}
			set
			{
				// Follows the same sequence as the other monetary fields; assigning a value equal
				// to the stored one skips validation entirely.
				if (!object.Equals(_ValorSeguro, value))
				{
					ValidateProperty("ValorSeguro", value);
					RaiseDataMemberChanging("ValorSeguro");
					// The store sits after ValidateProperty, so an exception from validation
					// leaves the previous insurance amount in the field.
					_ValorSeguro = value;
					RaiseDataMemberChanged("ValorSeguro");
				}
			}
		}

		#endregion


		#region Composition Properties (Pai)


		/// <Summary>
		/// Gets or sets the Composion value of the StkRomaneioItem property.
		/// </Summary>
		[XmlIgnore()]
		[XmlAttribute()]
		[System.ServiceModel.DomainServices.Server.Include()]
		[Composition()]
		[Display(AutoGenerateField=false)]
		[SoapIgnore()]
		[Association("FK_StkRomaneio_StkRomaneioItem", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey=false)]
		[DataMember(Name="StkRomaneioItemList", EmitDefaultValue = true)]
		public IEnumerable<StkRomaneioItem> StkRomaneioItemList
		{
			get
			{
				// The list is created on first read, so the getter never returns null; creating it
				// raises no notification of any kind.
				if (_StkRomaneioItemList == null)
				{
					// Also covers a null assigned through the setter: the next read replaces that
					// null with a fresh empty list, so null does not survive a set and get.
					_StkRomaneioItemList = new System.Collections.Generic.List<StkRomaneioItem>();
				}
				return _StkRomaneioItemList;
			}
			set
			{
				// Only the reference is compared: adding items to the same list and assigning it
				// back raises nothing, while a different list holding identical items raises a
				// notice.
				if (!object.ReferenceEquals(_StkRomaneioItemList, value))
				{
					_StkRomaneioItemList = value;
					// Unlike the scalar setters, this path calls neither ValidateProperty nor the
					// data-member changing and changed notices; RaisePropertyChanged is the only
					// notification.
					RaisePropertyChanged("StkRomaneioItemList");
				}
			}
		}

		/// <Summary>
		/// Gets or sets the Composion value of the StkRomaneioItemCriticas property.
		/// </Summary>
		[XmlIgnore()]
		[XmlAttribute()]
		[System.ServiceModel.DomainServices.Server.Include()]
		[Composition()]
		[Display(AutoGenerateField=false)]
		[SoapIgnore()]
		[Association("FK_StkRomaneio_StkRomaneioItemCriticas", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey=false)]
		[DataMember(Name="StkRomaneioItemCriticasList", EmitDefaultValue = true)]
		public IEnumerable<StkRomaneioItemCriticas> StkRomaneioItemCriticasList
		{
			get
			{
				// Lazily creates the list here as well, so code that enumerates the criticism
				// items right after construction gets an empty sequence instead of null.
				if (_StkRomaneioItemCriticasList == null)
				{
					_StkRomaneioItemCriticasList = new System.Collections.Generic.List<StkRomaneioItemCriticas>();
				}
				return _StkRomaneioItemCriticasList;
			}
			set
			{
				// The Association attribute links these children to this header by IdStkRomaneio
				// on both sides; this setter only swaps the collection and never touches that key
				// on the items.
				if (!object.ReferenceEquals(_StkRomaneioItemCriticasList, value))
				{
					_StkRomaneioItemCriticasList = value;
					// Raised after the new collection is stored, so a listener reading
					// StkRomaneioItemCriticasList in response already gets the new reference.
					RaisePropertyChanged("StkRomaneioItemCriticasList");
				}
			}
		}

		/// <Summary>
		/// Gets or sets the Composion value of the StkRomaneioNotasRelacionadas property.
		/// </Summary>
		[XmlIgnore()]
		[XmlAttribute()]
		[System.ServiceModel.DomainServices.Server.Include()]
		[Composition()]
		[Display(AutoGenerateField=false)]
		[SoapIgnore()]
		[Association("FK_StkRomaneio_StkRomaneioNotasRelacionadas", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey=false)]
		[DataMember(Name="StkRomaneioNotasRelacionadasList", EmitDefaultValue = true)]
		public IEnumerable<StkRomaneioNotasRelacionadas> StkRomaneioNotasRelacionadasList
		{
			get
			{
				// First read of the related-notes collection allocates an empty List, which later
				// reads keep returning until the setter assigns another reference.
				if (_StkRomaneioNotasRelacionadasList == null)
				{
					_StkRomaneioNotasRelacionadasList = new System.Collections.Generic.List<StkRomaneioNotasRelacionadas>();
				}
				return _StkRomaneioNotasRelacionadasList;
			}
			set
			{
				// Reference comparison again: reassigning the instance the getter returned, even
				// after changing its contents, leaves the field as it is and raises nothing.
				if (!object.ReferenceEquals(_StkRomaneioNotasRelacionadasList, value))
				{
					_StkRomaneioNotasRelacionadasList = value;
					// The property name passed here matches the property itself, so bindings keyed
					// on StkRomaneioNotasRelacionadasList refresh when a new collection is
					// assigned.
					RaisePropertyChanged("StkRomaneioNotasRelacionadasList");
				}
			}
		}

		#endregion
	}
}

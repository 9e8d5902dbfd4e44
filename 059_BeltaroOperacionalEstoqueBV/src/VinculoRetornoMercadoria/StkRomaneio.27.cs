/*
 * Holds part of the StkRomaneio entity's field set: ten serializable data properties that share
 * one setter protocol, plus a temporary key that fills itself from the real key. Each of the ten
 * setters compares the incoming value with its backing field and, only when they differ, calls
 * ValidateProperty, then RaiseDataMemberChanging, then assigns, then calls RaiseDataMemberChanged,
 * all inherited from Beltaro.Data.Entity. The attributes on each property carry its serialization
 * name, display label and order, length limit, and the FunctionalPoint and publication metadata
 * strings that link it to a column path. TemporaryIdStkRomaneio does not follow this protocol: it
 * has no validation or notification and may write its field during a read.
 */
namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria {

	public partial class StkRomaneio : global::Beltaro.Data.Entity {
	
		/// <summary>
		/// Terceiro
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name="RazaoSocialNomeCompleto", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Terceiro *", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroStringLength(120)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Terceiro *)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código do Emissor\", \"IdPfj\" : \"Id Pfj\", \"RazaoSocialNomeCompleto\" : \"Razao Social / Nome Completo\", \"CnpjCpfEmissor\" : \"Cnpj Cpf\", \"EmissorDescMunicipio\" : \"Desc Municipio\", \"EmissorIdMunicipio\" : \"Id Municipio\", \"EmissorDescPais\" : \"Desc Pais\", \"EmissorIdPais\" : \"Id Pais\", \"EmissorDescUf\" : \"Desc Uf\", \"EmissorIdUf\" : \"Id Uf\", \"EmissorBairro\" : \"Bairro\", \"EmissorCep\" : \"Cep\", \"EmissorComplemento\" : \"Complemento\", \"EmissorDddFixo\" : \"Ddd Fixo\", \"EmissorFoneFixo\" : \"Fone Fixo\", \"EmissorLogradouro\" : \"Logradouro\", \"EmissorNumero\" : \"Numero\"}];LookUpColumns[{\"CodigoPfj\" : true, \"IdPfj\" : false, \"RazaoSocialNomeCompleto\" : true, \"CnpjCpfEmissor\" : true, \"EmissorDescMunicipio\" : false, \"EmissorIdMunicipio\" : false, \"EmissorDescPais\" : false, \"EmissorIdPais\" : false, \"EmissorDescUf\" : false, \"EmissorIdUf\" : false, \"EmissorBairro\" : false, \"EmissorCep\" : false, \"EmissorComplemento\" : false, \"EmissorDddFixo\" : false, \"EmissorFoneFixo\" : false, \"EmissorLogradouro\" : false, \"EmissorNumero\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#RazaoSocialNomeCompleto#false##1200##Razao Social / Nome Completo#2#true##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#IQueryable#EmissorDescMunicipio,EmissorIdMunicipio[EmissorDescMunicipio,EmissorIdMunicipio]#CodigoPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];IdPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];RazaoSocialNomeCompleto[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];CnpjCpfEmissor[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorBairro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorCep[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorComplemento[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorDddFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorFoneFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorLogradouro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorNumero[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
		public string RazaoSocialNomeCompleto
		{
			// The getter returns the backing field directly, with no fallback or default
			// substitution, unlike the getter of TemporaryIdStkRomaneio at the end of the class.
			get
			{
				return this._RazaoSocialNomeCompleto;
			}
			set
			{
				// The inequality guard turns a repeated assignment into a no-op, with no
				// validation and no events. String != compares ordinally and case-sensitively, so
				// replacing "ACME" with "Acme" counts as a change, and so does replacing null with
				// "".
				if(this._RazaoSocialNomeCompleto != value)
				{
					// Validation runs before any notification or assignment. If ValidateProperty
					// throws, the field keeps its old value and neither change event is raised.
					// The candidate value is what gets checked, under the property's name.
					ValidateProperty("RazaoSocialNomeCompleto", value);
					// Changing is raised while the field still holds the old value, so a handler
					// that reads RazaoSocialNomeCompleto at this point sees the previous name, not
					// the incoming one.
					RaiseDataMemberChanging("RazaoSocialNomeCompleto");
					// Assignment sits between the two notifications. Moving it before
					// RaiseDataMemberChanging would let Changing handlers see the new value, which
					// breaks the old-then-new order that every setter in this class keeps.
					this._RazaoSocialNomeCompleto = value;
					// The name literal repeats the property name by hand. Renaming the property
					// does not update these strings, so all three calls and the DataMember Name
					// must be edited together.
					RaiseDataMemberChanged("RazaoSocialNomeCompleto");
				}
			}
		}
	
		/// <summary>
		/// Tipo de Documento
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(IsRequired=true, Name="SiglaDocumentoTipo", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tipo de Documento", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroStringLength(10)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Tipo de Documento)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{\"SiglaDocumentoTipo\" : \"Sigla do Tipo de Documento\", \"DescDocumentoTipo\" : \"Descrição do Tipo de Documento\", \"IdDocumentoTipo\" : \"Id Documento Tipo\"}];LookUpColumns[{\"SiglaDocumentoTipo\" : true, \"DescDocumentoTipo\" : true, \"IdDocumentoTipo\" : false}];FilterDataKey[STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#SiglaDocumentoTipo#false##10:0##Sigla do Tipo de Documento#0#true##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#IQueryable###true#false", EdmKey="STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
		public string SiglaDocumentoTipo
		{
			get
			{
				return this._SiglaDocumentoTipo;
			}
			set
			{
				// SiglaDocumentoTipo is the only string property here whose DataMember has
				// IsRequired=true, so DataContractSerializer rejects serialized data that lacks
				// this member. The setter adds no null check of its own beyond whatever
				// ValidateProperty enforces.
				if(this._SiglaDocumentoTipo != value)
				{
					// The value is validated before anyone is notified. A rejected sigla therefore
					// never reaches the field, and listeners never see a Changing event without a
					// matching Changed.
					ValidateProperty("SiglaDocumentoTipo", value);
					RaiseDataMemberChanging("SiglaDocumentoTipo");
					this._SiglaDocumentoTipo = value;
					RaiseDataMemberChanged("SiglaDocumentoTipo");
				}
			}
		}
	
		/// <summary>
		/// UF Placa do Veículo
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name="UfPlacaVeiculo", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="UF Placa do Veículo", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroStringLength(2)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.UF_PLACA_VEICULO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.UF_PLACA_VEICULO")]
		public string UfPlacaVeiculo
		{
			get
			{
				return this._UfPlacaVeiculo;
			}
			set
			{
				// The same ordinal comparison applies. With "SP" stored, assigning "sp" passes the
				// guard and runs validation and both events, while assigning "SP" again does
				// nothing.
				if(this._UfPlacaVeiculo != value)
				{
					// BeltaroStringLength(2) declares the two-character limit on this property.
					// This setter does no trimming or case folding before handing the value to
					// ValidateProperty.
					ValidateProperty("UfPlacaVeiculo", value);
					RaiseDataMemberChanging("UfPlacaVeiculo");
					this._UfPlacaVeiculo = value;
					RaiseDataMemberChanged("UfPlacaVeiculo");
				}
			}
		}
	
		/// <summary>
		/// Valor de Acréscimo
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name="ValorAcrescimoNf", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor de Acréscimo", Description="", Order=19, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_ACRESCIMO_NF];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_ACRESCIMO_NF")]
		public global::System.Nullable<decimal> ValorAcrescimoNf
		{
			get
			{
				return this._ValorAcrescimoNf;
			}
			set
			{
				// Nullable<decimal> != is lifted: null versus null is equal, so the guard skips,
				// and null versus 0 differs, so it proceeds. Decimal equality ignores scale, so
				// with 10.5 stored, assigning 10.50 compares equal and the stored value keeps one
				// decimal place, with no events.
				if(this._ValorAcrescimoNf != value)
				{
					// Validation receives the boxed nullable value. Clearing the amount to null
					// goes through ValidateProperty exactly like assigning a number does.
					ValidateProperty("ValorAcrescimoNf", value);
					RaiseDataMemberChanging("ValorAcrescimoNf");
					this._ValorAcrescimoNf = value;
					RaiseDataMemberChanged("ValorAcrescimoNf");
				}
			}
		}
	
		/// <summary>
		/// Valor de Desconto
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name="ValorDescontoNf", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor de Desconto", Description="", Order=20, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESCONTO_NF];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESCONTO_NF")]
		public global::System.Nullable<decimal> ValorDescontoNf
		{
			get
			{
				return this._ValorDescontoNf;
			}
			set
			{
				// For example, with 25.00 stored, assigning null passes the guard and raises both
				// events. Assigning null a second time compares null with null, finds them equal,
				// and does nothing.
				if(this._ValorDescontoNf != value)
				{
					ValidateProperty("ValorDescontoNf", value);
					// ValorAcrescimoNf and ValorDescontoNf are the two amounts with
					// AutoGenerateField=false, so automatic field generation leaves them out even
					// though their DataMember and XmlAttribute still serialize them.
					RaiseDataMemberChanging("ValorDescontoNf");
					this._ValorDescontoNf = value;
					RaiseDataMemberChanged("ValorDescontoNf");
				}
			}
		}
	
		/// <summary>
		/// Valor Despesa
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name="ValorDespesa", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Despesa", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA")]
		public global::System.Nullable<decimal> ValorDespesa
		{
			get
			{
				return this._ValorDespesa;
			}
			set
			{
				// This amount follows the same lifted comparison as the other decimal properties.
				// A change only between values that compare equal, such as 0 and 0.00, is never
				// stored.
				if(this._ValorDespesa != value)
				{
					// Its FunctionalPoint marks it IsEditable[false] while EditableAttribute(true)
					// is also present. The setter itself does not consult either one; it always
					// validates and assigns when the value differs.
					ValidateProperty("ValorDespesa", value);
					RaiseDataMemberChanging("ValorDespesa");
					this._ValorDespesa = value;
					RaiseDataMemberChanged("ValorDespesa");
				}
			}
		}
	
		/// <summary>
		/// Valor Frete
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name="ValorFrete", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Frete", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE")]
		public global::System.Nullable<decimal> ValorFrete
		{
			get
			{
				return this._ValorFrete;
			}
			set
			{
				// Frete uses the same guard. Going from 12.3 to 12.30 is skipped, and going from
				// 12.3 to 12.31 runs validation and both events.
				if(this._ValorFrete != value)
				{
					// The same order holds: validate, Changing, assign, Changed. Handlers that
					// compute totals from several of these amounts see each one change separately,
					// one notification pair per property.
					ValidateProperty("ValorFrete", value);
					RaiseDataMemberChanging("ValorFrete");
					this._ValorFrete = value;
					RaiseDataMemberChanged("ValorFrete");
				}
			}
		}
	
		/// <summary>
		/// Valor Seguro
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name="ValorSeguro", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Seguro", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO")]
		public global::System.Nullable<decimal> ValorSeguro
		{
			get
			{
				return this._ValorSeguro;
			}
			set
			{
				// Seguro is the last of the five nullable decimal amounts. Each of the five
				// compares, validates and notifies on its own, so setting all five fires up to
				// five Changing/Changed pairs.
				if(this._ValorSeguro != value)
				{
					// Validation here sees only this amount. Nothing in this setter relates it to
					// Frete, Despesa, Acrescimo or Desconto.
					ValidateProperty("ValorSeguro", value);
					RaiseDataMemberChanging("ValorSeguro");
					this._ValorSeguro = value;
					RaiseDataMemberChanged("ValorSeguro");
				}
			}
		}
	
		/// <summary>
		/// Situação do Documento
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(IsRequired=true, Name="LxStatusDocumento", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Situação do Documento", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_DOCUMENTO_ROMANEIO];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LX_STATUS_DOCUMENTO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.LX_STATUS_DOCUMENTO")]
		public int LxStatusDocumento
		{
			get
			{
				return this._LxStatusDocumento;
			}
			set
			{
				// LxStatusDocumento is an int, so it can never be null, and the guard is plain
				// integer equality. Its DataMember is IsRequired=true, so serialized data must
				// include it for DataContractSerializer to accept the object.
				if(this._LxStatusDocumento != value)
				{
					// The status is validated as a bare integer. This setter does not check it
					// against the LX_STATUS_DOCUMENTO_ROMANEIO domain named in the metadata; any
					// such check would have to come from ValidateProperty.
					ValidateProperty("LxStatusDocumento", value);
					RaiseDataMemberChanging("LxStatusDocumento");
					this._LxStatusDocumento = value;
					RaiseDataMemberChanged("LxStatusDocumento");
				}
			}
		}
	
		/// <summary>
		/// Ex Id Nota Fiscal Saida
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name="IdStkRomaneioSaida", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ex Id Nota Fiscal Saida", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
		public global::System.Nullable<long> IdStkRomaneioSaida
		{
			get
			{
				return this._IdStkRomaneioSaida;
			}
			set
			{
				// Nullable<long> is compared with lifted equality. Assigning null to a set id
				// passes the guard and raises both events, while assigning null when the field is
				// already null is skipped.
				if(this._IdStkRomaneioSaida != value)
				{
					// The id is validated before notification, like the other properties. Its
					// metadata carries ExcludedAsFilter[true] and an EdmKey of "0" instead of a
					// column path, but the setter treats it the same way.
					ValidateProperty("IdStkRomaneioSaida", value);
					RaiseDataMemberChanging("IdStkRomaneioSaida");
					this._IdStkRomaneioSaida = value;
					RaiseDataMemberChanged("IdStkRomaneioSaida");
				}
			}
		}
	
		/// <summary>
		/// TemporaryIdStkRomaneio has no FunctionalPoint or publication attribute, unlike the ten
		/// properties above. It still serializes through DataMember and XmlAttribute, and
		/// AutoGenerateField=false hides it from automatic field generation.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name="TemporaryIdStkRomaneio", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Stk Romaneio (Tmp)", Description="Temporary Key", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		public long TemporaryIdStkRomaneio
		{
			get
			{
				// Reading can write. When ObjectExtension.IsNullOrEmpty reports the temporary
				// value as empty, the getter copies _IdStkRomaneio into it. Once a non-empty value
				// has been copied, it stays, even if _IdStkRomaneio changes later. If
				// _IdStkRomaneio is itself empty, the copy simply repeats on each read.
				if(global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._TemporaryIdStkRomaneio))
					this._TemporaryIdStkRomaneio = this._IdStkRomaneio;
				// The value returned is either a previously stored temporary key or the real key
				// that was just copied in. Callers cannot tell which of the two they received.
				return this._TemporaryIdStkRomaneio;
			}
			set
			{
				// The setter calls neither ValidateProperty nor the change events, so listeners
				// are never told when the temporary key changes. Assigning a value that
				// IsNullOrEmpty treats as empty is undone on the next read, which copies
				// _IdStkRomaneio back in.
				if(_TemporaryIdStkRomaneio != value)
					this._TemporaryIdStkRomaneio = value;
			}
		}
	}
}

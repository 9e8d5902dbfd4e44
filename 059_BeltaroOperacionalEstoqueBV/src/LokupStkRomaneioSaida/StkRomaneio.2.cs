#pragma warning disable 1591

namespace Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida
{
	using System;
	using Beltaro.Tools;
	using System.ComponentModel.Composition;
	using Beltaro.Data;

	public partial class StkRomaneio : Beltaro.Data.Entity
	{
		#region Properties
		/// <summary>
		/// DEFINTERFACE DISPLAY TEXT: Inscr Municipal Destinatario
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="Destinatario_InscrMunicipal")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(
        Name = "Inscr Municipal Destinatario", Description = "", Order = 21, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_MUNICIPAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "",EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_MUNICIPAL")]
		public string Destinatario_InscrMunicipal
		{
			// The getter returns the stored value unchanged. The mapping key here is a plain path
			// through STK_ROMANEIO_NF_LISTA to TBC_PFJ with no fallback, unlike the address
			// properties that follow.
			get
			{
				return this._Destinatario_InscrMunicipal;
			}
			set
			{
				// The string != operator compares contents, so assigning an equal string is a
				// no-op: no validation and no events. Null and empty still differ, so going from
				// null to "" passes this test and runs the full sequence.
				if (this._Destinatario_InscrMunicipal != value)
				{
					// Validation runs before any notification. If it throws, no changing event is
					// raised and the field keeps its old value.
					this.ValidateProperty("Destinatario_InscrMunicipal",value);
					// This is raised while the field still holds the previous value, so a listener
					// that reads the property at this moment sees the old value.
					this.RaiseDataMemberChanging("Destinatario_InscrMunicipal");
					// Storing happens only between the two notifications, which keeps them paired
					// around the actual change.
					this._Destinatario_InscrMunicipal = value;
					// This is raised after the assignment, so listeners that read the property now
					// get the new value.
					this.RaiseDataMemberChanged("Destinatario_InscrMunicipal");
				}
			}
		}

		/// <summary>
		/// DEFINTERFACE DISPLAY TEXT: Logradouro
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="Destinatario_Logradouro")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(
        Name = "Logradouro", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LOGRADOURO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "",EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LOGRADOURO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO")]
		public string Destinatario_Logradouro
		{
			// The mapping key is a conditional: it uses TBC_PFJ.LOGRADOURO when that is not null
			// and otherwise falls back to CRM_PFJ.LOGRADOURO. The getter itself just returns
			// whatever was loaded into the field.
			get
			{
				return this._Destinatario_Logradouro;
			}
			set
			{
				// The same equality guard applies, so reloading an identical street string raises
				// no notifications.
				if (this._Destinatario_Logradouro != value)
				{
					// The value is checked before anything is raised; BeltaroStringLength(60) on
					// this property is one of the rules attached to it.
					this.ValidateProperty("Destinatario_Logradouro",value);
					this.RaiseDataMemberChanging("Destinatario_Logradouro");
					this._Destinatario_Logradouro = value;
					this.RaiseDataMemberChanged("Destinatario_Logradouro");
				}
			}
		}

		/// <summary>
		/// DEFINTERFACE DISPLAY TEXT: Cidade
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="Destinatario_Municipio")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(
        Name = "Cidade", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(100)]
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.MUNICIPIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.DESC_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.MUNICIPIO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "",EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.MUNICIPIO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.DESC_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.MUNICIPIO")]
		public string Destinatario_Municipio
		{
			// The fallback for the city is longer than for the other address fields. When
			// TBC_PFJ.MUNICIPIO is null, the key walks CRM_PFJ through GEO_CEP and GEO_MUNICIPIO
			// to DESC_MUNICIPIO.
			get
			{
				return this._Destinatario_Municipio;
			}
			set
			{
				// A changed city triggers the full validate, notify, store, notify sequence; an
				// identical one is skipped entirely.
				if (this._Destinatario_Municipio != value)
				{
					this.ValidateProperty("Destinatario_Municipio",value);
					this.RaiseDataMemberChanging("Destinatario_Municipio");
					this._Destinatario_Municipio = value;
					this.RaiseDataMemberChanged("Destinatario_Municipio");
				}
			}
		}

		/// <summary>
		/// DEFINTERFACE DISPLAY TEXT: Nome Fantasia Apelido Destinatario
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="Destinatario_NomeFantasiaApelido")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(
        Name = "Nome Fantasia Apelido Destinatario", Description = "", Order = 27, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "",EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NOME_FANTASIA_APELIDO")]
		public string Destinatario_NomeFantasiaApelido
		{
			// Unlike the address fields, this property has ExcludedAsFilter[false], and
			// AutoGenerateField is false in its Display attribute.
			get
			{
				return this._Destinatario_NomeFantasiaApelido;
			}
			set
			{
				// Same guard as the other setters: only a different string, including a change
				// between null and empty, reaches validation.
				if (this._Destinatario_NomeFantasiaApelido != value)
				{
					this.ValidateProperty("Destinatario_NomeFantasiaApelido",value);
					this.RaiseDataMemberChanging("Destinatario_NomeFantasiaApelido");
					this._Destinatario_NomeFantasiaApelido = value;
					this.RaiseDataMemberChanged("Destinatario_NomeFantasiaApelido");
				}
			}
		}

		/// <summary>
		/// DEFINTERFACE DISPLAY TEXT: Número
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="Destinatario_Numero")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(
        Name = "Número", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(10)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Destinatario_Logradouro];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.NUMERO: STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "",EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.NUMERO: STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO")]
		public string Destinatario_Numero
		{
			// The street number is a string limited to 10 characters, not a numeric type, so
			// values with letters pass the type. ConnectedField names Destinatario_Logradouro, and
			// the mapping key falls back to CRM_PFJ.NUMERO when TBC_PFJ.NUMERO is null.
			get
			{
				return this._Destinatario_Numero;
			}
			set
			{
				if (this._Destinatario_Numero != value)
				{
					this.ValidateProperty("Destinatario_Numero",value);
					this.RaiseDataMemberChanging("Destinatario_Numero");
					// The assignment sits between the changing and changed notifications, like
					// every setter here.
					this._Destinatario_Numero = value;
					this.RaiseDataMemberChanged("Destinatario_Numero");
				}
			}
		}

		/// <summary>
		/// DEFINTERFACE DISPLAY TEXT: Destinatário
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="Destinatario_RazaoSocialNomeCompleto")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(
        Name = "Destinatário", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(120)]
        [Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "",EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
		public string Destinatario_RazaoSocialNomeCompleto
		{
			// Among the Destinatario_ properties declared here, this is the only one marked
			// IsEditable[true] and with the LookUpTextBox object class. It allows up to 120
			// characters and maps directly to TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO.
			get
			{
				return this._Destinatario_RazaoSocialNomeCompleto;
			}
			set
			{
				if (this._Destinatario_RazaoSocialNomeCompleto != value)
				{
					// Because this field is editable, this setter is where user input is validated
					// before any listener is told of the change.
					this.ValidateProperty("Destinatario_RazaoSocialNomeCompleto",value);
					this.RaiseDataMemberChanging("Destinatario_RazaoSocialNomeCompleto");
					this._Destinatario_RazaoSocialNomeCompleto = value;
					this.RaiseDataMemberChanged("Destinatario_RazaoSocialNomeCompleto");
				}
			}
		}

		/// <summary>
		/// DEFINTERFACE DISPLAY TEXT: Estado
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="Destinatario_UF")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(
        Name = "Estado", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(2)]
        [Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Destinatario_Municipio];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DESC_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "",EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DESC_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF")]
		public string Destinatario_UF
		{
			// The state is limited to 2 characters. Its fallback reads CRM_PFJ.DESC_UF rather than
			// a column named UF, and ConnectedField links it to Destinatario_Municipio.
			get
			{
				return this._Destinatario_UF;
			}
			set
			{
				// An assignment of the same two-letter string is ignored without raising
				// notifications.
				if (this._Destinatario_UF != value)
				{
					this.ValidateProperty("Destinatario_UF",value);
					this.RaiseDataMemberChanging("Destinatario_UF");
					this._Destinatario_UF = value;
					this.RaiseDataMemberChanged("Destinatario_UF");
				}
			}
		}

		/// <summary>
		/// DEFINTERFACE DISPLAY TEXT: Quantidade
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="DigitacaoQtde")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(
        Name = "Quantidade", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "",EdmKey = "0")]
		public System.Nullable<long> DigitacaoQtde
		{
			// This is a nullable long whose mapping key is the constant "0" rather than a column
			// path. Its FunctionalPoint default is 0 and its object class is NumericTextBox.
			get
			{
				return this._DigitacaoQtde;
			}
			set
			{
				// For Nullable<long>, != is lifted. Null compared with null counts as equal, while
				// null compared with 0 differs. So setting 5 when the value is 5 does nothing, but
				// setting 0 when the value is null validates and raises both notifications.
				if (this._DigitacaoQtde != value)
				{
					// Validation receives the boxed nullable value, so a null quantity reaches it
					// as null rather than as 0.
					this.ValidateProperty("DigitacaoQtde",value);
					this.RaiseDataMemberChanging("DigitacaoQtde");
					this._DigitacaoQtde = value;
					this.RaiseDataMemberChanged("DigitacaoQtde");
				}
			}
		}

		/// <summary>
		/// DEFINTERFACE DISPLAY TEXT: Quantidade
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="DigitacaoQtdeCB")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(
        Name = "Quantidade", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "",EdmKey = "0")]
		public System.Nullable<long> DigitacaoQtdeCB
		{
			// This has the same attributes as DigitacaoQtde except that its FunctionalPoint
			// DefaultValue is 1 instead of 0. Its key is also the constant "0".
			get
			{
				return this._DigitacaoQtdeCB;
			}
			set
			{
				// The same lifted comparison applies: changing from null to 1 counts as a change
				// and runs the full sequence.
				if (this._DigitacaoQtdeCB != value)
				{
					this.ValidateProperty("DigitacaoQtdeCB",value);
					this.RaiseDataMemberChanging("DigitacaoQtdeCB");
					this._DigitacaoQtdeCB = value;
					this.RaiseDataMemberChanged("DigitacaoQtdeCB");
				}
			}
		}

		/// <summary>
		/// DEFINTERFACE DISPLAY TEXT: Produto (SKU)
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="DigitacaoSKU")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(
        Name = "Produto (SKU)", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "",EdmKey = "\"\"")]
		public string DigitacaoSKU
		{
			// This has no BeltaroStringLength attribute, and its precision is 0. Its mapping key
			// is an empty string literal, with FilterDataKey set to '', so it is not bound to a
			// column path.
			get
			{
				return this._DigitacaoSKU;
			}
			set
			{
				// The guard compares string contents, so scanning or typing the same SKU twice in
				// a row raises no second notification.
				if (this._DigitacaoSKU != value)
				{
					this.ValidateProperty("DigitacaoSKU",value);
					this.RaiseDataMemberChanging("DigitacaoSKU");
					this._DigitacaoSKU = value;
					this.RaiseDataMemberChanged("DigitacaoSKU");
				}
			}
		}

		/// <summary>
		/// DEFINTERFACE DISPLAY TEXT: SKU/Código de barras
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="DigitacaoSKUCB")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(
        Name = "SKU/Código de barras", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "",EdmKey = "\"\"")]
		public string DigitacaoSKUCB
		{
			// This has the same attribute shape as DigitacaoSKU: no length limit and an
			// empty-string mapping key. Only the display name and member name differ.
			get
			{
				return this._DigitacaoSKUCB;
			}
			set
			{
				if (this._DigitacaoSKUCB != value)
				{
					// The value goes through the same validation as DigitacaoSKU before the
					// changing event fires.
					this.ValidateProperty("DigitacaoSKUCB",value);
					this.RaiseDataMemberChanging("DigitacaoSKUCB");
					this._DigitacaoSKUCB = value;
					this.RaiseDataMemberChanged("DigitacaoSKUCB");
				}
			}
		}

		/// <summary>
		/// DEFINTERFACE DISPLAY TEXT: Cnpj Cpf
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="Emissor_CNPJ")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(
        Name = "Cnpj Cpf", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "",EdmKey = "STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF")]
		public string Emissor_CNPJ
		{
			// Unlike the Destinatario_ properties, this one maps through TBC_FILIAL to
			// TBC_PFJ.CNPJ_CPF. It follows the romaneio's branch rather than its NF list, and it
			// is hidden from auto-generation with a 20-character limit.
			get
			{
				return this._Emissor_CNPJ;
			}
			set
			{
				if (this._Emissor_CNPJ != value)
				{
					// Validation comes first, so if it throws, no notification is raised and the
					// stored value stays as it was.
					this.ValidateProperty("Emissor_CNPJ",value);
					this.RaiseDataMemberChanging("Emissor_CNPJ");
					this._Emissor_CNPJ = value;
					this.RaiseDataMemberChanged("Emissor_CNPJ");
				}
			}
		}

		/// <summary>
		/// DEFINTERFACE DISPLAY TEXT: Espécie dos Volumes
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="EspecieVolumes")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(
        Name = "Espécie dos Volumes", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "",EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES")]
		public string EspecieVolumes
		{
			// This maps to ESPECIE_VOLUMES directly on STK_ROMANEIO_NF_LISTA, not through TBC_PFJ.
			// It is editable, limited to 60 characters and usable as a filter.
			get
			{
				return this._EspecieVolumes;
			}
			set
			{
				// Only a different string, counting null and empty as distinct, proceeds to
				// validation and notification.
				if (this._EspecieVolumes != value)
				{
					this.ValidateProperty("EspecieVolumes",value);
					this.RaiseDataMemberChanging("EspecieVolumes");
					this._EspecieVolumes = value;
					// The changed notification is the last step, so by then listeners observe the
					// final stored value.
					this.RaiseDataMemberChanged("EspecieVolumes");
				}
			}
		}
		#endregion
    }
}
